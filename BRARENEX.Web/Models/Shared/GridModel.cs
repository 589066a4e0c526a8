/*
 * Describes a data grid for views: column definitions, untyped data rows, row buttons, paging
 * counts, a postback URL, an empty-list message and the current sort field and order. Each
 * GridColumns entry gives a column type and a ScreenResolution class. PagedListModel carries
 * paging and sort input on a TemplateModel page.
 */
using System.Collections.Generic;
using BRARENEX.Web.Common.Enums;

namespace BRARENEX.Web.Models.Shared
{
    public enum ColumnTypes
    {
        Text,
        Html,
        Status,
        Dynamic
    }

    public class GridModel
    {
        public List<GridColumns> Columns { get; set; }
        /// <summary>
        /// The rows are plain objects, so nothing here checks their shape against the columns.
        /// </summary>
        public List<object> Data { get; set; }
        public List<ButtonModel> Buttons { get; set; }
        public GridPages Pages { get; set; }
        public string PostbackUrl { get; set; }
        public string NoRecordMessage { get; set; }
        public string DisableRow { get; set; }
        public string CurSortField { get; set; }
        public string CurSortOrder { get; set; }
    }

    public class GridColumns
    {
        public bool IsPrimary { get; set; }
        public string ColName { get; set; }
        public string DisplayName { get; set; }
        public string DataCols { get; set; }
        public ColumnTypes ColumnType { get; set; }
        /// <summary>
        /// ColClass takes a ScreenResolution value, not a CSS string.
        /// </summary>
        public ScreenResolution ColClass { get; set; }
    }

    public class ButtonModel
    {
        public string Name { get; set; }
        public string DisplayText { get; set; }
        public bool EvalDisplayText { get; set; }
        public string ShowIf { get; set; }
        public string Onclick { get; set; }
        public string ConfirmText { get; set; }
        public string Image { get; set; }
    }

    public class GridPages
    {
        public int TotalRecords { get; set; }
        public int CurPage { get; set; }
        public int PageSize { get; set; }
    }

    public class PagedListModel : TemplateModel
    {
        public int TotalRecords { get; set; }
        /// <summary>
        /// With the defaults, a model left unbound asks for page 1 with a page size of 10.
        /// </summary>
        public int CurrentPage { get; set; } = 1;
        public int PageSize { get; set; } = 10;
        public string SortBy { get; set; }
        public string SortOrder { get; set; }
    }
}
