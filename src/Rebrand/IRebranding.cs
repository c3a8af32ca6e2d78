/*
 * Contract for a source of brand-specific images, product name, report sender address, icon path
 * and URLs, each fetched through a method call.
 */
using System.Drawing;

namespace DorbeVex.Common.Rebrand
{
    /// <summary>
    /// Class representing rebranding.
    /// </summary>
    public interface IRebranding
    {
       Image Logo();

	   Image SuccessFooter();

	   Image FailedFooter();
	   
	   Image HomePageBanner();

       string EmailReportsSender();

	   string ProductName();

	   string UpgradeUrl();

	   string MyAccountUrl();

	   string DesktopIconPath();

	   string ContactUrl();

	   string LogoUrl();

	   string OnlineBackupManagerUrl();
	}
}
