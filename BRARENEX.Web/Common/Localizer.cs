/*
 * Looks up UI labels from a single English JSON file, read once when the class is first used and
 * keyed first by page, then by label.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace BRARENEX.Web.Common
{
    public static class Localizer
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Labels =
            JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(HostingEnvironment.MapPath("~/App_Data/Languages/en.json")));

        public static string T(HtmlHelper html, string page, string key)
        {
            Dictionary<string, string> pageLabels;
            string text;
            // A missing page or key returns the key itself, so an untranslated label shows its
            // key; a null key returns null.
            return key != null && Labels.TryGetValue(page ?? "", out pageLabels) && pageLabels.TryGetValue(key, out text) ? text : key;
        }
    }
}
