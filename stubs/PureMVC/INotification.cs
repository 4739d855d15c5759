// Replacement for PureMVC 1.x (PureMVC.Interfaces.INotification): a named message with a body.
namespace PureMVC.Interfaces
{
    public interface INotification
    {
        string Name { get; }
        object Body { get; }
    }
}
