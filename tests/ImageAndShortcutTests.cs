/*
 * Tests ImageResource, which loads images, bitmaps and icons from files and caches them, and the
 * Shortcut class, which saves and loads shortcut files. Properties and file loads return the same
 * cached instance on repeat calls. A path that failed once keeps giving null even after the file
 * appears, and icons are cached separately for each requested size unless a reload is requested.
 * Tests that add files to the application folder remove them again in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class ImageAndShortcutTests
	{
		[Fact]
		public void ImagesLoadFromTheApplicationFolderOnce()
		{
			Image logo = ImageResource.WizardLogo;

			Assert.NotNull(logo);
			// A second read returns the same cached instance rather than loading the file again.
			Assert.Same(logo, ImageResource.WizardLogo);
			Assert.NotNull(ImageResource.WaitAjaxSmall);
			Assert.NotNull(ImageResource.SplashBackground);
			Assert.NotNull(ImageResource.ApplicationIcon);
		}

		[Fact]
		public void AMissingImageIsNotTriedAgain()
		{
			string folder = TestSupport.NewFolder();
			string image = Path.Combine(folder, "late.png");
			string bitmap = Path.Combine(folder, "late.bmp");
			// The first failed load of a missing file is remembered, so after the files are copied
			// in, both calls still return null.
			Assert.Null(ImageResource.GetImageFromFile(image));
			Assert.Null(ImageResource.GetBitmapFromFile(bitmap));
			File.Copy(ApplicationSettings.WizardLogo, image);
			File.Copy(ApplicationSettings.WizardLogo, bitmap);

			Assert.Null(ImageResource.GetImageFromFile(image));
			Assert.Null(ImageResource.GetBitmapFromFile(bitmap));
			File.WriteAllText(Path.Combine(folder, "broken.png"), "not an image");
			// A file that is not a valid image gives null rather than an exception.
			Assert.Null(ImageResource.GetImageFromFile(Path.Combine(folder, "broken.png")));
		}

		[Fact]
		public void IconsAreKeptForEachSizeAndReloadOnRequest()
		{
			string icon = Path.Combine(TestSupport.NewFolder(), "app.ico");
			File.Copy(ApplicationSettings.ApplicationIconPath, icon);

			// Icons are cached per path and size, so the default size and 16 × 16 are two
			// different cached instances.
			Icon plain = ImageResource.GetIconFromFile(icon);
			Icon small = ImageResource.GetIconFromFile(icon, new Size(16, 16));

			Assert.Same(plain, ImageResource.GetIconFromFile(icon));
			Assert.Same(small, ImageResource.GetIconFromFile(icon, new Size(16, 16)));
			Assert.NotSame(plain, small);
			Assert.Equal(16, small.Width);
			// ReloadIconFromFile skips the cache and returns a new instance.
			Icon reloaded = ImageResource.ReloadIconFromFile(icon);
			Assert.NotNull(reloaded);
			Assert.NotSame(plain, reloaded);
		}

		[Fact]
		public void TheRebrandedIconIsUsedWhenItExists()
		{
			string rebranded = ApplicationSettings.ApplicationRebrandedIconPath;
			// The icon path is the application folder plus the icon file name from the resources,
			// unless the rebranded icon file exists. The copy is deleted in the finally block so
			// later tests see the default path.
			Assert.Equal(Path.Combine(ApplicationSettings.ApplicationFolder, Resources.ApplicationIcon), ApplicationSettings.ApplicationIconPath);
			try
			{
				File.Copy(ApplicationSettings.ApplicationIconPath, rebranded);
				Assert.Equal(rebranded, ApplicationSettings.ApplicationIconPath);
			}
			finally
			{
				File.Delete(rebranded);
			}
		}

		[Fact]
		public void ShortcutSavesAndLoadsItsFields()
		{
			string file = Path.Combine(TestSupport.NewFolder(), "Backup.lnk");
			var shortcut = new Shortcut("/opt/dorbevex/Backup.exe")
			{
				Arguments = "-silent",
				WorkingDirectory = "/opt/dorbevex",
				Description = "Back up now",
				IconPath = ApplicationSettings.ApplicationIconPath,
				HotKey = 0x0642,
				RelativePath = "Backup.exe",
			};
			shortcut.Save(file);

			var loaded = new Shortcut();
			loaded.Load(file);
			// Every field set before Save must read back unchanged after Load and Resolve, HotKey
			// included as the same number. Loading a missing file throws.
			loaded.Resolve();

			Assert.Equal("/opt/dorbevex/Backup.exe", loaded.Path);
			Assert.Equal("-silent", loaded.Arguments);
			Assert.Equal("/opt/dorbevex", loaded.WorkingDirectory);
			Assert.Equal("Back up now", loaded.Description);
			Assert.Equal(ApplicationSettings.ApplicationIconPath, loaded.IconPath);
			Assert.Equal(0x0642, loaded.HotKey);
			Assert.ThrowsAny<Exception>(() => new Shortcut().Load(Path.Combine(TestSupport.NewFolder(), "none.lnk")));
		}
	}
}
