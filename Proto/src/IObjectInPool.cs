namespace Proto
{
    /// <summary>
    /// An object that an ObjectPool hands out again: reset clears what the last user left in it.
    /// </summary>
    public interface IObjectInPool
    {
        void reset();
    }
}
