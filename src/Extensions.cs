/*
 * String helpers that write name and value lines with dot-padded names, either one value at a time
 * or as a dump of every public property of an object.
 */
using System;
using System.Linq;
using System.Text;

namespace DorbeVex.Common
{
	public static class Extensions
	{
		public static StringBuilder AppendValue(this StringBuilder builder, string valueName, string value, int padding = 20)
		{
			builder.AppendLine(string.Format("{0}= {1}", valueName.PadRight(padding, '.'), value));
			return builder;
		}

		public static string DumpProperties(this object target)
		{
			if (target == null)
				return string.Empty;

			var builder = new StringBuilder();
			var targetProps = target.GetType().GetProperties();
			// The padding is the longest property name plus 4, so values line up in one column,
			// and DefaultIfEmpty stops Max from throwing when the type has no properties.
			var defaultPadding = targetProps.Select(e => e.Name.Length).DefaultIfEmpty(0).Max() + 4;

			foreach (var prop in targetProps)
			{
				try
				{
					// A getter that throws, or an indexer (which needs arguments), is skipped
					// silently, so the dump holds only properties that could be read.
					builder.AppendFormat("{0} {1}{2}", prop.Name.PadRight(defaultPadding, '.'), prop.GetValue(target, null), Environment.NewLine);
				}
				catch { }
			}

			return builder.ToString();
		}
	}
}
