// Replacement for PureMVC 1.x (PureMVC.Patterns.Notifier): commands, mediators and proxies
// reach the facade through it.
using PureMVC.Interfaces;

namespace PureMVC.Patterns
{
    public class Notifier
    {
        protected IFacade Facade
        {
            get { return PureMVC.Patterns.Facade.Instance; }
        }

        public void SendNotification(string notificationName, object body)
        {
            this.Facade.SendNotification(notificationName, body);
        }
    }
}
