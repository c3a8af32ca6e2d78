/*
 * Loads UI images, bitmaps and icons from file paths held in ApplicationSettings and caches them
 * in static tables keyed by path, so a file is read at most once unless it is reloaded. Each named
 * property only hands a settings path to GetImageFromFile, GetBitmapFromFile or GetIconFromFile.
 * The two tables work together: ImageCache holds the loaded object, and Loaded marks a key as
 * already attempted, including attempts that failed and were logged. A missing or unreadable file
 * therefore yields null on every later call without another read. ReloadIconFromFile clears the
 * mark to force a fresh read.
 */
using System;
using System.Collections;
using System.Drawing;
using DorbeVex.Translations;

namespace DorbeVex.Common
{
	public static class ImageResource
	{
		/// <summary>
		/// A non-null entry means the key has been attempted and is not loaded again, whether that
		/// attempt succeeded or not.
		/// </summary>
		private static readonly Hashtable Loaded = new Hashtable();
		/// <summary>
		/// Holds the loaded Image, Bitmap or Icon for each key. A key whose load failed has no
		/// entry, so the lookup returns null. All three loaders share these keys, so a path should
		/// be requested through one loader only, because the cast on return expects the type that
		/// loader stored.
		/// </summary>
		private static readonly Hashtable ImageCache = new Hashtable();

		public static Image WaitBoxBackground
		{
			get { return GetImageFromFile(ApplicationSettings.WaitBoxBackground); }
		}

		public static Image WizardLogo
		{
			get { return GetImageFromFile(ApplicationSettings.WizardLogo); }
		}

		public static Image HomePageBanner
		{
			get { return GetImageFromFile(ApplicationSettings.HomePageBanner); }
		}

		public static Image WizardBackground
		{
			get { return GetImageFromFile(ApplicationSettings.WizardBackground); }
		}

		public static Image WaitAjaxBig
		{
			get { return GetImageFromFile(ApplicationSettings.WaitAjaxBig); }
		}

		public static Bitmap AjaxLoader
		{
			get { return GetBitmapFromFile(ApplicationSettings.AjaxLoader); }
		}

		public static Image Refresh
		{
			get { return GetImageFromFile(ApplicationSettings.Refresh); }
		}

		public static Bitmap WaitAjaxSmall
		{
			get { return GetBitmapFromFile(ApplicationSettings.WaitAjaxSmall); }
		}

		public static Icon ApplicationIcon
		{
			get { return GetIconFromFile(ApplicationSettings.ApplicationIconPath); }
		}

		/// <summary>
		/// The cache key includes the size, so this icon is cached apart from ApplicationIcon and
		/// from other sizes.
		/// </summary>
		public static Icon GetApplicationIcon(Size size)
		{
			return GetIconFromFile(ApplicationSettings.ApplicationIconPath, size);
		}

		public static Image SmartScannerDocumentsIcon
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerDocumentsIcon); }
		}

		public static Image SmartScannerImagesIcon
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerImagesIcon); }
		}

		public static Image SmartScannerMusicIcon
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerMusicIcon); }
		}

		public static Image SmartScannerVideoIcon
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerVideoIcon); }
		}

		public static Image SmartScannerCustomIcon
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerCustomIcon); }
		}

		public static Image SmartScannerCustomIcon2
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerCustomIcon2); }
		}

		public static Image SmartScannerInfoIcon
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerInfoIcon); }
		}

		public static Image SmartScannerPreviewIcon
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerPreviewIcon); }
		}

		public static Image SmartScannerTotalBackground
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerTotalBackground); }
		}

		public static Image SmartScannerBackground
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScannerBackground); }
		}

		public static Image SmartScanner_Cloud
		{
			get { return GetImageFromFile(ApplicationSettings.SmartScanner_Cloud); }
		}

		public static Image SplashBackground
		{
			get { return GetImageFromFile(ApplicationSettings.SplashBackground); }
		}

		public static Image ButtonsPanelBackground
		{
			get { return GetImageFromFile(ApplicationSettings.ButtonsPanelBackground); }
		}

		public static Image SignInBackground
		{
			get { return GetImageFromFile(ApplicationSettings.SignInBackground); }
		}

		public static Image SignUpBackground
		{
			get { return GetImageFromFile(ApplicationSettings.SignUpBackground); }
		}

		public static Image ServerBackupBackground
		{
			get { return GetImageFromFile(ApplicationSettings.ServerBackupBackground); }
		}

		public static Image ServerSchedulerBackground
		{
			get { return GetImageFromFile(ApplicationSettings.ServerSchedulerBackground); }
		}

		public static Image GetImageFromFile(string filePath)
		{
			try
			{
				// The file is loaded only if the key was never attempted. The mark set after the
				// try is what stops repeat attempts.
				if (Loaded[filePath] == null)
				{
					ImageCache[filePath] = Image.FromFile(filePath);
				}
			}
			catch (Exception ex)
			{
				// The error is logged and swallowed, and the caller gets null from the cache
				// lookup below.
				SysLog.Error(ex, string.Format("Unable to load an image from file '{0}'", filePath));
			}

			// The mark is set even after a failure, so a bad path is not retried on later calls.
			Loaded[filePath] = true;
			return (Image)ImageCache[filePath];
		}

		public static Bitmap GetBitmapFromFile(string filePath)
		{
			try
			{
				if (Loaded[filePath] == null)
				{
					ImageCache[filePath] = new Bitmap(filePath);
				}
			}
			catch (Exception ex)
			{
				SysLog.Error(ex, string.Format(Resources.ImageResource_GetBitmapFromFile_Error_load_image, filePath)); 
			}

			Loaded[filePath] = true;
			return (Bitmap)ImageCache[filePath];
		}

		public static Icon GetIconFromFile(string filePath)
		{
			return GetIconFromFile(filePath, null);
		}

		/// <summary>
		/// Clearing the mark makes the next call read the file again and replace the cached icon.
		/// Only the unsized key is cleared, so sized variants keep their cached icons.
		/// </summary>
		public static Icon ReloadIconFromFile(string filePath)
		{
			Loaded[filePath] = null;
			return GetIconFromFile(filePath, null);
		}

		public static Icon GetIconFromFile(string filePath, Size? size)
		{
			var key = filePath;
			try
			{
				// For example, path app.ico with a 16x16 size gives the key app.ico16x16, so each
				// requested size gets its own slot next to the unsized one.
				if (size != null)
					key = key + size.Value.Width + "x" + size.Value.Height;

				if (Loaded[key] == null)
				{
					// Icon(path, size) picks the image in the icon file that best matches the
					// requested size.
					ImageCache[key] = ((size == null) ? new Icon(filePath) : new Icon(filePath, size.Value));
				}
			}
			catch (Exception ex)
			{
				SysLog.Error(ex, string.Format("Unable to load an icon from file {0}", filePath));
			}

			Loaded[key] = true;
			return (Icon)ImageCache[key];
		}
	}
}
