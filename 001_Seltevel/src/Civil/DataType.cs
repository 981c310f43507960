namespace Seltevel.Civil
{
  /// <summary>
  /// Kind of value an attribute variant holds; AttribVariant.CreateVariant picks the subclass from it.
  /// </summary>
  public enum DataType
  {
    Bool,
    String,
    Integer,
    Date,
    Linear,
    Station,
    Angle,
    Ratio,
    Area,
    Azimuth,
    Direction,
    Distance,
    Elevation,
    Slope,
    Latitude,
    Longitude,
    Rotation,
    Volume,
    Speed
  }
}
