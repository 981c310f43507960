using System;
using System.IO.Compression;
using System.Diagnostics;
using System.Resources;
using Encoding = System.Text.Encoding;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;

using Teigha.DatabaseServices;
using HlrEngine = Seltevel.Hlr.HlrEngine;
using Seltevel.Windows;

#region module
  internal unsafe partial class Module1
  {
	  /// <summary>
	  /// Reads the stored handle without freeing it, so the window stays rooted after this call.
	  /// </summary>
	  [SecuritySafeCritical()]
	  internal static TrayItemBubbleWindow GetBubbleWindow(cws* pPtr)
      {
            System.Runtime.InteropServices.GCHandle handle;
            // The slot must hold a handle written by StoreBubbleWindowHandle that has not yet been
            // freed.
            IntPtr gcHandlePtr = new IntPtr(*(long*)pPtr);
            handle = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
	      // The cast fails if the handle's target is not a TrayItemBubbleWindow.
	      return (TrayItemBubbleWindow)handle.Target;
      }
	  
	  [DebuggerStepThrough()]
	  [SecurityCritical()]
	  internal static void FreeBubbleWindowHandle(cws* pPtr)
      {
            System.Runtime.InteropServices.GCHandle handle;
            // Freeing a handle from a slot that was never stored, or storing twice without
            // freeing, breaks the one-to-one pairing with StoreBubbleWindowHandle.
            IntPtr gcHandlePtr = new IntPtr(*(long*)pPtr);
            handle = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
            // After Free the handle value is no longer valid, so the slot is zeroed on the next
            // line to mark that no handle is stored.
            handle.Free();
            *(long*)pPtr = 0L;
	      return;
      }
	  internal static cws* StoreBubbleWindowHandle(cws* pPtr, TrayItemBubbleWindow t)
	  {
		  // The handle keeps the window reachable until FreeBubbleWindowHandle runs, so every
		  // Store must be paired with exactly one Free.
		  var gcHandle = GCHandle.Alloc(t);
          System.IntPtr intPtr = (System.IntPtr)gcHandle;
        *((long*)pPtr) = (long)intPtr.ToPointer();
        // The same slot pointer is returned so the call can be chained.
        return pPtr;
	  }
  
	  /// <summary>
	  /// Intentionally empty. The matching PlacementNew allocated nothing, so there is nothing to
	  /// give back if construction fails.
	  /// </summary>
	  internal static void PlacementDelete( void* pointer , void* place , dl.__clr_placement_new_t tag)
	  {
	  }

	  /// <summary>
	  /// Placement form: it returns the supplied address and allocates nothing, so size is ignored.
	  /// Each tag type selects the overload for one native type.
	  /// </summary>
	  internal static void* PlacementNew(ulong size, void * _Where, dl.__clr_placement_new_t tag)
	  {  return _Where;  }

	  internal static void PlacementDelete( void* pointer , void* place , fb.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, fb.__clr_placement_new_t tag)
	  {  return _Where;  }

	  /// <summary>
	  /// AcisCallback, AhlCallback and AcadCallback differ only in which progress method of the
	  /// current handler they forward to.
	  /// </summary>
	  internal static void AcisCallback(int percent)
	  {
		  // Progress is dropped when no handler is current. The percent is passed on unchanged,
		  // with no range check.
		  if (HlrEngine.CurrentProgress != null)
			  HlrEngine.CurrentProgress.OnAcisProgress(percent);
	  }
	  internal static void AhlCallback(int percent)
	  {
		  if (HlrEngine.CurrentProgress != null)
			  HlrEngine.CurrentProgress.OnAhlProgress(percent);
	  }
	  internal static void AcadCallback(int percent)
	  {
		  if (HlrEngine.CurrentProgress != null)
			  HlrEngine.CurrentProgress.OnAcadProgress(percent);
	  }
	  internal static unsafe void AbortCallback(bool* abort)
	  {
          // With no current progress handler the abort flag is left exactly as the caller set it.
          if (HlrEngine.CurrentProgress != null)
          {
              // The flag is read as a byte and any non-zero value is taken as true. The handler
              // may change it, and only then is it written back.
              bool bAbort = *(byte*)abort != 0;
              HlrEngine.CurrentProgress.OnQueryAbort(ref bAbort);
              *abort = bAbort;
          }
	  }

	  internal static unsafe void PlacementDelete( void* pointer , void* place , da.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, da.__clr_placement_new_t tag)
	  {  return _Where;  }

	  /// <summary>
	  /// Forwards the object to the native release entry for its interface type. obj must not be
	  /// used after this call.
	  /// </summary>
	  internal static void ReleaseUpdateFeatureScope(CyvivikUpdateFeatureScopeImp* obj)
      {
          acff((CyvivikIUpdateFeatureScope*)obj);
	      return;
      }
		internal static void ReleaseFeatureReconstructionScope(CyvivikFeatureReconstructionScopeImp* obj)
		{
		    acfh((CyvivikIFeatureReconstructionScope*)obj);
			return;
		}

	  /// <summary>
	  /// Each Release method below hands obj to the native release call for its matching
	  /// sheet-metal type. The pointer type must match, because the cast is not checked.
	  /// </summary>
	  internal static void ReleaseBendFeature(CyvivikBendFeatureImp* obj)
      {
          acfw((CyvivikSmBendFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ou.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ou.__clr_placement_new_t tag)
	  {  return _Where;  }

	  internal static void ReleaseFlangeFeature(CyvivikFlangeFeatureImp* obj)
		{
		    acgb((CyvivikSmFlangeFeature*)obj);
			return;
		}

	  internal static void PlacementDelete( void* pointer , void* place , jc.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, jc.__clr_placement_new_t tag)
	  {  return _Where;  }

	  internal static void ReleaseJunctionFeature(CyvivikJunctionFeatureImp* obj)
		{
		    acgn((CyvivikSmJunctionFeature*)obj);
			return;
		}

	  internal static void PlacementDelete( void* pointer , void* place , op.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, op.__clr_placement_new_t tag)
	  {  return _Where;  }

	  internal static void ReleaseBendReliefFeature(CyvivikBendReliefFeatureImp* obj)
      {
          acgz((CyvivikSmBendReliefFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , oh.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, oh.__clr_placement_new_t tag)
	  {  return _Where;  }

	  internal static void ReleaseCornerReliefFeature(CyvivikCornerReliefFeatureImp* obj)
      {
          achq((CyvivikSmCornerReliefFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , fg.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, fg.__clr_placement_new_t tag)
	  {  return _Where;  }
      
      #region Lofted bends
	  internal static void ReleaseLoftedBendFeature(CyvivikLoftedBendFeatureImp* obj)
      {
          acic((CyvivikSmLoftedBendFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , hi.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, hi.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
	  internal static void ReleaseMiterFeature(CyvivikMiterFeatureImp* obj)
      {
          acin((CyvivikSmMiterFeature*)obj);
	      return;
      }
	  internal static void PlacementDelete( void* pointer , void* place , ed.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ed.__clr_placement_new_t tag)
	  {  return _Where;  }

	  internal static void ReleaseWrongBendFeature(CyvivikWrongBendFeatureImp* obj)
      {
          aciw((CyvivikSmWrongBendFeature*)obj);
	      return;
      }
	  internal static void PlacementDelete( void* pointer , void* place , kx.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, kx.__clr_placement_new_t tag)
	  {  return _Where;  }


	  internal static void ReleaseWrongFlangeFeature(CyvivikWrongFlangeFeatureImp* obj)
      {
          acja((CyvivikSmWrongFlangeFeature*)obj);
	      return;
      }
	  internal static void PlacementDelete( void* pointer , void* place , ez.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ez.__clr_placement_new_t tag)
	  {  return _Where;  }
      #region Form feature
	  internal static void ReleaseFormFeature(CyvivikFormFeatureImp* obj)
      {
          acjg((CyvivikSmFormFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ia.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ia.__clr_placement_new_t tag)
	  {  return _Where;  }

      #endregion
      #region Ribs

      internal static void ReleaseRibFeature(CyvivikRibFeatureImp* obj)
      {
          acjs((CyvivikSmRibFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , mb.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, mb.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Hem feature
	  internal static void ReleaseHemFeature(CyvivikHemFeatureImp* obj)
      {
          acke((CyvivikSmHemFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , nq.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, nq.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Tabs
	  internal static void ReleaseTabFeature(CyvivikTabFeatureImp* obj)
      {
          aclz((CyvivikSmTabFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , mz.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, mz.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Zero bend feature
	  internal static void ReleaseZeroBendFeature(CyvivikZeroBendFeatureImp* obj)
      {
          acmi((CyvivikSmZeroBendFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , os.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, os.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Bevel feature
	  internal static void ReleaseBevelFeature(CyvivikBevelFeatureImp* obj)
      {
          acmx((CyvivikSmBevelFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , lt.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, lt.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region T Junction
	  internal static void ReleaseTJunctionFeature(CyvivikTJunctionFeatureImp* obj)
      {
          acng((CyvivikSmTJunctionFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , om.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, om.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region T-Tab
	  internal static void ReleaseTTabFeature(CyvivikTTabFeatureImp* obj)
      {
          acoz((CyvivikSmTTabFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ec.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ec.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion

      #region Unfolded Bend Line
      /// <summary>
      /// Sets up an object in storage the caller already provides. Nothing is allocated here.
      /// </summary>
      internal static unsafe CyvivikUnfoldedBendLineImp* InitUnfoldedBendLine(CyvivikUnfoldedBendLineImp* obj)
      {
          acpo((CyvivikSmUnfoldedBendLine*)obj);
          return obj;
      }
      /// <summary>
      /// The overload with a source pointer copies state from other into obj. Both must point to
      /// valid objects.
      /// </summary>
      internal static unsafe CyvivikUnfoldedBendLineImp* InitUnfoldedBendLine(CyvivikUnfoldedBendLineImp* obj, CyvivikSmUnfoldedBendLine* other)
      {
          acpo((CyvivikSmUnfoldedBendLine*)obj, (CyvivikSmUnfoldedBendLine*)other);
          return obj;
      }

	  /// <summary>
	  /// The same pointer is returned whether or not it was released. After a release it must not
	  /// be dereferenced.
	  /// </summary>
	  internal static void* FreeUnfoldedBendLine(CyvivikUnfoldedBendLineImp* obj, uint flags)
      {
          acpp((CyvivikSmUnfoldedBendLine*)obj);
          // Bit 0 of flags decides whether the memory block is released as well. Without it only
          // the teardown runs, which is what an object embedded in other storage needs.
          if ((flags & 1) != 0)
          {
              // The size given here, 16, must match the size the object was allocated with.
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  /// <summary>
	  /// Runs the same teardown as FreeUnfoldedBendLine but never releases memory. It is meant for
	  /// objects whose storage the caller owns.
	  /// </summary>
	  internal static void DestructUnfoldedBendLine(CyvivikUnfoldedBendLineImp* obj)
      {
          acpp((CyvivikSmUnfoldedBendLine*)obj);
          return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , nw.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, nw.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Bevel
	  internal static unsafe CyvivikUnfoldedBevelEdgeImp* InitUnfoldedBevelEdge(CyvivikUnfoldedBevelEdgeImp* obj)
      {
          acqb((CyvivikSmUnfoldedBevelEdge*)obj);
          return obj;
      }
      internal static unsafe CyvivikUnfoldedBevelEdgeImp* InitUnfoldedBevelEdge(CyvivikUnfoldedBevelEdgeImp* obj, CyvivikSmUnfoldedBevelEdge* other)
      {
          acqb((CyvivikSmUnfoldedBevelEdge*)obj, (CyvivikSmUnfoldedBevelEdge*)other);
          return obj;
      }

	  internal static void* FreeUnfoldedBevelEdge(CyvivikUnfoldedBevelEdgeImp* obj, uint flags)
      {
          acqc((CyvivikSmUnfoldedBevelEdge*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructUnfoldedBevelEdge(CyvivikUnfoldedBevelEdgeImp* obj)
      {
          acqc((CyvivikSmUnfoldedBevelEdge*)obj);
          return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , na.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, na.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Form Feature Wires
	  internal static unsafe CyvivikUnfoldedFormFeatureWiresImp* InitUnfoldedFormFeatureWires(CyvivikUnfoldedFormFeatureWiresImp* obj)
      {
          acqi((CyvivikSmUnfoldedFormFeatureWires*)obj);
          return obj;
      }
      internal static unsafe CyvivikUnfoldedFormFeatureWiresImp* InitUnfoldedFormFeatureWires(CyvivikUnfoldedFormFeatureWiresImp* obj, CyvivikSmUnfoldedFormFeatureWires* other)
      {
          acqi((CyvivikSmUnfoldedFormFeatureWires*)obj, (CyvivikSmUnfoldedFormFeatureWires*)other);
          return obj;
      }

	  internal static void* FreeUnfoldedFormFeatureWires(CyvivikUnfoldedFormFeatureWiresImp* obj, uint flags)
      {
          acqj((CyvivikSmUnfoldedFormFeatureWires*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructUnfoldedFormFeatureWires(CyvivikUnfoldedFormFeatureWiresImp* obj)
      {
          acqj((CyvivikSmUnfoldedFormFeatureWires*)obj);
          return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ax.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ax.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion


      #region Unfolded Feature
	  /// <summary>
	  /// Unfolded features are released the same way as folded ones, each through its own native
	  /// entry.
	  /// </summary>
	  internal static void ReleaseUnfoldedFeature(CyvivikUnfoldedFeatureImp* obj)
      {
          acqn((CyvivikSmUnfoldedFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , nf.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, nf.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Bend
	  internal static void ReleaseUnfoldedBendFeature(CyvivikUnfoldedBendFeatureImp* obj)
      {
          acqz((CyvivikSmUnfoldedBendFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , bf.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, bf.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Lofted Bend
	  internal static void ReleaseUnfoldedLoftedBendFeature(CyvivikUnfoldedLoftedBendFeatureImp* obj)
      {
          acrd((CyvivikSmUnfoldedLoftedBendFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ok.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ok.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion

      #region Unfolded Junction
	  internal static void ReleaseUnfoldedJunctionFeature(CyvivikUnfoldedJunctionFeatureImp* obj)
      {
          acrg((CyvivikSmUnfoldedJunctionFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , kr.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, kr.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Flange
	  internal static void ReleaseUnfoldedFlangeFeature(CyvivikUnfoldedFlangeFeatureImp* obj)
      {
          acrj((CyvivikSmUnfoldedFlangeFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ie.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ie.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Tab
	  internal static void ReleaseUnfoldedTabFeature(CyvivikUnfoldedTabFeatureImp* obj)
      {
          acrm((CyvivikSmUnfoldedTabFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , bu.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, bu.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Miter
	  internal static void ReleaseUnfoldedMiterFeature(CyvivikUnfoldedMiterFeatureImp* obj)
      {
          acrp((CyvivikSmUnfoldedMiterFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , bx.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, bx.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Relief
      #region Unfolded Bend Relief
	  internal static void ReleaseUnfoldedBendReliefFeature(CyvivikUnfoldedBendReliefFeatureImp* obj)
      {
          acrt((CyvivikSmUnfoldedBendReliefFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , gz.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, gz.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Corner Relief
	  internal static void ReleaseUnfoldedCornerReliefFeature(CyvivikUnfoldedCornerReliefFeatureImp* obj)
      {
          acsa((CyvivikSmUnfoldedCornerReliefFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , lz.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, lz.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #endregion
      #region Unfolded Form
	  internal static void ReleaseUnfoldedFormFeature(CyvivikUnfoldedFormFeatureImp* obj)
      {
          acsg((CyvivikSmUnfoldedFormFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , gb.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, gb.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Rib
	  internal static void ReleaseUnfoldedRibFeature(CyvivikUnfoldedRibFeatureImp* obj)
      {
          acsl((CyvivikSmUnfoldedRibFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , de.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, de.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Bevel
	  internal static void ReleaseUnfoldedBevelFeature(CyvivikUnfoldedBevelFeatureImp* obj)
      {
          acso((CyvivikSmUnfoldedBevelFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , kd.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, kd.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
      #region Unfolded Hem
	  internal static void ReleaseUnfoldedHemFeature(CyvivikUnfoldedHemFeatureImp* obj)
      {
          acsx((CyvivikSmUnfoldedHemFeature*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , bm.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, bm.__clr_placement_new_t tag)
	  {  return _Where;  }
      #endregion
	  /// <summary>
	  /// Sets up the context in caller-provided storage. FreeSheetMetalContext or
	  /// DestructSheetMetalContext must be called on it exactly once.
	  /// </summary>
	  internal static unsafe CyvivikSheetMetalContextImp* InitSheetMetalContext(CyvivikSheetMetalContextImp* obj)
      {
          acxx((CyvivikSmSheetMetalContext*)obj);
	      return obj;
      }

	  /// <summary>
	  /// The flag rule is the same as in FreeUnfoldedBendLine: bit 0 set means teardown and
	  /// release, clear means teardown only.
	  /// </summary>
	  internal static void* FreeSheetMetalContext(CyvivikSheetMetalContextImp* obj, uint flags)
      {
          acxw((CyvivikSmSheetMetalContext*)obj);
          if ((flags & 1) != 0)
          {
              // This object is released with size 8, unlike the 16-byte objects elsewhere in this
              // file. Changing the layout means updating this number.
              @delete((void*)obj, 8);
          }
          return obj;
      }

	  internal static void DestructSheetMetalContext(CyvivikSheetMetalContextImp* obj)
      {
          acxw((CyvivikSmSheetMetalContext*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , hl.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, hl.__clr_placement_new_t tag)
	  {  return _Where;  }

	  internal static unsafe CyvivikFaceFeatureAdjacencyImp* InitFaceFeatureAdjacency(CyvivikFaceFeatureAdjacencyImp* obj)
      {
          acxz((CyvivikSheetMetal.CyvivikFaceFeatureAdjacency*)obj);
	      return obj;
      }

	  internal static void* FreeFaceFeatureAdjacency(CyvivikFaceFeatureAdjacencyImp* obj, uint flags)
      {
          acxy((CyvivikSheetMetal.CyvivikFaceFeatureAdjacency*)obj);
          if ((flags & 1) != 0)
          {
              // Released with size 120. This must stay in step with the allocation size of the
              // adjacency object.
              @delete((void*)obj, 120);
          }
          return obj;
      }

	  internal static void DestructFaceFeatureAdjacency(CyvivikFaceFeatureAdjacencyImp* obj)
      {
          acxy((CyvivikSheetMetal.CyvivikFaceFeatureAdjacency*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , nj.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, nj.__clr_placement_new_t tag)
	  {  return _Where;  }
	  internal static unsafe CyvivikFeatureAdjacencyImp* InitFeatureAdjacency(CyvivikFeatureAdjacencyImp* obj)
      {
          acyh((CyvivikSheetMetal.CyvivikFeatureAdjacency*)obj);
	      return obj;
      }

	  /// <summary>
	  /// Builds the feature adjacency from a face adjacency and a full subentity path for this
	  /// feature's face. Both pointers must be valid for the duration of the call.
	  /// </summary>
	  internal static unsafe CyvivikFeatureAdjacencyImp* InitFeatureAdjacency(CyvivikFeatureAdjacencyImp* obj, CyvivikSheetMetal.CyvivikFaceFeatureAdjacency* faceAdj, AcDbFullSubentPath* thisFeatureFaceFsp)
      {
          acyh((CyvivikSheetMetal.CyvivikFeatureAdjacency*)obj, faceAdj, (AcDbFullSubentPath*)thisFeatureFaceFsp);
	      return obj;
      }

	  internal static void PlacementDelete( void* pointer , void* place , cb.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, cb.__clr_placement_new_t tag)
	  {  return _Where;  }
	  internal static void PlacementDelete( void* pointer , void* place , cw.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, cw.__clr_placement_new_t tag)
	  {  return _Where;  }
	  
	  internal static unsafe CyvivikBendCreatorImp* InitBendCreator(CyvivikBendCreatorImp* obj)
      {
          aczd((CyvivikSmBendCreator*)obj);
	      return obj;
      }
	  /// <summary>
	  /// Assign reuses the copy entry point on an existing obj. The result is the same obj pointer,
	  /// so assignments can be chained.
	  /// </summary>
	  [SpecialName()]
	  internal static unsafe CyvivikBendCreatorImp* AssignBendCreator(CyvivikBendCreatorImp* obj, CyvivikBendCreatorImp* source)
      {
          aczd((CyvivikSmBendCreator*)obj, (CyvivikSmBendCreator*)source);
	      return obj;
      }

	  /// <summary>
	  /// Follows the same free pattern: teardown always, then release of 16 bytes only when bit 0
	  /// of flags is set.
	  /// </summary>
	  internal static void* FreeBendCreator(CyvivikBendCreatorImp* obj, uint flags)
      {
          acze((CyvivikSmBendCreator*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructBendCreator(CyvivikBendCreatorImp* obj)
      {
          acze((CyvivikSmBendCreator*)obj);
	      return;
      }

	  
	  internal static void ZeroBlock(bog* block)
      {
          // Clears exactly 8 bytes at block. The block must be at least that large.
          yrp(block, 0, 8);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , dn.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, dn.__clr_placement_new_t tag)
	  {  return _Where;  }
	  /// <summary>
	  /// The delete operation follows the same Init, Assign, Free and Destruct pattern as the bend
	  /// creator, including the 16-byte release size.
	  /// </summary>
	  internal static unsafe CyvivikDeleteImp* InitDeleteOperation(CyvivikDeleteImp* obj)
      {
          aczj((CyvivikSmDelete*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikDeleteImp* AssignDeleteOperation(CyvivikDeleteImp* obj, CyvivikDeleteImp* source)
      {
          aczj((CyvivikSmDelete*)obj, (CyvivikSmDelete*)source);
	      return obj;
      }

	  internal static void* FreeDeleteOperation(CyvivikDeleteImp* obj, uint flags)
      {
          aczk((CyvivikSmDelete*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructDeleteOperation(CyvivikDeleteImp* obj)
      {
          aczk((CyvivikSmDelete*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , jh.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, jh.__clr_placement_new_t tag)
	  {  return _Where;  }
	  /// <summary>
	  /// Uses the native object behind the managed Region. The returned pointer is tied to that
	  /// native object, so the Region must stay alive while it is in use.
	  /// </summary>
	  internal static unsafe AcDbRegion* ToAcDbRegion(Region mgRegion)
	  {
		  var p = mgRegion.UnmanagedObject;
		return (AcDbRegion*) aczl(yci((OdRxObject*)p.ToPointer(), true));
	  }

	  /// <summary>
	  /// The flange helper objects below (base, bend, connect, contour, edge and flip) all share
	  /// this pattern, each released with size 16.
	  /// </summary>
	  internal static unsafe CyvivikFlangeBaseImp* InitFlangeBase(CyvivikFlangeBaseImp* obj)
      {
          adab((CyvivikSmFlangeBase*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikFlangeBaseImp* AssignFlangeBase(CyvivikFlangeBaseImp* obj, CyvivikFlangeBaseImp* source)
      {
          adab((CyvivikSmFlangeBase*)obj, (CyvivikSmFlangeBase*)source);
	      return obj;
      }

	  internal static void* FreeFlangeBase(CyvivikFlangeBaseImp* obj, uint flags)
      {
          adac((CyvivikSmFlangeBase*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructFlangeBase(CyvivikFlangeBaseImp* obj)
      {
          adac((CyvivikSmFlangeBase*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , bn.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, bn.__clr_placement_new_t tag)
	  {  return _Where;  }
	  /// <summary>
	  /// Same conversion as ToAcDbRegion, for a Solid3d. The same lifetime rule holds for the
	  /// returned pointer.
	  /// </summary>
	  internal static unsafe AcDb3dSolid* ToAcDb3dSolid(Solid3d mgSolid)
	  {
		  var p = mgSolid.UnmanagedObject;
		return (AcDb3dSolid*) zmz(yci((OdRxObject*)p.ToPointer(), true));
	  }

	  internal static unsafe CyvivikFlangeBendImp* InitFlangeBend(CyvivikFlangeBendImp* obj)
      {
          adap((CyvivikSmFlangeBend*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikFlangeBendImp* AssignFlangeBend(CyvivikFlangeBendImp* obj, CyvivikFlangeBendImp* source)
      {
          adap((CyvivikSmFlangeBend*)obj, (CyvivikSmFlangeBend*)source);
	      return obj;
      }

	  internal static void* FreeFlangeBend(CyvivikFlangeBendImp* obj, uint flags)
      {
          adaq((CyvivikSmFlangeBend*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructFlangeBend(CyvivikFlangeBendImp* obj)
      {
          adaq((CyvivikSmFlangeBend*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , fh.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, fh.__clr_placement_new_t tag)
	  {  return _Where;  }
	  internal static unsafe CyvivikFlangeConnectImp* InitFlangeConnect(CyvivikFlangeConnectImp* obj)
      {
          adaz((CyvivikSmFlangeConnect*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikFlangeConnectImp* AssignFlangeConnect(CyvivikFlangeConnectImp* obj, CyvivikFlangeConnectImp* source)
      {
          adaz((CyvivikSmFlangeConnect*)obj, (CyvivikSmFlangeConnect*)source);
	      return obj;
      }

	  internal static void* FreeFlangeConnect(CyvivikFlangeConnectImp* obj, uint flags)
      {
          adba((CyvivikSmFlangeConnect*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructFlangeConnect(CyvivikFlangeConnectImp* obj)
      {
          adba((CyvivikSmFlangeConnect*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , kt.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, kt.__clr_placement_new_t tag)
	  {  return _Where;  }
	  internal static unsafe CyvivikFlangeContourImp* InitFlangeContour(CyvivikFlangeContourImp* obj)
      {
          adbf((CyvivikSmFlangeContour*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikFlangeContourImp* AssignFlangeContour(CyvivikFlangeContourImp* obj, CyvivikFlangeContourImp* source)
      {
          adbf((CyvivikSmFlangeContour*)obj, (CyvivikSmFlangeContour*)source);
	      return obj;
      }

	  internal static void* FreeFlangeContour(CyvivikFlangeContourImp* obj, uint flags)
      {
          adbg((CyvivikSmFlangeContour*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructFlangeContour(CyvivikFlangeContourImp* obj)
      {
          adbg((CyvivikSmFlangeContour*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ma.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ma.__clr_placement_new_t tag)
	  {  return _Where;  }
	  internal static unsafe CyvivikFlangeEdgeImp* InitFlangeEdge(CyvivikFlangeEdgeImp* obj)
      {
          adct((CyvivikSmFlangeEdge*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikFlangeEdgeImp* AssignFlangeEdge(CyvivikFlangeEdgeImp* obj, CyvivikFlangeEdgeImp* source)
      {
          adct((CyvivikSmFlangeEdge*)obj, (CyvivikSmFlangeEdge*)source);
	      return obj;
      }

	  internal static void* FreeFlangeEdge(CyvivikFlangeEdgeImp* obj, uint flags)
      {
          adcu((CyvivikSmFlangeEdge*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructFlangeEdge(CyvivikFlangeEdgeImp* obj)
      {
          adcu((CyvivikSmFlangeEdge*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , jy.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, jy.__clr_placement_new_t tag)
	  {  return _Where;  }
	  internal static unsafe CyvivikFlangeFlipImp* InitFlangeFlip(CyvivikFlangeFlipImp* obj)
      {
          addc((CyvivikSmFlangeFlip*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikFlangeFlipImp* AssignFlangeFlip(CyvivikFlangeFlipImp* obj, CyvivikFlangeFlipImp* source)
      {
          addc((CyvivikSmFlangeFlip*)obj, (CyvivikSmFlangeFlip*)source);
	      return obj;
      }

	  internal static void* FreeFlangeFlip(CyvivikFlangeFlipImp* obj, uint flags)
      {
          addd((CyvivikSmFlangeFlip*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }

	  internal static void DestructFlangeFlip(CyvivikFlangeFlipImp* obj)
      {
          addd((CyvivikSmFlangeFlip*)obj);
	      return;
      }

	  internal static void PlacementDelete( void* pointer , void* place , ev.__clr_placement_new_t tag)
	  {
	  }
	  
	  internal static void* PlacementNew(ulong size, void * _Where, ev.__clr_placement_new_t tag)
	  {  return _Where;  }
	  /// <summary>
	  /// The junction creator follows the same pattern. Its Free releases 16 bytes only when bit 0
	  /// of flags is set.
	  /// </summary>
	  internal static unsafe CyvivikJunctionCreatorImp* InitJunctionCreator(CyvivikJunctionCreatorImp* obj)
      {
          addk((CyvivikSmJunctionCreator*)obj);
	      return obj;
      }
	  [SpecialName()]
	  internal static unsafe CyvivikJunctionCreatorImp* AssignJunctionCreator(CyvivikJunctionCreatorImp* obj, CyvivikJunctionCreatorImp* source)
      {
          addk((CyvivikSmJunctionCreator*)obj, (CyvivikSmJunctionCreator*)source);
	      return obj;
      }

	  /// <summary>
	  /// Teardown runs unconditionally, before any release, so the object's state is never touched
	  /// after its memory is returned.
	  /// </summary>
	  internal static void* FreeJunctionCreator(CyvivikJunctionCreatorImp* obj, uint flags)
      {
          addl((CyvivikSmJunctionCreator*)obj);
          if ((flags & 1) != 0)
          {
              @delete((void*)obj, 16);
          }
          return obj;
      }
  }
#endregion
