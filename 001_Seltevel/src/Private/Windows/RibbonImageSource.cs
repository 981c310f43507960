/*
 * Exposes a ribbon button's small and large pictures as a WPF image source, keeping each size in
 * its own ThemedImageCache built at 16 or 32. The constructor and the Image, ImageUri, LargeImage
 * and LargeImageUri setters replace a cache outright. MergeImage and MergeLargeImage fold another
 * instance's pictures into an existing cache, or build one from it when none exists. Getters
 * return null while the matching cache is null, and GetThemedImageSource looks up a variant by
 * theme suffix in the chosen cache.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Seltevel.Private.Windows
{
  /// <summary>
  /// A data bound image for ribbon buttons and combobox images.
  /// </summary>
  [TypeConverter(typeof(RibbonImageSourceConverter))]
  public class RibbonImageSource : BitmapSource, IDisposable
  {
    #region Fields

    protected ThemedImageCache m_smallImage;

    protected ThemedImageCache m_largeImage;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// A null URI leaves that size's cache null, so new RibbonImageSource(uri, null) has a small
    /// image and a LargeImage of null.
    /// </summary>
    public RibbonImageSource(Uri smallUri, Uri largeUri)
    {
      if (smallUri != null)
        m_smallImage = new ThemedImageCache(smallUri, 16);
      if (largeUri != null)
        m_largeImage = new ThemedImageCache(largeUri, 32);
    }

    public RibbonImageSource()
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Picks the 32 cache when large is true and the 16 cache otherwise, then indexes it by
    /// themeSuffix; a missing cache yields null rather than an exception.
    /// </summary>
    public ImageSource GetThemedImageSource(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool large, string themeSuffix)
    {
      ThemedImageCache icImage;
      if (true == large)
        icImage = m_largeImage;
      else
        icImage = m_smallImage;

      ImageSource source = null;
      if (icImage != null)
        source = icImage[themeSuffix];

      // Keeps this instance reachable until the cache lookup has finished; the getters below do
      // the same.
      GC.KeepAlive(this);
      return source;
    }

    private void ReleaseResources()
    {
    }

    /// <summary>
    /// With no small cache yet, a new one is built from the source's ImageUri when it has one, else
    /// from its Image. A null source throws NullReferenceException on either path.
    /// </summary>
    internal void MergeImage(RibbonImageSource source)
    {
      if (m_smallImage != null)
        m_smallImage.MergeImage(source.m_smallImage);
      else
      {
        if (source.ImageUri != null)
          m_smallImage =
           new ThemedImageCache(source.ImageUri, 16);
        else
          m_smallImage =
           new ThemedImageCache(source.Image, 16);
      }

      GC.KeepAlive(this);
    }

    internal void ResetImage()
    {
      m_smallImage = null;
    }

    /// <summary>
    /// Feeds the large cache from the source's small-image cache, ImageUri or Image, sized 32 when
    /// built fresh.
    /// </summary>
    internal void MergeLargeImage(RibbonImageSource source)
    {
      if (m_largeImage != null)
        m_largeImage.MergeImage(source.m_smallImage);
      else
      {
        if (source.ImageUri != null)
          m_largeImage =
           new ThemedImageCache(source.ImageUri, 32);
        else
          m_largeImage =
            new ThemedImageCache(source.Image, 32);
      }

      GC.KeepAlive(this);
    }

    internal void ResetLargeImage()
    {
      m_largeImage = null;
    }

    public ImageSource Image
    {
      get
      {
        if (m_smallImage == null)
          return null;

        var image = m_smallImage.Image;

        GC.KeepAlive(this);
        return image;
      }
      // Replaces the whole small cache, so pictures merged earlier are dropped.
      set
      {
        m_smallImage =
          new ThemedImageCache(value, 16);
      }
    }

    public Uri ImageUri
    {
      get
      {
        if (m_smallImage == null)
          return null;

        var imageUri = m_smallImage.ImageUri;

        GC.KeepAlive(this);
        return imageUri;
      }
      set
      {
        m_smallImage =
          new ThemedImageCache(value, 16);
      }
    }
    
    public ThemedImageCache ImageThemed
    {
      get
      {
        return m_smallImage;
      }
    }

    public ImageSource LargeImage
    {
      get
      {
        if (m_largeImage == null)
          return null;

        var image = m_largeImage.Image;

        GC.KeepAlive(this);
        return image;
      }
      set
      {
        m_largeImage =
          new ThemedImageCache(value, 32);
      }
    }

    public Uri LargeImageUri
    {
      get
      {
        if (m_largeImage == null)
          return null;

        var largeImageUri = m_largeImage.ImageUri;

        GC.KeepAlive(this);
        return largeImageUri;
      }
      set
      {
        m_largeImage =
          new ThemedImageCache(value, 32);
      }
    }

    public ThemedImageCache LargeImageThemed
    {
      get
      {
        return m_largeImage;
      }
    }

    protected override Freezable CreateInstanceCore()
    {
      return new RibbonImageSource();
    }

    protected virtual void Dispose(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
        ReleaseResources();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);

      GC.KeepAlive(this);
    }


    #endregion Methods
  }
}
