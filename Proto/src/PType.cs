/*
 * Type codes that match ProtoMessage's slot codes. A list is 100 plus its element code, so 108 is
 * a list of messages.
 */
namespace Proto
{
    public static class PType
    {
        public const int INT32 = 1;
        public const int INT64 = 2;
        public const int DOUBLE = 6;
        public const int MESSAGE = 8;
        public const int BOOL = 10;
        public const int REPEAT_INT32 = 101;
        public const int REPEAT_MESSAGE = 108;
    }
}
