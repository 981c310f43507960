namespace Seltevel.EditorInput
{
  /// <summary>
  /// Enumerates the control return values for a dragging response delegate.
  /// </summary>
  public enum SamplerStatus
  {
    /// <summary>
    /// Application received change and wants the sampler to proceed so that it might update entity state.
    /// </summary>
    OK,
    /// <summary>
    /// Application evaluated the change and decided there is no need for action (makes sampler wait).
    /// </summary>
    NoChange,
    /// <summary>
    /// Application unable effect change or wants to abort the session.
    /// </summary>
    Cancel	
	}
}
