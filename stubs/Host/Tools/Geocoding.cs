// Stand-in for the host program's geocoding tool (LANNOLOR.Amelia.Tools): connects demand
// allocation points to the network. Written for this project from the module's calls.
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.Tools.Interface.Services
{
    /// <summary>
    /// Connects the demand allocation points (mw_DemAlloc) to the network.
    /// </summary>
    public interface IGeocoding
    {
        void geocodeDemand(WorkItem workItem, int networkType, double maxDistance, int connectionType, double maxDiameter, string targetPipeMuid, string itemSql);
    }
}
