using System.Web;
using System.Web.Mvc;

namespace BRARENEX.Web.Common.Helpers
{
    public static class HtmlHelperExtensions
    {
        /// <summary>A read-only value of a form row, shown as static text.</summary>
        public static IHtmlString DisplayLabel(this HtmlHelper html, string text, string cssClass)
        {
            return new HtmlString("<p class=\"form-control-static " + HttpUtility.HtmlAttributeEncode(cssClass) + "\">" + HttpUtility.HtmlEncode(text) + "</p>");
        }
    }
}
