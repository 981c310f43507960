/*
 * Wraps a native DSD data object in a DisposableWrapper and exposes its settings as properties,
 * each of which calls one Module1 function on the pointer from GetImpObj. String getters return
 * null when the native pointer is null and when the native string is empty. Boolean getters treat
 * any nonzero native result as true. Integer properties cast between the native unsigned values
 * and int. Entry lists move as DsdEntryCollection objects: GetDsdEntryCollection builds and fills
 * a fresh native collection, and SetDsdEntryCollection passes a collection's pointer to the native
 * setter. Most members end with GC.KeepAlive(this) so the wrapper stays alive until the native
 * call returns.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;
using static Module1;

namespace Seltevel.PlottingServices
{
    /// <summary>
    /// DSD数据结构
    /// </summary>
    [Wrapper("AcPlDSDData")]
    public sealed partial class DsdData : DisposableWrapper
    {
        /// <summary>
        /// 复制DSD数据
        /// </summary>
        public unsafe DsdData Copy()
        {
            // Creates a fresh wrapper with the parameterless constructor first, so that
            // acplDsdDataCopy has a native target object to fill from this one.
            DsdData poddA;
            AcPlDSDData* podA = this.GetImpObj();
            poddA = new DsdData();
            acplDsdDataCopy(poddA.GetImpObj(), podA);
            // Keeps this wrapper reachable until the native copy has finished, so a finalizer
            // cannot release the source object in the middle of the call.
            GC.KeepAlive(this);
            return poddA;
        }
        /// <summary>
        /// 获取DSD条目集合
        /// </summary>
        public unsafe DsdEntryCollection GetDsdEntryCollection()
        {
            // Builds the native collection in place: @new requests 24 bytes, and
            // acplDsdEntryCollectionNew then constructs the collection inside them.
            NativeEntryCollection* unaA;
            {
                var allocPtr = (NativeEntryCollection*)@new(24uL);
                // transferOwnership stays false only if the constructor call throws, and in that
                // case the finally block returns the 24 bytes with delete.
                bool transferOwnership = false;
                try
                {
                    if (allocPtr != null)
                    {
                        unaA = acplDsdEntryCollectionNew(allocPtr, 0, 8);
                        transferOwnership = true;
                    }
                    else
                    {
                        unaA = null;
                        transferOwnership = true;
                    }
                }
                finally
                {
                    if (!transferOwnership)
                    {
                        delete((void*)allocPtr, 24uL);
                    }
                }
            }
            // Fills the new, empty collection with this object's entries.
            acplDsdDataGetEntries(GetImpObj(), unaA);
            IntPtr ptr = new IntPtr(unaA);
            GC.KeepAlive(this);
            // Passes autoDelete as true, so the returned wrapper owns the block, and its
            // DeleteUnmanagedObject later destroys the contents and frees the same 24 bytes.
            return new DsdEntryCollection(ptr, true);
        }
        /// <summary>
        /// 设置DSD条目集合
        /// </summary>
        public unsafe void SetDsdEntryCollection(DsdEntryCollection entries)
        {
            // Passes the collection's native pointer straight through. A null entries argument
            // throws NullReferenceException before the native call is made.
            acplDsdDataSetEntries(GetImpObj(), entries.GetImpObj());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// DWF3D选项
        /// </summary>
        public Dwf3dOptions Dwf3dOptions 
        {
            // Creates a new options object on every read, each holding a reference to this
            // DsdData.
            get { return new Dwf3dOptions(this); }
        }
        /// <summary>
        /// 日志文件路径
        /// </summary>
        public unsafe string LogFilePath 
        {
            get
            {
                // new string on a null char pointer gives an empty string. A missing value and an
                // empty value therefore both reach the check below and come back as null.
                string nullA = new string(acplDsdDataGetLogFilePath(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 分类名称
        /// </summary>
        public unsafe string CategoryName 
        {
            get
            {
                string nullA = new string(acplDsdDataGetCategory(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 选择集名称
        /// </summary>
        public unsafe string SelectionSetName 
        {
            get
            {
                string nullA = new string(acplDsdDataGetSet(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 图纸集名称
        /// </summary>
        public unsafe string SheetSetName 
        {
            get
            {
                string nullA = new string(acplDsdDataGetSheetSet(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public unsafe string Password 
        {
            get
            {
                string nullA = new string(acplDsdDataGetPwd(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 目标名称
        /// </summary>
        public unsafe string DestinationName 
        {
            get
            {
                string nullA = new string(acplDsdDataGetDest(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 项目路径
        /// </summary>
        public unsafe string ProjectPath 
        {
            get
            {
                string nullA = new string(acplDsdDataGetProjPath(GetImpObj()));
                if (String.IsNullOrEmpty(nullA))
                    nullA = null;
                GC.KeepAlive(this);
                return nullA;
            }
        }
        /// <summary>
        /// 是否添加图章
        /// </summary>
        public unsafe bool PlotStampOn 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int loadA;
                // Convert.ToBoolean maps any nonzero native value to true. For example, a native 2
                // gives loadA 1 and then true, while 0 gives false.
                if (!Convert.ToBoolean(acplDsdDataGetPlotStampOn(GetImpObj())))
                {
                    loadA = 0;
                }
                else
                {
                    loadA = 1;
                }
                bool boolA;
                if (loadA == 0)
                {
                    boolA = false;
                }
                else
                {
                    boolA = true;
                }
                GC.KeepAlive(this);
                return boolA;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                acplDsdDataSetPlotStampOn(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 是否为同构
        /// </summary>
        public unsafe bool IsHomogeneous 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int loadA;
                if (!Convert.ToBoolean(acplDsdDataGetIsHomogeneous(GetImpObj())))
                {
                    loadA = 0;
                }
                else
                {
                    loadA = 1;
                }
                bool boolA;
                if (loadA == 0)
                {
                    boolA = false;
                }
                else
                {
                    boolA = true;
                }
                GC.KeepAlive(this);
                return boolA;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                acplDsdDataSetIsHomogeneous(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 是否为图纸集
        /// </summary>
        public unsafe bool IsSheetSet
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int loadA;
                if (!Convert.ToBoolean(acplDsdDataGetIsSheetSet(GetImpObj())))
                {
                    loadA = 0;
                }
                else
                {
                    loadA = 1;
                }
                bool boolA;
                if (loadA == 0)
                {
                    boolA = false;
                }
                else
                {
                    boolA = true;
                }
                GC.KeepAlive(this);
                return boolA;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                acplDsdDataSetIsSheetSet(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 份数
        /// </summary>
        public unsafe int NoOfCopies 
        {
            get
            {
                // The native count is unsigned, and the int cast wraps in an unchecked context, so
                // 4294967295 would read back as -1.
                uint loadA = acplDsdDataGetNoOfCopies(GetImpObj());
                GC.KeepAlive(this);
                return (int)loadA;
            }
            set
            {
                // A negative value is cast to uint, so setting -1 stores 4294967295.
                acplDsdDataSetNoOfCopies(GetImpObj(), (uint)value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 次版本号
        /// </summary>
        public unsafe int MinorVersion 
        {
            get
            {
                // Converts the value the same way as NoOfCopies, from native unsigned to int and
                // back.
                uint loadA = acplDsdDataGetMinVer(GetImpObj());
                GC.KeepAlive(this);
                return (int)loadA;
            }
            set
            {
                acplDsdDataSetMinVer(GetImpObj(), (uint)value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 主版本号
        /// </summary>
        public unsafe int MajorVersion 
        {
            get
            {
                uint loadA = acplDsdDataGetMajVer(GetImpObj());
                GC.KeepAlive(this);
                return (int)loadA;
            }
            set
            {
                acplDsdDataSetMajVer(GetImpObj(), (uint)value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 图纸类型
        /// </summary>
        public unsafe SheetType SheetType 
        {
            get
            {
                // Converts between the native and managed SheetType enums through uint, so values
                // correspond by number, not by name.
                AcPlDSDEntry.SheetType loadA = acplDsdDataGetSheetType(GetImpObj());
                GC.KeepAlive(this);
                return (SheetType)(uint)loadA;
            }
            set
            {
                // Casts straight back to the native enum, so a managed value with no native
                // counterpart is passed on as its number.
                acplDsdDataSetSheetType(GetImpObj(), (AcPlDSDEntry.SheetType)value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 是否提示DWF名称
        /// </summary>
        public bool PromptForDwfName
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new System.Exception("Not implemented yet!");
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new System.Exception("Not implemented yet!");
            }
        }
        /// <summary>
        /// Reinterprets the base UnmanagedObject as the native DSD data pointer. Every native call
        /// in this class gets its pointer here.
        /// </summary>
        internal unsafe AcPlDSDData* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AcPlDSDData*)loadA;
        }
    }
}
