namespace Seltevel.SheetMetal;

/// <summary>
/// How a feature parameter is given: as a ratio of the sheet thickness or as an absolute length.
/// The native ESmValueType is cast to it by number.
/// </summary>
public enum ParamValueBasis
{
	Ratio = 0,
	Absolute = 1
}
