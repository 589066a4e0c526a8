/*
 * Sorts, counts and slices an in-memory sequence for one page, writing the total and the
 * normalized paging values back into the list model.
 */
using System.Collections.Generic;
using System.Linq;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Common
{
    public static class Paging
    {
        public static List<T> Page<T>(IEnumerable<T> rows, PagedListModel list)
        {
            var property = string.IsNullOrEmpty(list.SortBy) ? null : typeof(T).GetProperty(list.SortBy);
            if (property != null)
            {
                // The sort key is read by reflection. A SortBy that names no property leaves the
                // order unchanged, and any SortOrder other than "desc" sorts ascending.
                rows = list.SortOrder == "desc" ? rows.OrderByDescending(r => property.GetValue(r)) : rows.OrderBy(r => property.GetValue(r));
            }
            var all = rows.ToList();
            list.TotalRecords = all.Count;
            if (list.PageSize < 1)
                list.PageSize = 10;
            if (list.CurrentPage < 1)
                list.CurrentPage = 1;
            // For example, CurrentPage 3 with PageSize 10 skips 20 rows and takes 10; a page past
            // the end gives an empty list.
            return all.Skip((list.CurrentPage - 1) * list.PageSize).Take(list.PageSize).ToList();
        }
    }
}
