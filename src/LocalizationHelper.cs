/*
 * Translates strings and runs code under a chosen culture. GetLocalString works backward from
 * displayed text: it finds the resource key whose value in the current thread culture equals the
 * given string. It then returns that key's value in the application culture, and returns the input
 * unchanged when nothing matches. The ExecuteWithCulture overloads set the thread culture, run the
 * delegate, and then restore the previous culture even if the delegate throws.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using SOS.SharedContext.Logging;
using DorbeVex.Translations;

namespace DorbeVex.Common
{
	public static class LocalizationHelper
	{
		private static readonly ILog log = Context.I.LogManager.GetLog(MethodBase.GetCurrentMethod().DeclaringType);

		public static string GetLocalString(string resourceString, Type recourceType)
		{
			CultureInfo culture = LocalizationManager.GetApplicationCulture();
			// recourceType must have a public static ResourceManager property. Otherwise
			// GetProperty returns null and the next line throws.
			PropertyInfo resourceManagerProperty = recourceType.GetProperty("ResourceManager");
			var resourceManager = (ResourceManager)resourceManagerProperty.GetValue(null, null);
			if (resourceManager == null)
			{
				SysLog.Error("Localized resource is unavailable (ResourceManager == null)");
				return resourceString;
			}
			// The search runs in the thread's current culture, not the application culture.
			// Because tryParents is true, a culture without its own set falls back to a parent
			// culture's set.
			var resourceSet = resourceManager.GetResourceSet(Thread.CurrentThread.CurrentCulture, true, true);
			if (resourceSet == null)
			{
				SysLog.Error("Localized resource is unavailable (ResourceSet == null)");
				return resourceString;
			}
			// For example, if the current set holds Greeting = "Hello", the text "Hello" finds the
			// key Greeting and returns Greeting's value in the application culture. When several
			// keys share the same text, the first entry enumerated wins.
			var originalEntry = resourceSet.OfType<DictionaryEntry>().FirstOrDefault(x => x.Value.ToString() == resourceString);
			// DictionaryEntry is a struct, so no match gives a default entry with a null Key, and
			// the text is returned unchanged.
			if (originalEntry.Key == null)
				return resourceString;
			var originalKey = originalEntry.Key.ToString();
			return resourceManager.GetString(originalKey, culture);
		}

		public static void ExecuteWithCulture(Action action, CultureInfo culture)
		{
			log.Debug("Executing next action with culture {0}", culture.Name);
			// Only CurrentCulture is captured, and it is the value handed back to
			// SetCultureToCurrentThread in finally.
			var originalCulture = CultureInfo.CurrentCulture;
			try
			{
				LocalizationManager.SetCultureToCurrentThread(culture);
				action();
			}
			finally
			{
				LocalizationManager.SetCultureToCurrentThread(originalCulture);
			}
		}

		public static void ExecuteWithCulture<T>(Action<T> action, T parameter, CultureInfo culture)
		{
			log.Debug("Executing next action with culture {0}", culture.Name);
			var originalCulture = CultureInfo.CurrentCulture;
			try
			{
				LocalizationManager.SetCultureToCurrentThread(culture);
				action(parameter);
			}
			finally
			{
				LocalizationManager.SetCultureToCurrentThread(originalCulture);
			}
		}

		public static TResult ExecuteWithCulture<TResult>(Func<TResult> f, CultureInfo culture)
		{
			log.Debug("Executing next action with culture {0}", culture.Name);
			TResult result;
			var originalCulture = CultureInfo.CurrentCulture;
			try
			{
				LocalizationManager.SetCultureToCurrentThread(culture);
				result = f();
			}
			finally
			{
				LocalizationManager.SetCultureToCurrentThread(originalCulture);
			}
			// The result is returned only after the original culture has been restored.
			return result;
		}
	}
}
