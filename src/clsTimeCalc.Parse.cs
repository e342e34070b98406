using System;
namespace LorviRa
{
	public partial class clsTimeCalc
	{
		/// <summary>
		/// Returns the text inside the first sOpen..sClose block and takes the whole block off s.
		/// For example, "{SUM:BEG:END:0}rest" returns "SUM:BEG:END:0" and leaves "rest". Without
		/// such a block it returns "" and s stays as it is.
		/// </summary>
		private string PullFirst(ref string s, string sOpen, string sClose)
		{
			int start = s.IndexOf(sOpen, StringComparison.Ordinal);
			if (start < 0)
			{
				return "";
			}
			int end = s.IndexOf(sClose, start + sOpen.Length, StringComparison.Ordinal);
			if (end < 0)
			{
				return "";
			}
			string inner = s.Substring(start + sOpen.Length, end - start - sOpen.Length);
			s = s.Remove(start, end + sClose.Length - start);
			return inner;
		}
		/// <summary>
		/// Splits on the whole separator string. An empty string gives no parts at all, and
		/// bRemoveEmpty drops the empty parts, so "{a}" split on "{" gives the one part "a}".
		/// </summary>
		private string[] SafeSplit(string sString, string sSplitString, bool bRemoveEmpty)
		{
			if (string.IsNullOrEmpty(sString))
			{
				return new string[0];
			}
			return sString.Split(new string[] { sSplitString }, bRemoveEmpty ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
		}
	}
}
