using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonTextBox that creates its native item and keeps the text typed in the box.
  /// </summary>
  public partial class RibbonTextBox
  {
    private string m_textValue;

    public static readonly string TextValuePropertyName = "TextValue";

    public unsafe RibbonTextBox()
      : this((IntPtr)Module1.AcRibbonTextBox_Create(), true)
    {
    }

    /// <summary>
    /// Setting the text it already holds raises no notification.
    /// </summary>
    public string TextValue
    {
      get { return m_textValue; }
      set
      {
        if (m_textValue != value)
        {
          m_textValue = value;
          NotifyPropertyChanged(TextValuePropertyName);
        }
      }
    }
  }
}
