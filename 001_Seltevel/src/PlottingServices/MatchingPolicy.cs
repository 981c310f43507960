namespace Seltevel.PlottingServices
{
    /// <summary>
    /// How the plot info validator matches a media name.
    /// </summary>
    public enum MatchingPolicy
    {
    }
}
