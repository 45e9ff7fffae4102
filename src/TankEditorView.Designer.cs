namespace LANNOLOR.Amelia.WDEditors
{
    partial class TankEditorView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox textBoxY;
        private System.Windows.Forms.Label labelX;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox textBoxX;
        private System.Windows.Forms.Label labelY;
        private DevExpress.XtraTab.XtraTabPage tabPageGeometry;
        private DevExpress.XtraTab.XtraTabPage tabPageTankProperties;
        private DevExpress.XtraTab.XtraTabPage tabPageResevoirProperties;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbTankType;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbTankID;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser idsBrowserTankLibrary;
        private System.Windows.Forms.Label lbBaseElevation;
        private System.Windows.Forms.Label lbtanktype;
        private System.Windows.Forms.Label lbLibrary;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtBaseElevation;
        private System.Windows.Forms.Label lbInactiveVolume;
        private System.Windows.Forms.Label lbMaxLevel;
        private System.Windows.Forms.Label lbInitialLevel;
        private System.Windows.Forms.Label lbMiniLevel;
        private System.Windows.Forms.Label lbTankGeometryID;
        private System.Windows.Forms.Label lbTankGeometry;
        private System.Windows.Forms.PictureBox pbTank;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtInactiveVolume;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDerivedMaxLevel;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtMaxLevel;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDerivedInitialLevel;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtInitialLevel;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDerivedMiniLevel;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtMiniLevel;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtTankGeomID;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbTankGeometry;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser idsBrowerGeometryID;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser idsBrowserHGLPattern;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtHGLPattern;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtFixedHGL;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbResLevelType;
        private System.Windows.Forms.PictureBox pbReservoir;
        private DevExpress.XtraTab.XtraTabPage tabPageWaterQuality;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtReactionrate;
        private DevExpress.XtraEditors.LabelControl lbHGLPattern;
        private System.Windows.Forms.Label lbFixedHGL;
        private System.Windows.Forms.Label lbResLevelType;
        private System.Windows.Forms.Label lbReactionrate;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.NetworkElementSchema networkElementSchema;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox txtPosY;
        private System.Windows.Forms.Label lbPosX;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox txtPosX;
        private System.Windows.Forms.Label lbPosY;
        private System.Windows.Forms.PictureBox pbMixing;
        private System.Windows.Forms.GroupBox gbTankMixing;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtComponentValue;
        private System.Windows.Forms.Label lbComponentValue;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbMixModelNo3;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbMixModelNo0;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbMixModelNo2;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbMixModelNo1;
        private DevExpress.XtraTab.XtraTabControl tabControlGeoProperties;
        private DevExpress.XtraTab.XtraTabPage tabPageTable;
        private DevExpress.XtraTab.XtraTabPage tabPageRectangle;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtWidth;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtLength;
        private System.Windows.Forms.Label lbLength;
        private System.Windows.Forms.Label lbWidth;
        private DevExpress.XtraTab.XtraTabPage tabPageDiameter;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDiameter;
        private System.Windows.Forms.Label lbDiameter;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TankEditorView));
            this.textBoxY = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.labelX = new System.Windows.Forms.Label();
            this.textBoxX = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.tabPageGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.networkElementSchema = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.NetworkElementSchema();
            this.cmbTankType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.cmbTankID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.idsBrowserTankLibrary = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.lbBaseElevation = new System.Windows.Forms.Label();
            this.lbtanktype = new System.Windows.Forms.Label();
            this.lbLibrary = new System.Windows.Forms.Label();
            this.txtBaseElevation = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.tabPageTankProperties = new DevExpress.XtraTab.XtraTabPage();
            this.cmbTankGeometry = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.tabControlGeoProperties = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageTable = new DevExpress.XtraTab.XtraTabPage();
            this.lbTankGeometryID = new System.Windows.Forms.Label();
            this.idsBrowerGeometryID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.txtTankGeomID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.tabPageDiameter = new DevExpress.XtraTab.XtraTabPage();
            this.txtDiameter = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDiameter = new System.Windows.Forms.Label();
            this.tabPageRectangle = new DevExpress.XtraTab.XtraTabPage();
            this.txtWidth = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtLength = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbLength = new System.Windows.Forms.Label();
            this.lbWidth = new System.Windows.Forms.Label();
            this.lbInactiveVolume = new System.Windows.Forms.Label();
            this.lbMaxLevel = new System.Windows.Forms.Label();
            this.lbInitialLevel = new System.Windows.Forms.Label();
            this.lbMiniLevel = new System.Windows.Forms.Label();
            this.lbTankGeometry = new System.Windows.Forms.Label();
            this.pbTank = new System.Windows.Forms.PictureBox();
            this.txtInactiveVolume = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtDerivedMaxLevel = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtMaxLevel = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtDerivedInitialLevel = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtInitialLevel = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtDerivedMiniLevel = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtMiniLevel = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.tabPageResevoirProperties = new DevExpress.XtraTab.XtraTabPage();
            this.lbHGLPattern = new DevExpress.XtraEditors.LabelControl();
            this.lbFixedHGL = new System.Windows.Forms.Label();
            this.lbResLevelType = new System.Windows.Forms.Label();
            this.idsBrowserHGLPattern = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.txtHGLPattern = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtFixedHGL = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.cmbResLevelType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.pbReservoir = new System.Windows.Forms.PictureBox();
            this.tabPageWaterQuality = new DevExpress.XtraTab.XtraTabPage();
            this.gbTankMixing = new System.Windows.Forms.GroupBox();
            this.txtComponentValue = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbComponentValue = new System.Windows.Forms.Label();
            this.rbMixModelNo3 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.rbMixModelNo0 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.rbMixModelNo2 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.rbMixModelNo1 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.pbMixing = new System.Windows.Forms.PictureBox();
            this.lbReactionrate = new System.Windows.Forms.Label();
            this.txtReactionrate = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtPosY = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosX = new System.Windows.Forms.Label();
            this.txtPosX = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosY = new System.Windows.Forms.Label();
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
            this.tabPageGeometry.SuspendLayout();
            this.tabPageTankProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlGeoProperties)).BeginInit();
            this.tabControlGeoProperties.SuspendLayout();
            this.tabPageTable.SuspendLayout();
            this.tabPageDiameter.SuspendLayout();
            this.tabPageRectangle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTank)).BeginInit();
            this.tabPageResevoirProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReservoir)).BeginInit();
            this.tabPageWaterQuality.SuspendLayout();
            this.gbTankMixing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMixing)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new System.Drawing.Size(700, 247);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeometry,
            this.tabPageTankProperties,
            this.tabPageResevoirProperties,
            this.tabPageWaterQuality});
            this.tabControl.Controls.SetChildIndex(this.tabPageWaterQuality, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageResevoirProperties, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageTankProperties, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageGeometry, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDescription, 0);
            // 
            // labelNetworkType
            // 
            this.labelNetworkType.TabIndex = 0;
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
            this.cmbBoxNetworkType.TabIndex = 15;
            // 
            // cmbBoxNetworkType.Table
            // 
            this.cmbBoxNetworkType.Table = "NullTable";
            this.cmbBoxNetworkType.Visible = false;
            // 
            // cmbBoxStatus
            // 
            this.cmbBoxStatus.TabIndex =13 ;
            // 
            // cmbBoxStatus.Table
            // 
           
            this.cmbBoxStatus.Table = "mw_Tank";
            // 
            // textBoxAssetID
            // 
            this.textBoxAssetID.BindTableField = "Asset";
            this.textBoxAssetID.TabIndex = 14;
            // 
            // textBoxAssetID.Table
            // 
            this.textBoxAssetID.Table = "mw_Tank";
            // 
            // textBoxDataSource
            // 
            this.textBoxDataSource.TabIndex = 12;
            // 
            // textBoxDataSource.Table
            // 
            this.textBoxDataSource.Table = "mw_Tank";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.TabIndex =11;
            // 
            // textBoxDescription.Table
            // 
           
            this.textBoxDescription.Table = "mw_Tank";
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.Size = new System.Drawing.Size(700, 600);
            this.splitContainerTopBottom.SplitterDistance = 368;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(700, 228);
            this.EditorDbGrid.TabIndex = 50;

            // 
            // groupBoxID
            // 
            this.groupBoxID.Controls.Add(this.txtPosY);
            this.groupBoxID.Controls.Add(this.lbPosX);
            this.groupBoxID.Controls.Add(this.txtPosX);
            this.groupBoxID.Controls.Add(this.lbPosY);
            this.groupBoxID.Size = new System.Drawing.Size(440, 90);
            this.groupBoxID.Controls.SetChildIndex(this.textBoxID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.labelID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbPosY, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtPosX, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbPosX, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtPosY, 0);
            // 
            // labelID
            // 
            this.labelID.TabIndex = 0;
            // 
            // textBoxID
            //
            this.textBoxID.TabIndex = 1;
            // 
            // textBoxID.Table
            // 
         
            this.textBoxID.Table = "mw_Tank";
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(467, 29);
            this.btnInsert.TabIndex = 4;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(467, 63);
            this.btnDelete.TabIndex = 5;
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Size = new System.Drawing.Size(700, 368);
            this.splitContainerInput.TabIndex = 0;
            // 
            // textBoxY
            // 
            this.textBoxY.BindTableField = "GeomY";
            this.textBoxY.DependentMuid = null;
            this.textBoxY.Location = new System.Drawing.Point(301, 63);
            this.textBoxY.Name = "textBoxY";
            this.textBoxY.Size = new System.Drawing.Size(124, 20);
            this.textBoxY.TabIndex = 12;
            // 
            // textBoxY.Table
            // 
           
            this.textBoxY.Table = "NullTable";
            this.textBoxY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(276, 39);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(14, 13);
            this.labelX.TabIndex = 13;
            this.labelX.Text = "X";
            // 
            // textBoxX
            // 
            this.textBoxX.BindTableField = "GeomX";
            this.textBoxX.DependentMuid = null;
            this.textBoxX.Location = new System.Drawing.Point(301, 35);
            this.textBoxX.Name = "textBoxX";
            this.textBoxX.Size = new System.Drawing.Size(124, 20);
            this.textBoxX.TabIndex = 11;
            // 
            // textBoxX.Table
            // 
       
            this.textBoxX.Table = "NullTable";
            this.textBoxX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(276, 67);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(14, 13);
            this.labelY.TabIndex = 14;
            this.labelY.Text = "Y";
            // 
            // tabPageGeometry
            // 
            this.tabPageGeometry.Controls.Add(this.networkElementSchema);
            this.tabPageGeometry.Controls.Add(this.cmbTankType);
            this.tabPageGeometry.Controls.Add(this.cmbTankID);
            this.tabPageGeometry.Controls.Add(this.idsBrowserTankLibrary);
            this.tabPageGeometry.Controls.Add(this.lbBaseElevation);
            this.tabPageGeometry.Controls.Add(this.lbtanktype);
            this.tabPageGeometry.Controls.Add(this.lbLibrary);
            this.tabPageGeometry.Controls.Add(this.txtBaseElevation);
            this.tabPageGeometry.Name = "tabPageGeometry";
            this.tabPageGeometry.Size = new System.Drawing.Size(694, 219);
            this.tabPageGeometry.Text = "Geometry";
            // 
            // networkElementSchema
            // 
            this.networkElementSchema.Location = new System.Drawing.Point(2, 23);
            this.networkElementSchema.Name = "networkElementSchema";
            this.networkElementSchema.Size = new System.Drawing.Size(159, 158);
            this.networkElementSchema.TabIndex = 16;
            // 
            // cmbTankType
            // 
            this.cmbTankType.BindTableField = "HGLTypeNo";
            this.cmbTankType.DependentMuid = null;
            this.cmbTankType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTankType.FormattingEnabled = true;
            this.cmbTankType.Location = new System.Drawing.Point(165, 108);
            this.cmbTankType.Name = "cmbTankType";
            this.cmbTankType.Size = new System.Drawing.Size(121, 21);
            this.cmbTankType.TabIndex = 20;
            // 
            // cmbTankType.Table
            // 
         
            this.cmbTankType.Table = "mw_Tank";
            this.cmbTankType.SelectedIndexChanged += new System.EventHandler(this.cmbTankType_SelectedIndexChanged);
            // 
            // cmbTankID
            // 
            this.cmbTankID.BindTableField = null;
            this.cmbTankID.DependentMuid = null;
            this.cmbTankID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTankID.FormattingEnabled = true;
            this.cmbTankID.Location = new System.Drawing.Point(165, 50);
            this.cmbTankID.Name = "cmbTankID";
            this.cmbTankID.Size = new System.Drawing.Size(121, 21);
            this.cmbTankID.TabIndex = 18;
            // 
            // cmbTankID.Table
            // 
     
            this.cmbTankID.Table = null;
            // 
            // idsBrowserTankLibrary
            // 
            this.idsBrowserTankLibrary.BindTableField = null;
            this.idsBrowserTankLibrary.Location = new System.Drawing.Point(292, 50);
            this.idsBrowserTankLibrary.Name = "idsBrowserTankLibrary";
            this.idsBrowserTankLibrary.Size = new System.Drawing.Size(28, 23);
            this.idsBrowserTankLibrary.TabIndex = 19;
            // 
            // idsBrowserTankLibrary.Table
            // 
       
            this.idsBrowserTankLibrary.Table = null;
            this.idsBrowserTankLibrary.Text = "...";
            this.idsBrowserTankLibrary.UseVisualStyleBackColor = true;
            // 
            // lbBaseElevation
            // 
            this.lbBaseElevation.AutoSize = true;
            this.lbBaseElevation.Location = new System.Drawing.Point(165, 141);
            this.lbBaseElevation.Name = "lbBaseElevation";
            this.lbBaseElevation.Size = new System.Drawing.Size(77, 13);
            this.lbBaseElevation.TabIndex = 8;
            this.lbBaseElevation.Text = "Base elevation";
            // 
            // lbtanktype
            // 
            this.lbtanktype.AutoSize = true;
            this.lbtanktype.Location = new System.Drawing.Point(165, 83);
            this.lbtanktype.Name = "lbtanktype";
            this.lbtanktype.Size = new System.Drawing.Size(55, 13);
            this.lbtanktype.TabIndex = 7;
            this.lbtanktype.Text = "Tank type";
            // 
            // lbLibrary
            // 
            this.lbLibrary.AutoSize = true;
            this.lbLibrary.Location = new System.Drawing.Point(165, 25);
            this.lbLibrary.Name = "lbLibrary";
            this.lbLibrary.Size = new System.Drawing.Size(40, 13);
            this.lbLibrary.TabIndex = 6;
            this.lbLibrary.Text = "Library";
            // 
            // txtBaseElevation
            // 
            this.txtBaseElevation.BindTableField = "Elev";
            this.txtBaseElevation.DependentMuid = null;
            this.txtBaseElevation.Location = new System.Drawing.Point(165, 166);
            this.txtBaseElevation.Name = "txtBaseElevation";
            this.txtBaseElevation.Size = new System.Drawing.Size(100, 21);
            this.txtBaseElevation.TabIndex = 21;
            // 
            // txtBaseElevation.Table
            // 
            this.txtBaseElevation.Table = "mw_Tank";
            // 
            // tabPageTankProperties
            // 
            this.tabPageTankProperties.Controls.Add(this.cmbTankGeometry);
            this.tabPageTankProperties.Controls.Add(this.tabControlGeoProperties);
            this.tabPageTankProperties.Controls.Add(this.lbInactiveVolume);
            this.tabPageTankProperties.Controls.Add(this.lbMaxLevel);
            this.tabPageTankProperties.Controls.Add(this.lbInitialLevel);
            this.tabPageTankProperties.Controls.Add(this.lbMiniLevel);
            this.tabPageTankProperties.Controls.Add(this.lbTankGeometry);
            this.tabPageTankProperties.Controls.Add(this.pbTank);
            this.tabPageTankProperties.Controls.Add(this.txtInactiveVolume);
            this.tabPageTankProperties.Controls.Add(this.txtDerivedMaxLevel);
            this.tabPageTankProperties.Controls.Add(this.txtMaxLevel);
            this.tabPageTankProperties.Controls.Add(this.txtDerivedInitialLevel);
            this.tabPageTankProperties.Controls.Add(this.txtInitialLevel);
            this.tabPageTankProperties.Controls.Add(this.txtDerivedMiniLevel);
            this.tabPageTankProperties.Controls.Add(this.txtMiniLevel);
            this.tabPageTankProperties.Name = "tabPageTankProperties";
            this.tabPageTankProperties.Size = new System.Drawing.Size(694, 219);
            this.tabPageTankProperties.Text = "Tank properties";
            // 
            // cmbTankGeometry
            // 
            this.cmbTankGeometry.BindTableField = "TypeNo";
            this.cmbTankGeometry.DependentMuid = null;
            this.cmbTankGeometry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTankGeometry.FormattingEnabled = true;
            this.cmbTankGeometry.Location = new System.Drawing.Point(53, 35);
            this.cmbTankGeometry.Name = "cmbTankGeometry";
            this.cmbTankGeometry.Size = new System.Drawing.Size(121, 21);
            this.cmbTankGeometry.TabIndex = 22;
            // 
            // cmbTankGeometry.Table
            // 
         
            this.cmbTankGeometry.Table = "mw_Tank";
            this.cmbTankGeometry.SelectedIndexChanged += new System.EventHandler(this.cmbTankGeometry_SelectedIndexChanged);
            // 
            // tabControlGeoProperties
            // 
            this.tabControlGeoProperties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabControlGeoProperties.Appearance.Options.UseBackColor = true;
            this.tabControlGeoProperties.AppearancePage.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.tabControlGeoProperties.AppearancePage.PageClient.BackColor2 = System.Drawing.Color.Transparent;
            this.tabControlGeoProperties.AppearancePage.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.tabControlGeoProperties.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabControlGeoProperties.AppearancePage.PageClient.Options.UseBorderColor = true;
            this.tabControlGeoProperties.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabControlGeoProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlGeoProperties.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlGeoProperties.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.tabControlGeoProperties.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControlGeoProperties.Location = new System.Drawing.Point(51, 64);
            this.tabControlGeoProperties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            this.tabControlGeoProperties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.tabControlGeoProperties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControlGeoProperties.Name = "tabControlGeoProperties";
            this.tabControlGeoProperties.SelectedTabPage = this.tabPageTable;
            this.tabControlGeoProperties.Size = new System.Drawing.Size(156, 121);
            this.tabControlGeoProperties.TabIndex = 26;
            this.tabControlGeoProperties.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDiameter,
            this.tabPageRectangle,
            this.tabPageTable});
            // 
            // tabPageTable
            // 
            this.tabPageTable.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageTable.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageTable.Controls.Add(this.lbTankGeometryID);
            this.tabPageTable.Controls.Add(this.idsBrowerGeometryID);
            this.tabPageTable.Controls.Add(this.txtTankGeomID);
            this.tabPageTable.Name = "tabPageTable";
            this.tabPageTable.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTable.Size = new System.Drawing.Size(156, 99);
            this.tabPageTable.Text = "Table";
            // 
            // lbTankGeometryID
            // 
            this.lbTankGeometryID.AutoSize = true;
            this.lbTankGeometryID.BackColor = System.Drawing.Color.Transparent;
            this.lbTankGeometryID.ForeColor = System.Drawing.Color.Black;
            this.lbTankGeometryID.Location = new System.Drawing.Point(2, 0);
            this.lbTankGeometryID.Name = "lbTankGeometryID";
            this.lbTankGeometryID.Size = new System.Drawing.Size(94, 13);
            this.lbTankGeometryID.TabIndex = 0;
            this.lbTankGeometryID.Text = "Tank Geometry ID";
            // 
            // idsBrowerGeometryID
            // 
            this.idsBrowerGeometryID.BindTableField = null;
            this.idsBrowerGeometryID.Location = new System.Drawing.Point(105, 20);
            this.idsBrowerGeometryID.Name = "idsBrowerGeometryID";
            this.idsBrowerGeometryID.Size = new System.Drawing.Size(33, 23);
            this.idsBrowerGeometryID.TabIndex = 27;
            // 
            // idsBrowerGeometryID.Table
            // 
        
            this.idsBrowerGeometryID.Table = null;
            this.idsBrowerGeometryID.Text = "...";
            this.idsBrowerGeometryID.UseVisualStyleBackColor = true;
            // 
            // txtTankGeomID
            // 
            this.txtTankGeomID.BindTableField = "VolCurveID";
            this.txtTankGeomID.DependentMuid = null;
            this.txtTankGeomID.Location = new System.Drawing.Point(2, 20);
            this.txtTankGeomID.Name = "txtTankGeomID";
            this.txtTankGeomID.Size = new System.Drawing.Size(100, 21);
            this.txtTankGeomID.TabIndex = 26;
            // 
            // txtTankGeomID.Table
            // 
      
            this.txtTankGeomID.Table = "mw_Tank";
            // 
            // tabPageDiameter
            // 
            this.tabPageDiameter.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageDiameter.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageDiameter.Appearance.PageClient.Options.UseForeColor = true;
            this.tabPageDiameter.Controls.Add(this.txtDiameter);
            this.tabPageDiameter.Controls.Add(this.lbDiameter);
            this.tabPageDiameter.Name = "tabPageDiameter";
            this.tabPageDiameter.Size = new System.Drawing.Size(156, 99);
            this.tabPageDiameter.Text = "Diameter";
            // 
            // txtDiameter
            // 
            this.txtDiameter.BindTableField = "Diameter";
            this.txtDiameter.DependentMuid = null;
            this.txtDiameter.Location = new System.Drawing.Point(2, 20);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(100, 21);
            this.txtDiameter.TabIndex = 23;
            // 
            // txtDiameter.Table
            // 
           
            this.txtDiameter.Table = "mw_Tank";
            // 
            // lbDiameter
            // 
            this.lbDiameter.AutoSize = true;
            this.lbDiameter.BackColor = System.Drawing.Color.Transparent;
            this.lbDiameter.Location = new System.Drawing.Point(2, 0);
            this.lbDiameter.Name = "lbDiameter";
            this.lbDiameter.Size = new System.Drawing.Size(50, 13);
            this.lbDiameter.TabIndex = 0;
            this.lbDiameter.Text = "Diameter";
            // 
            // tabPageRectangle
            // 
            this.tabPageRectangle.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageRectangle.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageRectangle.Appearance.PageClient.Options.UseForeColor = true;
            this.tabPageRectangle.Controls.Add(this.txtWidth);
            this.tabPageRectangle.Controls.Add(this.txtLength);
            this.tabPageRectangle.Controls.Add(this.lbLength);
            this.tabPageRectangle.Controls.Add(this.lbWidth);
            this.tabPageRectangle.Name = "tabPageRectangle";
            this.tabPageRectangle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRectangle.Size = new System.Drawing.Size(156, 99);
            this.tabPageRectangle.Text = "Rectangle";
            // 
            // txtWidth
            // 
            this.txtWidth.BindTableField = "Width";
            this.txtWidth.DependentMuid = null;
            this.txtWidth.Location = new System.Drawing.Point(2, 69);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(100, 21);
            this.txtWidth.TabIndex = 25;
            // 
            // txtWidth.Table
            // 
            this.txtWidth.Table = "mw_Tank";
            // 
            // txtLength
            // 
            this.txtLength.BindTableField = "Length";
            this.txtLength.DependentMuid = null;
            this.txtLength.Location = new System.Drawing.Point(2, 20);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(100, 21);
            this.txtLength.TabIndex = 24;
            // 
            // txtLength.Table
            // 
         
            this.txtLength.Table = "mw_Tank";
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(2, 0);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(40, 13);
            this.lbLength.TabIndex = 0;
            this.lbLength.Text = "Length";
            // 
            // lbWidth
            // 
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(2, 47);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(35, 13);
            this.lbWidth.TabIndex = 0;
            this.lbWidth.Text = "Width";
            // 
            // lbInactiveVolume
            // 
            this.lbInactiveVolume.AutoSize = true;
            this.lbInactiveVolume.Location = new System.Drawing.Point(446, 164);
            this.lbInactiveVolume.Name = "lbInactiveVolume";
            this.lbInactiveVolume.Size = new System.Drawing.Size(83, 13);
            this.lbInactiveVolume.TabIndex = 0;
            this.lbInactiveVolume.Text = "Inactive volume";
            // 
            // lbMaxLevel
            // 
            this.lbMaxLevel.AutoSize = true;
            this.lbMaxLevel.Location = new System.Drawing.Point(446, 114);
            this.lbMaxLevel.Name = "lbMaxLevel";
            this.lbMaxLevel.Size = new System.Drawing.Size(76, 13);
            this.lbMaxLevel.TabIndex = 0;
            this.lbMaxLevel.Text = "Maximum level";
            // 
            // lbInitialLevel
            // 
            this.lbInitialLevel.AutoSize = true;
            this.lbInitialLevel.Location = new System.Drawing.Point(446, 64);
            this.lbInitialLevel.Name = "lbInitialLevel";
            this.lbInitialLevel.Size = new System.Drawing.Size(58, 13);
            this.lbInitialLevel.TabIndex = 0;
            this.lbInitialLevel.Text = "Initial level";
            // 
            // lbMiniLevel
            // 
            this.lbMiniLevel.AutoSize = true;
            this.lbMiniLevel.Location = new System.Drawing.Point(446, 14);
            this.lbMiniLevel.Name = "lbMiniLevel";
            this.lbMiniLevel.Size = new System.Drawing.Size(72, 13);
            this.lbMiniLevel.TabIndex = 0;
            this.lbMiniLevel.Text = "Minimum level";
            // 
            // lbTankGeometry
            // 
            this.lbTankGeometry.AutoSize = true;
            this.lbTankGeometry.Location = new System.Drawing.Point(53, 13);
            this.lbTankGeometry.Name = "lbTankGeometry";
            this.lbTankGeometry.Size = new System.Drawing.Size(80, 13);
            this.lbTankGeometry.TabIndex = 0;
            this.lbTankGeometry.Text = "Tank Geometry";
            // 
            // pbTank
            // 
            this.pbTank.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.muw_tank;
            this.pbTank.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbTank.InitialImage")));
            this.pbTank.Location = new System.Drawing.Point(213, 7);
            this.pbTank.Name = "pbTank";
            this.pbTank.Size = new System.Drawing.Size(225, 140);
            this.pbTank.TabIndex = 12;
            this.pbTank.TabStop = false;
            // 
            // txtInactiveVolume
            // 
            this.txtInactiveVolume.BindTableField = "MinVol";
            this.txtInactiveVolume.DependentMuid = null;
            this.txtInactiveVolume.Location = new System.Drawing.Point(446, 185);
            this.txtInactiveVolume.Name = "txtInactiveVolume";
            this.txtInactiveVolume.Size = new System.Drawing.Size(100, 21);
            this.txtInactiveVolume.TabIndex = 34;
             
            this.txtInactiveVolume.Table = "mw_Tank";
            // 
            // txtDerivedMaxLevel
            // 
            this.txtDerivedMaxLevel.BindTableField = "MaxLevel_HGL";
            this.txtDerivedMaxLevel.DependentMuid = null;
            this.txtDerivedMaxLevel.Location = new System.Drawing.Point(572, 135);
            this.txtDerivedMaxLevel.Name = "txtDerivedMaxLevel";
            this.txtDerivedMaxLevel.ReadOnly = true;
            this.txtDerivedMaxLevel.Size = new System.Drawing.Size(100, 21);
            this.txtDerivedMaxLevel.TabIndex = 33;
            // 
            // txtDerivedMaxLevel.Table
            // 
        
            this.txtDerivedMaxLevel.Table = "mw_Tank";
            // 
            // txtMaxLevel
            // 
            this.txtMaxLevel.BindTableField = "MaxLevel";
            this.txtMaxLevel.DependentMuid = null;
            this.txtMaxLevel.Location = new System.Drawing.Point(446, 135);
            this.txtMaxLevel.Name = "txtMaxLevel";
            this.txtMaxLevel.Size = new System.Drawing.Size(100, 21);
            this.txtMaxLevel.TabIndex = 32;
            // 
            // txtMaxLevel.Table
            // 
           
            this.txtMaxLevel.Table = "mw_Tank";
            // 
            // txtDerivedInitialLevel
            // 
            this.txtDerivedInitialLevel.BindTableField = "InitLevel_HGL";
            this.txtDerivedInitialLevel.DependentMuid = null;
            this.txtDerivedInitialLevel.Location = new System.Drawing.Point(572, 85);
            this.txtDerivedInitialLevel.Name = "txtDerivedInitialLevel";
            this.txtDerivedInitialLevel.ReadOnly = true;
            this.txtDerivedInitialLevel.Size = new System.Drawing.Size(100, 21);
            this.txtDerivedInitialLevel.TabIndex = 31;
            // 
            // txtDerivedInitialLevel.Table
            // 
           
            this.txtDerivedInitialLevel.Table = "mw_Tank";
            // 
            // txtInitialLevel
            // 
            this.txtInitialLevel.BindTableField = "InitLevel";
            this.txtInitialLevel.DependentMuid = null;
            this.txtInitialLevel.Location = new System.Drawing.Point(446, 85);
            this.txtInitialLevel.Name = "txtInitialLevel";
            this.txtInitialLevel.Size = new System.Drawing.Size(100, 21);
            this.txtInitialLevel.TabIndex = 30;
            // 
            // txtInitialLevel.Table
            // 
        
            this.txtInitialLevel.Table = "mw_Tank";
            // 
            // txtDerivedMiniLevel
            // 
            this.txtDerivedMiniLevel.BindTableField = "MinLevel_HGL";
            this.txtDerivedMiniLevel.DependentMuid = null;
            this.txtDerivedMiniLevel.Enabled = false;
            this.txtDerivedMiniLevel.Location = new System.Drawing.Point(572, 35);
            this.txtDerivedMiniLevel.Name = "txtDerivedMiniLevel";
            this.txtDerivedMiniLevel.ReadOnly = true;
            this.txtDerivedMiniLevel.Size = new System.Drawing.Size(100, 21);
            this.txtDerivedMiniLevel.TabIndex = 29;
            // 
            // txtDerivedMiniLevel.Table
            // 
       
            this.txtDerivedMiniLevel.Table = "mw_Tank";
            // 
            // txtMiniLevel
            // 
            this.txtMiniLevel.BindTableField = "MinLevel";
            this.txtMiniLevel.DependentMuid = null;
            this.txtMiniLevel.Location = new System.Drawing.Point(446, 35);
            this.txtMiniLevel.Name = "txtMiniLevel";
            this.txtMiniLevel.Size = new System.Drawing.Size(100, 21);
            this.txtMiniLevel.TabIndex = 28;
            // 
            // txtMiniLevel.Table
            // 
         
            this.txtMiniLevel.Table = "mw_Tank";
            // 
            // tabPageResevoirProperties
            // 
            this.tabPageResevoirProperties.Controls.Add(this.lbHGLPattern);
            this.tabPageResevoirProperties.Controls.Add(this.lbFixedHGL);
            this.tabPageResevoirProperties.Controls.Add(this.lbResLevelType);
            this.tabPageResevoirProperties.Controls.Add(this.idsBrowserHGLPattern);
            this.tabPageResevoirProperties.Controls.Add(this.txtHGLPattern);
            this.tabPageResevoirProperties.Controls.Add(this.txtFixedHGL);
            this.tabPageResevoirProperties.Controls.Add(this.cmbResLevelType);
            this.tabPageResevoirProperties.Controls.Add(this.pbReservoir);
            this.tabPageResevoirProperties.Name = "tabPageResevoirProperties";
            this.tabPageResevoirProperties.Size = new System.Drawing.Size(694, 219);
            this.tabPageResevoirProperties.Text = "Resevoir properties";
            // 
            // lbHGLPattern
            // 
            this.lbHGLPattern.Location = new System.Drawing.Point(39, 145);
            this.lbHGLPattern.Name = "lbHGLPattern";
            this.lbHGLPattern.Size = new System.Drawing.Size(58, 13);
            this.lbHGLPattern.TabIndex = 0;
            this.lbHGLPattern.Text = "HGL Pattern";
            // 
            // lbFixedHGL
            // 
            this.lbFixedHGL.AutoSize = true;
            this.lbFixedHGL.Location = new System.Drawing.Point(39, 87);
            this.lbFixedHGL.Name = "lbFixedHGL";
            this.lbFixedHGL.Size = new System.Drawing.Size(55, 13);
            this.lbFixedHGL.TabIndex = 0;
            this.lbFixedHGL.Text = "Fixed HGL";
            // 
            // lbResLevelType
            // 
            this.lbResLevelType.AutoSize = true;
            this.lbResLevelType.Location = new System.Drawing.Point(39, 25);
            this.lbResLevelType.Name = "lbResLevelType";
            this.lbResLevelType.Size = new System.Drawing.Size(108, 13);
            this.lbResLevelType.TabIndex = 0;
            this.lbResLevelType.Text = "Reservoir Level Type";
            // 
            // idsBrowserHGLPattern
            // 
            this.idsBrowserHGLPattern.BindTableField = null;
            this.idsBrowserHGLPattern.Location = new System.Drawing.Point(145, 170);
            this.idsBrowserHGLPattern.Name = "idsBrowserHGLPattern";
            this.idsBrowserHGLPattern.Size = new System.Drawing.Size(28, 23);
            this.idsBrowserHGLPattern.TabIndex = 41;
             
            this.idsBrowserHGLPattern.Table = null;
            this.idsBrowserHGLPattern.Text = "...";
            this.idsBrowserHGLPattern.UseVisualStyleBackColor = true;
            // 
            // txtHGLPattern
            // 
            this.txtHGLPattern.BindTableField = "PatternID";
            this.txtHGLPattern.DependentMuid = null;
            this.txtHGLPattern.Location = new System.Drawing.Point(39, 170);
            this.txtHGLPattern.Name = "txtHGLPattern";
            this.txtHGLPattern.Size = new System.Drawing.Size(100, 21);
            this.txtHGLPattern.TabIndex = 40;
            // 
            // txtHGLPattern.Table
            // 
          
            this.txtHGLPattern.Table = "mw_Tank";
            // 
            // txtFixedHGL
            // 
            this.txtFixedHGL.BindTableField = "HGL";
            this.txtFixedHGL.DependentMuid = null;
            this.txtFixedHGL.Location = new System.Drawing.Point(39, 112);
            this.txtFixedHGL.Name = "txtFixedHGL";
            this.txtFixedHGL.Size = new System.Drawing.Size(100, 21);
            this.txtFixedHGL.TabIndex = 39;
            // 
            // txtFixedHGL.Table
            // 
         
            this.txtFixedHGL.Table = "mw_Tank";
            // 
            // cmbResLevelType
            // 
            this.cmbResLevelType.BindTableField = "";
            this.cmbResLevelType.DependentMuid = null;
            this.cmbResLevelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResLevelType.FormattingEnabled = true;
            this.cmbResLevelType.Location = new System.Drawing.Point(39, 54);
            this.cmbResLevelType.Name = "cmbResLevelType";
            this.cmbResLevelType.Size = new System.Drawing.Size(121, 21);
            this.cmbResLevelType.TabIndex = 38;
            // 
            // cmbResLevelType.Table
            // 
       
            this.cmbResLevelType.Table = "";
            // 
            // pbReservoir
            // 
            this.pbReservoir.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.muw_tank;
            this.pbReservoir.Location = new System.Drawing.Point(228, 25);
            this.pbReservoir.Name = "pbReservoir";
            this.pbReservoir.Size = new System.Drawing.Size(225, 140);
            this.pbReservoir.TabIndex = 0;
            this.pbReservoir.TabStop = false;
            // 
            // tabPageWaterQuality
            // 
            this.tabPageWaterQuality.Controls.Add(this.gbTankMixing);
            this.tabPageWaterQuality.Controls.Add(this.pbMixing);
            this.tabPageWaterQuality.Controls.Add(this.lbReactionrate);
            this.tabPageWaterQuality.Controls.Add(this.txtReactionrate);
            this.tabPageWaterQuality.Name = "tabPageWaterQuality";
            this.tabPageWaterQuality.Size = new System.Drawing.Size(694, 219);
            this.tabPageWaterQuality.Text = "Water quality";
            // 
            // gbTankMixing
            // 
            this.gbTankMixing.Controls.Add(this.txtComponentValue);
            this.gbTankMixing.Controls.Add(this.lbComponentValue);
            this.gbTankMixing.Controls.Add(this.rbMixModelNo3);
            this.gbTankMixing.Controls.Add(this.rbMixModelNo0);
            this.gbTankMixing.Controls.Add(this.rbMixModelNo2);
            this.gbTankMixing.Controls.Add(this.rbMixModelNo1);
            this.gbTankMixing.Location = new System.Drawing.Point(39, 23);
            this.gbTankMixing.Name = "gbTankMixing";
            this.gbTankMixing.Size = new System.Drawing.Size(313, 145);
            this.gbTankMixing.TabIndex = 42;
            this.gbTankMixing.TabStop = false;
            this.gbTankMixing.Text = "Tank mixing";
            // 
            // txtComponentValue
            // 
            this.txtComponentValue.BindTableField = "ComVol";
            this.txtComponentValue.DependentMuid = null;
            this.txtComponentValue.Enabled = false;
            this.txtComponentValue.Location = new System.Drawing.Point(131, 70);
            this.txtComponentValue.Name = "txtComponentValue";
            this.txtComponentValue.Size = new System.Drawing.Size(100, 21);
            this.txtComponentValue.TabIndex = 45;
            // 
            // txtComponentValue.Table
            // 
 
            this.txtComponentValue.Table = "mw_Tank";
            // 
            // lbComponentValue
            // 
            this.lbComponentValue.AutoSize = true;
            this.lbComponentValue.Enabled = false;
            this.lbComponentValue.Location = new System.Drawing.Point(34, 72);
            this.lbComponentValue.Name = "lbComponentValue";
            this.lbComponentValue.Size = new System.Drawing.Size(91, 13);
            this.lbComponentValue.TabIndex = 0;
            this.lbComponentValue.Text = "Component value";
            // 
            // rbMixModelNo3
            // 
            this.rbMixModelNo3.AutoSize = true;
            this.rbMixModelNo3.BindTableField = "MixModelNo";
            this.rbMixModelNo3.CheckValue = "3";
            this.rbMixModelNo3.DependentMuid = null;
            this.rbMixModelNo3.Location = new System.Drawing.Point(20, 122);
            this.rbMixModelNo3.Name = "rbMixModelNo3";
            this.rbMixModelNo3.Size = new System.Drawing.Size(184, 17);
            this.rbMixModelNo3.TabIndex = 47;
            // 
            // rbMixModelNo3.Table
            // 
        
            this.rbMixModelNo3.Table = "mw_Tank";
            this.rbMixModelNo3.Text = "Last-in_First-out (LIFO) plug flow";
            this.rbMixModelNo3.UseVisualStyleBackColor = true;
            this.rbMixModelNo3.CheckedChanged += new System.EventHandler(this.rbMixModelNo3_CheckedChanged);
            // 
            // rbMixModelNo0
            // 
            this.rbMixModelNo0.AutoSize = true;
            this.rbMixModelNo0.BindTableField = "MixModelNo";
            this.rbMixModelNo0.CheckValue = "0";
            this.rbMixModelNo0.DependentMuid = null;
            this.rbMixModelNo0.Location = new System.Drawing.Point(20, 18);
            this.rbMixModelNo0.Name = "rbMixModelNo0";
            this.rbMixModelNo0.Size = new System.Drawing.Size(103, 17);
            this.rbMixModelNo0.TabIndex = 43;
            // 
            // rbMixModelNo0.Table
            // 
           
            this.rbMixModelNo0.Table = "mw_Tank";
            this.rbMixModelNo0.Text = "Complete mixing";
            this.rbMixModelNo0.UseVisualStyleBackColor = true;
            this.rbMixModelNo0.CheckedChanged += new System.EventHandler(this.rbMixModelNo0_CheckedChanged);
            // 
            // rbMixModelNo2
            // 
            this.rbMixModelNo2.AutoSize = true;
            this.rbMixModelNo2.BindTableField = "MixModelNo";
            this.rbMixModelNo2.CheckValue = "2";
            this.rbMixModelNo2.DependentMuid = null;
            this.rbMixModelNo2.Location = new System.Drawing.Point(20, 95);
            this.rbMixModelNo2.Name = "rbMixModelNo2";
            this.rbMixModelNo2.Size = new System.Drawing.Size(181, 17);
            this.rbMixModelNo2.TabIndex = 46;
            // 
            // rbMixModelNo2.Table
            // 
           
            this.rbMixModelNo2.Table = "mw_Tank";
            this.rbMixModelNo2.Text = "First-in-First-out(FIFO) plug flow";
            this.rbMixModelNo2.UseVisualStyleBackColor = true;
            this.rbMixModelNo2.CheckedChanged += new System.EventHandler(this.rbMixModelNo2_CheckedChanged);
            // 
            // rbMixModelNo1
            // 
            this.rbMixModelNo1.AutoSize = true;
            this.rbMixModelNo1.BindTableField = "MixModelNo";
            this.rbMixModelNo1.CheckValue = "1";
            this.rbMixModelNo1.DependentMuid = null;
            this.rbMixModelNo1.Location = new System.Drawing.Point(20, 45);
            this.rbMixModelNo1.Name = "rbMixModelNo1";
            this.rbMixModelNo1.Size = new System.Drawing.Size(144, 17);
            this.rbMixModelNo1.TabIndex = 44;
            // 
            // rbMixModelNo1.Table
            // 
  
            this.rbMixModelNo1.Table = "mw_Tank";
            this.rbMixModelNo1.Text = "Two compartment mixing";
            this.rbMixModelNo1.UseVisualStyleBackColor = true;
            this.rbMixModelNo1.CheckedChanged += new System.EventHandler(this.rbMixModelNo1_CheckedChanged);
            // 
            // pbMixing
            // 
            this.pbMixing.Location = new System.Drawing.Point(368, 25);
            this.pbMixing.Name = "pbMixing";
            this.pbMixing.Size = new System.Drawing.Size(172, 158);
            this.pbMixing.TabIndex = 5;
            this.pbMixing.TabStop = false;
            // 
            // lbReactionrate
            // 
            this.lbReactionrate.AutoSize = true;
            this.lbReactionrate.Location = new System.Drawing.Point(39, 173);
            this.lbReactionrate.Name = "lbReactionrate";
            this.lbReactionrate.Size = new System.Drawing.Size(72, 13);
            this.lbReactionrate.TabIndex = 0;
            this.lbReactionrate.Text = "Reaction rate";
            // 
            // txtReactionrate
            // 
            this.txtReactionrate.BindTableField = "ReactionCoefficient";
            this.txtReactionrate.DependentMuid = null;
            this.txtReactionrate.Location = new System.Drawing.Point(39, 193);
            this.txtReactionrate.Name = "txtReactionrate";
            this.txtReactionrate.Size = new System.Drawing.Size(100, 21);
            this.txtReactionrate.TabIndex = 48;
            // 
            // txtReactionrate.Table
            // 
           
            this.txtReactionrate.Table = "mw_Tank";
            // 
            // txtPosY
            // 
            this.txtPosY.BindTableField = "GeomY";
            this.txtPosY.DependentMuid = null;
            this.txtPosY.Location = new System.Drawing.Point(270, 49);
            this.txtPosY.Name = "txtPosY";
            this.txtPosY.Size = new System.Drawing.Size(124, 21);
            this.txtPosY.TabIndex = 3;
            // 
            // txtPosY.Table
            // 
            this.txtPosY.Table = "mw_Tank";
            this.txtPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosX
            // 
            this.lbPosX.AutoSize = true;
            this.lbPosX.Location = new System.Drawing.Point(245, 25);
            this.lbPosX.Name = "lbPosX";
            this.lbPosX.Size = new System.Drawing.Size(13, 13);
            this.lbPosX.TabIndex = 3;
            this.lbPosX.Text = "X";
            // 
            // txtPosX
            // 
            this.txtPosX.BindTableField = "GeomX";
            this.txtPosX.DependentMuid = null;
            this.txtPosX.Location = new System.Drawing.Point(270, 21);
            this.txtPosX.Name = "txtPosX";
            this.txtPosX.Size = new System.Drawing.Size(124, 21);
            this.txtPosX.TabIndex = 2;
           
            this.txtPosX.Table = "mw_Tank";
            this.txtPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosY
            // 
            this.lbPosY.AutoSize = true;
            this.lbPosY.Location = new System.Drawing.Point(245, 53);
            this.lbPosY.Name = "lbPosY";
            this.lbPosY.Size = new System.Drawing.Size(13, 13);
            this.lbPosY.TabIndex = 5;
            this.lbPosY.Text = "Y";
            // 
            // TankEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxY);
            this.Controls.Add(this.labelX);
            this.Controls.Add(this.textBoxX);
            this.Controls.Add(this.labelY);
            this.Name = "TankEditorView";
            this.Controls.SetChildIndex(this.labelY, 0);
            this.Controls.SetChildIndex(this.textBoxX, 0);
            this.Controls.SetChildIndex(this.labelX, 0);
            this.Controls.SetChildIndex(this.textBoxY, 0);
            this.Controls.SetChildIndex(this.splitContainerLeftRight, 0);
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
            this.tabPageGeometry.ResumeLayout(false);
            this.tabPageGeometry.PerformLayout();
            this.tabPageTankProperties.ResumeLayout(false);
            this.tabPageTankProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlGeoProperties)).EndInit();
            this.tabControlGeoProperties.ResumeLayout(false);
            this.tabPageTable.ResumeLayout(false);
            this.tabPageTable.PerformLayout();
            this.tabPageDiameter.ResumeLayout(false);
            this.tabPageDiameter.PerformLayout();
            this.tabPageRectangle.ResumeLayout(false);
            this.tabPageRectangle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTank)).EndInit();
            this.tabPageResevoirProperties.ResumeLayout(false);
            this.tabPageResevoirProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReservoir)).EndInit();
            this.tabPageWaterQuality.ResumeLayout(false);
            this.tabPageWaterQuality.PerformLayout();
            this.gbTankMixing.ResumeLayout(false);
            this.gbTankMixing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMixing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
