/*
 * Holds process-wide feature switches and appearance values that other code reads directly from
 * one static class. Members come in two kinds. The const values are copied by C# into each
 * assembly that reads them when that assembly is compiled. The public static fields can be
 * reassigned at run time by any code, and every reader then sees the new value. No member is
 * loaded from a file or guarded by a lock.
 */
namespace DorbeVex.Common
{
	public static class BuildSettings
	{
		#region Login/create account info

		/// <summary>
		/// Because this is a const, a new value only reaches assemblies that are rebuilt against
		/// this class.
		/// </summary>
		public const bool FirstRunSignUp = false;

		#endregion

		#region Power Backup Installer Settings

		public const string BackupReportHeaderColor = "#007DC3";
		public const string CompanyName = "";
		public const string ProductLandingPage = "";
		public const string CopyrightNotice = "All rights reserved.";
		public const string CustomVersion = "";
		public const bool ShowAvailableSpace = true;
		public const bool ShowGoToWebPortal = true;
		public const bool ShowLogout = true;
		public const bool IsTabLayout = true;
		public const bool ShowClassicView = true;
		public const bool ShowAbout = true;
		public const bool ShowSupportLink = true;
		public const bool ShowForgotPassword = true;
		public const bool ShowChangePassword = true;
		/// <summary>
		/// From here on the switches are mutable static fields rather than constants. They can be
		/// changed at run time, and nothing in this class synchronizes those writes.
		/// </summary>
		public static bool TrayUIEnabled = true;
		public static bool LocalBackupEnabled = true;

		public static bool ShowLogoInWizardHeader = true;

		public static bool ShowTextInWizardHeader = true;

		public static bool BackupReportsEnabled = true;

		public static bool ShowLogInAutomatically = true;

		public static bool PollRemotePolicy = false;

		// True - to enable the messages mechanism to notice user backup problems and automatically change policies.
		public static bool UseMessaging = true;

		public static bool IsRenvavex = false;
		public static bool SkipScannerStep = false;

		#endregion

		/// <summary>
		/// These colour values appear both as colour names and as hex strings, so code that reads
		/// them has to handle both forms.
		/// </summary>
		public static string HomePageTabHeaderTextColor = "Blue";
		public static float HomePageTabHeaderTextSize = 15;
		public static bool HomePageTabHeaderTextBold = true;
		public static string HomePageBackgroundColor = "White";
		public static string PromoTextCaptionColor = "#039";
		public static string PromoTextColor = "White";
		public static string HomePageHeaderTextColor = "#499DC6";
		public static string HomePageLabelTextColor = "#006699";
		public static string HomePageLinkColor = "#6699CC";

		public static bool LoginAsAdminAllowed = false;

		public static bool ReduceFlickering = true;

		// Name of the service that receives notifications.
		public static string WindowsServiceNameForMessages = "RPointServiceLauncher";

		public static bool HideChangeAccountType = false;

		public static bool ShowPhoneOnSignUp = true;

		public static bool HideUpdateNotifierPopup = false;

		public static bool PollAdvRemoteSettings = false;
		public static bool AllowIgnorePolicy = false;

		public static bool HideCreateUltrasafeAccont = false;

		public static bool SwitchOffRadialPointSdkAuthorization = false;

		public static bool HideAccountSize = false;

		public static string ProviderId = string.Empty;
	}
}
