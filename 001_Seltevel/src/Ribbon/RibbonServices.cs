/*
 * Holds one process-wide RibbonPaletteSet in a static field that any caller may read or replace.
 * Setting the property raises no event, RibbonPaletteSetCreated included.
 */
using System;
using System.Xml.Serialization;
using Teigha.Runtime;
using Seltevel.ApplicationServices;

namespace Seltevel.Ribbon
{
    public sealed class RibbonServices
    {
        #region 
        private static RibbonPaletteSet ms_RibbonPaletteSet;

        public static RibbonPaletteSet RibbonPaletteSet
        {
            get
            {
                return ms_RibbonPaletteSet;
            }
            set
            {
                ms_RibbonPaletteSet = value;
            }
        }
        public static event System.EventHandler RibbonPaletteSetCreated;
        #endregion
    }
}
