/*
 * Save-file dialog options that differ from the base only by starting the flags at 1 instead of 0.
 */
using System;

namespace Seltevel.EditorInput
{
    public class PromptSaveFileOptions : PromptFileOptions
    {
        public PromptSaveFileOptions(string msg) : base(msg)
        {
            Flags = 1;
        }
    }
}
