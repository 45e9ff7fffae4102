// Stand-in for the Composite UI Application Block, written for this project from its callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Microsoft.Practices.CompositeUI.Collections
{
    /// <summary>
    /// The services of a work item, one instance per registered type. Look-ups fall back to
    /// the parent work item's services; the type <see cref="WorkItem"/> gives the owning work item.
    /// </summary>
    public class ServiceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        internal ServiceCollection(WorkItem owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Registers an instance as the service of type <typeparamref name="TService"/>.
        /// </summary>
        public void Add<TService>(TService serviceInstance)
        {
            Add(typeof(TService), serviceInstance);
        }

        /// <summary>
        /// Registers an instance as the service of the given type. A type can be registered
        /// once per work item.
        /// </summary>
        public void Add(Type serviceType, object serviceInstance)
        {
            if (serviceInstance == null || !serviceType.IsInstanceOfType(serviceInstance))
            {
                throw new ArgumentException(string.Format("The instance is not a '{0}'.", serviceType), nameof(serviceInstance));
            }
            if (_services.ContainsKey(serviceType))
            {
                throw new ArgumentException(string.Format("A service '{0}' is already registered in this work item.", serviceType), nameof(serviceType));
            }
            _services.Add(serviceType, serviceInstance);
        }

        /// <summary>
        /// Builds a <typeparamref name="TService"/> in the owning work item, registers it as
        /// <typeparamref name="TRegisterAs"/> and returns it.
        /// </summary>
        public TService AddNew<TService, TRegisterAs>()
            where TService : TRegisterAs
        {
            TService service = (TService)Builder.Build(typeof(TService), _owner);
            Add(typeof(TRegisterAs), service);
            return service;
        }

        /// <summary>
        /// Gets the service of the given type, or null when neither this work item nor a parent has it.
        /// </summary>
        public object Get(Type serviceType)
        {
            if (serviceType == typeof(WorkItem))
            {
                return _owner;
            }
            object service;
            if (_services.TryGetValue(serviceType, out service))
            {
                return service;
            }
            return _owner.Parent == null ? null : _owner.Parent.Services.Get(serviceType);
        }

        /// <summary>
        /// Gets the service of type <typeparamref name="TService"/>, or null when it is absent.
        /// </summary>
        public TService Get<TService>()
        {
            return Get<TService>(false);
        }

        /// <summary>
        /// Gets the service of type <typeparamref name="TService"/>; when it is absent, throws
        /// <see cref="ServiceMissingException"/> if <paramref name="ensureExists"/> is true, else gives null.
        /// </summary>
        public TService Get<TService>(bool ensureExists)
        {
            object service = Get(typeof(TService));
            if (service == null && ensureExists)
            {
                throw new ServiceMissingException(typeof(TService));
            }
            return service == null ? default(TService) : (TService)service;
        }
    }

    /// <summary>
    /// Objects of a work item by id. A <see cref="Control"/> is removed when it is disposed.
    /// Enumerates a snapshot as id/object pairs.
    /// </summary>
    /// <typeparam name="T">The type of the objects.</typeparam>
    public class ManagedObjectCollection<T> : IEnumerable<KeyValuePair<string, T>>
        where T : class
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, T> _items = new Dictionary<string, T>();

        internal ManagedObjectCollection(WorkItem owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The number of objects.
        /// </summary>
        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// The object with the given id, or null when there is none.
        /// </summary>
        public T this[string id]
        {
            get
            {
                T item;
                _items.TryGetValue(id, out item);
                return item;
            }
        }

        /// <summary>
        /// Whether an object has the given id.
        /// </summary>
        public bool Contains(string id)
        {
            return _items.ContainsKey(id);
        }

        /// <summary>
        /// Builds a <typeparamref name="TType"/> in the owning work item and adds it under a new id.
        /// </summary>
        public TType AddNew<TType>()
            where TType : T
        {
            return AddNew<TType>(null);
        }

        /// <summary>
        /// Builds a <typeparamref name="TType"/> in the owning work item and adds it under the
        /// given id (a new id when null).
        /// </summary>
        public TType AddNew<TType>(string id)
            where TType : T
        {
            if (id != null && _items.ContainsKey(id))
            {
                throw new ArgumentException(string.Format("An object with the id '{0}' already exists.", id), nameof(id));
            }
            TType item = (TType)Builder.Build(typeof(TType), _owner);
            Add(item, id);
            return item;
        }

        /// <summary>
        /// Adds an object (not built) under the given id (a new id when null).
        /// </summary>
        public void Add(T item, string id)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            if (id == null)
            {
                id = Guid.NewGuid().ToString();
            }
            if (_items.ContainsKey(id))
            {
                throw new ArgumentException(string.Format("An object with the id '{0}' already exists.", id), nameof(id));
            }
            _items.Add(id, item);
            Control control = item as Control;
            if (control != null)
            {
                control.Disposed += OnControlDisposed;
            }
        }

        /// <summary>
        /// Removes the object, under whatever id it was added.
        /// </summary>
        public void Remove(T item)
        {
            foreach (string id in _items.Where(pair => ReferenceEquals(pair.Value, item)).Select(pair => pair.Key).ToList())
            {
                _items.Remove(id);
                Control control = item as Control;
                if (control != null)
                {
                    control.Disposed -= OnControlDisposed;
                }
            }
        }

        /// <summary>
        /// Enumerates a snapshot of the id/object pairs.
        /// </summary>
        public IEnumerator<KeyValuePair<string, T>> GetEnumerator()
        {
            return _items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void OnControlDisposed(object sender, EventArgs e)
        {
            Remove(sender as T);
        }
    }

    /// <summary>
    /// Workspaces of a work item by name. Look-ups fall back to the parent's workspaces.
    /// </summary>
    public class WorkspaceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, IWorkspace> _workspaces = new Dictionary<string, IWorkspace>();

        internal WorkspaceCollection(WorkItem owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The workspace with the given name in this work item or a parent, or null when there is none.
        /// </summary>
        public IWorkspace this[string name]
        {
            get
            {
                IWorkspace workspace;
                if (_workspaces.TryGetValue(name, out workspace))
                {
                    return workspace;
                }
                return _owner.Parent == null ? null : _owner.Parent.Workspaces[name];
            }
        }

        /// <summary>
        /// Adds a workspace under a name that is new in this work item.
        /// </summary>
        public void Add(IWorkspace workspace, string name)
        {
            _workspaces.Add(name, workspace);
        }
    }

    /// <summary>
    /// Event topics by name; a topic is created the first time it is asked for.
    /// </summary>
    public class EventTopicCollection
    {
        private readonly Dictionary<string, EventTopic> _topics = new Dictionary<string, EventTopic>();

        internal EventTopicCollection()
        {
        }

        /// <summary>
        /// The topic with the given name.
        /// </summary>
        public EventTopic this[string topicName]
        {
            get
            {
                EventTopic topic;
                if (!_topics.TryGetValue(topicName, out topic))
                {
                    topic = new EventTopic();
                    _topics.Add(topicName, topic);
                }
                return topic;
            }
        }
    }
}
