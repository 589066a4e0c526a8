namespace BRARENEX.Web.Models.Configurations
{
    /// <summary>One authentication type of the panel (data section "AuthSettings"): its fields (AuthSettings, a JSON list of
    /// <see cref="AuthSettingFieldModel"/>), its saved values (SettingValues, a JSON list of name → value objects) and whether it is the active one.</summary>
    public class AuthSettingModel
    {
        public string SystemName { get; set; }
        public bool IsActive { get; set; }
        public string AuthSettings { get; set; }
        public string SettingValues { get; set; }
    }

    /// <summary>One field of an authentication type's form.</summary>
    public class AuthSettingFieldModel
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Type { get; set; }
        public bool IsRequired { get; set; }
        public string ValidationMessage { get; set; }
        public string HelpText { get; set; }
    }
}
