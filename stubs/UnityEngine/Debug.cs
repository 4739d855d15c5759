// Stand-in for Unity's UnityEngine.Debug: the log goes to standard error, apart from what the
// host prints.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }
}
