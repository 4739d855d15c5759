// Replacement for PureMVC 1.x (PureMVC.Patterns.Facade): the one place where proxies,
// mediators and commands are registered. A notification runs the command registered for its
// name, then reaches every mediator that lists it, in the order they were registered.
using System;
using System.Collections.Generic;
using PureMVC.Interfaces;

namespace PureMVC.Patterns
{
    public class Facade : IFacade
    {
        protected static Facade m_instance;

        private Dictionary<string, IProxy> m_proxies = new Dictionary<string, IProxy>();
        private List<IMediator> m_mediators = new List<IMediator>();
        private Dictionary<string, Type> m_commands = new Dictionary<string, Type>();

        /// <summary>
        /// A new facade replaces the one before it, with nothing registered.
        /// </summary>
        protected Facade()
        {
            m_instance = this;
        }

        public static IFacade Instance
        {
            get { return m_instance ?? new Facade(); }
        }

        public void RegisterProxy(IProxy proxy)
        {
            this.m_proxies[proxy.ProxyName] = proxy;
        }

        public IProxy RetrieveProxy(string proxyName)
        {
            IProxy proxy;
            this.m_proxies.TryGetValue(proxyName, out proxy);
            return proxy;
        }

        public void RegisterCommand(string notificationName, Type commandType)
        {
            this.m_commands[notificationName] = commandType;
        }

        /// <summary>
        /// A second mediator under a name already registered is ignored.
        /// </summary>
        public void RegisterMediator(IMediator mediator)
        {
            if (this.m_mediators.Exists(m => m.MediatorName == mediator.MediatorName))
            {
                return;
            }
            this.m_mediators.Add(mediator);
        }

        public IMediator RemoveMediator(string mediatorName)
        {
            IMediator mediator = this.m_mediators.Find(m => m.MediatorName == mediatorName);
            this.m_mediators.Remove(mediator);
            return mediator;
        }

        public void SendNotification(string notificationName, object body)
        {
            INotification notification = new Notification(notificationName, body);
            Type commandType;
            if (this.m_commands.TryGetValue(notificationName, out commandType))
            {
                (Activator.CreateInstance(commandType) as SimpleCommand).Execute(notification);
            }
            foreach (IMediator mediator in this.m_mediators.ToArray())
            {
                if (mediator.ListNotificationInterests().Contains(notificationName))
                {
                    mediator.HandleNotification(notification);
                }
            }
        }
    }
}
