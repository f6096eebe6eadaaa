// Stand-in for the GeneXus .NET runtime: text, number and date helpers, messages, file urls and Crypto
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string Str(decimal v, int len, int dec)
		{
			return NToC(v, len, dec, ".", "");
		}

		public static string LTrim(string s) { return s == null ? "" : s.TrimStart(' '); }
		public static string RTrim(string s) { return s == null ? "" : s.TrimEnd(' '); }
		public static string Trim(string s) { return s == null ? "" : s.Trim(' '); }
		public static string LTrimStr(decimal v, int len, int dec) { return LTrim(Str(v, len, dec)); }
		public static int Len(string s) { return s == null ? 0 : s.Length; }

		public static string NToC(decimal v, int len, int dec, string decSep, string thousandSep)
		{
			string s = Math.Round(v, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
			bool neg = s.StartsWith("-");
			string intPart = neg ? s.Substring(1) : s;
			string frac = "";
			int p = intPart.IndexOf('.');
			if (p >= 0)
			{
				frac = intPart.Substring(p + 1);
				intPart = intPart.Substring(0, p);
			}
			if (thousandSep != "")
				for (int i = intPart.Length - 3; i > 0; i -= 3)
					intPart = intPart.Insert(i, thousandSep);
			s = (neg ? "-" : "") + intPart + (dec > 0 ? decSep + frac : "");
			return s.Length > len ? new string('*', len) : s.PadLeft(len);
		}

		public static string PadL(string s, int len, string fill)
		{
			s = s ?? "";
			return s.Length >= len ? s : new string(fill[0], len - s.Length) + s;
		}

		public static int StrCmp(string a, string b)
		{
			return Math.Sign(string.CompareOrdinal(RTrim(a), RTrim(b)));
		}

		public static string StringReplace(string s, string from, string to) { return (s ?? "").Replace(from, to); }
		public static string NewLine() { return "\r\n"; }

		public static string Left(string s, int n)
		{
			s = s ?? "";
			return n <= 0 ? "" : (n >= s.Length ? s : s.Substring(0, n));
		}

		public static string Right(string s, int n)
		{
			s = s ?? "";
			return n <= 0 ? "" : (n >= s.Length ? s : s.Substring(s.Length - n));
		}

		public static int StringSearch(string s, string sub, int start)
		{
			s = s ?? "";
			if (start < 1)
				start = 1;
			if (start > s.Length)
				return 0;
			return s.IndexOf(sub ?? "", start - 1, StringComparison.Ordinal) + 1;
		}
	}

	public static class NumberUtil
	{
		public static decimal Val(string s, string decPoint)
		{
			s = (s ?? "").Trim();
			StringBuilder sb = new StringBuilder();
			int i = 0;
			if (i < s.Length && (s[i] == '-' || s[i] == '+'))
				sb.Append(s[i++]);
			bool point = false;
			for (; i < s.Length; i++)
			{
				if (char.IsDigit(s[i]))
					sb.Append(s[i]);
				else if (!point && decPoint != "" && string.CompareOrdinal(s, i, decPoint, 0, decPoint.Length) == 0)
				{
					point = true;
					sb.Append('.');
					i += decPoint.Length - 1;
				}
				else
					break;
			}
			decimal d;
			return decimal.TryParse(sb.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
		}
	}

	public static class DateTimeUtil
	{
		public static int Day(DateTime d) { return d == DateTime.MinValue ? 0 : d.Day; }
		public static int Month(DateTime d) { return d == DateTime.MinValue ? 0 : d.Month; }
		public static int Year(DateTime d) { return d == DateTime.MinValue ? 0 : d.Year; }

		public static string FormatDateParm(DateTime d)
		{
			return d == DateTime.MinValue ? "00000000" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
		}
	}

	public class LocalUtil
	{
		/// <summary>
		/// 9 and Z mark digit places and '.' in the picture splits off the decimals, but the output
		/// always uses ',' for decimals and '.' for thousands. For example, 1234.5 with ZZ,ZZ9.99
		/// gives " 1.234,50". The runtime takes the separators from the application's settings
		/// instead.
		/// </summary>
		public string Format(decimal v, string picture)
		{
			int p = picture.IndexOf('.');
			int dec = 0;
			if (p >= 0)
				for (int i = p + 1; i < picture.Length && (picture[i] == '9' || picture[i] == 'Z'); i++)
					dec++;
			string s = Math.Abs(Math.Round(v, dec, MidpointRounding.AwayFromZero)).ToString("F" + dec, CultureInfo.InvariantCulture);
			string digits = dec > 0 ? s.Substring(0, s.Length - dec - 1) : s;
			string frac = dec > 0 ? s.Substring(s.Length - dec) : "";
			if (digits == "0")
				digits = "";
			int intEnd = p >= 0 ? p : picture.Length;
			char[] res = picture.ToCharArray();
			int k = digits.Length - 1;
			int lastDigit = -1;
			for (int i = intEnd - 1; i >= 0; i--)
			{
				char c = picture[i];
				if (c == '9' || c == 'Z')
				{
					res[i] = k >= 0 ? digits[k--] : (c == '9' ? '0' : ' ');
					if (res[i] != ' ')
						lastDigit = i;
				}
				else if (c == ',')
					res[i] = k >= 0 ? '.' : ' ';
			}
			if (k >= 0)
				return new string('*', picture.Length);
			if (p >= 0)
			{
				res[p] = ',';
				for (int i = 0; i < dec; i++)
					res[p + 1 + i] = frac[i];
			}
			if (v < 0 && Math.Round(v, dec) != 0)
			{
				if (lastDigit < 0)
					lastDigit = intEnd;
				if (lastDigit == 0 || res[lastDigit - 1] != ' ')
					return new string('*', picture.Length);
				res[lastDigit - 1] = '-';
			}
			return new string(res);
		}

		/// <summary>
		/// Each run of 9s takes the next of day, month, year, hour, minute and second in that fixed
		/// order, so 99/99/99 gives dd/MM/yy, while the runtime orders the parts by its date format
		/// setting.
		/// </summary>
		public string Format(DateTime d, string picture)
		{
			if (d == DateTime.MinValue)
				return picture.Replace('9', ' ');
			StringBuilder sb = new StringBuilder();
			int run = 0;
			for (int i = 0; i < picture.Length; i++)
			{
				if (picture[i] != '9')
				{
					sb.Append(picture[i]);
					continue;
				}
				int n = 0;
				while (i + n < picture.Length && picture[i + n] == '9')
					n++;
				int[] parts = { d.Day, d.Month, d.Year, d.Hour, d.Minute, d.Second };
				int val = run < parts.Length ? parts[run] : 0;
				sb.Append((val % (int)Math.Pow(10, n)).ToString(new string('0', n)));
				run++;
				i += n - 1;
			}
			return sb.ToString();
		}

		public decimal CToN(string s, string decSep, string thousandSep)
		{
			s = s ?? "";
			if (thousandSep != "")
				s = s.Replace(thousandSep, "");
			return NumberUtil.Val(s, decSep);
		}

		/// <summary>
		/// Always reads day/month/year order and ignores n, and a one- or two-digit year is pivoted
		/// at 50: 49 gives 2049 and 50 gives 1950. The runtime follows the application's date
		/// format setting.
		/// </summary>
		public DateTime CToD(string s, int n)
		{
			string[] p = (s ?? "").Trim().Split('/');
			int d, m, y;
			if (p.Length != 3 || !int.TryParse(p[0], out d) || !int.TryParse(p[1], out m) || !int.TryParse(p[2].Trim(), out y))
				return DateTime.MinValue;
			if (p[2].Trim().Length <= 2)
				y += y < 50 ? 2000 : 1900;
			return YMDHMSToT((short)y, (short)m, (short)d, 0, 0, 0);
		}

		public string DToC(DateTime d, int n, string sep)
		{
			if (d == DateTime.MinValue)
				return "";
			return d.ToString("dd'" + sep + "'MM'" + sep + "'" + (n == 2 ? "yy" : "yyyy"), CultureInfo.InvariantCulture);
		}

		public string TToC(DateTime d, int dateLen, int timeLen, int n1, int n2, string dsep, string tsep, string sep)
		{
			if (d == DateTime.MinValue)
				return "";
			string s = d.ToString("dd'" + dsep + "'MM'" + dsep + "'" + (dateLen == 8 ? "yy" : "yyyy"), CultureInfo.InvariantCulture);
			if (timeLen >= 5)
				s += sep + d.ToString("HH'" + tsep + "'mm" + (timeLen >= 8 ? "'" + tsep + "'ss" : ""), CultureInfo.InvariantCulture);
			return s;
		}

		public DateTime YMDHMSToT(short y, short m, short d, short h, short mi, short s)
		{
			try
			{
				return new DateTime(y, m, d, h, mi, s);
			}
			catch (ArgumentOutOfRangeException)
			{
				return DateTime.MinValue;
			}
		}

		public DateTime ParseDateParm(string s)
		{
			DateTime d;
			return DateTime.TryParseExact(s ?? "", new[] { "yyyyMMdd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
		}
	}

	public class msglist
	{
		List<string> items = new List<string>();
		public int DisplayMode;
		public void addItem(string text) { items.Add(text); }
		public int ItemCount { get { return items.Count; } }
		public string getItemText(int i) { return items[i - 1]; }
	}

	public static class GXDbFile
	{
		public static string PathToUrl(string path) { return GxContext.RelativeUrl(path); }
	}

	static class GxHtml
	{
		internal static string Encode(string s)
		{
			return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
		}
	}

	static class GxJson
	{
		internal static string Str(string s)
		{
			StringBuilder sb = new StringBuilder("\"");
			foreach (char c in s ?? "")
			{
				if (c == '"' || c == '\\')
					sb.Append('\\').Append(c);
				else if (c == '\n')
					sb.Append("\\n");
				else if (c == '\r')
					sb.Append("\\r");
				else if (c == '\t')
					sb.Append("\\t");
				else if (c < ' ')
					sb.Append("\\u").Append(((int)c).ToString("x4"));
				else
					sb.Append(c);
			}
			return sb.Append('"').ToString();
		}
	}
}

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		static readonly string processKey = Guid.NewGuid().ToString("N");

		public static string GetServerKey()
		{
			return ConfigurationManager.AppSettings["GX_SERVER_KEY"] ?? processKey;
		}

		static byte[] Xor(byte[] data, string key)
		{
			byte[] k = Encoding.UTF8.GetBytes(key);
			for (int i = 0; i < data.Length; i++)
				data[i] ^= k[i % k.Length];
			return data;
		}

		/// <summary>
		/// In this stub the key's UTF-8 bytes are XORed over the value's bytes and the result is
		/// Base64-encoded, so Decrypt64 reverses it only with the same key. The output does not
		/// match the runtime's cipher.
		/// </summary>
		public static string Encrypt64(string value, string key)
		{
			return string.IsNullOrEmpty(value) ? "" : Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(value), key));
		}

		public static string Decrypt64(string value, string key)
		{
			return string.IsNullOrEmpty(value) ? "" : Encoding.UTF8.GetString(Xor(Convert.FromBase64String(value), key));
		}
	}
}
