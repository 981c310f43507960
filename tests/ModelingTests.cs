using System;
using System.Collections.Generic;
using System.Reflection;
using Seltevel.Hlr;
using Seltevel.MechanicalComponents;
using Seltevel.Opm;
using Seltevel.Parametric;
using Teigha.Geometry;
using Teigha.Runtime;
using Xunit;

namespace Tests
{
    public class ModelingTests
    {
        class RecordingProgress : HlrProgress
        {
            public readonly List<string> Calls = new List<string>();
            public bool Abort;
            public void OnAcisProgress(int percent) { Calls.Add("acis " + percent); }
            public void OnAhlProgress(int percent) { Calls.Add("ahl " + percent); }
            public void OnAcadProgress(int percent) { Calls.Add("acad " + percent); }
            public void OnQueryAbort(ref bool abort) { Calls.Add("abort?"); abort = Abort; }
        }

        [Fact]
        public void HiddenLineRunReportsToItsProgressOnlyWhileItRuns()
        {
            var progress = new RecordingProgress();
            using (var engine = new HlrEngine { Progress = progress })
            using (var collector = new HlrCollector())
            {
                engine.Run(collector, HlrControl.Project | HlrControl.Progress);

                Assert.Equal(new[] { "abort?", "acis 100", "ahl 100", "acad 100" }, progress.Calls);
                Assert.Null(HlrEngine.CurrentProgress);

                progress.Calls.Clear();
                progress.Abort = true;
                engine.Run(collector, HlrControl.Progress);
                Assert.Equal(new[] { "abort?" }, progress.Calls);
            }
        }

        [Fact]
        public void ComponentInstanceIsRefusedWithoutLicence()
        {
            var block = System.Runtime.InteropServices.Marshal.AllocHGlobal(8);
            try
            {
                var e = Assert.Throws<TargetInvocationException>(() =>
                    DisposableWrapper.Create(typeof(ComponentInstance), block, false));
                Assert.Contains(((int)Acad.ErrorStatus.eNotLicensed).ToString(), e.InnerException.Message);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(block);
            }
        }

        [Fact]
        public void PropertyVariantTagsByExactType()
        {
            Assert.Equal(PropertyVariant.Type.Integer, new PropertyVariant((short)5).VariantType);
            Assert.Equal(PropertyVariant.Type.Double, new PropertyVariant(2.5f).VariantType);
            Assert.Equal(PropertyVariant.Type.Point, new PropertyVariant(new Point3d(1, 2, 3)).VariantType);
            Assert.Equal(PropertyVariant.Type.Void, new PropertyVariant(DayOfWeek.Monday).VariantType);

            var variant = new PropertyVariant("text");
            variant.Value = true;
            Assert.Equal(PropertyVariant.Type.Bool, variant.VariantType);
        }

        [Fact]
        public void ConstraintTypesMapOneBelowTheirNumber()
        {
            Assert.Equal(AcConstraint.ConstraintType.Angular, Seltevel.Parametric.ConstraintsGroup3d.ConvertConstraintType(ConstraintType.Coincident));
            Assert.Equal(AcConstraint.ConstraintType.Distance, Seltevel.Parametric.ConstraintsGroup3d.ConvertConstraintType(ConstraintType.Angle));
            Assert.Equal(AcConstraint.ConstraintType.ConstraintTypes, Seltevel.Parametric.ConstraintsGroup3d.ConvertConstraintType(ConstraintType.Path));
            Assert.Equal(default(AcConstraint.ConstraintType), Seltevel.Parametric.ConstraintsGroup3d.ConvertConstraintType(ConstraintType.CircularArray));
        }
    }
}
