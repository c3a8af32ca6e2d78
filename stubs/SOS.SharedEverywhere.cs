// Stand-in for the maker's SOS.SharedEverywhere library (size helpers and shared separators),
// which this commit lacks. Only the members this library calls are here.
using System;
using System.Text.RegularExpressions;

namespace SOS.SharedEverywhere
{
	/// <summary>
	/// Sizes in bytes.
	/// </summary>
	public static class IntExtensions
	{
		public static long KB(this long value)
		{
			return value * 1024;
		}

		public static long MB(this int value)
		{
			return value * 1024L * 1024;
		}

		public static long GB(this int value)
		{
			return value * 1024L * 1024 * 1024;
		}
	}

	/// <summary>
	/// A size in bytes; the default value is the empty size.
	/// </summary>
	public struct FileSize
	{
		public FileSize(long bytes)
		{
			this.Bytes = bytes;
		}

		public long Bytes { get; private set; }
	}

	public static class FileSizeExtensions
	{
		private static readonly string[] Units = { "B", "KB", "MB", "GB", "TB" };

		/// <summary>
		/// Reads sizes such as "10MB", "1 GB" or "512" (bytes).
		/// </summary>
		public static FileSize ToFileSize(this string value)
		{
			Match match = Regex.Match(value ?? string.Empty, @"^\s*(\d+)\s*([KMGT]?B)?\s*$", RegexOptions.IgnoreCase);
			if (!match.Success)
			{
				throw new FormatException(string.Format("[{0}] is not a file size", value));
			}

			int power = match.Groups[2].Success ? Array.IndexOf(Units, match.Groups[2].Value.ToUpperInvariant()) : 0;
			return new FileSize(long.Parse(match.Groups[1].Value) << (10 * power));
		}
	}

	public static class Regexes
	{
		/// <summary>
		/// The separators of a list of addresses or entries: "a;b, c".
		/// </summary>
		public static readonly char[] EmailSplitChars = { ';', ',', ' ' };
	}
}
