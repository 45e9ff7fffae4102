namespace LANNOLOR.Amelia.WDEditors.Constants
{
    /// <summary>
    /// The purpose of the UIExtensionSiteNames class is to declare the names
    /// associated with UI extension sites.
    /// <p>
    /// UIExtensionSiteName is a parameter to the AddNew method of the
    /// UIExtensionSiteCollection.
    /// </p>
    /// </summary>
    public class UIExtensionSiteNames : Interface.Constants.UIExtensionSiteNames
    {
    }
}
