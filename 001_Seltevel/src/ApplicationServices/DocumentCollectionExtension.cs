/*
 * Event argument types for document collection notifications. Each is filled by an internal
 * constructor and read through one get-only property: the affected Document, the new activation
 * value, or the file name of a destroyed document.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Seltevel.ApplicationServices
{
  public sealed class DocumentCollectionEventArgs : EventArgs
  {
    Document m_document;

    internal DocumentCollectionEventArgs(Document doc)
    {
      this.m_document = doc;
    }

    public Document Document { get { return this.m_document; } }
  }

  public sealed class DocumentActivationChangedEventArgs : EventArgs
  {
    bool m_newvalue;

		/// <summary>
		/// U1 keeps the bool one byte wide across native calls.
		/// </summary>
		internal DocumentActivationChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool newvalue)
    {
      this.m_newvalue = newvalue;
    }

		public bool NewValue { [return: MarshalAs(UnmanagedType.U1)] get { return this.m_newvalue; } }
  }

  public sealed class DocumentDestroyedEventArgs : EventArgs
  {
    string m_filename;

    internal DocumentDestroyedEventArgs(string filename)
    {
      this.m_filename = filename;
    }

    public string FileName { get { return this.m_filename; } }
  }
}
