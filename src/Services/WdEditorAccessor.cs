using System;
using System.Diagnostics;
using System.Linq;
using LANNOLOR.Amelia.DataModule.Interface;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Infrastructure.Interface.Services;
using LANNOLOR.Amelia.WDEditors.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Collections;

namespace LANNOLOR.Amelia.WDEditors.Services
{
    /// <summary>
    /// Service for accessing db table data view.
    /// </summary>
    public class WdEditorAccessor : IWdEditorAccessor
    {
        #region Private Fields

        private WorkItem _workItem;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/sets WD editor module work item.
        /// </summary>
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the names of the editor views that show the specified database table.
        /// </summary>
        /// <param name="tableName">database table name</param>
        /// <returns>view names</returns>
        /// <remarks>
        /// One table may be associated with more than one view
        /// </remarks>
        public string[] GetViewNameFromTable(string tableName)
        {
            // Maps a database table to the editor views that show it. A table can map to several
            // views, for example mw_Control feeds the pipe, pump and valve editors.
            switch (tableName)
            {
                    //database table names
                case "mw_Junction":
                    return new string[] {"JunctionEditorView"};
                case "mw_Pipe":
                    return new string[] { "PipeEditorView" };
                case "mw_Tank":
                    return new string[] { "TankEditorView" };
                case "mw_Pump":
                    return new string[] { "PumpEditorView" };
                case "mw_Valve":
                    return new string[] { "ValveEditorView" };
                case "mw_DemAlloc":
                    return new string[] {"DemAllocEditorView"};
                case "mw_ppattern":
                    return new string[] { "PatternEditorView" };

                //control table names (mapping to multiple editor views):
                case "mw_Control":
                    return new string[]
                    {
                        "PipeEditorView", "PumpEditorView",
                        "ValveEditorView"
                    };
                case "mw_MDemand":
                    return new string[]
                    {
                        "MDemandEditorView", "JunctionEditorView"
                    };

                //pump station 
                case "mw_PumpStation":
                    return new []{"PumpStationsEditorView"};
            
            }
            // An unmapped table, including null, logs a warning and returns null, so callers must
            // check for null.
            ILogService log = _workItem.Services.Get<ILogService>();
            log.AddToView(string.Format("Missing WD editor view name corresponding to database table '{0}'", tableName),  TraceEventType.Warning);

            return null;
        }

        /// <summary>
        /// Creates a package view with specified view name (if view is capable). 
        /// </summary>
        /// <param name="viewName"></param>
        /// <returns></returns>
        /// <remarks>
        /// The view is created with specified view name.
        /// </remarks>
        public object CreateViewFromName(string viewName)
        {
            // AddNew registers the new view under viewName, so a later GetViewFromName finds the
            // same instance instead of creating another.
            switch (viewName)
            {
                case "JunctionEditorView":
                    return _workItem.SmartParts.AddNew<JunctionEditorView>(viewName);
                case "PipeEditorView":
                    return _workItem.SmartParts.AddNew<PipeEditorView>(viewName);
                case "TankEditorView":
                    return _workItem.SmartParts.AddNew<TankEditorView>(viewName);
                case "PumpEditorView":
                    return _workItem.SmartParts.AddNew<PumpEditorView>(viewName);
                case "ValveEditorView":
                    return _workItem.SmartParts.AddNew<ValveEditorView>(viewName);
                case "MDemandEditorView":
                    return _workItem.SmartParts.AddNew<MDemandEditorView>(viewName);
                case "PatternEditorView":
                    return _workItem.SmartParts.AddNew<PatternEditorView>(viewName);
                case "DemAllocEditorView":
                    return _workItem.SmartParts.AddNew<DemAllocEditorView>(viewName);
                case "PumpStationsEditorView":
                    return _workItem.SmartParts.AddNew<PumpStationsEditorView>(viewName);
            }

            // An unknown name logs a warning and returns null.
            ILogService log = _workItem.Services.Get<ILogService>();
            log.AddToView(string.Format("WD editor '{0}' has not been implemented yet.", viewName), TraceEventType.Warning);

            return null;
        }

        /// <summary>
        /// Gets the specified view.
        /// </summary>
        /// <param name="viewName">The specified view name.</param>
        /// <returns>
        /// The specified view if existed or null;
        /// </returns>
        public object GetViewFromName(string viewName)
        {
            // A null name returns null without creating or logging anything.
            if(viewName == null)
                return null;

            // Returns the existing view if one is registered under this name, otherwise a newly
            // created one, which may be null for an unknown name.
            return WorkItem.SmartParts.Contains(viewName) ? WorkItem.SmartParts[viewName] : CreateViewFromName(viewName);
        }
        #endregion
    }
}
