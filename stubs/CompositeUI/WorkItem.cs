// Stand-in for the Composite UI Application Block, written for this project from its callers only.
using System;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// A container of services, smart parts, child work items and other built objects. A child
    /// sees its ancestors' services and workspaces; all work items of a tree share the root's
    /// event topics.
    /// </summary>
    public class WorkItem
    {
        private readonly EventTopicCollection _eventTopics = new EventTopicCollection();

        /// <summary>
        /// Creates a work item without a parent (a root work item).
        /// </summary>
        public WorkItem()
        {
            Services = new ServiceCollection(this);
            SmartParts = new ManagedObjectCollection<object>(this);
            WorkItems = new ManagedObjectCollection<WorkItem>(this);
            Items = new ManagedObjectCollection<object>(this);
            Workspaces = new WorkspaceCollection(this);
        }

        /// <summary>
        /// The work item this one was built in, or null for a root work item.
        /// </summary>
        public WorkItem Parent { get; internal set; }

        /// <summary>
        /// The top of this work item's tree (this work item when it has no parent).
        /// </summary>
        public WorkItem RootWorkItem
        {
            get { return Parent == null ? this : Parent.RootWorkItem; }
        }

        /// <summary>
        /// Services of this work item; look-ups fall back to the parent's services.
        /// </summary>
        public ServiceCollection Services { get; }

        /// <summary>
        /// Views (smart parts) by name.
        /// </summary>
        public ManagedObjectCollection<object> SmartParts { get; }

        /// <summary>
        /// Child work items by id.
        /// </summary>
        public ManagedObjectCollection<WorkItem> WorkItems { get; }

        /// <summary>
        /// Other objects built in or added to this work item, by id.
        /// </summary>
        public ManagedObjectCollection<object> Items { get; }

        /// <summary>
        /// Workspaces by name; look-ups fall back to the parent's workspaces.
        /// </summary>
        public WorkspaceCollection Workspaces { get; }

        /// <summary>
        /// Event topics by name, shared by the whole tree (always the root's topics).
        /// </summary>
        public EventTopicCollection EventTopics
        {
            get { return RootWorkItem._eventTopics; }
        }

        /// <summary>
        /// Called by the builder after this work item was built as a child and injected.
        /// </summary>
        internal virtual void OnBuiltUp()
        {
        }
    }

    /// <summary>
    /// A work item that builds its controller in itself when it is built.
    /// </summary>
    /// <typeparam name="TController">The controller type.</typeparam>
    public class ControlledWorkItem<TController> : WorkItem
        where TController : class
    {
        /// <summary>
        /// The controller, built in this work item (and kept in its <see cref="WorkItem.Items"/>);
        /// null if this work item was created with <c>new</c> instead of being built.
        /// </summary>
        public TController Controller { get; private set; }

        internal override void OnBuiltUp()
        {
            Controller = Items.AddNew<TController>();
        }
    }

    /// <summary>
    /// Base of a work item's controller.
    /// </summary>
    public abstract class WorkItemController
    {
        /// <summary>
        /// The work item the controller was built in.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        /// <summary>
        /// Starts the controller's work. Does nothing here.
        /// </summary>
        public virtual void Run()
        {
        }
    }

    /// <summary>
    /// Base of a module's entry class, which the host builds and then loads.
    /// </summary>
    public abstract class ModuleInit
    {
        /// <summary>
        /// Loads the module. Does nothing here.
        /// </summary>
        public virtual void Load()
        {
        }
    }

    /// <summary>
    /// A place in the shell where smart parts are shown.
    /// </summary>
    public interface IWorkspace
    {
        /// <summary>
        /// Shows a smart part, described by the given information.
        /// </summary>
        void Show(object smartPart, ISmartPartInfo smartPartInfo);

        /// <summary>
        /// Brings a smart part already shown to the front.
        /// </summary>
        void Activate(object smartPart);
    }

    /// <summary>
    /// Asks the builder for the service of the parameter's or property's type (the type
    /// <see cref="WorkItem"/> gives the work item the object is built in).
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public sealed class ServiceDependencyAttribute : Attribute
    {
    }

    /// <summary>
    /// The thread a subscriber asks to be called on. This stand-in calls a user interface
    /// subscriber on the thread that subscribed it and every other one on the firing thread.
    /// </summary>
    public enum ThreadOption
    {
        /// <summary>The thread that fires the topic.</summary>
        Publisher,

        /// <summary>The user interface thread.</summary>
        UserInterface,

        /// <summary>A background thread.</summary>
        Background
    }

    /// <summary>
    /// Thrown when a required service is not registered in a work item or its ancestors.
    /// </summary>
    public class ServiceMissingException : Exception
    {
        /// <summary>
        /// Creates the exception for the missing service type.
        /// </summary>
        public ServiceMissingException(Type serviceType)
            : base(string.Format("The service '{0}' is not registered in the work item or its parents.", serviceType))
        {
        }
    }
}
