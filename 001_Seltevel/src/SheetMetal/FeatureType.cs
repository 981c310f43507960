namespace Seltevel.SheetMetal;

/// <summary>
/// The kind of sheet-metal feature a context stands for; the native integer code is cast to it
/// unchanged.
/// </summary>
public enum FeatureType
{
}
