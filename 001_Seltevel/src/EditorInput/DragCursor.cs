namespace Seltevel.EditorInput
{
  /// <summary>
  /// Cursor shown while a selection is dragged.
  /// </summary>
  public enum DragCursor
  {
    Auto = 0
	}
}
