/*
 * Renders a dashboard summary widget as HTML from the consumed-quota list in ViewBag.Resources.
 * Execute checks one key resource per product family, and for each family present it writes a
 * Bootstrap row of cards. Each card shows a localized title, a summed quantity and a localized
 * footer. WriteSumCard sums the matching entries and passes the result to WriteCard, which writes
 * markup straight to the page output, so cards appear in the order they are called. rowCount
 * tracks how many rows were written; if it stays zero, a warning panel is written instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Reports;

namespace ASP
{
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Widget/CPSummary.cshtml")]
    public class _Page_Views_Widget_CPSummary_cshtml : WebViewPage<object>
    {
        public override void Execute()
        {
            // Counts every row emitted; its only use is deciding whether the empty-state panel is
            // shown at the end.
            int rowCount = 0;
            // Number of cards in the final mixed row, used as the divisor that sets their column
            // width.
            int generalCount = 0;
            int databaseTotal = 0;
            bool hasWebsites = false;
            bool hasMailDomains = false;
            bool hasDnsZones = false;
            bool hasDirectoryObjects = false;
            bool hasDatabases = false;

            // The cast throws if ViewBag.Resources holds another type, and a null list makes the
            // first HasResource call throw.
            List<ConsumedQuotaResourceModel> resources = (List<ConsumedQuotaResourceModel>)ViewBag.Resources;

            // Only the mail-domain entry gates this row; the other three cards are still written
            // when their resources are absent and show 0, because Sum over no matches returns 0.
            if (HasResource(resources, "exchangemaildomains"))
            {
                rowCount++;
                WriteLiteral("    <div class=\"row\">\r\n");
                // Four col-lg-3 cards fill the 12-column grid exactly; the rows below use 4×3, 3×4
                // and 2×6 the same way.
                WriteSumCard(resources, "col-lg-3", "exchangemaildomains", "exchangemaildomains", "Totalcount");
                WriteSumCard(resources, "col-lg-3", "exchangemailboxes", "exchangemailboxes", "Totalcount");
                WriteSumCard(resources, "col-lg-3", "exchangeresourcesmailboxes", "resourcemailbox", "Totalcount");
                WriteSumCard(resources, "col-lg-3", "exchangedistributionlists", "exchangedistributionlists", "Totalcount");
                WriteLiteral("    </div>\r\n");
            }

            if (HasResource(resources, "sharepointsites"))
            {
                rowCount++;
                WriteLiteral("    <div class=\"row\">\r\n");
                WriteSumCard(resources, "col-lg-4", "SharePointSites", "sharepointsites", "Totalcount");
                WriteSumCard(resources, "col-lg-4", "SharePointUsers", "sharepointusers", "Totalcount");
                WriteSumCard(resources, "col-lg-4", "DatabaseStorageSize", "databasestoragesize", "Totalsize");
                WriteLiteral("    </div>\r\n");
            }

            if (HasResource(resources, "sipdomains"))
            {
                rowCount++;
                WriteLiteral("    <div class=\"row\">\r\n");
                WriteSumCard(resources, "col-lg-6", "SIPDomains", "sipdomains", "Totalcount");
                WriteSumCard(resources, "col-lg-6", "SkypeUsers", "communicationusers", "Totalcount");
                WriteLiteral("    </div>\r\n");
            }

            // Yields "msonline", and RoleName is compared case-sensitively, so only entries whose
            // role is stored in exactly that lower case are matched.
            string onlineRole = "MSONLINE".ToLowerInvariant();
            if (resources.Any(r => r.RoleName == onlineRole))
            {
                rowCount++;
                int shown = 0;
                WriteLiteral("    <div class=\"row\">\r\n");
                // Shows the three largest quantities for the role and skips the system-cresonly
                // type, ignoring case. The skip happens before the count check, so skipped entries
                // use no slot: quantities 9 (cresonly), 7, 5, 3, 1 show 7, 5 and 3.
                foreach (ConsumedQuotaResourceModel resource in resources.Where(r => r.RoleName == onlineRole).OrderByDescending(r => r.Quantity))
                {
                    if (string.Equals(resource.ResourceType, "system-cresonly", StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }
                    if (shown >= 3)
                    {
                        break;
                    }
                    WriteCard("col-lg-4", resource.ResourceDisplayName, resource.Quantity, "Totalcount");
                    shown++;
                }
                WriteLiteral("    </div>\r\n");
            }

            if (HasResource(resources, "virtualmachines"))
            {
                rowCount++;
                WriteLiteral("    <div class=\"row\">\r\n");
                WriteSumCard(resources, "col-lg-3", "virtualmachines", "virtualmachines", "Totalcount");
                WriteSumCard(resources, "col-lg-3", "harddrivesize", "harddrivesize", "Totalsize");
                WriteSumCard(resources, "col-lg-3", "ramsize", "ramsize", "Totalsize");
                WriteSumCard(resources, "col-lg-3", "cpucores", "cpucores", "Totalcount");
                WriteLiteral("    </div>\r\n");
            }

            // The Amazon and Azure rows reuse the generic disk, RAM and CPU title keys but sum
            // provider-specific resource names.
            if (HasResource(resources, "amazon_virtualmachines"))
            {
                rowCount++;
                WriteLiteral("    <div class=\"row\">\r\n");
                WriteSumCard(resources, "col-lg-3", "EC2AmazonVirtualMachines", "amazon_virtualmachines", "Totalcount");
                WriteSumCard(resources, "col-lg-3", "harddrivesize", "amazon_harddrivesize", "Totalsize");
                WriteSumCard(resources, "col-lg-3", "ramsize", "amazon_ramsize", "Totalsize");
                WriteSumCard(resources, "col-lg-3", "cpucores", "amazon_cpucores", "Totalcount");
                WriteLiteral("    </div>\r\n");
            }

            if (HasResource(resources, "azure_virtualmachines"))
            {
                rowCount++;
                WriteLiteral("    <div class=\"row\">\r\n");
                WriteSumCard(resources, "col-lg-3", "AzureVirtualMachines", "azure_virtualmachines", "Totalcount");
                WriteSumCard(resources, "col-lg-3", "harddrivesize", "azure_harddrivesize", "Totalsize");
                WriteSumCard(resources, "col-lg-3", "ramsize", "azure_ramsize", "Totalsize");
                WriteSumCard(resources, "col-lg-3", "cpucores", "azure_cpucores", "Totalcount");
                WriteLiteral("    </div>\r\n");
            }

            // These checks only set flags and count cards; the row is written later so its column
            // width can come from the final card count.
            if (HasResource(resources, "activedirectoryobjects"))
            {
                generalCount++;
                hasDirectoryObjects = true;
            }
            if (HasResource(resources, "websites"))
            {
                generalCount++;
                hasWebsites = true;
            }
            if (HasResource(resources, "maildomains"))
            {
                generalCount++;
                hasMailDomains = true;
            }
            if (HasResource(resources, "dnszones"))
            {
                generalCount++;
                hasDnsZones = true;
            }
            if (HasResource(resources, "sqlserverdb") || HasResource(resources, "mysqldb"))
            {
                generalCount++;
                // SQL Server and MySQL share one Databases card; a missing one adds 0, so
                // sqlserverdb 4 and mysqldb 2 give 6.
                databaseTotal = Sum(resources, "sqlserverdb") + Sum(resources, "mysqldb");
                hasDatabases = true;
            }

            if (hasWebsites || hasMailDomains || hasDnsZones || hasDatabases || hasDirectoryObjects)
            {
                rowCount++;
                // Integer division gives 1→12, 2→6, 3→4, 4→3, 5→2, and five cards at width 2 fill
                // 10 of 12 columns. Every flag is set together with an increment, so generalCount
                // is at least 1 here and cannot cause division by zero.
                int columnWidth = 12 / generalCount;
                string columnClass = "col-lg-" + columnWidth;
                // A lone full-width card also gets the p0 class.
                if (columnWidth == 12)
                {
                    columnClass = "col-lg-12 p0";
                }
                WriteLiteral("        <div class=\"row\">\r\n");
                // Cards appear as directory objects, websites, DNS zones, mail domains, databases;
                // this order, not the order the flags were set, decides on-screen order.
                if (hasDirectoryObjects)
                {
                    WriteSumCard(resources, columnClass, "ActiveDirectoryObjects", "activedirectoryobjects", "Totalcount");
                }
                if (hasWebsites)
                {
                    WriteSumCard(resources, columnClass, "Websites", "websites", "Totalcount");
                }
                if (hasDnsZones)
                {
                    WriteSumCard(resources, columnClass, "DNSZones", "dnszones", "Totalcount");
                }
                if (hasMailDomains)
                {
                    WriteSumCard(resources, columnClass, "MailDomains", "maildomains", "Totalcount");
                }
                if (hasDatabases)
                {
                    // Uses the precomputed combined total rather than WriteSumCard, which can only
                    // sum a single resource name.
                    WriteCard(columnClass, T("Databases"), databaseTotal, "Totalcount");
                }
                WriteLiteral("\r\n        </div>\r\n");
            }

            // Reached only when no row at all was written, including the case where resources is
            // empty.
            if (rowCount == 0)
            {
                WriteLiteral("    <div class=\"ibox-content\">\r\n        <div class=\"row\">\r\n            <div class=\"col-md-12 \">\r\n                <div class=\"widget red-bg p-lg text-center animated bounce\">\r\n                    <div class=\"m-b-md\">\r\n                        <i class=\"fa fa-warning fa-4x\"></i>\r\n");
                // The unboxing cast throws if IsServerPermissions is missing or not a bool. True
                // selects the server/cluster message with its two links; false selects the
                // no-subscription heading.
                if ((bool)ViewBag.IsServerPermissions)
                {
                    WriteLiteral("        <h1 class=\"m-xs\">");
                    Write(T("NoServerFound"));
                    WriteLiteral("</h1>\r\n        <h5 class=\"font-bold no-margins\">\r\n            ");
                    Write(T("NoServerIncluster"));
                    WriteLiteral(" <a class=\"popup-dialog\" href=\"/ClusterSettings/Index\"> ");
                    Write(T("ClickHere"));
                    WriteLiteral(" </a>");
                    // The only text looked up in the "add-profile" scope instead of "widget".
                    Write(Localizer.T(Html, "add-profile", "ExistingClusters"));
                    WriteLiteral("\r\n            <a class=\"right-pan\" href=\"/Servers/Index\"> ");
                    Write(T("ClickHere"));
                    WriteLiteral(" </a>");
                    Write(T("ExistingServers"));
                    WriteLiteral("\r\n        </h5>\r\n");
                }
                else
                {
                    WriteLiteral("        <h1 class=\"m-xs\">");
                    Write(T("NoSubscribtionFound"));
                    WriteLiteral("</h1>\r\n");
                }
                WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");
            }
            WriteLiteral("\r\n");
        }

        /// <summary>
        /// Scopes every lookup in this view to the "widget" resource set.
        /// </summary>
        private object T(string key)
        {
            return Localizer.T(Html, "widget", key);
        }

        /// <summary>
        /// Looks only at the first entry with the exact name, and negative quantities count as
        /// absent. With entries 3 then -1 the resource is present; with -1 then 3 it is absent,
        /// even though Sum would report 2 in both cases.
        /// </summary>
        private static bool HasResource(List<ConsumedQuotaResourceModel> resources, string resourceName)
        {
            ConsumedQuotaResourceModel resource = resources.FirstOrDefault(r => r.ResourceName == resourceName);
            return resource != null && resource.Quantity >= 0;
        }

        /// <summary>
        /// Returns 0 both when the name is missing and when its first entry is zero, so callers
        /// cannot tell the two apart.
        /// </summary>
        private static int FirstQuantity(List<ConsumedQuotaResourceModel> resources, string resourceName)
        {
            ConsumedQuotaResourceModel resource = resources.FirstOrDefault(r => r.ResourceName == resourceName);
            return resource != null ? resource.Quantity : 0;
        }

        /// <summary>
        /// Adds the quantities of every entry with the exact name, so duplicates accumulate and
        /// negative values reduce the total. It returns 0 when nothing matches.
        /// </summary>
        private static int Sum(List<ConsumedQuotaResourceModel> resources, string resourceName)
        {
            return resources.FindAll(r => r.ResourceName == resourceName).Aggregate(0, (current, item) => current + item.Quantity);
        }

        /// <summary>
        /// Used for every card whose value is a single resource's total; the title key and footer
        /// key are both localized through T.
        /// </summary>
        private void WriteSumCard(List<ConsumedQuotaResourceModel> resources, string columnClass, string titleKey, string resourceName, string footerKey)
        {
            WriteCard(columnClass, T(titleKey), Sum(resources, resourceName), footerKey);
        }

        /// <summary>
        /// columnClass is concatenated into the class attribute as raw literal text, so callers
        /// pass only fixed class names built in this view. Title and value go through Write.
        /// </summary>
        private void WriteCard(string columnClass, object title, object value, string footerKey)
        {
            WriteLiteral("        <div class=\"" + columnClass + "\">\r\n            <div class=\"ibox\">\r\n                <div class=\"ibox-title\">\r\n                    <h5>");
            Write(title);
            WriteLiteral("</h5>\r\n                </div>\r\n                <div class=\"ibox-content\">\r\n                    <h1 class=\"no-margins\">\r\n                        ");
            Write(value);
            WriteLiteral("\r\n                    </h1>\r\n                    <small>");
            Write(T(footerKey));
            WriteLiteral("</small>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");
        }
    }
}
