// Stand-in for the native engine's functions called by 001_Seltevel/src/Publishing: the host's
// publish reactor lists, which keep the reactors added to them. No publishing engine is behind them.
#pragma warning disable
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
  internal static readonly List<IntPtr> s_publishReactors = new List<IntPtr>();
  internal static readonly List<IntPtr> s_publishUIReactors = new List<IntPtr>();

  internal static void AddPublishReactor(MgPublishReactor* reactor)
  {
    if (!s_publishReactors.Contains((IntPtr)reactor))
      s_publishReactors.Add((IntPtr)reactor);
  }

  internal static void RemovePublishReactor(MgPublishReactor* reactor)
  {
    s_publishReactors.Remove((IntPtr)reactor);
  }

  internal static void AddPublishUIReactor(MgPublishUIReactor* reactor)
  {
    if (!s_publishUIReactors.Contains((IntPtr)reactor))
      s_publishUIReactors.Add((IntPtr)reactor);
  }

  internal static void RemovePublishUIReactor(MgPublishUIReactor* reactor)
  {
    s_publishUIReactors.Remove((IntPtr)reactor);
  }
}
