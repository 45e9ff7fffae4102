// Stand-in for the host program's editor base controls (LANNOLOR.Amelia.DbEditorCommon.EditorBase):
// the layout the module's designer code builds on, the binding of editor controls to a grid's
// current row, and the hooks the module's editors override. Written for this project from the
// module's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.Infrastructure.Interface.Enum;
using LANNOLOR.Amelia.ProjectNodeData.UserDefinedColumnCommon;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace LANNOLOR.Amelia.DbEditorCommon.EditorBase
{
    /// <summary>
    /// Base of every editor: a left-right split of the editor and its help, the data provider of
    /// its grid and the binding of its editor controls.
    /// </summary>
    public class DBEditorBase : UserControl, ISmartPartInfoProvider
    {
        protected SplitContainerControl splitContainerLeftRight;
        protected Button btnHideHelp;
        private readonly List<IEditorControl> _boundControls = new List<IEditorControl>();
        private readonly List<Control> _userDefinedControls = new List<Control>();
        private EditorDataProvider _dataProvider;
        private WorkItem _workItem;

        public DBEditorBase()
        {
            splitContainerLeftRight = new SplitContainerControl();
            btnHideHelp = new Button();
            ((System.ComponentModel.ISupportInitialize)splitContainerLeftRight).BeginInit();
            splitContainerLeftRight.Dock = DockStyle.Fill;
            splitContainerLeftRight.Name = "splitContainerLeftRight";
            splitContainerLeftRight.Panel2Collapsed = true;
            btnHideHelp.Text = "Hide help";
            btnHideHelp.Size = new Size(75, 23);
            btnHideHelp.Click += (s, e) => splitContainerLeftRight.Panel2Collapsed = true;
            splitContainerLeftRight.Panel2.Controls.Add(btnHideHelp);
            Controls.Add(splitContainerLeftRight);
            ((System.ComponentModel.ISupportInitialize)splitContainerLeftRight).EndInit();
            Size = new Size(700, 600);
        }

        /// <summary>The view that holds this editor, when it is a part of a double-grid view.</summary>
        public DBEditorBase EditorShell { get; set; }

        /// <summary>The work item of the view (of the shell, for a part of a view).</summary>
        public WorkItem WorkItem
        {
            get { return EditorShell != null && EditorShell != this ? EditorShell.WorkItem : _workItem; }
            set { _workItem = value; }
        }

        /// <summary>True once the editor has been loaded.</summary>
        public bool Loaded { get; private set; }

        /// <summary>The rows this editor's grid shows.</summary>
        public EditorDataProvider DataProvider
        {
            get { return _dataProvider; }
            set
            {
                _dataProvider = value;
                OnDataProviderSet();
            }
        }

        /// <summary>The editor's own grid, if it has one.</summary>
        public virtual EditorDbGrid Grid
        {
            get { return null; }
        }

        protected virtual void OnDataProviderSet()
        {
        }

        /// <summary>
        /// Hands the presenter's providers to the editor: the first, and the second of a
        /// double-grid view.
        /// </summary>
        public virtual void SetDataProviders(EditorDataProvider first, EditorDataProvider second)
        {
            DataProvider = first;
        }

        /// <summary>
        /// Once loaded, the editor's grid shows its rows, and the bound controls the current row.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Loaded = true;
            Grid?.RefreshGrid();
        }

        public virtual ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            info.Title = Name;
            return info;
        }

        /// <summary>
        /// Binds the editor controls inside the container that belong to the grid's table to the
        /// grid's current row (the editor's own grid when none is given).
        /// </summary>
        protected void SetGridToUIControls(Control container, EditorDbGrid grid)
        {
            grid = grid ?? Grid;
            if (grid == null || grid.DataProvider == null)
                return;
            string table = grid.DataProvider.MuTable.TableName;
            foreach (IEditorControl control in EditorControlsOf(container))
            {
                if (string.IsNullOrEmpty(control.BindTableField) || control.Table != table)
                    continue;
                control.Bind(grid);
                if (!_boundControls.Contains(control))
                    _boundControls.Add(control);
            }
        }

        /// <summary>
        /// Binds the editor controls inside the container to the editor's own grid.
        /// </summary>
        protected void BindEditorControls(Control container)
        {
            SetGridToUIControls(container, null);
        }

        private static IEnumerable<IEditorControl> EditorControlsOf(Control container)
        {
            foreach (Control child in container.Controls)
            {
                IEditorControl editorControl = child as IEditorControl;
                if (editorControl != null)
                    yield return editorControl;
                foreach (IEditorControl inner in EditorControlsOf(child))
                    yield return inner;
            }
        }

        /// <summary>
        /// The grid's current row changed: the bound controls show it, the key's first, then the
        /// editor's hooks run.
        /// </summary>
        protected void GridCurrentRowChanged(DataRow currentRow)
        {
            foreach (IEditorControl control in _boundControls.OrderBy(c => c.BindTableField == "MUID" ? 0 : 1).ToList())
                control.ShowValue();
            if (currentRow == null)
                OnClearViewData();
            OnGridCurrentRowChanged(currentRow);
        }

        protected virtual void OnGridCurrentRowChanged(DataRow currentRow)
        {
        }

        protected virtual void OnGridEmpty(bool bGridEmpty)
        {
        }

        protected virtual void OnDbGridUpdated(DbAction action, string[] muids)
        {
        }

        protected virtual void OnClearViewData()
        {
        }

        internal void RaiseGridEmpty(bool empty)
        {
            OnGridEmpty(empty);
        }

        /// <summary>Whether the editor's own grid shows the rows of the table.</summary>
        private bool ShowsTable(string tableName)
        {
            return Grid != null && DataProvider != null && DataProvider.MuTable.TableName == tableName;
        }

        /// <summary>
        /// The table's rows were inserted, changed or deleted: editors showing the table read
        /// their rows again.
        /// </summary>
        public virtual void SyncTable(string tableName, DbAction action, string[] muids)
        {
            if (!ShowsTable(tableName))
                return;
            DataProvider.ReloadMuids();
            if (Grid.CurrentRow != null)
                OnDbGridUpdated(action, muids);
        }

        /// <summary>
        /// Carries out an operation another view asks for on the table's rows.
        /// </summary>
        public virtual void ViewOperation(DbViewOpEventArgs args)
        {
            if (!ShowsTable(args.TableName))
                return;
            if (args.Operation == DbViewOperation.Refresh)
                DataProvider.ReloadMuids();
            else if (args.Muids != null && args.Muids.Length > 0 && DataProvider.IndexOf(args.Muids[0]) >= 0)
                Grid.CurrentRowIndex = DataProvider.IndexOf(args.Muids[0]);
        }

        /// <summary>
        /// The table was validated: the grid shows the rows' errors.
        /// </summary>
        public virtual void ValidationSync(string tableName)
        {
            if (ShowsTable(tableName))
                Grid.RefreshGrid();
        }

        /// <summary>
        /// Adds a labelled text box bound to the user-defined column, when this editor shows its
        /// table.
        /// </summary>
        public virtual void AddUserDefinedColumnUI(UserDefinedColumnData columnData)
        {
            if (!ShowsTable(columnData.TableName))
                return;
            FlowLayoutPanel panel = UserDefinedColumnsPanel;
            Label label = new Label { Text = columnData.DisplayName ?? columnData.ColumnName, AutoSize = true };
            EditorTextBox box = new EditorTextBox { Table = columnData.TableName, BindTableField = columnData.ColumnName, Width = 120 };
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            _userDefinedControls.Add(label);
            _userDefinedControls.Add(box);
            SetGridToUIControls(panel, null);
        }

        /// <summary>
        /// Removes the controls of the user-defined columns.
        /// </summary>
        public virtual void ClearAllUserDefinedColumnsUI()
        {
            foreach (Control control in _userDefinedControls)
            {
                IEditorControl editorControl = control as IEditorControl;
                if (editorControl != null)
                    _boundControls.Remove(editorControl);
                control.Parent?.Controls.Remove(control);
                control.Dispose();
            }
            _userDefinedControls.Clear();
        }

        /// <summary>The user-defined column controls shown now.</summary>
        public IEnumerable<Control> UserDefinedColumnControls
        {
            get { return _userDefinedControls; }
        }

        /// <summary>Where the user-defined column controls go.</summary>
        protected virtual FlowLayoutPanel UserDefinedColumnsPanel
        {
            get
            {
                FlowLayoutPanel panel = splitContainerLeftRight.Panel1.Controls.OfType<FlowLayoutPanel>().FirstOrDefault();
                if (panel == null)
                {
                    panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
                    splitContainerLeftRight.Panel1.Controls.Add(panel);
                }
                return panel;
            }
        }
    }

    /// <summary>
    /// An editor with a grid: input above (the ID group with Insert and Delete beside it, then the
    /// rest), the grid below. The parts stand where the views' designer code expects them.
    /// </summary>
    public class NotifyingEditorBase : DBEditorBase
    {
        protected SplitContainer splitContainerTopBottom;
        protected SplitContainer splitContainerInput;
        protected GroupBox groupBoxID;
        protected Label labelID;
        protected EditorTextBox textBoxID;
        protected Button btnInsert;
        protected Button btnDelete;
        private readonly EditorDbGrid _editorDbGrid;

        public NotifyingEditorBase()
        {
            splitContainerTopBottom = new SplitContainer();
            splitContainerInput = new InputSplitContainer();
            groupBoxID = new GroupBox();
            labelID = new Label();
            textBoxID = new EditorTextBox();
            btnInsert = new Button();
            btnDelete = new Button();
            _editorDbGrid = new EditorDbGrid();

            splitContainerTopBottom.Dock = DockStyle.Fill;
            splitContainerTopBottom.Orientation = Orientation.Horizontal;
            splitContainerInput.Dock = DockStyle.Fill;
            splitContainerInput.Orientation = Orientation.Horizontal;
            splitContainerInput.FixedPanel = FixedPanel.Panel1;
            splitContainerInput.Size = new Size(700, 400);
            splitContainerInput.SplitterDistance = 117;
            groupBoxID.Location = new Point(12, 8);
            groupBoxID.Size = new Size(440, 90);
            groupBoxID.Text = "Identification";
            labelID.Text = "ID";
            labelID.AutoSize = true;
            labelID.Location = new Point(20, 15);
            textBoxID.BindTableField = "MUID";
            textBoxID.Location = new Point(20, 33);
            textBoxID.Size = new Size(150, 20);
            btnInsert.Text = "Insert";
            btnDelete.Text = "Delete";
            btnInsert.Size = btnDelete.Size = new Size(75, 23);
            btnInsert.Location = new Point(463, 29);
            btnDelete.Location = new Point(463, 63);
            btnInsert.Click += (s, e) => InsertRow();
            btnDelete.Click += (s, e) => DeleteRow();
            _editorDbGrid.Dock = DockStyle.Fill;
            _editorDbGrid.CurrentRowChanged += GridCurrentRowChanged;
            _editorDbGrid.GridEmpty += RaiseGridEmpty;

            groupBoxID.Controls.AddRange(new Control[] { labelID, textBoxID });
            splitContainerInput.Panel1.Controls.AddRange(new Control[] { groupBoxID, btnInsert, btnDelete });
            splitContainerTopBottom.Panel1.Controls.Add(splitContainerInput);
            splitContainerTopBottom.Panel2.Controls.Add(_editorDbGrid);
            splitContainerLeftRight.Panel1.Controls.Add(splitContainerTopBottom);
        }

        /// <summary>
        /// Sizes its panels as soon as its own size changes, also while its layout is suspended,
        /// so the controls the designer code then anchors in a panel keep to that panel's size.
        /// </summary>
        private class InputSplitContainer : SplitContainer
        {
            protected override void OnSizeChanged(EventArgs e)
            {
                base.OnSizeChanged(e);
                OnLayout(new LayoutEventArgs(this, "Bounds"));
            }
        }

        public EditorDbGrid EditorDbGrid
        {
            get { return _editorDbGrid; }
        }

        public override EditorDbGrid Grid
        {
            get { return _editorDbGrid; }
        }

        protected override void OnDataProviderSet()
        {
            _editorDbGrid.DataProvider = DataProvider;
        }

        protected override void OnGridEmpty(bool bGridEmpty)
        {
            btnDelete.Enabled = !bGridEmpty;
        }

        private void InsertRow()
        {
            if (DataProvider == null)
                return;
            string muid = DataProvider.InsertRow();
            _editorDbGrid.CurrentRowIndex = DataProvider.IndexOf(muid);
        }

        private void DeleteRow()
        {
            if (DataProvider == null || DataProvider.CurrentMuid == null)
                return;
            DataProvider.MuTable.DeleteByCommand(DataProvider.CurrentMuid);
            DataProvider.ReloadMuids();
        }
    }

    /// <summary>
    /// An editor with tab pages below the ID group; the first page holds the description fields
    /// and a picture.
    /// </summary>
    public class TabedDescriptionEditorBase : NotifyingEditorBase
    {
        protected XtraTabControl tabControl;
        protected XtraTabPage tabPageDescription;
        protected Label labelDescription;
        protected EditorTextBox textBoxDescription;
        protected Label labelStatus;
        protected EditorComboBox cmbBoxStatus;
        protected Label labelAssetID;
        protected EditorTextBox textBoxAssetID;
        protected Label labelDataSource;
        protected EditorTextBox textBoxDataSource;
        protected Label labelNetworkType;
        protected EditorComboBox cmbBoxNetworkType;
        protected PictureBox pictureBox;
        protected Button btnAddPicture;

        public TabedDescriptionEditorBase()
        {
            tabControl = new XtraTabControl();
            tabPageDescription = new XtraTabPage();
            labelDescription = new Label();
            textBoxDescription = new EditorTextBox();
            labelStatus = new Label();
            cmbBoxStatus = new EditorComboBox();
            labelAssetID = new Label();
            textBoxAssetID = new EditorTextBox();
            labelDataSource = new Label();
            textBoxDataSource = new EditorTextBox();
            labelNetworkType = new Label();
            cmbBoxNetworkType = new EditorComboBox();
            pictureBox = new PictureBox();
            btnAddPicture = new Button();

            tabControl.Dock = DockStyle.Fill;
            tabPageDescription.Text = "Description";
            AddField(labelDescription, "Description", textBoxDescription, "Description", 0);
            AddField(labelStatus, "Status", cmbBoxStatus, "Status", 1);
            AddField(labelAssetID, "Asset ID", textBoxAssetID, "AssetID", 2);
            AddField(labelDataSource, "Data source", textBoxDataSource, "DataSource", 3);
            AddField(labelNetworkType, "Network type", cmbBoxNetworkType, "NetworkTypeNo", 4);
            cmbBoxStatus.DropDownStyle = cmbBoxNetworkType.DropDownStyle = ComboBoxStyle.DropDownList;
            pictureBox.Location = new Point(320, 10);
            pictureBox.Size = new Size(120, 90);
            pictureBox.BorderStyle = BorderStyle.FixedSingle;
            btnAddPicture.Text = "Picture...";
            btnAddPicture.Location = new Point(320, 105);
            btnAddPicture.Click += (s, e) => AddPicture();
            tabPageDescription.Controls.AddRange(new Control[] { pictureBox, btnAddPicture });
            tabControl.TabPages.Add(tabPageDescription);
            splitContainerInput.Panel2.Controls.Add(tabControl);
        }

        private void AddField(Label label, string text, Control box, string field, int line)
        {
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(8, 13 + line * 27);
            box.Location = new Point(100, 10 + line * 27);
            box.Size = new Size(140, 20);
            ((IEditorControl)box).BindTableField = field;
            tabPageDescription.Controls.Add(label);
            tabPageDescription.Controls.Add(box);
        }

        private void AddPicture()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.bmp;*.gif" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    pictureBox.ImageLocation = dialog.FileName;
            }
        }
    }

    /// <summary>
    /// An editor of links: the ID group also holds the from-node and to-node, with ID browse and
    /// map pick buttons.
    /// </summary>
    public class DBFromToNodeEditorBase : TabedDescriptionEditorBase
    {
        protected Label labelFromNode;
        protected EditorTextBox textBoxFromNode;
        protected EditorButtonIDsBrowser btnFromNode;
        protected EditorButtonFeaturePicker btnPickFromNode;
        protected Label labelToNode;
        protected EditorTextBox textBoxToNode;
        protected EditorButtonIDsBrowser btnToNode;
        protected EditorButtonFeaturePicker btnPickToNode;

        public DBFromToNodeEditorBase()
        {
            labelFromNode = new Label { Text = "From node", AutoSize = true, Location = new Point(8, 52) };
            textBoxFromNode = new EditorTextBox { BindTableField = "_FromNodeID", Location = new Point(70, 49), Size = new Size(100, 20) };
            btnFromNode = new EditorButtonIDsBrowser { Location = new Point(172, 48), Size = new Size(26, 22) };
            btnPickFromNode = new EditorButtonFeaturePicker { Location = new Point(200, 48), Size = new Size(40, 22) };
            labelToNode = new Label { Text = "To node", AutoSize = true, Location = new Point(8, 79) };
            textBoxToNode = new EditorTextBox { BindTableField = "_ToNodeID", Location = new Point(70, 76), Size = new Size(100, 20) };
            btnToNode = new EditorButtonIDsBrowser { Location = new Point(172, 75), Size = new Size(26, 22) };
            btnPickToNode = new EditorButtonFeaturePicker { Location = new Point(200, 75), Size = new Size(40, 22) };
            groupBoxID.Controls.AddRange(new Control[] { labelFromNode, textBoxFromNode, btnFromNode, btnPickFromNode, labelToNode, textBoxToNode, btnToNode, btnPickToNode });
            groupBoxID.Size = new Size(440, 116);
            splitContainerInput.SplitterDistance = 147;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (DataProvider != null && !Loaded)
            {
                var nodeTables = new DataModule.Interface.Services.IMUTable[] { DataProvider.MuTables["mw_Junction"], DataProvider.MuTables["mw_Tank"] };
                btnFromNode.Setup(textBoxFromNode, nodeTables);
                btnToNode.Setup(textBoxToNode, nodeTables);
                btnPickFromNode.Initialize(EditorShell, WorkItem, textBoxFromNode, nodeTables);
                btnPickToNode.Initialize(EditorShell, WorkItem, textBoxToNode, nodeTables);
            }
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// A view of two editors side by side: the master editor and the second editor, whose rows
    /// follow the master's current row.
    /// </summary>
    public class DBEditorDoubleGridBase : DBEditorBase
    {
        protected SplitContainer doubleGridSplitContainer;
        protected DBEditorBase masterEditor;
        protected DBEditorBase secondEditor;

        public DBEditorDoubleGridBase()
        {
            doubleGridSplitContainer = new SplitContainer();
            doubleGridSplitContainer.Dock = DockStyle.Fill;
            splitContainerLeftRight.Panel1.Controls.Add(doubleGridSplitContainer);
        }

        public DBEditorBase MasterEditor
        {
            get { return masterEditor; }
        }

        public DBEditorBase SecondEditor
        {
            get { return secondEditor; }
        }

        private IEnumerable<DBEditorBase> Editors
        {
            get { return new[] { masterEditor, secondEditor }.Where(e => e != null); }
        }

        public override void SetDataProviders(EditorDataProvider first, EditorDataProvider second)
        {
            DataProvider = first;
            if (masterEditor != null)
                masterEditor.DataProvider = first;
            if (secondEditor != null)
                secondEditor.DataProvider = second;
        }

        public override void SyncTable(string tableName, DbAction action, string[] muids)
        {
            foreach (DBEditorBase editor in Editors)
                editor.SyncTable(tableName, action, muids);
        }

        public override void ViewOperation(DbViewOpEventArgs args)
        {
            foreach (DBEditorBase editor in Editors)
                editor.ViewOperation(args);
        }

        public override void ValidationSync(string tableName)
        {
            foreach (DBEditorBase editor in Editors)
                editor.ValidationSync(tableName);
        }

        public override void AddUserDefinedColumnUI(UserDefinedColumnData columnData)
        {
            foreach (DBEditorBase editor in Editors)
                editor.AddUserDefinedColumnUI(columnData);
        }

        public override void ClearAllUserDefinedColumnsUI()
        {
            foreach (DBEditorBase editor in Editors)
                editor.ClearAllUserDefinedColumnsUI();
        }
    }
}
