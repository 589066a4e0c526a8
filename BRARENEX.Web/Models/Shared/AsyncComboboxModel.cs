namespace BRARENEX.Web.Models.Shared
{
    /// <summary>What the AsyncCombobox partial renders: a select filled from Url's JSON (AyncComboboxDataOptionModel rows).</summary>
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
