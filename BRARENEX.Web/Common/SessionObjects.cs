/*
 * Exposes the current user and theme by reading DBOperations on every access, and falls back to
 * default objects when nothing is stored.
 */
using BRARENEX.Core.DBAccess;

namespace BRARENEX.Web.Common
{
    public static class SessionObjects
    {
        public static UserModel CurrentUser
        {
            get
            {
                var userId = DBOperations.GetValue<int>("CurrentUserId");
                // An unknown user id yields a blank UserModel, so IsHost reads false instead of
                // throwing.
                return DBOperations.Get<UserModel>("Users").Find(u => u.UserId == userId) ?? new UserModel();
            }
        }

        public static bool IsHost
        {
            get { return CurrentUser.IsHost; }
        }

        public static ThemeModel Theme
        {
            get { return DBOperations.GetValue<ThemeModel>("Theme") ?? new ThemeModel(); }
        }
    }

    public class UserModel
    {
        public int UserId { get; set; }
        public bool IsHost { get; set; }
        public bool IsServerPermissions { get; set; }
    }

    public class ThemeModel
    {
        /// <summary>
        /// This path is used when no stored theme sets another.
        /// </summary>
        public string ImagesPath { get; set; } = "/Content/images";
    }
}
