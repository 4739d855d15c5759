// Replacement for PureMVC 1.x (PureMVC.Interfaces.IMediator): it names the notifications it
// handles.
using System.Collections.Generic;

namespace PureMVC.Interfaces
{
    public interface IMediator
    {
        string MediatorName { get; }
        IList<string> ListNotificationInterests();
        void HandleNotification(INotification notification);
    }
}
