/*
 * Turns add-on offers and subscribed add-ons into GridModel objects for the grid. Each ToGridModel
 * lists the columns, passes the rows as plain objects, takes its labels from the localizer and
 * copies the paging values inherited from PagedListModel. The offer and subscription lists hold
 * rows such as those Office365Data reads.
 */
using System.Collections.Generic;
using System.Linq;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    public class AddOnsModel : PagedListModel
    {
        public int OrganizationId { get; set; }
        public int SubscriptionId { get; set; }
        /// <summary>
        /// Starts empty, so ToGridModel does not meet a null list unless one is assigned.
        /// </summary>
        public List<AddOnOfferModel> AddOns { get; set; } = new List<AddOnOfferModel>();

        public GridModel ToGridModel()
        {
            return new GridModel
            {
                Columns = new List<GridColumns>
                {
                    new GridColumns { IsPrimary = true, ColName = "AddOnOfferId", DataCols = "AddOnOfferId" },
                    new GridColumns { DisplayName = Localizer.T(null, "office365purchaseaddons", "AddOnName"), ColName = "AddOnOfferName" },
                    new GridColumns { DisplayName = Localizer.T(null, "office365purchaseaddons", "MinQuantity"), ColName = "MinQuantity" }
                },
                Data = AddOns.Cast<object>().ToList(),
                NoRecordMessage = Localizer.T(null, "office365purchaseaddons", "NoRecordFound"),
                Pages = new GridPages { TotalRecords = TotalRecords, CurPage = CurrentPage, PageSize = PageSize }
            };
        }
    }

    public class SubscribedAddOnsModel : PagedListModel
    {
        public int OrganizationId { get; set; }
        public int SubscriptionId { get; set; }
        public List<SubscriptionModel> Subscriptions { get; set; } = new List<SubscriptionModel>();

        public GridModel ToGridModel()
        {
            return new GridModel
            {
                Columns = new List<GridColumns>
                {
                    new GridColumns { IsPrimary = true, ColName = "O365SubscriptionId", DataCols = "O365SubscriptionId,OrganizationId,IsActive" },
                    new GridColumns { DisplayName = Localizer.T(null, "office365purchaseaddons", "AddOnName"), ColName = "ResourceName" },
                    new GridColumns { DisplayName = Localizer.T(null, "list-Subscriptions", "Quantity"), ColName = "Quantity" },
                    new GridColumns { DisplayName = Localizer.T(null, "list-Subscriptions", "Status"), ColName = "ActivationStatus", ColumnType = ColumnTypes.Status }
                },
                Data = Subscriptions.Cast<object>().ToList(),
                NoRecordMessage = Localizer.T(null, "office365purchaseaddons", "NoRecordFound"),
                Pages = new GridPages { TotalRecords = TotalRecords, CurPage = CurrentPage, PageSize = PageSize }
            };
        }
    }

    public class AddOnOfferModel
    {
        /// <summary>
        /// RecordAddOnPurchase copies this id into the OfferId of the subscription row it creates.
        /// </summary>
        public string AddOnOfferId { get; set; }
        public string AddOnOfferName { get; set; }
        public int MinQuantity { get; set; }
        /// <summary>
        /// Office365Data.AddOnOffers matches this against the OfferId of the subscription the
        /// add-on is bought under.
        /// </summary>
        public string ParentOfferId { get; set; }
    }

    public class Office365OfferAddOnsModel : TemplateModel
    {
        public List<AddOnOfferModel> AddOnOffers { get; set; } = new List<AddOnOfferModel>();
    }

    public class Office365AddOnSubscriptionsModel
    {
        public List<SubscriptionModel> Subscriptions { get; set; } = new List<SubscriptionModel>();
    }
}
