/*
 * CronJobModel edits a scheduled command for a website. MVC validation checks the command and
 * e-mail, and the five schedule fields all default to "*". WebsiteFilesSearchModel carries the
 * base path, website, server type and skip-files flag for a file search.
 */
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class CronJobModel : TemplateModel
    {
        public int CronJobId { get; set; }
        public int WebsiteId { get; set; }
        /// <summary>
        /// Model validation rejects an empty command or a missing or malformed e-mail address and
        /// shows these messages.
        /// </summary>
        [Required(ErrorMessage = "Script to run is required.")]
        public string CJCommand { get; set; }
        [Required(ErrorMessage = "E-mail address is required.")]
        [EmailAddress(ErrorMessage = "E-mail address is not valid.")]
        public string EmailAddress { get; set; }
        /// <summary>
        /// Each schedule field defaults to "*", so a new job left unchanged matches every minute,
        /// hour, day, month and weekday.
        /// </summary>
        public string CJMinute { get; set; } = "*";
        public string CJHour { get; set; } = "*";
        public string CJDay { get; set; } = "*";
        public string CJMonth { get; set; } = "*";
        public string CJWeekDay { get; set; } = "*";
    }

    public class WebsiteFilesSearchModel
    {
        public string BasePath { get; set; }
        public int WebsiteId { get; set; }
        public bool SkipFiles { get; set; }
        public string ServerType { get; set; }
        public string WebsiteName { get; set; }
    }
}
