/*
 * String helpers that treat null, empty and whitespace-only strings alike as empty, used for
 * defaults and parsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVel.Core
{
	public static class StringExtension
	{
		public static string NullIfEmpty(this string str, bool trim = true)
		{
			// Whitespace-only input becomes null; otherwise the string is trimmed unless trim is
			// false.
			return !str.IsEmpty() ? trim ? str.Trim() : str : null;
		}
		public static bool IsEmpty(this string str)
		{
			return string.IsNullOrWhiteSpace(str);
		}
		public static bool IsNotEmpty(this string str)
		{
			return !string.IsNullOrWhiteSpace(str);
		}
		public static string SafeToUpper(this string str, string defaultValue = null)
		{
			str = str ?? defaultValue;
			return str?.ToUpper();
		}
		public static string SafeToLower(this string str, string defaultValue = null)
		{
			str = str ?? defaultValue;
			return str?.ToLower();
		}
		public static string SelfOrDefault(this string str, Func<string> defaultvalue)
		{
			return !str.IsEmpty() ? str : defaultvalue();
		}
		public static string SelfOrDefault(this string str, params string[] defaultvalue)
		{
			// Returns the first nonblank fallback, or null if every fallback is blank.
			return !str.IsEmpty() ? str : defaultvalue.FirstOrDefault(x => x.IsNotEmpty());
		}
		public static List<string> SplitToList(this string str, char delimiter = ',', bool returnNullIfEmptyString = false, bool excludeEmptyValues = false, bool lowerCaseAll = false)
		{
			if (returnNullIfEmptyString && str.IsEmpty()) return null;
			// Example: " a, ,b," gives ["a","","b"], or ["a","b"] with excludeEmptyValues. Null
			// input gives one empty entry unless returnNullIfEmptyString is set.
			var result = (str ?? string.Empty).Trim(' ', delimiter).Split(delimiter).Select(x => x.Trim()).Where(x => !excludeEmptyValues || x.IsNotEmpty());
			if (lowerCaseAll) result = result.Select(x => x.ToLower());
			return result.ToList();
		}
	}
}
