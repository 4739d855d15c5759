namespace Proto
{
    /// <summary>
    /// Field type codes of proto.cs. FT_array is its list of int64.
    /// </summary>
    public enum ProtoEnumFieldType
    {
        FT_int32 = 1,
        FT_int64 = 2,
        FT_double = 6,
        FT_string = 7,
        FT_custom = 8,
        FT_array = 102,
        FT_custom_array = 108,
    }
}
