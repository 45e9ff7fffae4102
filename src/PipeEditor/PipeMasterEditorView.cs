/*
 * An editor view for pipe records, built on a from/to-node editor base, whose controls point at
 * fields of the mw_Pipe table across Geometry, Hydraulics, Demand coefficients, Regulation and
 * Water quality tabs. The constructor builds the controls and sets the schema drawing up for
 * pipes. On first load with a data provider, each tab except Regulation is handed to
 * SetGridToUIControls. On each grid row change, the check-valve box follows the row's StatusNo and
 * the schema drawing is refreshed from the length and diameter boxes. The Regulation tab is filled
 * from outside through RelocateSecondView.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Collections.Generic;
using LANNOLOR.Amelia.DbEditorCommon;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DbEditorCommon.Interface;
using LANNOLOR.Amelia.DataModule.Interface;
using LANNOLOR.Amelia.WDEditors.Interface;
using LANNOLOR.Amelia.SharedComponents;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Tools.Interface;

namespace LANNOLOR.Amelia.WDEditors.PipeEditor
{
    /// <summary>
    /// The master view of the pipe editor
    /// </summary>
    public class PipeMasterEditorView : DBFromToNodeEditorBase
    {
        private PipeEditorViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private XtraTabPage tabPageGeometry;
        private EditorTextBox txtWallThickness;
        private XtraTabPage tabPageHydraulic;
        private XtraTabPage tabPageDemCoeff;
        private XtraTabPage tabPageRegulation;
        private XtraTabPage tabPageWaterQuality;
        private Label lbWallThickness;
        private EditorCheckBox ckClose;
        private EditorCheckBox ckCheckValve;
        private EditorTextBox txtCalcDiameter;
        private EditorTextBox txtDiameter;
        private EditorTextBox txtCalcLength;
        private EditorTextBox txtLength;
        private Label lbDiameter;
        private Label lbLength;
        private NetworkElementSchema networkElementSchema;
        private EditorButtonIDsBrowser idsBrowserLc;
        private EditorButtonIDsBrowser idsBrowserRough;
        private EditorTextBox txtFormulation;
        private EditorDateTime txtConYear;
        private EditorTextBox txtLossCoeff;
        private EditorTextBox txtRoughness;
        private EditorTextBox txtMeterial;
        private Label lbFormulation;
        private Label lbConYear;
        private Label lbLossCoeff;
        private Label LbRoughness;
        private Label LbMaterial;
        private EditorTextBox txtDemandCoeff4;
        private EditorTextBox txtDemandCoeff3;
        private EditorTextBox txtDemandCoeff2;
        private EditorTextBox txtDemandCoeff1;
        private Label lbDemandCoeff4;
        private Label lbDemandCoeff3;
        private Label lbDemandCoeff2;
        private Label lbDemandCoeff1;
        private EditorTextBox txtWallCoeff;
        private EditorTextBox txtBulkCoeff;
        private Label lbWallCoeff;
        private Label lbBulkCoeff;
        private EditorTextBox txtStreetName;
        private Label lbStreetName;

        /// <summary>
        /// Writes on the presenter property.
        /// </summary>
        public PipeEditorViewPresenter Presenter
        {
            set { _presenter = value; }
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        public PipeMasterEditorView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is where networkElementSchema is created;
            // called earlier it would hit a null field.
            networkElementSchema.InitSchema(NetworkElementSchema.SchemaType.Pipe);
        }

        /// <summary>
        /// Overrides OnLoad method.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // InitControls runs only when a data provider exists and the view is not yet marked
            // loaded, and it runs before base.OnLoad.
            if (DataProvider != null && !Loaded)
            {
                InitControls();
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Updates the EditorControls and the schema depending on the data of the current row.
        /// </summary>
        /// <param name="currentRow"></param>
        protected override void OnGridCurrentRowChanged(DataRow currentRow)
        {
            if (currentRow == null)
            {
                return;
            }

            // "1" is the CheckValue that ckClose writes to StatusNo, so a closed pipe disables the
            // check valve; a DBNull status converts to an empty string and leaves it enabled.
            ckCheckValve.Enabled = Convert.ToString(currentRow["StatusNo"]) != "1";
            // Only the row's nullness is used here; the drawing itself is judged from the text
            // boxes.
            UpdateSchemaNode(currentRow);

            base.OnGridCurrentRowChanged(currentRow);
        }

        /// <summary>
        /// Update the schema.
        /// </summary>
        /// <param name="dataRow"></param>
        internal void UpdateSchemaNode(DataRow dataRow)
        {
            if (dataRow == null)
            {
                networkElementSchema.ClearSchema();
                return;
            }

            // Empty text becomes null, but text that fails to parse with the current culture
            // clears the drawing and stops at once, before the diameter is read.
            double? length;
            if (!string.IsNullOrEmpty(txtLength.Text))
            {
                var d = 0d;
                if (!double.TryParse(txtLength.Text, out d))
                {
                    networkElementSchema.ClearSchema();
                    return;
                }
                length = d;
            }
            else
                length = null;

            double? diameter;
            if (!string.IsNullOrEmpty(txtDiameter.Text))
            {
                var d = 0d;
                if (!double.TryParse(txtDiameter.Text, out d))
                {
                    networkElementSchema.ClearSchema();
                    return;
                }
                diameter = d;
            }
            else
                diameter = null;

            // Both values must be present and above zero: length "120" with diameter "0.3" draws
            // the pipe, while diameter "" or "0" clears it. The drawing always gets the same fixed
            // arguments, so the parsed values only decide whether it appears.
            if (length != null && length > 0 && diameter != null && diameter > 0)
                networkElementSchema.UpdatePipeSchema(300, 500);
            else
                networkElementSchema.ClearSchema();
        }

        #region Private methods

        /// <summary>
        /// Regulation is left out because its content comes from RelocateSecondView.
        /// </summary>
        private void InitControls()
        {
            // ID & DATE
            SetGridToUIControls(groupBoxID, null);

            // Description
            SetGridToUIControls(tabPageDescription, null);

            // Geometry
            SetGridToUIControls(tabPageGeometry, null);

            // Demand coefficients
            SetGridToUIControls(tabPageDemCoeff, null);

            // Hydraulics
            SetGridToUIControls(tabPageHydraulic, null);

            // Water Quality
            SetGridToUIControls(tabPageWaterQuality, null);
        }

        internal void RelocateSecondView(NotifyingEditorBase editor)
        {
            // Clearing first means repeated calls leave only the latest editor in the tab, and
            // Fill docking stretches it over the whole page.
            tabPageRegulation.Controls.Clear();
            tabPageRegulation.Controls.Add(editor);
            editor.Dock = DockStyle.Fill;
        }
        #endregion

        private void ckClose_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rule as the row-change handler while the user toggles Close.
            ckCheckValve.Enabled = !ckClose.Checked;
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout setup: BeginInit and SuspendLayout calls here are paired with EndInit and
        /// ResumeLayout at the end. ckClose writes "1" or "0" to StatusNo and ckCheckValve does the
        /// same to CVNo, while the Inner_Diameter and Shape_Length boxes are disabled and
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            tabPageGeometry = new DevExpress.XtraTab.XtraTabPage();
            networkElementSchema = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.NetworkElementSchema();
            ckClose = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorCheckBox();
            ckCheckValve = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorCheckBox();
            txtCalcDiameter = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtDiameter = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtCalcLength = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtLength = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            lbDiameter = new System.Windows.Forms.Label();
            lbLength = new System.Windows.Forms.Label();
            lbWallThickness = new System.Windows.Forms.Label();
            txtWallThickness = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            tabPageHydraulic = new DevExpress.XtraTab.XtraTabPage();
            idsBrowserLc = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            idsBrowserRough = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            txtFormulation = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtConYear = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorDateTime();
            txtLossCoeff = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtRoughness = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtMeterial = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            lbFormulation = new System.Windows.Forms.Label();
            lbConYear = new System.Windows.Forms.Label();
            lbLossCoeff = new System.Windows.Forms.Label();
            LbRoughness = new System.Windows.Forms.Label();
            LbMaterial = new System.Windows.Forms.Label();
            tabPageDemCoeff = new DevExpress.XtraTab.XtraTabPage();
            txtDemandCoeff4 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtDemandCoeff3 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtDemandCoeff2 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtDemandCoeff1 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            lbDemandCoeff4 = new System.Windows.Forms.Label();
            lbDemandCoeff3 = new System.Windows.Forms.Label();
            lbDemandCoeff2 = new System.Windows.Forms.Label();
            lbDemandCoeff1 = new System.Windows.Forms.Label();
            tabPageRegulation = new DevExpress.XtraTab.XtraTabPage();
            tabPageWaterQuality = new DevExpress.XtraTab.XtraTabPage();
            txtWallCoeff = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            txtBulkCoeff = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            lbWallCoeff = new System.Windows.Forms.Label();
            lbBulkCoeff = new System.Windows.Forms.Label();
            txtStreetName = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            lbStreetName = new System.Windows.Forms.Label();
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
            tabPageGeometry.SuspendLayout();
            tabPageHydraulic.SuspendLayout();
            tabPageDemCoeff.SuspendLayout();
            tabPageWaterQuality.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFromNode
            // 
            this.btnFromNode.Location = new System.Drawing.Point(324, 39);
            // 
            // btnFromNode.Properties
            // 
            this.btnFromNode.TabIndex = 7;
            // 
            // textBoxToNode
            // 
            this.textBoxToNode.Location = new System.Drawing.Point(206, 81);
            // 
            // textBoxToNode.Properties
            // 
            this.textBoxToNode.Table = "mw_Pipe";
            this.textBoxToNode.TabIndex = 10;
            // 
            // labelToNode
            // 
            this.labelToNode.Location = new System.Drawing.Point(206, 62);
            this.labelToNode.TabIndex = 9;
            // 
            // btnPickFromNode
            // 
            this.btnPickFromNode.Location = new System.Drawing.Point(362, 39);
            // 
            // btnPickFromNode.Properties
            // 
            this.btnPickFromNode.TabIndex = 8;
            // 
            // btnToNode
            // 
            this.btnToNode.Location = new System.Drawing.Point(324, 80);
            // 
            // btnToNode.Properties
            // 
            this.btnToNode.TabIndex = 11;
            // 
            // labelFromNode
            // 
            this.labelFromNode.Location = new System.Drawing.Point(206, 20);
            this.labelFromNode.TabIndex = 0;
            // 
            // textBoxFromNode
            // 
            this.textBoxFromNode.Location = new System.Drawing.Point(206, 40);
            // 
            // textBoxFromNode.Properties
            // 
            this.textBoxFromNode.Table = "mw_Pipe";
            this.textBoxFromNode.TabIndex = 6;
            // 
            // btnPickToNode
            // 
            this.btnPickToNode.Location = new System.Drawing.Point(362, 80);
            // 
            // btnPickToNode.Properties
            // 
            this.btnPickToNode.TabIndex = 12;
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new System.Drawing.Size(700, 244);
            this.tabControl.TabIndex = 15;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            tabPageGeometry,
            tabPageHydraulic,
            tabPageDemCoeff,
            tabPageRegulation,
            tabPageWaterQuality});
            this.tabControl.Controls.SetChildIndex(this.tabPageWaterQuality, 0);
            this.tabControl.Controls.SetChildIndex(tabPageRegulation, 0);
            this.tabControl.Controls.SetChildIndex(tabPageDemCoeff, 0);
            this.tabControl.Controls.SetChildIndex(tabPageHydraulic, 0);
            this.tabControl.Controls.SetChildIndex(tabPageGeometry, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDescription, 0);
            // 
            // labelNetworkType
            // 
            this.labelNetworkType.Location = new System.Drawing.Point(39, 196);
            this.labelNetworkType.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.TabIndex = 0;
            // 
            // labelAssetID
            // 
            this.labelAssetID.TabIndex = 0;
            // 
            // labelDataSource
            // 
            this.labelDataSource.TabIndex = 0;
            // 
            // labelDescription
            // 
            this.labelDescription.TabIndex = 0;
            // 
            // cmbBoxNetworkType
            // 
            this.cmbBoxNetworkType.Location = new System.Drawing.Point(127, 192);
            this.cmbBoxNetworkType.Table = "NullTable";
            this.cmbBoxNetworkType.Visible = false;
            // 
            // cmbBoxStatus
            // 
            this.cmbBoxStatus.TabIndex = 19;
            this.cmbBoxStatus.Table = "mw_Pipe";
            // 
            // textBoxAssetID
            // 
            this.textBoxAssetID.BindTableField = "Asset";
            // 
            // textBoxAssetID.Properties
            // 
            this.textBoxAssetID.Table = "mw_Pipe";
            this.textBoxAssetID.TabIndex = 21;
            // 
            // textBoxDataSource
            // 
            // 
            // textBoxDataSource.Properties
            // 
            this.textBoxDataSource.Table = "mw_Pipe";
            this.textBoxDataSource.TabIndex = 17;
            // 
            // textBoxDescription
            // 
            // 
            // textBoxDescription.Properties
            // 
            this.textBoxDescription.Table = "mw_Pipe";
            this.textBoxDescription.TabIndex = 16;
            // 
            // tabPageDescription
            // 
            this.tabPageDescription.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.tabPageDescription.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageDescription.Controls.Add(this.txtStreetName);
            this.tabPageDescription.Controls.Add(this.lbStreetName);
            this.tabPageDescription.Size = new System.Drawing.Size(694, 216);
            this.tabPageDescription.Controls.SetChildIndex(this.textBoxDescription, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.textBoxDataSource, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.textBoxAssetID, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.cmbBoxStatus, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.cmbBoxNetworkType, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.labelDescription, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.labelDataSource, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.labelAssetID, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.labelStatus, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.labelNetworkType, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.btnAddPicture, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.pictureBox, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.lbStreetName, 0);
            this.tabPageDescription.Controls.SetChildIndex(this.txtStreetName, 0);
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.Size = new System.Drawing.Size(700, 600);
            this.splitContainerTopBottom.SplitterDistance = 395;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(700, 201);
            // 
            // groupBoxID
            // 
            this.groupBoxID.Location = new System.Drawing.Point(12, 16);
            this.groupBoxID.Size = new System.Drawing.Size(440, 116);
            this.groupBoxID.TabIndex = 4;
            // 
            // labelID
            // 
            this.labelID.TabIndex = 0;
            // 
            // textBoxID
            // 
            // 
            // textBoxID.Properties
            // 
            this.textBoxID.Table = "mw_Pipe";
            this.textBoxID.TabIndex = 5;
            // 
            // btnInsert
            // 
            this.btnInsert.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.TabIndex = 2;
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Size = new System.Drawing.Size(700, 395);
            // 
            // tabPageGeometry
            // 
            tabPageGeometry.Controls.Add(this.networkElementSchema);
            tabPageGeometry.Controls.Add(this.ckClose);
            tabPageGeometry.Controls.Add(this.ckCheckValve);
            tabPageGeometry.Controls.Add(this.txtCalcDiameter);
            tabPageGeometry.Controls.Add(this.txtDiameter);
            tabPageGeometry.Controls.Add(this.txtCalcLength);
            tabPageGeometry.Controls.Add(this.txtLength);
            tabPageGeometry.Controls.Add(this.lbDiameter);
            tabPageGeometry.Controls.Add(this.lbLength);
            tabPageGeometry.Controls.Add(this.lbWallThickness);
            tabPageGeometry.Controls.Add(this.txtWallThickness);
            tabPageGeometry.Name = "tabPageGeometry";
            tabPageGeometry.Size = new System.Drawing.Size(694, 216);
            tabPageGeometry.Text = "Geometry";
            // 
            // networkElementSchema
            // 
            this.networkElementSchema.Location = new System.Drawing.Point(4, 28);
            this.networkElementSchema.Name = "networkElementSchema";
            this.networkElementSchema.Size = new System.Drawing.Size(159, 156);
            this.networkElementSchema.TabIndex = 13;
            // 
            // ckClose
            // 
            this.ckClose.AutoSize = true;
            this.ckClose.BindTableField = "StatusNo";
            this.ckClose.CheckValue = "1";
            this.ckClose.CtrlBindToCheck = false;
            this.ckClose.DependentMuid = null;
            this.ckClose.Location = new System.Drawing.Point(518, 108);
            this.ckClose.Name = "ckClose";
            this.ckClose.Size = new System.Drawing.Size(52, 17);
            this.ckClose.TabIndex = 31;
            this.ckClose.Table = "mw_Pipe";
            this.ckClose.Text = "Close";
            this.ckClose.UnCheckValue = "0";
            this.ckClose.UseVisualStyleBackColor = true;
            this.ckClose.ValueCtrl = null;
            this.ckClose.CheckedChanged += new System.EventHandler(this.ckClose_CheckedChanged);
            // 
            // ckCheckValve
            // 
            this.ckCheckValve.AutoSize = true;
            this.ckCheckValve.BindTableField = "CVNo";
            this.ckCheckValve.CheckValue = "1";
            this.ckCheckValve.CtrlBindToCheck = false;
            this.ckCheckValve.DependentMuid = null;
            this.ckCheckValve.Location = new System.Drawing.Point(412, 108);
            this.ckCheckValve.Name = "ckCheckValve";
            this.ckCheckValve.Size = new System.Drawing.Size(84, 17);
            this.ckCheckValve.TabIndex = 30;
            this.ckCheckValve.Table = "mw_Pipe";
            this.ckCheckValve.Text = "Check value";
            this.ckCheckValve.UnCheckValue = "0";
            this.ckCheckValve.UseVisualStyleBackColor = true;
            this.ckCheckValve.ValueCtrl = null;
            // 
            // txtCalcDiameter
            // 
            this.txtCalcDiameter.BindTableField = "Inner_Diameter";
            this.txtCalcDiameter.DependentMuid = null;
            this.txtCalcDiameter.Enabled = false;
            this.txtCalcDiameter.Location = new System.Drawing.Point(288, 106);
            this.txtCalcDiameter.Name = "txtCalcDiameter";
            this.txtCalcDiameter.ReadOnly = true;
            this.txtCalcDiameter.Size = new System.Drawing.Size(90, 21);
            this.txtCalcDiameter.TabIndex = 29;
            this.txtCalcDiameter.Table = "mw_Pipe";
            // 
            // txtDiameter
            // 
            this.txtDiameter.BindTableField = "Diameter";
            this.txtDiameter.DependentMuid = null;
            this.txtDiameter.Location = new System.Drawing.Point(173, 106);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(90, 21);
            this.txtDiameter.TabIndex = 28;
            this.txtDiameter.Table = "mw_Pipe";
            // 
            // txtCalcLength
            // 
            this.txtCalcLength.BindTableField = "Shape_Length";
            this.txtCalcLength.DependentMuid = null;
            this.txtCalcLength.Enabled = false;
            this.txtCalcLength.Location = new System.Drawing.Point(290, 58);
            this.txtCalcLength.Name = "txtCalcLength";
            this.txtCalcLength.ReadOnly = true;
            this.txtCalcLength.Size = new System.Drawing.Size(90, 21);
            this.txtCalcLength.TabIndex = 26;
            this.txtCalcLength.Table = "mw_Pipe";
            // 
            // txtLength
            // 
            this.txtLength.BindTableField = "L";
            this.txtLength.DependentMuid = null;
            this.txtLength.Location = new System.Drawing.Point(173, 58);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(90, 21);
            this.txtLength.TabIndex = 25;
            this.txtLength.Table = "mw_Pipe";
            // 
            // lbDiameter
            // 
            this.lbDiameter.AutoSize = true;
            this.lbDiameter.Location = new System.Drawing.Point(169, 85);
            this.lbDiameter.Name = "lbDiameter";
            this.lbDiameter.Size = new System.Drawing.Size(50, 13);
            this.lbDiameter.TabIndex = 0;
            this.lbDiameter.Text = "Diameter";
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(170, 35);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(40, 13);
            this.lbLength.TabIndex = 0;
            this.lbLength.Text = "Length";
            // 
            // lbWallThickness
            // 
            this.lbWallThickness.AutoSize = true;
            this.lbWallThickness.Location = new System.Drawing.Point(409, 35);
            this.lbWallThickness.Name = "lbWallThickness";
            this.lbWallThickness.Size = new System.Drawing.Size(74, 13);
            this.lbWallThickness.TabIndex = 0;
            this.lbWallThickness.Text = "Wall thickness";
            // 
            // txtWallThickness
            // 
            this.txtWallThickness.BindTableField = "Thickness";
            this.txtWallThickness.DependentMuid = null;
            this.txtWallThickness.Location = new System.Drawing.Point(412, 58);
            this.txtWallThickness.Name = "txtWallThickness";
            this.txtWallThickness.Size = new System.Drawing.Size(100, 21);
            this.txtWallThickness.TabIndex = 27;
            this.txtWallThickness.Table = "mw_Pipe";
            // 
            // tabPageHydraulic
            // 
            tabPageHydraulic.Controls.Add(this.idsBrowserLc);
            tabPageHydraulic.Controls.Add(this.idsBrowserRough);
            tabPageHydraulic.Controls.Add(this.txtFormulation);
            tabPageHydraulic.Controls.Add(this.txtConYear);
            tabPageHydraulic.Controls.Add(this.txtLossCoeff);
            tabPageHydraulic.Controls.Add(this.txtRoughness);
            tabPageHydraulic.Controls.Add(this.txtMeterial);
            tabPageHydraulic.Controls.Add(this.lbFormulation);
            tabPageHydraulic.Controls.Add(this.lbConYear);
            tabPageHydraulic.Controls.Add(this.lbLossCoeff);
            tabPageHydraulic.Controls.Add(this.LbRoughness);
            tabPageHydraulic.Controls.Add(this.LbMaterial);
            tabPageHydraulic.Name = "tabPageHydraulic";
            tabPageHydraulic.Size = new System.Drawing.Size(694, 216);
            tabPageHydraulic.Text = "Hydraulics";
            // 
            // idsBrowserLc
            // 
            this.idsBrowserLc.BindTableField = null;
            this.idsBrowserLc.Location = new System.Drawing.Point(158, 149);
            this.idsBrowserLc.Name = "idsBrowserLc";
            this.idsBrowserLc.Size = new System.Drawing.Size(27, 23);
            this.idsBrowserLc.TabIndex = 41;
            this.idsBrowserLc.Table = null;
            this.idsBrowserLc.Text = "...";
            this.idsBrowserLc.UseVisualStyleBackColor = true;
            // 
            // idsBrowserRough
            // 
            this.idsBrowserRough.BindTableField = null;
            this.idsBrowserRough.Location = new System.Drawing.Point(158, 96);
            this.idsBrowserRough.Name = "idsBrowserRough";
            this.idsBrowserRough.Size = new System.Drawing.Size(27, 23);
            this.idsBrowserRough.TabIndex = 38;
            this.idsBrowserRough.Table = null;
            this.idsBrowserRough.Text = "...";
            this.idsBrowserRough.UseVisualStyleBackColor = true;
            // 
            // txtFormulation
            // 
            this.txtFormulation.BindTableField = "UserLno";
            this.txtFormulation.DependentMuid = null;
            this.txtFormulation.Location = new System.Drawing.Point(231, 97);
            this.txtFormulation.Name = "txtFormulation";
            this.txtFormulation.Size = new System.Drawing.Size(100, 21);
            this.txtFormulation.TabIndex = 39;
            this.txtFormulation.Table = "mw_Pipe";
            // 
            // txtConYear
            // 
            this.txtConYear.BindTableField = "CDate";
            this.txtConYear.CustomFormat = "dd/MM/yyyy H:mm:ss";
            this.txtConYear.DependentMuid = null;
            this.txtConYear.Location = new System.Drawing.Point(231, 44);
            this.txtConYear.Name = "txtConYear";
            this.txtConYear.Partner = null;
            this.txtConYear.Size = new System.Drawing.Size(100, 21);
            this.txtConYear.TabIndex = 36;
            this.txtConYear.Table = "mw_Pipe";
            // 
            // txtLossCoeff
            // 
            this.txtLossCoeff.BindTableField = "LCoeff";
            this.txtLossCoeff.DependentMuid = null;
            this.txtLossCoeff.Location = new System.Drawing.Point(39, 150);
            this.txtLossCoeff.Name = "txtLossCoeff";
            this.txtLossCoeff.Size = new System.Drawing.Size(100, 21);
            this.txtLossCoeff.TabIndex = 40;
            this.txtLossCoeff.Table = "mw_Pipe";
            // 
            // txtRoughness
            // 
            this.txtRoughness.BindTableField = "RCoeff";
            this.txtRoughness.DependentMuid = null;
            this.txtRoughness.Location = new System.Drawing.Point(41, 97);
            this.txtRoughness.Name = "txtRoughness";
            this.txtRoughness.Size = new System.Drawing.Size(100, 21);
            this.txtRoughness.TabIndex = 37;
            this.txtRoughness.Table = "mw_Pipe";
            // 
            // txtMeterial
            // 
            this.txtMeterial.BindTableField = "Material";
            this.txtMeterial.DependentMuid = null;
            this.txtMeterial.Location = new System.Drawing.Point(39, 44);
            this.txtMeterial.Name = "txtMeterial";
            this.txtMeterial.Size = new System.Drawing.Size(100, 21);
            this.txtMeterial.TabIndex = 35;
            this.txtMeterial.Table = "mw_Pipe";
            // 
            // lbFormulation
            // 
            this.lbFormulation.AutoSize = true;
            this.lbFormulation.Location = new System.Drawing.Point(231, 74);
            this.lbFormulation.Name = "lbFormulation";
            this.lbFormulation.Size = new System.Drawing.Size(63, 13);
            this.lbFormulation.TabIndex = 0;
            this.lbFormulation.Text = "Formulation";
            // 
            // lbConYear
            // 
            this.lbConYear.AutoSize = true;
            this.lbConYear.Location = new System.Drawing.Point(231, 25);
            this.lbConYear.Name = "lbConYear";
            this.lbConYear.Size = new System.Drawing.Size(93, 13);
            this.lbConYear.TabIndex = 0;
            this.lbConYear.Text = "Construction year";
            // 
            // lbLossCoeff
            // 
            this.lbLossCoeff.AutoSize = true;
            this.lbLossCoeff.Location = new System.Drawing.Point(39, 130);
            this.lbLossCoeff.Name = "lbLossCoeff";
            this.lbLossCoeff.Size = new System.Drawing.Size(81, 13);
            this.lbLossCoeff.TabIndex = 0;
            this.lbLossCoeff.Text = "Loss coefficient";
            // 
            // LbRoughness
            // 
            this.LbRoughness.AutoSize = true;
            this.LbRoughness.Location = new System.Drawing.Point(39, 78);
            this.LbRoughness.Name = "LbRoughness";
            this.LbRoughness.Size = new System.Drawing.Size(60, 13);
            this.LbRoughness.TabIndex = 0;
            this.LbRoughness.Text = "Roughness";
            // 
            // LbMaterial
            // 
            this.LbMaterial.AutoSize = true;
            this.LbMaterial.Location = new System.Drawing.Point(39, 25);
            this.LbMaterial.Name = "LbMaterial";
            this.LbMaterial.Size = new System.Drawing.Size(45, 13);
            this.LbMaterial.TabIndex = 0;
            this.LbMaterial.Text = "Material";
            // 
            // tabPageDemCoeff
            // 
            tabPageDemCoeff.Controls.Add(this.txtDemandCoeff4);
            tabPageDemCoeff.Controls.Add(this.txtDemandCoeff3);
            tabPageDemCoeff.Controls.Add(this.txtDemandCoeff2);
            tabPageDemCoeff.Controls.Add(this.txtDemandCoeff1);
            tabPageDemCoeff.Controls.Add(this.lbDemandCoeff4);
            tabPageDemCoeff.Controls.Add(this.lbDemandCoeff3);
            tabPageDemCoeff.Controls.Add(this.lbDemandCoeff2);
            tabPageDemCoeff.Controls.Add(this.lbDemandCoeff1);
            tabPageDemCoeff.Name = "tabPageDemCoeff";
            tabPageDemCoeff.Size = new System.Drawing.Size(694, 216);
            tabPageDemCoeff.Text = "Demand coefficients";
            // 
            // txtDemandCoeff4
            // 
            this.txtDemandCoeff4.BindTableField = "Coeff4";
            this.txtDemandCoeff4.DependentMuid = null;
            this.txtDemandCoeff4.Location = new System.Drawing.Point(207, 97);
            this.txtDemandCoeff4.Name = "txtDemandCoeff4";
            this.txtDemandCoeff4.Size = new System.Drawing.Size(100, 21);
            this.txtDemandCoeff4.TabIndex = 45;
            this.txtDemandCoeff4.Table = "mw_Pipe";
            // 
            // txtDemandCoeff3
            // 
            this.txtDemandCoeff3.BindTableField = "Coeff3";
            this.txtDemandCoeff3.DependentMuid = null;
            this.txtDemandCoeff3.Location = new System.Drawing.Point(207, 44);
            this.txtDemandCoeff3.Name = "txtDemandCoeff3";
            this.txtDemandCoeff3.Size = new System.Drawing.Size(100, 21);
            this.txtDemandCoeff3.TabIndex = 43;
            this.txtDemandCoeff3.Table = "mw_Pipe";
            // 
            // txtDemandCoeff2
            // 
            this.txtDemandCoeff2.BindTableField = "Coeff2";
            this.txtDemandCoeff2.DependentMuid = null;
            this.txtDemandCoeff2.Location = new System.Drawing.Point(39, 97);
            this.txtDemandCoeff2.Name = "txtDemandCoeff2";
            this.txtDemandCoeff2.Size = new System.Drawing.Size(100, 21);
            this.txtDemandCoeff2.TabIndex = 44;
            this.txtDemandCoeff2.Table = "mw_Pipe";
            // 
            // txtDemandCoeff1
            // 
            this.txtDemandCoeff1.BindTableField = "Coeff1";
            this.txtDemandCoeff1.DependentMuid = null;
            this.txtDemandCoeff1.Location = new System.Drawing.Point(39, 44);
            this.txtDemandCoeff1.Name = "txtDemandCoeff1";
            this.txtDemandCoeff1.Size = new System.Drawing.Size(100, 21);
            this.txtDemandCoeff1.TabIndex = 42;
            this.txtDemandCoeff1.Table = "mw_Pipe";
            // 
            // lbDemandCoeff4
            // 
            this.lbDemandCoeff4.AutoSize = true;
            this.lbDemandCoeff4.Location = new System.Drawing.Point(207, 74);
            this.lbDemandCoeff4.Name = "lbDemandCoeff4";
            this.lbDemandCoeff4.Size = new System.Drawing.Size(84, 13);
            this.lbDemandCoeff4.TabIndex = 0;
            this.lbDemandCoeff4.Text = "Demand coeff.4";
            // 
            // lbDemandCoeff3
            // 
            this.lbDemandCoeff3.AutoSize = true;
            this.lbDemandCoeff3.Location = new System.Drawing.Point(207, 25);
            this.lbDemandCoeff3.Name = "lbDemandCoeff3";
            this.lbDemandCoeff3.Size = new System.Drawing.Size(84, 13);
            this.lbDemandCoeff3.TabIndex = 0;
            this.lbDemandCoeff3.Text = "Demand coeff.3";
            // 
            // lbDemandCoeff2
            // 
            this.lbDemandCoeff2.AutoSize = true;
            this.lbDemandCoeff2.Location = new System.Drawing.Point(39, 78);
            this.lbDemandCoeff2.Name = "lbDemandCoeff2";
            this.lbDemandCoeff2.Size = new System.Drawing.Size(87, 13);
            this.lbDemandCoeff2.TabIndex = 0;
            this.lbDemandCoeff2.Text = "Demand coeff. 2";
            // 
            // lbDemandCoeff1
            // 
            this.lbDemandCoeff1.AutoSize = true;
            this.lbDemandCoeff1.Location = new System.Drawing.Point(39, 25);
            this.lbDemandCoeff1.Name = "lbDemandCoeff1";
            this.lbDemandCoeff1.Size = new System.Drawing.Size(84, 13);
            this.lbDemandCoeff1.TabIndex = 0;
            this.lbDemandCoeff1.Text = "Demand coeff.1";
            // 
            // tabPageRegulation
            // 
            this.tabPageRegulation.Name = "tabPageRegulation";
            this.tabPageRegulation.Size = new System.Drawing.Size(694, 216);
            this.tabPageRegulation.Text = "Regulation";
            // 
            // tabPageWaterQuality
            // 
            this.tabPageWaterQuality.Controls.Add(this.txtWallCoeff);
            this.tabPageWaterQuality.Controls.Add(this.txtBulkCoeff);
            this.tabPageWaterQuality.Controls.Add(this.lbWallCoeff);
            this.tabPageWaterQuality.Controls.Add(this.lbBulkCoeff);
            this.tabPageWaterQuality.Name = "tabPageWaterQuality";
            this.tabPageWaterQuality.Size = new System.Drawing.Size(694, 216);
            this.tabPageWaterQuality.Text = "Water quality";
            // 
            // txtWallCoeff
            // 
            this.txtWallCoeff.BindTableField = "Wall_Coeff";
            this.txtWallCoeff.DependentMuid = null;
            this.txtWallCoeff.Location = new System.Drawing.Point(39, 95);
            this.txtWallCoeff.Name = "txtWallCoeff";
            this.txtWallCoeff.Size = new System.Drawing.Size(100, 21);
            this.txtWallCoeff.TabIndex = 49;
            this.txtWallCoeff.Table = "mw_Pipe";
            // 
            // txtBulkCoeff
            // 
            this.txtBulkCoeff.BindTableField = "Bulk_Coeff";
            this.txtBulkCoeff.DependentMuid = null;
            this.txtBulkCoeff.Location = new System.Drawing.Point(39, 44);
            this.txtBulkCoeff.Name = "txtBulkCoeff";
            this.txtBulkCoeff.Size = new System.Drawing.Size(100, 21);
            this.txtBulkCoeff.TabIndex = 48;
            this.txtBulkCoeff.Table = "mw_Pipe";
            // 
            // lbWallCoeff
            // 
            this.lbWallCoeff.AutoSize = true;
            this.lbWallCoeff.Location = new System.Drawing.Point(39, 76);
            this.lbWallCoeff.Name = "lbWallCoeff";
            this.lbWallCoeff.Size = new System.Drawing.Size(80, 13);
            this.lbWallCoeff.TabIndex = 0;
            this.lbWallCoeff.Text = "Wall coefficient";
            // 
            // lbBulkCoeff
            // 
            this.lbBulkCoeff.AutoSize = true;
            this.lbBulkCoeff.Location = new System.Drawing.Point(39, 25);
            this.lbBulkCoeff.Name = "lbBulkCoeff";
            this.lbBulkCoeff.Size = new System.Drawing.Size(79, 13);
            this.lbBulkCoeff.TabIndex = 0;
            this.lbBulkCoeff.Text = "Bulk coefficient";
            // 
            // txtStreetName
            // 
            this.txtStreetName.BindTableField = "StreetName";
            this.txtStreetName.DependentMuid = null;
            this.txtStreetName.Location = new System.Drawing.Point(231, 150);
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.Size = new System.Drawing.Size(138, 21);
            this.txtStreetName.TabIndex = 22;
            this.txtStreetName.Table = "mw_Pipe";
            // 
            // lbStreetName
            // 
            this.lbStreetName.AutoSize = true;
            this.lbStreetName.Location = new System.Drawing.Point(231, 130);
            this.lbStreetName.Name = "lbStreetName";
            this.lbStreetName.Size = new System.Drawing.Size(66, 13);
            this.lbStreetName.TabIndex = 0;
            this.lbStreetName.Text = "Street name";
            // 
            // PipeMasterEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PipeMasterEditorView";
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
            tabPageGeometry.ResumeLayout(false);
            tabPageGeometry.PerformLayout();
            tabPageHydraulic.ResumeLayout(false);
            tabPageHydraulic.PerformLayout();
            tabPageDemCoeff.ResumeLayout(false);
            tabPageDemCoeff.PerformLayout();
            tabPageWaterQuality.ResumeLayout(false);
            tabPageWaterQuality.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
