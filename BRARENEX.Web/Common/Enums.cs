namespace BRARENEX.Web.Common.Enums
{
    /// <summary>The smallest screen on which a grid column is shown.</summary>
    public enum ScreenResolution
    {
        All,
        Small,
        Medium,
        Large
    }
}
