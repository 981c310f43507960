using System;
using System.Runtime.InteropServices;
using Seltevel.Civil;
using Seltevel.CivilTin;
using Teigha.DatabaseServices;
using Xunit;

namespace Tests
{
    public class CivilTests
    {
        // CreateVariant picks the managed subclass from the native value's data type.
        [Fact]
        public void CreateVariant_WrapsEachDataTypeInItsOwnSubclass()
        {
            foreach (DataType type in Enum.GetValues(typeof(DataType)))
            {
                AttribVariant variant = AttribVariant.CreateVariant(type, IntPtr.Zero);
                Assert.NotNull(variant);
                Assert.Equal(type, variant.Type);
            }
        }

        [Fact]
        public void CreateVariant_UnknownDataTypeGivesNull()
        {
            Assert.Null(AttribVariant.CreateVariant((DataType)999, IntPtr.Zero));
        }

        // A new variant owns a native value; an integer variant keeps what is written to it.
        [Fact]
        public void AttribInteger_ValueIsStoredInTheNativeVariant()
        {
            using (var variant = new AttribInteger())
            {
                variant.Value = 1234567890123L;
                Assert.Equal(1234567890123L, variant.Value);
                Assert.Equal(DataType.Integer, variant.Type);
            }
        }

        // Without a slope format the conversion leaves the value as it is, both ways.
        [Fact]
        public void TINGradingRule_NoFormatConversionReturnsInput()
        {
            Assert.Equal(0.25, TINGradingRule.ConvertSlopeToRad(TinSlopeFormat.SlopeNoFormat, 0.25));
            Assert.Equal(0.75, TINGradingRule.ConvertRadToSlope(TinSlopeFormat.SlopeNoFormat, 0.75));
        }

        // A native step whose type code has no wrapper (0 here) is refused, not wrapped.
        [Fact]
        public unsafe void TinSurfaceDefinition_CreateRefusesUnknownTypeCode()
        {
            TinSurfaceDefinitionImp imp = default;
            TinSurfaceDefinitionImp* p = &imp;
            Exception thrown = null;
            try { TinSurfaceDefinition.Create(p); } catch (Exception e) { thrown = e; }
            Assert.IsType<ArgumentOutOfRangeException>(thrown);
        }

        // A vertical alignment's element of a kind with no wrapper of its own (the stand-in's
        // undefined kind) is wrapped as a plain element, never null.
        [Fact]
        public unsafe void AlignmentVerticalElement_CreateFallsBackToPlainElement()
        {
            CivilAlignmentVerticalElementImp imp = default;
            AlignmentVerticalElement element = AlignmentVerticalElement.Create(&imp);
            Assert.NotNull(element);
            Assert.Equal(typeof(AlignmentVerticalElement), element.GetType());
        }

        // A point group whose filters the engine leaves unset reads them as null, not as "".
        [Fact]
        public void PointGroup_UnsetFiltersReadAsNull()
        {
            using (var group = new PointGroup(Marshal.AllocHGlobal(16), false))
            {
                Assert.Null(group.IncludeNumbers);
                Assert.Null(group.ExcludeNames);
                Assert.Equal(0u, group.PointCount);
            }
        }

        // A label style's components keep their order; an index past the end is refused.
        [Fact]
        public void LabelStyleComponents_KeepOrderAndRefuseIndexPastEnd()
        {
            var first = new LabelStyleComponent(Marshal.AllocHGlobal(16), false);
            var second = new LabelStyleComponent(Marshal.AllocHGlobal(16), false);
            var components = new LabelStyleComponents();
            components.Add(first);
            components.Add(second);
            Assert.Same(first, components[0]);
            Assert.Same(second, components[1]);
            Assert.Equal(new[] { first, second }, components);
            Assert.Throws<ArgumentOutOfRangeException>(() => components[2]);
        }

        // A TIN surface takes its definitions; a rebuild that the engine refuses is reported.
        [Fact]
        public void TinSurface_TakesDefinitionsAndReportsRefusedRebuild()
        {
            using (var surface = new TinSurface(Marshal.AllocHGlobal(16), false))
            using (var groups = new TinSurfaceDefinitionAddPointGroups(new ObjectIdCollection()))
            {
                surface.Definitions = new TinSurfaceDefinition[] { groups };
                Assert.Empty(surface.Triangles);
                Assert.Throws<InvalidOperationException>(() => surface.Rebuild(false));
            }
        }

        // An edge finds its triangles from its two vertices only while it is valid: an edge that
        // the engine does not know, or whose surface is gone, refuses.
        [Fact]
        public unsafe void TinSurfaceEdge_TrianglesNeedAValidEdge()
        {
            TinSurfaceEdgeImp imp = default;
            var surface = new TinSurface(Marshal.AllocHGlobal(16), false);
            var edge = new TinSurfaceEdge(surface, &imp);
            Assert.False(edge.IsValid);
            Assert.Throws<InvalidOperationException>(() => edge.Triangle1);
            Assert.Throws<InvalidOperationException>(() => edge.Triangle2);
            Assert.Throws<InvalidOperationException>(() => edge.Vertex2);
            Assert.False(new TinSurfaceEdge(surface, null).IsValid);
            Assert.Throws<ArgumentException>(() => edge.CompareTo(null));
        }
    }
}
