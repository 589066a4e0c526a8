/*
 * Lists configuration items, each a name, label, type and value string, inside a TemplateModel
 * that adds a title, breadcrumbs and buttons.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class ConfigurationItemsModel : TemplateModel
    {
        /// <summary>
        /// Starts empty, so a new model holds no items.
        /// </summary>
        public List<ConfigurationItemModel> ConfigurationItems { get; set; } = new List<ConfigurationItemModel>();
    }

    public class ConfigurationItemModel
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
