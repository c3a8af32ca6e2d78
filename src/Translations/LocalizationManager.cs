using System.Globalization;
using System.Threading;
using DorbeVex.Common;

namespace DorbeVex.Translations
{
	public static class LocalizationManager
	{
		/// <summary>
		/// The culture of the shared config's CurrentLocale, or the current UI culture when none
		/// is set.
		/// </summary>
		public static CultureInfo GetApplicationCulture()
		{
			string locale = Config.Instance.CurrentLocale;
			return string.IsNullOrEmpty(locale) ? Thread.CurrentThread.CurrentUICulture : CultureInfo.GetCultureInfo(locale);
		}

		public static void SetCultureToCurrentThread(CultureInfo culture)
		{
			Thread.CurrentThread.CurrentCulture = culture;
			Thread.CurrentThread.CurrentUICulture = culture;
		}
	}
}
