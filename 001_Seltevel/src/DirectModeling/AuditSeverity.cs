namespace Seltevel.DirectModeling
{
  /// <summary>
  /// None is -1 so Error starts at 0; higher values are less serious.
  /// </summary>
  public enum AuditSeverity
  {
    /// <summary>
    /// Bodies are good
    /// </summary>
    None = -1,
    /// <summary>
    /// Bodies contains severe errors
    /// </summary>
    Error,
    /// <summary>
    /// Body has minor issue - e.g. incorrect pcurves
    /// </summary>
    Warning,
    /// <summary>
    /// Body is fine but input geometry might contain issues
    /// </summary>
    Note,
    /// <summary>
    /// Just information, no particular issue with body
    /// </summary>
    Info
	}
}
