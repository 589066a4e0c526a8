/*
 * Holds one batch record: its organization and endpoint, its name, status and creation time, and
 * how many of its mailboxes are synced out of the total.
 */
using System;

namespace BRARENEX.Web.Models.Exchange
{
    public class EndpointBatchModel
    {
        public int BatchId { get; set; }
        public int OrganizationId { get; set; }
        public int O365OrganizationId { get; set; }
        public string EndpointName { get; set; }
        public string BatchName { get; set; }
        public string Status { get; set; }
        public int TotalMailboxes { get; set; }
        public int SyncedMailboxes { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
