/*
 * Manages a website's virtual directories and cron jobs, reading and writing the Websites,
 * VirtualDirectories and CronJobs tables through DBOperations. Each action first finds the website
 * or directory and returns a not-found page or a failure JSON when it is missing. The POST actions
 * then change the loaded list and save it whole. Names sent from the view pass through Unescape,
 * and user-facing texts come from the website-dashboard localizer section through Label.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Website;

namespace BRARENEX.Web.Controllers
{
    public class WebsitesController : BaseController
    {
        public ActionResult VirtualDirectories(int websiteId)
        {
            var website = FindWebsite(websiteId);
            if (website == null)
                return HttpNotFound();
            ViewData["websiteId"] = website.WebsiteId;
            ViewData["websiteName"] = website.WebsiteName;
            ViewData["preSysUser"] = website.PreSysUser;
            ViewData["serverType"] = website.ServerType;
            var model = new VirtualDirectoriesModel { Title = Label("Quick-Link1-VDManage") + " - " + website.WebsiteName };
            model.VirtualDirectories.AddRange(DBOperations.Get<VirtualDirectoryModel>("VirtualDirectories").Where(d => d.WebsiteId == websiteId));
            return View(model);
        }

        [HttpPost]
        public ActionResult PasswordProtectedStats(int websiteId, string newPassword, string sysUserName, string vdName)
        {
            var website = FindWebsite(websiteId);
            vdName = Unescape(vdName);
            var directories = DBOperations.Get<VirtualDirectoryModel>("VirtualDirectories");
            var directory = directories.Find(d => d.WebsiteId == websiteId && SameName(d.VirtualDirectoryName, vdName));
            // Protection can be set only once: a directory that already has a system user gets
            // IsSuccess false. So does an empty user name or password, or a missing website or
            // directory.
            if (website == null || directory == null || !string.IsNullOrEmpty(directory.SystemUser)
                || string.IsNullOrEmpty(sysUserName) || string.IsNullOrEmpty(newPassword))
                return Json(new { IsSuccess = false });
            // The stored user name carries the website's prefix, so PreSysUser web1_ and the name
            // stats give web1_stats. Only a hash of the password is kept.
            directory.SystemUser = website.PreSysUser + sysUserName;
            directory.SystemUserPassword = Crypto.HashPassword(newPassword);
            DBOperations.Save("VirtualDirectories", directories);
            return Json(new { IsSuccess = true });
        }

        [HttpPost]
        public ActionResult ChangeSysUserPassword(int websiteId, string newPassword, string sysUserName, string virtualDirectoryName)
        {
            sysUserName = Unescape(sysUserName);
            virtualDirectoryName = Unescape(virtualDirectoryName);
            var directories = DBOperations.Get<VirtualDirectoryModel>("VirtualDirectories");
            var directory = directories.Find(d => d.WebsiteId == websiteId && SameName(d.VirtualDirectoryName, virtualDirectoryName));
            if (directory == null)
                return Json(new { Status = false, ErrorDescription = Label("VirtualDirectoryNotFound") });
            // The comparison with the stored, prefixed name is exact and case-sensitive. The
            // caller must therefore send the full name, not the part given to
            // PasswordProtectedStats.
            if (string.IsNullOrEmpty(directory.SystemUser) || directory.SystemUser != sysUserName)
                return Json(new { Status = false, ErrorDescription = Label("SysUserNotFound") });
            if (string.IsNullOrEmpty(newPassword))
                return Json(new { Status = false, ErrorDescription = Label("PasswordRequired") });
            directory.SystemUserPassword = Crypto.HashPassword(newPassword);
            DBOperations.Save("VirtualDirectories", directories);
            return Json(new { Status = true, ErrorDescription = Label("PasswordChanged") });
        }

        public ActionResult AddCronJob(int websiteId, int cronJobId = 0)
        {
            var website = FindWebsite(websiteId);
            // A positive cronJobId edits an existing job and finds it only if it belongs to this
            // website. Otherwise a blank job is prepared for the website.
            var model = cronJobId > 0
                ? DBOperations.Get<CronJobModel>("CronJobs").Find(j => j.CronJobId == cronJobId && j.WebsiteId == websiteId)
                : new CronJobModel { WebsiteId = websiteId };
            if (website == null || model == null)
                return HttpNotFound();
            ViewBag.RootFolderPath = website.RootFolderPath;
            ViewBag.ServerType = website.ServerType;
            ViewBag.WebsiteName = website.WebsiteName;
            return View(model);
        }

        [HttpPost]
        public ActionResult CreateCronJob(CronJobModel model)
        {
            if (!ModelState.IsValid)
                return Json(new { IsSuccess = false, ErrorDescription = string.Join(" ", ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage)) });
            var jobs = DBOperations.Get<CronJobModel>("CronJobs");
            var index = jobs.FindIndex(j => j.CronJobId == model.CronJobId && j.WebsiteId == model.WebsiteId);
            // An edit whose id is not found for this website fails, and so does any save for a
            // missing website.
            if (FindWebsite(model.WebsiteId) == null || (model.CronJobId > 0 && index < 0))
                return Json(new { IsSuccess = false, ErrorDescription = Label("CronJobNotFound") });
            if (model.CronJobId > 0)
                jobs[index] = model;
            else
            {
                // A new id is one more than the highest stored, or 1 for an empty table.
                model.CronJobId = jobs.Count == 0 ? 1 : jobs.Max(j => j.CronJobId) + 1;
                jobs.Add(model);
            }
            // Only these fields of each job are written to the data file.
            DBOperations.Save("CronJobs", jobs.Select(j => new { j.CronJobId, j.WebsiteId, j.CJCommand, j.EmailAddress, j.CJMinute, j.CJHour, j.CJDay, j.CJMonth, j.CJWeekDay }));
            // For a new job index stays negative, which picks the added message. An edit found at
            // its index picks the updated message.
            return Json(new { IsSuccess = true, ErrorDescription = Label(index < 0 ? "CronJobAdded" : "CronJobUpdated") });
        }

        private static WebsiteModel FindWebsite(int websiteId)
        {
            return DBOperations.Get<WebsiteModel>("Websites").Find(w => w.WebsiteId == websiteId);
        }

        private static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        // Undoes the view's JavaScript escape(): %uXXXX, and %XX as Latin-1; escape() leaves '+' as it is.
        private static string Unescape(string value)
        {
            // Plus signs become %2B first so UrlDecode keeps them: a+b stays a+b instead of
            // becoming a b.
            return HttpUtility.UrlDecode(value?.Replace("+", "%2B"), Encoding.GetEncoding("iso-8859-1"));
        }

        private static string Label(string key)
        {
            return Localizer.T(null, "website-dashboard", key);
        }
    }
}
