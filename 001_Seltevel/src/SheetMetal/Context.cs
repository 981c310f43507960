/*
 * Wraps a native sheet-metal context object. Each property and SetCornerReliefDiameterAutoMode
 * takes the raw pointer from GetImpObj and calls one Module1 entry point with it. It then calls
 * GC.KeepAlive so the wrapper outlives that call. Getters return the native value directly and
 * turn native codes into the nested enums by plain casts. Setters send the native status to
 * CyvivikInterop.CheckErrStat. Most settings appear as a read-only mode property plus writable
 * AbsoluteValue and Ratio properties, each reaching its own native call, and
 * DeleteUnmanagedObject, the class's release step, calls acxw and then delete on the pointer.
 */
using Interop = System.Runtime.InteropServices;
using System;

#pragma warning disable 1591
namespace Seltevel.SheetMetal
{
   using Teigha.Runtime;
   using Seltevel.Runtime;

   public partial class Context: DisposableWrapper
   {
      /// <summary>
      /// The constructor is internal, so code outside this assembly cannot wrap an arbitrary native
      /// pointer itself. The pointer and the flag true are passed unchanged to DisposableWrapper.
      /// </summary>
      internal Context(IntPtr unmanagedPointer): base(unmanagedPointer, true)
      {
      }

      /// <summary>
      /// Convenience overload that forwards blockId to the two-argument GetInstance with false as
      /// the second argument. Callers who want the other setting must call that overload directly.
      /// </summary>
      public static Context GetInstance(Teigha.DatabaseServices.ObjectId blockId)
      {
         return GetInstance(blockId, false);
      }
      /// <summary>
      /// Nothing is cached in this wrapper: every property read goes back to the native object. A
      /// value changed through another native path therefore shows up on the next get.
      /// </summary>
      public FeatureType FeatureType
      {
         get
         {
            // The unsafe block is needed only because GetImpObj returns a raw native pointer. The
            // same form wraps every accessor in this class.
            unsafe
            {
               // The native result is cast straight to FeatureType. C# enum casts do no range
               // check, so a code with no matching member yields an unnamed value rather than an
               // exception.
               var bRetValue = Module1.acsy(GetImpObj());
               // GC.KeepAlive after the native call keeps this wrapper reachable until the call
               // has returned. Without it the garbage collector could reclaim the wrapper, and run
               // any cleanup that frees the native object, while the raw pointer from GetImpObj is
               // still in use. Every native call in this class is followed the same way.
               System.GC.KeepAlive(this);
               return (FeatureType)bRetValue;
            }
         }
      }
      public bool IsValid
      {
         get
         {
            unsafe
            {
               // IsValid and IsNull come from two separate native calls, acsz and acxu. The
               // wrapper does not derive one from the other, so neither should be assumed to be
               // the negation of the other.
               var bRetValue = Module1.acsz(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }
      }
      public bool IsNull
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxu(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }
      }
      public Double Thickness
      {
         get
         {
            unsafe
            {
               // The getter receives the value itself rather than a status code, so only the
               // setter below goes through CheckErrStat.
               var bRetValue = Module1.acxt(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               // The native setter returns a status that goes to CyvivikInterop.CheckErrStat, so a
               // rejected thickness is reported there. The value itself is passed on unchanged,
               // with no range check on the managed side.
               CyvivikInterop.CheckErrStat(Module1.acxs(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// These are codes shared with the native side: each *Type getter below turns the native
      /// result into this enum with a plain cast. Relative must therefore stay 0 and Absolute 1 to
      /// match.
      /// </summary>
      public enum RelationToThicknessType
      {
         Relative = 0,
         Absolute = 1
      }

      /// <summary>
      /// Read-only here: the class sets BendLineAbsoluteValue and BendLineRatio but offers no
      /// setter for the mode itself. The same holds for every RelationToThicknessType property in
      /// this class.
      /// </summary>
      public RelationToThicknessType BendLineType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxr(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      /// <summary>
      /// Each mode-based setting is split into an AbsoluteValue and a Ratio property, read and
      /// written through separate native entry points. Setting one changes the other only if the
      /// native object links them.
      /// </summary>
      public Double BendLineAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxq(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               // As with every double setter here, value goes to the native call as is, and any
               // rejection comes back as a status checked by CyvivikInterop.CheckErrStat.
               CyvivikInterop.CheckErrStat(Module1.acxp(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// BendLineRatio goes through acxo and acxn, separate from the absolute pair. Writing a ratio
      /// leaves BendLineAbsoluteValue however the native object keeps it.
      /// </summary>
      public Double BendLineRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxo(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acxn(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Same layout as the bend line group: a read-only mode plus writable BendRadiusAbsoluteValue
      /// and BendRadiusRatio, each backed by its own native getter and setter pair.
      /// </summary>
      public RelationToThicknessType BendRadiusType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxm(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double BendRadiusAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxl(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acxk(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double BendRadiusRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxj(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acxi(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// The limit group repeats that pattern with its own native calls, acxh through acxd, kept
      /// apart from the plain bend radius values above.
      /// </summary>
      public RelationToThicknessType BendRadiusLimitType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxh(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double BendRadiusLimitAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxg(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acxf(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double BendRadiusLimitRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxe(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acxd(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Bend relief width is another mode plus AbsoluteValue and Ratio group. Its ratio setter
      /// acwy, like every ratio setter here, takes the raw double with no managed-side limit, so
      /// zero or negative ratios reach the native call.
      /// </summary>
      public RelationToThicknessType BendReliefWidthType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxc(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double BendReliefWidthAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acxb(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acxa(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double BendReliefWidthRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwz(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwy(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Unlike RelationToThicknessType, the first mode here is Auto rather than Relative, and no
      /// ratio property exists for this setting. Codes 0 and 1 are cast from the native value as
      /// they are.
      /// </summary>
      public enum CornerReliefDiameter
      {
         Auto = 0,
         Absolute = 1
      }

      /// <summary>
      /// Read-only like the other mode properties. The only way this class offers to request the
      /// Auto mode is SetCornerReliefDiameterAutoMode below.
      /// </summary>
      public CornerReliefDiameter CornerReliefDiameterType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwx(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.CornerReliefDiameter)bRetValue;
            }
         }
      }
      /// <summary>
      /// Takes no value and passes only the native pointer. The returned status goes through
      /// CheckErrStat, so a failure to switch is reported there like a failing setter.
      /// </summary>
      public void SetCornerReliefDiameterAutoMode()
      {
         unsafe
         {
            CyvivikInterop.CheckErrStat(Module1.acww(GetImpObj()));
            System.GC.KeepAlive(this);
         }
      }
      /// <summary>
      /// Whether writing this value also changes CornerReliefDiameterType is decided natively; the
      /// wrapper just forwards the double.
      /// </summary>
      public Double CornerReliefDiameterAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwv(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwu(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Has its own native pair, acwt and acws, separate from CornerReliefDiameterAbsoluteValue
      /// (acwv and acwu). The two values are therefore read and written independently through this
      /// class.
      /// </summary>
      public Double CornerReliefDiameterStoredAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwt(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acws(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Relief extension, miter gap, miter extension and junction gap below all follow the
      /// read-only mode plus AbsoluteValue and Ratio layout.
      /// </summary>
      public RelationToThicknessType ReliefExtensionType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwr(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double ReliefExtensionAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwq(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwp(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double ReliefExtensionRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwo(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwn(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public RelationToThicknessType MiterGapType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwm(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double MiterGapAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwl(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwk(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double MiterGapRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwj(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwi(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public RelationToThicknessType MiterExtensionType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwh(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double MiterExtensionAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwg(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwf(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double MiterExtensionRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwe(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwd(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public RelationToThicknessType JunctionGapType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwc(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double JunctionGapAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acwb(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acwa(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double JunctionGapRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvz(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvy(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// A two-state switch stored as 0 or 1 on the native side. Unlike the thickness modes, this
      /// one has a setter.
      /// </summary>
      public enum JunctionAlignmentToRelief
      {
         Disabled = 0,
         Enabled = 1
      }

      public JunctionAlignmentToRelief JunctionAlignmentToReliefType
      {
         get
         {
            unsafe
            {
               // This getter's cast also does no range check, so a native code other than 0 or 1
               // comes back as an unnamed JunctionAlignmentToRelief value.
               var bRetValue = Module1.acvx(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.JunctionAlignmentToRelief)bRetValue;
            }

         }
         set
         {
            unsafe
            {
               // value is already a JunctionAlignmentToRelief, so this cast changes nothing. The
               // next line reinterprets the number as the native EJunctionAlignmentToReliefType,
               // so Enabled = 1 is sent as native 1.
               var parameter1Value = (Seltevel.SheetMetal.Context.JunctionAlignmentToRelief)value;
               CyvivikInterop.CheckErrStat(Module1.acvw(GetImpObj(), (CyvivikSmSheetMetalContext.EJunctionAlignmentToReliefType)parameter1Value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Rib profile and rib round radius use the usual mode plus AbsoluteValue and Ratio layout,
      /// each with its own native calls.
      /// </summary>
      public RelationToThicknessType RibProfileRadiusType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvv(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double RibProfileRadiusAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvu(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvt(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double RibProfileRadiusRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvs(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvr(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public RelationToThicknessType RibRoundRadiusType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvq(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double RibRoundRadiusAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvp(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvo(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double RibRoundRadiusRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvn(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvm(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Fillet radius mode for ribs: instead of a thickness ratio, its ratio option pairs with
      /// RibFilletRadiusToProfileRatio. The values 0 and 1 must match the native codes read by the
      /// cast below.
      /// </summary>
      public enum RibFilletRadius
      {
         ProfileRatio = 0,
         Absolute = 1
      }

      public RibFilletRadius RibFilletRadiusType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvl(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RibFilletRadius)bRetValue;
            }
         }
      }
      public Double RibFilletRadiusAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvk(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvj(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Backs the ProfileRatio mode of RibFilletRadius. It is read and written through acvi and
      /// acvh, independent of RibFilletRadiusAbsoluteValue.
      /// </summary>
      public Double RibFilletRadiusToProfileRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvi(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvh(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// A single plain double with no mode or ratio partner. The setter forwards it unchanged and
      /// leaves validation to the native status check.
      /// </summary>
      public Double KFactorValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvg(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acvf(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Read-only property: the class has no way to change the bend table path.
      /// </summary>
      public String BendTableRelativePath
      {
         get
         {
            unsafe
            {
               // The native getter returns a pointer to characters. A null pointer becomes a null
               // string rather than an empty one, so callers must handle null.
               var pszRetValue = Module1.acve(GetImpObj());
               if (pszRetValue == null)
               {
                  System.GC.KeepAlive(this);
                  return null;
               }
               else
               {
                  // The characters are copied into a managed string up to the native null
                  // terminator before KeepAlive lets the wrapper go. The native buffer therefore
                  // still belongs to a live object during the copy.
                  var bRetValue = new string(pszRetValue);
                  System.GC.KeepAlive(this);
                  return bRetValue;
               }
            }
         }
      }
      /// <summary>
      /// Like KFactorValue, a standalone double passed through without a mode or ratio partner.
      /// </summary>
      public Double DieWidthValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acvb(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acva(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Five native codes, 0 through 4. Both the getter and the setter below convert by number, so
      /// the order and values here must match the native EFormFeatureUnfoldingMode.
      /// </summary>
      public enum FormFeatureUnfolding
      {
         Keep = 0,
         Remove = 1,
         Project = 2,
         Contour = 3,
         Symbol = 4
      }
      public FormFeatureUnfolding FormFeatureUnfoldingMode
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acuz(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.FormFeatureUnfolding)(bRetValue);
            }
         }
         set
         {
            unsafe
            {
               // A self-cast that changes nothing, followed by a cast to the native enum, so
               // Contour = 3 is sent to acuy as native 3.
               var parameter1Value = (Seltevel.SheetMetal.Context.FormFeatureUnfolding)value;
               CyvivikInterop.CheckErrStat(Module1.acuy(GetImpObj(), (CyvivikSmSheetMetalContext.EFormFeatureUnfoldingMode)(parameter1Value)));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Three codes, 0 through 2, carried across to the native EBevelFeatureUnfoldingMode by
      /// number in the same way.
      /// </summary>
      public enum BevelFeatureUnfolding
      {
         Keep = 0,
         Remove = 1,
         Annotate = 2
      }

      /// <summary>
      /// Getter and setter mirror FormFeatureUnfoldingMode; a native code above 2 would be cast to
      /// an unnamed BevelFeatureUnfolding value.
      /// </summary>
      public BevelFeatureUnfolding BevelFeatureUnfoldingMode
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acuw(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.BevelFeatureUnfolding)(bRetValue);
            }
         }
         set
         {
            unsafe
            {
               var parameter1Value = (Seltevel.SheetMetal.Context.BevelFeatureUnfolding)value;
               CyvivikInterop.CheckErrStat(Module1.acuv(GetImpObj(), (CyvivikSmSheetMetalContext.EBevelFeatureUnfoldingMode)(parameter1Value)));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Write-only: there is no getter, so the current sample count cannot be read back through
      /// this class. The int reaches acut unchanged, and its status goes to CheckErrStat.
      /// </summary>
      public int LoftedBendNumberSamples
      {
#pragma warning disable CS0067
         set
#pragma warning restore CS0067
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acut(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Hem gap follows the mode plus AbsoluteValue and Ratio layout.
      /// </summary>
      public RelationToThicknessType HemGapType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acus(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public Double HemGapAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acur(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acuq(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double HemGapRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acup(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acuo(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// A plain double with no Type, AbsoluteValue or Ratio siblings, forwarded to acum as is.
      /// </summary>
      public Double HemRelativeBendDeduction
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acun(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acum(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }

      /// <summary>
      /// The six tab modes are grouped here as read-only getters. Their AbsoluteValue and Ratio
      /// pairs follow after TabSlotNumber.
      /// </summary>
      public RelationToThicknessType TabHeightType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acul(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public RelationToThicknessType TabDistanceType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acuk(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public RelationToThicknessType TabLengthType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acuj(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public RelationToThicknessType TabClearanceType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acui(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public RelationToThicknessType TabFilletRadiusType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acuh(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      public RelationToThicknessType TabChamferDistanceType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acug(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.RelationToThicknessType)bRetValue;
            }
         }
      }
      /// <summary>
      /// Exposed as a double, but the setter casts value to int, which truncates toward zero: 3.7
      /// is sent as 3 and -1.5 as -1. Reading back after setting 3.7 gives whatever the native side
      /// stored for 3.
      /// </summary>
      public Double TabSlotNumber
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acuf(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acue(GetImpObj(), (int)(value)));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Tab height, distance, length and clearance each get an AbsoluteValue and Ratio pair here,
      /// matching the read-only Type properties declared above.
      /// </summary>
      public Double TabHeightAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acud(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acuc(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabHeightRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acub(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acua(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabDistanceAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actz(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acty(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabDistanceRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actx(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.actw(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabLengthAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actv(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.actu(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabLengthRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actt(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acts(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabClearanceAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actr(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.actq(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabClearanceRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actp(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acto(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Three codes converted to the native ETabEdgeType by number in TabEdgeType's setter, so
      /// Chamfer = 2 is sent as 2.
      /// </summary>
      public enum TabEdge
      {
         Sharp = 0,
         Fillet = 1,
         Chamfer = 2
      }

      /// <summary>
      /// Unlike the tab size modes, the edge type has a setter, so it is the one tab mode this
      /// class can change.
      /// </summary>
      public TabEdge TabEdgeType
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actn(GetImpObj());
               System.GC.KeepAlive(this);
               return (Context.TabEdge)bRetValue;
            }
         }
         set
         {
            unsafe
            {
               var parameter1Value = (Seltevel.SheetMetal.Context.TabEdge)value;
               CyvivikInterop.CheckErrStat(Module1.actm(GetImpObj(), (CyvivikSmSheetMetalContext.ETabEdgeType)(parameter1Value)));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Tab fillet radius and tab chamfer distance are stored through their own native pairs
      /// whatever TabEdgeType holds. The wrapper does not check the edge type before reading or
      /// writing them.
      /// </summary>
      public Double TabFilletRadiusAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actl(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.actk(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabFilletRadiusRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actj(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acti(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabChamferDistanceAbsoluteValue
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.acth(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.actg(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      public Double TabChamferDistanceRatio
      {
         get
         {
            unsafe
            {
               var bRetValue = Module1.actf(GetImpObj());
               System.GC.KeepAlive(this);
               return bRetValue;
            }
         }

         set
         {
            unsafe
            {
               CyvivikInterop.CheckErrStat(Module1.acte(GetImpObj(), value));
               System.GC.KeepAlive(this);
            }
         }
      }
      /// <summary>
      /// Reinterprets the wrapped IntPtr as the native implementation type on each call. It checks
      /// nothing, so every accessor passes on whatever pointer the wrapper currently holds.
      /// </summary>
      internal unsafe CyvivikSheetMetalContextImp* GetImpObj()
      {
         var pRetValue = UnmanagedObject.ToPointer();
         // KeepAlive here covers only the pointer read. Each caller still needs its own KeepAlive
         // after its native call, which is why every accessor repeats it.
         System.GC.KeepAlive(this);
         return (CyvivikSheetMetalContextImp*)pRetValue;
      }

      /// <summary>
      /// Sealed so derived classes cannot change how the native object is released. A null pointer
      /// skips both native calls, so a wrapper with no native object releases nothing.
      /// </summary>
      protected sealed override unsafe void DeleteUnmanagedObject()
      {
         var pObject = GetImpObj();
         if (pObject != null)
         {
            // acxw is given the object first, then Module1.delete receives the pointer and 8. This
            // order means acxw works on memory that delete has not yet received.
            Module1.acxw(pObject);
            Module1.delete(pObject, 8);
         }
         // KeepAlive sits after both branches, so the wrapper stays reachable through the whole
         // release.
         System.GC.KeepAlive(this);
      }
   }
}
