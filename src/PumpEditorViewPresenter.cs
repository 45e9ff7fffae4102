/*
 * Supplies the pump editor with values from the mw_Pump table and with chart series derived from
 * them. When the view is set, it binds mw_Pump as the main table and mw_Control as the second
 * table, filtered by PipeID. Q-H series are built by reading a pump's head and flow parameters and
 * fitting a power curve H = h0 - a·Q^m through them, and a relative curve scales those heads by
 * the pump's speed setting. A regulation series collects speed settings from the second grid's
 * control rows and places them on a time axis counted from a fixed reference day.
 */
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Data;

using System.Collections.Generic;
using System.Linq;

using LANNOLOR.Generic.MikeZero.DFS;
using LANNOLOR.Chart.TimeSeries;

using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.Infrastructure.Interface.Services;


using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.SharedComponents;
using LANNOLOR.Amelia.DbEditorCommon.DataSource;

using LANNOLOR.Amelia.WDEditors.PumpEditor;
using LANNOLOR.Amelia.WDEditors.Properties;


namespace LANNOLOR.Amelia.WDEditors
{
	public class PumpEditorViewPresenter : DBEditorPresenterBase<IPumpEditorView>
	{
        /// <summary>
        /// Sets the number of equal flow steps sampled from zero to q2, which gives 21 points in
        /// each Q-H series.
        /// </summary>
        public const int HQ_PUMP_PLOT_INTERVALS = 20;

		protected override void OnViewSet()
		{
			// When a data provider already exists, the tables are kept as they are and nothing is
			// rebound.
			if (this.DataProvider != null)
				return;

			// The true argument requires the table container service to be registered in the work
			// item.
			this.DataTables = this.WorkItem.Services.Get<IDataTableContainer>(true);

			this.MuTable = this.DataTables["mw_Pump"];
			this.SecondGridFilterField = "PipeID";
			this.SecondMuTable = this.DataTables["mw_Control"];
		}

		public override void OnCloseView()
		{
			base.CloseView();
		}

		internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			// Creates the requested info type through its parameterless constructor and fills it
			// with the editor's title and description resources.
			ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
			info.Title = Resources.PumpEditorView_Title;
			info.Description = Resources.PumpEditorView_Description;
			return info;
		}

        public int? GetPumpType(string muid)
        {
            DataTable dt = this.DataTables["mw_Pump"];
            return dt.GetInt(muid, "TypeNo");
        }

        public double? GetRelativeSpeed(string muid)
        {
            DataTable dt = this.DataTables["mw_Pump"];
            // Reads the Setting column, which later serves as the relative speed factor for the
            // Q-H curve.
            return dt.GetDouble(muid, "Setting", true);
        }

        public string GetEfCurveID(string muid)
        {
            DataTable dt = this.DataTables["mw_Pump"];
            return dt.GetString(muid, "EfCurveID");
        }

        public bool GetQHParameter(string muid, out double h0, out double h1, out double q1, out double h2, out double q2)
        {
            // All outputs start at zero, so a missing optional parameter, or a type other than 2
            // or 3, leaves them at zero.
            h0 = h1 = q1 = h2 = q2 = 0;
            int? pType = this.GetPumpType(muid);
            DataTable dt = this.DataTables["mw_Pump"];
            double? h1value = dt.GetDouble(muid, "Par2", true);
            double? q1value = dt.GetDouble(muid, "Par3", true);
            // Par2 (head) and Par3 (flow) are required for every type, and without either one the
            // method returns false.
            if (!h1value.HasValue)
                return false;
            h1 = h1value.Value;
            if (!q1value.HasValue)
                return false;
            q1 = q1value.Value;
            // Type 2 is a one point curve, type 3 a three point curve
            switch (pType.Value)
            {
                case 2: // One point curve
                    // The one-point curve derives the rest from h1 and q1: the shutoff head is 4/3
                    // of h1 and head reaches zero at twice q1. For example, h1 30 and q1 10 give
                    // h0 40, q2 20 and h2 0.
                    h0 = 4.0 * h1 / 3.0;
                    q2 = 2.0 * q1;
                    h2 = 0;
                    break;
                case 3: // Three point curve
                    // Three-point curves read Par1 as h0, Par4 as h2 and Par5 as q2, and any
                    // missing one stays zero.
                    double? h0value = dt.GetDouble(muid, "Par1", true);
                    if (h0value.HasValue)
                        h0 = h0value.Value;
                    double? q2value = dt.GetDouble(muid, "Par5", true);
                    if (q2value.HasValue)
                        q2 = q2value.Value;
                    double? h2value = dt.GetDouble(muid, "Par4", true);
                    if (h2value.HasValue)
                        h2 = h2value.Value;
                    break;
            }
            return true;
        }

        public TimeSeriesData GetStandQHDataSeries(string muid)
        {
            TimeSeriesData dataSeries = null;
            int? pType = this.GetPumpType(muid);
            // Returns null when the pump has no type, has a type other than 2 or 3, or lacks its
            // head and flow parameters.
            if (!pType.HasValue)
                return dataSeries;
            // One point or three point curve
            if (pType.Value == 2 || pType.Value == 3)
            {
                double h0, h1, q1, h2, q2;
                if (GetQHParameter(muid, out h0, out h1, out q1, out h2, out q2))
                    return GetStandQHDataSeries(h0, h1, q1, h2, q2);
            }
            return dataSeries;
        }

        /// <summary>
        /// Scales the heads of the standard Q-H series by the pump's relative speed (Setting).
        /// Returns null when Setting is missing.
        /// </summary>
        public TimeSeriesData GetRelativeQHDataSeries(string muid, TimeSeriesData stDataSeries)
        {
            TimeSeriesData dataSeries = null;
            double? valSpeed = this.GetRelativeSpeed(muid);
            if (!valSpeed.HasValue)
                return dataSeries;
            dataSeries = new TimeSeriesData();
            dataSeries.XisTime = false;
            dataSeries.Name = "Relative QH curve";
            dataSeries.XValues = stDataSeries.XValues;
            // Each head is multiplied by the speed, so a speed of 0.8 turns 40 into 32, while the
            // flows stay the same.
            dataSeries.YValues = stDataSeries.YValues.ToList().ConvertAll(item => item * valSpeed.Value).ToArray();
            return dataSeries;
        }

        public TimeSeriesData GetStandQHDataSeries(double h0, double h1, double q1, double h2, double q2)
        {
            TimeSeriesData dataSeries = null;
            double h0_1 = h0 - h1;
            // q1 and h0_1 must not be zero for the formulae to be valid. 
            if (q1 != 0 && h0_1 != 0)
            {
                double qRatio = q2 / q1;
                // The curve passes through (0, h0), (q1, h1) and (q2, h2). Because h0 - h = a·q^m,
                // it follows that m = ln((h0-h2)/(h0-h1)) / ln(q2/q1) and a = (h0-h1)/q1^m.
                double hRatio = (h0 - h2) / h0_1;
                // Both ratios must be greater than zero, and the flow ratio not one, for the
                // formulae to be valid. 
                if (qRatio > 0 && hRatio > 0 && qRatio != 1)
                {
                    dataSeries = new TimeSeriesData();
                    dataSeries.XisTime = false;
                    dataSeries.Name = "Stand QH curve";
                    dataSeries.XValues = new double[HQ_PUMP_PLOT_INTERVALS + 1];
                    dataSeries.YValues = new double[HQ_PUMP_PLOT_INTERVALS + 1];
                    qRatio = Math.Log(qRatio);
                    hRatio = Math.Log(hRatio);
                    double m = hRatio / qRatio;
                    // With h0 40, h1 30, q1 10, h2 0 and q2 20, the ratios 2 and 4 give m = 2 and
                    // a = 0.1. The curve is then H = 40 - 0.1·Q², which is 30 at Q 10 and 0 at Q
                    // 20.
                    double a = h0_1 / Math.Pow(q1, m);
                    // Flows run from 0 to q2 in HQ_PUMP_PLOT_INTERVALS equal steps, so with q2 20
                    // the step is 1.
                    double interval = q2 / HQ_PUMP_PLOT_INTERVALS;
                    for (int i = 0; i <= HQ_PUMP_PLOT_INTERVALS; i++)
                    {
                        double qVal = interval * i;
                        double hVal = h0 - a * Math.Pow(qVal, m);
                        dataSeries.XValues[i] = qVal;
                        dataSeries.YValues[i] = hVal;
                    }
                    return dataSeries;
                }
            }
            // Returns null when any of the validity checks above fails.
            return dataSeries;
        }

        public TimeSeriesData GetECurveDataSeries(string muid)
        {
            TimeSeriesData dataSeries = null;
            string efID = this.GetEfCurveID(muid);
            // Note: no efficiency curve is built from EfCurveID yet.
            return dataSeries;
        }

        public TimeSeriesData GetRegulationSeries()
        {
            TimeSeriesData dataSeries = null;
            EditorDataProvider dataProv = this.SecondDataProvider;
            List<double> xValues = new List<double>();
            List<double> yValues = new List<double>();
            // Use function date time as 2010.1.1 (Y/M/D) as in Mike 11.
            DateTime fDate = new DateTime(2010, 1, 1);
            // Rows are read from the second grid's data provider in its order, and each row with
            // SettingNo 2 whose values parse adds exactly one point.
            int count = dataProv.Count;
            for (int i = 0; i < count; i++)
            {
                DateTime actDate;
                DataRow row = dataProv.GetDataRow(i);
	            int settingType = Convert.ToInt32(row["SettingNo"]);
                if (settingType == 2) // RegulationSpeed = 2
                {
                    double regVal;
                    string regStrVal = row["SetValue"] as string;
                    // A row is skipped without adding a point when its SetValue or time value does
                    // not parse, or when its time unit is not 0 to 3.
                    if (!double.TryParse(regStrVal, out regVal))
                        continue;
                    // Condition types other than 2 and 3 add no point.
                    int conType = Convert.ToInt32(row["ConditionNo"]);
                    if (conType == 2) // TimeCondition = 2
                    {
                        string timeStrVal = row["TValue"] as string;
                        int timeUnit = Convert.ToInt32(row["TimeUnitsNo"]);
                        double timeVal;
                        if (!double.TryParse(timeStrVal, out timeVal))
                            continue;
                        switch(timeUnit)
                        {
                            case 0: // Seconds
                                // The offset is counted from the reference day, so TValue 1.5 with
                                // unit 2 gives 01:30 on that day.
                                actDate = fDate.AddSeconds(timeVal);
                                break;
                            case 1: // Minutes
                                actDate = fDate.AddMinutes(timeVal);
                                break;
                            case 2: // Hours
                                actDate = fDate.AddHours(timeVal);
                                break;
                            case 3: // Days
                                actDate = fDate.AddDays(timeVal);
                                break;
                            default:
                                continue;
                        }
                        // X is stored as an OLE Automation date so that the chart can treat it as
                        // time.
                        xValues.Add(actDate.ToOADate());
                        yValues.Add(regVal);
                    }
                    else if (conType == 3) // ClockTimeCondition = 3
                    {
                        int clockTimeUnit = Convert.ToInt32(row["ClockTimeUnitsNo"]);
                        string hrsStrVal = row["ClockTimeHrs"] as string;
                        string minStrVal = row["ClockTimeMin"] as string;
                        double hrsVal, minVal;
                        if (double.TryParse(hrsStrVal, out hrsVal) &&
                            double.TryParse(minStrVal, out minVal))
                        {
                            // am => 0; evening and after => 12
                            double timeAdd = clockTimeUnit == 0 ? 0 : 12;
                            // ClockTimeHrs 3, ClockTimeMin 30 and a unit other than 0 give 15:30
                            // on the reference day; 12 am is 0:00 and 12 pm is noon.
                            actDate = fDate.AddHours(hrsVal % 12 + timeAdd);
                            actDate = actDate.AddMinutes(minVal);
                            xValues.Add(actDate.ToOADate());
                            yValues.Add(regVal);
                        }
                    }
                }
            }

            // Returns null when no row produced a point.
            if (xValues.Count > 0 && yValues.Count > 0 && xValues.Count == yValues.Count)
            {
                dataSeries = new TimeSeriesData();
                // The values are typed MeanStepForward, and X is flagged as time.
                dataSeries.TsType = DataValueType.MeanStepForward;
                dataSeries.XisTime = true;
                dataSeries.XValues = xValues.ToArray();
                dataSeries.YValues = yValues.ToArray();
                return dataSeries;
            }


            return dataSeries;
        }
    }
}
