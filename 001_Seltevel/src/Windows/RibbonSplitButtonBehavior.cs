namespace Seltevel.Windows
{
  /// <summary>
  /// How a split button's drop-down works and whether the button follows the last item picked from
  /// it.
  /// </summary>
  public enum RibbonSplitButtonBehavior
  {
    DropDownFollow,
    DropDownNoFollow,
    SplitFollow,
    SplitNoFollow,
    SplitFollowStaticText
  }
}
