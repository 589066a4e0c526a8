using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace BRARENEX.Web.Common
{
    /// <summary>Labels of the panel: App_Data/Languages/en.json, page → key → text.</summary>
    public static class Localizer
    {
        private static Dictionary<string, Dictionary<string, string>> labels;
        private static DateTime loadedAt;

        public static string T(HtmlHelper html, string page, string key)
        {
            var file = HostingEnvironment.MapPath("~/App_Data/Languages/en.json");
            lock (typeof(Localizer))
            {
                var written = File.GetLastWriteTimeUtc(file);
                if (labels == null || written != loadedAt)
                {
                    labels = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(file));
                    loadedAt = written;
                }
                Dictionary<string, string> pageLabels;
                string text;
                return key != null && labels.TryGetValue(page ?? "", out pageLabels) && pageLabels.TryGetValue(key, out text) ? text : key;
            }
        }
    }
}
