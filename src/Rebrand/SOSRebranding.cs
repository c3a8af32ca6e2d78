using System.Drawing;

namespace DorbeVex.Common.Rebrand
{
	/// <summary>
	/// The product's own brand: nothing is rebranded, so every item is null and callers fall back
	/// to app.config and the built-in images.
	/// </summary>
	public class SOSRebranding : IRebranding
	{
		public Image Logo()
		{
			return null;
		}

		public Image SuccessFooter()
		{
			return null;
		}

		public Image FailedFooter()
		{
			return null;
		}

		public Image HomePageBanner()
		{
			return null;
		}

		public string EmailReportsSender()
		{
			return null;
		}

		public string ProductName()
		{
			return null;
		}

		public string UpgradeUrl()
		{
			return null;
		}

		public string MyAccountUrl()
		{
			return null;
		}

		public string DesktopIconPath()
		{
			return null;
		}

		public string ContactUrl()
		{
			return null;
		}

		public string LogoUrl()
		{
			return null;
		}

		public string OnlineBackupManagerUrl()
		{
			return null;
		}
	}
}
