// Stand-in for the native engine's functions called by 001_Seltevel/src/Parametric, Quad and
// MechanicalComponents: native handles are released as real memory, lookups give null and the
// module set-up calls succeed; there is no constraint solver here.
using System;

internal unsafe partial class Module1
{
    // Parametric
    internal static AcConstraint* ysk(NativeConstraint3dHandle* handle) { return null; }
    internal static void ysl(NativeConstraint3dHandle* handle) { delete(handle); }
    internal static AcConstraintsGroup* yta(NativeConstraintsGroup3dHandle* handle) { return null; }
    internal static void ytb(NativeConstraintsGroup3dHandle* handle) { delete(handle); }
    internal static AcVariable* yuo(NativeParameterHandle* handle) { return null; }
    internal static void yso(NativeParameterHandle* handle) { delete(handle); }
    internal static void ytp(NativeDesignTableHandle* handle) { delete(handle); }
    internal static void yts(NativeDesignTableConfigurationHandle* handle) { delete(handle); }
    internal static void yuf(NativeDesignTableConfigurationEntryHandle* handle) { delete(handle); }
    internal static AnchorFeaturePEImp* adov(CyvivikAnchorFeaturePE* pe) { return (AnchorFeaturePEImp*)pe; }
    internal static FeatureImp* adoz(CyvivikDbFeature* feature) { return (FeatureImp*)feature; }
    internal static CyvivikDbParametric.AnchorFeatureImp* adou(CyvivikDbParametric.CyvivikDbAnchorFeature* feature) { return (CyvivikDbParametric.AnchorFeatureImp*)feature; }

    // Quad
    private static AcEdQuadReactorManager* s_quadReactorManager;
    internal static AcEdQuadReactorManager* acedQuadReactorManager()
    {
        if (s_quadReactorManager == null)
            s_quadReactorManager = (AcEdQuadReactorManager*)@new(8);
        return s_quadReactorManager;
    }

    // MechanicalComponents
    internal static Acad.ErrorStatus acdbInitComponentsClasses() { return Acad.ErrorStatus.eOk; }
    internal static Acad.ErrorStatus acdbUninitComponentsClasses() { return Acad.ErrorStatus.eOk; }
    internal static int fromCyvivikErrorStatus(Acad.ErrorStatus status) { return (int)status; }
}

public unsafe partial struct AcConstraint
{
    public enum ConstraintType
    {
        Distance, Angular, Adjacency, Concentric, Horizontal, Vertical, Overlap, Horizontal3d, Vertical3d,
        Parallel, Perpendicular, Tangent, BlockParameterLink, FormulaParameterConstraint, ConstraintTypes
    }
}
