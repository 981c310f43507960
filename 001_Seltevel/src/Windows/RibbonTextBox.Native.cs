using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonTextBox that keeps the text typed in the box.
  /// </summary>
  public partial class RibbonTextBox
  {
    private string m_textValue;

    public static readonly string TextValuePropertyName = "TextValue";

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
