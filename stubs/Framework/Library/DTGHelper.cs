// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): DTGHelper, which picks the label of one
// code out of an enumeration table text ("0=RES_KEY|1=RES_KEY2|...", as FncEnumFromDdm2String returns it).
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    public static class DTGHelper
    {
        /// <summary>Returns the label (a resource key) of value in the table; "" when the code is not in it.</summary>
        public static string FncStringValFromEnmString(ref string enumString, long value)
        {
            if (string.IsNullOrEmpty(enumString))
                return string.Empty;
            string code = value.ToString(CultureInfo.InvariantCulture);
            foreach (string entry in enumString.Split('|'))
            {
                int eq = entry.IndexOf('=');
                if (eq > 0 && entry.Substring(0, eq).Trim() == code)
                    return entry.Substring(eq + 1).Trim();
            }
            return string.Empty;
        }
    }
}
