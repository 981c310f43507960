using Seltevel.Windows;
using Teigha.Geometry;
using Teigha.Colors;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using System.Windows.Forms;

namespace Seltevel.Windows
{
  /// <summary>
  /// Base class for a target that receives items dropped onto a 
  /// registered window.
  /// </summary>
  public abstract class DropTarget
  {
    /// <summary>
    /// Function called by SelteVel when a dragged item is dropped 
    /// onto a registered window.
    /// </summary>
    /// <param name="e">Class instance that contains the event 
    /// data.</param>
    public abstract void OnDrop(DragEventArgs e);

    /// <summary>
    /// Default constructor.
    /// </summary>
    protected DropTarget() {}

    /// <summary>
    /// Function called by SelteVel when a dragged item passes over the 
    /// boundaries of a registered window.
    /// </summary>
    /// <param name="e">Class instance that contains the event 
    /// data.</param>
    public virtual void OnDragEnter(DragEventArgs e) {}

    /// <summary>
    /// Function called by SelteVel when dragging is cancelled on a 
    /// registered window.
    /// </summary> 
    public virtual void OnDragLeave() {}
    
    /// <summary>
    /// Function called by SelteVel when a dragged item moves across the 
    /// boundaries of a registered window.
    /// </summary>
    /// <param name="e">Class instance that contains the event
    /// data.</param>      
    public virtual void OnDragOver(DragEventArgs e) {}
  }
}
