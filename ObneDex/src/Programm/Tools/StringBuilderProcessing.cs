/*
 * Static helpers that each build a new string one UTF-16 character at a time in a StringBuilder,
 * changing case, filtering vowels or inserting separators; each method is independent, and an
 * empty input gives an empty result.
 */
using System;
using System.Text;

namespace ObneDex.Programm.Tools
{
	public class StringBuilderProcessing
	{
		public StringBuilderProcessing()
		{
		}

		public static string SwapCases(string input)
		{
			StringBuilder sb=new StringBuilder();
			for(int i=0;i<input.Length;i++)
			{
        // A character that equals its upper-case form, including caseless ones such as digits, is
        // lowered; any other character is raised, so "aB1" becomes "Ab1".
        if ( string.Compare( input.Substring(i,1), input.Substring(i,1).ToUpper(), false ) == 0   )
          sb.Append(input.Substring(i,1).ToLower());
				else
          sb.Append(input.Substring(i,1).ToUpper());
			}
			return sb.ToString();
		}

		public static string AlternateCases(string input, bool firstIsUpper)
		{
			StringBuilder sb=new StringBuilder();
			for(int i=0;i<input.Length;i++)
			{
				if (firstIsUpper)
          sb.Append(input.Substring(i,1).ToUpper());
				else
          sb.Append(input.Substring(i,1).ToLower());
				// The flag flips after every character, spaces and digits included, so "ab cd"
				// with true gives "Ab Cd".
				firstIsUpper=!firstIsUpper;
			}
			return sb.ToString();
		}

		public static string RemoveVowels(string input)
		{
			StringBuilder sb=new StringBuilder();
			string tmp;
			for(int i=0;i<input.Length;i++)
			{
				tmp=input.Substring(i,1);
				// Only a, e, i, o and u in either case count as vowels; y and accented letters are
				// kept.
				if(string.Compare(tmp,"a",true)!=0
				&& string.Compare(tmp,"e",true)!=0
				&& string.Compare(tmp,"i",true)!=0
				&& string.Compare(tmp,"o",true)!=0
				&& string.Compare(tmp,"u",true)!=0)
				{
				  sb.Append(tmp);
				}
			}
			return sb.ToString();
		}

		public static string KeepVowels(string input)
		{
			StringBuilder sb=new StringBuilder();
			string tmp;
			for(int i=0;i<input.Length;i++)
			{
				tmp=input.Substring(i,1);
				if(string.Compare(tmp,"a",true)==0
				|| string.Compare(tmp,"e",true)==0
				|| string.Compare(tmp,"i",true)==0
				|| string.Compare(tmp,"o",true)==0
				|| string.Compare(tmp,"u",true)==0)
				{
					sb.Append(tmp);
				}
			}
			return sb.ToString();
		}

		public static string ArrayToString(Array input,string separator)
		{
			StringBuilder sb=new StringBuilder();
			for(int i=0;i<input.Length; i++)
			{
				sb.Append(input.GetValue(i).ToString());
				// The separator goes between elements only, so {1,2,3} with ", " gives "1, 2, 3".
				if(i!=input.Length-1) sb.Append(separator);
			}
			return sb.ToString();
		}

		public static string InsertSeparator(string input,string separator)
		{
			StringBuilder sb=new StringBuilder();
			for(int i=0;i<input.Length;i++)
			{
				sb.Append(input.Substring(i,1));
				if(i!=input.Length-1) sb.Append(separator);
			}
			return sb.ToString();
		}

		public static string InsertSeparatorEvery(string input,string separator,int count)
		{
			StringBuilder sb=new StringBuilder();
			// Example: "abcdefg", "-", 3 appends "abc-", then "def-"; at i=6, 6+3 is not below 7,
			// so the tail "g" is appended with no separator, giving "abc-def-g".
			int step=Math.Max(count,1);
			for(int i=0;i<input.Length;i+=step)
			{
				if(i+count<input.Length)
					sb.Append(input.Substring(i,count));
				else
					sb.Append(input.Substring(i));
				if(i+step<input.Length) sb.Append(separator);
			}
			return sb.ToString();
		}

		public static string Reverse(string input)
		{
			StringBuilder sb=new StringBuilder();
			for(int i=input.Length-1;i>=0;i--)
			{
				sb.Append(input.Substring(i,1));
			}
			return sb.ToString();
		}
	}
}
