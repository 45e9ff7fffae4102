using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// Example class for a SmartPart module.
    /// The module is loaded by Amelia, when requested via solution setup.
    /// </summary>
    /// <remarks>
    /// This class is optional.
    /// Actual name of this class is not important, since assembly is pointed by solution-setupfile.
    /// </remarks>
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        /// <summary>
        /// You can initialize services or other staff here.
        /// </summary>
        public override void Load()
        {
            base.Load();
            // The controller gets its own child work item under the root, so its services and
            // smart parts are scoped to this module.
            ControlledWorkItem<ModuleController> wi = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            // Run is called during Load, so the event subscriptions and services are live as soon
            // as the module is loaded.
            wi.Controller.Run();
        }
    }
}
