/*
 * Holds open file dialog settings and the files chosen.
 */
using Seltevel.ApplicationServices;
using Seltevel.Internal;

namespace Seltevel.Windows;

public sealed class OpenFileDialog
{
	public enum OpenFileDialogFlags
	{
		/// <summary>
		/// Bit flags, combinable; AllowMultiple is why the results are an array.
		/// </summary>
		AllowAnyExtension = 4,
		DefaultIsFolder = 0x10,
		AllowMultiple = 0x1000
	}

	private string m_defaultName;

	private string m_dialogName;

	private string m_extension;

	private string m_title;

	private string[] m_files;

	private OpenFileDialogFlags m_flags;

	public string Filename
	{
		get
		{
			string[] files = m_files;
			// The first chosen file, or an empty string while no files are set.
			return (files != null) ? files[0] : string.Empty;
		}
	}

	public OpenFileDialog(string title, string defaultName, string extension, string dialogName, OpenFileDialogFlags flags)
	{
		// Null arguments become empty strings, so the text fields are never null.
		m_title = title ?? string.Empty;
		m_defaultName = defaultName ?? string.Empty;
		m_extension = extension ?? string.Empty;
		m_dialogName = dialogName ?? string.Empty;
		m_flags = flags;
	}

	public string[] GetFilenames()
	{
		return m_files;
	}
}
