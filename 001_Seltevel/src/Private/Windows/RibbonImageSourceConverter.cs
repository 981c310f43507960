using System;
using System.ComponentModel;
using System.Globalization;

namespace Seltevel.Private.Windows
{
  public class RibbonImageSourceConverter : TypeConverter
  {
    public override object ConvertFrom(ITypeDescriptorContext context,
                                       CultureInfo culture,
                                       object value)
    {
      string strValue = value as string;
      RibbonImageSource rbis = null;

      try
      {
        // Convert string to Uri if necessary
        Uri sourceUri = null;
        // Strings are parsed as relative or absolute; other values must already be Uri, or the
        // cast throws InvalidCastException, which is not caught.
        if (strValue != null)
          sourceUri = new Uri(strValue, UriKind.RelativeOrAbsolute);
        else
          sourceUri = (Uri)value;

        // Resolve relative uri relative to context
        if (!sourceUri.IsAbsoluteUri && context != null)
        {
          // Resolve System.Uri relative to baseUri of context
          System.Windows.Markup.IUriContext uriContext = (System.Windows.Markup.IUriContext)context.GetService(typeof(System.Windows.Markup.IUriContext));
          // A relative Uri is resolved only when the XAML context gives a base; otherwise it stays
          // relative.
          if (uriContext != null && uriContext.BaseUri != null)
            sourceUri = new Uri(uriContext.BaseUri, sourceUri.OriginalString);
        }

        // If sourceUri crated, then initialize return object
        if (sourceUri != null)
          rbis = new RibbonImageSource(sourceUri, null);

        return rbis;
      }
      catch (UriFormatException)
      {
        // A malformed string gives null instead of throwing.
        return rbis;
      }
    }
  }
}
