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
        /// <summary>
        /// Returns the process-wide ribbon palette set, asking the host to create it on first use.
        /// </summary>
        public static unsafe RibbonPaletteSet CreateRibbonPaletteSet()
        {
            if (ms_RibbonPaletteSet == null)
                NotifyPaletteSetCreated(Module1.acedCreateRibbonPaletteSet());
            return ms_RibbonPaletteSet;
        }
        /// <summary>
        /// Wraps the native palette set that the host created and raises RibbonPaletteSetCreated.
        /// </summary>
        internal static unsafe void NotifyPaletteSetCreated(AcRibbonPaletteSet* paletteSet)
        {
            ms_RibbonPaletteSet = new RibbonPaletteSet(paletteSet);
            ms_RibbonPaletteSet.RibbonControl = new Seltevel.Windows.RibbonControl(Module1.acedGetRibbonControl(paletteSet));
            System.EventHandler handler = RibbonPaletteSetCreated;
            if (handler != null)
                handler(ms_RibbonPaletteSet, new EventArgs());
        }
        #endregion
    }
}
