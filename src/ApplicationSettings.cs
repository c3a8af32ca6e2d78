/*
 * Exposes the program's settings as static members of one class, most of them read on each access
 * from a shared ApplicationConfig that the static constructor fills by loading app.config from the
 * application folder. Reload loads that file again and pushes log levels into the log manager;
 * when loading fails the exception is swallowed and the earlier values stay. String values go
 * through readValueOrDefault and typed values through the config's GetInt, GetInt64, GetBool and
 * GetColor readers. Branding text, links and images come first from the current IRebranding and
 * fall back to config or built-in resources. A few values, such as the version strings,
 * environment name, log level, confirm batch size and the two extension sets, are computed once
 * and kept in static fields that Reload does not clear.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Reflection;
using SOS.SharedEverywhere;
using SOS.SharedContext.Logging;
using DorbeVex.Common;
using DorbeVex.Common.Settings;
using DorbeVex.Common.Rebrand;

namespace DorbeVex.Common
{
    public static class ApplicationSettings
    {
        /// <summary>
        /// Used by GetEndTimeFromString as a 24-hour pattern with seconds, so a value such as
        /// "07:05:00" matches it.
        /// </summary>
        public const string EndTimeFormat = "HH:mm:ss";
        /// <summary>
        /// Key name of the end-time argument that GetEndTimeFromString looks for among the
        /// command-line tokens.
        /// </summary>
        public const string EndTimeParameter = "endtime";

        /// <summary>
        /// Runs once, on first use of any member. Static field initializers, including appConfig
        /// and rebranding, have already run by then, so Reload has an instance to load into.
        /// </summary>
        static ApplicationSettings()
        {
            Reload();
        }

        /// <summary>
        /// Can be called again at runtime to re-read app.config into the same ApplicationConfig
        /// instance, so code holding AppConfig sees the new values. Values already cached in static
        /// fields, such as the log level, environment name and extension sets, are not reset here.
        /// </summary>
        public static void Reload()
        {
            try
            {
                // reload app config
                SetAppConfigFilename(Path.Combine(ApplicationFolder, "app.config"));
                // Load reports failure by returning false; turning that into an exception sends
                // control to the catch below.
                if (!AppConfig.Load(AppConfigFilename))
                {
                    throw new Exception("Cannot load app.config: " + AppConfigFilename);
                }
                // Reached only after a successful load, so the log flags are refreshed only from a
                // config that was actually read.
                ApplyLogSettings(AppConfig);
            }
            catch (Exception)
            {
                // "it's okay if we can't reload... results in already loaded version"
            }
        }

        /// <summary>
        /// Sets each bool property of LogSettings on the shared log manager by reflection. The
        /// config key is the property's own name, and its value is parsed as a LogLevel; adding a
        /// bool property to LogSettings therefore makes this method look up a key of that name.
        /// LogLevelE is read once and cached, so a later Reload recomputes the flags against the
        /// same overall level.
        /// </summary>
        private static void ApplyLogSettings(ApplicationConfig appConfig)
        {
            PropertyInfo[] levelProperties = typeof (LogSettings).GetProperties().Where(pi => pi.PropertyType == typeof (bool)).ToArray();
            foreach (PropertyInfo pi in levelProperties)
            {
                LogLevel logLevel = appConfig.GetEnumValue<LogLevel>(pi.Name);
                // The bitwise test treats LogLevel as flags: a property is enabled only when every
                // bit of its configured level is also set in LogLevelE, and Off disables it
                // whatever LogLevelE holds.
                pi.SetValue(Context.I.LogManager.LogSettings, logLevel != LogLevel.Off && (LogLevelE & logLevel) == logLevel);
            }
        }

        /// <summary>
        /// Base folder for app.config and for every resource path below that is combined with a
        /// Resources file name.
        /// </summary>
        public static string ApplicationFolder
        {
            get
            {
                return Context.I.ApplicationFolder;
            }
        }

        public static string EnvironmentName
        {
            get
            {
                // envName doubles as a cache; once it is set, later calls return it without
                // reading config, even after Reload.
                if (envName != null)
                {
                    return envName;
                }

                // A null config value becomes String.Empty so that the null check above also
                // caches the missing case and config is not read again.
                envName = readValueOrDefault("EnvironmentName", null) ?? String.Empty;
                return envName;
            }
        }

        /// <summary>
        /// Single config instance for the process; it is readonly, so Reload loads into it in place
        /// instead of replacing it.
        /// </summary>
        static private readonly ApplicationConfig appConfig = new ApplicationConfig();
        /// <summary>
        /// Source of branded names, links and images. It is replaced only through SetRebranding,
        /// which substitutes the default for null.
        /// </summary>
        static private IRebranding rebranding = new SOSRebranding();
        /// <summary>
        /// Fallback kept by LogLevelE when the configured level is missing or cannot be parsed.
        /// </summary>
        static private LogLevel logLevel = LogLevel.Info;
        /// <summary>
        /// Set after the first LogLevelE read, whether or not parsing succeeded, so parsing happens
        /// at most once.
        /// </summary>
        static private bool logLevelFetched;
        static private string versionString;
        static private string versionStringHttp;
        /// <summary>
        /// Built on the first CanCacheExtension call; null means the set has not been built yet.
        /// </summary>
        static private Dictionary<string, object> intelliCacheBlackListedExtensions;
        static private string envName;
        /// <summary>
        /// -1 marks "not read yet"; GetConfirmBatchSize replaces it with a positive value.
        /// </summary>
        static private int batchSize = -1;
        static private Version version;
        /// <summary>
        /// Built on the first CanStreamRecoverExtension call; null means the set has not been built
        /// yet.
        /// </summary>
        static private Dictionary<string, object> streamRecoverWhitelistedExtensions;
        static private string configFilename;
        /// <summary>
        /// Held only in memory through BackupTabDisabled; it is neither read from nor written to
        /// app.config.
        /// </summary>
        static private bool backupTabDisabled;

        public static ApplicationConfig AppConfig
        {
            get { return appConfig; }
        }

        public static string AppConfigFilename
        {
            get { return configFilename; }
        }

        static private void SetAppConfigFilename(string value)
        {
            configFilename = value;
        }

        /// <summary>
        /// Machine-wide data folder named after the embedded product name; the reports, error
        /// reports, logs and cache folders are built on it.
        /// </summary>
        public static string CommonApplicationDataFolder
        {
            get
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                return Path.Combine(folder, ApplicationCaptionEmbedded);
            }
        }

        /// <summary>
        /// Per-user counterpart of CommonApplicationDataFolder, used here for the temporary folder.
        /// </summary>
        public static string LocalApplicationDataFolder
        {
            get
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                return Path.Combine(folder, ApplicationCaptionEmbedded);
            }
        }

         /// <summary>
         /// Resolves the LocalSaveSetFolder setting under the user's Documents folder
         /// (SpecialFolder.Personal). A rooted value in config replaces the Documents part, as
         /// Path.Combine does with a rooted second argument.
         /// </summary>
         public static string LocalBackupFolderDefault
        {
            get 
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), readValueOrDefault("LocalSaveSetFolder", null));
            }
        }

        /// <summary>
        /// Same scheme as LocalBackupFolderDefault, with the folder name taken from
        /// LocalRestoreFolder.
        /// </summary>
        public static string RecoveryFolderDefault
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), readValueOrDefault("LocalRestoreFolder", null));
            }
        }

        /// <summary>
        /// The only string setting here with a non-null default: readValueOrDefault returns "local"
        /// when the key is absent from app.config.
        /// </summary>
        public static string BaremetalStorageType
        {
            get
            {
                return readValueOrDefault("BaremetalStorageType", "local");
            }
        }

        public static string TempFolderDefault
        {
            get
            {
                // For example, with ApplicationName "Backup" the result is the per-user folder
                // plus "Backup Temp".
                return Path.Combine(LocalApplicationDataFolder, ApplicationName + " Temp");
            }
        }

        public static string CacheFolderDefault
        {
            get
            {
                // The cache sits under the machine-wide folder, unlike the per-user temp folder,
                // and follows the same "<ApplicationName> Cache" naming.
                return Path.Combine(CommonApplicationDataFolder, ApplicationName + " Cache");
            }
        }

        public static string LogsFolder
        {
            get
            {
                return Path.Combine(CommonApplicationDataFolder, "Logs");
            }
        }

        public static string LogFilePath
        {
            get
            {
                return Path.Combine(LogsFolder, string.Format("log_{0}.log", VersionString));
            }
        }

        public static string BaremetalTraceFilePath
        {
            get
            {
                // Same naming as LogFilePath, with a trace_ prefix.
                return Path.Combine(LogsFolder, string.Format("trace_{0}.log", VersionString));
            }
        }

        public static int CsvReportsKeepLast
        {
            get
            {
                return readInt("ReportsKeepLast");
            }
        }
        
        public static string CsvReportsFolderFor(string username)
        {
            return CsvReportsOrErrorReportsFolder(username, "Reports");
        }

        public static string CsvErrorReportsFolderFor(string username)
        {
            return CsvReportsOrErrorReportsFolder(username, "ErrorReports");
        }

        private static string CsvReportsOrErrorReportsFolder(string username, string subfolderName)
        {
            // Both null and empty are rejected with ArgumentNullException, because an empty name
            // would make Path.Combine return the shared root folder itself.
            if (string.IsNullOrEmpty(username))
            {
                throw new ArgumentNullException("username");
            }
            
            // Make sure the user selected is valid for a windows path:
            string validUsername = username;
            // Each character listed by Path.GetInvalidPathChars is replaced with '-', so the user
            // name "a|b" becomes the folder "a-b"; all other characters pass through unchanged.
            foreach (var invalidChar in Path.GetInvalidPathChars())
            {
                if (validUsername.Contains(invalidChar))
                {
                    validUsername = validUsername.Replace(invalidChar, '-');
                }
            }

            // %ProgramData%/PRODUCT/Reports(/ErrorReports)/USERNAME/*.csv:
            var rootFolder = Path.Combine(CommonApplicationDataFolder, subfolderName);
            return Path.Combine(rootFolder, validUsername);
        }

        public static string WaitAjaxSmall
        {
            get
            {
                // Resource file names come from Resources, and this and the later image and icon
                // paths all point into the application folder.
                return Path.Combine(ApplicationFolder, Resources.WaitAjaxSmall);
            }
        }

        public static string LiveProtectIcon
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.LiveProtectIcon);
            }
        }

        public static string CtxMenuProtectMenuName
        {
            get
            {
                return readValueOrDefault("CtxMenuProtect", null);
            }
        }

        public static bool EnableLiveProtect
        {
            get
            {
                return readBool("EnableLiveProtect");
            }
        }

        public static string CustomerTypeCode
        {
            get
            {
                return readValueOrDefault("CustomerTypeCode", null);
            }
        }

        public static string ReferralCode
        {
            get
            {
                return readValueOrDefault("ReferralCode", null);
            }
        }

        public static string CustomerTypeCodeBusiness
        {
            get
            {
                return readValueOrDefault("CustomerTypeCodeBusiness", null);
            }
        }

        public static string ReferralCodeBusiness
        {
            get
            {
                return readValueOrDefault("ReferralCodeBusiness", null);
            }
        }

        public static bool ScanWithSDK
        {
            get { return readBool("ScanWithSDK"); }
        }

        public static bool ScheduleWithSDK
        {
            get { return readBool("ScheduleWithSDK"); }
        }

        /// <summary>
        /// Config value selects the mode: a negative value derives the limit from the CPU count,
        /// zero is raised to one, and a positive value is used as given.
        /// </summary>
        public static int HashesThreadLimit
        {
            get
            {
                int limit = readInt("HashesThreadLimit");
                if (limit < 0)
                {
                    // Takes half the logical processors with integer division: 8 gives 4, 3 gives
                    // 1, and a single-CPU machine gets 1 instead of 0.
                    limit = Environment.ProcessorCount == 1 ? 1 : Environment.ProcessorCount / 2;
                }
                else if (limit == 0)
                {
                    limit = 1;
                }
                return limit;
            }
        }

        public static bool IsNeedToCreateSDKChannel
        {
            // True when either SDK feature is on; both values are read from config on each access.
            get { return ScanWithSDK || ScheduleWithSDK; }
        }

        public static bool TrialAccountCreation
        {
            get
            {
                return readBool("TrialAccountCreation");
            }
        }

        public static bool IsGeneric
        {
            // The comparison ignores case, and a missing BuildType (null) yields false instead of
            // throwing, because Equals is called on the literal.
            get { return "generic".Equals(BuildTypeString, StringComparison.OrdinalIgnoreCase); }
        }

        public static bool IsHome
        {
            // Same comparison rules as IsGeneric, against "home".
            get { return "home".Equals(BuildTypeString, StringComparison.OrdinalIgnoreCase); }
        }

        public static string BuildTypeString
        {
            get
            {
                return readValueOrDefault("BuildType", null);
            }
        }

        public static void SetRebranding(IRebranding value)
        {
            // A null argument restores the default rebranding, so every branding member below can
            // call rebranding without a null check.
            rebranding = value ?? new SOSRebranding();
        }

        public static string ApplicationName
        {
            get
            {
                return readValueOrDefault("ApplicationName", null);
            }
        }

        public static string ApplicationCaptionEmbedded
        {
            get
            {
                return readValueOrDefault("EmbeddedProductName", null);
            }
        }

        // 6.10.0.66 is the first officially supported bemtal UI version
        public static Version CompatibleBaremetalVersion { get { return new Version("6.10.0.66"); } }

        public static string ApplicationCaptionBranded
        {
            get
            {
                // Display branded version only if product name was set
                string brandedProductName = rebranding.ProductName();
                if (!string.IsNullOrEmpty(brandedProductName))
                {
                    return brandedProductName;
                }
                // Otherwise display embedded product name, which may be overridden in app.config using EmbeddedProductName parameter
                return ApplicationCaptionEmbedded;
            }
        }

        public static string OnlineBackupManagerUrl
        {
            get
            {
                return rebranding.OnlineBackupManagerUrl();
            }
        }
        
        public static string ContactUrl
        {
            get
            {
                string url = rebranding.ContactUrl();
                // An empty branded contact link falls back to the Url.OnlineSupport setting.
                return string.IsNullOrEmpty(url) ? UrlOnlineSupport : url;
            }
        }
        
        public static string EmailReportsFromAddress
        {
            get
            {
                return rebranding.EmailReportsSender();
            }
        }

        public static Image Logo()
        {
            // A null branded logo falls back to the built-in wizard logo; SuccessImage and
            // FailImage below have no such fallback and return whatever the rebranding gives.
            return rebranding.Logo() ?? ImageResource.WizardLogo;
        }

        public static string LogoUrl()
        {
            return rebranding.LogoUrl();
        }

        public static Image SuccessImage()
        {
            return rebranding.SuccessFooter();
        }

        public static Image FailImage()
        {
            return rebranding.FailedFooter();
        }

        public static Image HomePageBannerImage()
        {
            // Same null fallback as Logo, here to the built-in home page banner.
            return rebranding.HomePageBanner() ?? ImageResource.HomePageBanner;
        }

        public static bool HasRebrandedUpgradeUrl()
        {
            // Tells callers whether UrlUpgrade will use the branded template or the
            // Url.Upgrade_Storage setting.
            return !string.IsNullOrEmpty(rebranding.UpgradeUrl());
        }

        /// <summary>
        /// Fills a URL template by plain text replacement rather than string.Format. The branded
        /// template wins when it is non-empty. The backup size is written with the invariant
        /// culture, so its digits do not depend on the user's locale; for example, 1048576 stays
        /// 1048576.
        /// </summary>
        public static string UrlUpgrade(string login, string encryptedPwd, long backupSetSize, string source)
        {
            string url = rebranding.UpgradeUrl();
            if (string.IsNullOrEmpty(url))
            {
                url = readValueOrDefault("Url.Upgrade_Storage", null);
            }

            return url.Replace("{0:}", login)
                .Replace("{1}", encryptedPwd)
                .Replace("{2}", backupSetSize.ToString(CultureInfo.InvariantCulture))
                .Replace("{4}", source);
        }

        public static string UrlMyAccountPage
        {
            get
            {
                string url = rebranding.MyAccountUrl();
                if (string.IsNullOrEmpty(url))
                {
                    url = readValueOrDefault("Url.MyAccountPage", null);
                }
                // Branded link first, else Url.MyAccountPage. The chosen value is then
                // percent-decoded, so a stored "%3D" becomes "=" and config may hold an escaped
                // address.
                return Uri.UnescapeDataString(url);
            }
        }

        public static int RecoveryBatchSize
        {
            get
            {
                return readInt("RecoveryBatchSize");
            }
        }

        public static int RecoveryProcessorBatchSize
        {
            get
            {
                return readInt("RecoveryProcessorBatchSize");
            }
        }

        public static int RemotePolicyPollInterval
        {
            get
            {
                int value = readInt("RemotePolicy.PollInterval");
                // A configured 0 maps to 30; any other value, negatives included, passes through
                // unchanged.
                return value == 0 ? 30 : value;
            }
        }

        public static bool IntegrateWinFormsToHomePage
        {
            get
            {
                // Master switch for the WinForms wizards; each Integrate...ToHomePage member below
                // needs both this switch and its own key.
                return readBool("WinFormsWizards.Enable");
            }
        }

        public static bool IntegrateFfWizardToHomePage
        {
            get
            {
                // && short-circuits, so the per-wizard key is not read at all when the master
                // switch is off.
                return IntegrateWinFormsToHomePage && readBool("WinFormsWizards.FileAndFolder");
            }
        }
        
        public static bool IntegrateAdvancedWizardToHomePage
        {
            get
            {
                return IntegrateWinFormsToHomePage && readBool("WinFormsWizards.AdvancedBackup");
            }
        }
        
        public static bool IntegrateExchangeWizardToHomePage
        {
            get
            {
                return IntegrateWinFormsToHomePage && readBool("WinFormsWizards.ExchangeDatabase");
            }
        }
        
        public static bool IntegrateMsSqlWizardToHomePage
        {
            get
            {
                return IntegrateWinFormsToHomePage && readBool("WinFormsWizards.MsSqlServer");
            }
        }
        
        public static bool IntegrateOptionsToHomePage
        {
            get
            {
                return IntegrateWinFormsToHomePage && readBool("WinFormsWizards.Options");
            }
        }

        static public LogLevel LogLevelE
        {
            get
            {
                // Parsed once from Logging.LogLevel, ignoring case. The flag set below stops any
                // retry, even after Reload, so a changed level needs a process restart to take
                // effect.
                if (!logLevelFetched)
                {
                    try
                    {
                        // Enum.Parse throws on a null or unknown name; the empty catch leaves the
                        // Info default in place.
                        logLevel = (LogLevel) Enum.Parse(typeof (LogLevel), readValueOrDefault("Logging.LogLevel", null), true);
                    }
                    catch {}
                    logLevelFetched = true;
                }
                return logLevel;
            }
        }

        public static int MaxLogSizeInBytes
        {
            get { return readInt("Logging.LogFileMaxSizeInBytes"); }
        }

        public static int LogFilesCount
        {
            get { return readInt("Logging.LogFilesCount"); }
        }

        public static string UrlSupportChatLink
        {
            get
            {
                return readValueOrDefault("Support.ChatLink", null);
            }
        }

        public static string UrlSupportFaqLink
        {
            get
            {
                return readValueOrDefault("Support.FAQLink", null);
            }
        }

        public static string UrlSupportKnowledgebaseLink
        {
            get
            {
                return readValueOrDefault("Support.KnowledgebaseLink", null);
            }
        }

        public static string UrlSupportSubmitTicketLink
        {
            get
            {
                return readValueOrDefault("Support.SubmitTicketLink", null);
            }
        }

        public static string UrlSupportHelpVideosLink
        {
            get
            {
                return readValueOrDefault("Support.HelpVideosLink", null);
            }
        }

        public static string UrlForgetPasswordPage
        {
            get
            {
                return readValueOrDefault("Url.ForgetPasswordPage", null);
            }
        }

        public static string UrlOnlineSupport
        {
            get
            {
                return readValueOrDefault("Url.OnlineSupport", null);
            }
        }

        public static string UrlHelpfulResources
        {
            get
            {
                return readValueOrDefault("Url.HelpfulResources", null);
            }
        }

        public static string UrlHelpfulResourcesBusiness
        {
            get
            {
                return readValueOrDefault("Url.HelpfulResourcesBusiness", null);
            }
        }

        public static string UrlRebranding
        {
            get
            {
                string urlRebranding = readValueOrDefault("Url.Rebranding", null);
                return string.IsNullOrEmpty(urlRebranding)
                    ? "http://www.vendor.example/"
                    : urlRebranding.Trim().TrimEnd('/');
            }
        }

        public static string UrlSignUp
        {
            get
            {
                return readValueOrDefault("Url.SignUp", null);
            }
        }

        public static string UrlTermsOfUse
        {
            get
            {
                return readValueOrDefault("Url.TermsOfUse", null);
            }
        }

        public static string UrlBaremetalRecoveryManual
        {
            get
            {
                return readValueOrDefault("Url.BaremetalRecoveryManual", null);
            }
        }

        public static string UrlDownloadWindowsADK
        {
            get
            {
                return readValueOrDefault("Bare.DownloadADK", null);
            }
        }

        public static string BaremetalWindowsServiceName
        {
            get
            {
                return readValueOrDefault("Bare.WindowsServiceName", null);
            }
        }

        public static bool BaremetalUseSmartIncremental
        {
            get
            {
                return readBool("Bare.UseSmartIncremental");
            }
        }

        /// <summary>
        /// The setter rejects null or empty values through updateValue. The getter falls back to
        /// a built-in address when the setting is empty or missing.
        /// </summary>
        public static string UrlInfiniscale
        {
            get
            {
                // Same trimming and fallback rule as UrlRebranding.
                string url = readValueOrDefault("Url.Infiniscale", null);
                return string.IsNullOrEmpty(url) ? "https://bms.vendor.example/" : url.Trim().TrimEnd('/');
            }
            set
            {
                updateValue("Url.Infiniscale", value);
            }
        }
        
        public static string UrlCentralManagement
        {
            get
            {
                // Same trimming rule as the other URL settings.
                string url = readValueOrDefault("Url.CentralManagement", null);
                return string.IsNullOrEmpty(url) ? "https://rc.vendor.example/" : url.Trim().TrimEnd('/');
            }
            set
            {
                // The setter goes through updateValue, so a null or empty value throws
                // ArgumentNullException naming the key.
                updateValue("Url.CentralManagement", value);
            }
        }
        
        public static string UrlRCHost
        {
            get
            {
                string url = readValueOrDefault("Url.RCHost", null);
                // Same trimming as the other URL settings, with its own built-in fallback.
                return string.IsNullOrEmpty(url) ? "rc.vendor.example:1500" : url.Trim().TrimEnd('/');
            }
            set
            {
                updateValue("Url.RCHost", value);
            }
        }

        public static bool EnableRC
        {
            get
            {
                return readBool("Rc.Enable");
            }
        }

        public static bool EnableManageDevice
        {
            get
            {
                // A missing key counts as enabled; only when the key is present does its boolean
                // value decide.
                return !AppConfig.ContainsKey("EnableManageDevice") || readBool("EnableManageDevice");
            }
        }

        public static string UrlEmailRelay
        {
            get
            {
                string url = readValueOrDefault("Url.EmailRelay", null);
                // Same trimming rule, with its own built-in fallback when the setting is empty.
                return string.IsNullOrEmpty(url) ? "https://email-relay.vendor.example":url.Trim().TrimEnd('/');
            }
            set
            {
                updateValue("Url.EmailRelay", value);
            }
        }

        public static string UrlUpdateChannel
        {
            get
            {
                string url = readValueOrDefault("Url.UpdateChannel", null);
                // Unlike the URLs above, there is no built-in fallback. A missing or empty value
                // throws ConfigurationErrorsException naming the key, and a present value is
                // trimmed the same way.
                if (string.IsNullOrEmpty(url))
                {
                    throw new ConfigurationErrorsException(
                        string.Format("Missing configuration parameter: {0}", "Url.UpdateChannel"));
                }
                return url.Trim().TrimEnd('/');
            }
        }

        public static string UrlDownloadSqlClrTypesX86
        {
            get
            {
                string url = readValueOrDefault("Url.DownloadSqlClrTypesX86", null);
                // A required setting: an empty or missing value throws
                // ConfigurationErrorsException. The value is returned untrimmed, as are the three
                // download URLs below.
                if (string.IsNullOrEmpty(url))
                {
                    throw new ConfigurationErrorsException(
                        string.Format("Missing configuration parameter: {0}", "Url.DownloadSqlClrTypesX86"));
                }
                return url;
            }
        }

        public static string UrlDownloadSqlClrTypesX64
        {
            get
            {
                string url = readValueOrDefault("Url.DownloadSqlClrTypesX64", null);
                if (string.IsNullOrEmpty(url))
                {
                    throw new ConfigurationErrorsException(
                        string.Format("Missing configuration parameter: {0}", "Url.DownloadSqlClrTypesX64"));
                }
                return url;
            }
        }

        public static string UrlDownloadSqlSmoX86
        {
            get
            {
                string url = readValueOrDefault("Url.DownloadSqlSmoX86", null);
                if (string.IsNullOrEmpty(url))
                {
                    throw new ConfigurationErrorsException(
                        string.Format("Missing configuration parameter: {0}", "Url.DownloadSqlSmoX86"));
                }
                return url;
            }
        }

        public static string UrlDownloadSqlSmoX64
        {
            get
            {
                string url = readValueOrDefault("Url.DownloadSqlSmoX64", null);
                if (string.IsNullOrEmpty(url))
                {
                    throw new ConfigurationErrorsException(
                        string.Format("Missing configuration parameter: {0}", "Url.DownloadSqlSmoX64"));
                }
                return url;
            }
        }

        public static string TimeFormat
        {
            // Fixed 12-hour pattern with an AM/PM designator, not read from config.
            get { return "hh:mm tt"; }
        }

        public static string ShortDateFormat
        {
            get { return "M/d/yyy"; }
        }

        public static FileSize[] DocumentsSizeLimits
        {
            // Each size-limit setting holds two comma-separated sizes, which GetFileSizeDataLimit
            // splits and parses.
            get { return GetFileSizeDataLimit("Sizelimits.Convert.Value_DOCUMENT"); }
        }

        public static FileSize[] ImagesSizeLimits
        {
            get { return GetFileSizeDataLimit("Sizelimits.Convert.Value_IMAGES"); }
        }

        public static FileSize[] MusicSizeLimits
        {
            get { return GetFileSizeDataLimit("Sizelimits.Convert.Value_MUSIC"); }
        }

        public static FileSize[] VideoSizeLimits
        {
            get { return GetFileSizeDataLimit("Sizelimits.Convert.Value_VIDEO"); }
        }

        public static FileSize[] CustomSizeLimits
        {
            get { return GetFileSizeDataLimit("Sizelimits.Convert.Value_OTHERS"); }
        }

        public static string MaxSizeRecommendationLabel
        {
            get
            {
                return readValueOrDefault("Sizelimits.Convert.MaxSize_ConvertLabel", null);
            }
        }

        public static string[] DocumentExtensions
        {
            get
            {
                // The extension list is split on commas and spaces; an empty setting gives an
                // empty array.
                return
                    stringToStringArray(readValueOrDefault("SmartScanLocation.Extensions.Value_DOCUMENT", null));
            }
        }

        public static string WaitBoxBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.WaitBox_Background);
            }
        }

        public static string WizardLogo
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.Wizards_Logo);
            }
        }

        public static string HomePageBanner
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.HomePageBanner);
            }
        }

        public static string WizardBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.Wizards_Background);
            }
        }

        public static string WaitAjaxBig
        {
            get { return Path.Combine(ApplicationFolder, Resources.WaitAjaxBig); }
        }

        public static string AjaxLoader
        {
            get { return Path.Combine(ApplicationFolder, Resources.AjaxLoader); }
        }

        public static string Refresh
        {
            get { return Path.Combine(ApplicationFolder, Resources.Refresh); }
        }

        public static string ApplicationIconPath
        {
            get
            {
                // If we failed to extract rebranded icon due to lack of permission, then return default icon
                string rebrandedIconPath = ApplicationRebrandedIconPath;
                // The rebranded icon is used only when its file exists. Otherwise, or when the
                // check throws, the default icon from Resources is returned.
                try
                {
                    if (File.Exists(rebrandedIconPath))
                    {
                        return rebrandedIconPath;
                    }
                }
                catch
                {
                    // ignore
                }

                return Path.Combine(ApplicationFolder, Resources.ApplicationIcon);
            }
        }

        public static string ApplicationRebrandedIconPath
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.ApplicationRebrandedIcon);
            }
        }

        public static string DesktopIconPathEmbeded
        {
            get
            {
                // Fixed file name, not taken from Resources like the other icons.
                return Path.Combine(ApplicationFolder, "DesktopIconEmbeded.ico");
            }
        }

        public static string SmartScannerDocumentsIcon
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_IconDocuments); }

        }

        public static string SmartScannerImagesIcon
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_IconImages); }

        }

        public static string SmartScannerMusicIcon
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_IconMusic); }

        }

        public static string SmartScannerVideoIcon
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_IconVideo); }

        }

        public static string SmartScannerCustomIcon
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_IconCustom); }

        }

        public static string SmartScannerCustomIcon2
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_IconCustom2); }

        }

        public static string SmartScannerInfoIcon
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_IconInfo); }

        }

        public static string SmartScannerPreviewIcon
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_PreviewIcon); }
        }

        public static string SmartScannerTotalBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.SmartScanner_TotalBackground);
            }
        }

        public static string SmartScannerBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.SmartScanner_Background);
            }
        }

        public static string ButtonsPanelBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.ButtonsPanelBackground);
            }
        }

        public static string SignInBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.SignInBackground);
            }
        }

        public static string SignUpBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.SignUpBackground);
            }
        }

        public static string ServerBackupBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.ServerBackupBackground);
            }
        }

        public static string ServerSchedulerBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.ServerSchedulerBackground);
            }
        }

        public static string SplashBackground
        {
            get
            {
                return Path.Combine(ApplicationFolder, Resources.SplashBackground);
            }
        }

        public static string SmartScanner_Cloud
        {
            get { return Path.Combine(ApplicationFolder, Resources.SmartScanner_Cloud); }
        }
        
        public static string[] ImageExtensions
        {
            get
            {
                return
                    stringToStringArray(readValueOrDefault("SmartScanLocation.Extensions.Value_IMAGES", null));
            }
        }

        public static string[] MusicExtensions
        {
            get
            {
                return
                    stringToStringArray(readValueOrDefault("SmartScanLocation.Extensions.Value_MUSIC", null));
            }
        }

        public static string[] VideoExtensions
        {
            get
            {
                return
                    stringToStringArray(readValueOrDefault("SmartScanLocation.Extensions.Value_VIDEO", null));
            }
        }

        public static Color TextColor_OnlineBackupWizard_LeftPanel
        {
            get
            {
                // Colors are parsed by the config's GetColor on every access; nothing is cached.
                return readColor("TextColor.OnlineBackupWizard_LeftPanel");
            }
        }

        public static Color TextColor_OnlineBackupWizard_Header
        {
            get
            {
                return readColor("TextColor.OnlineBackupWizard_Header");
            }
        }

        public static Color TextColor_OnlineBackupWizard_Container
        {
            get
            {
                return readColor("TextColor.OnlineBackupWizard_Container");
            }
        }

        public static Color TextColor_OnlineRestoreWizard_LeftPanel
        {
            get
            {
                return readColor("TextColor.OnlineRestoreWizard_LeftPanel");
            }
        }

        public static Color TextColor_OnlineRestoreWizard_Header
        {
            get
            {
                return readColor("TextColor.OnlineRestoreWizard_Header");
            }
        }

        public static Color TextColor_OnlineRestoreWizard_Container
        {
            get
            {
                return readColor("TextColor.OnlineRestoreWizard_Container");
            }
        }

        public static Color TextColor_AccountExpired_Title
        {
            get
            {
                return readColor("TextColor.AccountExpired_Title");
            }
        }

        public static Color TextColor_AccountExpired_Text
        {
            get
            {
                return readColor("TextColor.AccountExpired_Text");
            }
        }

        public static Color TextColor_AboutScreen_Text
        {
            get
            {
                return readColor("TextColor.AboutScreen_Text");
            }
        }

        public static string UA_CacheSkipExtensions
        {
            get
            {
                // Raw list used by CanCacheExtension; entries may be written with or without a
                // leading dot.
                return readValueOrDefault("UA.IntelliCache.SkipExtensions", null);
            }
        }

        public static long StreamRecoverThreshold
        {
            get
            {
                return readInt("UA.StreamRestore.ThresholdInGB").GB();
            }
        }

        public static bool IgnoreOverflowForStreamUnzip
        {
            // We added this parameter because we were faced to avoid overflow errors while stream unzip for user [PAT-1131]
            get
            {
                // Defaults to true when the key is absent; when the key is present, its boolean
                // value decides.
                if (!AppConfig.ContainsKey("UA.StreamRestore.SkipOverflow"))
                {
                    return true;
                }
                return readBool("UA.StreamRestore.SkipOverflow");
            }
        }

        /// <summary>
        /// Both IntelliCache thresholds use readInt64 rather than readInt, so the configured value
        /// may exceed the int range before KB() is applied.
        /// </summary>
        public static long IntelliCacheFloorThreshold
        {
            get
            {
                return readInt64("UA.IntelliCache.FloorThreshold").KB();
            }
        }

        public static long IntelliCacheCeilingThreshold
        {
            get
            {
                return readInt64("UA.IntelliCache.Threshold").KB();
            }
        }

        static private string streamRecoverWhitelistExtensions()
        {
            return readValueOrDefault("UA.StreamRestore.ExtensionsWhitelist", null);
        }

        /// <summary>
        /// Whitelist lookup. The set is built once from UA.StreamRestore.ExtensionsWhitelist, with
        /// a leading dot added where missing and case ignored, so "mp4, .MKV" yields ".mp4" and
        /// ".MKV". The argument is matched as given, so ".mkv" passes while "mkv" does not. Config
        /// changes made after the first call are not seen.
        /// </summary>
        public static bool CanStreamRecoverExtension(string extension)
        {
            if (streamRecoverWhitelistedExtensions == null)
            {
                streamRecoverWhitelistedExtensions = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string str in stringToStringArray(streamRecoverWhitelistExtensions()))
                {
                    string key = str.StartsWith(".") ? str : "." + str;
                    // Duplicates such as "mp4" and ".mp4" collapse to one key; without this check,
                    // Add would throw on the second.
                    if (!streamRecoverWhitelistedExtensions.ContainsKey(key))
                    {
                        streamRecoverWhitelistedExtensions.Add(key, null);
                    }
                }
            }
            return streamRecoverWhitelistedExtensions.ContainsKey(extension);
        }

        public static string VersionString
        {
            get
            {
                // Computed once from Version and cached; later calls return the same string.
                return versionString ?? (versionString = Version.ToString());
            }
        }

        public static string VersionStringForHttp
        {
            get
            {
                // Prefixes the version with "WEB.", for example WEB.1.2.3.4, and caches the
                // result.
                return versionStringHttp ?? (versionStringHttp = String.Format("WEB.{0}", Version));
            }
        }

        public static Version Version
        {
            // Version of the assembly that contains this class, read through reflection on first
            // use and cached.
            get { return version ?? (version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version); }
        }

        static public bool BackupTabDisabled
        {
            get { return backupTabDisabled; }
            set { backupTabDisabled = value; }
        }

        /// <summary>
        /// The default is returned only when it is non-null and the key is absent. With a null
        /// default, which most getters pass, the indexer is always used, so a missing key gets
        /// whatever AppConfig[key] yields for it.
        /// </summary>
        static private string readValueOrDefault(string key, string defaultValue)
        {
            if (defaultValue != null && !AppConfig.ContainsKey(key))
            {
                return defaultValue;
            }
            return AppConfig[key];
        }

        /// <summary>
        /// Stores the value in the in-memory AppConfig. A null or empty value throws
        /// ArgumentNullException with the key as the parameter name.
        /// </summary>
        private static void updateValue(string key, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException(key);
            }
            AppConfig[key] = value;
        }

        /// <summary>
        /// The typed readers use the field directly; it is the same instance that AppConfig
        /// returns.
        /// </summary>
        static private int readInt(string key)
        {
            return appConfig.GetInt(key);
        }

        static private long readInt64(string key)
        {
            return appConfig.GetInt64(key);
        }

        static private Color readColor(string key)
        {
            return appConfig.GetColor(key);
        }

        static private bool readBool(string key)
        {
            return appConfig.GetBool(key);
        }

        /// <summary>
        /// Expects exactly two comma-separated parts, each converted with ToFileSize into the
        /// two-element result. Any other count of parts, such as three, leaves both entries at
        /// their default.
        /// </summary>
        static private FileSize[] GetFileSizeDataLimit(string key)
        {
            string dataLimit = readValueOrDefault(key, null);
            string[] splitted = dataLimit.Split(',');
            FileSize[] limits = new FileSize[2];
            if (splitted.Length == 2)
            {
                limits[0] = splitted[0].ToFileSize();
                limits[1] = splitted[1].ToFileSize();
            }
            return limits;
        }

        /// <summary>
        /// Blacklist counterpart of CanStreamRecoverExtension: the set from
        /// UA.IntelliCache.SkipExtensions is built once with the same dot and case rules, and the
        /// result is true when the extension is not listed. An empty setting gives an empty set, so
        /// every extension can then be cached.
        /// </summary>
        public static bool CanCacheExtension(string extension)
        {
            if (intelliCacheBlackListedExtensions == null)
            {
                intelliCacheBlackListedExtensions = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string str in stringToStringArray(UA_CacheSkipExtensions))
                {
                    string key = str.StartsWith(".") ? str : "." + str;
                    if (!intelliCacheBlackListedExtensions.ContainsKey(key))
                    {
                        intelliCacheBlackListedExtensions.Add(key, null);
                    }
                }
            }
            return !intelliCacheBlackListedExtensions.ContainsKey(extension);
        }

        /// <summary>
        /// Splits on commas and spaces and drops empty pieces, so "doc, docx,,pdf" gives doc, docx
        /// and pdf. Null or empty input gives an empty array instead of throwing.
        /// </summary>
        static private string[] stringToStringArray(string str)
        {
            return
                string.IsNullOrEmpty(str)
                    ? new string[0]
                    : str.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Looks through space-separated arguments for an end-time token. Any failure returns
        /// default(DateTime), that is DateTime.MinValue, so callers should test for that value. For
        /// "/run endtime=23:30:00" the token splits on '=' into two parts, and the second is
        /// parsed.
        /// </summary>
        public static DateTime GetEndTimeFromString(string args)
        {
            if (String.IsNullOrEmpty(args))
            {
                return new DateTime();
            }
            var splitedArray = args.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            // The match is a case-insensitive prefix test, so "EndTime=..." is accepted too; only
            // the first matching token is used.
            var endTimeString = splitedArray.FirstOrDefault(l => l.StartsWith(EndTimeParameter, StringComparison.OrdinalIgnoreCase));

            if (!string.IsNullOrEmpty(endTimeString))
            {
                string[] splitted = endTimeString.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);

                // Exactly two parts are required, so "endtime" alone or "endtime=1=2" fall through
                // to the default value. Empty pieces are dropped first, so "endtime==23:30:00"
                // still counts as two.
                if (splitted.Length == 2)
                {
                    DateTime endTime;
                    // EndTimeFormat is a 24-hour pattern. For example, "23:30:00"
                    // parses to today's date at 23:30, because no date part is given.
                    if (!DateTime.TryParseExact(splitted[1], EndTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out endTime))
                    {
                        return new DateTime();
                    }
                    return endTime;
                }
            }
            return new DateTime();
        }

        public static int GetConfirmBatchSize()
        {
            // Read once; a zero or negative configured value becomes 10, and the result is cached
            // so config is not read again.
            if (batchSize == -1)
            {
                int confirmBatchSize = readInt("ConfirmBatchSize");
                batchSize = confirmBatchSize > 0 ? confirmBatchSize : 10;
            }
            return batchSize;
        }

        public static string ExchangeAuthMethod
        {
            get
            {
                return readValueOrDefault("ExchangeAuthMethod", null);
            }
        }

        public static bool RunUploadAgentWithHighestPrivileges
        {
            get
            {
                return readBool("RunUploadAgentWithHighestPrivileges");
            }
        }

        public static bool ExcludeDfsPrivate
        {
            get
            {
                return readBool("ExcludeDfsPrivate");
            }
        }

        public static bool EnableVssForImageStream
        {
            get
            {
                return readBool("EnableVssForImageStream");
            }
        }

        public static bool UseCacheOnCloudExclude
        {
            get
            {
                return readBool("UseCacheOnCloudExclude");
            }
        }

        /// <summary>
        /// The three LiveProtect intervals are raw integers from config, with no default or range
        /// check applied here.
        /// </summary>
        public static int LiveProtectWaitAfterFirstDeferredChangeInterval
        {
            get
            {
                return readInt("LiveProtectWaitAfterFirstDeferredChangeInterval");
            }
        }

        public static int LiveProtectMinBackupInterval
        {
            get
            {
                return readInt("LiveProtectMinBackupInterval");
            }
        }

        public static int LiveProtectReloadBackupsetInterval
        {
            get
            {
                return readInt("LiveProtectReloadBackupsetInterval");
            }
        }
    }
}
