// Stand-in for the native engine's functions called by 001_Seltevel/src/GraphicsSystem (graphics
// kernels, kernel descriptors, views, the interned-string table): no graphics system is behind
// them; each returns success or the default value. The one piece of the assembly's own native
// code here is CGsReactorImpl, the graphics manager's reactor: a 64-byte block that holds a handle
// to its Manager (slot 0, made by AllocManagerHandle), the document (slot 1) and one reference
// count per event group (bits 1, 2, 4 and 8 of the value that Manager passes).
#pragma warning disable
using System;

public unsafe partial struct AcGsModel { }

internal unsafe partial class Module1
{
  internal static AcGsManager* acgsGetGsManager(AcApDocument* document) { return null; }
  internal static AcGsModel* acgsGetDBModel(AcGsManager* manager) { return null; }
  internal static AcUniqueString* acgsInternUniqueString(string name) { return null; }
  internal static void KernelDescriptorDestructor(AcGsKernelDescriptor* descriptor) { }
  internal static void KernelDescriptorAddRequirement(AcGiKernelDescriptor* descriptor, AcUniqueString* requirement) { }
  internal static bool KernelDescriptorSupports(AcGiKernelDescriptor* descriptor, AcUniqueString* requirement) { return false; }
  internal static AcGsGraphicsKernel* AcquireGraphicsKernel(AcGsKernelDescriptor* descriptor) { return null; }
  internal static void DestroyGraphicsKernel(AcGsGraphicsKernel* kernel) { }
  internal static AcGsView* acgsGetGsView(int viewportNumber, bool createIfNone) { return null; }
  internal static bool acgsGetViewParameters(int viewportNumber, AcGsView* view) { return true; }
  internal static bool acgsSetViewParameters(int viewportNumber, AcGsView* view, bool regenRequired, bool rescaleRequired, bool syncRequired) { return true; }

  internal static CGsReactorImpl* GsReactorImplConstructor(CGsReactorImpl* self, Seltevel.GraphicsSystem.Manager manager, AcApDocument* document)
  {
    AllocManagerHandle((NativeManagerHandle*)self, manager);
    ((long*)self)[1] = (long)document;
    return self;
  }

  internal static void GsReactorImplDestructor(CGsReactorImpl* self)
  {
    FreeManagerHandle((NativeManagerHandle*)self);
  }

  internal static void GsReactorAddRef(CGsReactorImpl* self, int events)
  {
    int* counts = (int*)((long*)self + 2);
    for (int i = 0; i < 4; i++)
      if ((events & (1 << i)) != 0)
        counts[i]++;
  }

  /// <summary>Gives back the references of the events and returns how many are left in all.</summary>
  internal static int GsReactorRelease(CGsReactorImpl* self, int events)
  {
    int* counts = (int*)((long*)self + 2);
    int left = 0;
    for (int i = 0; i < 4; i++)
    {
      if ((events & (1 << i)) != 0 && counts[i] > 0)
        counts[i]--;
      left += counts[i];
    }
    return left;
  }
}
