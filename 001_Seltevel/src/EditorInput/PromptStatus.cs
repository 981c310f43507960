namespace Seltevel.EditorInput
{
  /// <summary>
  /// Enumerates the values of the prompt status code.
  /// </summary>
  public enum PromptStatus
  {
    /// <summary>
    /// Failure codes are negative and success codes positive; compare to members, not by sign
    /// order.
    /// </summary>
    Cancel = -5002,
    Error = -5001,
    Keyword = -5005,
    Modeless = 5027,
    None = 5000,
    OK = 5100,
    Other = 5028
	}
}
