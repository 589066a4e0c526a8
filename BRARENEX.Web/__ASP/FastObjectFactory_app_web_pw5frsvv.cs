/*
 * Holds one static creation method per editor-template page class. Each method builds a fresh
 * instance with that class's parameterless constructor and returns it typed as object, so all the
 * methods share one signature. The class keeps no state.
 */
#pragma warning disable 1591

namespace __ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_pw5frsvv
    {
        
        /// <summary>
        /// The private constructor stops the class from being instantiated, so its members can only
        /// be reached as statics.
        /// </summary>
        private FastObjectFactory_app_web_pw5frsvv()
        {
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_WebsiteBrowse_cshtml()
        {
            // Every call returns a new page object, and nothing is cached or shared between calls.
            return new ASP._Page_Views_Shared_EditorTemplates_WebsiteBrowse_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_ActiveDirectoryGeneralProfile_cshtml()
        {
            return new ASP._Page_Views_Shared_EditorTemplates_ActiveDirectoryGeneralProfile_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_Browse_cshtml()
        {
            return new ASP._Page_Views_Shared_EditorTemplates_Browse_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_AutoComplete_cshtml()
        {
            return new ASP._Page_Views_Shared_EditorTemplates_AutoComplete_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_Decimal_cshtml()
        {
            return new ASP._Page_Views_Shared_EditorTemplates_Decimal_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_OUBrowse_cshtml()
        {
            return new ASP._Page_Views_Shared_EditorTemplates_OUBrowse_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_Password_cshtml()
        {
            return new ASP._Page_Views_Shared_EditorTemplates_Password_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml()
        {
            return new ASP._Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml();
        }
    }
}
