/*
 * Two plain enums with no attached logic, numbered from zero in declaration order.
 */
namespace LANNOLOR.Amelia.WDEditors
{
	public enum DemandConnectionType
    {
        ToNearstNode,
        ToNodeByNearstPipe,
        ToNodeByPipeID,
        ToNearstPipe
    }

    public enum DemandNetworkType
    {
        NetAll,
        SelectedItem
    }
}
