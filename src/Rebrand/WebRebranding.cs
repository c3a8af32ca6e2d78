/*
 * Supplies branding text and images for a named entity by fetching them from a per-entity location
 * under a base URL and keeping copies in a per-entity cache folder. The constructor derives that
 * location and folder and prepares one ImageUrl for each image. Text values come from one XML
 * document, which is loaded on first use and then kept for the life of the instance. A downloaded
 * document is saved to the cache, and the cached copy is read whenever the download fails. A 404
 * on the document deletes the cached copy, and a desktop icon request clears old .ico files from
 * the folder.
 */
namespace DorbeVex.Common.Rebrand
{
    using System;
    using System.Linq;
    using System.Reflection;

    using SOS.SharedContext;
    using SOS.SharedContext.Logging;
    public class WebRebranding : IRebranding
    {
        private readonly string cacheDirectory;

        private readonly string entityKey;

        private readonly string entityUrl;

        private readonly ImageUrl homePageBanner;

        private readonly ImageUrl desktopIcon;

        private readonly ImageUrl failedFooter;

        private readonly ImageUrl successFooter;

        private readonly ImageUrl logo;

        /// <summary>
        /// Stays null until GetRebrandingFile first runs, and then holds the loaded document for
        /// the life of the instance.
        /// </summary>
        private DorbeVex.Common.Xml.XmlFile rebrandingFile;

        public WebRebranding(string baseUrl, string cacheFolder, string entityName)
        {
            if (String.IsNullOrEmpty(baseUrl))
            {
                throw new ArgumentNullException("baseUrl");
            }

            if (String.IsNullOrEmpty(entityName))
            {
                throw new ArgumentNullException("entityName");
            }

            if (String.IsNullOrEmpty(cacheFolder))
            {
                throw new ArgumentNullException("cacheFolder");
            }

            // The key serves as both a URL segment and a folder name, so "North Region" becomes
            // "North_Region", giving "{baseUrl}/North_Region" and "{cacheFolder}/North_Region".
            this.entityKey = entityName.Replace(' ', '_');
            this.entityUrl = String.Format("{0}/{1}", baseUrl, this.entityKey);
            this.cacheDirectory = System.IO.Path.Combine(cacheFolder, this.entityKey);
            // The folder is made up front so that the later saves and file listings in it have a
            // directory to work in.
            if (!System.IO.Directory.Exists(this.cacheDirectory))
            {
                System.IO.Directory.CreateDirectory(this.cacheDirectory);
            }

            this.failedFooter = new ImageUrl(
                String.Format("{0}/{1}", this.entityUrl, "FailedFooter.png"),
                System.IO.Path.Combine(this.cacheDirectory, "FailedFooter.png"));


            this.successFooter = new ImageUrl(
                String.Format("{0}/{1}", this.entityUrl, "SuccessFooter.png"),
                System.IO.Path.Combine(this.cacheDirectory, "SuccessFooter.png"));


            this.homePageBanner = new ImageUrl(
                String.Format("{0}/{1}", this.entityUrl, "HomepageBanner.jpg"),
                System.IO.Path.Combine(this.cacheDirectory, "HomepageBanner.jpg"));


            this.logo = new ImageUrl(
                String.Format("{0}/{1}", this.entityUrl, "OnlineBackup.png"),
                System.IO.Path.Combine(this.cacheDirectory, "OnlineBackup.png"));


            // The local name is a new GUID on each construction, so every instance caches the icon
            // under a fresh file name, and DesktopIconPath deletes the older ones.
            this.desktopIcon = new ImageUrl(
                String.Format("{0}/{1}", this.entityUrl, "DesktopIcon.ico"),
                System.IO.Path.Combine(this.cacheDirectory, System.Guid.NewGuid().ToString("N") + ".ico"));
        }

        private static readonly ILog log = Context.I.LogManager.GetLog(MethodBase.GetCurrentMethod().DeclaringType);

        public string EmailReportsSender()
        {
            return this.GetValue<string>(RebrandingTags.EmailReportsFromAddress);
        }

        public string ProductName()
        {
            return this.GetValue<string>(RebrandingTags.ProductName);
        }

        public string UpgradeUrl()
        {
            return this.GetValue<string>(RebrandingTags.UpgradeUrl);
        }

        public string OnlineBackupManagerUrl()
        {
            // The plain tag is tried first and the "-sp1" tag only when the plain one yields null.
            return this.GetValue<string>(new[] { RebrandingTags.ServerSaveTags.OnlineBackupManagerUrl, RebrandingTags.ServerSaveTags.OnlineBackupManagerUrl + "-sp1" });
        }

        public string MyAccountUrl()
        {
            return this.GetValue<string>(RebrandingTags.MyAccountUrl);
        }

        public string ContactUrl()
        {
            return this.GetValue<string>(RebrandingTags.ContactUrl);
        }

        public System.Drawing.Image Logo()
        {
            return this.logo.Get();
        }

        public System.Drawing.Image SuccessFooter()
        {
            return this.successFooter.Get();
        }

        public System.Drawing.Image FailedFooter()
        {
            return this.failedFooter.Get();
        }

        public System.Drawing.Image HomePageBanner()
        {
            return this.homePageBanner.Get();
        }

        /// <summary>
        /// Chooses among three cases from what GetPath reports. If fileDoesNotExist is set, every
        /// cached .ico is deleted. If no path comes back, the first cached .ico found is used, or
        /// the result stays empty when there is none. Otherwise, every .ico except the returned one
        /// is deleted.
        /// </summary>
        public string DesktopIconPath()
        {
            bool fileDoesNotExist;
            string iconPath = this.desktopIcon.GetPath(out fileDoesNotExist);

            // The listing is taken once, before any deletion, so every branch works on the same
            // set of files.
            string[] files = System.IO.Directory.GetFiles(this.cacheDirectory, "*.ico");
            if (fileDoesNotExist)
            {
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                }
            }
            else if (string.IsNullOrEmpty(iconPath))
            {
                if (files.Length > 0)
                {
                    iconPath = files[0];
                }
            }
            else
            {
                foreach (string file in files)
                {
                    // The comparison ignores case, so the current icon is kept even when its path
                    // differs from the listed one only in letter case.
                    if (!String.Equals(file, iconPath, StringComparison.OrdinalIgnoreCase))
                    {
                        System.IO.File.Delete(file);
                    }
                }
            }

            return iconPath;
        }

        private T GetValue<T>(string xmlPath)
        {
            return this.GetRebrandingFile().GetValue<T>(xmlPath);
        }

        private T GetValue<T>(string[] xmlPaths)
        {
            // Each name is looked up on its own; the first that holds a value wins.
            return xmlPaths.Select(xmlPath => this.GetValue<T>(xmlPath)).FirstOrDefault(value => !Equals(value, default(T)));
        }

        private DorbeVex.Common.Xml.XmlFile GetRebrandingFile()
        {
            // The loader never returns null, so even an empty result gets stored here and is not
            // retried on later calls.
            return (this.rebrandingFile) ?? (this.rebrandingFile = this.LoadRebrandingFile(this.entityUrl, string.Format("{0}.xml", this.entityKey)));
        }

        private DorbeVex.Common.Xml.XmlFile LoadRebrandingFile(string url, string cacheFile)
        {
            // The remote document is always "Xml/Desktop_PC.xml" under the entity URL, but its
            // cache copy is named after the entity key, e.g. "North_Region.xml".
            string filePath = System.IO.Path.Combine(this.cacheDirectory, cacheFile);

            bool removeLocal;
            DorbeVex.Common.Xml.XmlFile file = this.DownloadRebrandingFile(
                    String.Format("{0}/{1}", url, "Xml/Desktop_PC.xml"),
                    out removeLocal);


            // The delete happens before the cache fallback, so after a 404 the fallback finds no
            // file and the result is empty rather than stale.
            if (removeLocal)
            {
                System.IO.File.Delete(filePath);
            }

            if (null == file)
            {
                file = this.ReadCachedRebrandingFile(filePath);
            }
            else
            {
                // Each successful download overwrites the cached copy, which then serves as the
                // fallback next time.
                file.Save(filePath);
            }

            // When both download and cache give nothing, an XmlFileNull is returned so that
            // callers always get an object.
            return file ?? new DorbeVex.Common.Xml.XmlFileNull();
        }

        private DorbeVex.Common.Xml.XmlFile DownloadRebrandingFile(string url, out bool removeLocal)
        {
            // The flag must be set on every path, and only a 404 turns it on.
            removeLocal = false;
            try
            {
                using (System.Net.WebClient c = new System.Net.WebClient())
                {
                    // Parsing happens inside the try, so content that fails to parse is caught
                    // below and treated like a failed download.
                    return new DorbeVex.Common.Xml.RebrandingFile(c.DownloadString(url), RebrandingProduct.PC, log);
                }
            }
            catch (System.Net.WebException ex)
            {
                log.Warn("Failed to access: {0} - {1} - {2}", url, ex.Status, ex.Message);
                // Only an HTTP 404 sets the flag. Other status codes, and errors that come with no
                // response, leave the cached copy in place.
                if (null != ex.Response)
                {
                    System.Net.HttpWebResponse hr = ex.Response as System.Net.HttpWebResponse;
                    if (null != hr)
                    {
                        log.Warn("HTTP status code: {0}", hr.StatusCode);
                        if (System.Net.HttpStatusCode.NotFound == hr.StatusCode)
                        {
                            removeLocal = true;
                        }
                    }
                }

                return null;
            }
            catch (System.Exception ex)
            {
                log.Warn("Failed to access rebranding file: {0} - {1}", url, ex.ToString());
                return null;
            }
        }

        private DorbeVex.Common.Xml.XmlFile ReadCachedRebrandingFile(string fileName)
        {
            try
            {
                // A missing cache file yields null without logging. Read or parse errors are
                // logged and also yield null.
                return System.IO.File.Exists(fileName)
                           ? new DorbeVex.Common.Xml.RebrandingFile(
                                 System.IO.File.ReadAllText(fileName),
                                 RebrandingProduct.PC,
                                 log)
                           : null;
            }
            catch (System.Exception ex)
            {
                log.Warn("Failed to access rebranding file: {0} - {1}", fileName, ex.Message);
                return null;
            }
        }

        public string LogoUrl()
        {
            // The image is loaded first, so the URL is returned only when the logo can actually be
            // obtained, and null otherwise.
            if (this.logo.Get() == null)
            {
                return null;
            }

            return this.logo.Url();
        }
    }
}
