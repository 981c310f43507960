/*
 * Base class of every jig. It holds the native jig pointer and a JigPrompts object, created on
 * first use, through which Sampler implementations acquire input. Subclasses provide the native
 * jig through CreateImpJig and must implement Sampler. GetDynamicDimensionData and
 * OnDimensionValueChanged are optional hooks that do nothing by default. The constructor is
 * private protected, so only classes in this assembly, such as EntityJig and DrawJig, can derive
 * directly.
 */
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;

namespace Seltevel.EditorInput
{
  using Teigha.Runtime;

/// <summary>Base class for creating a jig.</summary>
/// <para> Jigs can be defined in two ways: </para>
/// <para> (1) Sub class from this class and overload the following four virtual methods: 
///  <see cref="Jig.Sampler"/>, 
///  <see cref="EntityJig.Update"/>
///  for entity jig and
///  <see cref="DrawJig.WorldDraw"/> for draw jig.</para>
/// <para> (2) Define delegates for the predefined delegate methods: SamplerDelegate,  
///  UpdateEntityDelegate for entity jig and 
///  and WorldDrawDelegate for draw jig. </para>
/// </summary>
/// 
[Teigha.Runtime.WrapperAttribute("AcEdJig")]
public abstract class Jig {
  /// <summary>
  /// Native jig pointer handed out by GetImpObj; the constructor sets it to null.
  /// </summary>
  private unsafe AcEdJig* m_pJig;

  /// <summary>
  /// Created on the first read of Prompts and reused for every later sampling cycle of this jig.
  /// </summary>
  private JigPrompts m_JigMsg;

  // Create the implementation jig
  private protected abstract unsafe AcMgJig* CreateImpJig();

  /// <summary>This method defines how an object or a transformation is sampled. 
  /// The operation of obtaining this sample is managed by the system according 
  /// to the mouse movements and keystrokes made by the user.</summary>
  /// <para> In this method, you can ask the user for additional data, such as the visibility
  /// of a polyline vertex, to make the image of the object more precise.</para>
  /// <para>To insert the object into the database, implement 
  /// <see cref="EntityJig.Update"/>().</para>
  /// <para>The Prompts member of JigPrompts is set to prompt for the next sampling.
  /// The user input is issued from JigPrompts.
  /// This parameter is set to prompt the user to select a new point and provides
  /// a type of geometric data used to process user responses to subsequent prompts.</para>
  /// <para>It uses <see langword="out"/> methods to return a JigPrompts.</para>
  /// <para>To abort sampling, return <c>SamplerStatus.Cancel</c> or se gestire e
  /// generare un'eccezione appropriata.</para>
  /// <para><b>Notice</b> If this function returns <c>SamplerStatus.Update</c>, 
  /// this method will be called again.</para>
  /// <para> If <c>DynamicDimensionData.Dimensions</c>.
  /// Count is greater than 0 when this method is called, then flag
  /// <c>UserInputControls.UseBasePointElevation</c> is ignored;
  /// when the values corresponding to each dimensions is passed in this method,
  /// flag <c>UserInputControls.UseBasePointElevation</c> is considered too.</para>
  /// </summary>
  /// <param name="msgs">
  /// <para> Sampling info </para>
  /// </param>
  /// <returns>
  /// <para> Status code for the last sampling. </para>
  /// </returns>
  protected internal abstract SamplerStatus Sampler(JigPrompts msgs);

  /// <summary>
  /// Leaves both the native pointer and the prompts unset; Prompts creates the latter on demand.
  /// </summary>
  private protected unsafe Jig() {
    m_pJig = null;
    m_JigMsg = null;
  }

  internal unsafe AcEdJig* GetImpObj() {
    // Returns the stored pointer without any check, so callers get null until the pointer has been
    // set.
    return m_pJig;
  }

  /// <summary>
  /// Makes the native jig for one drag and runs its drag loop, which calls Sampler for each sample
  /// through the native jig's handle to this jig; the result holds the status the drag ended with.
  /// </summary>
  internal unsafe PromptResult Drag() {
    m_pJig = (AcEdJig*)CreateImpJig();
    int status = Module1.acedJigDrag(m_pJig);
    Module1.deleteJig(m_pJig);
    m_pJig = null;
    return new PromptResult((PromptStatus)status, null);
  }

  /// <summary>Gets the dynamic dimension data used to position dimensions during dimension entry.</summary>
  /// <param name="dimScale">The current DIMSCALE scale factor.</param>
  /// <returns>A <see cref="DynamicDimensionDataCollection"/>.</returns>
  protected internal virtual DynamicDimensionDataCollection GetDynamicDimensionData(double dimScale) {
    // Returning null means the jig offers no dynamic dimensions; an override returns its own
    // collection for the given dimScale.
    return null;
  }

  /// <summary>Notifies the drag jig that a dimension's value has changed.</summary>
  /// <param name="e">A <see cref="DynamicDimensionChangedEventArgs"/> object.</param>
  protected internal virtual void OnDimensionValueChanged(DynamicDimensionChangedEventArgs e) {
    // Ignores the change by default; override it to react when the user enters a dimension value.
    return;
  }

  internal JigPrompts Prompts {
    get {
      // Created only once, so the drag status and result held by the prompts object carry over
      // between samples of the same jig.
      if (m_JigMsg == null) {
        m_JigMsg = new JigPrompts(this);
      }
      return m_JigMsg;
    }
  }
}
}
