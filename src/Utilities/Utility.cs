using System.Collections.Generic;
using System.Text.RegularExpressions;
using Zentevik.Obtedex.ActiveReports.DataContainers;

namespace Encore.Utilities
{
    /// <summary>
    /// Formatting of the values printed in reports.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// gives the address as printed lines: Address1, Address2, then city, state and zip on one
        /// line ("Boston, MA 02101", "Leeds LS6 2AB" with no state, "Boston, MA" with no zip); the
        /// line is trimmed and an empty line is left out
        /// </summary>
        public static string[] FormatAddress(Address address)
        {
            string cityStateZip = GetSafeString(address.City);
            if (GetSafeString(address.State).Length > 0)
            {
                cityStateZip = cityStateZip + ", " + address.State;
            }
            cityStateZip += " " + GetSafeString(address.ZipCode);

            List<string> lines = new List<string>();
            foreach (string line in new string[] { address.Address1, address.Address2, cityStateZip.Trim() })
            {
                if (!string.IsNullOrEmpty(line))
                {
                    lines.Add(line);
                }
            }
            return lines.ToArray();
        }

        /// <summary>
        /// groups a ten-digit NHS number 3-3-4 with spaces ("943 476 5919"), or with hyphens when
        /// useHyphens is true; any other value comes back as it was given
        /// </summary>
        public static string FormatNHSNumber(string number, bool useHyphens)
        {
            if (number == null || !Regex.IsMatch(number, @"^[0-9]{10}\z"))
            {
                return number;
            }
            string separator = useHyphens ? "-" : " ";
            return number.Substring(0, 3) + separator + number.Substring(3, 3) + separator + number.Substring(6);
        }

        /// <summary>
        /// null becomes string.Empty; anything else is returned as it is
        /// </summary>
        public static string GetSafeString(string value)
        {
            return value ?? string.Empty;
        }
    }
}
