// Replacement for PureMVC 1.x (PureMVC.Patterns.Notification).
using PureMVC.Interfaces;

namespace PureMVC.Patterns
{
    public class Notification : INotification
    {
        public Notification(string name, object body)
        {
            this.Name = name;
            this.Body = body;
        }

        public string Name { get; private set; }
        public object Body { get; private set; }
    }
}
