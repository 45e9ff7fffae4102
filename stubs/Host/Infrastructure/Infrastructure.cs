// Stand-in for the host program's infrastructure interfaces and shared components
// (LANNOLOR.Amelia.Infrastructure.Interface, LANNOLOR.Amelia.SharedComponents,
// LANNOLOR.Amelia.ProjectNodeData). Written for this project from the module's calls.
using System;
using System.Diagnostics;

namespace LANNOLOR.Amelia.Infrastructure.Interface
{
    /// <summary>
    /// Event arguments that carry one value.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; private set; }
    }
}

namespace LANNOLOR.Amelia.Infrastructure.Interface.Enum
{
    /// <summary>
    /// What a database command did to rows.
    /// </summary>
    public enum DbAction
    {
        Insert,
        Update,
        Delete
    }
}

namespace LANNOLOR.Amelia.Infrastructure.Interface.Services
{
    /// <summary>
    /// The host's log view.
    /// </summary>
    public interface ILogService
    {
        void AddToView(string message, TraceEventType eventType);
    }

    /// <summary>
    /// A log service that writes each message as a line to a text writer (the console by default).
    /// </summary>
    public class TextLogService : ILogService
    {
        private readonly System.IO.TextWriter _writer;

        public TextLogService()
            : this(Console.Out)
        {
        }

        public TextLogService(System.IO.TextWriter writer)
        {
            _writer = writer;
        }

        public void AddToView(string message, TraceEventType eventType)
        {
            _writer.WriteLine("{0}: {1}", eventType, message);
        }
    }
}

namespace LANNOLOR.Amelia.SharedComponents
{
    /// <summary>
    /// A point of the model's plane.
    /// </summary>
    public struct Point2D
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
    }
}

namespace LANNOLOR.Amelia.ProjectNodeData.UserDefinedColumnCommon
{
    /// <summary>
    /// A column the user added to a model table.
    /// </summary>
    public class UserDefinedColumnData
    {
        public UserDefinedColumnData(string tableName, string columnName, string displayName)
        {
            TableName = tableName;
            ColumnName = columnName;
            DisplayName = displayName;
        }

        public string TableName { get; private set; }
        public string ColumnName { get; private set; }
        public string DisplayName { get; private set; }
    }
}
