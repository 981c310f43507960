/*
 * Static editor helpers that pass calls to native editor functions, read system variables or go
 * through the active document's editor. Failures from the editor or system variables become null
 * or false instead of exceptions.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Seltevel.Internal
{
    public sealed partial class Utils
    {
        public enum ResIconSize
        {
            Default = -1,
            Small,
            Large,
            XLarge
        }

        public enum ResIconTheme
        {
            Current = -1,
            Light,
            Dark
        }

        /// <summary>
        /// Created in the static constructor, so it exists before any static member of this class
        /// runs.
        /// </summary>
        private static Dictionary<string, GCHandle> m_commandCallbacks;

        static Utils()
        {
            m_commandCallbacks = new Dictionary<string, GCHandle>();
        }


        /// <summary>
        /// Forwards with false as the second argument.
        /// </summary>
        public static ObjectId EntNext(ObjectId entId)
        {
            return EntNext(entId, false);
        }

        /// <summary>
        /// Uses Default size and Current theme, both -1 in their enums.
        /// </summary>
        public static Icon GetAcadResourceIcon(string sResId)
        {
            return GetAcadResourceIcon(sResId, ResIconSize.Default, ResIconTheme.Current);
        }

        /// <summary>
        /// A failed read of LASTPROMPT, or a value that is not a string, is caught and gives null.
        /// </summary>
        public static string GetCommandPromptString()
        {
            string result = null;
            try
            {
                result = (string)Application.GetSystemVariable("LASTPROMPT");
            }
            catch (System.Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Measures text by building a temporary MText with database defaults and the given height.
        /// It returns its actual width as X and its actual height as Y. When the id is not a text
        /// style record, the id is opened as a DBText and that text's style is used instead.
        /// </summary>
        public static Point2d GetTextExtents(ObjectId textStyle, string text, double height)
        {
            MText mText = new MText();
            Point2d result;
            bool flag = false;
            try
            {
                mText.SetDatabaseDefaults();
                mText.TextHeight = height;
                if (!textStyle.ObjectClass.IsDerivedFrom(RXObject.GetClass(typeof(TextStyleTableRecord))))
                {
                    DBText dBText = (DBText)textStyle.Database.TransactionManager.StartOpenCloseTransaction().GetObject(textStyle, OpenMode.ForRead);
                    if (dBText != null)
                    {
                        textStyle = dBText.TextStyleId;
                    }
                }
                mText.TextStyleId = textStyle;
                mText.Contents = text;
                result = new Point2d(new double[]
                {
                        mText.ActualWidth,
                        mText.ActualHeight
                });
                flag = true;
            }
            finally
            {
                // Disposes only on failure here; the success path disposes after the finally, so
                // the MText is freed once either way.
                if (!flag)
                {
                    mText.Dispose();
                }
            }
            mText.Dispose();
            return result;
        }

        public static void PostCommandPrompt()
        {
            Module1.acedPostCommandPrompt();
        }

        /// <summary>
        /// An empty array returns false before touching the editor. Any exception from setting the
        /// implied selection, such as one raised when no document is active, also gives false.
        /// </summary>
        public static bool SelectObjects(ObjectId[] ids)
        {
            if (ids.Length <= 0)
            {
                return false;
            }
            try
            {
                Application.DocumentManager.MdiActiveDocument.Editor.SetImpliedSelection(ids);
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        public unsafe static void SetFocusToDwgView()
        {
            // The drawing view is fetched and passed to Module1.yxb only when the text command
            // line window exists; otherwise nothing happens.
            CWnd* wnd = Module1.acedGetAcadTextCmdLine();
            if (wnd != null)
            {
                CWnd* wnd2 = (CWnd*)Module1.acedGetAcadDwgView();
                Module1.yxb(wnd2);
            }
        }

        public static bool SetUndoMark(bool begin)
        {
            // Gives true only for eOk; every other native status becomes false.
            Acad.ErrorStatus errorStatus = Module1.acedSetUndoMark(begin);
            return errorStatus == Acad.ErrorStatus.eOk;
        }

        public static void ZoomObjects(bool use3d)
        {
            Module1.acedZoomExtents();
        }

        public unsafe static string GetBlockName()
        {
            // Copies the native character string into a new managed string.
            return new string(Module1.acedGetBlockName());
        }

        public static bool IsInBlockEditor()
        {
            // Converts the BLOCKEDITOR system variable, so any nonzero value gives true.
            return Convert.ToBoolean(Application.GetSystemVariable("BLOCKEDITOR"));
        }
    }
}
