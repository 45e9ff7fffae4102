/*
 * Adds runtime behaviour to the valve editor view laid out in the designer part. It creates a
 * chart inside the curve panel. On first load it connects the ID browsers and the pipe picker to
 * tables from DataProvider, then binds the control groups to data. Grid row changes, view clears
 * and grid updates redraw or clear the schema diagram. The valve type combo decides whether the
 * curve controls are usable. The Plot button fetches curve data through the presenter.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using System.Data;
using System.Linq;
using LANNOLOR.Amelia.Infrastructure.Interface.Enum;
using LANNOLOR.Chart;
using LANNOLOR.Chart.TimeSeries;

namespace LANNOLOR.Amelia.WDEditors.ValveEditor
{
    partial class ValveMasterEditorView : TabedDescriptionEditorBase
    {
        #region Private fields

        /// <summary>
        /// Assigned through Presenter. It must be set before GetSmartPartInfo or btnPlot_Click
        /// runs, because both call it directly.
        /// </summary>
        ValveEditorViewPresenter _presenter;

        #endregion

        #region Properties

        public ValveEditorViewPresenter Presenter
        {
            set { _presenter = value; }
        }
        #endregion

        #region Constructor

        public ValveMasterEditorView()
        {
            InitializeComponent();

            // The chart field is declared in the designer part but created here, after
            // InitializeComponent. It stays hidden until a plot finds data.
            valveSeriesChart = new ChartTimeSeries();
            curveChartPanel.Controls.Add(valveSeriesChart);
            valveSeriesChart.Dock = DockStyle.Fill;

            valveSeriesChart.Visible = false;
        }

        #endregion
        #region Event overrides

        protected override void OnLoad(EventArgs e)
        {
            // Setup runs only once a data provider exists and only while the view has not loaded,
            // so browsers are not set up and controls not bound a second time.
            if (DataProvider != null && !Loaded)
            {
                btnCurveIDsBrowser.Setup(txtCurveId, DataProvider.MuTables["msm_CurbInlet"]);
                btnLossCoeffIDsBrowser.Setup(txtLossCoeff, DataProvider.MuTables["msm_LossPar"]);

                btnBrowerToPipeID.Setup(txtToPipeID, DataProvider.MuTables["mw_Pipe"]);
                btnPickToPipeID.Initialize(EditorShell, WorkItem, txtToPipeID, DataProvider.MuTables["mw_Pipe"]);

                // Binding happens after the browsers are set up, inside the same one-time guard.
                BindEditorControls(groupBoxID);
                BindEditorControls(tabPageDescription);
                BindEditorControls(tabPageValveProperties);
                networkElementSchema.InitSchema(LANNOLOR.Amelia.DbEditorCommon.EditorControls.NetworkElementSchema.SchemaType.Valve);
            }
            base.OnLoad(e);
        }

        protected override void OnClearViewData()
        {
            UpdateSchema(true);
            base.OnClearViewData();
        }

        protected override void OnGridCurrentRowChanged(DataRow currentRow)
        {
            // A null row means nothing is selected, so the diagram is cleared rather than redrawn.
            UpdateSchema(currentRow == null);
            base.OnGridCurrentRowChanged(currentRow);
        }

        protected override void OnDbGridUpdated(DbAction action, string[] muids)
        {
            // update schema view when valve editor's data changed, such as valve's status or type is changed
            DataRow dr = DataProvider.GetDataRow(EditorDbGrid.CurrentRowIndex);
            // The diagram is redrawn only when the selected row's MUID is among the updated ones;
            // an update to another valve leaves it unchanged.
            string muid = dr["MUID"] as string;
            if (muids.Contains(muid))
                UpdateSchema(false); // update the schema view
        }

        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }

        internal void RelocateSecondView(NotifyingEditorBase editor)
        {
            // Anything already on the Regulation tab is removed before the given editor is placed
            // there to fill it.
            tabPageRegulation.Controls.Clear();
            tabPageRegulation.Controls.Add(editor);

            editor.Dock = DockStyle.Fill;
        }
        #endregion

        #region Private methods

        private void UpdateSchema(bool bClearSchema)
        {
            if (bClearSchema)
            {
                networkElementSchema.ClearSchema();
                return;
            }
            networkElementSchema.UpdateStructureSchema(0.0, 0.0, null, null, false, false);
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableValveTypeControls();
        }


        private void btnPlot_Click(object sender, EventArgs e)
        {
            // Hiding the chart first means a null result leaves it hidden instead of showing the
            // previous curve.
            valveSeriesChart.Visible = false;
            TimeSeriesData timeSeriesData = _presenter.GetCurveSeries(textBoxID.Text);
            if (timeSeriesData != null)
            {
                valveSeriesChart.Visible = true;
                valveSeriesChart.PlotTimeSeries(timeSeriesData);
            }
        }

        void EnableValveTypeControls()
        {
            // Only type indices 4 and 5 enable the curve ID, its browser and Plot, and show the
            // chart panel; any other index, including -1, disables them.
            txtCurveId.Enabled = cmbType.SelectedIndex == 4 || cmbType.SelectedIndex == 5;
            btnCurveIDsBrowser.Enabled = cmbType.SelectedIndex == 4 || cmbType.SelectedIndex == 5;
            btnPlot.Enabled = cmbType.SelectedIndex == 4 || cmbType.SelectedIndex == 5;
            curveChartPanel.Visible = cmbType.SelectedIndex == 4 || cmbType.SelectedIndex == 5; 
        }

        #endregion


    }
}
