namespace Seltevel.ApplicationServices
{
	/// <summary>
	/// The file format a drawing is written in; cast to the native save format by number.
	/// </summary>
	public enum DocumentSaveFormat
	{
	}
}
