using System;
using System.Runtime.InteropServices;
using Seltevel.SheetMetal;
using Seltevel.SheetMetal.Operations;
using Teigha.DatabaseServices;
using Xunit;

namespace Tests
{
    // Part 001, sheet metal: the context, the features, the operations and the assembly-export
    // reactor, over the native engine's stand-in.
    public class SheetMetalTests
    {
        [Fact]
        public void Context_ReadsAndSetsItsParameters()
        {
            using (Context context = Context.GetInstance(new ObjectId(new IntPtr(0x1000))))
            {
                Assert.NotEqual(IntPtr.Zero, context.UnmanagedObject);
                Assert.False(context.IsNull);
                context.Thickness = 2.0;
                context.BendLineAbsoluteValue = 0.5;
                Assert.Equal(Context.RelationToThicknessType.Relative, context.BendLineType);
                Assert.Equal((FeatureType)0, context.FeatureType);
            }
        }

        [Fact]
        public void Feature_CastRewrapsTheSameNativeFeature()
        {
            IntPtr native = Marshal.AllocHGlobal(16);
            try
            {
                Feature feature = new Feature(native);
                BendFeature bend = BendFeature.Cast(feature);
                UnfoldedBendFeature unfolded = UnfoldedBendFeature.Cast(feature);
                Assert.NotSame(feature, bend);
                Assert.Equal(native, bend.UnmanagedObject);
                Assert.Equal(native, unfolded.UnmanagedObject);
                bend.RadiusAbsoluteValue = 1.5;
                Assert.Equal(ParamValueBasis.Ratio, bend.RadiusType);
                bend.Dispose();
                Assert.Equal(native, feature.UnmanagedObject);
                feature.Dispose();
            }
            finally
            {
                Marshal.FreeHGlobal(native);
            }
        }

        [Fact]
        public void UnfoldOperation_RunsAndHandsOutItsAppearance()
        {
            UnfoldOperation unfold = new UnfoldOperation();
            Assert.NotEqual(IntPtr.Zero, unfold.UnmanagedObject);
            unfold.ConvertTo2D();
            unfold.OptimizeAnnotationPlacement();
            Assert.False(unfold.IsNull);
            using (IUnfoldAppearance appearance = unfold.UnfoldAppearance)
            {
                Assert.NotEqual(IntPtr.Zero, appearance.UnmanagedObject);
                using (IUnfoldGroupAppearance group = appearance.BendAnnotationsAppearance)
                {
                    Assert.NotEqual(IntPtr.Zero, group.UnmanagedObject);
                    group.LayerColorIndex = 3;
                }
                unfold.UnfoldAppearance = appearance;
            }
            unfold.Dispose();
            Assert.Equal(IntPtr.Zero, unfold.UnmanagedObject);
        }

        [Fact]
        public unsafe void AssemblyExportReactor_RaisesItsEventsOrGivesTheDefaults()
        {
            AssemblyExportReactor reactor = new AssemblyExportReactor();
            ReactorHandle* handle = (ReactorHandle*)Marshal.AllocHGlobal(8);
            long* ids = (long*)Marshal.AllocHGlobal(4 * sizeof(long));
            try
            {
                for (int i = 0; i < 4; i++)
                    ids[i] = 0x100 * (i + 1);
                AcDbObjectId* id = (AcDbObjectId*)&ids[0];
                AcDbObjectId* component = (AcDbObjectId*)&ids[1];
                AcDbObjectId* original = (AcDbObjectId*)&ids[2];
                AcDbObjectId* temporary = (AcDbObjectId*)&ids[3];
                Module1.ConstructReactorHandle(handle, reactor);

                EAssumeSheetMetal assumed = (EAssumeSheetMetal)7;
                Assert.Equal(Acad.ErrorStatus.eOk, Module1.ReactorAssumeSheetMetal(handle, id, component, original, temporary, (EAssumeSheetMetal)2, &assumed));
                Assert.Equal(AssumeSheetMetalType.Auto, (AssumeSheetMetalType)assumed);
                Assert.Equal((int)ProcessResult.ProcessSolid, (int)Module1.ReactorOnBeginProcessing(handle, id, component, original, temporary));
                Assert.Equal((int)ProcessResult.ProcessSolid, (int)Module1.ReactorOnUnfoldBegin(handle, id, component, original, temporary));
                Assert.Equal((int)ProcessResult.ProcessSolid, (int)Module1.ReactorOnConvertBegin(handle, id, component, original, temporary));
                Assert.Equal(Acad.ErrorStatus.eOk, Module1.ReactorGetBendTablePath(handle, id, component, original, temporary, null));

                ObjectId[] seen = null;
                reactor.OnConvertBeginEvent += (a, b, c, d) => { seen = new[] { a, b, c, d }; return (ProcessResult)2; };
                reactor.AssumeSheetMetalEvent += (a, b, c, d, auto) => auto;
                reactor.GetBendTablePathEvent += (a, b, c, d) => "bends.xml";
                Assert.Equal(2, (int)Module1.ReactorOnConvertBegin(handle, id, component, original, temporary));
                Assert.Equal(new IntPtr(0x100), seen[0].OldIdPtr);
                Assert.Equal(new IntPtr(0x200), seen[1].OldIdPtr);
                Assert.Equal(new IntPtr(0x300), seen[2].OldIdPtr);
                Assert.Equal(new IntPtr(0x400), seen[3].OldIdPtr);
                Assert.Equal((int)ProcessResult.ProcessSolid, (int)Module1.ReactorOnBeginProcessing(handle, id, component, original, temporary));
                Module1.ReactorAssumeSheetMetal(handle, id, component, original, temporary, (EAssumeSheetMetal)2, &assumed);
                Assert.Equal(2, (int)assumed);
                Assert.Equal(Acad.ErrorStatus.eOk, Module1.ReactorGetBendTablePath(handle, id, component, original, temporary, null));
            }
            finally
            {
                Module1.FreeReactorHandle(handle);
                Marshal.FreeHGlobal((IntPtr)handle);
                Marshal.FreeHGlobal((IntPtr)ids);
            }
        }
    }
}
