namespace Seltevel.Ifc {
  using System;

  public sealed partial class IfcModel {

    /// <summary>
    /// Makes a new empty native model of the given schema, owned by this wrapper.
    /// </summary>
    private unsafe IfcModel(IfcSchemaId setSchema) : base(new IntPtr(Module1.IfcModel_create((Ice.EIfcSchemaId)setSchema)), true) {
    }
  }
}
