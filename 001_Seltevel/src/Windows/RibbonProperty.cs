namespace Seltevel.Windows
{
  /// <summary>
  /// Names a ribbon property in a change notice (RibbonTab.OnPropertyChangedEvent).
  /// </summary>
  public enum RibbonProperty
  {
  }
}
