namespace Seltevel.Bim
{
    /// <summary>
    /// The function of a ply's material in a composition; the values are those of the native
    /// material function, to which <c><see cref="Seltevel.Bim.BIMPly">BIMPly</see></c> casts it.
    /// </summary>
    public enum MaterialFunction
    {
    }
}
