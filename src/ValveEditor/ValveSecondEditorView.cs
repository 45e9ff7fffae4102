/*
 * Edits rows of the mw_Control table through a sub-grid whose current row drives the bound input
 * controls, and plots a regulation time series supplied by the presenter. The constructor builds a
 * time-series chart inside panelCurve. On first load with a data provider, the panels are bound to
 * the grid, the two time-unit combo boxes are filled from column domains, and the node picker and
 * ID browser are aimed at junction and tank tables. Radio-button changes and grid row changes both
 * go through UpdateConditionStatus, which enables only the inputs for the active condition.
 * Presenter must be set before load, since InitControls and plotting read it.
 */
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.DataSource;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.Interface;
using LANNOLOR.Amelia.Infrastructure.Interface;
using System;
using System.Windows.Forms;

namespace LANNOLOR.Amelia.WDEditors.ValveEditor
{
    internal partial class ValveSecondEditorView : NotifyingEditorBase
    {
        #region Fields

        /// <summary>
        /// Values match the CheckValue strings "0" to "3" of the condition radio buttons and the
        /// ConditionNo column, so a stored 3 casts to ClockType.
        /// </summary>
        private enum enumConditionType
        {
            NodeBelow = 0,
            NodeAbove = 1,
            AllTime = 2,
            ClockType = 3
        }

        private ValveEditorViewPresenter _presenter;

        #endregion

        #region Ctor

        public ValveSecondEditorView()
        {
            InitializeComponent();
            // The x-axis uses hourly major ticks, an empty date format and "HH:mm" time labels, so
            // only the time of day is shown under each tick.
            controlSeriesChart = new LANNOLOR.Chart.TimeSeries.ChartTimeSeries(null);
            controlSeriesChart.Dock = DockStyle.Fill;
            controlSeriesChart.ChartStyle.TitleVisible = false;
            controlSeriesChart.Chart.Legend.Visible = false;
            controlSeriesChart.ChartStyle.Legend.Visible = false;
            controlSeriesChart.TimeSeriesChartStyle.TitleVisible = false;
            controlSeriesChart.TimeSeriesChartStyle.TimeSeriesXAxis.TitleVisible = false;
            controlSeriesChart.TimeSeriesChartStyle.TimeSeriesXAxis.TickmarksMajorSpanUnit = LANNOLOR.Chart.TimeSeries.TimeUnitEnum.Hour;
            controlSeriesChart.TimeSeriesChartStyle.TimeSeriesXAxis.LabelFormatDate = "";
            controlSeriesChart.TimeSeriesChartStyle.TimeSeriesXAxis.LabelFormatTime = "HH:mm";
            controlSeriesChart.TimeSeriesChartStyle.Legend.Visible = false;
            this.panelCurve.Controls.Add(controlSeriesChart);
        }

        #endregion

        #region Property

        public ValveEditorViewPresenter Presenter
        {
            // Write-only; InitControls and btnPlot_Click dereference _presenter, so a missing
            // assignment throws a NullReferenceException there.
            set { _presenter = value; }
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            // Setup is skipped when no DataProvider is attached or Loaded is already true; it also
            // overrides the designer's EnableSubGridMoveAndSort = true.
            if (this.DataProvider != null && !this.Loaded)
            {
                InitControls();
                this.EditorDbGrid.EnableSubGridMoveAndSort = false;
            }

            base.OnLoad(e);
        }

        private void InitControls()
        {
            // gbSetting holds panelCondition and pannelSetting, so each nesting level is passed to
            // SetGridToUIControls separately.
            this.SetGridToUIControls(this.splitContainerInput.Panel1, this.EditorDbGrid);
            this.SetGridToUIControls(this.gbSetting, this.EditorDbGrid);
            this.SetGridToUIControls(this.panelCondition, this.EditorDbGrid);
            this.SetGridToUIControls(this.pannelSetting, this.EditorDbGrid);

            this.cmbAllTimeUnit.DisplayMember = "Name";
            this.cmbAllTimeUnit.ValueMember = "Value";
            // Items show Name and store Value, which is written to the TimeUnitsNo field named in
            // the designer binding.
            this.cmbAllTimeUnit.DataSource = Choice.GetChoices(this._presenter.DataTables.GetDomain("mw_Control", "TimeUnitsNo", null));

            this.cmbClockTimeUnit.DisplayMember = "Name";
            this.cmbClockTimeUnit.ValueMember = "Value";
            this.cmbClockTimeUnit.DataSource = Choice.GetChoices(this._presenter.DataTables.GetDomain("mw_Control", "ClockTimeUnitsNo", null));

            // Both tables are offered as sources for the control node ID typed into
            // txtControlNode.
            IMUTable[] defaultTables = new IMUTable[]
                                                    {
                                                         this.DataProvider.MuTables["mw_Junction"],
                                                         this.DataProvider.MuTables["mw_Tank"]
                                                    };
            this.bntNodePicker.Initialize(this.EditorShell, this.WorkItem, this.txtControlNode, defaultTables);
            this.bntNodeIDBrower.Setup(this.txtControlNode, defaultTables);
        }

        protected override void OnGridEmpty(bool bGridEmpty)
        {
            if (!bGridEmpty)
            {
                // Each handler acts only if its own radio button is checked, so this applies the
                // condition of the current row; with none checked, enabling is left unchanged.
                this.rbAlltime_CheckedChanged(this, null);
                this.rbNodeAbove_CheckedChanged(this, null);
                this.rbClockTime_CheckedChanged(this, null);
                this.rbNotBelow_CheckedChanged(this, null);
            }

            base.OnGridEmpty(bGridEmpty);
        }


        protected override void OnGridCurrentRowChanged(System.Data.DataRow currentRow)
        {
            base.OnGridCurrentRowChanged(currentRow);
            if (currentRow == null)
            {
                return;
            }
            int conNo;
            // A DBNull cell becomes an empty string, TryParse fails and enabling stays as it was;
            // a number outside 0–3, e.g. 7, casts to no named value and disables every condition
            // input.
            if (int.TryParse(Convert.ToString(currentRow["ConditionNo"]), out conNo))
            {
                UpdateConditionStatus((enumConditionType)conNo);
            }
        }

        private void btnJunctionBrower_SelectorCallBack(object sender, EventArgs<string> e)
        {
            this.DataProvider.ReloadMuids();
            this.EditorDbGrid.RefreshGrid();
        }

        private void rbNotBelow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbNotBelow.Checked)
            { UpdateConditionStatus(enumConditionType.NodeBelow); }
        }

        private void rbNodeAbove_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbNodeAbove.Checked)
            { UpdateConditionStatus(enumConditionType.NodeAbove); }
        }

        private void rbAlltime_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbAlltime.Checked)
            { UpdateConditionStatus(enumConditionType.AllTime); }
        }

        private void rbClockTime_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbClockTime.Checked)
            { UpdateConditionStatus(enumConditionType.ClockType); }
        }

        private void UpdateConditionStatus(enumConditionType condType)
        {
            // Example: NodeAbove (1) enables the picker, browser, node and level boxes and
            // disables the all-time and clock-time inputs.
            this.bntNodePicker.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;
            this.bntNodeIDBrower.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;
            this.txtControlNode.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;
            this.txtControlLevel.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;


            this.txtAllTime.Enabled = condType == enumConditionType.AllTime;
            this.cmbAllTimeUnit.Enabled = condType == enumConditionType.AllTime;


            this.cmbClockTimeUnit.Enabled = condType == enumConditionType.ClockType;
            this.txtClockHrs.Enabled = condType == enumConditionType.ClockType;
            this.txtClockMin.Enabled = condType == enumConditionType.ClockType;
        }

        private void rbValue_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so txtValue, disabled in the
            // designer, stays editable only while Value is the setting.
            this.txtValue.Enabled = this.rbValue.Checked;
        }

        private void btnPlot_Click(object sender, EventArgs e)
        {
            this.EditorDbGrid.DataProvider.MuTable.GetMUIDs();
            var timeSeriesData = this._presenter.GetRegulationSeries();
            // Clearing before the null check leaves an empty chart, not a stale series, when the
            // presenter returns no data.
            this.controlSeriesChart.Clear();
            if (timeSeriesData != null)
            {
                var style = new LANNOLOR.Chart.TimeSeries.TimeSeriesStyle();
                style.PointerVisible = true;
                style.PointerStyle = Steema.TeeChart.Styles.PointerStyles.Circle;
                style.PointerColor = System.Drawing.Color.Black;
                style.PointerFillStyle = LANNOLOR.Chart.PointerFillStyle.Solid;
                this.controlSeriesChart.PlotTimeSeries(timeSeriesData, style);
                // Applied again after plotting so the chart keeps the constructor's hidden legend
                // and title.
                this.controlSeriesChart.TimeSeriesChartStyle.Legend.Visible = false;
                this.controlSeriesChart.ChartStyle.TitleVisible = false;
            }
        }

        #endregion
    }
}
