/*
 * The Acquire overloads that take options: each asks the native jig for one sample with the
 * formatted prompt, the cursor and the input controls, keeps the drag status, and lets the options
 * turn that status into the result's status and value.
 */
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
public sealed partial class JigPrompts
{
  public unsafe PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
  {
    double val;
    m_dragSt = Module1.acquireAngle(m_jig.GetImpObj(), options.FormatPrompt(), (int)options.Cursor,
      (int)options.UserInputControls, options.UseBasePoint, options.BasePoint, &val);
    PromptDoubleResult res = new PromptDoubleResult(PromptStatus.OK, null, val);
    options.CalculateResult(m_dragSt, res);
    m_res = res;
    return res;
  }

  public unsafe PromptDoubleResult AcquireDistance(JigPromptDistanceOptions options)
  {
    double val;
    m_dragSt = Module1.acquireDist(m_jig.GetImpObj(), options.FormatPrompt(), (int)options.Cursor,
      (int)options.UserInputControls, options.UseBasePoint, options.BasePoint, &val);
    PromptDoubleResult res = new PromptDoubleResult(PromptStatus.OK, null, val);
    options.CalculateResult(m_dragSt, res);
    m_res = res;
    return res;
  }

  public unsafe PromptPointResult AcquirePoint(JigPromptPointOptions options)
  {
    Point3d val;
    m_dragSt = Module1.acquirePoint(m_jig.GetImpObj(), options.FormatPrompt(), (int)options.Cursor,
      (int)options.UserInputControls, options.UseBasePoint, options.BasePoint, &val);
    PromptPointResult res = new PromptPointResult(PromptStatus.OK, null, val);
    options.CalculateResult(m_dragSt, res);
    m_res = res;
    return res;
  }

  public unsafe PromptResult AcquireString(JigPromptStringOptions options)
  {
    string val;
    m_dragSt = Module1.acquireString(m_jig.GetImpObj(), options.FormatPrompt(), (int)options.Cursor,
      (int)options.UserInputControls, out val);
    PromptResult res = new PromptResult(PromptStatus.OK, val);
    options.CalculateResult(m_dragSt, res);
    m_res = res;
    return res;
  }
}
}
