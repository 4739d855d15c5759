// Replacement for PureMVC 1.x (PureMVC.Interfaces.IProxy).
namespace PureMVC.Interfaces
{
    public interface IProxy
    {
        string ProxyName { get; }
    }
}
