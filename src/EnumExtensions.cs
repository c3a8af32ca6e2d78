using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DorbeVex.Translations;

namespace DorbeVex.Common
{
	/// <summary>
	/// Extension helpers that turn enum values into display text and split flag values into their
	/// parts.
	/// </summary>
	public static class EnumExtensions
	{
		// get description from [Description] attribute or
		//    if there is no description just get value from enum

		public static string GetEnumDescription(this Enum value)
		{
			// Get the Description attribute value for the enum value
			if (value.GetType().GetCustomAttributes(typeof(FlagsAttribute), true).Any())
			{
				// For a [Flags] type, each defined value fully contained in the value is described
				// separately and the descriptions are joined as a list.
				var descriptionList = value.GetContainedFlags().Select(GetDescription);
				return string.Join(", ", descriptionList.ToArray());
			}

			return GetDescription(value);
		}

		/// <summary>
		/// Returns every defined value, including combined ones, whose bits are all set in the
		/// value. Returns nothing if some bits match no defined value.
		/// </summary>
		public static IEnumerable<Enum> GetContainedFlags(this Enum value)
		{
			return GetFlags(value, Enum.GetValues(value.GetType()).Cast<Enum>().ToArray());
		}
		/// <summary>
		/// Like GetContainedFlags, but it only considers defined values that are a single power of
		/// two.
		/// </summary>
		public static IEnumerable<Enum> GetIndividualFlags(this Enum value)
		{
			return GetFlags(value, GetFlagValues(value.GetType()).ToArray());
		}

		// check for flag using variable.HasFlag(value)
		public static bool HasFlag(this Enum variable, Enum value)
		{
			// check if from the same type.
			if (variable == null)
				return false;

			if (value == null)
				throw new ArgumentNullException("value");

			if (!Enum.IsDefined(variable.GetType(), value))
				throw new ArgumentException(string.Format("Enumeration type mismatch.  The flag is of type '{0}', was expecting '{1}'.", value.GetType(), variable.GetType()));

			// Going through UInt64 lets one bit test serve enums of any underlying integer type.
			var num = Convert.ToUInt64(value);
			return ((Convert.ToUInt64(variable) & num) == num);
		}


		/// <summary>
		/// Falls back to the member name when the field has no [Description], and to the number
		/// for a value that is not a member.
		/// LocalizableDescriptionAttribute derives from DescriptionAttribute, so it is found here
		/// too.
		/// </summary>
		static string GetDescription(Enum e)
		{
			// Get the Description
			var fi = e.GetType().GetField(e.ToString());
			if (fi == null)
				return e.ToString();
			var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (attributes.Length == 0)
				return e.ToString();
			return attributes[0].Description;
		}

		/// <summary>
		/// Walks the candidates from the highest to the lowest and removes the bits of each match.
		/// For example, with values {0, 1, 2, 3}, the input 3 takes 3 first and leaves 0, so the
		/// result is [3], not [1, 2].
		/// </summary>
		static IEnumerable<Enum> GetFlags(Enum e, Enum[] values)
		{
			var bits = Convert.ToUInt64(e);
			var results = new List<Enum>();
			for (var i = values.Length - 1; i >= 0; i--)
			{
				var mask = Convert.ToUInt64(values[i]);
				// A zero mask would always match, so a zero value in the first position is never
				// counted while walking.
				if (i == 0 && mask == 0L)
					break;
				if ((bits & mask) == mask)
				{
					results.Add(values[i]);
					bits -= mask;
				}
			}

			// Leftover bits mean the value cannot be built from the candidates, so no partial
			// result is returned.
			if (bits != 0L)
				return Enumerable.Empty<Enum>();

			if (Convert.ToUInt64(e) != 0L)
				return results.Reverse<Enum>();

			// A zero input yields only the zero member, and only when one is defined first.
			if (bits == Convert.ToUInt64(e) && values.Length > 0 && Convert.ToUInt64(values[0]) == 0L)
				return values.Take(1);

			return Enumerable.Empty<Enum>();
		}

		/// <summary>
		/// Yields values in declaration order. It assumes they are sorted ascending, because flag
		/// only ever moves up.
		/// </summary>
		static IEnumerable<Enum> GetFlagValues(Type enumType)
		{
			ulong flag = 0x1;
			foreach (var value in Enum.GetValues(enumType).Cast<Enum>())
			{
				var bits = Convert.ToUInt64(value);
				if (bits == 0L)
					continue;

				while (flag < bits)
					flag <<= 1;

				if (flag == bits)
					yield return value;
			}
		}
	}
}
