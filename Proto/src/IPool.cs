namespace Proto
{
    /// <summary>
    /// A pool as the factory keeps it by type name: pop hands out an object of the pool's type.
    /// </summary>
    public interface IPool
    {
        object pop();
    }
}
