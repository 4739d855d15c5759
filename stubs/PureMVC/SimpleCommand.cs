// Replacement for PureMVC 1.x (PureMVC.Patterns.SimpleCommand): a new one runs for each
// notification it is registered for.
using PureMVC.Interfaces;

namespace PureMVC.Patterns
{
    public class SimpleCommand : Notifier
    {
        public virtual void Execute(INotification notification)
        {
        }
    }
}
