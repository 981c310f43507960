/*
 * The half of Utils that reaches the native editor: the next entity of the drawing and the icons of
 * the application's resources.
 */
using Teigha.DatabaseServices;
using System;
using System.Drawing;

namespace Seltevel.Internal
{
    public sealed partial class Utils
    {
        /// <summary>
        /// The entity after entId in the drawing, or the first one for the null id; the null id
        /// when there is none. With skipSubEnts, the sub-entities of a complex entity are passed over.
        /// </summary>
        public static ObjectId EntNext(ObjectId entId, bool skipSubEnts)
        {
            return new ObjectId(Module1.acdbEntNextId(entId.OldIdPtr, skipSubEnts));
        }

        /// <summary>
        /// The icon of the resource in the given size and theme; null when there is no such resource.
        /// </summary>
        public static Icon GetAcadResourceIcon(string sResId, ResIconSize size, ResIconTheme theme)
        {
            IntPtr hIcon = Module1.acedGetResourceIcon(sResId, (int)size, (int)theme);
            return hIcon == IntPtr.Zero ? null : Icon.FromHandle(hIcon);
        }
    }
}
