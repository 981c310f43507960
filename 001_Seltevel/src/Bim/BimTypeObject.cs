namespace Seltevel.Bim
{
    /// <summary>
    /// The BIM type of a <c><see cref="Seltevel.Bim.BIMObject">BIMObject</see></c>; the values are
    /// those of the native object type.
    /// </summary>
    public enum BimTypeObject
    {
    }
}
