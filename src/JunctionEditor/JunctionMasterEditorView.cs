/*
 * Provides a master-view editor form for junction rows of the mw_Junction table, built on a tabbed
 * description editor base. On first load with a data provider, it binds the ID group box and the
 * Description, Emitter and Geometry pages to grid data, then sets up the schema control for nodes.
 * Each grid row change redraws the node schema from geometry fetched through the presenter, and
 * enables or disables the Emitter page from the row's TypeNo. The presenter must be assigned
 * before a non-null row reaches UpdateSchemaNode, which uses it without a null check.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;

using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using System.Windows.Forms;
using LANNOLOR.Amelia.SharedComponents;

#endregion

namespace LANNOLOR.Amelia.WDEditors.JunctionEditor
{
    /// <summary>
    /// This form is for editing single junctions in master view.
    /// </summary>
    public class JunctionMasterEditorView : LANNOLOR.Amelia.DbEditorCommon.EditorBase.TabedDescriptionEditorBase
    {
        #region Private Members
        /// <summary>
        /// Set only through the write-only Presenter property and read only in UpdateSchemaNode to
        /// fetch geometry by MUID.
        /// </summary>
        private JunctionEditorViewPresenter _presenter;
        private DevExpress.XtraTab.XtraTabPage tabPageGeometry;
        private DevExpress.XtraTab.XtraTabPage tabPageDemand;
        private DevExpress.XtraTab.XtraTabPage tabPageEmitter;
        private NetworkElementSchema networkElementSchema;
        private Label lbDemandCoeff;
        private EditorTextBox txtSurfElev;
        private EditorTextBox txtMinPre;
        private Label lbSurfElev;
        private Label lbMinPre;
        private Label lbNodeType;
        private EditorComboBox cmbNodeType;
        private Label lbElevation;
        private EditorTextBox txtElevation;
        private Label label1;
        private EditorTextBox txtFlowCoef;
        private EditorPointTextBox txtPosY;
        private Label lbPosX;
        private EditorPointTextBox txtPosX;
        private Label lbPosY;
        private EditorTextBox txtDemandCoeff;
        #endregion

        public JunctionEditorViewPresenter Presenter
        {
            set { _presenter = value; }
        }


        /// <summary>
        /// Default constructor
        /// </summary>
        public JunctionMasterEditorView()
        {
            InitializeComponent();
        }
        #region Overridden methods

        /// <summary>
        /// Occurs when the form is loaded.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            // Binding runs at most once, and only if a data provider is already attached and the
            // base Loaded flag is still false; it happens before base.OnLoad runs.
            if (DataProvider != null && !Loaded)
            {
                InitControls();
                networkElementSchema.InitSchema(NetworkElementSchema.SchemaType.Node);
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Controls.Clear removes but does not dispose earlier content of the page; the method
        /// always returns true.
        /// </summary>
        public bool MoveControl2DemandPage(Control control)
        {
            // Host the control on the Demand page, replacing anything already there
            tabPageDemand.Controls.Clear();
            control.Dock = DockStyle.Fill;
            tabPageDemand.Controls.Add(control);
            return true;
        }

        private void InitControls()
        {
            // Bind controls do not reside in base, and has non-standard table name.
            SetGridToUIControls(groupBoxID, null);
            SetGridToUIControls(tabPageDescription, null);
            SetGridToUIControls(tabPageEmitter, null);
            SetGridToUIControls(tabPageGeometry, null);
        }

        ///<summary>
        ///Updates the schema node.
        ///</summary>
        ///<param name="currentRow">The current row to display</param>
        protected override void OnGridCurrentRowChanged(DataRow currentRow)
        {
            // A null row clears the schema and runs the base handler; the Emitter page keeps its
            // state.
            if (currentRow == null)
            {
                UpdateSchemaNode(currentRow);
                base.OnGridCurrentRowChanged(currentRow);
                return;
            }

            UpdateSchemaNode(currentRow);
            
            // The "as" cast yields null if the column holds a non-string value, so TryParse fails
            // and the Emitter page keeps its previous state; "0" disables the page, while "3"
            // enables it.
            string typeNo = currentRow["TypeNo"] as string;
            int iTypeNo;
            if (int.TryParse(typeNo, out iTypeNo))
            {
                tabPageEmitter.PageEnabled = (iTypeNo != 0);
            }
            
            base.OnGridCurrentRowChanged(currentRow);
        }

        internal void UpdateSchemaNode(DataRow dataRow)
        {
            if (dataRow != null)
            {
                string muid = dataRow["MUID"] as string;
                List<Point2D> nodePolygon = _presenter.GetGeometry(muid);

                // Two new empty dictionaries are passed on every call, so only the node's MUID and
                // polygon are supplied.
                networkElementSchema.UpdateNodeSchema(muid, nodePolygon, new Dictionary<string, List<Point2D>>(), new Dictionary<string, List<Point2D>>());
            }
            else
            {
                networkElementSchema.ClearSchema();
            }
        }

        #endregion


        #region Designer generated code

        /// <summary>
        /// Adds the Geometry, Demand and Emitter pages to the inherited tab control and points
        /// inherited bound controls at mw_Junction; each edit box names its column through
        /// BindTableField.
        /// </summary>
        void InitializeComponent()
        {
            this.tabPageGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.networkElementSchema = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.NetworkElementSchema();
            this.txtDemandCoeff = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDemandCoeff = new System.Windows.Forms.Label();
            this.txtSurfElev = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtMinPre = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbSurfElev = new System.Windows.Forms.Label();
            this.lbMinPre = new System.Windows.Forms.Label();
            this.lbNodeType = new System.Windows.Forms.Label();
            this.cmbNodeType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.lbElevation = new System.Windows.Forms.Label();
            this.txtElevation = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.tabPageDemand = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageEmitter = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFlowCoef = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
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
            this.tabPageEmitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new System.Drawing.Size(700, 238);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeometry,
            this.tabPageDemand,
            this.tabPageEmitter});
            this.tabControl.Controls.SetChildIndex(this.tabPageEmitter, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDemand, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDescription, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageGeometry, 0);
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
            this.cmbBoxStatus.Table = "mw_Junction";
            // 
            // textBoxAssetID
            // 
            this.textBoxAssetID.BindTableField = "Asset";
            this.textBoxAssetID.Table = "mw_Junction";
            // 
            // textBoxDataSource
            // 
            this.textBoxDataSource.Table = "mw_Junction";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Table = "mw_Junction";
            // 
            // tabPageDescription
            // 
            this.tabPageDescription.Size = new System.Drawing.Size(694, 210);
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.Size = new System.Drawing.Size(700, 600);
            this.splitContainerTopBottom.SplitterDistance = 359;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(700, 237);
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
            // textBoxID
            // 
            this.textBoxID.Table = "mw_Junction";
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(463, 29);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(463, 63);
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Size = new System.Drawing.Size(700, 359);
            // 
            // tabPageGeometry
            // 
            this.tabPageGeometry.Controls.Add(this.networkElementSchema);
            this.tabPageGeometry.Controls.Add(this.txtDemandCoeff);
            this.tabPageGeometry.Controls.Add(this.lbDemandCoeff);
            this.tabPageGeometry.Controls.Add(this.txtSurfElev);
            this.tabPageGeometry.Controls.Add(this.txtMinPre);
            this.tabPageGeometry.Controls.Add(this.lbSurfElev);
            this.tabPageGeometry.Controls.Add(this.lbMinPre);
            this.tabPageGeometry.Controls.Add(this.lbNodeType);
            this.tabPageGeometry.Controls.Add(this.cmbNodeType);
            this.tabPageGeometry.Controls.Add(this.lbElevation);
            this.tabPageGeometry.Controls.Add(this.txtElevation);
            this.tabPageGeometry.Name = "tabPageGeometry";
            this.tabPageGeometry.Size = new System.Drawing.Size(694, 210);
            this.tabPageGeometry.Text = "Geometry";
            // 
            // networkElementSchema
            // 
            this.networkElementSchema.Location = new System.Drawing.Point(0, 0);
            this.networkElementSchema.Name = "networkElementSchema";
            this.networkElementSchema.Size = new System.Drawing.Size(115, 168);
            this.networkElementSchema.TabIndex = 0;
            // 
            // txtDemandCoeff
            // 
            this.txtDemandCoeff.BindTableField = "DemCoeff";
            this.txtDemandCoeff.DependentMuid = null;
            this.txtDemandCoeff.Location = new System.Drawing.Point(141, 159);
            this.txtDemandCoeff.Name = "txtDemandCoeff";
            this.txtDemandCoeff.Size = new System.Drawing.Size(121, 21);
            this.txtDemandCoeff.TabIndex = 23;
            this.txtDemandCoeff.Table = "mw_Junction";
            this.txtDemandCoeff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbDemandCoeff
            // 
            this.lbDemandCoeff.AutoSize = true;
            this.lbDemandCoeff.Location = new System.Drawing.Point(138, 137);
            this.lbDemandCoeff.Name = "lbDemandCoeff";
            this.lbDemandCoeff.Size = new System.Drawing.Size(99, 13);
            this.lbDemandCoeff.TabIndex = 16;
            this.lbDemandCoeff.Text = "Demand coefficient";
            // 
            // txtSurfElev
            // 
            this.txtSurfElev.BindTableField = "Z";
            this.txtSurfElev.DependentMuid = null;
            this.txtSurfElev.Location = new System.Drawing.Point(141, 105);
            this.txtSurfElev.Name = "txtSurfElev";
            this.txtSurfElev.Size = new System.Drawing.Size(121, 21);
            this.txtSurfElev.TabIndex = 15;
            this.txtSurfElev.Table = "mw_Junction";
            this.txtSurfElev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinPre
            // 
            this.txtMinPre.BindTableField = "MinPre";
            this.txtMinPre.DependentMuid = null;
            this.txtMinPre.Location = new System.Drawing.Point(299, 105);
            this.txtMinPre.Name = "txtMinPre";
            this.txtMinPre.Size = new System.Drawing.Size(121, 21);
            this.txtMinPre.TabIndex = 22;
            this.txtMinPre.Table = "mw_Junction";
            this.txtMinPre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbSurfElev
            // 
            this.lbSurfElev.AutoSize = true;
            this.lbSurfElev.Location = new System.Drawing.Point(138, 83);
            this.lbSurfElev.Name = "lbSurfElev";
            this.lbSurfElev.Size = new System.Drawing.Size(91, 13);
            this.lbSurfElev.TabIndex = 14;
            this.lbSurfElev.Text = "Surface elevation";
            // 
            // lbMinPre
            // 
            this.lbMinPre.AutoSize = true;
            this.lbMinPre.Location = new System.Drawing.Point(296, 83);
            this.lbMinPre.Name = "lbMinPre";
            this.lbMinPre.Size = new System.Drawing.Size(92, 13);
            this.lbMinPre.TabIndex = 21;
            this.lbMinPre.Text = "Minimum pressure";
            // 
            // lbNodeType
            // 
            this.lbNodeType.AutoSize = true;
            this.lbNodeType.Location = new System.Drawing.Point(138, 31);
            this.lbNodeType.Name = "lbNodeType";
            this.lbNodeType.Size = new System.Drawing.Size(57, 13);
            this.lbNodeType.TabIndex = 12;
            this.lbNodeType.Text = "Node type";
            // 
            // cmbNodeType
            // 
            this.cmbNodeType.BindTableField = "TypeNo";
            this.cmbNodeType.DependentMuid = null;
            this.cmbNodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNodeType.FormattingEnabled = true;
            this.cmbNodeType.Location = new System.Drawing.Point(141, 51);
            this.cmbNodeType.Name = "cmbNodeType";
            this.cmbNodeType.Size = new System.Drawing.Size(121, 21);
            this.cmbNodeType.TabIndex = 13;
            this.cmbNodeType.Table = "mw_Junction";
            // 
            // lbElevation
            // 
            this.lbElevation.AutoSize = true;
            this.lbElevation.Location = new System.Drawing.Point(296, 31);
            this.lbElevation.Name = "lbElevation";
            this.lbElevation.Size = new System.Drawing.Size(51, 13);
            this.lbElevation.TabIndex = 19;
            this.lbElevation.Text = "Elevation";
            // 
            // txtElevation
            // 
            this.txtElevation.BindTableField = "Elev";
            this.txtElevation.DependentMuid = null;
            this.txtElevation.Location = new System.Drawing.Point(299, 51);
            this.txtElevation.Name = "txtElevation";
            this.txtElevation.Size = new System.Drawing.Size(121, 21);
            this.txtElevation.TabIndex = 20;
            this.txtElevation.Table = "mw_Junction";
            this.txtElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPageDemand
            // 
            this.tabPageDemand.Name = "tabPageDemand";
            this.tabPageDemand.Size = new System.Drawing.Size(694, 210);
            this.tabPageDemand.Text = "Demand";
            // 
            // tabPageEmitter
            // 
            this.tabPageEmitter.Controls.Add(this.label1);
            this.tabPageEmitter.Controls.Add(this.txtFlowCoef);
            this.tabPageEmitter.Name = "tabPageEmitter";
            this.tabPageEmitter.Size = new System.Drawing.Size(694, 210);
            this.tabPageEmitter.Text = "Emitter";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Flow coefficient";
            // 
            // txtFlowCoef
            // 
            this.txtFlowCoef.BindTableField = "Em_FlowCoeff";
            this.txtFlowCoef.DependentMuid = null;
            this.txtFlowCoef.Location = new System.Drawing.Point(39, 44);
            this.txtFlowCoef.Name = "txtFlowCoef";
            this.txtFlowCoef.Size = new System.Drawing.Size(121, 21);
            this.txtFlowCoef.TabIndex = 15;
            this.txtFlowCoef.Table = "mw_Junction";
            // 
            // txtPosY
            // 
            this.txtPosY.BindTableField = "GeomY";
            this.txtPosY.DependentMuid = null;
            this.txtPosY.Location = new System.Drawing.Point(270, 49);
            this.txtPosY.Name = "txtPosY";
            this.txtPosY.Size = new System.Drawing.Size(124, 21);
            this.txtPosY.TabIndex = 12;
            this.txtPosY.Table = "mw_Junction";
            this.txtPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosX
            // 
            this.lbPosX.AutoSize = true;
            this.lbPosX.Location = new System.Drawing.Point(242, 25);
            this.lbPosX.Name = "lbPosX";
            this.lbPosX.Size = new System.Drawing.Size(13, 13);
            this.lbPosX.TabIndex = 13;
            this.lbPosX.Text = "X";
            // 
            // txtPosX
            // 
            this.txtPosX.BindTableField = "GeomX";
            this.txtPosX.DependentMuid = null;
            this.txtPosX.Location = new System.Drawing.Point(270, 21);
            this.txtPosX.Name = "txtPosX";
            this.txtPosX.Size = new System.Drawing.Size(124, 21);
            this.txtPosX.TabIndex = 11;
            this.txtPosX.Table = "mw_Junction";
            this.txtPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosY
            // 
            this.lbPosY.AutoSize = true;
            this.lbPosY.Location = new System.Drawing.Point(242, 53);
            this.lbPosY.Name = "lbPosY";
            this.lbPosY.Size = new System.Drawing.Size(13, 13);
            this.lbPosY.TabIndex = 14;
            this.lbPosY.Text = "Y";
            // 
            // JunctionMasterEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "JunctionMasterEditorView";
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
            this.tabPageEmitter.ResumeLayout(false);
            this.tabPageEmitter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
