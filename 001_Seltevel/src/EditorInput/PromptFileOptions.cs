/*
 * Base settings for a native file dialog: a message, an optional caption, a dialog name, a filter,
 * an initial folder and file name, a show-read-only switch, and a flags integer that subclasses
 * edit through Flags. DoIt derives the caption, dialog name and start path, calls
 * acedGetFileNavDialog, and wraps its status, chosen name and read-only answer in a
 * PromptFileNameResult. The flags start at 0 here.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Seltevel.EditorInput
{
    public abstract class PromptFileOptions
    {
        private string m_hCap;
        private string m_hDlgName;
        private string m_hFlt;
        private int m_flags;
        private string m_hInitDirectory;
        private string m_hInitFileName;
        private string m_hMsg;
        private bool m_showReadOn;

        private protected PromptFileOptions(string msg)
        {
            m_hMsg = msg;
            m_flags = 0;
        }

        private string GetDialogCaption()
        {
            // Falls back to the message when no caption is set.
            return m_hCap ?? m_hMsg;
        }

        /// <summary>
        /// An explicit name wins; otherwise the caption is used with spaces turned into
        /// underscores, so "Select Drawing" gives "Select_Drawing". With neither set the result is
        /// null, even when a message exists.
        /// </summary>
        private string GetDialogName()
        {
            if (m_hDlgName != null)
                return m_hDlgName;

            var caption = m_hCap;
            if (caption == null)
                return null;

            var str = caption.Replace(" ", "_");
            GC.KeepAlive(this);
            return str;
        }

        private string GetExtensions()
        {
            return m_hFlt;
        }

        /// <summary>
        /// Shows the native file dialog with the caption, dialog name, filter, initial folder and
        /// file, and the flags; the answer is the chosen file name.
        /// </summary>
        internal unsafe PromptFileNameResult DoIt()
        {
            // InitialDirectory always ends in a separator, so plain concatenation forms the path:
            // on Windows, C:\Work\ and a.txt give C:\Work\a.txt. With no directory the file name
            // alone is used, and with no file name the directory alone.
            string path = m_hInitDirectory == null ? m_hInitFileName : m_hInitDirectory + m_hInitFileName;
            string fileName;
            bool readOnly;
            int status = Module1.acedGetFileNavDialog(GetDialogCaption(), path, GetExtensions(), GetDialogName(),
                m_flags, m_showReadOn, out fileName, out readOnly);
            // fixed pins the returned string so the base result can read its characters through a
            // pointer; a null fileName gives a null pointer.
            fixed (char* res = fileName)
            {
                PromptFileNameResult result = new PromptFileNameResult(status, res, readOnly);
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool AllowUrls
        {
            // Reads bit 7 (value 128). The setter clears that bit for true; for false it sets the
            // bit and clears bit 6 (value 64), which PromptOpenFileOptions.TransferRemoteFiles
            // also reads, so the two properties affect each other.
            get => (uint)(m_flags >>> 7 & 1) > 0U;
            set
            {
                if (value)
                {
                    m_flags &= -129;
                }
                else
                {
                    m_flags &= -65;
                    m_flags |= 128;
                }
            }
        }

        public string DialogCaption
        {
            get => m_hCap ?? m_hMsg;
            set => m_hCap = value;
        }

        public string DialogName
        {
            get => GetDialogName();
            set => m_hDlgName = value;
        }

        public string Filter
        {
            get => m_hFlt;
            set => m_hFlt = value;
        }

        public string InitialDirectory
        {
            get => m_hInitDirectory;
            set
            {
                if (value != null)
                {
                    // Trailing separators are trimmed and exactly one is appended, so C:\Work\\
                    // and C:\Work both become C:\Work\; only the platform's main separator is
                    // trimmed.
                    var directorySeparatorChar = Path.DirectorySeparatorChar;
                    var str = new string(directorySeparatorChar, 1);
                    m_hInitDirectory = value.TrimEnd(directorySeparatorChar) + str;
                }
                else
                {
                    m_hInitDirectory = value;
                }
            }
        }

        public string InitialFileName
        {
            get => m_hInitFileName;
            set => m_hInitFileName = value;
        }

        private protected bool ShowReadOnlyCore
        {
            get => m_showReadOn;
            set => m_showReadOn = value;
        }

        /// <summary>
        /// Raw bit field handed to acedGetFileNavDialog; subclasses set individual bits through it.
        /// </summary>
        private protected int Flags
        {
            get => m_flags;
            set => m_flags = value;
        }
    }
}
