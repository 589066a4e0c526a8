/*
 * Formats a DateTime with the HC patterns under the invariant culture, so month names do not
 * depend on the request culture.
 */
using System;
using System.Globalization;
using BRARENEX.Web.Common.Constants;

namespace BRARENEX.Web.Common
{
    public static class DateTimeExtensions
    {
        public static string ToHCDateString(this DateTime date, bool withTime)
        {
            return date.ToString(withTime ? DateFormats.HCDateTime : DateFormats.HCDate, CultureInfo.InvariantCulture);
        }
    }
}
