/*
 * Each member is a distinct power of two from 1 to 512, so options combine with bitwise OR; no
 * member names zero.
 */
using System;

namespace Seltevel.Ifc
{
  /// <summary>
  /// Controls how category element are exported
  /// </summary>
  [Flags]
  public enum ExportOptionType
  {
    BaseQuantities = 1,
    IncludeFrozenHidden = 2,
    ExplodeXrefs = 4,
    AggregateMultiPly = 8,
    MergeGuidForBlocks = 16,
    MergeGuidForXrefs = 32,
    TesselateBSplines = 64,
    SweptSolidsAsBRep = 128,
    ProfileCenterOfGravity = 256,
    AllVisibilityStates = 512,
  }
}
