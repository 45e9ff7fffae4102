namespace LANNOLOR.Amelia.WDEditors.Interface.Constants
{
    /// <summary>
    /// Base of the module's WorkspaceNames; the names shared with other modules go here.
    /// </summary>
    public class WorkspaceNames
    {
    }
}
