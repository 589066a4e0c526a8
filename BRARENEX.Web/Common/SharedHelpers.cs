/*
 * Builds a Bootstrap horizontal form row, with the label in a four-column cell and the control,
 * model markup and extra HTML in an eight-column cell.
 */
using System.Web;

namespace BRARENEX.Web.Common
{
    public static class SharedHelpers
    {
        public static IHtmlString RenderFormRow(string label, IHtmlString control, IHtmlString model = null, bool isHtml = false,
            string name = "", string additionalHtml = "", string parentClass = "", string labelClass = "", bool clearEndDiv = false)
        {
            // Only the label, unless isHtml is set, and the name are encoded. parentClass,
            // labelClass and additionalHtml go in as given, and control and model are written
            // through their string forms.
            return new HtmlString(string.Format(
                "<div class=\"form-group {0}\"{1}><label class=\"col-sm-4 control-label {2}\">{3}</label><div class=\"col-sm-8\">{4}{5}{6}</div></div>{7}",
                parentClass, string.IsNullOrEmpty(name) ? "" : " id=\"" + HttpUtility.HtmlAttributeEncode(name) + "\"", labelClass,
                isHtml ? label : HttpUtility.HtmlEncode(label), control, model, additionalHtml, clearEndDiv ? "<div class=\"clear\"></div>" : ""));
        }
    }
}
