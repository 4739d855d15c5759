namespace Proto
{
    /// <summary>
    /// Field type codes; a list slot is its element code with FIELD_FLAG_REPEATED.
    /// </summary>
    public static class ProtoDefine
    {
        public const int TYPE_INT32 = 1;
        public const int TYPE_INT64 = 2;
        public const int TYPE_STRING = 7;
        public const int TYPE_MESSAGE = 8;
        public const int TYPE_BYTES = 9;
        public const int TYPE_BOOL = 10;
        public const int FIELD_FLAG_REPEATED = 100;
    }
}
