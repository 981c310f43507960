/*
 * Open-file dialog options that add two bits to the inherited flags: SearchPathW uses bit 3 (value
 * 8), and TransferRemoteFiles reads bit 6 (value 64).
 */
using System;

namespace Seltevel.EditorInput
{
    public class PromptOpenFileOptions : PromptFileOptions
    {
        public PromptOpenFileOptions(string msg) : base(msg)
        {
        }

        public bool SearchPathW
        {
            get => (uint)(Flags >>> 3 & 1) > 0U;
            set
            {
                if (value)
                    Flags |= 8;
                else
                    Flags &= -9;
            }
        }

        public bool TransferRemoteFiles
        {
            get => (uint)(Flags >>> 6 & 1) > 0U;
            set
            {
                // Setting true clears bit 6; setting false sets bit 6 and also clears bit 7, the
                // bit AllowUrls reads.
                if (value)
                {
                    Flags &= -65;
                }
                else
                {
                    Flags |= 64;
                    Flags &= -129;
                }
            }
        }
    }
}
