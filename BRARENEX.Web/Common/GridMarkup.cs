/*
 * Builds the pieces of grid HTML: hiding classes per column tier, display text for values, cell
 * markup by column type, and paging URLs. Cell reads the row value through GridExpression.Value
 * and Text. It HTML-encodes the result except for Html and Dynamic columns, whose text passes
 * through raw.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using BRARENEX.Web.Common.Enums;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Common
{
    public static class GridMarkup
    {
        /// <summary>
        /// A Medium column gets "hidden-xs hidden-sm", so it shows from md screens up; All returns
        /// null and adds no class.
        /// </summary>
        public static string ColClass(ScreenResolution resolution)
        {
            switch (resolution)
            {
                case ScreenResolution.Small: return "hidden-xs";
                case ScreenResolution.Medium: return "hidden-xs hidden-sm";
                case ScreenResolution.Large: return "hidden-xs hidden-sm hidden-md";
                default: return null;
            }
        }

        // Dates as the views show them, booleans as the browser script reads them.
        public static string Text(object value)
        {
            if (value is DateTime date)
                return date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            if (value is bool flag)
                return flag ? "true" : "false";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static IHtmlString Cell(GridColumns column, object row)
        {
            var text = Text(GridExpression.Value(row, column.ColName));
            switch (column.ColumnType)
            {
                case ColumnTypes.Html:
                case ColumnTypes.Dynamic:
                    return new HtmlString(text);
                case ColumnTypes.Status:
                    // The status class is the lowercased text with spaces turned into hyphens, so
                    // "In Progress" gives "status-in-progress".
                    return new HtmlString("<span class=\"label label-default status-" + HttpUtility.HtmlAttributeEncode((text ?? "").ToLowerInvariant().Replace(' ', '-')) + "\">" + HttpUtility.HtmlEncode(text) + "</span>");
                default:
                    return new HtmlString(HttpUtility.HtmlEncode(text));
            }
        }

        public static string PageUrl(string url, int page, int pageSize, string sortBy, string sortOrder)
        {
            // Existing paging and sort parameters, and any trailing '?' or '&', are removed first,
            // so repeated calls do not pile them up. For example,
            // "/x?a=1&CurrentPage=2&PageSize=10" becomes "/x?a=1" and then
            // "/x?a=1&CurrentPage=3&PageSize=10".
            url = Regex.Replace(url ?? "", "(?<=[?&])(CurrentPage|PageSize|SortBy|SortOrder)=[^&]*(&|$)", "", RegexOptions.IgnoreCase).TrimEnd('&', '?');
            url += (url.Contains("?") ? "&" : "?") + "CurrentPage=" + page + "&PageSize=" + pageSize;
            // Sort parameters are added only when sortBy is set, and the order defaults to "asc".
            if (!string.IsNullOrEmpty(sortBy))
                url += "&SortBy=" + HttpUtility.UrlEncode(sortBy) + "&SortOrder=" + HttpUtility.UrlEncode(sortOrder ?? "asc");
            return url;
        }
    }
}
