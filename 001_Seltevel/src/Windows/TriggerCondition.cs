namespace Seltevel.Windows;

/// <summary>
/// What a contextual tab's rule is asked about; SystemVariable covers the native event and query
/// triggers.
/// </summary>
public enum TriggerCondition
{
	Unknown,
	SystemVariable
}
