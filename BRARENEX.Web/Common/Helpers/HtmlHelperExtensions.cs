/*
 * Renders read-only text as a Bootstrap form-control-static paragraph, encoding both the text and
 * the extra CSS class.
 */
using System.Web;
using System.Web.Mvc;

namespace BRARENEX.Web.Common.Helpers
{
    public static class HtmlHelperExtensions
    {
        public static IHtmlString DisplayLabel(this HtmlHelper html, string text, string cssClass)
        {
            return new HtmlString("<p class=\"form-control-static " + HttpUtility.HtmlAttributeEncode(cssClass) + "\">" + HttpUtility.HtmlEncode(text) + "</p>");
        }
    }
}
