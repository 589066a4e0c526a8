/*
 * Lets views write Html.T(page, key) as shorthand for Localizer.T.
 */
using System.Web.Mvc;

namespace BRARENEX.Web.Common
{
    public static class HtmlExtensions
    {
        public static string T(this HtmlHelper html, string page, string key)
        {
            return Localizer.T(html, page, key);
        }
    }
}
