/*
 * Renders an organization's add-on subscriptions as a grid by handing a GridModel to a shared grid
 * partial. The query string and the current page decide which partial is used. Two row buttons are
 * built first and passed in along with the column layout, the data, the paging figures and the
 * sort state.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;

    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/MasterAdmin/Views/Office365Subscriptions/ListAddOns.cshtml")]
    public class _Page_Areas_MasterAdmin_Views_Office365Subscriptions_ListAddOns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.SubscriptionsModel>
    {
        public _Page_Areas_MasterAdmin_Views_Office365Subscriptions_ListAddOns_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            // Convert.ToBoolean returns false when the key is absent (null), and throws
            // FormatException for text other than "true" or "false" in any letter case.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            string gridType = "";
            if (refreshRow)
            {
                //Setting up the grid column width. 
                ViewBag.OneRow = Model.Subscriptions.FirstOrDefault(); 
                // On refresh, the "GridColumns" partial is rendered and the first subscription
                // goes into ViewBag.OneRow. When the list is empty, ViewBag.OneRow is null.
                gridType = "GridColumns";
            }
            else
            {
                // Page 2 or later renders only "GridRows", for example CurrentPage 3. Page 1 or
                // lower renders the full "Grid".
                gridType = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
            }

            System.Collections.Generic.List<BRARENEX.Web.Models.Shared.ButtonModel> Buttons = new List<ButtonModel>();
            
            ButtonModel btnEdit = new ButtonModel();
            btnEdit.Name = "btnEdit";
            btnEdit.DisplayText = Localizer.T(Html, "list-Subscriptions", "Edit");
            btnEdit.Onclick = "Office365Subscriptions.EditOffice365Subscription(this, true);";
            btnEdit.Image = "";
            Buttons.Add(btnEdit);

            ButtonModel btnEnDisable = new ButtonModel();
            btnEnDisable.Name = "btnEnDisable";
            // This text is an expression that is evaluated per row, because EvalDisplayText is
            // set. The localized words sit inside double quotes, giving something like
            // Obj.IsActive == true ? "Suspend" : "Activate".
            btnEnDisable.DisplayText = "Obj.IsActive  == true ?  \"" + Localizer.T(Html, "list-Subscriptions", "Suspend") + "\"  : \"" + Localizer.T(Html, "list-Subscriptions", "Activate") + "\"";
            btnEnDisable.EvalDisplayText = true;
            // The 'add-on' argument tells the shared script which kind of subscription's status is
            // being changed.
            btnEnDisable.Onclick = "Office365Subscriptions.ChangeActivationStatus(this, 'add-on');";    
            btnEnDisable.Image = "DisableIcon.png";
            Buttons.Add(btnEnDisable);

            WriteLiteral("\r\n\r\n\r\n");

            // The primary column carries the subscription id, organization id and IsActive values
            // as row data for the buttons' scripts. Status is a Dynamic column, and both dates use
            // the Medium screen-resolution class. PostbackUrl takes OrganizationId and
            // SubscriptionId from ViewBag. Copying Model.Subscriptions into a List<object> throws
            // ArgumentNullException if the collection is null.
            Write(Html.Partial(gridType, new BRARENEX.Web.Models.Shared.GridModel() { 
                            Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>
                            {
                                new BRARENEX.Web.Models.Shared.GridColumns() { IsPrimary = true, ColName = "O365SubscriptionId", DataCols = "O365SubscriptionId,OrganizationId,IsActive"},
                                new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "office365purchaseaddons", "AddOnName"), ColName = "ResourceName"},
                                new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "list-Subscriptions", "Quantity"), ColName = "Quantity"},
                                new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "list-Subscriptions", "Status"), ColName = "ActivationStatus", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.Dynamic},
                                new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "list-Subscriptions", "DateAdded"), ColName = "DateAdded", ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Medium},
                                new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "list-Subscriptions", "PurchaseDate"), ColName = "PurchaseDate", ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Medium}
                            },
                            Data = new List<object>(Model.Subscriptions),
                            PostbackUrl = Url.Action("ListAddOns", "Office365Subscriptions", new { OrganizationId = ViewBag.OrganizationId, SubscriptionId = ViewBag.SubscriptionId }),
                            NoRecordMessage = Localizer.T(Html, "office365purchaseaddons", "NoRecordFound"),
                            Pages = new BRARENEX.Web.Models.Shared.GridPages()
                            {
                                TotalRecords = Model.TotalRecords,
                                CurPage = Model.CurrentPage,
                                PageSize = this.Model.PageSize
                            },                                        
                            Buttons = Buttons,
                            CurSortField = this.Model.SortBy,
                            CurSortOrder = this.Model.SortOrder
            }));

            WriteLiteral("\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
