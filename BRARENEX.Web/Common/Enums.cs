/*
 * Column size tiers; GridMarkup.ColClass maps each to Bootstrap hiding classes.
 */
namespace BRARENEX.Web.Common.Enums
{
    public enum ScreenResolution
    {
        All,
        Small,
        Medium,
        Large
    }
}
