namespace Proto
{
    /// <summary>
    /// Element type codes; a slot adds a ProtoFiledType to one of them.
    /// </summary>
    public enum ProtoMessageType
    {
        TYPE_INT32 = 1,
        TYPE_INT64 = 2,
        TYPE_EMBEDDED_MESSAGE = 8,
    }
}
