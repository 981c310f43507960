/*
 * Wraps one native DSD entry and exposes its text fields as read-only string properties, each
 * fetched by a Module1 getter on the pointer from GetImpObj. As in DsdData, each getter turns a
 * null or empty native string into null and keeps the wrapper alive until the native read returns.
 * Copy creates a new entry wrapper and copies this entry's native data into it. Entries read from
 * a DsdEntryCollection arrive as new wrappers built over that collection's elements.
 */
using System;

using Teigha.Core;
using Teigha.Runtime;
using static Module1;

namespace Seltevel.PlottingServices
{
    /// <summary>
    /// DSD条目
    /// </summary>
    [Wrapper("AcPlDSDEntry")]
    public sealed partial class DsdEntry : DisposableWrapper
    {
        /// <summary>
        /// 复制DSD条目
        /// </summary>
        public unsafe DsdEntry Copy()
        {
            // Creates the target with the parameterless constructor first, so that
            // acplDsdEntryCopy has a native object to write into.
            DsdEntry poddA;
            AcPlDSDEntry* podA = this.GetImpObj();
            poddA = new DsdEntry();
            acplDsdEntryCopy(poddA.GetImpObj(), podA);
            GC.KeepAlive(this);
            return poddA;
        }
        /// <summary>
        /// 原始图纸路径
        /// </summary>
        public unsafe string OriginalSheetPath 
        {
            get
            {
                // A null native pointer becomes an empty string through new string, so the single
                // IsNullOrEmpty check covers both cases.
                string nullA = new string(acplDsdEntryGetOSheet(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// NPS源DWG
        /// </summary>
        public unsafe string NpsSourceDwg 
        {
            get
            {
                string nullA = new string(acplDsdEntryGetNpsSrc(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// NPS
        /// </summary>
        public unsafe string Nps 
        {
            get
            {
                string nullA = new string(acplDsdEntryGetNps(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public unsafe string Title 
        {
            get
            {
                string nullA = new string(acplDsdEntryGetTitle(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        } 
        /// <summary>
        /// 布局名称
        /// </summary>
        public unsafe string Layout 
        {
            get
            {
                string nullA = new string(acplDsdEntryGetLayout(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// DWG名称
        /// </summary>
        public unsafe string DwgName 
        {
            get
            {
                string nullA = new string(acplDsdEntryGetDwgname(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        } 
        /// <summary>
        /// Reinterprets the base UnmanagedObject as the native entry pointer. DsdEntryCollection
        /// also calls this when it adds, inserts or replaces entries.
        /// </summary>
        internal unsafe AcPlDSDEntry* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AcPlDSDEntry*)loadA;
        }

    }
}
