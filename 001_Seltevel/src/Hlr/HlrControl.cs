/*
 * Flags whose members are each a distinct power of two from 1 to 32768, so any combination can be
 * ORed together without overlap.
 */
using System;

namespace Seltevel.Hlr
{
  [Flags()]
  public enum HlrControl
  {
    Project = 1,
    ShowAll = 2,
    Entity = 4,
    Block = 8,
    Subentity = 16,
    HideTangents = 32,
    Cleanup = 64,
    Isolines = 128,
    Unite = 256,
    Reuse = 512,
    Progress = 1024,
    HandlePoints = 2048,
    ProcessAll = 4096,
    HonorInternals = 8192,
    MeshSilhouettes = 16384,
    SingleCacheVp = 32768
	}
}
