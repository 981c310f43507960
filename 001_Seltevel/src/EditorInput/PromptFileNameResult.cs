/*
 * Prompt result for a file dialog that adds the read-only answer. The status and native character
 * text go to the base result, and the flag is kept for ReadOnly.
 */
using System.Runtime.InteropServices;

namespace Seltevel.EditorInput
{
    public class PromptFileNameResult : PromptResult
    {
        private string[] m_hFilesNamesArray;
        private bool m_readOn;

        internal unsafe PromptFileNameResult(int sts, char* res, [MarshalAs(UnmanagedType.U1)] bool readOn) : base(sts,
            res)
        {
            m_readOn = readOn;
        }

        public bool ReadOnly => m_readOn;
    }
}
