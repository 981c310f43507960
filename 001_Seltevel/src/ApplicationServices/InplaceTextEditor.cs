/*
 * Wraps the native in-place editor for multiline text. Current looks up the editor that is open
 * now and wraps its pointer without taking ownership. Invoke turns a managed MText and optional
 * settings into native pointers and opens the editor on them. GetImpObj hands out the stored
 * native pointer, and TextUndoType numbers the kinds of undoable edits from 1 to 61.
 */
using System;
using Teigha.Runtime;
using Teigha.Runtime;
using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsSystem;
using Teigha.Geometry;

namespace Seltevel.ApplicationServices
{
  using Teigha.Runtime;

/// <summary>Wraps the in-place editor used to edit multiline text.</summary>
[Teigha.Runtime.WrapperAttribute("AcEdInplaceTextEditor")]
public class InplaceTextEditor : Teigha.Runtime.DisposableWrapper {

  /// <summary>
  /// Passes the native pointer and the ownership flag to the base wrapper. Current always passes
  /// false here, so a wrapper it returns never owns the editor it points to.
  /// </summary>
  internal InplaceTextEditor(IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) :
            base(unmanagedPointer, autoDelete) {
  }

  internal unsafe AcEdInplaceTextEditor* GetImpObj() {
    AcEdInplaceTextEditor* impObj = (AcEdInplaceTextEditor*)UnmanagedObject.ToPointer();
    // Keeps this wrapper reachable until the pointer has been read, so the collector cannot
    // finalize it while the call is still running.
    GC.KeepAlive(this);
    return impObj;
  }

  /// <summary>
  /// Does nothing, so disposing or finalizing this wrapper never destroys the native editor,
  /// whatever autoDelete was given.
  /// </summary>
  protected override void DeleteUnmanagedObject() {
  }

  /// <summary>Gets the editor that is currently active, or <c>null</c> if none is open.</summary>
  public static unsafe InplaceTextEditor Current {
    get {
      // Returns null when no editor is open. Otherwise the native lookup is called a second time,
      // and that second pointer is the one that gets wrapped.
      if (Module1.GetCurrentInplaceTextEditor() == null) {
        return null;
      }
      IntPtr ptr = new IntPtr((void*)Module1.GetCurrentInplaceTextEditor());
      return new InplaceTextEditor(ptr, false);
    }
  }

  /// <summary>Opens the in-place editor on the given multiline text.</summary>
  /// <param name="mtext">The text to edit.</param>
  /// <param name="settings">The editor settings, or <c>null</c>.</param>
  public static unsafe void Invoke(MText mtext, InplaceTextEditorSettings settings) {
    // Stays null when settings is null, and the editor is then opened with no settings object.
    AcEdInplaceTextEditorSettings* pSettings = null;
    if (settings != null) {
      pSettings = settings.GetImpObj();
    }
    IntPtr mtextPtr = mtext.UnmanagedObject;
    // Turns the MText's unmanaged handle into the native text pointer through GetNativeObject,
    // then hands it to the native invoke together with the settings pointer.
    Module1.InvokeInplaceTextEditor(
      (AcDbMText*)Module1.GetNativeObject((OdRxObject*)mtextPtr.ToPointer(), true), pSettings);
  }

  /// <summary>The kinds of undoable operations of the text editor.</summary>
  public enum TextUndoType {
    /// <summary>
    /// Each member is numbered explicitly, from 1 up to 61 without gaps, so a member keeps its
    /// value even if the list is reordered.
    /// </summary>
    UndoTyping = 1,
    UndoBoldOn = 2,
    UndoBoldOff = 3,
    UndoItalicOn = 4,
    UndoItalicOff = 5,
    UndoUnderlineOn = 6,
    UndoUnderlineOff = 7,
    UndoOverlineOn = 8,
    UndoOverlineOff = 9,
    UndoFont = 10,
    UndoHeight = 11,
    UndoColor = 12,
    UndoObliqueAngle = 13,
    UndoWidthScale = 14,
    UndoTrackingFactor = 15,
    UndoLanguage = 16,
    UndoBackspace = 17,
    UndoDelete = 18,
    UndoPaste = 19,
    UndoCut = 20,
    UndoStack = 21,
    UndoUnstack = 22,
    UndoStackProperties = 23,
    UndoFieldInsert = 24,
    UndoFieldConvert = 25,
    UndoFieldUpdate = 26,
    UndoSymbolInsert = 27,
    UndoAutoField = 28,
    UndoAutoStack = 29,
    UndoAutoSymbol = 30,
    UndoAutoDTextEscape = 31,
    UndoAutoMifOrCif = 32,
    UndoAutoDimension = 33,
    UndoAutoDimBreak = 34,
    UndoAutoSpell = 35,
    UndoStyle = 36,
    UndoAttachment = 37,
    UndoChangeCase = 38,
    UndoImportText = 39,
    UndoCombineParagraphs = 40,
    UndoRemoveCharFormatting = 41,
    UndoRemoveParaFormatting = 42,
    UndoRemoveAllFormatting = 43,
    UndoReplaceAll = 44,
    UndoReplace = 45,
    UndoParagraphAttributes = 46,
    UndoSetDefinedWidth = 47,
    UndoSetDefinedHeight = 48,
    UndoCharAttributes = 49,
    UndoWipeout = 50,
    UndoDimensionInsert = 51,
    UndoDimBreakInsert = 52,
    UndoCustomConvert = 53,
    UndoDeleteAndMoveSelection = 54,
    UndoParagraphNumbering = 55,
    UndoCursorAttributes = 56,
    UndoColumns = 57,
    UndoAnnoState = 58,
    UndoDimensionTweak = 59,
    UndoDimensionSymbol = 60,
    UndoDimensionTemplate = 61,
  }
}
}
