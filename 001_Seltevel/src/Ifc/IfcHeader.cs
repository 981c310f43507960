/*
 * Exposes the fields of a native IFC file header as managed IfcString properties, each read and
 * write going through its own Module1 entry point on the header pointer from GetImpObj. Every
 * getter follows one pattern: reserve an 8-byte native string slot, let the native getter fill it
 * from this header, and hand the resulting pointer to a new IfcString that takes ownership of it.
 * Setters pass the header pointer and the value's own native pointer straight through.
 * DeleteUnmanagedObject overrides the DisposableWrapper teardown step for the header itself.
 */
namespace Seltevel.Ifc {
  using System;
  

  using Teigha.Runtime;
  
  public sealed class IfcHeader : Teigha.Runtime.DisposableWrapper {
    
    #pragma warning disable 1591

    /// <summary>
    /// Does nothing native when the wrapper holds no pointer; otherwise Module1.zjj runs on the
    /// header first, and only then does Module1.delete free it with a size of 8.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject() {
      Ice.IfcApi.Header* inst = (Ice.IfcApi.Header*)GetImpObj();
      if (inst != null) {
        Module1.zjj(inst);
        Module1.delete(inst, 8UL);
      }
      // Keeps this wrapper reachable until the native calls above have returned, so the finalizer
      // cannot run against the same pointer while they are still using it.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Reinterprets the base wrapper's UnmanagedObject handle as a typed header pointer; every
    /// member of this class reaches the native header through this method rather than reading the
    /// handle directly.
    /// </summary>
    internal unsafe Ice.IfcApi.Header* GetImpObj() {
      IntPtr obj = UnmanagedObject;
      void* ret = obj.ToPointer();
      GC.KeepAlive(this);
      return (Ice.IfcApi.Header*)ret;
    }
    
    /// <summary>
    /// Read-only: unlike every other header field here, no setter is exposed. The getter reserves
    /// an 8-byte slot with Module1.@new, asks Module1.zjh to fill it from this header, and keeps
    /// the pointer zjh returns.
    /// </summary>
    public unsafe IfcString ImplementationLevel {
      get {
        Ice.IfcApi.String* tmp0 = (Ice.IfcApi.String*)Module1.@new(8);
        bool success1 = false;
        Ice.IfcApi.String* tmp2;
        try {
          // If @new returned null, zjh is skipped and tmp2 stays null; this still counts as
          // success so nothing is freed, and CreateIfcString then receives IntPtr.Zero.
          if (tmp0 != null) {
            tmp2 = Module1.zjh(GetImpObj(), tmp0);
            success1 = true;
          } else {
            tmp2 = null;
            success1 = true;
          }
        } finally {
          // success1 is set only after zjh returns, so if zjh throws, the slot is freed here
          // before the exception leaves the getter; on the normal path it is kept, because the
          // returned IfcString now owns it.
          if (!success1) {
            Module1.delete(tmp0, 8);
          }
        }
        IntPtr ret3 = new System.IntPtr(tmp2);
        // autoDelete is true, so the IfcString takes ownership of the native string; since a new
        // slot is allocated on every read, two reads of this property yield two separate native
        // strings.
        IfcString tmp1 = IfcString.CreateIfcString(ret3, true);
        GC.KeepAlive(this);
        return tmp1;
      }
    }
    
    /// <summary>
    /// Reads through Module1.zjg with the same slot-and-handoff pattern as ImplementationLevel,
    /// including freeing the slot only when the native call throws; writes go through Module1.zjf.
    /// </summary>
    public unsafe IfcString FileDescription {
      get {
        Ice.IfcApi.String* tmp4 = (Ice.IfcApi.String*)Module1.@new(8);
        bool success5 = false;
        Ice.IfcApi.String* tmp6;
        try {
          if (tmp4 != null) {
            tmp6 = Module1.zjg(GetImpObj(), tmp4);
            success5 = true;
          } else {
            tmp6 = null;
            success5 = true;
          }
        } finally {
          if (!success5) {
            Module1.delete(tmp4, 8);
          }
        }
        IntPtr ret7 = new System.IntPtr(tmp6);
        IfcString tmp5 = IfcString.CreateIfcString(ret7, true);
        GC.KeepAlive(this);
        return tmp5;
      }
      set {
        Ice.IfcApi.Header* _this13 = GetImpObj();
        // value.GetImpObj() dereferences the argument, so assigning null throws
        // NullReferenceException before any native call is made.
        Ice.IfcApi.String* value8 = value.GetImpObj();
        Module1.zjf(_this13, value8);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.zje; writes pass the value's native pointer to Module1.zjd.
    /// </summary>
    public unsafe IfcString FileName {
      get {
        Ice.IfcApi.String* tmpA = (Ice.IfcApi.String*)Module1.@new(8);
        bool successB = false;
        Ice.IfcApi.String* tmpC;
        try {
          if (tmpA != null) {
            tmpC = Module1.zje(GetImpObj(), tmpA);
            successB = true;
          } else {
            tmpC = null;
            successB = true;
          }
        } finally {
          if (!successB) {
            Module1.delete(tmpA, 8);
          }
        }
        IntPtr retD = new System.IntPtr(tmpC);
        IfcString tmpB = IfcString.CreateIfcString(retD, true);
        GC.KeepAlive(this);
        return tmpB;
      }
      set {
        Ice.IfcApi.Header* thisE = GetImpObj();
        // As with the other setters, a null value throws here before Module1.zjd runs.
        Ice.IfcApi.String* valueF = value.GetImpObj();
        Module1.zjd(thisE, valueF);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.zjc; writes go through Module1.zjb.
    /// </summary>
    public unsafe IfcString FileSchema {
      get {
        Ice.IfcApi.String* tmp10 = (Ice.IfcApi.String*)Module1.@new(8);
        bool success11 = false;
        Ice.IfcApi.String* tmp12;
        try {
          if (tmp10 != null) {
            tmp12 = Module1.zjc(GetImpObj(), tmp10);
            success11 = true;
          } else {
            tmp12 = null;
            success11 = true;
          }
        } finally {
          if (!success11) {
            Module1.delete(tmp10, 8);
          }
        }
        IntPtr ret13 = new System.IntPtr(tmp12);
        IfcString tmpF = IfcString.CreateIfcString(ret13, true);
        GC.KeepAlive(this);
        return tmpF;
      }
      set {
        Ice.IfcApi.Header* this14 = GetImpObj();
        Ice.IfcApi.String* value15 = value.GetImpObj();
        Module1.zjb(this14, value15);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.zja; writes go through Module1.ziz.
    /// </summary>
    public unsafe IfcString TimeStamp {
      get {
        Ice.IfcApi.String* tmp16 = (Ice.IfcApi.String*)Module1.@new(8);
        bool success17 = false;
        Ice.IfcApi.String* tmp18;
        try {
          if (tmp16 != null) {
            tmp18 = Module1.zja(GetImpObj(), tmp16);
            success17 = true;
          } else {
            tmp18 = null;
            success17 = true;
          }
        } finally {
          if (!success17) {
            Module1.delete(tmp16, 8);
          }
        }
        IntPtr ret19 = new System.IntPtr(tmp18);
        IfcString tmp13 = IfcString.CreateIfcString(ret19, true);
        GC.KeepAlive(this);
        return tmp13;
      }
      set {
        Ice.IfcApi.Header* this1A = GetImpObj();
        Ice.IfcApi.String* value1B = value.GetImpObj();
        Module1.ziz(this1A, value1B);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.ziy; writes go through Module1.zix.
    /// </summary>
    public unsafe IfcString Author {
      get {
        Ice.IfcApi.String* tmp1C = (Ice.IfcApi.String*)Module1.@new(8);
        bool success1D = false;
        Ice.IfcApi.String* tmp1E;
        try {
          if (tmp1C != null) {
            tmp1E = Module1.ziy(GetImpObj(), tmp1C);
            success1D = true;
          } else {
            tmp1E = null;
            success1D = true;
          }
        } finally {
          if (!success1D) {
            Module1.delete(tmp1C, 8);
          }
        }
        IntPtr ret1F = new System.IntPtr(tmp1E);
        IfcString tmp19 = IfcString.CreateIfcString(ret1F, true);
        GC.KeepAlive(this);
        return tmp19;
      }
      set {
        Ice.IfcApi.Header* this20 = GetImpObj();
        Ice.IfcApi.String* value21 = value.GetImpObj();
        Module1.zix(this20, value21);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.ziw; writes go through Module1.ziv.
    /// </summary>
    public unsafe IfcString Organization {
      get {
        Ice.IfcApi.String* tmp22 = (Ice.IfcApi.String*)Module1.@new(8);
        bool success23 = false;
        Ice.IfcApi.String* tmp24;
        try {
          if (tmp22 != null) {
            tmp24 = Module1.ziw(GetImpObj(), tmp22);
            success23 = true;
          } else {
            tmp24 = null;
            success23 = true;
          }
        } finally {
          if (!success23) {
            Module1.delete(tmp22, 8);
          }
        }
        IntPtr ret25 = new System.IntPtr(tmp24);
        IfcString tmp1F = IfcString.CreateIfcString(ret25, true);
        GC.KeepAlive(this);
        return tmp1F;
      }
      set {
        Ice.IfcApi.Header* this26 = GetImpObj();
        Ice.IfcApi.String* value27 = value.GetImpObj();
        Module1.ziv(this26, value27);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.ziu; writes go through Module1.zit.
    /// </summary>
    public unsafe IfcString PreprocessorVersion {
      get {
        Ice.IfcApi.String* tmp28 = (Ice.IfcApi.String*)Module1.@new(8);
        bool success29 = false;
        Ice.IfcApi.String* tmp2A;
        try {
          if (tmp28 != null) {
            tmp2A = Module1.ziu(GetImpObj(), tmp28);
            success29 = true;
          } else {
            tmp2A = null;
            success29 = true;
          }
        } finally {
          if (!success29) {
            Module1.delete(tmp28, 8);
          }
        }
        IntPtr ret2B = new System.IntPtr(tmp2A);
        IfcString tmp25 = IfcString.CreateIfcString(ret2B, true);
        GC.KeepAlive(this);
        return tmp25;
      }
      set {
        Ice.IfcApi.Header* this2C = GetImpObj();
        Ice.IfcApi.String* value2D = value.GetImpObj();
        Module1.zit(this2C, value2D);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.zis; writes go through Module1.zir.
    /// </summary>
    public unsafe IfcString OriginatingSystem {
      get {
        Ice.IfcApi.String* tmp2E = (Ice.IfcApi.String*)Module1.@new(8);
        bool success2F = false;
        Ice.IfcApi.String* tmp30;
        try {
          if (tmp2E != null) {
            tmp30 = Module1.zis(GetImpObj(), tmp2E);
            success2F = true;
          } else {
            tmp30 = null;
            success2F = true;
          }
        } finally {
          if (!success2F) {
            Module1.delete(tmp2E, 8);
          }
        }
        IntPtr ret31 = new System.IntPtr(tmp30);
        IfcString tmp2B = IfcString.CreateIfcString(ret31, true);
        GC.KeepAlive(this);
        return tmp2B;
      }
      set {
        Ice.IfcApi.Header* this32 = GetImpObj();
        Ice.IfcApi.String* value33 = value.GetImpObj();
        Module1.zir(this32, value33);
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Same read pattern with Module1.ziq; writes go through Module1.zip.
    /// </summary>
    public unsafe IfcString Authorization {
      get {
        Ice.IfcApi.String* tmp34 = (Ice.IfcApi.String*)Module1.@new(8);
        bool success35 = false;
        Ice.IfcApi.String* tmp36;
        try {
          if (tmp34 != null) {
            tmp36 = Module1.ziq(GetImpObj(), tmp34);
            success35 = true;
          } else {
            tmp36 = null;
            success35 = true;
          }
        } finally {
          if (!success35) {
            Module1.delete(tmp34, 8);
          }
        }
        IntPtr ret37 = new System.IntPtr(tmp36);
        IfcString tmp31 = IfcString.CreateIfcString(ret37, true);
        GC.KeepAlive(this);
        return tmp31;
      }
      set {
        Ice.IfcApi.Header* this38 = GetImpObj();
        Ice.IfcApi.String* value39 = value.GetImpObj();
        Module1.zip(this38, value39);
        GC.KeepAlive(this);
      }
    }
    #pragma warning restore 1591

  }
}
