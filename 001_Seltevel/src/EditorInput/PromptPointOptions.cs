namespace Seltevel.EditorInput
{
  public partial class PromptPointOptions : PromptCornerOptions
  {
    /// <summary>
    /// Defaults to false, so the inherited BasePoint has no effect until this is set.
    /// </summary>
    private bool m_useBasePnt;
    /// <summary>
    /// Gets or sets whether the base point is used for the rubber band line.
    /// </summary>
    public bool UseBasePoint
    {
      get
      {
        return this.m_useBasePnt;
      }
      set
      {
        // Read-only options throw here, as the other setters do.
        this.throwIfReadOnly();
        this.m_useBasePnt = value;
      }
    }
  }
}
