// Stand-in for the Composite UI Application Block and ObjectBuilder, written for this project from its callers only.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// Builds objects in a work item: constructor injection, then property injection, then
    /// event subscriptions.
    /// </summary>
    internal static class Builder
    {
        /// <summary>
        /// Creates an object of the given type and prepares it for the given work item.
        /// </summary>
        public static object Build(Type type, WorkItem workItem)
        {
            object built = Construct(type, workItem);
            WorkItem child = built as WorkItem;
            if (child != null)
            {
                child.Parent = workItem;
            }

            PropertyInfo[] properties = built.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
                .ToArray();
            // Services first, so a [CreateNew] setter can already use the injected services.
            foreach (PropertyInfo property in properties)
            {
                if (Attribute.IsDefined(property, typeof(ServiceDependencyAttribute), true))
                {
                    object service = GetService(property.PropertyType, workItem);
                    Invoke(property.GetSetMethod(), built, new[] { service });
                }
            }
            foreach (PropertyInfo property in properties)
            {
                if (Attribute.IsDefined(property, typeof(CreateNewAttribute), true))
                {
                    object created = Build(property.PropertyType, workItem);
                    Invoke(property.GetSetMethod(), built, new[] { created });
                }
            }

            foreach (MethodInfo method in built.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
                {
                    workItem.EventTopics[subscription.Topic].AddSubscription(built, method, subscription.ThreadOption);
                }
            }

            if (child != null)
            {
                child.OnBuiltUp();
            }
            return built;
        }

        /// <summary>
        /// Calls a method or constructor by reflection, rethrowing what the call itself threw.
        /// </summary>
        public static object Invoke(MethodBase method, object target, object[] arguments)
        {
            try
            {
                ConstructorInfo constructor = method as ConstructorInfo;
                return constructor != null ? constructor.Invoke(arguments) : method.Invoke(target, arguments);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        private static object Construct(Type type, WorkItem workItem)
        {
            ConstructorInfo[] marked = type.GetConstructors()
                .Where(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                .ToArray();
            if (marked.Length > 1)
            {
                throw new InvalidOperationException(string.Format("'{0}' has more than one [InjectionConstructor].", type));
            }
            ConstructorInfo constructor = marked.Length == 1 ? marked[0] : type.GetConstructor(Type.EmptyTypes);
            if (constructor == null || type.IsAbstract)
            {
                throw new InvalidOperationException(string.Format(
                    "'{0}' cannot be built: it needs a public [InjectionConstructor] or a public parameterless constructor.", type));
            }

            ParameterInfo[] parameters = constructor.GetParameters();
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                // Only [ServiceDependency] parameters are filled; any other parameter, [CreateNew]
                // included, throws in this stub, while the Composite UI Application Block builds a
                // new object for a [CreateNew] constructor parameter.
                if (!parameters[i].IsDefined(typeof(ServiceDependencyAttribute), false))
                {
                    throw new InvalidOperationException(string.Format(
                        "Parameter '{0}' of the constructor of '{1}' has no [ServiceDependency].", parameters[i].Name, type));
                }
                arguments[i] = GetService(parameters[i].ParameterType, workItem);
            }
            return Invoke(constructor, null, arguments);
        }

        private static object GetService(Type serviceType, WorkItem workItem)
        {
            object service = workItem.Services.Get(serviceType);
            if (service == null)
            {
                throw new ServiceMissingException(serviceType);
            }
            return service;
        }
    }
}
