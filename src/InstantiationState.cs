namespace Torrimex.Navsuite.SingletonManagement
{
    /// <summary>
    /// Where a singleton's construction or disposal stands, as recorded with SingletonRegistry.
    /// </summary>
    public enum InstantiationState
    {
        Entered,
        Exited,
        Disposing,
    }
}
