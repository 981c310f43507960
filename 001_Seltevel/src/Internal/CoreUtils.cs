/*
 * Calls the native acedGraphScr and acedTextScr functions, with no arguments or results.
 */
using Seltevel.ApplicationServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Internal
{
    public sealed class CoreUtils
    {
        public static void GraphScr()
        {
            Module1.acedGraphScr();
        }

        public static void TextScr()
        {
            Module1.acedTextScr();
        }
    }
}
