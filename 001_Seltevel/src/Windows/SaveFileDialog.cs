/*
 * Holds save file dialog settings and the chosen file name.
 */
namespace Seltevel.Windows;

public sealed class SaveFileDialog
{
	public enum SaveFileDialogFlags
	{
		/// <summary>
		/// Bit flags, combinable.
		/// </summary>
		AllowAnyExtension = 4,
		DefaultIsFolder = 0x10
	}

	private string m_defaultName;

	private string m_dialogName;

	private string m_extension;

	private string m_title;

	private string m_saveFile;

	private SaveFileDialogFlags m_flags;

	public string Filename
	{
		get
		{
			// Null until a file name is set.
			return m_saveFile;
		}
	}

	public SaveFileDialog(string title, string defaultName, string extension, string dialogName, SaveFileDialogFlags flags)
	{
		// Null arguments become empty strings, so the text fields are never null.
		m_title = title ?? string.Empty;
		m_defaultName = defaultName ?? string.Empty;
		m_extension = extension ?? string.Empty;
		m_dialogName = dialogName ?? string.Empty;
		m_flags = flags;
	}
}
