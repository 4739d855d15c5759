namespace Proto
{
    /// <summary>
    /// Field type codes under the names some message files give them. Uint32 and Uint64 name
    /// slots that hold int and long members, and Bytes names string slots.
    /// </summary>
    public static class eFieldType
    {
        public const int INT32 = 1;
        public const int INT64 = 2;
        public const int UINT64 = 4;
        public const int STRING = 7;
        public const int CLASS = 8;
        public const int REPEATED_CLASS = 108;

        public const int Int32 = 1;
        public const int Int64 = 2;
        public const int Uint32 = 1;
        public const int Uint64 = 2;
        public const int Str = 7;
        public const int Bool = 10;
        public const int Message = 8;
        public const int Bytes = 7;
        public const int RepeatedInt32 = 101;
        public const int RepeatedMessage = 108;
    }
}
