// Stand-in for the host program's data module (LANNOLOR.Amelia.DataModule): the model's tables,
// read from a DataSet XML file into System.Data tables. Written for this project from the
// module's calls; only the members the module and the stand-ins use.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using LANNOLOR.Amelia.DataModule.Interface.DataType;
using LANNOLOR.Amelia.Infrastructure.Interface.Enum;
using LANNOLOR.Amelia.SharedComponents;

namespace LANNOLOR.Amelia.DataModule.Interface.DataType
{
    /// <summary>
    /// The kinds of model the host can hold active.
    /// </summary>
    public enum MUModelOption
    {
        MikeUrban,
        Other
    }
}

namespace LANNOLOR.Amelia.DataModule.Interface.Services
{
    /// <summary>
    /// One row of a model table, known by its MUID.
    /// </summary>
    public interface IMUData
    {
        string MUID { get; }
    }

    /// <summary>
    /// A model table: rows keyed by their MUID column.
    /// </summary>
    public interface IMUTable
    {
        string TableName { get; }
        string TableDisplayName { get; }
        string Description { get; }
        IDataTableContainer DataTables { get; }
        List<string> GetMUIDs();
        List<string> GetMUIDs(string field, string value, bool matchCase);
        List<string> GetMUIDs(string field1, string value1, string field2, string value2);
        bool IsMUIDExist(string muid);
        string GetString(string muid, string field);
        int? GetInt(string muid, string field);
        double? GetDouble(string muid, string field);
        double? GetDouble(string muid, string field, bool ignoreInvalid);
        bool SetValue(string muid, string field, object value);
        bool SetValueByCommand(string muid, string field, object value);
        bool DeleteByCommand(string muid);
        IMUData CreateRowData();
        IMUData Get(string muid);
        bool Insert(IMUData data);
        bool Delete(IMUData data);
    }

    /// <summary>
    /// A table whose rows are nodes placed at GeomX/GeomY.
    /// </summary>
    public interface IMUNodeBasedTable : IMUTable
    {
        List<Point2D> GetGeometry(string muid);
    }

    /// <summary>
    /// A table whose rows have a geometry: a node's point, or a link's end nodes' points.
    /// </summary>
    public interface IMUGeomTable : IMUTable
    {
        List<Point2D> GetGeometry(string muid);
    }

    /// <summary>
    /// The pump station table with its connections to pumps (mw_PumpStationConn).
    /// </summary>
    public interface IMwPumpStationTable : IMUTable
    {
        Dictionary<string, List<string>> GetPumpsInfoFromMuid(string pumpStationMuid);
        List<string> InsertPumpConnInfo(string pumpStationMuid, string pumpMuid);
    }

    /// <summary>
    /// A value list of a field: stored values and their display names.
    /// </summary>
    public class Domain
    {
        public Domain(string table, string field, IList<KeyValuePair<string, string>> values)
        {
            Table = table;
            Field = field;
            Values = values;
        }

        public string Table { get; private set; }
        public string Field { get; private set; }
        /// <summary>Stored value and display name, in order.</summary>
        public IList<KeyValuePair<string, string>> Values { get; private set; }
    }

    /// <summary>
    /// Column description of a model table.
    /// </summary>
    public class WDColumn
    {
        public string Field { get; set; }
    }

    /// <summary>
    /// Description of a model table: its columns.
    /// </summary>
    public class WDTable
    {
        public List<WDColumn> Columns { get; } = new List<WDColumn>();
    }

    /// <summary>
    /// Undo and redo of the model's edits. The module only reads the property.
    /// </summary>
    public class UndoRedoManager
    {
    }

    /// <summary>
    /// Writes to the tables of the active model.
    /// </summary>
    public interface IDataSource
    {
        bool SetValuesOfActive(string tableName, string muid, Dictionary<string, object> values);
    }

    /// <summary>
    /// The model's tables.
    /// </summary>
    public interface IDataTableContainer
    {
        MUTable this[string tableName] { get; }
        MUModelOption ActiveModel { get; }
        IDataSource DataSource { get; }
        UndoRedoManager UndoRedoManager { get; }
        Domain GetDomain(string tableName, string field);
        Domain GetDomain(string tableName, string field, string filter);
        WDTable GetWDTable(string tableName);
    }

    /// <summary>
    /// Typed reads of a model table held as a plain DataTable.
    /// </summary>
    public static class DataTableExtensions
    {
        public static string GetString(this DataTable table, string muid, string field)
        {
            return ((IMUTable)table).GetString(muid, field);
        }

        public static int? GetInt(this DataTable table, string muid, string field)
        {
            return ((IMUTable)table).GetInt(muid, field);
        }

        public static double? GetDouble(this DataTable table, string muid, string field, bool ignoreInvalid)
        {
            return ((IMUTable)table).GetDouble(muid, field, ignoreInvalid);
        }
    }

    /// <summary>
    /// A model table: a DataTable keyed by its MUID column. Values are kept as text, as read from
    /// the model file.
    /// </summary>
    public class MUTable : DataTable, IMUNodeBasedTable, IMUGeomTable, IMwPumpStationTable
    {
        private class RowData : IMUData
        {
            public RowData(string muid)
            {
                MUID = muid;
            }

            public string MUID { get; private set; }
        }

        private readonly DataTableContainer _container;

        internal MUTable(DataTableContainer container, string tableName)
            : base(tableName)
        {
            _container = container;
        }

        /// <summary>Raised after rows are inserted, changed or deleted through this table.</summary>
        public event Action<MUTable, DbAction, string[]> Changed;

        public string TableDisplayName { get; set; }

        public string Description { get; set; }

        public IDataTableContainer DataTables
        {
            get { return _container; }
        }

        internal DataRow Find(string muid)
        {
            if (muid == null)
                return null;
            return Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToString(r["MUID"]) == muid);
        }

        private IEnumerable<DataRow> LiveRows
        {
            get { return Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted); }
        }

        private static string Text(DataRow row, string field)
        {
            if (row == null || !row.Table.Columns.Contains(field) || row[field] == DBNull.Value)
                return null;
            return Convert.ToString(row[field], CultureInfo.InvariantCulture);
        }

        public List<string> GetMUIDs()
        {
            return LiveRows.Select(r => Convert.ToString(r["MUID"])).ToList();
        }

        public List<string> GetMUIDs(string field, string value, bool matchCase)
        {
            StringComparison comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            return LiveRows.Where(r => string.Equals(Text(r, field), value, comparison)).Select(r => Convert.ToString(r["MUID"])).ToList();
        }

        public List<string> GetMUIDs(string field1, string value1, string field2, string value2)
        {
            return LiveRows.Where(r => Text(r, field1) == value1 && Text(r, field2) == value2).Select(r => Convert.ToString(r["MUID"])).ToList();
        }

        public bool IsMUIDExist(string muid)
        {
            return Find(muid) != null;
        }

        public string GetString(string muid, string field)
        {
            return Text(Find(muid), field);
        }

        public int? GetInt(string muid, string field)
        {
            int value;
            return int.TryParse(GetString(muid, field), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : (int?)null;
        }

        public double? GetDouble(string muid, string field)
        {
            return GetDouble(muid, field, true);
        }

        /// <summary>
        /// Reads a number. A missing or empty value gives null; text that is not a number gives
        /// null when ignoreInvalid, else throws FormatException.
        /// </summary>
        public double? GetDouble(string muid, string field, bool ignoreInvalid)
        {
            string text = GetString(muid, field);
            if (string.IsNullOrEmpty(text))
                return null;
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            if (ignoreInvalid)
                return null;
            throw new FormatException(string.Format("{0}.{1} of '{2}' is not a number: '{3}'", TableName, field, muid, text));
        }

        /// <summary>
        /// Writes a value (null clears it). Returns false when the row or the field is missing.
        /// </summary>
        public bool SetValue(string muid, string field, object value)
        {
            DataRow row = Find(muid);
            if (row == null || !Columns.Contains(field))
                return false;
            row[field] = value == null ? (object)DBNull.Value : Convert.ToString(value, CultureInfo.InvariantCulture);
            OnChanged(DbAction.Update, muid);
            return true;
        }

        public bool SetValueByCommand(string muid, string field, object value)
        {
            return SetValue(muid, field, value);
        }

        public bool DeleteByCommand(string muid)
        {
            return Delete(Get(muid));
        }

        /// <summary>
        /// New row data with a MUID not used in this table yet.
        /// </summary>
        public IMUData CreateRowData()
        {
            int n = Rows.Count + 1;
            while (IsMUIDExist(TableName + "_" + n))
                n++;
            return new RowData(TableName + "_" + n);
        }

        public IMUData Get(string muid)
        {
            return Find(muid) == null ? null : new RowData(muid);
        }

        public bool Insert(IMUData data)
        {
            if (data == null || IsMUIDExist(data.MUID))
                return false;
            DataRow row = NewRow();
            row["MUID"] = data.MUID;
            Rows.Add(row);
            OnChanged(DbAction.Insert, data.MUID);
            return true;
        }

        public bool Delete(IMUData data)
        {
            DataRow row = data == null ? null : Find(data.MUID);
            if (row == null)
                return false;
            Rows.Remove(row);
            OnChanged(DbAction.Delete, data.MUID);
            return true;
        }

        internal void OnChanged(DbAction action, params string[] muids)
        {
            Changed?.Invoke(this, action, muids);
        }

        /// <summary>
        /// A node's point, or a link's from-node and to-node points (nodes are looked up in the
        /// node tables of the model).
        /// </summary>
        public List<Point2D> GetGeometry(string muid)
        {
            List<Point2D> points = new List<Point2D>();
            DataRow row = Find(muid);
            if (row == null)
                return points;
            if (Columns.Contains("GeomX") && Columns.Contains("GeomY"))
            {
                AddPoint(points, row);
            }
            else if (Columns.Contains("_FromNodeID") && Columns.Contains("_ToNodeID"))
            {
                AddPoint(points, _container.FindNode(Text(row, "_FromNodeID")));
                AddPoint(points, _container.FindNode(Text(row, "_ToNodeID")));
            }
            return points;
        }

        private static void AddPoint(List<Point2D> points, DataRow node)
        {
            double x, y;
            if (double.TryParse(Text(node, "GeomX"), NumberStyles.Float, CultureInfo.InvariantCulture, out x) &&
                double.TryParse(Text(node, "GeomY"), NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                points.Add(new Point2D(x, y));
        }

        /// <summary>
        /// The station's connections: connection MUID to [pump ID, pump description].
        /// </summary>
        public Dictionary<string, List<string>> GetPumpsInfoFromMuid(string pumpStationMuid)
        {
            Dictionary<string, List<string>> info = new Dictionary<string, List<string>>();
            MUTable conns = _container["mw_PumpStationConn"];
            MUTable pumps = _container["mw_Pump"];
            foreach (string connMuid in conns.GetMUIDs("PumpStationID", pumpStationMuid, true))
            {
                string pump = conns.GetString(connMuid, "PumpID");
                info.Add(connMuid, new List<string> { pump, pumps.GetString(pump, "Description") });
            }
            return info;
        }

        /// <summary>
        /// Adds a connection of the pump to the station: [new connection MUID, pump description].
        /// </summary>
        public List<string> InsertPumpConnInfo(string pumpStationMuid, string pumpMuid)
        {
            MUTable conns = _container["mw_PumpStationConn"];
            IMUData conn = conns.CreateRowData();
            conns.Insert(conn);
            conns.SetValue(conn.MUID, "PumpStationID", pumpStationMuid);
            conns.SetValue(conn.MUID, "PumpID", pumpMuid);
            return new List<string> { conn.MUID, _container["mw_Pump"].GetString(pumpMuid, "Description") };
        }
    }
}
