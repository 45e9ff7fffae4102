// Stand-in for the host program's data module: the table container service and the event
// arguments of the host's data topics. Written for this project from the module's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using LANNOLOR.Amelia.DataModule.Interface.DataType;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.Infrastructure.Interface.Enum;

namespace LANNOLOR.Amelia.DataModule.Interface.EventArgs
{
    /// <summary>
    /// One table's rows touched by a database command.
    /// </summary>
    public class TableActionMuids
    {
        public TableActionMuids(string tableName, DbAction action, string[] muids)
        {
            TableName = tableName;
            Action = action;
            Muids = muids;
        }

        public string TableName { get; private set; }
        public DbAction Action { get; private set; }
        public string[] Muids { get; private set; }
    }

    /// <summary>
    /// Arguments of the host's DbTableSynchronizing topic.
    /// </summary>
    public class DbCmdEventArgs : System.EventArgs
    {
        public DbCmdEventArgs(List<TableActionMuids> tableActionMuids)
        {
            TableActionMuids = tableActionMuids;
        }

        public List<TableActionMuids> TableActionMuids { get; private set; }
    }

    /// <summary>
    /// Operations another view asks the open editors of a table to carry out.
    /// </summary>
    public enum DbViewOperation
    {
        /// <summary>Show the given rows as current.</summary>
        Locate,
        /// <summary>Reload the rows from the table.</summary>
        Refresh
    }

    /// <summary>
    /// Arguments of the host's DbViewOperationNotification topic.
    /// </summary>
    public class DbViewOpEventArgs : System.EventArgs
    {
        public DbViewOpEventArgs(string tableName, DbViewOperation operation, string[] muids)
        {
            TableName = tableName;
            Operation = operation;
            Muids = muids;
        }

        public string TableName { get; private set; }
        public DbViewOperation Operation { get; private set; }
        public string[] Muids { get; private set; }
    }

    /// <summary>
    /// Arguments of the host's DataBaseChanging topic.
    /// </summary>
    public class DbChangeEventArgs : System.EventArgs
    {
    }

    /// <summary>
    /// A validated table; the rows' errors are in their RowError.
    /// </summary>
    public class TableValidationInfo
    {
        public TableValidationInfo(MUTable table)
        {
            Table = table;
        }

        public MUTable Table { get; private set; }
    }
}

namespace LANNOLOR.Amelia.DataModule.Interface.Services
{
    /// <summary>
    /// The model's tables, read from a DataSet XML file. The file's "TableInfo" table (Name,
    /// DisplayName, Description) names the tables, and its "Domain" table (TableName, Field, Value,
    /// Name) holds the fields' value lists.
    /// </summary>
    public class DataTableContainer : IDataTableContainer, IDataSource
    {
        private readonly Dictionary<string, MUTable> _tables = new Dictionary<string, MUTable>();
        private readonly DataTable _domains;
        private readonly UndoRedoManager _undoRedoManager = new UndoRedoManager();

        public DataTableContainer(string modelFile)
        {
            DataSet data = new DataSet();
            data.ReadXml(modelFile, XmlReadMode.InferSchema);
            _domains = data.Tables["Domain"];
            DataTable info = data.Tables["TableInfo"];
            foreach (DataTable source in data.Tables)
            {
                if (source == _domains || source == info)
                    continue;
                MUTable table = new MUTable(this, source.TableName);
                foreach (DataColumn column in source.Columns)
                    table.Columns.Add(column.ColumnName, typeof(string));
                foreach (DataRow row in source.Rows)
                    table.Rows.Add(row.ItemArray);
                table.AcceptChanges();
                DataRow tableInfo = info?.Select().FirstOrDefault(r => Convert.ToString(r["Name"]) == source.TableName);
                table.TableDisplayName = tableInfo == null ? source.TableName : Convert.ToString(tableInfo["DisplayName"]);
                table.Description = tableInfo == null ? null : Convert.ToString(tableInfo["Description"]);
                table.Changed += (t, action, muids) => TableChanged?.Invoke(t, action, muids);
                _tables.Add(table.TableName, table);
            }
            ActiveModel = MUModelOption.MikeUrban;
        }

        /// <summary>Raised after rows of any table are inserted, changed or deleted.</summary>
        public event Action<MUTable, DbAction, string[]> TableChanged;

        /// <summary>
        /// The named table; a table the model file lacks throws KeyNotFoundException.
        /// </summary>
        public MUTable this[string tableName]
        {
            get
            {
                MUTable table;
                if (!_tables.TryGetValue(tableName, out table))
                    throw new KeyNotFoundException(string.Format("The model has no table '{0}'.", tableName));
                return table;
            }
        }

        public MUModelOption ActiveModel { get; set; }

        public IDataSource DataSource
        {
            get { return this; }
        }

        public UndoRedoManager UndoRedoManager
        {
            get { return _undoRedoManager; }
        }

        public Domain GetDomain(string tableName, string field)
        {
            return GetDomain(tableName, field, null);
        }

        /// <summary>
        /// The field's value list; a filter keeps the values whose display name contains it.
        /// </summary>
        public Domain GetDomain(string tableName, string field, string filter)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            if (_domains != null)
            {
                foreach (DataRow row in _domains.Rows)
                {
                    string name = Convert.ToString(row["Name"]);
                    if (Convert.ToString(row["TableName"]) == tableName && Convert.ToString(row["Field"]) == field &&
                        (filter == null || name.Contains(filter)))
                        values.Add(new KeyValuePair<string, string>(Convert.ToString(row["Value"]), name));
                }
            }
            return new Domain(tableName, field, values);
        }

        public WDTable GetWDTable(string tableName)
        {
            WDTable table = new WDTable();
            foreach (DataColumn column in this[tableName].Columns)
                table.Columns.Add(new WDColumn { Field = column.ColumnName });
            return table;
        }

        public bool SetValuesOfActive(string tableName, string muid, Dictionary<string, object> values)
        {
            bool ok = true;
            foreach (KeyValuePair<string, object> value in values)
                ok &= this[tableName].SetValue(muid, value.Key, value.Value);
            return ok;
        }

        /// <summary>
        /// A node of the network, from the junction, tank or reservoir tables.
        /// </summary>
        internal DataRow FindNode(string muid)
        {
            foreach (string name in new[] { "mw_Junction", "mw_Tank" })
            {
                MUTable table;
                DataRow row = _tables.TryGetValue(name, out table) ? table.Find(muid) : null;
                if (row != null)
                    return row;
            }
            return null;
        }
    }
}
