// Stand-in for the host program's editor routing (LANNOLOR.Amelia.DbEditorCommon.Utility and
// .Interface): hands the host's data events to the open editors of a module and opens editors
// in the host's workspace. Written for this project from the module's calls.
using System.Collections.Generic;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace LANNOLOR.Amelia.DbEditorCommon.Interface
{
    /// <summary>
    /// A module's access to its editor views: the views of a table, and a view by its name.
    /// </summary>
    public interface IDbEditorAccessor
    {
        string[] GetViewNameFromTable(string tableName);
        object GetViewFromName(string viewName);
    }
}

namespace LANNOLOR.Amelia.DbEditorCommon.Utility
{
    /// <summary>
    /// Hands the host's data events to the open editors of the tables they name.
    /// </summary>
    public static class DbEditorSyncRouter
    {
        private static IEnumerable<DBEditorBase> OpenEditors(WorkItem workItem, IDbEditorAccessor accessor, string tableName)
        {
            string[] viewNames = accessor.GetViewNameFromTable(tableName);
            if (viewNames == null)
                yield break;
            foreach (string viewName in viewNames)
            {
                DBEditorBase editor = workItem.SmartParts.Contains(viewName) ? workItem.SmartParts[viewName] as DBEditorBase : null;
                if (editor != null)
                    yield return editor;
            }
        }

        public static void DbTableSync(object sender, WorkItem workItem, IDbEditorAccessor accessor, List<TableActionMuids> tableActionMuids)
        {
            if (tableActionMuids == null)
                return;
            foreach (TableActionMuids action in tableActionMuids)
                foreach (DBEditorBase editor in OpenEditors(workItem, accessor, action.TableName))
                    editor.SyncTable(action.TableName, action.Action, action.Muids);
        }

        public static void DbViewOpNotification(object sender, WorkItem workItem, IDbEditorAccessor accessor, DbViewOpEventArgs args)
        {
            foreach (DBEditorBase editor in OpenEditors(workItem, accessor, args.TableName))
                editor.ViewOperation(args);
        }

        public static void DbTableValidationSync(WorkItem workItem, IDbEditorAccessor accessor, string tableName)
        {
            foreach (DBEditorBase editor in OpenEditors(workItem, accessor, tableName))
                editor.ValidationSync(tableName);
        }
    }

    /// <summary>
    /// Opens editor views in the host's workspace.
    /// </summary>
    public static class DbEditorActivation
    {
        /// <summary>The name of the host's workspace that shows the editors.</summary>
        public const string EditorWorkspace = "EditorWorkspace";

        /// <summary>
        /// Shows each named view in the editor workspace, created when not open yet; the
        /// workspace brings a view it shows already forward.
        /// </summary>
        public static void EditorViewActivation(WorkItem workItem, IDbEditorAccessor accessor, List<string> viewNames)
        {
            IWorkspace workspace = workItem.Workspaces[EditorWorkspace];
            foreach (string viewName in viewNames)
            {
                object view = accessor.GetViewFromName(viewName);
                if (view == null || workspace == null)
                    continue;
                ISmartPartInfoProvider provider = view as ISmartPartInfoProvider;
                ISmartPartInfo info = provider != null ? provider.GetSmartPartInfo(typeof(SmartPartInfo)) : new SmartPartInfo(viewName, null);
                workspace.Show(view, info);
            }
        }
    }
}
