using LANNOLOR.Amelia.DbEditorCommon.Interface;

namespace LANNOLOR.Amelia.WDEditors.Interface.Services
{
    /// <summary>
    /// Service for accessing the WD editor views: the views of a database table, and a view by
    /// its name.
    /// </summary>
    public interface IWdEditorAccessor : IDbEditorAccessor
    {
        /// <summary>
        /// Creates the view with the specified name; null for an unknown name.
        /// </summary>
        object CreateViewFromName(string viewName);
    }
}
