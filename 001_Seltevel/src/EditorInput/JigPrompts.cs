/*
 * Gives a jig's Sampler the calls that ask for an angle, a distance, a point or a string during a
 * drag. Each overload shown only builds the matching options object, from a message with keywords,
 * a message alone or nothing, and passes it to the overload that takes options. A JigPrompts
 * object belongs to one jig, is created once by Jig.Prompts, and holds a drag status and a prompt
 * result that the assembly reads back through DragStatus and Result.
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

/// <summary> 
/// Instead of reading input, returns input acquired during a sampling cycle. 
/// </summary>
/// <remarks> 
/// <para> This class is intended for use within a <see cref="Jig"/> derived class 
/// definition. It provides an API closely resembling that provided to a client program by <see cref="Editor"/>.</para> 
/// <para>Each of the Acquire methods on the class returns a <see cref="PromptResult"/> object that is either 
/// the same as, or a super class of, its counterpart on <see cref="Editor"/>.</para>
/// </remarks> 
/// <para> When defining a jig, it's necessary to implement the Sampler method. This method is called 
/// continuously, and is the place where the sample is acquired. The sample is made using the members 
/// of the PromptOptions class and derivative classes. This class provides methods for getting a point, 
/// a distance, and an angle, associating the prompt to specific options. Consult the helpfile topic for PromptOptions 
/// for more information. Also see the reference about base classes for additional information.</para>
///<example> The Acquire sample below uses the class JigPromptPointOptions, which is derived from 
/// JigPromptOptions. In this way, the user could use all properties and methods from this base class. </example>
/// <example>This sample samples centre point by calling the Acquire method:
/// <code source="..\..\..\Source\EditorInput\Jig\CircleJigString.cs" region="SamplerCentrePoint" lang="C#"/></example>
/// <example>This example gives the code for each deriviative class of DrawJig:
/// <code source="..\..\..\Source\EditorInput\Jig\CircleJigString.cs" region="CircleJigStruct" lang="C#"/>
/// For the definition of each of these classes, the method <see cref="Jig.Sampler"/> must be overridden. 
/// In the same way, <see cref="EntityJig.Update"/> and <see cref="DrawJig.WorldDraw"/> must be defined.</example> 
/// <para>For another sample of how to implement jigs,
/// see topic <see href="https://www.teigha.org/forum/general-discussions/board/message?message.id=2331">Passing Data into the Sampler Function</see> 
/// in Teigha Forum.</para>
/// </remarks>
/// <seealso cref="Jig"/>
/// <seealso cref="EntityJig"/>
/// <seealso cref="DrawJig"/>
/// <seealso cref="PromptOptions"/>
/// <seealso cref="JigPromptOptions"/>
/// <seealso cref="JigPromptGeometryOptions"/>
/// <seealso cref="JigPromptPointOptions"/>
/// <seealso cref="JigPromptDistanceOptions"/>
/// <seealso cref="JigPromptAngleOptions"/>
/// 
public sealed partial class JigPrompts
{
  /// <summary>
  /// Integer drag status exposed through DragStatus; zero until assigned.
  /// </summary>
  private int m_dragSt;

  /// <summary>
  /// The jig these prompts serve, fixed when Jig.Prompts creates this object.
  /// </summary>
  private Jig m_jig;

  /// <summary>
  /// Prompt result exposed through Result; null until assigned.
  /// </summary>
  private PromptResult m_res;

  internal JigPrompts(Jig jig)
  {
    // Stores the jig without checking it; nothing in this class replaces it later.
    m_jig = jig;
  }

  /// <summary> 
  /// Aquires a <see cref="PromptDoubleResult"/> using the provided 
  /// <see cref="JigPromptAngleOptions"/>. 
  /// </summary> 
  /// <remarks> An "angle" is stored in a "double" and is expressed in radians.</remarks>
  /// <returns> The user's response to the prompt. </returns>
  public PromptDoubleResult AcquireAngle(string msgAndKwords, string glKwords)
  {
    // msgAndKwords carries the message together with its keyword list, and glKwords carries the
    // global keyword names, both passed on to JigPromptAngleOptions unchanged.
    return AcquireAngle(new JigPromptAngleOptions(msgAndKwords, glKwords));
  }

  /// <summary> 
  /// Aquires a <see cref="PromptDoubleResult"/> using the provided 
  /// <see cref="JigPromptAngleOptions"/>. 
  /// </summary> 
  /// <remarks> An "angle" is stored in a "double" and is expressed in radians.</remarks>
  /// <returns> The user's response to the prompt. </returns>
  public PromptDoubleResult AcquireAngle(string msg)
  {
    // Message-only form: the angle options have no keywords beyond those the message itself
    // yields.
    return AcquireAngle(new JigPromptAngleOptions(msg));
  }

  /// <summary> 
  /// Aquires a <see cref="PromptDoubleResult"/> using the provided 
  /// <see cref="JigPromptAngleOptions"/>. 
  /// </summary> 
  /// <remarks> An "angle" is stored in a "double" and is expressed in radians.</remarks>
  /// <returns> The user's response to the prompt. </returns>
  public PromptDoubleResult AcquireAngle()
  {
    // Form with no arguments, using angle options built by the parameterless constructor; the
    // value returned is still an angle in radians.
    return AcquireAngle(new JigPromptAngleOptions());
  }

  /// <summary> 
  /// Aquires a <see cref="PromptDoubleResult"/> using the provided 
  /// <see cref="JigPromptDistanceOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptDoubleResult AcquireDistance(string msgAndKwords, string glKwords)
  {
    // Builds distance options from the message with keywords and the global keywords, then asks
    // for a distance with them.
    return AcquireDistance(new JigPromptDistanceOptions(msgAndKwords, glKwords));
  }

  /// <summary> 
  /// Aquires a <see cref="PromptDoubleResult"/> using the provided 
  /// <see cref="JigPromptDistanceOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptDoubleResult AcquireDistance(string msg)
  {
    // Distance prompt built from a message alone, with no default value set, so the options'
    // DefaultValue reads 0.0.
    return AcquireDistance(new JigPromptDistanceOptions(msg));
  }


  /// <summary> 
  /// Aquires a <see cref="PromptDoubleResult"/> using the provided 
  /// <see cref="JigPromptDistanceOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptDoubleResult AcquireDistance()
  {
    // Distance prompt with options from the parameterless constructor, so the message is empty.
    return AcquireDistance(new JigPromptDistanceOptions());
  }

  /// <summary> 
  /// Aquires a <see cref="PromptPointResult"/> using the provided 
  /// <see cref="JigPromptPointOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptPointResult AcquirePoint(string msgAndKwords, string glKwords)
  {
    // Builds point options from the message with keywords and the global keywords; no base point
    // is set, so UseBasePoint is false.
    return AcquirePoint(new JigPromptPointOptions(msgAndKwords, glKwords));
  }

  /// <summary> 
  /// Aquires a <see cref="PromptPointResult"/> using the provided 
  /// <see cref="JigPromptPointOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptPointResult AcquirePoint(string msg)
  {
    // Point prompt from a message alone; set a base point on your own JigPromptPointOptions and
    // use the options overload if one is needed.
    return AcquirePoint(new JigPromptPointOptions(msg));
  }

  /// <summary> 
  /// Aquires a <see cref="PromptPointResult"/> using the provided 
  /// <see cref="JigPromptPointOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptPointResult AcquirePoint()
  {
    // Point prompt with options from the parameterless constructor, so the message is empty and
    // the default point is the origin.
    return AcquirePoint(new JigPromptPointOptions());
  }

  /// <summary> 
  /// Aquires a <see cref="PromptResult"/> using the provided 
  /// <see cref="JigPromptStringOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptResult AcquireString(string msgAndKwords, string glKwords)
  {
    // Builds string options from the message with keywords and the global keywords; the result is
    // a plain PromptResult, not a point or double result.
    return AcquireString(new JigPromptStringOptions(msgAndKwords, glKwords));
  }

  /// <summary> 
  /// Aquires a <see cref="PromptResult"/> using the provided 
  /// <see cref="JigPromptStringOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptResult AcquireString(string msg)
  {
    // String prompt from a message alone; no default string is set, so DefaultValue reads null.
    return AcquireString(new JigPromptStringOptions(msg));
  }

  /// <summary> 
  /// Aquires a <see cref="PromptResult"/> using the provided 
  /// <see cref="JigPromptStringOptions"/>. 
  /// </summary> 
  /// <returns> The user's response to the prompt. </returns>
  public PromptResult AcquireString()
  {
    // String prompt with options from the parameterless constructor, which passes an empty message
    // to the base.
    return AcquireString(new JigPromptStringOptions());
  }

  internal int DragStatus
  {
    // Read-only to the assembly; nothing shown in this class assigns the field.
    get { return m_dragSt; }
  }

  internal PromptResult Result
  {
    // Null until a result has been stored in the field.
    get { return m_res; }
  }
}
}
