// Stand-in for the Composite UI Application Block's WorkItem and its ObjectBuilder injection and
// event broker, which are not to be had here: it builds smart parts and presenters up and joins
// event publications to subscriptions by topic.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    public class WorkItem
    {
        private readonly Dictionary<string, EventTopic> topics = new Dictionary<string, EventTopic>();

        public WorkItem()
        {
            SmartParts = new SmartPartCollection(this);
        }

        /// <summary>
        /// Shared state; an unset key reads null.
        /// </summary>
        public Hashtable State { get; } = new Hashtable();

        public Dictionary<Type, object> Services { get; } = new Dictionary<Type, object>();

        public Dictionary<string, IWorkspace> Workspaces { get; } = new Dictionary<string, IWorkspace>();

        public SmartPartCollection SmartParts { get; private set; }

        /// <summary>
        /// Injects [CreateNew] and [ServiceDependency] properties and joins the item's event
        /// publications and subscriptions to the topics of this WorkItem.
        /// </summary>
        internal object BuildUp(object item)
        {
            var type = item.GetType();
            foreach (var property in type.GetProperties())
            {
                if (property.IsDefined(typeof(CreateNewAttribute), true))
                {
                    property.SetValue(item, BuildUp(Activator.CreateInstance(property.PropertyType)), null);
                }
                else if (property.IsDefined(typeof(ServiceDependencyAttribute), true))
                {
                    var service = property.PropertyType.IsInstanceOfType(this) ? this : Services[property.PropertyType];
                    property.SetValue(item, service, null);
                }
            }
            foreach (var publishedEvent in type.GetEvents())
            {
                foreach (EventPublicationAttribute publication in publishedEvent.GetCustomAttributes(typeof(EventPublicationAttribute), true))
                {
                    publishedEvent.AddEventHandler(item, Delegate.CreateDelegate(publishedEvent.EventHandlerType,
                        GetTopic(publication.Topic), typeof(EventTopic).GetMethod("Fire")));
                }
            }
            foreach (var method in type.GetMethods())
            {
                foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
                {
                    GetTopic(subscription.Topic).Subscribers.Add(new KeyValuePair<object, MethodInfo>(item, method));
                }
            }
            return item;
        }

        private EventTopic GetTopic(string name)
        {
            EventTopic topic;
            if (!topics.TryGetValue(name, out topic))
            {
                topics[name] = topic = new EventTopic();
            }
            return topic;
        }

        /// <summary>
        /// Calls every subscriber of one topic in turn, on the publisher's (the UI) thread.
        /// </summary>
        private class EventTopic
        {
            public readonly List<KeyValuePair<object, MethodInfo>> Subscribers = new List<KeyValuePair<object, MethodInfo>>();

            public void Fire(object sender, EventArgs e)
            {
                foreach (var subscriber in Subscribers.ToArray())
                {
                    try
                    {
                        subscriber.Value.Invoke(subscriber.Key, new[] { sender, e });
                    }
                    catch (TargetInvocationException ex)
                    {
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                }
            }
        }
    }

    public class SmartPartCollection
    {
        private readonly WorkItem workItem;

        internal SmartPartCollection(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public T AddNew<T>() where T : new()
        {
            var smartPart = new T();
            Add(smartPart);
            return smartPart;
        }

        /// <summary>
        /// Builds the smart part up and registers the workspaces it holds under their names.
        /// </summary>
        public void Add(object smartPart)
        {
            workItem.BuildUp(smartPart);
            AddWorkspaces(smartPart as Control);
        }

        private void AddWorkspaces(Control control)
        {
            if (control == null) return;
            foreach (Control child in control.Controls)
            {
                if (child is IWorkspace)
                {
                    workItem.Workspaces[child.Name] = (IWorkspace) child;
                }
                AddWorkspaces(child);
            }
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ServiceDependencyAttribute : Attribute
    {
    }
}
