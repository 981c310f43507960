using System;
using System.Collections.Generic;
using Seltevel.Bim;
using Seltevel.Ifc;
using Teigha.DatabaseServices;
using Xunit;

namespace Tests
{
    public class BimIfcTests
    {
        [Fact]
        public void MaterialPlyAndCompositionCompareByNativeValueAndCastAsAs()
        {
            var material = new BIMMaterial();
            var copy = new BIMMaterial(material);
            Assert.True(material == copy);
            Assert.False(material != copy);
            Assert.True(material.isNull);
            Assert.False(material == null);
            Assert.True((BIMMaterial)null == null);

            var ply = new BIMPly(material, default(MaterialFunction), 0.2);
            var composition = new BIMComposition();
            Assert.True(composition == new BIMComposition(composition));
            Assert.Null(BIMMaterial.Cast(null));
            Assert.Null(BIMMaterial.Cast(ply));
            Assert.Null(BIMPly.Cast(composition));
        }

        [Fact]
        public void DetachedBimObjectThrowsInsteadOfReturningNull()
        {
            var material = new BIMMaterial();
            material.Dispose();
            Assert.Throws<NullReferenceException>(() => material == new BIMMaterial());
        }

        [Fact]
        public void PropertySetAndAttributeSetAreListedAndCreatedInTheWorkingDrawing()
        {
            Database db = null;
            Assert.Equal(BimResStatus.eOk, db.CreatePropertySet("Walls", "W", "ns", true, false));
            Assert.Empty(db.ListPropertySets("ns"));
            Assert.Equal(BimResStatus.eOk, db.CreateAttributeSet("Doors", "D", "ns", true));
            Assert.Empty(db.ListAttributeSets("ns"));
            Assert.False(db.HasAttributeSet("D", "ns"));
        }

        [Fact]
        public void FailedBimStatusThrowsNamedAfterTheStatus()
        {
            var e = Assert.Throws<Exception>(() => BimUtilityFunctions.CheckBimStatus((BimApi.ResultStatus)1));
            Assert.Equal("eFail", e.Message);
        }

        [Fact]
        public void ProjectDataKeepsEachKeysType()
        {
            var data = (IfcProjectData)Activator.CreateInstance(typeof(IfcProjectData), true);
            data.m_props[IfcProjectData.ProjectName] = "";
            data.m_props[IfcProjectData.SiteElevation] = 0.0;
            data.SetProperty(IfcProjectData.SiteElevation, "12.5");
            data.SetProperty(IfcProjectData.ProjectName, 7);
            Assert.Equal(12.5, (double)data.GetProperty(IfcProjectData.SiteElevation), 9);
            Assert.Equal("7", data.GetProperty(IfcProjectData.ProjectName));
            Assert.Throws<ArgumentOutOfRangeException>(() => data.SetProperty(IfcProjectData.SiteTown, "x"));
            Assert.Throws<KeyNotFoundException>(() => data.GetProperty(IfcProjectData.SiteTown));
            Assert.Throws<FormatException>(() => data.SetProperty(IfcProjectData.SiteElevation, "high"));
        }

        [Fact]
        public unsafe void IfcValuesWrapTheirNativeBlocks()
        {
            Ice.IfcApi.Logical* logical = (Ice.IfcApi.Logical*)Module1.@new(8);
            var value = IfcLogical.CreateIfcLogical(new IntPtr(logical), true);
            Assert.False(value.IsKnown);
            value.Dispose();

            var variant = (IfcVariant)Activator.CreateInstance(typeof(IfcVariant), true);
            variant.Attach(new IntPtr(Module1.@new(8)), true);
            Assert.True(variant.GetEntity.IsNull);
            Assert.NotNull(variant.GetEnum);
            Assert.Equal(string.Empty, variant.GetString.GetString());

            var select = IfcSelectValue.CreateIfcSelectValue(new IntPtr(Module1.@new(8)), true);
            Assert.Equal(string.Empty, select.Tag);
            var vector = IfcVectorValue.CreateIfcVectorValue(new IntPtr(Module1.@new(8)), true);
            Assert.Equal(0u, vector.Size);

            Assert.Equal(IfcSchemaId.IFC4X1, IfcModel.CreateModel(IfcSchemaId.IFC4X1).SchemaId);
            Assert.False(IFCImportReactor.IsFullySupported(null, IfcSchemaId.IFC4));
        }

        private class ExportReactor : IFCExportReactor
        {
            public ExportContext Begun;
            public override void OnBeginIfcModelSetup(ExportContext context) { Begun = context; }
        }

        private class ImportReactor : IFCImportReactor
        {
            public bool? Completed;
            public ImportContext Context;
            public override void BeforeCompletion(ImportContext context, bool success) { Context = context; Completed = success; }
        }

        [Fact]
        public unsafe void ReactorsReceiveTheirContext()
        {
            var export = new ExportReactor();
            Assert.True(export.AttachReactor());
            var exportContext = (BimIfcExportReactorInstance.Context*)Module1.@new(8);
            Module1.ExportReactor_OnBeginIfcModelSetup((BimIfcExportReactor*)export.GetImpObj(), exportContext);
            Assert.NotNull(export.Begun);
            Assert.Same(export.Begun, export.CurrentContext);
            Assert.Equal(new IntPtr(exportContext), export.Begun.UnmanagedObject);
            Assert.False(export.Begun.SetRepresentationAsBrep(null, null));

            var import = new ImportReactor();
            Assert.True(import.AttachReactor());
            var importContext = (BimIfcImportReactorInstance.Context*)Module1.@new(8);
            Module1.ImportReactor_BeforeCompletion((BimIfcImportReactor*)import.GetImpObj(), importContext, true);
            Assert.True(import.Completed);
            Assert.Equal(new IntPtr(importContext), import.Context.UnmanagedObject);
            export.Dispose();
            import.Dispose();
        }

        [Fact]
        public void BimCallBehindTheLicenceCheckIsRefused()
        {
            Assert.False(BimUtilityFunctions.IsBimAvailable());
            var e = Assert.Throws<Exception>(() => Module1.EnsureBimLicense());
            Assert.Contains("BIM-license", e.Message);
        }
    }
}
