/*
 * Base page model that supplies a title, breadcrumb texts and buttons. AyncComboboxDataOptionModel
 * is one combobox option: a value and its display name.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class TemplateModel
    {
        public string Title { get; set; }
        public List<string> BredCrums { get; set; }
        public List<ButtonModel> Buttons { get; set; }
    }

    public class AyncComboboxDataOptionModel
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
    }
}
