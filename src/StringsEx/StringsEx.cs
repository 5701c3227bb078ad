/*
 * Provides string helpers as instance methods on a stateless class, each forwarding to one String
 * method or one Microsoft.VisualBasic.Strings function. No method checks its arguments, so a null
 * str throws NullReferenceException in the String-based methods, and a bad position or length
 * throws ArgumentOutOfRangeException from the called method. The static version field is shared
 * with the builder wrapper's DLLVersion.
 */
using System;

namespace StringsEx
{
	public class StringsEx
	{
		public static double version = 1.1;
		
		public StringsEx()
		{
			
		}
		public string Left(string str, int len)
		{
		    return str.Substring(0, len);
		}
		
		public string Mid(string str, int start, int len)
		{
		    return str.Substring(start, len);
		}
		
		/// <summary>
		/// Takes the last len characters by starting at Length - len. For "hello" and 2 it starts
		/// at 3 and returns "lo"; a len above Length makes the start negative and throws.
		/// </summary>
		public string Right(string str, int len)
		{
		    return str.Substring(str.Length-len, len);
		}
		
		public int  IndexOfChars(string str, char[] chars)
		{
		    return str.IndexOfAny(chars);
		}

		/// <summary>
		/// Searches backward from index start toward the beginning of str, returning -1 when
		/// nothing matches.
		/// </summary>
		public int LastIndexOf(string str, string chars, int start)
		{
            return str.LastIndexOf(chars, start);
		}
		
		public int  LastIndexOfChars(string str, char[]  chars)
		{
		    return str.LastIndexOfAny(chars);
		}
		
		public string PadLeft(string str, int len, char chr)
		{
		    return str.PadLeft(len, chr);
		}

		public string PadRight(string str, int len, char chr)
		{
		    return str.PadRight(len, chr);
		}
		
		public string Trim(string str)
		{
		    return  str.Trim();
		}
		
		public string TrimLeftChars(string str, char[] chars)
		{
		    return str.TrimStart(chars);
		}
		
		public string TrimRightChars(string str, char[] chars)
		{
		    return str.TrimEnd(chars);
		}
		
		public string TrimChars(string str, char[] chars)
		{
		    return str.Trim(chars);
		}
		
		public bool EndsWith(string str, string substr)
		{
		    return str.EndsWith(substr);
		}
		
		public string Join(string[] strarray, string str)
		{
		    return Microsoft.VisualBasic.Strings.Join(strarray, str);
		}
		
		public string Reverse(string str)
		{
		    return Microsoft.VisualBasic.Strings.StrReverse(str);		    
		}
		
		public bool StartsWith(string str, string substr)
		{
		    return str.StartsWith(substr);
		}
		
		public char[] ToCharArray(string str)
		{		    
		    return str.ToCharArray();
		}

        public double DLLVersion
		{
			get
			{
                return version;
		    }
		}
	}
}
