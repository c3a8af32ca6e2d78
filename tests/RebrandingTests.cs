/*
 * Exercises the XML settings readers and the web-fetched rebranding. XmlFileTests write small XML
 * documents into fresh temp folders and check lookups, defaults and the exact warning and error
 * lines captured by a RecordingLog. WebRebrandingTests build a new site folder for each test,
 * serve it with a TestWebServer over loopback, and use a separate cache folder. Each WebRebranding
 * is built from the server's base URL, the cache and a product name, so later instances can be
 * checked against what earlier ones left in the cache.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DorbeVex.Common.Rebrand;
using DorbeVex.Common.Xml;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class XmlFileTests
	{
		/// <summary>
		/// xUnit makes a new class instance for each test, so the log starts empty and the
		/// exact-sequence checks on Lines see only that test's messages.
		/// </summary>
		private readonly RecordingLog log = new RecordingLog();

		[Fact]
		public void XmlFileReadsChangesAndSavesValues()
		{
			string path = Path.Combine(TestSupport.NewFolder(), "settings.xml");
			// The first Port in document order is inside the first Server, and the top-level Port
			// 90 comes later. A one-name lookup still returns 80, so the search is not limited to
			// the root's direct children.
			File.WriteAllText(path, "<Configuration><Server><Port>80</Port></Server><Server><Port>81</Port></Server><Port>90</Port><Name>main</Name></Configuration>");
			var file = new XmlFile(path, this.log);

			Assert.Equal(80, file.GetValue<int>("Port"));
			// The two-name lookup yields 81, the Port of the second Server rather than the 80 of
			// the first, so a change to how the parent element is chosen shows up here.
			Assert.Equal(81, file.GetValue<int>("Server", "Port"));
			file.SetValue("Name", "backup");
			// Saving to the same path and then reading the file through a new XmlFile shows that
			// the value set by SetValue reaches the written file.
			file.Save(path);

			Assert.Equal("backup", new XmlFile(path, this.log).GetValue<string>("Name"));
			Assert.Equal(path, file.FilePath);
		}

		[Fact]
		public void XmlFileGivesDefaultsForWhatIsMissingOrWrong()
		{
			string path = Path.Combine(TestSupport.NewFolder(), "settings.xml");
			// The constructor fails on a missing file instead of starting empty, so the file is
			// written only after this check.
			Assert.Throws<FileNotFoundException>(() => new XmlFile(path, this.log));
			File.WriteAllText(path, "<Configuration><Name>main</Name></Configuration>");
			var file = new XmlFile(path, this.log);

			// A missing or unconvertible lookup returns default(T), which is 0 for int and null
			// for string, and logs one line instead of throwing.
			Assert.Equal(0, file.GetValue<int>("Port"));
			// Name holds "main", which cannot become an Int32. The error line names the element's
			// text, not its name, as the expected log shows.
			Assert.Equal(0, file.GetValue<int>("Name"));
			Assert.Null(file.GetValue<string>("Server", "Name"));
			// SetValue on an absent element does not create it; it logs the same warning as a
			// failed read, which is the fourth line below.
			file.SetValue("Port", "80");

			// There is one line for each call, in call order. The two-name lookup stops at the
			// missing Server and never reports Name.
			Assert.Equal(
				new[] { "WARN There is no [Port] element", "ERROR Could not convert InnerText of element [main] to requested type [Int32]", "WARN There is no [Server] element", "WARN There is no [Port] element" },
				this.log.Lines);
			Assert.DoesNotContain("Port", File.ReadAllText(path));
		}

		[Fact]
		public void XmlFileNullGivesDefaultsAndSavesNothing()
		{
			// XmlFileNull answers these lookups with null, ignores SetValue and reports an empty
			// FilePath.
			var file = new XmlFileNull();
			string path = Path.Combine(TestSupport.NewFolder(), "null.xml");
			file.Save(path);

			Assert.Null(file.GetValue<string>("ProductName"));
			Assert.Null(file.GetValue<string>("Rebranding", "ProductName"));
			file.SetValue("ProductName", "Acme");
			Assert.Equal(string.Empty, file.FilePath);
			// Save on XmlFileNull created no file at the given path.
			Assert.False(File.Exists(path));
		}

		[Fact]
		public void RebrandingFileReadsCommonAndProductValues()
		{
			// The text mixes common top-level values with PC and ServerSave sections. Only the
			// section of the product passed in is read alongside the common values.
			var file = new RebrandingFile(
				"<Rebranding><ProductName>Acme</ProductName><PC><productname>Acme PC</productname><ContactUrl>https://acme.example</ContactUrl></PC><ServerSave><Port>1</Port></ServerSave></Rebranding>",
				RebrandingProduct.PC,
				this.log);

			// Names match regardless of case, so PRODUCTNAME finds ProductName. The common Acme
			// wins over the PC section's productname, and that clash is logged as a duplicate.
			Assert.Equal("Acme", file.GetValue<string>("PRODUCTNAME"));
			Assert.Equal("https://acme.example", file.GetValue<string>("contacturl"));
			// Port lives only in ServerSave, which is not the chosen product, so the lookup gives
			// null.
			Assert.Null(file.GetValue<string>("Port"));
			// The count is 2, for ProductName and ContactUrl: the duplicated productname counts
			// once, and ServerSave's Port is not counted.
			Assert.Equal(2, file.Count);
			Assert.Equal(string.Empty, file.FilePath);
			Assert.Equal(new[] { "WARN Rebranding.xml contains duplicated element: [productname]" }, this.log.Lines);
			// Empty XML text is rejected with ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => new RebrandingFile(string.Empty, RebrandingProduct.PC, this.log));
		}
	}

	public class WebRebrandingTests : IDisposable
	{
		/// <summary>
		/// Served as Desktop_PC.xml, this holds common values at the top and PC-only links in the
		/// PC section. The -sp1 suffix is part of the element name that OnlineBackupManagerUrl
		/// reads.
		/// </summary>
		private const string Xml = "<Rebranding><ProductName>Acme Backup</ProductName><BackupReportsFromEmailAddress>reports@acme.example</BackupReportsFromEmailAddress>"
			+ "<PC><UpgradeUrl>https://acme.example/upgrade</UpgradeUrl><MyAccountUrl>https://acme.example/account</MyAccountUrl><ContactUrl>https://acme.example/contact</ContactUrl>"
			+ "<OnlineBackupManagerUrl-sp1>https://acme.example/obm</OnlineBackupManagerUrl-sp1></PC></Rebranding>";

		private readonly string site = TestSupport.NewFolder();

		private readonly string cache = TestSupport.NewFolder();

		private readonly string entity;

		private TestWebServer server;

		public WebRebrandingTests()
		{
			// The product name "Acme Backup" appears as the folder Acme_Backup in the served URLs
			// and cache paths below. Parent of the Xml folder gives that entity folder.
			this.entity = Directory.CreateDirectory(Path.Combine(this.site, "Acme_Backup", "Xml")).Parent.FullName;
			File.WriteAllText(Path.Combine(this.entity, "Xml", "Desktop_PC.xml"), Xml);
			// Four-by-four images are enough, because the tests check only presence and the logo's
			// width.
			foreach (string image in new[] { "OnlineBackup.png", "SuccessFooter.png", "FailedFooter.png", "HomepageBanner.jpg" })
			{
				using (var bitmap = new Bitmap(4, 4))
				{
					bitmap.Save(Path.Combine(this.entity, image), ImageFormat.Png);
				}
			}

			// The icon has to be a real .ico file, so the application's own icon is copied in.
			File.Copy(ApplicationSettings.ApplicationIconPath, Path.Combine(this.entity, "DesktopIcon.ico"));
			// The server is started for each test and stopped in Dispose, which xUnit calls after
			// each test.
			this.server = new TestWebServer(this.site);
		}

		public void Dispose()
		{
			this.server.Dispose();
		}

		[Fact]
		public void ServesTheResellersValuesAndImages()
		{
			var rebranding = new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup");

			Assert.Equal("Acme Backup", rebranding.ProductName());
			Assert.Equal("reports@acme.example", rebranding.EmailReportsSender());
			Assert.Equal("https://acme.example/upgrade", rebranding.UpgradeUrl());
			Assert.Equal("https://acme.example/account", rebranding.MyAccountUrl());
			Assert.Equal("https://acme.example/contact", rebranding.ContactUrl());
			Assert.Equal("https://acme.example/obm", rebranding.OnlineBackupManagerUrl());
			Assert.Equal(4, rebranding.Logo().Width);
			Assert.NotNull(rebranding.SuccessFooter());
			Assert.NotNull(rebranding.FailedFooter());
			Assert.NotNull(rebranding.HomePageBanner());
			// LogoUrl points at the server's copy of the image, not the cached one.
			Assert.Equal(this.server.BaseUrl + "/Acme_Backup/OnlineBackup.png", rebranding.LogoUrl());
			// The XML is cached as Acme_Backup.xml, not Desktop_PC.xml, next to the downloaded
			// images. The icon is checked in its own test.
			foreach (string file in new[] { "Acme_Backup.xml", "OnlineBackup.png", "SuccessFooter.png", "FailedFooter.png", "HomepageBanner.jpg" })
			{
				Assert.True(File.Exists(Path.Combine(this.cache, "Acme_Backup", file)), file);
			}
		}

		[Fact]
		public void FallsBackToTheCacheWhenTheServerIsDown()
		{
			var first = new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup");
			Assert.Equal("Acme Backup", first.ProductName());
			Assert.NotNull(first.Logo());
			// With the server stopped, the second instance can only use what the first one cached.
			this.server.Dispose();

			var second = new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup");

			Assert.Equal("Acme Backup", second.ProductName());
			Assert.Equal("https://acme.example/contact", second.ContactUrl());
			Assert.NotNull(second.Logo());
			// The first instance asked only for values and the logo. SuccessFooter was never
			// fetched, so without a server it comes back null.
			Assert.Null(second.SuccessFooter());
		}

		[Fact]
		public void AMissingXmlRemovesTheCachedCopy()
		{
			Assert.Equal("Acme Backup", new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup").ProductName());
			// With the XML gone from the server, the new instance gets no values and also deletes
			// its cached XML instead of falling back to it.
			File.Delete(Path.Combine(this.entity, "Xml", "Desktop_PC.xml"));
			File.Delete(Path.Combine(this.entity, "OnlineBackup.png"));

			var rebranding = new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup");

			Assert.Null(rebranding.ProductName());
			Assert.Null(rebranding.OnlineBackupManagerUrl());
			Assert.False(File.Exists(Path.Combine(this.cache, "Acme_Backup", "Acme_Backup.xml")));
			// LogoUrl becomes null once the logo file is gone from the server.
			Assert.Null(rebranding.LogoUrl());
		}

		[Fact]
		public void DesktopIconPathKeepsOnlyTheCurrentIcon()
		{
			// Each instance fetches the icon. Afterwards the cache holds a single .ico, the second
			// one, at a different path from the first.
			string first = new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup").DesktopIconPath();
			string second = new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup").DesktopIconPath();

			Assert.Equal(new[] { second }, Directory.GetFiles(Path.Combine(this.cache, "Acme_Backup"), "*.ico"));
			Assert.NotEqual(first, second);

			// When the server has no icon, DesktopIconPath is null and the cached icon is removed
			// as well.
			File.Delete(Path.Combine(this.entity, "DesktopIcon.ico"));
			Assert.Null(new WebRebranding(this.server.BaseUrl, this.cache, "Acme Backup").DesktopIconPath());
			Assert.Empty(Directory.GetFiles(Path.Combine(this.cache, "Acme_Backup"), "*.ico"));
		}
	}
}
