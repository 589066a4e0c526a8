using System;
using System.Web;
using BRARENEX.Core.DBAccess;

namespace BRARENEX.Web.Common
{
    /// <summary>What the panel keeps of the signed-in user: the user record of the data (session "UserId", else the data's "CurrentUserId") and its theme.</summary>
    public static class SessionObjects
    {
        public static UserModel CurrentUser
        {
            get
            {
                var session = HttpContext.Current?.Session;
                var userId = session?["UserId"] != null ? Convert.ToInt32(session["UserId"]) : DBOperations.GetValue<int>("CurrentUserId");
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
        public string UserName { get; set; }
        public bool IsHost { get; set; }
        public bool IsServerPermissions { get; set; }
    }

    public class ThemeModel
    {
        public string ImagesPath { get; set; } = "/Content/images";
    }
}
