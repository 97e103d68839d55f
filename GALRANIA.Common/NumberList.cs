using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace GALRANIA.Common {
	public class InvalidListException : Exception {
		public InvalidListException(string message) : base(message) { }
	}

	/// <summary>
	/// Image lists such as "1, 3, 5-12, -7, -4--1": numbers and ranges separated by commas, where a
	/// negative number counts from the end (-1 is the last image).
	/// </summary>
	public static class NumberList {
		private static readonly Regex s_Entry = new Regex(@"^\s*(-?[0-9]+)\s*(?:-\s*(-?[0-9]+)\s*)?$");

		/// <summary>Checks the syntax only; throws InvalidListException naming the first bad entry.</summary>
		public static void Validate(string list)
		{
			Parse(list);
		}

		/// <summary>The selected image numbers in 1..pageCount, ascending and without duplicates.</summary>
		public static List<int> Evaluate(string list, int pageCount)
		{
			var selected = new SortedSet<int>();
			foreach (var (first, last) in Parse(list)) {
				var start = Math.Max(1, Resolve(first, pageCount));
				var end = Math.Min(pageCount, Resolve(last, pageCount));
				for (var number = start; number <= end; number++) {
					selected.Add(number);
				}
			}
			return selected.ToList();
		}

		private static int Resolve(int number, int pageCount) => number < 0 ? pageCount + 1 + number : number;

		private static List<(int First, int Last)> Parse(string list)
		{
			var entries = new List<(int, int)>();
			if (string.IsNullOrWhiteSpace(list)) {
				return entries;
			}
			foreach (var entry in list.Split(',')) {
				var match = s_Entry.Match(entry);
				if (!match.Success || !TryParse(match.Groups[1].Value, out var first)) {
					throw Invalid(entry);
				}
				var last = first;
				if (match.Groups[2].Success && !TryParse(match.Groups[2].Value, out last)) {
					throw Invalid(entry);
				}
				entries.Add((first, last));
			}
			return entries;
		}

		private static bool TryParse(string text, out int number) => int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number);

		private static InvalidListException Invalid(string entry) => new InvalidListException($"Invalid image list entry: '{entry.Trim()}'.");
	}
}
