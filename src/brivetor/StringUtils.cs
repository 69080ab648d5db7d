using System;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

namespace brivetor
{
	/// <summary>
	/// Helpers for measuring, truncating and filtering display text, where a CJK character counts
	/// as one unit and any other character as half.
	/// </summary>
	public static class StringUtils {

		/// <summary>
		/// Returns the text between the first s1 and the next s2. An empty s1 starts at 0, and an
		/// empty s2 or one not found runs to the end. If s1 is not found, IndexOf gives -1, so the
		/// search starts at s1.Length - 1.
		/// </summary>
		public static string SearchMidString(string s, string s1, string s2)
		{
			// Begin text to look for
			int begin = s.IndexOf(s1, 0, StringComparison.Ordinal) + s1.Length;
			// This runs before the empty-s2 check, so IndexOf is still called with an empty s2. It
			// then returns begin, and the check below replaces that with s.Length.
			int end = s.IndexOf(s2, begin, StringComparison.Ordinal);

			// If we don't give s1, assume we want from start
			if (s1 == string.Empty)
			{
				begin = 0;
			}

			// If we don't give s2, or it is not found, assume we want to end
			if (s2 == string.Empty || end < 0)
			{
				end = s.Length;
			}

			return 	s.Substring(begin, (end-begin));
		}

		/// <summary>
		/// Counts overlapping matches. For example, "aa" occurs 3 times in "aaaa".
		/// </summary>
		public static int GetSubStrCount(string str, string substr)
		{
			int count = 0;
			for (int i = 0; i < str.Length; i++)
			{
				// This guard stops Substring from reading past the end of str near its tail.
				if (i + substr.Length <= str.Length)
				{
					string temp_str = str.Substring(i, substr.Length);
					if (temp_str == substr)
					{
						count++;
					}
				}
			}

			return count;
		}

		/// <summary>
		/// True only for text that Convert.ToInt32 accepts under the current culture. That allows a
		/// leading sign and spaces, and rejects values outside the int range.
		/// </summary>
		public static bool IsNumberic(string oText)
		{
			if (oText==null || oText == string.Empty)
			{
				return false;
			}

			try
			{
				int parsedValue = Convert.ToInt32(oText);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Only one character of the basic CJK block needs to match. The placeholder character also
		/// counts as CJK, so it takes full width.
		/// </summary>
		public static bool HasChinese(string content)
		{
			string check_pattern = @"[\u4e00-\u9fa5]";
			if (Regex.IsMatch(content, check_pattern) || content == CHINESE_DEFAULT_CHAR)
			{
				return true;
			}
			return false;
		}

		public static bool IsValidUnicode(string content)
		{
			// Any character from U+0001 to U+D790 passes. NUL and the code units above that point,
			// including surrogates, fail.
			string check_pattern = @"[\u0001-\ud790]";
			if (Regex.IsMatch(content, check_pattern))
			{
				return true;
			}
			return false;
		}

		public static bool IsLetter(string content)
		{
			string check_pattern = "^[a-zA-Z]+$";
			if (Regex.IsMatch(content, check_pattern))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Width in full-width units. For example, "ab中" gives 0.5 + 0.5 + 1 = 2.
		/// </summary>
		public static float GetStringLengthConsiderChinese (string original_str)
		{
			// Consider Chinese or other character
			// 1.The half-angle character counts2.The full-angle character counts
			int s_length = original_str.Length;
			float rebuild_string_length = 0;

			for (int i = 0; i < s_length; i++)
			{
				string str = original_str.Substring(i, 1);
				rebuild_string_length += 0.5f;

				if (HasChinese(str))
				{
					rebuild_string_length += 0.5f;
				}
			}

			return rebuild_string_length;
		}

		/// <summary>
		/// Keeps characters while the running width is still below length. If the whole string fits
		/// (width &lt;= length), it is returned unchanged; otherwise following_str is appended. For
		/// example, "abcde" with length 2 gives "abc..." (width 1.5 before 'c' is added).
		/// </summary>
		public static string GetTruncatedString (string original_str, int length, string following_str = "...")
		{
			// Change invalid character
			original_str = GetValidUnicodeString(original_str);

			string truncated_str = string.Empty;
			// Consider Chinese or other character
			// 1.The half-angle character counts;2.The full-angle character counts
			int s_length = original_str.Length;
			float rebuild_string_length = 0;

			for (int i = 0; i < s_length; i++)
			{
				string str = original_str.Substring(i, 1);
				rebuild_string_length += 0.5f;

				if (HasChinese(str))
				{
					rebuild_string_length += 0.5f;
				}

				// The loop keeps running after the limit, because the full width is still needed
				// for the fits-or-not decision below.
				if (rebuild_string_length < length)
				{
					truncated_str += str;
				}
			}

			if (rebuild_string_length <= length)
			{
				// If the string fits, the original replaces the partial copy, so no suffix is
				// added.
				truncated_str = original_str;
			}
			else
			{
				truncated_str += following_str;
			}

			return truncated_str;
		}

		/// <summary>
		/// Gets the scheme parameters.
		/// </summary>
		/// <returns>The scheme parameters.</returns>
		/// <param name="scheme_str">Scheme_str.</param>
		public static Hashtable GetSchemeParameters(string scheme_str)
		{
			Hashtable scheme_hashtable = new Hashtable();

			// Repalce '?' with '&'
			scheme_str  = scheme_str.Replace('?', '&');
			// Split scheme string
			string[] scheme_para_list = scheme_str.Split('&');
			int para_count = scheme_para_list.Length;

			// Walks from the last pair to the first, so for a duplicate key the earliest
			// occurrence wins.
			while (para_count-- > 0)
			{
				string kyeValuePair = scheme_para_list[para_count];

				if (kyeValuePair.Contains("="))
				{
					// Only the text up to the second '=' is kept. For example, "a=b=c" maps a to
					// "b".
					string[] value_list = kyeValuePair.Split('=');
					string para_key = value_list[0];
					string para_value = value_list[1];
					scheme_hashtable[para_key] = para_value;
				}
			}

			return scheme_hashtable;
		}

		/// <summary>
		/// Gets the Command log string.
		/// </summary>
		/// <returns>The command log string.</returns>
		/// <param name="msg">Message.</param>
		/// <param name="added_string">Added string.</param>
		public static string GetCmdLogString(object msg, string added_string = "")
		{
			string originStr = string.Empty;
			foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(msg))
			{
				string name = descriptor.Name;
				object value = descriptor.GetValue(msg);

				if (value is byte[])
				{
					continue;
				}

				if (value != null)
				{
					originStr += added_string + "" + name + ":" + value + "\n";

					if (TypeDescriptor.GetProperties(value).Count > 0)
					{
						originStr += added_string + "{\n";

						originStr += GetCmdLogString(value, added_string + "\t");

						// list item
						if (value is IList)
						{
							int i = 0;
							IList list = value as IList;
							foreach (object obj in list)
							{
								originStr += added_string + "\t[" + i + "]" + obj.ToString() + "\n";
								// the list item is object
								if (TypeDescriptor.GetProperties(obj).Count > 0)
								{
									originStr += GetCmdLogString(obj, added_string + "\t\t");
								}
								i++;
							}
						}

						originStr += added_string + "}\n";
					}
				}
			}
			return originStr;
		}

		/// <summary>
		/// Gets the valid unicode string.
		/// </summary>
		/// <returns>The valid unicode string.</returns>
		/// <param name="input">Input.</param>
		public static string GetValidUnicodeString(string input)
		{
			if (input == null )
			{
				return string.Empty;
			}

			string outputString = string.Empty;
			for (int i = 0; i < input.Length; i++)
			{
				string c = input[i].ToString();
				bool is_valid_string = IsValidUnicode(c);

				if (is_valid_string || VALID_UNICODE_CHAR == c)
				{
					outputString += input[i].ToString();
				}
				else
				{
					outputString += INVALID_CHAR;
				}
			}

			return outputString;
		}

		public static string GetValidUnicodeStringEx(string input)
		{
			string outputString = string.Empty;
			char[] chList = input.ToCharArray();
			for (int i = 0; i < chList.Length; i++)
			{
				string c = chList[i].ToString();

				if(c == string.Empty || !IsValidUnicode(c))
				{
					outputString += INVALID_CHAR;
				}
				else
				{
					outputString += c;
				}
			}

			return outputString;
		}

		// If the string dosn't have Chinese, English, Space, Number... => " "
		public static string ClearStringForUrl(string stringToCheck)
		{
			if(stringToCheck == null)
			{
				return string.Empty;
			}

			string output = stringToCheck;
			for (int i = 0; i < stringToCheck.Length; i++)
			{
				string content = stringToCheck.Substring(i, 1);
				if (IsLetter(content))
				{
					continue;
				}
				if (HasChinese(content))
				{
					continue;
				}
				if (IsNumberic(content))
				{
					continue;
				}

				output = output.Replace(content, " ");
			}

			output = output.Replace(" ", string.Empty);
			return output;
		}

		private static string CHINESE_DEFAULT_CHAR = "□";
		private static string VALID_UNICODE_CHAR = "！";
		private static string INVALID_CHAR = "□";
	}
}
