/*
 * Lazily builds a single shared ProtoFactory on first request and runs Init on it before returning
 * it.
 */
namespace Proto
{
    public partial class ProtoFactory
    {
        private static ProtoFactory _instance = null;

        public static ProtoFactory Instance()
        {
            if (_instance == null)
            {
                _instance = new ProtoFactory();
                // Init runs after the field is set, so a call to Instance() made during Init
                // returns this same object.
                _instance.Init();
            }

            return _instance;
        }
    }
}
