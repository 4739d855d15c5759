// Replacement for PureMVC 1.x (PureMVC.Interfaces.IFacade).
namespace PureMVC.Interfaces
{
    public interface IFacade
    {
        IProxy RetrieveProxy(string proxyName);
        void SendNotification(string notificationName, object body);
    }
}
