namespace BRARENEX.Web.Models.Configurations
{
    // AuthSettings is a JSON list of AuthSettingFieldModel; SettingValues a JSON list of name → value objects.
    public class AuthSettingModel
    {
        public string SystemName { get; set; }
        public bool IsActive { get; set; }
        public string AuthSettings { get; set; }
        public string SettingValues { get; set; }
    }

    public class AuthSettingFieldModel
    {
        public string Name { get; set; }
        public bool IsRequired { get; set; }
        public string ValidationMessage { get; set; }
    }
}
