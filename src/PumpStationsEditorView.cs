/*
 * Implements a WinForms editor for pump station records. The inherited base class supplies the
 * station grid and the ID and description fields, and this view adds a Pumps tab and a Comment
 * tab. An injected presenter gives access to the data tables and is linked back to this view. When
 * the current station row changes, its MUID is stored in selectedPSId and the pumps grid is
 * rebuilt from the station table's helper. Insert and Delete change the mw_PumpStationConn table
 * and make the same change in the grid, where each row's Tag holds the connection MUID so that
 * rows and records stay paired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DbEditorCommon.Forms;
using LANNOLOR.Amelia.DbEditorCommon.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using LANNOLOR.Amelia.WDEditors.Properties;

namespace LANNOLOR.Amelia.WDEditors
{
    [SmartPart]
    public class PumpStationsEditorView : TabedDescriptionEditorBase, IPumpStationsEditorView
    {
        #region private field
        /// <summary>
        /// Assigned through the Presenter setter. OnLoad, the grid handlers and GetSmartPartInfo
        /// all dereference it without a null check, so it must be set before the view loads.
        /// </summary>
        private PumpStationsEditorViewPresenter _presenter;
        private IContainer components;
        private XtraTabPage tabPagePumps;
        private XtraTabPage tabPageComment;
        private Panel panel1;
        private Button buttonInsert;
        private Button buttonDelete;
        private DataGridView dataGridViewPumps;
        private EditorTextBox editorTextBoxComment;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Holds the MUID of the station row that is current in the main grid, or empty when there
        /// is none. Insert writes it as the PumpStationID of new or moved connections.
        /// </summary>
        private string selectedPSId = string.Empty;
        #endregion

        #region constructor
        public PumpStationsEditorView()
        {
            InitializeComponent();
        }
        #endregion

        #region public property
        /// <summary>
        /// CreateNew makes ObjectBuilder create and inject a new presenter. The setter then sets
        /// View to this view so that the presenter can reach back to it.
        /// </summary>
        [CreateNew]
        public PumpStationsEditorViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        #region protected method
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            // A column is no narrower than its MinimumWidth; a smaller width throws.
            dataGridViewPumps.Columns[0].Width = dataGridViewPumps.Columns[0].MinimumWidth;
            InitControls();
            base.OnLoad(e);
        }

        private void InitControls()
        {
            SetGridToUIControls(groupBoxID, null); //Needed for navigation buttons
            BindEditorControls(groupBoxID);

            BindEditorControls(tabPageDescription);
            BindEditorControls(tabPagePumps);
            BindEditorControls(tabPageComment);
        }

        /// <summary>
        /// Takes the station MUID from column 0 of the new current row.
        /// </summary>
        protected override void OnGridCurrentRowChanged(DataRow currentRow)
        {
            // On a null row, no station is selected and the pumps grid is emptied.
            selectedPSId = currentRow != null ? currentRow[0].ToString() : string.Empty;
            UpdatePumpsDataView(selectedPSId);
            base.OnGridCurrentRowChanged(currentRow); //!This must be done in the end
        }
        /// <summary>
        /// Rebuilds the pumps grid from scratch. The helper returns a dictionary keyed by
        /// connection MUID, and each value is a list holding the pump ID and the pump description.
        /// For example, {"c1": ["P1", "Main"]} becomes one row showing P1 and Main, with its Tag
        /// set to "c1". An empty result leaves the grid empty.
        /// </summary>
        private void UpdatePumpsDataView(string stationMuid)
        {
            dataGridViewPumps.Rows.Clear();
            //mw_Pumpstation's typed helper class
            IMwPumpStationTable dt = _presenter.DataTables["mw_PumpStation"] as IMwPumpStationTable;
            Dictionary<string, List<string>> psInfo = dt.GetPumpsInfoFromMuid(stationMuid);
            if (psInfo.Count > 0)
            {
                foreach (string connmuid in psInfo.Keys)
                {
                    List<string> connInfo = psInfo[connmuid];
                    int rIdx = dataGridViewPumps.Rows.Add();
                    dataGridViewPumps.Rows[rIdx].Cells[0].Value = connInfo[0];
                    dataGridViewPumps.Rows[rIdx].Cells[1].Value = connInfo[1];
                    dataGridViewPumps.Rows[rIdx].Tag = connmuid;
                }
            }
        }

        /// <summary>
        /// Runs only when the dialog returns OK, and does nothing if the chosen pump is already
        /// connected to this station.
        /// </summary>
        private void ButtonInsert_Click(object sender, EventArgs e)
        {
            IDSelectionForm selectionForm = new IDSelectionForm(_presenter.DataTables["mw_Pump"], "MUID");
            if (selectionForm.ShowDialog(this) == DialogResult.OK)
            {
                string newpump = selectionForm.SelectedID;
                if (_presenter.DataTables["mw_PumpStationConn"].GetMUIDs("PumpID", newpump, "PumpStationID", selectedPSId).Count == 0)
                {
                    // The pump already has a connection row, so the first such row is repointed to
                    // this station instead of a new row being created. The pump therefore leaves
                    // whatever station it was connected to before.
                    List<string> pumpConns = _presenter.DataTables["mw_PumpStationConn"].GetMUIDs("PumpID", newpump, true);
                    if (pumpConns.Count > 0)
                    {
                        _presenter.DataTables["mw_PumpStationConn"].SetValueByCommand(pumpConns[0], "PumpStationID", selectedPSId);
                        string desc = _presenter.DataTables["mw_Pump"].GetString(newpump, "Description");
                        int rIdx = dataGridViewPumps.Rows.Add();
                        dataGridViewPumps.Rows[rIdx].Cells[0].Value = newpump;
                        dataGridViewPumps.Rows[rIdx].Cells[1].Value = desc;
                        dataGridViewPumps.Rows[rIdx].Tag = pumpConns[0];
                    }
                    else
                    {
                        IMwPumpStationTable dt = _presenter.DataTables["mw_PumpStation"] as IMwPumpStationTable;
                        // The returned list holds the new connection MUID at index 0 and the pump
                        // description at index 1, as the lines below use them.
                        List<String> newConnInfo = dt.InsertPumpConnInfo(selectedPSId, newpump);
                        int rIdx = dataGridViewPumps.Rows.Add();
                        dataGridViewPumps.Rows[rIdx].Cells[0].Value = newpump;
                        dataGridViewPumps.Rows[rIdx].Cells[1].Value = newConnInfo[1];
                        dataGridViewPumps.Rows[rIdx].Tag = newConnInfo[0];
                    }
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            selectionForm.Dispose();
        }

        /// <summary>
        /// Deletes only the connection record that the selected row's Tag names, then removes that
        /// row from the grid. The code expects exactly one selected row, which the Delete button's
        /// enabled state enforces.
        /// </summary>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            string connMuid = dataGridViewPumps.SelectedRows[0].Tag.ToString();
            int connRowIndex = dataGridViewPumps.SelectedRows[0].Index;
            _presenter.DataTables["mw_PumpStationConn"].DeleteByCommand(connMuid);
            dataGridViewPumps.Rows.RemoveAt(connRowIndex);
        }

        private void DataGridViewPumps_SelectionChanged(object sender, EventArgs e)
        {
            // With MultiSelect off and whole-row selection, this leaves Delete disabled whenever
            // no row is selected.
            buttonDelete.Enabled = dataGridViewPumps.SelectedRows.Count == 1;
        }

        //This implement own GetSmartPartInfo method
        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }
        #endregion

        #region dispose
        /// <summary>
        /// Disposes the presenter together with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region designer
        /// <summary>
        /// Adds the Pumps and Comment pages to the inherited tabControl, hides the base form's
        /// network type, status, asset ID and data source fields, and binds the ID, description and
        /// comment fields to mw_PumpStation. The fill weights of 5.08 and 194.92 give the Pump ID
        /// column about 2.5% of the grid's fill width.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPagePumps = new XtraTabPage();
            this.panel1 = new Panel();
            this.dataGridViewPumps = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.buttonDelete = new Button();
            this.buttonInsert = new Button();
            this.tabPageComment = new XtraTabPage();
            this.editorTextBoxComment = new EditorTextBox();
            ((ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.tabPageDescription.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerTopBottom)).BeginInit();
            this.splitContainerTopBottom.Panel1.SuspendLayout();
            this.splitContainerTopBottom.Panel2.SuspendLayout();
            this.splitContainerTopBottom.SuspendLayout();
            this.groupBoxID.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerInput)).BeginInit();
            this.splitContainerInput.Panel1.SuspendLayout();
            this.splitContainerInput.Panel2.SuspendLayout();
            this.splitContainerInput.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerLeftRight)).BeginInit();
            this.splitContainerLeftRight.SuspendLayout();
            this.tabPagePumps.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewPumps)).BeginInit();
            this.tabPageComment.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl
            //
            this.tabControl.Appearance.BackColor = SystemColors.Control;
            this.tabControl.Appearance.BackColor2 = SystemColors.Control;
            this.tabControl.Appearance.BorderColor = SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Appearance.Options.UseBorderColor = true;
            this.tabControl.Margin = new Padding(2);
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new Size(700, 236);
            this.tabControl.TabPages.AddRange(new XtraTabPage[] {
            this.tabPagePumps,
            this.tabPageComment});
            this.tabControl.Controls.SetChildIndex(this.tabPageComment, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPagePumps, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDescription, 0);
            //
            // labels and fields of the description page
            //
            this.labelNetworkType.Visible = false;
            this.labelStatus.Visible = false;
            this.labelAssetID.Visible = false;
            this.labelDataSource.Visible = false;
            this.cmbBoxNetworkType.Margin = new Padding(2);
            this.cmbBoxNetworkType.Visible = false;
            this.cmbBoxStatus.Margin = new Padding(2);
            this.cmbBoxStatus.Visible = false;
            this.textBoxAssetID.Margin = new Padding(2);
            this.textBoxAssetID.Visible = false;
            this.textBoxDataSource.Margin = new Padding(2);
            this.textBoxDataSource.Visible = false;
            this.textBoxDescription.Margin = new Padding(2);
            this.textBoxDescription.Table = "mw_PumpStation";
            //
            // tabPageDescription
            //
            this.tabPageDescription.Margin = new Padding(2);
            this.tabPageDescription.Size = new Size(694, 208);
            //
            // splitContainerTopBottom
            //
            this.splitContainerTopBottom.Margin = new Padding(2);
            this.splitContainerTopBottom.Size = new Size(700, 600);
            this.splitContainerTopBottom.SplitterDistance = 357;
            this.splitContainerTopBottom.SplitterWidth = 3;
            //
            // EditorDbGrid
            //
            this.EditorDbGrid.Margin = new Padding(2);
            this.EditorDbGrid.Size = new Size(700, 240);
            //
            // textBoxID
            //
            this.textBoxID.Margin = new Padding(2);
            this.textBoxID.Table = "mw_PumpStation";
            //
            // splitContainerInput
            //
            this.splitContainerInput.Margin = new Padding(2);
            this.splitContainerInput.Size = new Size(700, 357);
            //
            // splitContainerLeftRight
            //
            this.splitContainerLeftRight.SplitterPosition = 443;
            //
            // btnHideHelp
            //
            this.btnHideHelp.Location = new Point(834, 5);
            //
            // tabPagePumps
            //
            this.tabPagePumps.Appearance.PageClient.BackColor = Color.Red;
            this.tabPagePumps.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPagePumps.Controls.Add(this.panel1);
            this.tabPagePumps.Margin = new Padding(2);
            this.tabPagePumps.Name = "tabPagePumps";
            this.tabPagePumps.Size = new Size(694, 217);
            this.tabPagePumps.Text = "Pumps";
            //
            // panel1
            //
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.Controls.Add(this.dataGridViewPumps);
            this.panel1.Controls.Add(this.buttonDelete);
            this.panel1.Controls.Add(this.buttonInsert);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(694, 217);
            this.panel1.TabIndex = 0;
            //
            // dataGridViewPumps
            //
            this.dataGridViewPumps.AllowUserToAddRows = false;
            this.dataGridViewPumps.AllowUserToDeleteRows = false;
            this.dataGridViewPumps.AllowUserToResizeColumns = false;
            this.dataGridViewPumps.AllowUserToResizeRows = false;
            this.dataGridViewPumps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewPumps.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPumps.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPumps.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridViewPumps.Location = new Point(14, 52);
            this.dataGridViewPumps.Margin = new Padding(2);
            this.dataGridViewPumps.MultiSelect = false;
            this.dataGridViewPumps.Name = "dataGridViewPumps";
            this.dataGridViewPumps.RowHeadersVisible = false;
            this.dataGridViewPumps.RowTemplate.Height = 24;
            this.dataGridViewPumps.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPumps.Size = new Size(672, 149);
            this.dataGridViewPumps.TabIndex = 2;
            this.dataGridViewPumps.SelectionChanged += new EventHandler(this.DataGridViewPumps_SelectionChanged);
            //
            // Column1
            //
            this.Column1.FillWeight = 5.076141F;
            this.Column1.HeaderText = "Pump ID";
            this.Column1.Name = "Column1";
            //
            // Column2
            //
            this.Column2.FillWeight = 194.9239F;
            this.Column2.HeaderText = "Description";
            this.Column2.Name = "Column2";
            //
            // buttonDelete
            //
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Location = new Point(89, 16);
            this.buttonDelete.Margin = new Padding(2);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(75, 23);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.ButtonDelete_Click);
            //
            // buttonInsert
            //
            this.buttonInsert.Location = new Point(10, 16);
            this.buttonInsert.Margin = new Padding(2);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new Size(75, 23);
            this.buttonInsert.TabIndex = 0;
            this.buttonInsert.Text = "Insert";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new EventHandler(this.ButtonInsert_Click);
            //
            // tabPageComment
            //
            this.tabPageComment.Controls.Add(this.editorTextBoxComment);
            this.tabPageComment.Margin = new Padding(2);
            this.tabPageComment.Name = "tabPageComment";
            this.tabPageComment.Size = new Size(694, 217);
            this.tabPageComment.Text = "Comment";
            //
            // editorTextBoxComment
            //
            this.editorTextBoxComment.BindTableField = "Comment";
            this.editorTextBoxComment.DependentMuid = null;
            this.editorTextBoxComment.Dock = DockStyle.Fill;
            this.editorTextBoxComment.Location = new Point(0, 0);
            this.editorTextBoxComment.Margin = new Padding(2);
            this.editorTextBoxComment.Multiline = true;
            this.editorTextBoxComment.Name = "editorTextBoxComment";
            this.editorTextBoxComment.Size = new Size(694, 217);
            this.editorTextBoxComment.TabIndex = 0;
            this.editorTextBoxComment.Table = "mw_PumpStation";
            //
            // PumpStationsEditorView
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Margin = new Padding(2);
            this.Name = "PumpStationsEditorView";
            ((ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.tabPageDescription.ResumeLayout(false);
            this.tabPageDescription.PerformLayout();
            this.splitContainerTopBottom.Panel1.ResumeLayout(false);
            this.splitContainerTopBottom.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerTopBottom)).EndInit();
            this.splitContainerTopBottom.ResumeLayout(false);
            this.groupBoxID.ResumeLayout(false);
            this.groupBoxID.PerformLayout();
            this.splitContainerInput.Panel1.ResumeLayout(false);
            this.splitContainerInput.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerInput)).EndInit();
            this.splitContainerInput.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.tabPagePumps.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewPumps)).EndInit();
            this.tabPageComment.ResumeLayout(false);
            this.tabPageComment.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
