/*
 * Assembly-level attribute, repeatable within one assembly, that only stores the Type passed to it
 * and returns it through Type.
 */
using System;

namespace Seltevel.Runtime {
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true, Inherited=false)]
  public sealed class PerDocumentClassAttribute : Attribute {
    private Type _type;

    public PerDocumentClassAttribute(Type name) {
      this._type = name;
    }

    public Type Type {
      get {
        return this._type;
      }
    }
  }
}
