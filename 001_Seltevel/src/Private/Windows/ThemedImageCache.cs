/*
 * Caches one neutral image plus per-theme variants of it, handing out WPF image sources by theme
 * suffix. The neutral image comes either from a URI, decoded lazily through GetImageSource, or
 * from an ImageSource set directly, whose URI the Image setter then tries to recover. The indexer
 * derives a themed URI in GetThemedUri by inserting "_" plus the suffix before the file extension,
 * loads it, falls back to the neutral image, and remembers the result per suffix. Setting Image or
 * ImageUri clears the other one's derived state and the themed dictionary, so stale variants are
 * not served.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Seltevel.Private.Windows;

public class ThemedImageCache
{
	protected ImageSource m_source;

	protected Uri m_uri;

	/// <summary>
	/// Target pixel width used to choose a frame from multi-size images; zero or less means take
	/// the first frame.
	/// </summary>
	private int m_preferredSize;

	/// <summary>
	/// Created on first themed lookup; it also stores fallbacks, so a variant file that appears
	/// later is not picked up until Image, ImageUri or ResetImage clears this dictionary.
	/// </summary>
	private Dictionary<string, ImageSource> m_themedImages;

	public ImageSource this[string themeSuffix]
	{
		get
		{
			ImageSource source = null;
			// A null or empty suffix means the neutral image and adds no dictionary entry.
			if (string.IsNullOrEmpty(themeSuffix))
			{
				GC.KeepAlive(this);
				return Image;
			}
			if (m_themedImages == null)
			{
				m_themedImages = new Dictionary<string, ImageSource>(2);
			}
			source = null;
			if (!m_themedImages.TryGetValue(themeSuffix, out source))
			{
				// Without a URI no themed path can be built, so the neutral image is cached under
				// this suffix.
				if (m_uri != null)
				{
					source = GetImageSource(GetThemedUri(themeSuffix));
					if (source == null)
					{
						source = Image;
					}
				}
				else
				{
					source = Image;
				}
				m_themedImages.Add(themeSuffix, source);
			}
			GC.KeepAlive(this);
			return source;
		}
	}

	public ImageSource Image
	{
		get
		{
			// Lazy load: if decoding fails m_source stays null and the next read tries again.
			if (m_source == null)
			{
				Uri uri = m_uri;
				if (uri != null)
				{
					m_source = GetImageSource(uri);
				}
			}
			return m_source;
		}
		set
		{
			if (m_source == (object)value)
			{
				return;
			}
			// The old URI and variants belonged to the previous image, so both are dropped before
			// a URI is recovered from the new one.
			m_source = value;
			m_uri = null;
			m_themedImages = null;
			if (value == null)
			{
				return;
			}
			try
			{
				// First attempt: the source type's own converter to Uri; NotSupportedException or
				// IOException falls through to the reflection path.
				TypeConverter converter = TypeDescriptor.GetConverter(m_source.GetType());
				if (converter != null && converter.CanConvertTo(typeof(Uri)))
				{
					ImageSource source = m_source;
					m_uri = (Uri)converter.ConvertTo((object)source, typeof(Uri));
					return;
				}
			}
			catch (NotSupportedException)
			{
			}
			catch (IOException)
			{
			}
			// Fallback for types that expose a public UriSource property of type Uri, such as
			// BitmapImage.
			PropertyInfo property = m_source.GetType().GetProperty("UriSource", typeof(Uri));
			if (property == null)
			{
				GC.KeepAlive(this);
				return;
			}
			object uriSource = property.GetValue(m_source);
			if (uriSource == null)
			{
				GC.KeepAlive(this);
				return;
			}
			try
			{
				// If no route yields a URI, m_uri stays null and every suffix resolves to the
				// neutral image.
				TypeConverter uriConverter = TypeDescriptor.GetConverter(typeof(Uri));
				if (uriConverter != null && uriConverter.CanConvertFrom(uriSource.GetType()))
				{
					m_uri = (Uri)uriConverter.ConvertFrom(uriSource);
					return;
				}
			}
			catch (NotSupportedException)
			{
			}
			catch (IOException)
			{
			}
			GC.KeepAlive(this);
		}
	}

	public Uri ImageUri
	{
		get
		{
			return m_uri;
		}
		set
		{
			// Clearing m_source makes Image decode again from the new URI on next read.
			if (m_uri != value)
			{
				m_uri = value;
				m_source = null;
				m_themedImages = null;
			}
			else
			{
				GC.KeepAlive(this);
			}
		}
	}

	public ThemedImageCache(Uri neutralUri, int preferredSize)
	{
		m_uri = neutralUri;
		m_preferredSize = preferredSize;
	}

	/// <summary>
	/// Goes through the Image setter so a URI, and with it themed lookup, can be recovered from the
	/// source.
	/// </summary>
	public ThemedImageCache(ImageSource neutralSource, int preferredSize)
	{
		m_preferredSize = preferredSize;
		Image = neutralSource;
	}

	internal ImageSource GetImageSource(Uri uri)
	{
		if (uri == null)
		{
			return null;
		}
		BitmapFrame bestFrame = null;
		int bestScore = -1;
		ReadOnlyCollection<BitmapFrame> frames = LoadImageFromUri(uri);
		if (frames == null)
		{
			GC.KeepAlive(this);
			return null;
		}
		for (int i = 0; i < frames.Count; i++)
		{
			BitmapFrame frame = frames[i];
			// Example with preferred size 32 and frames 16, 48, 24 wide: scores are 16,
			// (32-48)*-10=160 and 8, so the 24-pixel frame wins; larger frames cost ten times more
			// per pixel than smaller ones, an exact width stops the search, and ties keep the
			// earlier frame.
			if (m_preferredSize <= 0)
			{
				bestFrame = frame;
				break;
			}
			int difference = m_preferredSize - frame.PixelWidth;
			if (difference == 0)
			{
				bestFrame = frame;
				break;
			}
			int score = ((difference >= 0) ? difference : (difference * -10));
			if (score < bestScore || bestFrame == null)
			{
				bestFrame = frame;
				bestScore = score;
			}
		}
		GC.KeepAlive(this);
		return bestFrame;
	}

	internal void MergeImage(ThemedImageCache source)
	{
		// ImageUri is copied first; the Image assignment that follows can clear that URI and
		// re-derive one from source's image.
		ImageUri = source.m_uri;
		Image = source.Image;
		GC.KeepAlive(this);
	}

	internal void ResetImage()
	{
		ImageUri = null;
		// Needed when the URI was already null, because the ImageUri setter then changes nothing.
		m_themedImages = null;
	}

	protected Uri GetThemedUri(string themeSuffix)
	{
		Uri result = null;
		if (m_uri == null)
		{
			return null;
		}
		// Uri.Scheme throws InvalidOperationException on relative URIs, which are then handled as
		// file paths.
		string scheme = "file";
		try
		{
			scheme = m_uri.Scheme;
		}
		catch (InvalidOperationException)
		{
		}
		if (scheme == "file")
		{
			string localPath = m_uri.LocalPath;
			if (localPath != null)
			{
				string extension = Path.GetExtension(localPath);
				// Example: C:\icons\open.png with suffix "dark" becomes C:\icons\open_dark.png; a
				// path without an extension gets "_dark" appended.
				string themedPath = (string.IsNullOrEmpty(extension) ? (localPath + "_" + themeSuffix) : localPath.Insert(localPath.IndexOf(extension), "_" + themeSuffix));
				// A variant URI is returned only when the file exists, letting the indexer fall
				// back to the neutral image.
				if (!File.Exists(themedPath))
				{
					GC.KeepAlive(this);
					return null;
				}
				result = null;
				Uri.TryCreate(themedPath, UriKind.RelativeOrAbsolute, out result);
				GC.KeepAlive(this);
				return result;
			}
		}
		if (scheme == "res")
		{
			// Example: segments "/", "lib/", "app.dll/", "x/", "y" give resourceSegment
			// "app.dll/", checked file "/lib/app_dark.dll" and a URI with "app.dll/" replaced by
			// "app_dark.dll/".
			int segmentCount = m_uri.Segments.Length;
			if (segmentCount < 3)
			{
				GC.KeepAlive(this);
				return null;
			}
			string resourceSegment = m_uri.Segments[segmentCount - 3];
			if (resourceSegment == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			string basePath = m_uri.Segments[0];
			for (int i = 1; i < segmentCount - 3; i++)
			{
				basePath += m_uri.Segments[i];
			}
			// Strips the trailing "/" that Uri segments keep.
			string themedName = resourceSegment.Remove(resourceSegment.Length - 1);
			string extension2 = Path.GetExtension(themedName);
			themedName = (string.IsNullOrEmpty(extension2) ? (themedName + "_" + themeSuffix) : themedName.Insert(themedName.IndexOf(extension2), "_" + themeSuffix));
			string themedUriText = m_uri.ToString().Replace(resourceSegment, themedName + "/");
			basePath += themedName;
			if (!File.Exists(basePath))
			{
				GC.KeepAlive(this);
				return null;
			}
			result = null;
			Uri.TryCreate(themedUriText, UriKind.RelativeOrAbsolute, out result);
			GC.KeepAlive(this);
			return result;
		}
		return null;
	}

	private static ReadOnlyCollection<BitmapFrame> LoadImageFromUri(Uri uri)
	{
		try
		{
			// IOException or NotSupportedException while decoding yields null, which callers treat
			// as no image.
			BitmapDecoder bitmapDecoder = BitmapDecoder.Create(uri, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
			if (bitmapDecoder != null)
			{
				return bitmapDecoder.Frames;
			}
		}
		catch (IOException)
		{
		}
		catch (NotSupportedException)
		{
		}
		return null;
	}
}
