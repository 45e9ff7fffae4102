using System.Linq;
using System.Collections.Generic;
using LANNOLOR.Amelia.DataModule.Interface;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Chart;
using LANNOLOR.Chart.TimeSeries;
using LANNOLOR.Amelia.WDEditors.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.DbEditorCommon;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.DataSource;
using System.Data;
using LANNOLOR.Generic.MikeZero.DFS;
using System;

namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// Presenter for the valve editor view.
    /// </summary>
    public class ValveEditorViewPresenter : DBEditorPresenterBase<IValveEditorView>
    {
        /// <summary>
        /// Called by the framework when the view has been set in the presenter.
        /// </summary>
        protected override void OnViewSet()
        {
            // When a provider already exists, the master and control tables are left as they are.
            if (DataProvider != null)
                return;

            DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
            MuTable = DataTables["mw_Valve"];

            // setup for second view
            SecondGridFilterField = "PipeID";
            // Control rows are matched to the selected valve through their PipeID.
            SecondMuTable = DataTables["mw_Control"];
        }

        /// <summary>
        /// Called by the framework when the view is closing, so the presenter can clean up and defer the closing of the view, if needed.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Gets the valve curve ID for the specified muid.
        /// </summary>
        /// <param name="muid"></param>
        /// <returns></returns>
        public string GetValveCurveID(string muid)
        {
            return DataTables["mw_Valve"].GetString(muid, "HLCurveID");
        }

        /// <summary>
        /// Looks up the valve's curve ID; no curve series is built from it yet, so this returns null.
        /// </summary>
        /// <param name="muid"></param>
        /// <returns></returns>
        public TimeSeriesData GetCurveSeries(string muid)
        {
            TimeSeriesData data = null;
            string curveID = GetValveCurveID(muid);
            return data;
        }

        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            ISmartPartInfo smartPartInfo = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);

            smartPartInfo.Title = Resources.ValveEditorView_Title;
            smartPartInfo.Description = Resources.ValveEditorView_Description;

            return smartPartInfo;
        }

        /// <summary>
        /// Gets the regulation series from the rows of the second grid.
        /// </summary>
        /// <returns></returns>
        public TimeSeriesData GetRegulationSeries()
        {
            TimeSeriesData data = null;
            EditorDataProvider dataProvider = SecondDataProvider;
            List<double> xValues = new List<double>();
            List<double> yValues = new List<double>();
            // All points share this fixed origin, so only offsets within the rule set are
            // meaningful, not calendar dates.
            DateTime baseTime = new DateTime(2000, 1, 1);
            // This needs a second-grid provider; there is no null check here.
            int count = dataProvider.Count;
            for (int i = 0; i < count; ++i)
            {
                DataRow dr = dataProvider.GetDataRow(i);
                int setting = Convert.ToInt32(dr["SettingNo"]);
                // Only rows with SettingNo 2 produce points. The SetValue text must parse as a
                // number under the current culture.
                if (setting != 2) continue;
                double y;
                String yStr = dr["SetValue"] as string;
                if (!Double.TryParse(yStr, out y)) continue;
                int condition = Convert.ToInt32(dr["ConditionNo"]);
                // ConditionNo 2 gives an offset in TimeUnitsNo units. For example, TValue "1.5"
                // with unit 2 lands 1 h 30 min after the origin.
                if (condition == 2)//By TIME
                {
                    string xStr = dr["TValue"] as string;
                    int timeUnit = Convert.ToInt32(dr["TimeUnitsNo"]);
                    double x;
                    if (!Double.TryParse(xStr, out x)) continue;
                    DateTime time;
                    switch(timeUnit)
                    {
                        case 0://"SECONDS"
                            time = baseTime.AddSeconds(x);
                            break;
                        case 1://"MINUTES"
                            time = baseTime.AddMinutes(x);
                            break;
                        case 2://"HOURS"
                            time = baseTime.AddHours(x);
                            break;
                        case 3://"DAYS"
                            time = baseTime.AddDays(x);
                            break;
                        default:
                            // Unknown units drop the row rather than guessing a scale.
                            continue;
                    }
                    // The X values are stored as OLE automation dates, the form the time axis
                    // expects.
                    xValues.Add(time.ToOADate());
                    yValues.Add(y);
                }
                else if (condition == 3)
                {
                    // ConditionNo 3 gives a clock time. For example, 3 hours and 30 minutes with
                    // unit 1 (PM) becomes 15:30 on the origin day, 12 AM is 0:00 and 12 PM is noon.
                    int clockTimeUnit = Convert.ToInt32(dr["ClockTimeUnitsNo"]);//0: AM, 1:PM
                    String xStr1 = dr["ClockTimeHrs"] as string;
                    String xStr2 = dr["ClockTimeMin"] as string;
                    double x1, x2;
                    if (!Double.TryParse(xStr1, out x1)) continue;
                    if (!Double.TryParse(xStr2, out x2)) continue;
                    double offsetHour = clockTimeUnit == 0 ? 0 : 12;
                    DateTime time = baseTime.AddHours(x1 % 12 + offsetHour);
                    time = time.AddMinutes(x2);

                    // Points are added in row order and are not sorted, so out-of-order rules give
                    // a non-monotonic X axis.
                    xValues.Add(time.ToOADate());
                    yValues.Add(y);
                }
            }

            // Returns null when no row qualified, so callers must handle a missing series.
            if (xValues.Count > 0 && yValues.Count > 0 && xValues.Count == yValues.Count)
            {
                data = new TimeSeriesData();
                data.XisTime = true;
                // A step-forward series keeps each set value until the next point.
                data.TsType = DataValueType.MeanStepForward;
                data.XValues = xValues.ToArray();
                data.YValues = yValues.ToArray();
                return data;
            }
            return data;
        }
    }
}
