/*
 * Holds password complexity counts and a flag. BrowseModel turns a browse base path, selected
 * value and skip-files flag into a query string.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class PasswordComplexityModel
    {
        public int AlphaCharacter { get; set; }
        public bool ComplexityFlag { get; set; }
        public int MinimumPasswordLength { get; set; }
        public int NonAlphanumericCharacter { get; set; }
        public int NumericCharacters { get; set; }
        public int UppercaseAlphaCharacter { get; set; }
    }

    public class BrowseModel
    {
        public string BasePath { get; set; }
        public string SelectedValue { get; set; }
        public bool SkipFiles { get; set; }

        /// <summary>
        /// Joins the three values in a fixed order. When encode is true, both strings go through
        /// HttpUtility.UrlEncode. For example, "a b" and "x&amp;y" give
        /// "BasePath=a+b&amp;SelectedValue=x%26y&amp;SkipFiles=True". SkipFiles is written with
        /// bool.ToString, so it appears as True or False.
        /// </summary>
        public string ToQueryString(bool encode)
        {
            System.Func<string, string> value = s => encode ? System.Web.HttpUtility.UrlEncode(s) : s;
            return "BasePath=" + value(BasePath) + "&SelectedValue=" + value(SelectedValue) + "&SkipFiles=" + SkipFiles;
        }
    }
}
