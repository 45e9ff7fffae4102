using System.Windows.Forms;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;


namespace LANNOLOR.Amelia.WDEditors.ValveEditor
{
    partial class ValveMasterEditorView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.txtPosY = new EditorPointTextBox();
            this.lbPosX = new System.Windows.Forms.Label();
            this.txtPosX = new EditorPointTextBox();
            this.lbPosY = new System.Windows.Forms.Label();
            this.tabPageValveProperties = new DevExpress.XtraTab.XtraTabPage();
            this.txtElev = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbElev = new System.Windows.Forms.Label();
            this.curveChartPanel = new System.Windows.Forms.Panel();
            this.btnLibIDsBrowser = new EditorButtonIDsBrowser();
            this.btnPlot = new EditorButton();
            this.ckActive = new EditorCheckBox();
            this.btnCurveIDsBrowser = new EditorButtonIDsBrowser();
            this.btnLossCoeffIDsBrowser = new EditorButtonIDsBrowser();
            this.txtLossCoeff = new EditorTextBox();
            this.txtSetting = new EditorTextBox();
            this.txtCurveId = new EditorTextBox();
            this.txtDiameter = new EditorTextBox();
            this.lbLossCoeff = new System.Windows.Forms.Label();
            this.lbSetting = new System.Windows.Forms.Label();
            this.lbCurve = new System.Windows.Forms.Label();
            this.lbDiameter = new System.Windows.Forms.Label();
            this.ckClose = new EditorCheckBox();
            this.cmbType = new EditorComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.cmbLibrary = new EditorComboBox();
            this.lbLibrary = new System.Windows.Forms.Label();
            this.networkElementSchema = new NetworkElementSchema();
            this.tabPageRegulation = new DevExpress.XtraTab.XtraTabPage();
            this.lbDsPipeID = new System.Windows.Forms.Label();
            this.txtToPipeID = new EditorTextBox();
            this.btnBrowerToPipeID = new EditorButtonIDsBrowser();
            this.btnPickToPipeID = new EditorButtonFeaturePicker();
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
            this.tabPageValveProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new System.Drawing.Size(800, 247);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageValveProperties,
            this.tabPageRegulation});
            this.tabControl.Controls.SetChildIndex(this.tabPageRegulation, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageValveProperties, 0);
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
            this.cmbBoxStatus.Table = "mw_Valve";
            // 
            // textBoxAssetID
            // 
            this.textBoxAssetID.BindTableField = "Asset";
            this.textBoxAssetID.Table = "mw_Valve";
            // 
            // textBoxDataSource
            // 
            this.textBoxDataSource.Table = "mw_Valve";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Table = "mw_Valve";
            // 
            // tabPageDescription
            // 
            this.tabPageDescription.Size = new System.Drawing.Size(794, 219);
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.Size = new System.Drawing.Size(800, 600);
            this.splitContainerTopBottom.SplitterDistance = 368;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(800, 228);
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
            this.groupBoxID.Location = new System.Drawing.Point(15, 3);
            this.groupBoxID.Size = new System.Drawing.Size(440, 104);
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
            this.labelID.Location = new System.Drawing.Point(20, 17);
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(20, 35);
            this.textBoxID.Table = "mw_Valve";
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(472, 29);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(472, 63);
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Size = new System.Drawing.Size(800, 368);
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(800, 600);
            // 
            // txtPosY
            // 
            this.txtPosY.BindTableField = "GeomY";
            this.txtPosY.DependentMuid = null;
            this.txtPosY.Location = new System.Drawing.Point(270, 76);
            this.txtPosY.Name = "txtPosY";
            this.txtPosY.Size = new System.Drawing.Size(124, 21);
            this.txtPosY.TabIndex = 16;
            this.txtPosY.Table = "mw_Valve";
            this.txtPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosX
            // 
            this.lbPosX.AutoSize = true;
            this.lbPosX.Location = new System.Drawing.Point(270, 17);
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
            this.txtPosX.Table = "mw_Valve";
            this.txtPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosY
            // 
            this.lbPosY.AutoSize = true;
            this.lbPosY.Location = new System.Drawing.Point(270, 59);
            this.lbPosY.Name = "lbPosY";
            this.lbPosY.Size = new System.Drawing.Size(13, 13);
            this.lbPosY.TabIndex = 18;
            this.lbPosY.Text = "Y";
            // 
            // tabPageValveProperties
            // 
            this.tabPageValveProperties.Controls.Add(this.txtElev);
            this.tabPageValveProperties.Controls.Add(this.lbElev);
            this.tabPageValveProperties.Controls.Add(this.curveChartPanel);
            this.tabPageValveProperties.Controls.Add(this.btnLibIDsBrowser);
            this.tabPageValveProperties.Controls.Add(this.btnPlot);
            this.tabPageValveProperties.Controls.Add(this.ckActive);
            this.tabPageValveProperties.Controls.Add(this.btnCurveIDsBrowser);
            this.tabPageValveProperties.Controls.Add(this.btnLossCoeffIDsBrowser);
            this.tabPageValveProperties.Controls.Add(this.txtLossCoeff);
            this.tabPageValveProperties.Controls.Add(this.txtSetting);
            this.tabPageValveProperties.Controls.Add(this.txtCurveId);
            this.tabPageValveProperties.Controls.Add(this.txtDiameter);
            this.tabPageValveProperties.Controls.Add(this.lbLossCoeff);
            this.tabPageValveProperties.Controls.Add(this.lbSetting);
            this.tabPageValveProperties.Controls.Add(this.lbCurve);
            this.tabPageValveProperties.Controls.Add(this.lbDiameter);
            this.tabPageValveProperties.Controls.Add(this.ckClose);
            this.tabPageValveProperties.Controls.Add(this.cmbType);
            this.tabPageValveProperties.Controls.Add(this.lbType);
            this.tabPageValveProperties.Controls.Add(this.cmbLibrary);
            this.tabPageValveProperties.Controls.Add(this.lbLibrary);
            this.tabPageValveProperties.Controls.Add(this.networkElementSchema);
            this.tabPageValveProperties.Name = "tabPageValveProperties";
            this.tabPageValveProperties.Size = new System.Drawing.Size(694, 219);
            this.tabPageValveProperties.Text = "Valve Properties";
            // 
            // txtElev
            // 
            this.txtElev.BindTableField = "Elev";
            this.txtElev.DependentMuid = null;
            this.txtElev.Location = new System.Drawing.Point(387, 30);
            this.txtElev.Name = "txtElev";
            this.txtElev.Size = new System.Drawing.Size(110, 21);
            this.txtElev.TabIndex = 23;
            this.txtElev.Table = "mw_Valve";
            // 
            // lbElev
            // 
            this.lbElev.AutoSize = true;
            this.lbElev.Location = new System.Drawing.Point(387, 9);
            this.lbElev.Name = "lbElev";
            this.lbElev.Size = new System.Drawing.Size(51, 13);
            this.lbElev.TabIndex = 22;
            this.lbElev.Text = "Elevation";
            // 
            // curveChartPanel
            // 
            this.curveChartPanel.Location = new System.Drawing.Point(585, 19);
            this.curveChartPanel.Name = "curveChartPanel";
            this.curveChartPanel.Size = new System.Drawing.Size(171, 182);
            this.curveChartPanel.TabIndex = 21;
            // 
            // btnLibIDsBrowser
            // 
            this.btnLibIDsBrowser.BindTableField = null;
            this.btnLibIDsBrowser.Location = new System.Drawing.Point(341, 29);
            this.btnLibIDsBrowser.Name = "btnLibIDsBrowser";
            this.btnLibIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnLibIDsBrowser.TabIndex = 20;
            this.btnLibIDsBrowser.Table = null;
            this.btnLibIDsBrowser.Text = "...";
            this.btnLibIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // btnPlot
            // 
            this.btnPlot.BindTableField = null;
            this.btnPlot.Location = new System.Drawing.Point(539, 129);
            this.btnPlot.Name = "btnPlot";
            this.btnPlot.Size = new System.Drawing.Size(38, 23);
            this.btnPlot.TabIndex = 19;
            this.btnPlot.Table = null;
            this.btnPlot.Text = "Plot";
            this.btnPlot.UseVisualStyleBackColor = true;
            this.btnPlot.Click += new System.EventHandler(this.btnPlot_Click);
            // 
            // ckActive
            // 
            this.ckActive.AutoSize = true;
            this.ckActive.BindTableField = "Enabled";
            this.ckActive.CheckValue = "1";
            this.ckActive.CtrlBindToCheck = false;
            this.ckActive.DependentMuid = null;
            this.ckActive.Location = new System.Drawing.Point(387, 182);
            this.ckActive.Name = "ckActive";
            this.ckActive.Size = new System.Drawing.Size(67, 17);
            this.ckActive.TabIndex = 18;
            this.ckActive.Table = "mw_Valve";
            this.ckActive.Text = "Is active";
            this.ckActive.UnCheckValue = "0";
            this.ckActive.UseVisualStyleBackColor = true;
            this.ckActive.ValueCtrl = null;
            // 
            // btnCurveIDsBrowser
            // 
            this.btnCurveIDsBrowser.BindTableField = null;
            this.btnCurveIDsBrowser.Location = new System.Drawing.Point(503, 129);
            this.btnCurveIDsBrowser.Name = "btnCurveIDsBrowser";
            this.btnCurveIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnCurveIDsBrowser.TabIndex = 17;
            this.btnCurveIDsBrowser.Table = null;
            this.btnCurveIDsBrowser.Text = "...";
            this.btnCurveIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // btnLossCoeffIDsBrowser
            // 
            this.btnLossCoeffIDsBrowser.BindTableField = null;
            this.btnLossCoeffIDsBrowser.Location = new System.Drawing.Point(341, 179);
            this.btnLossCoeffIDsBrowser.Name = "btnLossCoeffIDsBrowser";
            this.btnLossCoeffIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnLossCoeffIDsBrowser.TabIndex = 16;
            this.btnLossCoeffIDsBrowser.Table = null;
            this.btnLossCoeffIDsBrowser.Text = "...";
            this.btnLossCoeffIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // txtLossCoeff
            // 
            this.txtLossCoeff.BindTableField = "LCoeff";
            this.txtLossCoeff.DependentMuid = null;
            this.txtLossCoeff.Location = new System.Drawing.Point(226, 180);
            this.txtLossCoeff.Name = "txtLossCoeff";
            this.txtLossCoeff.Size = new System.Drawing.Size(110, 21);
            this.txtLossCoeff.TabIndex = 14;
            this.txtLossCoeff.Table = "mw_Valve";
            // 
            // txtSetting
            // 
            this.txtSetting.BindTableField = "Setting";
            this.txtSetting.DependentMuid = null;
            this.txtSetting.Location = new System.Drawing.Point(226, 130);
            this.txtSetting.Name = "txtSetting";
            this.txtSetting.Size = new System.Drawing.Size(110, 21);
            this.txtSetting.TabIndex = 13;
            this.txtSetting.Table = "mw_Valve";
            // 
            // txtCurveId
            // 
            this.txtCurveId.BindTableField = "HLCurveID";
            this.txtCurveId.DependentMuid = null;
            this.txtCurveId.Location = new System.Drawing.Point(387, 130);
            this.txtCurveId.Name = "txtCurveId";
            this.txtCurveId.Size = new System.Drawing.Size(110, 21);
            this.txtCurveId.TabIndex = 12;
            this.txtCurveId.Table = "mw_Valve";
            // 
            // txtDiameter
            // 
            this.txtDiameter.BindTableField = "Diameter";
            this.txtDiameter.DependentMuid = null;
            this.txtDiameter.Location = new System.Drawing.Point(226, 80);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(110, 21);
            this.txtDiameter.TabIndex = 11;
            this.txtDiameter.Table = "mw_Valve";
            // 
            // lbLossCoeff
            // 
            this.lbLossCoeff.AutoSize = true;
            this.lbLossCoeff.Location = new System.Drawing.Point(226, 159);
            this.lbLossCoeff.Name = "lbLossCoeff";
            this.lbLossCoeff.Size = new System.Drawing.Size(81, 13);
            this.lbLossCoeff.TabIndex = 9;
            this.lbLossCoeff.Text = "Loss coefficient";
            // 
            // lbSetting
            // 
            this.lbSetting.AutoSize = true;
            this.lbSetting.Location = new System.Drawing.Point(226, 109);
            this.lbSetting.Name = "lbSetting";
            this.lbSetting.Size = new System.Drawing.Size(41, 13);
            this.lbSetting.TabIndex = 8;
            this.lbSetting.Text = "Setting";
            // 
            // lbCurve
            // 
            this.lbCurve.AutoSize = true;
            this.lbCurve.Location = new System.Drawing.Point(387, 109);
            this.lbCurve.Name = "lbCurve";
            this.lbCurve.Size = new System.Drawing.Size(36, 13);
            this.lbCurve.TabIndex = 7;
            this.lbCurve.Text = "Curve";
            // 
            // lbDiameter
            // 
            this.lbDiameter.AutoSize = true;
            this.lbDiameter.Location = new System.Drawing.Point(226, 59);
            this.lbDiameter.Name = "lbDiameter";
            this.lbDiameter.Size = new System.Drawing.Size(50, 13);
            this.lbDiameter.TabIndex = 6;
            this.lbDiameter.Text = "Diameter";
            // 
            // ckClose
            // 
            this.ckClose.AutoSize = true;
            this.ckClose.BindTableField = "StatusNo";
            this.ckClose.CheckValue = "1";
            this.ckClose.CtrlBindToCheck = false;
            this.ckClose.DependentMuid = null;
            this.ckClose.Location = new System.Drawing.Point(505, 82);
            this.ckClose.Name = "ckClose";
            this.ckClose.Size = new System.Drawing.Size(58, 17);
            this.ckClose.TabIndex = 5;
            this.ckClose.Table = "mw_Valve";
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
            this.cmbType.Location = new System.Drawing.Point(387, 80);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(110, 21);
            this.cmbType.TabIndex = 4;
            this.cmbType.Table = "mw_Valve";
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(387, 59);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(58, 13);
            this.lbType.TabIndex = 3;
            this.lbType.Text = "Valve type";
            // 
            // cmbLibrary
            // 
            this.cmbLibrary.BindTableField = null;
            this.cmbLibrary.DependentMuid = null;
            this.cmbLibrary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLibrary.FormattingEnabled = true;
            this.cmbLibrary.Location = new System.Drawing.Point(226, 30);
            this.cmbLibrary.Name = "cmbLibrary";
            this.cmbLibrary.Size = new System.Drawing.Size(110, 21);
            this.cmbLibrary.TabIndex = 2;
            this.cmbLibrary.Table = null;
            // 
            // lbLibrary
            // 
            this.lbLibrary.AutoSize = true;
            this.lbLibrary.Location = new System.Drawing.Point(225, 9);
            this.lbLibrary.Name = "lbLibrary";
            this.lbLibrary.Size = new System.Drawing.Size(40, 13);
            this.lbLibrary.TabIndex = 1;
            this.lbLibrary.Text = "Library";
            // 
            // networkElementSchema
            // 
            this.networkElementSchema.Location = new System.Drawing.Point(14, 19);
            this.networkElementSchema.Name = "networkElementSchema";
            this.networkElementSchema.Size = new System.Drawing.Size(226, 182);
            this.networkElementSchema.TabIndex = 0;
            // 
            // tabPageRegulation
            // 
            this.tabPageRegulation.Name = "tabPageRegulation";
            this.tabPageRegulation.Size = new System.Drawing.Size(694, 219);
            this.tabPageRegulation.Text = "Regulation";
            // 
            // lbDsPipeID
            // 
            this.lbDsPipeID.AutoSize = true;
            this.lbDsPipeID.Location = new System.Drawing.Point(20, 59);
            this.lbDsPipeID.Name = "lbDsPipeID";
            this.lbDsPipeID.Size = new System.Drawing.Size(104, 13);
            this.lbDsPipeID.TabIndex = 22;
            this.lbDsPipeID.Text = "Downstream pipe ID";
            // 
            // txtToPipeID
            // 
            this.txtToPipeID.BindTableField = "_ToPipeID";
            this.txtToPipeID.DependentMuid = null;
            this.txtToPipeID.Location = new System.Drawing.Point(20, 76);
            this.txtToPipeID.Name = "txtToPipeID";
            this.txtToPipeID.Size = new System.Drawing.Size(129, 21);
            this.txtToPipeID.TabIndex = 21;
            this.txtToPipeID.Table = "mw_Valve";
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
            this.btnPickToPipeID.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.btnPickToPipeID.Location = new System.Drawing.Point(193, 76);
            this.btnPickToPipeID.Name = "btnPickToPipeID";
            this.btnPickToPipeID.Size = new System.Drawing.Size(32, 23);
            this.btnPickToPipeID.TabIndex = 31;
            this.btnPickToPipeID.Table = null;
            this.btnPickToPipeID.UseVisualStyleBackColor = true;
            // 
            // ValveMasterEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ValveMasterEditorView";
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
            this.tabPageValveProperties.ResumeLayout(false);
            this.tabPageValveProperties.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private EditorPointTextBox txtPosY;
        private System.Windows.Forms.Label lbPosX;
        private EditorPointTextBox txtPosX;
        private System.Windows.Forms.Label lbPosY;
        private DevExpress.XtraTab.XtraTabPage tabPageValveProperties;
        private DevExpress.XtraTab.XtraTabPage tabPageRegulation;
        private EditorButtonIDsBrowser btnLibIDsBrowser;
        private EditorButton btnPlot;
        private EditorCheckBox ckActive;
        private EditorButtonIDsBrowser btnCurveIDsBrowser;
        private EditorButtonIDsBrowser btnLossCoeffIDsBrowser;
        private EditorTextBox txtLossCoeff;
        private EditorTextBox txtSetting;
        private EditorTextBox txtCurveId;
        private EditorTextBox txtDiameter;
        private System.Windows.Forms.Label lbLossCoeff;
        private System.Windows.Forms.Label lbSetting;
        private System.Windows.Forms.Label lbCurve;
        private System.Windows.Forms.Label lbDiameter;
        private EditorCheckBox ckClose;
        private EditorComboBox cmbType;
        private System.Windows.Forms.Label lbType;
        private EditorComboBox cmbLibrary;
        private System.Windows.Forms.Label lbLibrary;
        private NetworkElementSchema networkElementSchema;
        private LANNOLOR.Chart.TimeSeries.ChartTimeSeries valveSeriesChart;
        private System.Windows.Forms.Panel curveChartPanel;
        private EditorTextBox txtElev;
        private System.Windows.Forms.Label lbElev;
        private System.Windows.Forms.Label lbDsPipeID;
        private EditorTextBox txtToPipeID;
        protected EditorButtonIDsBrowser btnBrowerToPipeID;
        protected EditorButtonFeaturePicker btnPickToPipeID;
    }
}
