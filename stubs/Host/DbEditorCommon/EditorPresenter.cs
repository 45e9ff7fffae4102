// Stand-in for the host program's editor presenter base and data provider
// (LANNOLOR.Amelia.DbEditorCommon.EditorBase). Written for this project from the module's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

namespace LANNOLOR.Amelia.DbEditorCommon.EditorBase
{
    /// <summary>
    /// The rows an editor grid shows: all rows of a table, or, for a second (detail) grid, the
    /// rows whose Field equals the master's current row's MasterField.
    /// </summary>
    public class EditorDataProvider
    {
        private List<string> _muids = new List<string>();
        private EditorDataProvider _master;
        private string _masterField;
        private string _field;
        private int _currentIndex = -1;

        public EditorDataProvider(IMUTable muTable)
        {
            MuTable = muTable;
            ReloadMuids();
        }

        /// <summary>Raised after the rows were read again.</summary>
        public event EventHandler MuidsReloaded;

        /// <summary>Raised when the current row changes.</summary>
        public event EventHandler CurrentChanged;

        public IMUTable MuTable { get; private set; }

        /// <summary>All tables of the model, by name.</summary>
        public IDataTableContainer MuTables
        {
            get { return MuTable.DataTables; }
        }

        public int Count
        {
            get { return _muids.Count; }
        }

        public int CurrentIndex
        {
            get { return _currentIndex; }
            set
            {
                _currentIndex = value >= 0 && value < _muids.Count ? value : -1;
                CurrentChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string CurrentMuid
        {
            get { return _currentIndex < 0 ? null : _muids[_currentIndex]; }
        }

        public DataRow CurrentRow
        {
            get { return _currentIndex < 0 ? null : GetDataRow(_currentIndex); }
        }

        public DataRow GetDataRow(int index)
        {
            return ((MUTable)MuTable).Find(_muids[index]);
        }

        public int IndexOf(string muid)
        {
            return muid == null ? -1 : _muids.IndexOf(muid);
        }

        /// <summary>
        /// Makes this provider the detail of the master: its rows follow the master's current row.
        /// </summary>
        public void SetMaster(EditorDataProvider master, string masterField, string field)
        {
            _master = master;
            _masterField = string.IsNullOrEmpty(masterField) ? "MUID" : masterField;
            _field = field;
            _master.CurrentChanged += (s, e) => ReloadMuids();
            ReloadMuids();
        }

        /// <summary>
        /// The master's current value the detail rows share, or null. A master field the master's
        /// table lacks (the junction presenter names "ID") stands for its key, the MUID.
        /// </summary>
        public string FilterValue
        {
            get
            {
                DataRow row = _master == null ? null : _master.CurrentRow;
                if (row == null)
                    return null;
                string field = row.Table.Columns.Contains(_masterField) ? _masterField : "MUID";
                return Convert.ToString(row[field], CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Reads the rows from the table again.
        /// </summary>
        public void ReloadMuids()
        {
            string current = CurrentMuid;
            if (_master == null)
                _muids = MuTable.GetMUIDs();
            else
                _muids = FilterValue == null ? new List<string>() : MuTable.GetMUIDs(_field, FilterValue, true);
            _currentIndex = IndexOf(current);
            MuidsReloaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds a new row to the table (a detail row gets the master's value) and makes it current.
        /// </summary>
        public string InsertRow()
        {
            IMUData data = MuTable.CreateRowData();
            MuTable.Insert(data);
            if (_master != null)
                MuTable.SetValue(data.MUID, _field, FilterValue);
            ReloadMuids();
            return data.MUID;
        }
    }

    /// <summary>
    /// The presenter of an editor view: it holds the model's tables and the providers of the
    /// view's grids.
    /// </summary>
    public abstract class DBEditorPresenterBase<TView> : IDisposable where TView : class
    {
        private TView _view;
        private IMUTable _muTable;
        private IMUTable _secondMuTable;

        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        /// <summary>
        /// The view; setting it calls OnViewSet.
        /// </summary>
        public TView View
        {
            get { return _view; }
            set
            {
                _view = value;
                DBEditorBase editor = _view as DBEditorBase;
                if (editor != null)
                    editor.WorkItem = WorkItem;
                OnViewSet();
            }
        }

        public IDataTableContainer DataTables { get; set; }

        public EditorDataProvider DataProvider { get; private set; }

        public EditorDataProvider SecondDataProvider { get; private set; }

        public string FirstGridFilterField { get; set; }

        public string SecondGridFilterField { get; set; }

        /// <summary>
        /// The table of the view's (first) grid; setting it makes the DataProvider and hands it to
        /// the view.
        /// </summary>
        public IMUTable MuTable
        {
            get { return _muTable; }
            set
            {
                _muTable = value;
                DataProvider = value == null ? null : new EditorDataProvider(value);
                AttachProviders();
            }
        }

        /// <summary>
        /// The table of the second grid; its rows follow the first grid's current row.
        /// </summary>
        public IMUTable SecondMuTable
        {
            get { return _secondMuTable; }
            set
            {
                _secondMuTable = value;
                SecondDataProvider = value == null ? null : new EditorDataProvider(value);
                if (SecondDataProvider != null && DataProvider != null)
                    SecondDataProvider.SetMaster(DataProvider, FirstGridFilterField, SecondGridFilterField);
                AttachProviders();
            }
        }

        private void AttachProviders()
        {
            DBEditorBase editor = _view as DBEditorBase;
            if (editor != null)
                editor.SetDataProviders(DataProvider, SecondDataProvider);
        }

        /// <summary>
        /// Called when the view has been set: hands the providers made so far to it.
        /// </summary>
        protected virtual void OnViewSet()
        {
            AttachProviders();
        }

        /// <summary>
        /// Called by the view when it is loaded.
        /// </summary>
        public virtual void OnViewReady()
        {
        }

        /// <summary>
        /// Called when the view is closing.
        /// </summary>
        public virtual void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Removes the view from the work item's smart parts and disposes it.
        /// </summary>
        protected void CloseView()
        {
            IDisposable view = _view as IDisposable;
            if (view != null)
                view.Dispose();
        }

        public virtual void Dispose()
        {
            _view = null;
        }
    }
}
