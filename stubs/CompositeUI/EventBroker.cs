// Stand-in for the Composite UI Application Block, written for this project from its callers only.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>
    /// Subscribes a public method <c>(object sender, TEventArgs e)</c> of an object built in a
    /// work item to the named topic of that work item's tree.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class EventSubscriptionAttribute : Attribute
    {
        /// <summary>
        /// Subscribes to the topic on the publisher's thread.
        /// </summary>
        public EventSubscriptionAttribute(string topic)
            : this(topic, ThreadOption.Publisher)
        {
        }

        /// <summary>
        /// Subscribes to the topic on the given thread (this stand-in calls a background subscriber on the publisher's thread).
        /// </summary>
        public EventSubscriptionAttribute(string topic, ThreadOption threadOption)
        {
            Topic = topic;
            ThreadOption = threadOption;
        }

        /// <summary>
        /// The topic name.
        /// </summary>
        public string Topic { get; }

        /// <summary>
        /// The thread asked for.
        /// </summary>
        public ThreadOption ThreadOption { get; }
    }

    /// <summary>
    /// A named event that calls its subscribers when fired.
    /// </summary>
    public class EventTopic
    {
        private readonly List<(object Subscriber, MethodInfo Method, Thread Thread, SynchronizationContext Context)> _subscriptions =
            new List<(object Subscriber, MethodInfo Method, Thread Thread, SynchronizationContext Context)>();

        internal EventTopic()
        {
        }

        /// <summary>
        /// Calls, synchronously and in subscription order, every subscriber whose second
        /// parameter accepts <paramref name="e"/>: on the firing thread, or, for a user interface
        /// subscriber fired from another thread, handed over to the thread that subscribed it.
        /// Disposed controls are dropped. An exception of a subscriber propagates as thrown.
        /// </summary>
        public void Fire(object sender, EventArgs e)
        {
            foreach ((object Subscriber, MethodInfo Method, Thread Thread, SynchronizationContext Context) subscription in _subscriptions.ToArray())
            {
                Control control = subscription.Subscriber as Control;
                if (control != null && control.IsDisposed)
                {
                    _subscriptions.Remove(subscription);
                    continue;
                }
                Type argsType = subscription.Method.GetParameters()[1].ParameterType;
                bool accepts = e == null ? !argsType.IsValueType : argsType.IsInstanceOfType(e);
                if (accepts)
                {
                    SendOrPostCallback call = state => Builder.Invoke(subscription.Method, subscription.Subscriber, new[] { sender, e });
                    if (subscription.Context == null || subscription.Thread == Thread.CurrentThread)
                    {
                        call(null);
                    }
                    else
                    {
                        subscription.Context.Send(call, null);
                    }
                }
            }
        }

        internal void AddSubscription(object subscriber, MethodInfo method, ThreadOption threadOption)
        {
            if (method.GetParameters().Length != 2)
            {
                throw new InvalidOperationException(string.Format(
                    "Subscriber '{0}.{1}' must take (object sender, EventArgs e).", method.DeclaringType, method.Name));
            }
            SynchronizationContext context = threadOption != ThreadOption.UserInterface ? null
                : SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            _subscriptions.Add((subscriber, method, Thread.CurrentThread, context));
        }
    }
}
