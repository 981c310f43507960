namespace PelraVio.Constants
{
    /// <summary>
    /// Kind of value an attribute holds.
    /// </summary>
    internal enum DataTypes
    {
        kString,
        kDouble,
        kInt
    }
}
