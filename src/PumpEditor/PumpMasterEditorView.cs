/*
 * Edits rows of the mw_Pump table through a tabbed form of data-bound controls, and draws the
 * pump's Q-H and efficiency curves from data series supplied by a presenter. The constructor
 * builds the form, then adds the two chart controls into their panels. OnLoad wires the browse and
 * pick buttons and binds the controls once a DataProvider is present. After that, combo-box
 * handlers change which inner page is shown and which speed fields can be edited. The Presenter
 * property must be set before GetSmartPartInfo or any Plot button is used, because both call the
 * presenter without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using LANNOLOR.Amelia.ProjectNodeData;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.SharedComponents;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.WDEditors.Interface;

namespace LANNOLOR.Amelia.WDEditors.PumpEditor
{
    /// <summary>
    /// Pump editor view: the description, grid and ID group come from the base class, and this
    /// class adds pages for pump properties, variable speed, energy and regulation.
    /// </summary>
    internal class PumpMasterEditorView : TabedDescriptionEditorBase
    {
        /// <summary>
        /// Set only through Presenter and never read back by callers; stays null until assigned.
        /// </summary>
        private PumpEditorViewPresenter _presenter;

        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Write-only, so the view never hands its presenter out; the presenter is expected to
        /// assign itself here.
        /// </summary>
        public PumpEditorViewPresenter Presenter { set { _presenter = value; } }

        #region constructor
        ///<summary>
        /// Constructor
        ///</summary>
        public PumpMasterEditorView()
        {
            // Must run first: panelPumpCurve and panelECurve are created here, and the chart
            // controls below are added into them.
            InitializeComponent();

            #region Construct Pump Chart and Efficiency Chart Control
            //Construct Pump Chart and Efficiency Chart Control
            pumpChartControl = new LANNOLOR.Chart.TimeSeries.ChartTimeSeries();
            // The Q-H chart starts hidden; PlotQH makes it visible only when the presenter returns
            // a standard series.
            pumpChartControl.Dock = DockStyle.Fill;
            pumpChartControl.Visible = false;
            pumpChartControl.ChartStyle.TitleVisible = false;
            pumpChartControl.Chart.Legend.Visible = false;
            pumpChartControl.ChartStyle.Legend.Visible = false;
            pumpChartControl.TimeSeriesChartStyle.TitleVisible = false;
            pumpChartControl.TimeSeriesChartStyle.Legend.Visible = false;
            // The chart is seen only while panelPumpCurve is visible, which
            // cmbType_SelectedIndexChanged turns off for pump type 0.
            panelPumpCurve.Controls.Add(pumpChartControl);
            // Unlike the Q-H chart, the efficiency chart starts visible and shows its grid, so an
            // empty grid appears before the first plot.
            eChartControl = new LANNOLOR.Chart.TimeSeries.ChartTimeSeries();
            eChartControl.Dock = DockStyle.Fill;
            eChartControl.ChartStyle.TitleVisible = false;
            eChartControl.Chart.Legend.Visible = false;
            eChartControl.ChartStyle.Legend.Visible = false;
            eChartControl.ChartStyle.GridStyle.Visible = true;
            eChartControl.TimeSeriesChartStyle.TitleVisible = false;
            eChartControl.TimeSeriesChartStyle.Legend.Visible = false;
            panelECurve.Controls.Add(eChartControl);
            #endregion
        }
        #endregion

        #region override OnLoad event
        /// <summary>
        /// Invoked after the control is loaded
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Binding runs only once (the Loaded flag) and only with a DataProvider; base.OnLoad
            // is still called either way.
            if (DataProvider != null && !Loaded)
            {
                // The inner tab headers are hidden, so the user can switch pages only through
                // cmbType.
                tabControlPumpProperties.ShowTabHeader = DefaultBoolean.False;

                IMUTable tblJunction = DataProvider.MuTables["mw_Junction"];
                //for buttons
                btnCNodeBrower.Setup(txtControlNode, DataProvider.MuTables["mw_Junction"], null, null, null, null, null);
                bntCNodePicker.Initialize(EditorShell, WorkItem, txtControlNode, tblJunction);

                // Same pairing for the downstream pipe: browser and picker both fill txtToPipeID
                // from mw_Pipe.
                btnBrowerToPipeID.Setup(txtToPipeID, DataProvider.MuTables["mw_Pipe"], null, null, null, null, null);
                btnPickToPipeID.Initialize(EditorShell, WorkItem, txtToPipeID, DataProvider.MuTables["mw_Pipe"]);

                //binding
                BindEditorControls(groupBoxID);
                // Each container is bound on its own; tabPageRegulation is not bound here because
                // its content comes from RelocateSecondView.
                BindEditorControls(tabPageDescription);
                BindEditorControls(tabPagePumpProperties);
                BindEditorControls(tabPageSpeed);
                BindEditorControls(tabPageEnergy);
                // The schema is initialised after binding; UpdateSchema then refreshes it whenever
                // the grid row changes.
                networkElementSchema.InitSchema(NetworkElementSchema.SchemaType.Others);
            }

            base.OnLoad(e);
        }
        #endregion

        #region SmartPartInfo method
        /// <summary>
        /// Gets the smart part info from the presenter.
        /// </summary>
        /// <param name="smartPartInfoType">The requested smart part info type.</param>
        /// <returns>The smart part info.</returns>
        public override Microsoft.Practices.CompositeUI.SmartParts.ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to the presenter and throws if Presenter was never set.
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }
        #endregion

        #region GridView event and procedure
        /// <summary>
        /// Grid's current row changed, then update the schema.
        /// </summary>
        protected override void OnGridCurrentRowChanged(DataRow currentRow)
        {
            // The schema is refreshed before the base class handles the row change.
            UpdateSchema(currentRow);
            base.OnGridCurrentRowChanged(currentRow);
        }
        #endregion

        #region Pump properties eventhandlers

        /// <summary>
        /// Updates the tab page, when cmbType selection changes.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the curve panel and any other index shows it; for example, index 2
            // shows the panel and selects the 3 Point page.
            panelPumpCurve.Visible = (cmbType.SelectedIndex != 0);

            switch (cmbType.SelectedIndex)
            {
                case 0: tabControlPumpProperties.SelectedTabPage = tabPageConstant; break;
                case 1: tabControlPumpProperties.SelectedTabPage = tabPage1Point; break;
                case 2: tabControlPumpProperties.SelectedTabPage = tabPage3Point; break;
                case 3: tabControlPumpProperties.SelectedTabPage = tabPageTable; break;
                // Covers -1 (no selection) and any index above 3, both of which fall back to the
                // Constant page. Note that -1 still shows the curve panel, since -1 != 0.
                default: tabControlPumpProperties.SelectedTabPage = tabPageConstant; break;
            }
        }
        #endregion
        /// <summary>
        /// Relocate the second view to dedicate place.
        /// </summary>
        internal void RelocateSecondView(NotifyingEditorBase editor)
        {
            // Clear removes any editor added before, so calling this again replaces the Regulation
            // content instead of stacking it.
            tabPageRegulation.Controls.Clear();
            tabPageRegulation.Controls.Add(editor);
            editor.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Updates the network editor schema.
        /// </summary>
        private void UpdateSchema(DataRow dataRow)
        {
            // With no current row the schema is emptied; nothing else in it is updated.
            if (dataRow == null)
            {
               networkElementSchema.ClearSchema();
               return;
            }

            // The row is not passed on; every argument is null or false, so the call does not
            // depend on the row's values.
            networkElementSchema.UpdateStructureSchema(null, null, null, null, false, false);
        }

        /// <summary>
        /// These click handlers all do the same thing: redraw the Q-H curve for the pump whose ID
        /// is in textBoxID.
        /// </summary>
        private void btnTabRelativePlot_Click(object sender, EventArgs e)
        {
            PlotQH();
        }

        private void editorButton3_Click(object sender, EventArgs e)
        {
            PlotQH();
        }

        private void btn1PRelativePlot_Click(object sender, EventArgs e)
        {
            PlotQH();
        }

        private void btn3PRelativePlot_Click(object sender, EventArgs e)
        {
            PlotQH();
        }

        /// <summary>
        /// Resets the chart, fetches the standard curve by ID, then asks for the relative curve,
        /// which is derived from that standard curve.
        /// </summary>
        private void PlotQH()
        {
            #region Plot Q-H curve
            //Plot Q-H Curve

            pumpChartControl.ChartStyle.TitleVisible = false;
            pumpChartControl.ChartStyle.SubTitleVisible = false;
            pumpChartControl.ChartStyle.Legend.Visible = false;
            // Clearing the series stops repeated clicks from stacking curves, and hiding the chart
            // keeps it hidden when no data comes back.
            pumpChartControl.Chart.Series.Clear();
            pumpChartControl.Visible = false;
            LANNOLOR.Chart.TimeSeries.TimeSeriesData standQDataSource = _presenter.GetStandQHDataSeries(textBoxID.Text);
            // A null standard series ends here: the chart stays empty and hidden, and the relative
            // curve is never requested.
            if (standQDataSource != null)
            {
                pumpChartControl.Visible = true;
                LANNOLOR.Chart.TimeSeries.TimeSeriesStyle pumpTimeSeriesStyle = new LANNOLOR.Chart.TimeSeries.TimeSeriesStyle();
                pumpTimeSeriesStyle.PointerVisible = true;
                pumpTimeSeriesStyle.PointerStyle = Steema.TeeChart.Styles.PointerStyles.Circle;
                pumpTimeSeriesStyle.LineColor = Color.Blue;
                pumpChartControl.PlotTimeSeries(standQDataSource, pumpTimeSeriesStyle);

                //for the relative curve
                LANNOLOR.Chart.TimeSeries.TimeSeriesData dQDataSource = _presenter.GetRelativeQHDataSeries(textBoxID.Text, standQDataSource);
                // The relative curve is drawn only when the presenter returns one; otherwise only
                // the blue standard curve is shown.
                if (dQDataSource != null)
                {
                    // The style object used for the first curve is reused here, with only its line
                    // colour changed.
                    pumpTimeSeriesStyle.LineColor = Color.DarkGreen;
                    pumpChartControl.PlotTimeSeries(dQDataSource, pumpTimeSeriesStyle);
                }
            }
            #endregion
        }

        private void btnEPlot_Click(object sender, EventArgs e)
        {
            //Plot Efficiency curve
            eChartControl.Clear();
            // Unlike PlotQH, visibility is not changed here: with no data the chart stays visible
            // and empty after Clear.
            LANNOLOR.Chart.TimeSeries.TimeSeriesData eDataSource = _presenter.GetECurveDataSeries(textBoxID.Text);
            if (eDataSource != null)
            {
                LANNOLOR.Chart.TimeSeries.TimeSeriesStyle eTimeSeriesStyle = new LANNOLOR.Chart.TimeSeries.TimeSeriesStyle();
                eTimeSeriesStyle.PointerVisible = true;
                eTimeSeriesStyle.PointerStyle = Steema.TeeChart.Styles.PointerStyles.Circle;
                eTimeSeriesStyle.PointerColor = Color.Black;
                eTimeSeriesStyle.PointerFillStyle = LANNOLOR.Chart.PointerFillStyle.Solid;
                eChartControl.PlotTimeSeries(eDataSource, eTimeSeriesStyle);
            }
        }

        #region VS eventhander
        /// <summary>
        /// Updates the control's behavior ,when cmbControlType selection changed.
        /// </summary>
        private void cmbControlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //control Pressure differenc, local, downstrean control
            lbControlType.Enabled = true;
            // Index 0 disables the node, pressure and maximum-speed inputs, and only index 2
            // enables minimum speed. For index 1, node, pressure and max speed are editable and
            // min speed is read-only; for index 2 all four are editable. Index -1 behaves like 1.
            cmbControlType.Enabled = true;
            lbControlNode.Enabled = (cmbControlType.SelectedIndex != 0);
            txtControlNode.ReadOnly = (cmbControlType.SelectedIndex == 0);
            btnCNodeBrower.Enabled = (cmbControlType.SelectedIndex != 0);
            bntCNodePicker.Enabled = (cmbControlType.SelectedIndex != 0);
            lbCPressure.Enabled = (cmbControlType.SelectedIndex != 0);
            txtCPressure.ReadOnly = (cmbControlType.SelectedIndex == 0);
            lbMinSpeed.Enabled = (cmbControlType.SelectedIndex == 2);
            txtMiniSpeed.ReadOnly = (cmbControlType.SelectedIndex != 2);
            lbMaxSpeed.Enabled = (cmbControlType.SelectedIndex != 0);
            txtMaxSpeed.ReadOnly = (cmbControlType.SelectedIndex == 0);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Invoked when the control disposes
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then lets the base class dispose the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support.
        /// </summary>       
        private void InitializeComponent()
        {
            this.txtPosY = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosX = new System.Windows.Forms.Label();
            this.txtPosX = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosY = new System.Windows.Forms.Label();
            this.tabPagePumpProperties = new DevExpress.XtraTab.XtraTabPage();
            this.lbElev = new System.Windows.Forms.Label();
            this.txtElev = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.panelPumpCurve = new System.Windows.Forms.Panel();
            this.tabControlPumpProperties = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageTable = new DevExpress.XtraTab.XtraTabPage();
            this.btnTabRelativePlot = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton();
            this.txtTabRelSpeed = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbTabRelSpeed = new System.Windows.Forms.Label();
            this.lbCurve = new System.Windows.Forms.Label();
            this.idsBrowerCurveID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.txtCurve = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.tabPageConstant = new DevExpress.XtraTab.XtraTabPage();
            this.txtConstRelSpeed = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbConstRelSpeed = new System.Windows.Forms.Label();
            this.txtConstantPower = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbConstantPower = new System.Windows.Forms.Label();
            this.tabPage1Point = new DevExpress.XtraTab.XtraTabPage();
            this.btn1PRelativePlot = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton();
            this.txt1PRelativeSpeed = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lb1PRelativeSpeed = new System.Windows.Forms.Label();
            this.txt1PointFlow = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lb1PointFlow = new System.Windows.Forms.Label();
            this.txt1PointHead = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lb1PointHead = new System.Windows.Forms.Label();
            this.tabPage3Point = new DevExpress.XtraTab.XtraTabPage();
            this.btn3PRelativePlot = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton();
            this.txt3PRealtiveSpeed = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lb3PRealtiveSpeed = new System.Windows.Forms.Label();
            this.txtEndFlow = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbEndFlow = new System.Windows.Forms.Label();
            this.txtEndHead = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbEndHead = new System.Windows.Forms.Label();
            this.txtDesignFlow = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDesignFlow = new System.Windows.Forms.Label();
            this.txtDesignHead = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtShutHead = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbShutHead = new System.Windows.Forms.Label();
            this.lbDesignHead = new System.Windows.Forms.Label();
            this.btnLibIDsBrowser = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.ckActive = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorCheckBox();
            this.ckClose = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorCheckBox();
            this.cmbType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.cmbLibrary = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.lbLibrary = new System.Windows.Forms.Label();
            this.networkElementSchema = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.NetworkElementSchema();
            this.tabPageRegulation = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageEnergy = new DevExpress.XtraTab.XtraTabPage();
            this.panelECurve = new System.Windows.Forms.Panel();
            this.btnEPlot = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton();
            this.btnEffIDsBrowser = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.btnEpIDsBrowser = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.btnComIDsBrowser = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.txtEffCurve = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtEPricePattern = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtEPrice = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.cmbEComponent = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.LbEffCurve = new System.Windows.Forms.Label();
            this.lbEPricePattern = new System.Windows.Forms.Label();
            this.lbEPrice = new System.Windows.Forms.Label();
            this.lbEComponent = new System.Windows.Forms.Label();
            this.lbDsPipeID = new System.Windows.Forms.Label();
            this.txtToPipeID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.tabPageSpeed = new DevExpress.XtraTab.XtraTabPage();
            this.lbMaxSpeed = new System.Windows.Forms.Label();
            this.txtMaxSpeed = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbMinSpeed = new System.Windows.Forms.Label();
            this.txtMiniSpeed = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtHGL = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbCPressure = new System.Windows.Forms.Label();
            this.txtCPressure = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbControlNode = new System.Windows.Forms.Label();
            this.bntCNodePicker = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker();
            this.btnCNodeBrower = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.txtControlNode = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.cmbControlType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.lbControlType = new System.Windows.Forms.Label();
            this.btnBrowerToPipeID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.btnPickToPipeID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.tabPageDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).BeginInit();
            this.splitContainerTopBottom.Panel1.SuspendLayout();
            this.splitContainerTopBottom.Panel2.SuspendLayout();
            this.splitContainerTopBottom.SuspendLayout();
            this.groupBoxID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput)).BeginInit();
            this.splitContainerInput.Panel1.SuspendLayout();
            this.splitContainerInput.Panel2.SuspendLayout();
            this.splitContainerInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).BeginInit();
            this.splitContainerLeftRight.SuspendLayout();
            this.tabPagePumpProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPumpProperties)).BeginInit();
            this.tabControlPumpProperties.SuspendLayout();
            this.tabPageTable.SuspendLayout();
            this.tabPageConstant.SuspendLayout();
            this.tabPage1Point.SuspendLayout();
            this.tabPage3Point.SuspendLayout();
            this.tabPageEnergy.SuspendLayout();
            this.tabPageSpeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new System.Drawing.Size(800, 259);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePumpProperties,
            this.tabPageSpeed,
            this.tabPageEnergy,
            this.tabPageRegulation});
            this.tabControl.Controls.SetChildIndex(this.tabPageRegulation, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageSpeed, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageEnergy, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPagePumpProperties, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDescription, 0);
            // 
            // labelNetworkType
            // 
            this.labelNetworkType.Visible = false;
            // 
            // cmbBoxNetworkType
            // 
            this.cmbBoxNetworkType.Visible = false;
            // 
            // cmbBoxStatus
            // 
            this.cmbBoxStatus.Table = "mw_Pump";
            // 
            // textBoxAssetID
            // 
            this.textBoxAssetID.BindTableField = "Asset";
            this.textBoxAssetID.Table = "mw_Pump";
            // 
            // textBoxDataSource
            // 
            this.textBoxDataSource.Table = "mw_Pump";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Table = "mw_Pump";
            // 
            // tabPageDescription
            // 
            this.tabPageDescription.Size = new System.Drawing.Size(794, 231);
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.Size = new System.Drawing.Size(800, 600);
            this.splitContainerTopBottom.SplitterDistance = 380;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(800, 216);
            // 
            // groupBoxID
            // 
            this.groupBoxID.Controls.Add(this.btnBrowerToPipeID);
            this.groupBoxID.Controls.Add(this.btnPickToPipeID);
            this.groupBoxID.Controls.Add(this.lbDsPipeID);
            this.groupBoxID.Controls.Add(this.txtToPipeID);
            this.groupBoxID.Controls.Add(this.txtPosY);
            this.groupBoxID.Controls.Add(this.lbPosX);
            this.groupBoxID.Controls.Add(this.txtPosX);
            this.groupBoxID.Controls.Add(this.lbPosY);
            this.groupBoxID.Size = new System.Drawing.Size(440, 105);
            this.groupBoxID.Controls.SetChildIndex(this.textBoxID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.labelID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbPosY, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtPosX, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbPosX, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtPosY, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtToPipeID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbDsPipeID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.btnPickToPipeID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.btnBrowerToPipeID, 0);
            // 
            // labelID
            // 
            this.labelID.Location = new System.Drawing.Point(20, 15);
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(20, 35);
            this.textBoxID.Table = "mw_Pump";
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(467, 29);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(467, 63);
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Size = new System.Drawing.Size(800, 380);
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(800, 600);
            // 
            // txtPosY
            // 
            this.txtPosY.BindTableField = "GeomY";
            this.txtPosY.DependentMuid = null;
            this.txtPosY.Location = new System.Drawing.Point(270, 77);
            this.txtPosY.Name = "txtPosY";
            this.txtPosY.Size = new System.Drawing.Size(124, 21);
            this.txtPosY.TabIndex = 16;
            this.txtPosY.Table = "mw_Pump";
            this.txtPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosX
            // 
            this.lbPosX.AutoSize = true;
            this.lbPosX.Location = new System.Drawing.Point(270, 15);
            this.lbPosX.Name = "lbPosX";
            this.lbPosX.Size = new System.Drawing.Size(13, 13);
            this.lbPosX.TabIndex = 17;
            this.lbPosX.Text = "X";
            // 
            // txtPosX
            // 
            this.txtPosX.BindTableField = "GeomX";
            this.txtPosX.DependentMuid = null;
            this.txtPosX.Location = new System.Drawing.Point(270, 35);
            this.txtPosX.Name = "txtPosX";
            this.txtPosX.Size = new System.Drawing.Size(124, 21);
            this.txtPosX.TabIndex = 15;
            this.txtPosX.Table = "mw_Pump";
            this.txtPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosY
            // 
            this.lbPosY.AutoSize = true;
            this.lbPosY.Location = new System.Drawing.Point(270, 60);
            this.lbPosY.Name = "lbPosY";
            this.lbPosY.Size = new System.Drawing.Size(13, 13);
            this.lbPosY.TabIndex = 18;
            this.lbPosY.Text = "Y";
            // 
            // tabPagePumpProperties
            // 
            this.tabPagePumpProperties.Controls.Add(this.lbElev);
            this.tabPagePumpProperties.Controls.Add(this.txtElev);
            this.tabPagePumpProperties.Controls.Add(this.panelPumpCurve);
            this.tabPagePumpProperties.Controls.Add(this.tabControlPumpProperties);
            this.tabPagePumpProperties.Controls.Add(this.btnLibIDsBrowser);
            this.tabPagePumpProperties.Controls.Add(this.ckActive);
            this.tabPagePumpProperties.Controls.Add(this.ckClose);
            this.tabPagePumpProperties.Controls.Add(this.cmbType);
            this.tabPagePumpProperties.Controls.Add(this.lbType);
            this.tabPagePumpProperties.Controls.Add(this.cmbLibrary);
            this.tabPagePumpProperties.Controls.Add(this.lbLibrary);
            this.tabPagePumpProperties.Controls.Add(this.networkElementSchema);
            this.tabPagePumpProperties.Name = "tabPagePumpProperties";
            this.tabPagePumpProperties.Size = new System.Drawing.Size(794, 231);
            this.tabPagePumpProperties.Text = "Pump Properties";
            // 
            // lbElev
            // 
            this.lbElev.AutoSize = true;
            this.lbElev.BackColor = System.Drawing.Color.Transparent;
            this.lbElev.ForeColor = System.Drawing.Color.Black;
            this.lbElev.Location = new System.Drawing.Point(419, 50);
            this.lbElev.Name = "lbElev";
            this.lbElev.Size = new System.Drawing.Size(51, 13);
            this.lbElev.TabIndex = 29;
            this.lbElev.Text = "Elevation";
            // 
            // txtElev
            // 
            this.txtElev.BindTableField = "Elev";
            this.txtElev.DependentMuid = null;
            this.txtElev.Location = new System.Drawing.Point(419, 66);
            this.txtElev.Name = "txtElev";
            this.txtElev.Size = new System.Drawing.Size(140, 21);
            this.txtElev.TabIndex = 30;
            this.txtElev.Table = "mw_Pump";
            // 
            // panelPumpCurve
            // 
            this.panelPumpCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)); 
            this.panelPumpCurve.Location = new System.Drawing.Point(419, 95);
            this.panelPumpCurve.Name = "panelPumpCurve";
            this.panelPumpCurve.Size = new System.Drawing.Size(295, 133);
            this.panelPumpCurve.TabIndex = 28;
            // 
            // tabControlPumpProperties
            // 
            this.tabControlPumpProperties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabControlPumpProperties.Appearance.Options.UseBackColor = true;
            this.tabControlPumpProperties.AppearancePage.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.tabControlPumpProperties.AppearancePage.PageClient.BackColor2 = System.Drawing.Color.Transparent;
            this.tabControlPumpProperties.AppearancePage.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.tabControlPumpProperties.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabControlPumpProperties.AppearancePage.PageClient.Options.UseBorderColor = true;
            this.tabControlPumpProperties.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabControlPumpProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlPumpProperties.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlPumpProperties.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.tabControlPumpProperties.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabControlPumpProperties.Location = new System.Drawing.Point(193, 93);
            this.tabControlPumpProperties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            this.tabControlPumpProperties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.tabControlPumpProperties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControlPumpProperties.Name = "tabControlPumpProperties";
            this.tabControlPumpProperties.SelectedTabPage = this.tabPageTable;
            this.tabControlPumpProperties.Size = new System.Drawing.Size(215, 169);
            this.tabControlPumpProperties.TabIndex = 27;
            this.tabControlPumpProperties.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageConstant,
            this.tabPage1Point,
            this.tabPage3Point,
            this.tabPageTable});
            // 
            // tabPageTable
            // 
            this.tabPageTable.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageTable.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageTable.Controls.Add(this.btnTabRelativePlot);
            this.tabPageTable.Controls.Add(this.txtTabRelSpeed);
            this.tabPageTable.Controls.Add(this.lbTabRelSpeed);
            this.tabPageTable.Controls.Add(this.lbCurve);
            this.tabPageTable.Controls.Add(this.idsBrowerCurveID);
            this.tabPageTable.Controls.Add(this.txtCurve);
            this.tabPageTable.Name = "tabPageTable";
            this.tabPageTable.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTable.Size = new System.Drawing.Size(192, 169);
            this.tabPageTable.Text = "Table";
            // 
            // btnTabRelativePlot
            // 
            this.btnTabRelativePlot.BindTableField = null;
            this.btnTabRelativePlot.Location = new System.Drawing.Point(147, 67);
            this.btnTabRelativePlot.Name = "btnTabRelativePlot";
            this.btnTabRelativePlot.Size = new System.Drawing.Size(38, 23);
            this.btnTabRelativePlot.TabIndex = 30;
            this.btnTabRelativePlot.Table = null;
            this.btnTabRelativePlot.Text = "Plot";
            this.btnTabRelativePlot.UseVisualStyleBackColor = true;
            this.btnTabRelativePlot.Click += new System.EventHandler(this.btnTabRelativePlot_Click);
            // 
            // txtTabRelSpeed
            // 
            this.txtTabRelSpeed.BindTableField = "Setting";
            this.txtTabRelSpeed.DependentMuid = null;
            this.txtTabRelSpeed.Location = new System.Drawing.Point(2, 68);
            this.txtTabRelSpeed.Name = "txtTabRelSpeed";
            this.txtTabRelSpeed.Size = new System.Drawing.Size(140, 21);
            this.txtTabRelSpeed.TabIndex = 29;
            this.txtTabRelSpeed.Table = "mw_Pump";
            // 
            // lbTabRelSpeed
            // 
            this.lbTabRelSpeed.AutoSize = true;
            this.lbTabRelSpeed.Location = new System.Drawing.Point(2, 47);
            this.lbTabRelSpeed.Name = "lbTabRelSpeed";
            this.lbTabRelSpeed.Size = new System.Drawing.Size(78, 13);
            this.lbTabRelSpeed.TabIndex = 28;
            this.lbTabRelSpeed.Text = "Relative speed";
            // 
            // lbCurve
            // 
            this.lbCurve.AutoSize = true;
            this.lbCurve.BackColor = System.Drawing.Color.Transparent;
            this.lbCurve.ForeColor = System.Drawing.Color.Black;
            this.lbCurve.Location = new System.Drawing.Point(2, 0);
            this.lbCurve.Name = "lbCurve";
            this.lbCurve.Size = new System.Drawing.Size(36, 13);
            this.lbCurve.TabIndex = 0;
            this.lbCurve.Text = "Curve";
            // 
            // idsBrowerCurveID
            // 
            this.idsBrowerCurveID.BindTableField = null;
            this.idsBrowerCurveID.Location = new System.Drawing.Point(147, 19);
            this.idsBrowerCurveID.Name = "idsBrowerCurveID";
            this.idsBrowerCurveID.Size = new System.Drawing.Size(32, 23);
            this.idsBrowerCurveID.TabIndex = 27;
            this.idsBrowerCurveID.Table = null;
            this.idsBrowerCurveID.Text = "...";
            this.idsBrowerCurveID.UseVisualStyleBackColor = true;
            // 
            // txtCurve
            // 
            this.txtCurve.BindTableField = "QHCurveID";
            this.txtCurve.DependentMuid = null;
            this.txtCurve.Location = new System.Drawing.Point(2, 20);
            this.txtCurve.Name = "txtCurve";
            this.txtCurve.Size = new System.Drawing.Size(140, 21);
            this.txtCurve.TabIndex = 26;
            this.txtCurve.Table = "mw_Pump";
            // 
            // tabPageConstant
            // 
            this.tabPageConstant.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageConstant.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageConstant.Controls.Add(this.txtConstRelSpeed);
            this.tabPageConstant.Controls.Add(this.lbConstRelSpeed);
            this.tabPageConstant.Controls.Add(this.txtConstantPower);
            this.tabPageConstant.Controls.Add(this.lbConstantPower);
            this.tabPageConstant.Name = "tabPageConstant";
            this.tabPageConstant.Size = new System.Drawing.Size(192, 169);
            this.tabPageConstant.Text = "Constant";
            // 
            // txtConstRelSpeed
            // 
            this.txtConstRelSpeed.BindTableField = "Setting";
            this.txtConstRelSpeed.DependentMuid = null;
            this.txtConstRelSpeed.Location = new System.Drawing.Point(3, 68);
            this.txtConstRelSpeed.Name = "txtConstRelSpeed";
            this.txtConstRelSpeed.Size = new System.Drawing.Size(140, 21);
            this.txtConstRelSpeed.TabIndex = 35;
            this.txtConstRelSpeed.Table = "mw_Pump";
            // 
            // lbConstRelSpeed
            // 
            this.lbConstRelSpeed.AutoSize = true;
            this.lbConstRelSpeed.Location = new System.Drawing.Point(3, 47);
            this.lbConstRelSpeed.Name = "lbConstRelSpeed";
            this.lbConstRelSpeed.Size = new System.Drawing.Size(78, 13);
            this.lbConstRelSpeed.TabIndex = 34;
            this.lbConstRelSpeed.Text = "Relative speed";
            // 
            // txtConstantPower
            // 
            this.txtConstantPower.BindTableField = "Par6";
            this.txtConstantPower.DependentMuid = null;
            this.txtConstantPower.Location = new System.Drawing.Point(3, 18);
            this.txtConstantPower.Name = "txtConstantPower";
            this.txtConstantPower.Size = new System.Drawing.Size(140, 21);
            this.txtConstantPower.TabIndex = 15;
            this.txtConstantPower.Table = "mw_Pump";
            // 
            // lbConstantPower
            // 
            this.lbConstantPower.AutoSize = true;
            this.lbConstantPower.Location = new System.Drawing.Point(3, 0);
            this.lbConstantPower.Name = "lbConstantPower";
            this.lbConstantPower.Size = new System.Drawing.Size(84, 13);
            this.lbConstantPower.TabIndex = 14;
            this.lbConstantPower.Text = "Constant power";
            this.lbConstantPower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage1Point
            // 
            this.tabPage1Point.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPage1Point.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPage1Point.Appearance.PageClient.Options.UseForeColor = true;
            this.tabPage1Point.Controls.Add(this.btn1PRelativePlot);
            this.tabPage1Point.Controls.Add(this.txt1PRelativeSpeed);
            this.tabPage1Point.Controls.Add(this.lb1PRelativeSpeed);
            this.tabPage1Point.Controls.Add(this.txt1PointFlow);
            this.tabPage1Point.Controls.Add(this.lb1PointFlow);
            this.tabPage1Point.Controls.Add(this.txt1PointHead);
            this.tabPage1Point.Controls.Add(this.lb1PointHead);
            this.tabPage1Point.Name = "tabPage1Point";
            this.tabPage1Point.Size = new System.Drawing.Size(192, 169);
            this.tabPage1Point.Text = "1 Point";
            // 
            // btn1PRelativePlot
            // 
            this.btn1PRelativePlot.BindTableField = null;
            this.btn1PRelativePlot.Location = new System.Drawing.Point(147, 71);
            this.btn1PRelativePlot.Name = "btn1PRelativePlot";
            this.btn1PRelativePlot.Size = new System.Drawing.Size(36, 23);
            this.btn1PRelativePlot.TabIndex = 33;
            this.btn1PRelativePlot.Table = null;
            this.btn1PRelativePlot.Text = "Plot";
            this.btn1PRelativePlot.UseVisualStyleBackColor = true;
            this.btn1PRelativePlot.Click += new System.EventHandler(this.btn1PRelativePlot_Click);
            // 
            // txt1PRelativeSpeed
            // 
            this.txt1PRelativeSpeed.BindTableField = "Setting";
            this.txt1PRelativeSpeed.DependentMuid = null;
            this.txt1PRelativeSpeed.Location = new System.Drawing.Point(2, 73);
            this.txt1PRelativeSpeed.Name = "txt1PRelativeSpeed";
            this.txt1PRelativeSpeed.Size = new System.Drawing.Size(140, 21);
            this.txt1PRelativeSpeed.TabIndex = 32;
            this.txt1PRelativeSpeed.Table = "mw_Pump";
            // 
            // lb1PRelativeSpeed
            // 
            this.lb1PRelativeSpeed.AutoSize = true;
            this.lb1PRelativeSpeed.Location = new System.Drawing.Point(2, 52);
            this.lb1PRelativeSpeed.Name = "lb1PRelativeSpeed";
            this.lb1PRelativeSpeed.Size = new System.Drawing.Size(78, 13);
            this.lb1PRelativeSpeed.TabIndex = 31;
            this.lb1PRelativeSpeed.Text = "Relative speed";
            // 
            // txt1PointFlow
            // 
            this.txt1PointFlow.BindTableField = "Par3";
            this.txt1PointFlow.DependentMuid = null;
            this.txt1PointFlow.Location = new System.Drawing.Point(88, 20);
            this.txt1PointFlow.Name = "txt1PointFlow";
            this.txt1PointFlow.Size = new System.Drawing.Size(58, 21);
            this.txt1PointFlow.TabIndex = 25;
            this.txt1PointFlow.Table = "mw_Pump";
            // 
            // lb1PointFlow
            // 
            this.lb1PointFlow.AutoSize = true;
            this.lb1PointFlow.BackColor = System.Drawing.Color.Transparent;
            this.lb1PointFlow.Location = new System.Drawing.Point(88, 0);
            this.lb1PointFlow.Name = "lb1PointFlow";
            this.lb1PointFlow.Size = new System.Drawing.Size(29, 13);
            this.lb1PointFlow.TabIndex = 24;
            this.lb1PointFlow.Text = "Flow";
            // 
            // txt1PointHead
            // 
            this.txt1PointHead.BindTableField = "Par2";
            this.txt1PointHead.DependentMuid = null;
            this.txt1PointHead.Location = new System.Drawing.Point(2, 20);
            this.txt1PointHead.Name = "txt1PointHead";
            this.txt1PointHead.Size = new System.Drawing.Size(58, 21);
            this.txt1PointHead.TabIndex = 23;
            this.txt1PointHead.Table = "mw_Pump";
            // 
            // lb1PointHead
            // 
            this.lb1PointHead.AutoSize = true;
            this.lb1PointHead.BackColor = System.Drawing.Color.Transparent;
            this.lb1PointHead.Location = new System.Drawing.Point(2, 0);
            this.lb1PointHead.Name = "lb1PointHead";
            this.lb1PointHead.Size = new System.Drawing.Size(32, 13);
            this.lb1PointHead.TabIndex = 0;
            this.lb1PointHead.Text = "Head";
            // 
            // tabPage3Point
            // 
            this.tabPage3Point.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPage3Point.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPage3Point.Appearance.PageClient.Options.UseForeColor = true;
            this.tabPage3Point.Controls.Add(this.btn3PRelativePlot);
            this.tabPage3Point.Controls.Add(this.txt3PRealtiveSpeed);
            this.tabPage3Point.Controls.Add(this.lb3PRealtiveSpeed);
            this.tabPage3Point.Controls.Add(this.txtEndFlow);
            this.tabPage3Point.Controls.Add(this.lbEndFlow);
            this.tabPage3Point.Controls.Add(this.txtEndHead);
            this.tabPage3Point.Controls.Add(this.lbEndHead);
            this.tabPage3Point.Controls.Add(this.txtDesignFlow);
            this.tabPage3Point.Controls.Add(this.lbDesignFlow);
            this.tabPage3Point.Controls.Add(this.txtDesignHead);
            this.tabPage3Point.Controls.Add(this.txtShutHead);
            this.tabPage3Point.Controls.Add(this.lbShutHead);
            this.tabPage3Point.Controls.Add(this.lbDesignHead);
            this.tabPage3Point.Name = "tabPage3Point";
            this.tabPage3Point.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3Point.Size = new System.Drawing.Size(192, 169);
            this.tabPage3Point.Text = "3 Point";
            // 
            // btn3PRelativePlot
            // 
            this.btn3PRelativePlot.BindTableField = null;
            this.btn3PRelativePlot.Location = new System.Drawing.Point(144, 142);
            this.btn3PRelativePlot.Name = "btn3PRelativePlot";
            this.btn3PRelativePlot.Size = new System.Drawing.Size(36, 23);
            this.btn3PRelativePlot.TabIndex = 34;
            this.btn3PRelativePlot.Table = null;
            this.btn3PRelativePlot.Text = "Plot";
            this.btn3PRelativePlot.UseVisualStyleBackColor = true;
            this.btn3PRelativePlot.Click += new System.EventHandler(this.btn3PRelativePlot_Click);
            // 
            // txt3PRealtiveSpeed
            // 
            this.txt3PRealtiveSpeed.BindTableField = "Setting";
            this.txt3PRealtiveSpeed.DependentMuid = null;
            this.txt3PRealtiveSpeed.Location = new System.Drawing.Point(2, 143);
            this.txt3PRealtiveSpeed.Name = "txt3PRealtiveSpeed";
            this.txt3PRealtiveSpeed.Size = new System.Drawing.Size(140, 21);
            this.txt3PRealtiveSpeed.TabIndex = 33;
            this.txt3PRealtiveSpeed.Table = "mw_Pump";
            // 
            // lb3PRealtiveSpeed
            // 
            this.lb3PRealtiveSpeed.AutoSize = true;
            this.lb3PRealtiveSpeed.Location = new System.Drawing.Point(3, 125);
            this.lb3PRealtiveSpeed.Name = "lb3PRealtiveSpeed";
            this.lb3PRealtiveSpeed.Size = new System.Drawing.Size(78, 13);
            this.lb3PRealtiveSpeed.TabIndex = 32;
            this.lb3PRealtiveSpeed.Text = "Relative speed";
            // 
            // txtEndFlow
            // 
            this.txtEndFlow.BindTableField = "Par5";
            this.txtEndFlow.DependentMuid = null;
            this.txtEndFlow.Location = new System.Drawing.Point(87, 100);
            this.txtEndFlow.Name = "txtEndFlow";
            this.txtEndFlow.Size = new System.Drawing.Size(58, 21);
            this.txtEndFlow.TabIndex = 31;
            this.txtEndFlow.Table = "mw_Pump";
            // 
            // lbEndFlow
            // 
            this.lbEndFlow.AutoSize = true;
            this.lbEndFlow.Location = new System.Drawing.Point(87, 82);
            this.lbEndFlow.Name = "lbEndFlow";
            this.lbEndFlow.Size = new System.Drawing.Size(76, 13);
            this.lbEndFlow.TabIndex = 30;
            this.lbEndFlow.Text = "Hight end flow";
            // 
            // txtEndHead
            // 
            this.txtEndHead.BindTableField = "Par4";
            this.txtEndHead.DependentMuid = null;
            this.txtEndHead.Location = new System.Drawing.Point(2, 100);
            this.txtEndHead.Name = "txtEndHead";
            this.txtEndHead.Size = new System.Drawing.Size(58, 21);
            this.txtEndHead.TabIndex = 29;
            this.txtEndHead.Table = "mw_Pump";
            // 
            // lbEndHead
            // 
            this.lbEndHead.AutoSize = true;
            this.lbEndHead.Location = new System.Drawing.Point(3, 82);
            this.lbEndHead.Name = "lbEndHead";
            this.lbEndHead.Size = new System.Drawing.Size(80, 13);
            this.lbEndHead.TabIndex = 28;
            this.lbEndHead.Text = "Hight end head";
            // 
            // txtDesignFlow
            // 
            this.txtDesignFlow.BindTableField = "Par3";
            this.txtDesignFlow.DependentMuid = null;
            this.txtDesignFlow.Location = new System.Drawing.Point(87, 56);
            this.txtDesignFlow.Name = "txtDesignFlow";
            this.txtDesignFlow.Size = new System.Drawing.Size(58, 21);
            this.txtDesignFlow.TabIndex = 27;
            this.txtDesignFlow.Table = "mw_Pump";
            // 
            // lbDesignFlow
            // 
            this.lbDesignFlow.AutoSize = true;
            this.lbDesignFlow.Location = new System.Drawing.Point(87, 40);
            this.lbDesignFlow.Name = "lbDesignFlow";
            this.lbDesignFlow.Size = new System.Drawing.Size(64, 13);
            this.lbDesignFlow.TabIndex = 26;
            this.lbDesignFlow.Text = "Design Flow";
            // 
            // txtDesignHead
            // 
            this.txtDesignHead.BindTableField = "Par2";
            this.txtDesignHead.DependentMuid = null;
            this.txtDesignHead.Location = new System.Drawing.Point(2, 56);
            this.txtDesignHead.Name = "txtDesignHead";
            this.txtDesignHead.Size = new System.Drawing.Size(58, 21);
            this.txtDesignHead.TabIndex = 25;
            this.txtDesignHead.Table = "mw_Pump";
            // 
            // txtShutHead
            // 
            this.txtShutHead.BindTableField = "Par1";
            this.txtShutHead.DependentMuid = null;
            this.txtShutHead.Location = new System.Drawing.Point(2, 15);
            this.txtShutHead.Name = "txtShutHead";
            this.txtShutHead.Size = new System.Drawing.Size(58, 21);
            this.txtShutHead.TabIndex = 24;
            this.txtShutHead.Table = "mw_Pump";
            // 
            // lbShutHead
            // 
            this.lbShutHead.AutoSize = true;
            this.lbShutHead.Location = new System.Drawing.Point(3, -2);
            this.lbShutHead.Name = "lbShutHead";
            this.lbShutHead.Size = new System.Drawing.Size(71, 13);
            this.lbShutHead.TabIndex = 0;
            this.lbShutHead.Text = "Shutoff Head";
            // 
            // lbDesignHead
            // 
            this.lbDesignHead.AutoSize = true;
            this.lbDesignHead.Location = new System.Drawing.Point(3, 40);
            this.lbDesignHead.Name = "lbDesignHead";
            this.lbDesignHead.Size = new System.Drawing.Size(67, 13);
            this.lbDesignHead.TabIndex = 0;
            this.lbDesignHead.Text = "Design Head";
            // 
            // btnLibIDsBrowser
            // 
            this.btnLibIDsBrowser.BindTableField = null;
            this.btnLibIDsBrowser.Location = new System.Drawing.Point(341, 24);
            this.btnLibIDsBrowser.Name = "btnLibIDsBrowser";
            this.btnLibIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnLibIDsBrowser.TabIndex = 20;
            this.btnLibIDsBrowser.Table = null;
            this.btnLibIDsBrowser.Text = "...";
            this.btnLibIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // ckActive
            // 
            this.ckActive.AutoSize = true;
            this.ckActive.BindTableField = "Enabled";
            this.ckActive.CheckValue = "1";
            this.ckActive.CtrlBindToCheck = false;
            this.ckActive.DependentMuid = null;
            this.ckActive.Location = new System.Drawing.Point(479, 27);
            this.ckActive.Name = "ckActive";
            this.ckActive.Size = new System.Drawing.Size(67, 17);
            this.ckActive.TabIndex = 18;
            this.ckActive.Table = "mw_Pump";
            this.ckActive.Text = "Is active";
            this.ckActive.UnCheckValue = "0";
            this.ckActive.UseVisualStyleBackColor = true;
            this.ckActive.ValueCtrl = null;
            // 
            // ckClose
            // 
            this.ckClose.AutoSize = true;
            this.ckClose.BindTableField = "StatusNo";
            this.ckClose.CheckValue = "1";
            this.ckClose.CtrlBindToCheck = false;
            this.ckClose.DependentMuid = null;
            this.ckClose.Location = new System.Drawing.Point(419, 27);
            this.ckClose.Name = "ckClose";
            this.ckClose.Size = new System.Drawing.Size(58, 17);
            this.ckClose.TabIndex = 5;
            this.ckClose.Table = "mw_Pump";
            this.ckClose.Text = "Closed";
            this.ckClose.UnCheckValue = "0";
            this.ckClose.UseVisualStyleBackColor = true;
            this.ckClose.ValueCtrl = null;
            // 
            // cmbType
            // 
            this.cmbType.BindTableField = "TypeNo";
            this.cmbType.DependentMuid = null;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(194, 66);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(144, 21);
            this.cmbType.TabIndex = 4;
            this.cmbType.Table = "mw_Pump";
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(194, 50);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(58, 13);
            this.lbType.TabIndex = 3;
            this.lbType.Text = "Pump type";
            // 
            // cmbLibrary
            // 
            this.cmbLibrary.BindTableField = null;
            this.cmbLibrary.DependentMuid = null;
            this.cmbLibrary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLibrary.FormattingEnabled = true;
            this.cmbLibrary.Location = new System.Drawing.Point(194, 25);
            this.cmbLibrary.Name = "cmbLibrary";
            this.cmbLibrary.Size = new System.Drawing.Size(144, 21);
            this.cmbLibrary.TabIndex = 2;
            this.cmbLibrary.Table = null;
            // 
            // lbLibrary
            // 
            this.lbLibrary.AutoSize = true;
            this.lbLibrary.Location = new System.Drawing.Point(194, 7);
            this.lbLibrary.Name = "lbLibrary";
            this.lbLibrary.Size = new System.Drawing.Size(40, 13);
            this.lbLibrary.TabIndex = 1;
            this.lbLibrary.Text = "Library";
            // 
            // networkElementSchema
            // 
            this.networkElementSchema.Location = new System.Drawing.Point(12, 16);
            this.networkElementSchema.Name = "networkElementSchema";
            this.networkElementSchema.Size = new System.Drawing.Size(171, 203);
            this.networkElementSchema.TabIndex = 0;
            // 
            // tabPageRegulation
            // 
            this.tabPageRegulation.Name = "tabPageRegulation";
            this.tabPageRegulation.Size = new System.Drawing.Size(694, 231);
            this.tabPageRegulation.Text = "Regulation";
            // 
            // tabPageEnergy
            // 
            this.tabPageEnergy.Controls.Add(this.panelECurve);
            this.tabPageEnergy.Controls.Add(this.btnEPlot);
            this.tabPageEnergy.Controls.Add(this.btnEffIDsBrowser);
            this.tabPageEnergy.Controls.Add(this.btnEpIDsBrowser);
            this.tabPageEnergy.Controls.Add(this.btnComIDsBrowser);
            this.tabPageEnergy.Controls.Add(this.txtEffCurve);
            this.tabPageEnergy.Controls.Add(this.txtEPricePattern);
            this.tabPageEnergy.Controls.Add(this.txtEPrice);
            this.tabPageEnergy.Controls.Add(this.cmbEComponent);
            this.tabPageEnergy.Controls.Add(this.LbEffCurve);
            this.tabPageEnergy.Controls.Add(this.lbEPricePattern);
            this.tabPageEnergy.Controls.Add(this.lbEPrice);
            this.tabPageEnergy.Controls.Add(this.lbEComponent);
            this.tabPageEnergy.Name = "tabPageEnergy";
            this.tabPageEnergy.Size = new System.Drawing.Size(694, 231);
            this.tabPageEnergy.Text = "Energy";
            // 
            // panelECurve
            // 
            this.panelECurve.Location = new System.Drawing.Point(327, 21);
            this.panelECurve.Name = "panelECurve";
            this.panelECurve.Size = new System.Drawing.Size(259, 218);
            this.panelECurve.TabIndex = 12;
            // 
            // btnEPlot
            // 
            this.btnEPlot.BindTableField = null;
            this.btnEPlot.Location = new System.Drawing.Point(237, 188);
            this.btnEPlot.Name = "btnEPlot";
            this.btnEPlot.Size = new System.Drawing.Size(38, 23);
            this.btnEPlot.TabIndex = 11;
            this.btnEPlot.Table = null;
            this.btnEPlot.Text = "Plot";
            this.btnEPlot.UseVisualStyleBackColor = true;
            this.btnEPlot.Click += new System.EventHandler(this.btnEPlot_Click);
            // 
            // btnEffIDsBrowser
            // 
            this.btnEffIDsBrowser.BindTableField = null;
            this.btnEffIDsBrowser.Location = new System.Drawing.Point(199, 188);
            this.btnEffIDsBrowser.Name = "btnEffIDsBrowser";
            this.btnEffIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnEffIDsBrowser.TabIndex = 10;
            this.btnEffIDsBrowser.Table = null;
            this.btnEffIDsBrowser.Text = "...";
            this.btnEffIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // btnEpIDsBrowser
            // 
            this.btnEpIDsBrowser.BindTableField = null;
            this.btnEpIDsBrowser.Location = new System.Drawing.Point(199, 134);
            this.btnEpIDsBrowser.Name = "btnEpIDsBrowser";
            this.btnEpIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnEpIDsBrowser.TabIndex = 9;
            this.btnEpIDsBrowser.Table = null;
            this.btnEpIDsBrowser.Text = "...";
            this.btnEpIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // btnComIDsBrowser
            // 
            this.btnComIDsBrowser.BindTableField = null;
            this.btnComIDsBrowser.Location = new System.Drawing.Point(199, 31);
            this.btnComIDsBrowser.Name = "btnComIDsBrowser";
            this.btnComIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnComIDsBrowser.TabIndex = 8;
            this.btnComIDsBrowser.Table = null;
            this.btnComIDsBrowser.Text = "...";
            this.btnComIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // txtEffCurve
            // 
            this.txtEffCurve.BindTableField = "EfCurveID";
            this.txtEffCurve.DependentMuid = null;
            this.txtEffCurve.Location = new System.Drawing.Point(69, 190);
            this.txtEffCurve.Name = "txtEffCurve";
            this.txtEffCurve.Size = new System.Drawing.Size(121, 21);
            this.txtEffCurve.TabIndex = 7;
            this.txtEffCurve.Table = "mw_Pump";
            // 
            // txtEPricePattern
            // 
            this.txtEPricePattern.BindTableField = "EPatternID";
            this.txtEPricePattern.DependentMuid = null;
            this.txtEPricePattern.Location = new System.Drawing.Point(69, 138);
            this.txtEPricePattern.Name = "txtEPricePattern";
            this.txtEPricePattern.Size = new System.Drawing.Size(121, 21);
            this.txtEPricePattern.TabIndex = 6;
            this.txtEPricePattern.Table = "mw_Pump";
            // 
            // txtEPrice
            // 
            this.txtEPrice.BindTableField = "EPrice";
            this.txtEPrice.DependentMuid = null;
            this.txtEPrice.Location = new System.Drawing.Point(69, 86);
            this.txtEPrice.Name = "txtEPrice";
            this.txtEPrice.Size = new System.Drawing.Size(121, 21);
            this.txtEPrice.TabIndex = 5;
            this.txtEPrice.Table = "mw_Pump";
            // 
            // cmbEComponent
            // 
            this.cmbEComponent.BindTableField = null;
            this.cmbEComponent.DependentMuid = null;
            this.cmbEComponent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEComponent.FormattingEnabled = true;
            this.cmbEComponent.Location = new System.Drawing.Point(69, 34);
            this.cmbEComponent.Name = "cmbEComponent";
            this.cmbEComponent.Size = new System.Drawing.Size(121, 21);
            this.cmbEComponent.TabIndex = 4;
            this.cmbEComponent.Table = null;
            // 
            // LbEffCurve
            // 
            this.LbEffCurve.AutoSize = true;
            this.LbEffCurve.Location = new System.Drawing.Point(69, 168);
            this.LbEffCurve.Name = "LbEffCurve";
            this.LbEffCurve.Size = new System.Drawing.Size(88, 13);
            this.LbEffCurve.TabIndex = 3;
            this.LbEffCurve.Text = "Efficiency Curve ";
            // 
            // lbEPricePattern
            // 
            this.lbEPricePattern.AutoSize = true;
            this.lbEPricePattern.Location = new System.Drawing.Point(69, 116);
            this.lbEPricePattern.Name = "lbEPricePattern";
            this.lbEPricePattern.Size = new System.Drawing.Size(106, 13);
            this.lbEPricePattern.TabIndex = 2;
            this.lbEPricePattern.Text = "Energy Price Pattern";
            // 
            // lbEPrice
            // 
            this.lbEPrice.AutoSize = true;
            this.lbEPrice.Location = new System.Drawing.Point(69, 64);
            this.lbEPrice.Name = "lbEPrice";
            this.lbEPrice.Size = new System.Drawing.Size(67, 13);
            this.lbEPrice.TabIndex = 1;
            this.lbEPrice.Text = "Energy Price";
            // 
            // lbEComponent
            // 
            this.lbEComponent.AutoSize = true;
            this.lbEComponent.Location = new System.Drawing.Point(69, 12);
            this.lbEComponent.Name = "lbEComponent";
            this.lbEComponent.Size = new System.Drawing.Size(62, 13);
            this.lbEComponent.TabIndex = 0;
            this.lbEComponent.Text = "Component";
            // 
            // lbDsPipeID
            // 
            this.lbDsPipeID.AutoSize = true;
            this.lbDsPipeID.Location = new System.Drawing.Point(17, 59);
            this.lbDsPipeID.Name = "lbDsPipeID";
            this.lbDsPipeID.Size = new System.Drawing.Size(104, 13);
            this.lbDsPipeID.TabIndex = 20;
            this.lbDsPipeID.Text = "Downstream pipe ID";
            // 
            // txtToPipeID
            // 
            this.txtToPipeID.BindTableField = "_ToPipeID";
            this.txtToPipeID.DependentMuid = null;
            this.txtToPipeID.Location = new System.Drawing.Point(20, 77);
            this.txtToPipeID.Name = "txtToPipeID";
            this.txtToPipeID.Size = new System.Drawing.Size(129, 21);
            this.txtToPipeID.TabIndex = 19;
            this.txtToPipeID.Table = "mw_Pump";
            // 
            // tabPageSpeed
            // 
            this.tabPageSpeed.Controls.Add(this.lbMaxSpeed);
            this.tabPageSpeed.Controls.Add(this.txtMaxSpeed);
            this.tabPageSpeed.Controls.Add(this.lbMinSpeed);
            this.tabPageSpeed.Controls.Add(this.txtMiniSpeed);
            this.tabPageSpeed.Controls.Add(this.txtHGL);
            this.tabPageSpeed.Controls.Add(this.lbCPressure);
            this.tabPageSpeed.Controls.Add(this.txtCPressure);
            this.tabPageSpeed.Controls.Add(this.lbControlNode);
            this.tabPageSpeed.Controls.Add(this.bntCNodePicker);
            this.tabPageSpeed.Controls.Add(this.btnCNodeBrower);
            this.tabPageSpeed.Controls.Add(this.txtControlNode);
            this.tabPageSpeed.Controls.Add(this.cmbControlType);
            this.tabPageSpeed.Controls.Add(this.lbControlType);
            this.tabPageSpeed.Name = "tabPageSpeed";
            this.tabPageSpeed.Size = new System.Drawing.Size(694, 231);
            this.tabPageSpeed.Text = "Variable speed";
            // 
            // lbMaxSpeed
            // 
            this.lbMaxSpeed.AutoSize = true;
            this.lbMaxSpeed.Location = new System.Drawing.Point(264, 133);
            this.lbMaxSpeed.Name = "lbMaxSpeed";
            this.lbMaxSpeed.Size = new System.Drawing.Size(83, 13);
            this.lbMaxSpeed.TabIndex = 30;
            this.lbMaxSpeed.Text = "Maximum speed";
            // 
            // txtMaxSpeed
            // 
            this.txtMaxSpeed.BindTableField = "VSD_MaxSpeed";
            this.txtMaxSpeed.DependentMuid = null;
            this.txtMaxSpeed.Location = new System.Drawing.Point(264, 156);
            this.txtMaxSpeed.Name = "txtMaxSpeed";
            this.txtMaxSpeed.Size = new System.Drawing.Size(132, 21);
            this.txtMaxSpeed.TabIndex = 29;
            this.txtMaxSpeed.Table = "mw_Pump";
            this.txtMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbMinSpeed
            // 
            this.lbMinSpeed.AutoSize = true;
            this.lbMinSpeed.Location = new System.Drawing.Point(264, 79);
            this.lbMinSpeed.Name = "lbMinSpeed";
            this.lbMinSpeed.Size = new System.Drawing.Size(79, 13);
            this.lbMinSpeed.TabIndex = 28;
            this.lbMinSpeed.Text = "Minimum speed";
            // 
            // txtMiniSpeed
            // 
            this.txtMiniSpeed.BindTableField = "VSD_MinSpeed";
            this.txtMiniSpeed.DependentMuid = null;
            this.txtMiniSpeed.Location = new System.Drawing.Point(264, 102);
            this.txtMiniSpeed.Name = "txtMiniSpeed";
            this.txtMiniSpeed.Size = new System.Drawing.Size(132, 21);
            this.txtMiniSpeed.TabIndex = 27;
            this.txtMiniSpeed.Table = "mw_Pump";
            this.txtMiniSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHGL
            // 
            this.txtHGL.BindTableField = "VSD_HGLPressure";
            this.txtHGL.DependentMuid = null;
            this.txtHGL.Enabled = false;
            this.txtHGL.Location = new System.Drawing.Point(119, 156);
            this.txtHGL.Name = "txtHGL";
            this.txtHGL.ReadOnly = true;
            this.txtHGL.Size = new System.Drawing.Size(52, 21);
            this.txtHGL.TabIndex = 26;
            this.txtHGL.Table = "mw_Pump";
            this.txtHGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbCPressure
            // 
            this.lbCPressure.AutoSize = true;
            this.lbCPressure.Location = new System.Drawing.Point(39, 133);
            this.lbCPressure.Name = "lbCPressure";
            this.lbCPressure.Size = new System.Drawing.Size(87, 13);
            this.lbCPressure.TabIndex = 25;
            this.lbCPressure.Text = "Control pressure";
            // 
            // txtCPressure
            // 
            this.txtCPressure.BindTableField = "VSD_Pressure";
            this.txtCPressure.DependentMuid = null;
            this.txtCPressure.Location = new System.Drawing.Point(39, 156);
            this.txtCPressure.Name = "txtCPressure";
            this.txtCPressure.Size = new System.Drawing.Size(52, 21);
            this.txtCPressure.TabIndex = 24;
            this.txtCPressure.Table = "mw_Pump";
            this.txtCPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbControlNode
            // 
            this.lbControlNode.AutoSize = true;
            this.lbControlNode.Location = new System.Drawing.Point(39, 79);
            this.lbControlNode.Name = "lbControlNode";
            this.lbControlNode.Size = new System.Drawing.Size(69, 13);
            this.lbControlNode.TabIndex = 23;
            this.lbControlNode.Text = "Control node";
            // 
            // bntCNodePicker
            // 
            this.bntCNodePicker.BindTableField = null;
            this.bntCNodePicker.Image = LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.bntCNodePicker.Location = new System.Drawing.Point(211, 101);
            this.bntCNodePicker.Name = "bntCNodePicker";
            this.bntCNodePicker.Size = new System.Drawing.Size(33, 23);
            this.bntCNodePicker.TabIndex = 21;
            this.bntCNodePicker.Table = "mw_Junction";
            this.bntCNodePicker.UseVisualStyleBackColor = true;
            // 
            // btnCNodeBrower
            // 
            this.btnCNodeBrower.BindTableField = null;
            this.btnCNodeBrower.Location = new System.Drawing.Point(176, 101);
            this.btnCNodeBrower.Name = "btnCNodeBrower";
            this.btnCNodeBrower.Size = new System.Drawing.Size(32, 23);
            this.btnCNodeBrower.TabIndex = 22;
            this.btnCNodeBrower.Table = "mw_Junction";
            this.btnCNodeBrower.Text = "...";
            this.btnCNodeBrower.UseVisualStyleBackColor = true;
            // 
            // txtControlNode
            // 
            this.txtControlNode.BindTableField = "VSD_Node";
            this.txtControlNode.DependentMuid = null;
            this.txtControlNode.Location = new System.Drawing.Point(39, 102);
            this.txtControlNode.Name = "txtControlNode";
            this.txtControlNode.Size = new System.Drawing.Size(132, 21);
            this.txtControlNode.TabIndex = 20;
            this.txtControlNode.Table = "mw_Pump";
            this.txtControlNode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbControlType
            // 
            this.cmbControlType.BindTableField = "VSD_TypeNo";
            this.cmbControlType.DependentMuid = null;
            this.cmbControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControlType.FormattingEnabled = true;
            this.cmbControlType.Location = new System.Drawing.Point(39, 48);
            this.cmbControlType.Name = "cmbControlType";
            this.cmbControlType.Size = new System.Drawing.Size(132, 21);
            this.cmbControlType.TabIndex = 6;
            this.cmbControlType.Table = "mw_Pump";
            this.cmbControlType.SelectedIndexChanged += new System.EventHandler(this.cmbControlType_SelectedIndexChanged);
            // 
            // lbControlType
            // 
            this.lbControlType.AutoSize = true;
            this.lbControlType.Location = new System.Drawing.Point(39, 25);
            this.lbControlType.Name = "lbControlType";
            this.lbControlType.Size = new System.Drawing.Size(67, 13);
            this.lbControlType.TabIndex = 5;
            this.lbControlType.Text = "Control type";
            // 
            // btnBrowerToPipeID
            // 
            this.btnBrowerToPipeID.BindTableField = null;
            this.btnBrowerToPipeID.Location = new System.Drawing.Point(155, 76);
            this.btnBrowerToPipeID.Name = "btnBrowerToPipeID";
            this.btnBrowerToPipeID.Size = new System.Drawing.Size(32, 23);
            this.btnBrowerToPipeID.TabIndex = 30;
            this.btnBrowerToPipeID.Table = null;
            this.btnBrowerToPipeID.Text = "...";
            this.btnBrowerToPipeID.UseVisualStyleBackColor = true;
            // 
            // btnPickToPipeID
            // 
            this.btnPickToPipeID.BindTableField = null;
            this.btnPickToPipeID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickToPipeID.Image = LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.btnPickToPipeID.Location = new System.Drawing.Point(193, 76);
            this.btnPickToPipeID.Name = "btnPickToPipeID";
            this.btnPickToPipeID.Size = new System.Drawing.Size(32, 23);
            this.btnPickToPipeID.TabIndex = 31;
            this.btnPickToPipeID.Table = null;
            this.btnPickToPipeID.UseVisualStyleBackColor = true;
            // 
            // PumpMasterEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PumpMasterEditorView";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.tabPageDescription.ResumeLayout(false);
            this.tabPageDescription.PerformLayout();
            this.splitContainerTopBottom.Panel1.ResumeLayout(false);
            this.splitContainerTopBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).EndInit();
            this.splitContainerTopBottom.ResumeLayout(false);
            this.groupBoxID.ResumeLayout(false);
            this.groupBoxID.PerformLayout();
            this.splitContainerInput.Panel1.ResumeLayout(false);
            this.splitContainerInput.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput)).EndInit();
            this.splitContainerInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.tabPagePumpProperties.ResumeLayout(false);
            this.tabPagePumpProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPumpProperties)).EndInit();
            this.tabControlPumpProperties.ResumeLayout(false);
            this.tabPageTable.ResumeLayout(false);
            this.tabPageTable.PerformLayout();
            this.tabPageConstant.ResumeLayout(false);
            this.tabPageConstant.PerformLayout();
            this.tabPage1Point.ResumeLayout(false);
            this.tabPage1Point.PerformLayout();
            this.tabPage3Point.ResumeLayout(false);
            this.tabPage3Point.PerformLayout();
            this.tabPageEnergy.ResumeLayout(false);
            this.tabPageEnergy.PerformLayout();
            this.tabPageSpeed.ResumeLayout(false);
            this.tabPageSpeed.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox txtPosY;
        private System.Windows.Forms.Label lbPosX;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox txtPosX;
        private System.Windows.Forms.Label lbPosY;
        private DevExpress.XtraTab.XtraTabPage tabPagePumpProperties;
        /// <summary>
        /// Left empty by the designer; RelocateSecondView fills it at run time.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPageRegulation;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnLibIDsBrowser;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorCheckBox ckActive;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorCheckBox ckClose;
        /// <summary>
        /// Bound to TypeNo, and its selected index chooses the inner page shown for the pump curve
        /// input.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbType;
        private System.Windows.Forms.Label lbType;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbLibrary;
        private System.Windows.Forms.Label lbLibrary;
        /// <summary>
        /// Cleared on a null grid row and refreshed on any other row by UpdateSchema.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.NetworkElementSchema networkElementSchema;
        private DevExpress.XtraTab.XtraTabPage tabPageEnergy;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton btnEPlot;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnEffIDsBrowser;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnEpIDsBrowser;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnComIDsBrowser;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtEffCurve;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtEPricePattern;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtEPrice;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbEComponent;
        private System.Windows.Forms.Label LbEffCurve;
        private System.Windows.Forms.Label lbEPricePattern;
        private System.Windows.Forms.Label lbEPrice;
        private System.Windows.Forms.Label lbEComponent;
        private DevExpress.XtraTab.XtraTabControl tabControlPumpProperties;
        private DevExpress.XtraTab.XtraTabPage tabPageTable;
        private System.Windows.Forms.Label lbCurve;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser idsBrowerCurveID;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtCurve;
        private DevExpress.XtraTab.XtraTabPage tabPageConstant;
        private DevExpress.XtraTab.XtraTabPage tabPage1Point;
        /// <summary>
        /// Bound to Par3, the same field as txtDesignFlow on the 3 Point page, so both boxes show
        /// the same value.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txt1PointFlow;
        private System.Windows.Forms.Label lb1PointFlow;
        /// <summary>
        /// Bound to Par2, the same field as txtDesignHead, so the 1 Point head and the design head
        /// share one value.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txt1PointHead;
        private System.Windows.Forms.Label lb1PointHead;
        private DevExpress.XtraTab.XtraTabPage tabPage3Point;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDesignHead;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtShutHead;
        private System.Windows.Forms.Label lbShutHead;
        private System.Windows.Forms.Label lbDesignHead;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtConstantPower;
        private System.Windows.Forms.Label lbConstantPower;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtEndFlow;
        private System.Windows.Forms.Label lbEndFlow;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtEndHead;
        private System.Windows.Forms.Label lbEndHead;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDesignFlow;
        private System.Windows.Forms.Label lbDesignFlow;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton btnTabRelativePlot;
        /// <summary>
        /// The relative speed boxes on all four inner pages bind to Setting, so an edit on one page
        /// appears on the others.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtTabRelSpeed;
        private System.Windows.Forms.Label lbTabRelSpeed;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton btn1PRelativePlot;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txt1PRelativeSpeed;
        private System.Windows.Forms.Label lb1PRelativeSpeed;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton btn3PRelativePlot;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txt3PRealtiveSpeed;
        private System.Windows.Forms.Label lb3PRealtiveSpeed;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtConstRelSpeed;
        private System.Windows.Forms.Label lbConstRelSpeed;
        private System.Windows.Forms.Panel panelPumpCurve;
        /// <summary>
        /// Created and styled in the constructor, not in InitializeComponent.
        /// </summary>
        private LANNOLOR.Chart.TimeSeries.ChartTimeSeries pumpChartControl;
        private System.Windows.Forms.Panel panelECurve;
        /// <summary>
        /// Created in the constructor and filled by btnEPlot_Click.
        /// </summary>
        private LANNOLOR.Chart.TimeSeries.ChartTimeSeries eChartControl;
        private System.Windows.Forms.Label lbDsPipeID;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtToPipeID;
        private DevExpress.XtraTab.XtraTabPage tabPageSpeed;
        /// <summary>
        /// Bound to VSD_TypeNo; its index sets which speed-control inputs are editable.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbControlType;
        private System.Windows.Forms.Label lbControlType;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker bntCNodePicker;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnCNodeBrower;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtControlNode;
        private System.Windows.Forms.Label lbMaxSpeed;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtMaxSpeed;
        private System.Windows.Forms.Label lbMinSpeed;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtMiniSpeed;
        /// <summary>
        /// Disabled and read-only in the designer, and never changed by the control-type handler.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtHGL;
        private System.Windows.Forms.Label lbCPressure;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtCPressure;
        private System.Windows.Forms.Label lbControlNode;
        /// <summary>
        /// Protected, unlike the other controls, so derived views can reach the downstream-pipe
        /// browse and pick buttons.
        /// </summary>
        protected LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnBrowerToPipeID;
        protected LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker btnPickToPipeID;
        private System.Windows.Forms.Label lbElev;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtElev;
    }

}
