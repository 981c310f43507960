namespace Seltevel.Bim
{
    /// <summary>
    /// Result of a BIM API call; the values are those of the native result status, 0 meaning success.
    /// </summary>
    public enum BimResStatus
    {
        eOk = 0,
        eFail = 1,
    }
}
