/*
 * Slot kinds: a list's code is its element code plus FD_TYPE_LIST.
 */
namespace Proto
{
    public enum ProtoFiledType
    {
        FD_TYPE_NORMAL = 0,
        FD_TYPE_LIST = 100,
    }
}
