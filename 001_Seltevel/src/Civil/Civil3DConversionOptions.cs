namespace Seltevel.Civil
{
  /// <summary>
  /// Options for the conversion of Civil3D entities into 3D lines.
  /// </summary>
  public enum Civil3DConversionOptions
  {
    DefaultConversionOption = 0
  }
}
