using System;
using System.Collections.Generic;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.Utility;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Infrastructure.Interface.Services;
using LANNOLOR.Amelia.ProjectNodeData.UserDefinedColumnCommon;
using LANNOLOR.Amelia.WDEditors.Properties;
using LANNOLOR.Amelia.WDEditors.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using DataType = LANNOLOR.Amelia.DataModule.Interface.DataType;
using System.Collections;

namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// Main controller/entry-point of the WDEditors module.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        /// <summary>
        /// Instance of the WD module db table-view accessor.
        /// </summary>
        private static WdEditorAccessor _wdEditorAccessor;

        #region Properties

        /// <summary>
        /// Re-read on every event, so switching the active model takes effect at once. Every event
        /// handler below that checks it ignores events while a non-MikeUrban model is active.
        /// </summary>
        private bool IsWD
        {
            get
            {
                IDataTableContainer dataTables = WorkItem.Services.Get<IDataTableContainer>(true);
                return dataTables.ActiveModel == DataType.MUModelOption.MikeUrban;
            }
        }

        #endregion


        #region Public Methods
        
        /// <summary>
        /// Entry point to the business logic/module.
        /// </summary>
        public override void Run()
        {
            // Services are added first, because the event handlers and any later view setup use
            // _wdEditorAccessor.
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Register new services on a global level to be available from all work items.
        /// </summary>
        private void AddServices()
        {
            // The accessor is registered on the root work item so other modules can resolve
            // IWdEditorAccessor. It is kept in a static field, so only the last loaded
            // controller's instance is used here.
            _wdEditorAccessor = WorkItem.RootWorkItem.Services.AddNew<WdEditorAccessor, Interface.Services.IWdEditorAccessor>();
            // The accessor looks up and creates views in this module's work item, not the root.
            _wdEditorAccessor.WorkItem = WorkItem;
        }

        private void ExtendMenu()
        {
        }

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Global hook to receive db table synchronization events, to forward the events to active editor views. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        [EventSubscription("DbTableSynchronizing", ThreadOption.UserInterface)]
        public void OnDbTableSynchronizing(object sender, DbCmdEventArgs arg)
        {
            // A null argument or a non-MikeUrban model is ignored, so nothing is forwarded to the
            // WD editors.
            if(arg == null || !IsWD)
                return;
            DbEditorSyncRouter.DbTableSync(sender, WorkItem, _wdEditorAccessor, arg.TableActionMuids);
        }

        /// <summary>
        /// Global hook to receive db view operation notification events, to forward the events to active editor views.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        [EventSubscription("DbViewOperationNotification", ThreadOption.UserInterface)]
        public void OnDbViewOpNotification(object sender, DbViewOpEventArgs arg)
        {
            if (arg == null || !IsWD)
                return;
            DbEditorSyncRouter.DbViewOpNotification(sender, WorkItem, _wdEditorAccessor, arg);
        }

        /// <summary>
        /// Global hook to receive db table validation results, to forward the events to active editor views.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [EventSubscription("DataTablesValidationUpdated", ThreadOption.UserInterface)]
        public void OnDbTableValidationUpdated(object sender, EventArgs<List<TableValidationInfo>> args)
        {
            if(args == null || !IsWD)
                return;

            // A sync is routed once per validated table. A table that appears twice is synced
            // twice.
            foreach (TableValidationInfo info in args.Data)
            {
                string tableName = info.Table.TableName;
                DbEditorSyncRouter.DbTableValidationSync(WorkItem, _wdEditorAccessor, tableName);
            } 
        }

        [EventSubscription("DataTablesValidationCompleted", ThreadOption.UserInterface)]
        public void OnDataTablesValidationCompleted(object sender, EventArgs<IEnumerable<IMUTable>> args)
        {
            if(args == null || !IsWD)
                return;
            foreach (IMUTable table in args.Data)
            {
                DbEditorSyncRouter.DbTableValidationSync(WorkItem, _wdEditorAccessor, table.TableName);
            }
        }

        [EventSubscription("topic://WDEditors/WdEditorViewsActive", ThreadOption.UserInterface)]
        public void OnWdEditorViewsActive(object sender, DataEventArgs<List<string>> args)
        {
            // Only the list is checked for null. An empty list is still passed on.
            if (args.Data == null)
                return;

            DbEditorActivation.EditorViewActivation(WorkItem, _wdEditorAccessor, args.Data);
        }

        [EventSubscription("MapNodePickedup", ThreadOption.UserInterface)]
        public void OnMapObjectIdPickedup(object sender, EventArgs<string> e)
        {
            EditorButtonFeaturePicker.OnMapNodePickedup(sender, e);
        }

        /// <summary>
        /// Global hook to clear the user-defined columns and the field for type filter options in editors.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("DataBaseChanging",ThreadOption.UserInterface)]
        public void OnDataBaseChanging(object sender, DbChangeEventArgs e)
        {
            // Every smart part in the work item is visited. Parts that are not DBEditorBase are
            // skipped by the as-cast.
            foreach (KeyValuePair<string, object> kvp in WorkItem.SmartParts)
            {
                DBEditorBase dbEditor = kvp.Value as DBEditorBase;
                dbEditor?.ClearAllUserDefinedColumnsUI();
            }
        }

        /// <summary>
        /// Global hook to receive user-defined column information for adding user-defined column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        [EventSubscription("AddUserDefinedColumnUI", ThreadOption.UserInterface)]
        public void OnAddUserDefinedColumnUI(object sender, EventArgs<IEnumerable<UserDefinedColumnData>> arg)
        {
            if (arg.Data == null)
                return;

            foreach (UserDefinedColumnData columnData in arg.Data)
            {
                // Returns null for a table with no WD view, and that table is skipped. The
                // accessor logs a warning for it.
                string[] viewNames = _wdEditorAccessor.GetViewNameFromTable(columnData.TableName);
                if (viewNames == null)
                    continue;

                foreach (string viewName in viewNames)
                {
                    if(string.IsNullOrEmpty(viewName))
                        continue;

                    // Only views already open receive the column. This handler never creates a
                    // view.
                    if (!WorkItem.SmartParts.Contains(viewName))
                        continue;

                    DBEditorBase targetEditor = WorkItem.SmartParts[viewName] as DBEditorBase;
                    targetEditor?.AddUserDefinedColumnUI(columnData);
                }
            }
        }
        #endregion
    }
}
