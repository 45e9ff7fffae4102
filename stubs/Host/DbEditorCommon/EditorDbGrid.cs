// Stand-in for the host program's editor grid (LANNOLOR.Amelia.DbEditorCommon.EditorControls):
// a DataGridView showing the rows of an editor data provider. Written for this project from the
// module's calls.
using System;
using System.Data;
using System.Windows.Forms;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.DbEditorCommon.EditorControls
{
    /// <summary>
    /// Shows the provider's rows, one column a field, and its current row. A row's RowError is
    /// shown as the row's error (the table's validation state).
    /// </summary>
    public class EditorDbGrid : UserControl
    {
        private readonly DataGridView _grid = new DataGridView();
        private EditorDataProvider _dataProvider;
        private bool _filling;
        private bool _shown;

        public EditorDbGrid()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.MultiSelect = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.RowHeadersWidth = 24;
            _grid.SelectionChanged += (s, e) => OnGridSelectionChanged();
            Controls.Add(_grid);
        }

        /// <summary>Raised when the current row changes, with the new row or null.</summary>
        public event Action<DataRow> CurrentRowChanged;

        /// <summary>Raised after a refill, with true when the grid has no rows.</summary>
        public event Action<bool> GridEmpty;

        public EditorDataProvider DataProvider
        {
            get { return _dataProvider; }
            set
            {
                if (_dataProvider != null)
                    _dataProvider.MuidsReloaded -= OnMuidsReloaded;
                _dataProvider = value;
                if (_dataProvider != null)
                    _dataProvider.MuidsReloaded += OnMuidsReloaded;
                if (_shown)
                    RefreshGrid();
            }
        }

        public WorkItem WorkItem { get; set; }
        public string ComboFilterField { get; set; }
        public bool EnableGridSearch { get; set; }
        public bool EnableSelectionFilter { get; set; }
        public bool EnableSubGridInsertAndDelete { get; set; }
        public bool EnableSubGridMoveAndSort { get; set; }
        public bool EnableTypeFilter { get; set; }
        public bool EnableValidationFilter { get; set; }
        public bool IsDBSync { get; set; }
        public bool IsSubGird { get; set; }

        /// <summary>The shown grid, for the host's own use.</summary>
        public DataGridView GridView
        {
            get { return _grid; }
        }

        /// <summary>Index of the current row in the provider, or -1.</summary>
        public int CurrentRowIndex
        {
            get { return _dataProvider == null ? -1 : _dataProvider.CurrentIndex; }
            set
            {
                if (value < 0 || value >= _grid.Rows.Count)
                    return;
                _filling = true;
                try
                {
                    _grid.CurrentCell = _grid.Rows[value].Cells[0];
                }
                finally
                {
                    _filling = false;
                }
                SetCurrent(value);
            }
        }

        public DataRow CurrentRow
        {
            get { return _dataProvider == null ? null : _dataProvider.CurrentRow; }
        }

        /// <summary>True while the current row is being shown: no control writes then.</summary>
        public bool Showing { get; private set; }

        private void SetCurrent(int index)
        {
            _dataProvider.CurrentIndex = index;
            Showing = true;
            try
            {
                CurrentRowChanged?.Invoke(_dataProvider.CurrentRow);
            }
            finally
            {
                Showing = false;
            }
        }

        private void OnMuidsReloaded(object sender, EventArgs e)
        {
            if (_shown)
                RefreshGrid();
        }

        /// <summary>
        /// Fills the grid from the provider again, keeping the current row where it still exists.
        /// Until it is first called (when its editor is loaded), the grid stays empty.
        /// </summary>
        public void RefreshGrid()
        {
            _shown = true;
            string current = _dataProvider == null ? null : _dataProvider.CurrentMuid;
            int currentIndex = -1;
            _filling = true;
            try
            {
                _grid.Rows.Clear();
                _grid.Columns.Clear();
                if (_dataProvider != null)
                {
                    DataTable table = (DataTable)_dataProvider.MuTable;
                    foreach (DataColumn column in table.Columns)
                        _grid.Columns.Add(column.ColumnName, column.ColumnName);
                    for (int i = 0; i < _dataProvider.Count; i++)
                    {
                        DataRow row = _dataProvider.GetDataRow(i);
                        int index = _grid.Rows.Add(row.ItemArray);
                        _grid.Rows[index].ErrorText = row.RowError;
                    }
                }
                currentIndex = _dataProvider == null ? -1 : _dataProvider.IndexOf(current);
                if (currentIndex < 0 && _grid.Rows.Count > 0)
                    currentIndex = 0;
                _grid.CurrentCell = currentIndex >= 0 ? _grid.Rows[currentIndex].Cells[0] : null;
            }
            finally
            {
                _filling = false;
            }
            if (_dataProvider != null)
                SetCurrent(currentIndex);
            GridEmpty?.Invoke(_grid.Rows.Count == 0);
        }

        private void OnGridSelectionChanged()
        {
            if (_filling || _dataProvider == null)
                return;
            SetCurrent(_grid.CurrentRow == null ? -1 : _grid.CurrentRow.Index);
        }
    }
}
