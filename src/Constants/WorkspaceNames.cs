namespace LANNOLOR.Amelia.WDEditors.Constants
{
    /// <summary>
    /// The purpose of the WorkspaceNames class is to declare the names
    /// associated with Workspaces that are added to the RootWorkItem
    /// </summary>
    public class WorkspaceNames : Interface.Constants.WorkspaceNames
    {
    }
}
