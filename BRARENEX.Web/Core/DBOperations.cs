/*
 * Keeps all data in one JSON file whose top-level properties are tables or single values. Every
 * call reads the whole file. Save replaces one property and rewrites the file, so the other tables
 * are kept. The Sync lock stops calls within this process from overlapping.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Core.DBAccess
{
    public static class DBOperations
    {
        private static readonly object Sync = new object();

        public static string DataFile
        {
            get
            {
                var path = System.Environment.GetEnvironmentVariable("BRARENEX_DATA");
                // The BRARENEX_DATA environment variable, when set and not empty, takes precedence
                // over the DataFile app setting, which is mapped from a virtual path.
                return string.IsNullOrEmpty(path) ? HostingEnvironment.MapPath(ConfigurationManager.AppSettings["DataFile"]) : path;
            }
        }

        public static List<T> Get<T>(string table)
        {
            lock (Sync)
            {
                var rows = Read()[table];
                // A missing table gives an empty list, and a missing value in GetValue gives the
                // type's default.
                return rows == null ? new List<T>() : rows.ToObject<List<T>>();
            }
        }

        public static T GetValue<T>(string name)
        {
            lock (Sync)
            {
                var value = Read()[name];
                return value == null ? default(T) : value.ToObject<T>();
            }
        }

        public static void Save(string table, object rows)
        {
            lock (Sync)
            {
                var db = Read();
                db[table] = JToken.FromObject(rows);
                File.WriteAllText(DataFile, db.ToString(Formatting.Indented));
            }
        }

        public static void AddClidIntoCookies()
        {
            var context = HttpContext.Current;
            // A clid in the query string wins over the session's Clid. With neither,
            // Convert.ToString gives an empty string and no cookie is added.
            var clid = context.Request.QueryString["clid"] ?? System.Convert.ToString(context.Session?["Clid"]);
            if (!string.IsNullOrEmpty(clid))
                context.Response.Cookies.Add(new HttpCookie("clid", clid));
        }

        private static JObject Read()
        {
            return JObject.Parse(File.ReadAllText(DataFile));
        }
    }
}
