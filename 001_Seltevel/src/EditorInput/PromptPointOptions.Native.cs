using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  public partial class PromptPointOptions
  {
    /// <summary>
    /// Point options start with the origin as base point, which is used only once UseBasePoint is
    /// set.
    /// </summary>
    public PromptPointOptions( string promptAndKwords, string globalKwords )
      : base( promptAndKwords, globalKwords, new Point3d() )
    {
    }

    public PromptPointOptions( string msg )
      : base( msg, new Point3d() )
    {
    }

    /// <summary>
    /// Asks the native editor for a point, with a rubber band line from the base point when
    /// UseBasePoint is set.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      Point3d val;
      int status = Module1.acedGetPoint( this.FormatPrompt(), this.m_getFlags, this.m_useBasePnt, this.BasePoint, out val, out kword );
      object res = this.ApplyDefaults( &status, ref kword, val );
      return new PromptPointResult( (PromptStatus)status, kword, (Point3d)res );
    }
  }
}
