/*
 * Describes a combobox that loads asynchronously: its element id and name, source Url, preselected
 * value, and handler strings for change and completion.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class AsyncComboboxModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string SelValue { get; set; }
        public string OnChange { get; set; }
        public string OnComplete { get; set; }
    }
}
