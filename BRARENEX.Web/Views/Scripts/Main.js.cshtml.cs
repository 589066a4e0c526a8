/*
 * Renders one script element that hands server values to browser code as global JavaScript
 * variables. Execute writes a fixed sequence that alternates literal text with computed values.
 * Each literal closes the previous JavaScript string and opens the next var declaration. Each
 * computed value is one of four things: the application root URL, a localized text looked up by
 * group and key, a password-complexity setting from ViewBag, or a spinner image URL. Texts passed
 * through Html.Raw are written unencoded, while values given to plain Write are HTML-encoded. The
 * closing literal builds the client-side manager objects, so their constructors must already be
 * loaded when this block runs.
 */
namespace ASP {
    using BRARENEX.Web.Common;
    
    
    /// <summary>
    /// PageVirtualPathAttribute ties this class to the virtual path ~/Views/Scripts/Main.js.cshtml.
    /// The MVC view engine uses that path to pick this class when the view is requested, so the
    /// path here and the path used to request the view must match.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Scripts/Main.js.cshtml")]
    public class _Page_Views_Scripts_Main_js_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        /// <summary>
        /// Does no setup of its own. Context, Html, Url and ViewBag come from the base page, and
        /// the framework fills them in before it calls Execute.
        /// </summary>
        public _Page_Views_Scripts_Main_js_cshtml() {
        }
        
        /// <summary>
        /// Returns the running application object typed as global_asax by casting
        /// Context.ApplicationInstance. The cast is explicit, so it throws if the application
        /// object is of any other type. It reads the current request's context, so it is only
        /// meaningful while a request is being handled.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Produces the whole response body in one pass by appending to the page output in call
        /// order. There are no branches or loops, so the order of the Write and WriteLiteral calls
        /// below is exactly the order of the text the browser receives. If any value lookup throws,
        /// Execute stops at that point and the script element is left unfinished.
        /// </summary>
        public override void Execute() {
// WriteLiteral appends text as is, with no HTML encoding. Together with the two literals after it,
// this emits the opening tag <script type="text/javascript">. The third literal also starts the
// first declaration, so every value that follows sits inside this one script element.
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// Opens _BaseUrl with a single quote. Unlike the localized texts that follow, which use double
// quotes, this value has to be closed by a single quote, and the next literal starts with one.
WriteLiteral(">\r\n\r\n    var _BaseUrl = \'");

            
            #line 5 "..\..\Views\Scripts\Main.js.cshtml"
           // Url.Content("~") turns the app-relative root into an absolute path, such as "/" when
           // the application sits at the site root. Plain Write HTML-encodes the result before it
           // lands between the single quotes. Browser code can prefix request paths with _BaseUrl
           // so they still resolve when the application is mounted below the site root.
           Write(Url.Content("~"));

            
            #line default
            #line hidden
// Closes the single-quoted base URL and opens the first double-quoted localized string. Each
// opening quote has to be matched by the same character at the start of the next literal. If one
// is lost, the whole script element fails to parse and none of its declarations run, not even the
// earlier ones.
WriteLiteral("\';\r\n    var _menuItem_Js1 = \"");

            
            #line 6 "..\..\Views\Scripts\Main.js.cshtml"
       // Localizer.T receives the Html helper, a resource group (client-msgs here) and a key, and
       // its text becomes the variable's value. Html.Raw marks that text so Write outputs it
       // unchanged, keeping characters such as < and & literal inside the JavaScript string
       // instead of turning them into entities.
       Write(Html.Raw(Localizer.T(Html,"client-msgs","menuitem-JS1")));

            
            #line default
            #line hidden
// Every literal between two values has the same shape: quote and semicolon to end the previous
// string, a line break and indentation, then var name = and an opening quote. For example, if
// menuitem-JS1 resolved to Delete item?, the browser would receive var _menuItem_Js1 = "Delete
// item?"; on its own line, followed by the start of _vLan_Js1.
WriteLiteral("\";\r\n    var _vLan_Js1 = \"");

            
            #line 7 "..\..\Views\Scripts\Main.js.cshtml"
       // No declaration here reads another, so reordering a whole literal-and-Write pair only
       // changes the order of declarations, not any value. Moving a Write without its neighbouring
       // literals, though, would put its text into the wrong variable or outside any string.
       Write(Html.Raw(Localizer.T(Html,"client-msgs","vlan-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _trigger_Js1 = \"");

            
            #line 8 "..\..\Views\Scripts\Main.js.cshtml"
        // Each value is placed between double quotes with no JavaScript escaping. A resource text
        // that holds a double quote, a backslash or a line break would end or change the string,
        // so texts for these keys have to use only characters that are valid inside a
        // double-quoted JavaScript literal.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","trigger-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _vLan_Js2 = \"");

            
            #line 9 "..\..\Views\Scripts\Main.js.cshtml"
       // _vLan_Js2 reads vlan-JS2 from the same group as _vLan_Js1. Both are separate globals, and
       // a script picks the text it needs by the variable name it references.
       Write(Html.Raw(Localizer.T(Html,"client-msgs","vlan-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _user_Js1 = \"");

            
            #line 10 "..\..\Views\Scripts\Main.js.cshtml"
       // The variable name is only the client-side handle, and the text comes solely from the key
       // passed to Localizer.T. To find where a browser message comes from, search for the key
       // (user-manager-JS1 here), not the variable name.
       Write(Html.Raw(Localizer.T(Html,"client-msgs","user-manager-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _spamExperts_Js1 = \"");

            
            #line 11 "..\..\Views\Scripts\Main.js.cshtml"
            // The variable ends in Js1 while the key ends in JS2. Only the key decides which text
            // is loaded, so renaming the variable never changes the text, and editing the resource
            // stored under the JS1 key would not affect this global.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","enable-spamexperts-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ipAddress_Js1 = \"");

            
            #line 12 "..\..\Views\Scripts\Main.js.cshtml"
        // _ipAddress_Js1 and _ipAddress_Js2 take ip-address-JS1 and JS2 in matching order. The
        // MAC-address text after them follows the same one-key-per-variable pattern.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ip-address-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ipAddress_Js2 = \"");

            
            #line 13 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ip-address-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _macAddress_Js1 = \"");

            
            #line 14 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","mac-address-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _osTemplates_Js4 = \"");

            
            #line 15 "..\..\Views\Scripts\Main.js.cshtml"
            // This variable and the three _addOsTemplate variables after it all read
            // add-ostemplate keys, numbered JS4, JS5, JS6 and JS8. No JS7 key is requested here,
            // so text stored under add-ostemplate-JS7 does not reach the browser through this
            // page.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","add-ostemplate-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addOsTemplate_Js5 = \"");

            
            #line 16 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","add-ostemplate-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addOsTemplate_Js6 = \"");

            
            #line 17 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","add-ostemplate-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addOsTemplate_Js8 = \"");

            
            #line 18 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","add-ostemplate-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _serverPhp_Js17 = \"");

            
            #line 19 "..\..\Views\Scripts\Main.js.cshtml"
            // _serverPhp_Js17 and its key, web-server-JS17, share the number 17. The next five
            // declarations do not follow that pairing, so read each key argument rather than
            // trusting the variable suffix.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-JS17")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _serverPhp_Js18 = \"");

            
            #line 20 "..\..\Views\Scripts\Main.js.cshtml"
            // From here the numbers drift. _serverPhp_Js18 reads web-server-JS14, _serverPhp_Js19
            // reads JS18, _serverPhp_Js20 reads JS19 and _serverPhp_Js21 reads JS20. Editing the
            // web-server-JS18 text therefore changes the value of _serverPhp_Js19, not
            // _serverPhp_Js18.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-JS14")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _serverPhp_Js19 = \"");

            
            #line 21 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-JS18")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _serverPhp_Js20 = \"");

            
            #line 22 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-JS19")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _serverPhp_Js21 = \"");

            
            #line 23 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-JS20")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _phpVersion_DeleteMsg = \"");

            
            #line 24 "..\..\Views\Scripts\Main.js.cshtml"
             // The delete-message global declared here reads web-server-JS21, continuing the same
             // key sequence under a descriptive name rather than a numbered one.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-JS21")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _editPhpRecord = \"");

            
            #line 25 "..\..\Views\Scripts\Main.js.cshtml"
          // The edit, save and add captions that follow use named keys instead of numbered ones.
          // They stay in the client-msgs group, so the lookup is the same as for the numbered
          // texts.
          Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-EditPhpVersion")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _saveCaption = \"");

            
            #line 26 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-Save")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addPhpRecord = \"");

            
            #line 27 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","web-server-AddPhpVersion")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _server_Js1 = \"");

            
            #line 28 "..\..\Views\Scripts\Main.js.cshtml"
        // _server_Js1 reads server-manager-JS1. It is the only variable in this run whose suffix
        // matches its key number besides _server_Js8.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","server-manager-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _server_Js2 = \"");

            
            #line 29 "..\..\Views\Scripts\Main.js.cshtml"
        // _server_Js2 reads server-manager-JS4, and the next variables continue with JS5, JS6, JS7
        // and JS8. Meanwhile their own suffixes skip Js4 and Js7, so no _server_Js4 or _server_Js7
        // is declared here.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","server-manager-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _server_Js3 = \"");

            
            #line 30 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","server-manager-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _server_Js5 = \"");

            
            #line 31 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","server-manager-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _server_Js6 = \"");

            
            #line 32 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","server-manager-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _server_Js8 = \"");

            
            #line 33 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","server-manager-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _editRecord = \"");

            
            #line 34 "..\..\Views\Scripts\Main.js.cshtml"
         // _editRecord and _addRecord carry no prefix in their names but read the dns-server
         // EditRecord and AddRecord keys. Any script that refers to these short global names gets
         // the texts stored under those dns-server keys.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-server-EditRecord")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addRecord = \"");

            
            #line 35 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-server-AddRecord")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dns_Edit = \"");

            
            #line 36 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-server-edit")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dns_Delete = \"");

            
            #line 37 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-server-delete")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dns_DeleteMsg = \"");

            
            #line 38 "..\..\Views\Scripts\Main.js.cshtml"
             // _dns_DeleteMsg, _dns_AddMsg and _dns_UpdateMsg take dns-server-JS12, JS13 and JS14
             // in that order. The key number rises by one with each message.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-server-JS12")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dns_AddMsg = \"");

            
            #line 39 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-server-JS13")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dns_UpdateMsg = \"");

            
            #line 40 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-server-JS14")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Edit = \"");

            
            #line 41 "..\..\Views\Scripts\Main.js.cshtml"
             // The database-server edit and delete captions are separate from the dns-server
             // captions above, even though the variable names share the _Edit and _Delete endings.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","database-server-edit")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Delete = \"");

            
            #line 42 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","database-server-delete")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _databaseInstance_Js7 = \"");

            
            #line 43 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","database-server-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _billingProfile_Js19 = \"");

            
            #line 44 "..\..\Views\Scripts\Main.js.cshtml"
                 // _billingProfile_Js19 is declared here, while _billingProfile_Js20 to Js22 are
                 // declared much further down. Each is a separate global, and together they read
                 // billing-profile keys JS19 to JS22.
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","billing-profile-JS19")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addCres_Js1 = \"");

            
            #line 45 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-cres-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _cresManager_Js1 = \"");

            
            #line 46 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","cres-mgr-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _browse_FileFolder = \"");

            
            #line 47 "..\..\Views\Scripts\Main.js.cshtml"
             // The browse texts use named keys for the first two values. _folder_Select, the
             // third, reads browse-JS1, so that is the key to search for to change it.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","browse-FileFolder")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _browse_Text = \"");

            
            #line 48 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","browse-Text")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _folder_Select = \"");

            
            #line 49 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","browse-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addPlan_Js2 = \"");

            
            #line 50 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-plan-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _plan_Js1 = \"");

            
            #line 51 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","plan-mgr-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _plan_import_Js5 = \"");

            
            #line 52 "..\..\Views\Scripts\Main.js.cshtml"
             // _plan_import_Js5 and _plan_compare_Js6 read plan-mgr-JS5 and JS6. Their suffixes
             // match the key numbers, while _plan_Js1 takes plan-mgr-JS1.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","plan-mgr-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _plan_compare_Js6 = \"");

            
            #line 53 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","plan-mgr-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _soldPlan_Js1 = \"");

            
            #line 54 "..\..\Views\Scripts\Main.js.cshtml"
             // _soldPlan_Js1 reads sold-plans-JS1. The blank source line before the next group
             // does not appear in the output, because the following literal starts straight after
             // the closing quote.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","sold-plans-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _vm_Js2 = \"");

            
            #line 56 "..\..\Views\Scripts\Main.js.cshtml"
        // _vm_Js2 is declared before _vm_Js1. The order has no effect, because each global simply
        // receives its own key's text and none reads another.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-vm-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _vm_Js1 = \"");

            
            #line 57 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-vm-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _vm_Js4 = \"");

            
            #line 58 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-vm-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _vm_Js5 = \"");

            
            #line 59 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-vm-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _vm_Js6 = \"");

            
            #line 60 "..\..\Views\Scripts\Main.js.cshtml"
        // Unlike its neighbours, this value is written with plain Write and no Html.Raw, so it is
        // HTML-encoded. A text such as Stop & start reaches the script as Stop &amp; start, and a
        // double quote becomes &quot;, so it cannot end the JavaScript string early.
        Write(Localizer.T(Html,"client-msgs","list-vm-JS6"));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js10 = \"");

            
            #line 61 "..\..\Views\Scripts\Main.js.cshtml"
         // The add-vm globals read keys JS10, JS11, JS12 and then JS17 to JS23. Keys JS13 to JS16
         // are not requested here, and each variable suffix matches its key number.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS10")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js11 = \"");

            
            #line 62 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS11")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js12 = \"");

            
            #line 63 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS12")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js17 = \"");

            
            #line 64 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS17")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js18 = \"");

            
            #line 65 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS18")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js19 = \"");

            
            #line 66 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS19")));

            
            #line default
            #line hidden
// The extra line break in this literal only puts a blank line into the emitted script. The browser
// evaluates the result the same way.
WriteLiteral("\";\r\n\r\n    var _addVm_Js20 = \"");

            
            #line 68 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS20")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js21 = \"");

            
            #line 69 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS21")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js22 = \"");

            
            #line 70 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS22")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addVm_Js23 = \"");

            
            #line 71 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","add-vm-JS23")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addDb_Js17 = \"");

            
            #line 72 "..\..\Views\Scripts\Main.js.cshtml"
         // _addDb_Js17 and _addDb_Js18 read database-JS17 and JS18. The _database_Js variables
         // further down read different database keys, so the two sets do not overlap.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS17")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addDb_Js18 = \"");

            
            #line 73 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS18")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _amazon_Js1 = \"");

            
            #line 74 "..\..\Views\Scripts\Main.js.cshtml"
         // These three globals read JS1 to JS3 under one key prefix. The block after the blank
         // line reads JS1 through JS11 under another prefix, one variable per key in rising order.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","amazon-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _amazon_Js2 = \"");

            
            #line 75 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","amazon-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _amazon_Js3 = \"");

            
            #line 76 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","amazon-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n\r\n    var _azure_Js1 = \"");

            
            #line 78 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js2 = \"");

            
            #line 79 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js3 = \"");

            
            #line 80 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js4 = \"");

            
            #line 81 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js5 = \"");

            
            #line 82 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js6 = \"");

            
            #line 83 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js7 = \"");

            
            #line 84 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js8 = \"");

            
            #line 85 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js9 = \"");

            
            #line 86 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS9")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js10 = \"");

            
            #line 87 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS10")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azure_Js11 = \"");

            
            #line 88 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-JS11")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _amazonOsTemplates_Js1 = \"");

            
            #line 89 "..\..\Views\Scripts\Main.js.cshtml"
             // The three template globals here and the three after the next blank line each read
             // ostemplate keys JS1 to JS3 under their own prefix, with suffixes matching key
             // numbers.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","amazon-ostemplate-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _amazonOsTemplates_Js2 = \"");

            
            #line 90 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","amazon-ostemplate-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _amazonOsTemplates_Js3 = \"");

            
            #line 91 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","amazon-ostemplate-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n\r\n    var _azureOsTemplates_Js1 = \"");

            
            #line 93 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-ostemplate-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azureOsTemplates_Js2 = \"");

            
            #line 94 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-ostemplate-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _azureOsTemplates_Js3 = \"");

            
            #line 95 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","azure-ostemplate-JS3")));

            
            #line default
            #line hidden
// Three line breaks separate the template texts from the strength labels in the emitted script.
// They are whitespace only.
WriteLiteral("\";\r\n\r\n\r\n    var _template_VWeak = \"");

            
            #line 98 "..\..\Views\Scripts\Main.js.cshtml"
           // Six strength labels follow, one per key: VeryWeak, Weak, Better, Medium, Strong and
           // Strongest, in that order. These keys come from the client-msgs group even though
           // their names start with Templates rather than a lower-case page prefix.
           Write(Html.Raw(Localizer.T(Html,"client-msgs","Templates-VeryWeak")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _template_Weak = \"");

            
            #line 99 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","Templates-Weak")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _template_Better = \"");

            
            #line 100 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","Templates-Better")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _template_Medium = \"");

            
            #line 101 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","Templates-Medium")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _template_Strong = \"");

            
            #line 102 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","Templates-Strong")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _template_Strongest = \"");

            
            #line 103 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","Templates-Strongest")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _templateSearch = \"");

            
            #line 104 "..\..\Views\Scripts\Main.js.cshtml"
            // _templateSearch reads Templates-AdvancedSearchApplied. It is the last of the
            // Templates keys here.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","Templates-AdvancedSearchApplied")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _resource_Js1 = \"");

            
            #line 105 "..\..\Views\Scripts\Main.js.cshtml"
            // The resource-manager keys map as JS4 to _resource_Js1, JS5 to _addon_Js1, JS6 to
            // _addon_sell_Js6 and JS11 to _soldaddon_delete_Js1. Three different name prefixes
            // draw on one key family.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","resource-manager-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addon_Js1 = \"");

            
            #line 106 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","resource-manager-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addon_sell_Js6 = \"");

            
            #line 107 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","resource-manager-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _soldaddon_delete_Js1 = \"");

            
            #line 108 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","resource-manager-JS11")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _email_Js1 = \"");

            
            #line 109 "..\..\Views\Scripts\Main.js.cshtml"
        // The seven email-manager globals map one-to-one onto keys JS1 to JS7 in order, so
        // _email_Js5 holds the email-manager-JS5 text.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","email-manager-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _email_Js2 = \"");

            
            #line 110 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","email-manager-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _email_Js3 = \"");

            
            #line 111 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","email-manager-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _email_Js4 = \"");

            
            #line 112 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","email-manager-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _email_Js5 = \"");

            
            #line 113 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","email-manager-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _email_Js6 = \"");

            
            #line 114 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","email-manager-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _email_Js7 = \"");

            
            #line 115 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","email-manager-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _taxrule_Js4 = \"");

            
            #line 116 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","tax-rule-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _exgcustomReport_Js1 = \"");

            
            #line 117 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","List-exgcustomreport-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _recurringmanager_Js4 = \"");

            
            #line 118 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","recurring-manager-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _gateway_custom_vars_Js6 = \"");

            
            #line 119 "..\..\Views\Scripts\Main.js.cshtml"
               // The two _gateway_custom_vars globals read edit-gateway-JS6 and JS7. The four
               // _gateway_config_vars globals after them read customize-gateway-JS1 to JS4, with
               // suffixes matching key numbers.
               Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-gateway-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _gateway_custom_vars_Js7 = \"");

            
            #line 120 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-gateway-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _gateway_config_vars_Js1 = \"");

            
            #line 121 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","customize-gateway-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _gateway_config_vars_Js2 = \"");

            
            #line 122 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","customize-gateway-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _gateway_config_vars_Js3 = \"");

            
            #line 123 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","customize-gateway-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _gateway_config_vars_Js4 = \"");

            
            #line 124 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","customize-gateway-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _gateway_delete_Js1 = \"");

            
            #line 125 "..\..\Views\Scripts\Main.js.cshtml"
             // _gateway_delete_Js1 takes integrated-gateways-JS1, a third key family for gateway
             // texts alongside the edit and customize keys.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","integrated-gateways-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sent_message_delete_Js1 = \"");

            
            #line 126 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","sent-messages-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _Vm_NoMachineFound = \"");

            
            #line 127 "..\..\Views\Scripts\Main.js.cshtml"
             // The two import messages use named keys, NoMachineFound and NoVmServerFound, from
             // the import-vm family rather than numbered ones.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","import-vm-NoMachineFound")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _Vm_NoVmServerFound = \"");

            
            #line 128 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","import-vm-NoVmServerFound")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _customfield_Js1 = \"");

            
            #line 129 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","customfields-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ticket_Js1 = \"");

            
            #line 130 "..\..\Views\Scripts\Main.js.cshtml"
        // The ticket globals are numbered 1, 2, 3 but read tickets-JS5, JS4 and JS6. Editing
        // tickets-JS4 therefore changes _ticket_Js2.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","tickets-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ticket_Js2 = \"");

            
            #line 131 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","tickets-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ticket_Js3 = \"");

            
            #line 132 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","tickets-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _message_Js1 = \"");

            
            #line 133 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","message-details-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _proratedBillingHelp = \"");

            
            #line 134 "..\..\Views\Scripts\Main.js.cshtml"
            // The prorated and non-prorated help texts come from two named billing-config keys.
            // They are written raw like the others, so any markup in them reaches the JavaScript
            // string unencoded.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","billing-config-ProratedBillingHelp")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _nonProratedBillingHelp = \"");

            
            #line 135 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","billing-config-NonProratedBillingHelp")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deleteErrorLogs = \"");

            
            #line 136 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","errorlog-manager-DeleteErrorLogs")));

            
            #line default
            #line hidden
// The // line inside this literal is a JavaScript comment sent to the browser as part of the
// script. It is not a C# comment, so it appears in the page source but does not affect evaluation.
WriteLiteral("\";\r\n    // this contains a variable\r\n    var _mailbox_Js1 = \"");

            
            #line 138 "..\..\Views\Scripts\Main.js.cshtml"
           // Written with plain Write and no Html.Raw, so this text is HTML-encoded before it
           // lands in the JavaScript string. Any &, <, > or quote in the resource reaches the
           // browser as an entity rather than as the raw character.
           Write(Localizer.T(Html,"client-msgs","list-orgmailbox-DeleteMailbox"));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailbox_Js2 = \"");

            
            #line 139 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-orgmailbox-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_Js1 = \"");

            
            #line 140 "..\..\Views\Scripts\Main.js.cshtml"
           // The edit-mailbox keys fill ten globals. They hold the text for adding an address,
           // setting it as primary and removing it, with a success and an error text for each of
           // the add, remove and primary actions.
           Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_setprimary = \"");

            
            #line 141 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-SetPrimary")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_remove = \"");

            
            #line 142 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-Remove")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_add_success = \"");

            
            #line 143 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-AddSuccess")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_add_error = \"");

            
            #line 144 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-AddError")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_remove_success = \"");

            
            #line 145 "..\..\Views\Scripts\Main.js.cshtml"
                    Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-RemoveSuccess")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_remove_error = \"");

            
            #line 146 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-RemoveError")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_primary_success = \"");

            
            #line 147 "..\..\Views\Scripts\Main.js.cshtml"
                    Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-PrimarySuccess")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_primary_error = \"");

            
            #line 148 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailbox-PrimaryError")));

            
            #line default
            #line hidden
// The declaration breaks after the equals sign, and JavaScript accepts a line break there. The
// value still starts with the opening quote emitted at the end of this literal.
WriteLiteral("\";\r\n    var _emailaddress_external_success =\r\n        \"");

            
            #line 150 "..\..\Views\Scripts\Main.js.cshtml"
     // The three edit-mailcontactemailaddress keys supply the external success text, the external
     // error text and the set-as-external caption.
     Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailcontactemailaddress-ExternalSuccess")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_external_error = \"");

            
            #line 151 "..\..\Views\Scripts\Main.js.cshtml"
                   Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailcontactemailaddress-ExternalError")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _emailaddress_setExternal = \"");

            
            #line 152 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-mailcontactemailaddress-SetAsExternal")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _notification_Js1 = \"");

            
            #line 153 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","Notifications-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _invoiceDetails_Js1 = \"");

            
            #line 155 "..\..\Views\Scripts\Main.js.cshtml"
              // _invoiceDetails_Js1 and Js2 read invoice-details-JS1 and JS2. The item-cancel text
              // comes from a separate invoice-item-cancel key.
              Write(Html.Raw(Localizer.T(Html,"client-msgs","invoice-details-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _invoiceDetails_Js2 = \"");

            
            #line 156 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","invoice-details-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _invoiceItemCancel_Js1 = \"");

            
            #line 157 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","invoice-item-cancel-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _controlserver_Js2 = \"");

            
            #line 158 "..\..\Views\Scripts\Main.js.cshtml"
            // _controlserver_Js2 and _controlServer_Js1 differ in the case of one letter.
            // JavaScript names are case-sensitive, so they are two distinct globals; the first
            // reads control-server-JS4 and the second a named provisioning text.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","control-server-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _controlServer_Js1 = \"");

            
            #line 159 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","control-server-ProvisioningServerText")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDomain_Js1 = \"");

            
            #line 160 "..\..\Views\Scripts\Main.js.cshtml"
         // _mailDomain_Js1, _mailDomainEndisable_Js2 and _mailDomainNote_Js2 read
         // list-exg-maildomains JS1 to JS3. Two of the names end in Js2, but they are different
         // variables holding different keys.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-exg-maildomains-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDomainEndisable_Js2 = \"");

            
            #line 161 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","list-exg-maildomains-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDomainNote_Js2 = \"");

            
            #line 162 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-exg-maildomains-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addWebsite_Js2 = \"");

            
            #line 163 "..\..\Views\Scripts\Main.js.cshtml"
          // The add-website globals read keys JS2 and JS4 to JS9, with suffixes matching key
          // numbers. Key JS3 is not requested here.
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-website-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addWebsite_Js4 = \"");

            
            #line 164 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-website-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addWebsite_Js5 = \"");

            
            #line 165 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-website-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addWebsite_Js6 = \"");

            
            #line 166 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-website-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addWebsite_Js7 = \"");

            
            #line 167 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-website-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addWebsite_Js8 = \"");

            
            #line 168 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-website-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _addWebsite_Js9 = \"");

            
            #line 169 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","add-website-JS9")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _parkedDomain_Js1 = \"");

            
            #line 170 "..\..\Views\Scripts\Main.js.cshtml"
           // The website-dashboard family fills most of the declarations that follow. Where the
           // variable ends in a number, it mostly matches the key number, such as _hostHeader_Js2
           // reading JS2 and _cronJob_Js32 reading JS32.
           Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _hostHeader_Js2 = \"");

            
            #line 171 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _virtualDirectory_Js3 = \"");

            
            #line 172 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _virtualDirectory_Js4 = \"");

            
            #line 173 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _customError_Js5 = \"");

            
            #line 174 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _customError_Js6 = \"");

            
            #line 175 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _DotNetUninstall_Js8 = \"");

            
            #line 176 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _virtualDirectory_Js9 = \"");

            
            #line 177 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS9")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _virtualDirectory_Js10 = \"");

            
            #line 178 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS10")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _virtualDirectory_Js11 = \"");

            
            #line 179 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS11")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _cronJob_Js32 = \"");

            
            #line 180 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS32")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _recycleAppPool_Js14 = \"");

            
            #line 181 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS14")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _recycleAppPool_Js15 = \"");

            
            #line 182 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS15")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStart_Js16 = \"");

            
            #line 183 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS16")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStart_Js17 = \"");

            
            #line 184 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS17")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStop_Js18 = \"");

            
            #line 185 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS18")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStop_Js19 = \"");

            
            #line 186 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS19")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ipAssign_Js20 = \"");

            
            #line 187 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS20")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ipAssign_Js21 = \"");

            
            #line 188 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS21")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _recycleWarning_Js23 = \"");

            
            #line 189 "..\..\Views\Scripts\Main.js.cshtml"
                   Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS23")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _restoreWarning_Js22 = \"");

            
            #line 190 "..\..\Views\Scripts\Main.js.cshtml"
                   Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS22")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStateEnable_Js25 = \"");

            
            #line 191 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS25")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStateEnable_Js26 = \"");

            
            #line 192 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS26")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStateDisable_Js27 = \"");

            
            #line 193 "..\..\Views\Scripts\Main.js.cshtml"
                   Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS27")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStateDisable_Js28 = \"");

            
            #line 194 "..\..\Views\Scripts\Main.js.cshtml"
                   Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS28")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStateDisable_MiDisable = \"");

            
            #line 195 "..\..\Views\Scripts\Main.js.cshtml"
                      // The MiDisable and MiEnable captions use named website-dashboard keys.
                      // Their variables share the _websiteStateDisable_ prefix, but each reads its
                      // own key.
                      Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-MiDisable")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteStateDisable_MiEnable = \"");

            
            #line 196 "..\..\Views\Scripts\Main.js.cshtml"
                     Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-MiEnable")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sharedSsl_Js29 = \"");

            
            #line 197 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS29")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sharedSsl_Js30 = \"");

            
            #line 198 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS30")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sharedSsl_Js31 = \"");

            
            #line 199 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS31")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteUpdateAppPool_Js36 = \"");

            
            #line 200 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS36")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteUpdateAppPool_Js37 = \"");

            
            #line 201 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS37")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _passwordProtectedPrompt = \"");

            
            #line 202 "..\..\Views\Scripts\Main.js.cshtml"
                // The password prompt and the two litigation texts read website-dashboard keys
                // JS44, JS43 and JS42, in descending order. The two mailbox-named globals thus
                // take their text from website-dashboard keys, not mailbox keys.
                Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS44")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailbox_litigationDisable = \"");

            
            #line 203 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS43")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailbox_litigationEnable = \"");

            
            #line 204 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS42")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _websiteDelete_Js1 = \"");

            
            #line 205 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-website-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _acl_NoUserFound = \"");

            
            #line 206 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","acl-permissions-NoUser")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ftpUser_Js1 = \"");

            
            #line 207 "..\..\Views\Scripts\Main.js.cshtml"
        // The six _ftpUser globals take ftp-user keys JS7 and JS9 to JS13 in order. _ftpUser_Js1
        // holds JS7, _ftpUser_Js2 holds JS9, and key JS8 is not used here.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ftp-user-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ftpUser_Js2 = \"");

            
            #line 208 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ftp-user-JS9")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ftpUser_Js3 = \"");

            
            #line 209 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ftp-user-JS10")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ftpUser_Js4 = \"");

            
            #line 210 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ftp-user-JS11")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ftpUser_Js5 = \"");

            
            #line 211 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ftp-user-JS12")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ftpUser_Js6 = \"");

            
            #line 212 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","ftp-user-JS13")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deleteDistributionList = \"");

            
            #line 213 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-ExchageDistributionList-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deleteMailContact = \"");

            
            #line 214 "..\..\Views\Scripts\Main.js.cshtml"
           // The delete-contact, delete-address and disable-contact texts read list-mailcontact
           // JS6, JS7 and JS8 respectively.
           Write(Html.Raw(Localizer.T(Html,"client-msgs","list-mailcontact-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deleteEmailAddress = \"");

            
            #line 215 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-mailcontact-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _disableMailContact = \"");

            
            #line 216 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-mailcontact-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dnszone_Js1 = \"");

            
            #line 217 "..\..\Views\Scripts\Main.js.cshtml"
         // _dnszone_Js1 to Js3 read dns-zone JS1, JS9 and JS10, so the variable number gives no
         // hint of the key number.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-zone-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dnszone_Js2 = \"");

            
            #line 218 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-zone-JS9")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dnszone_Js3 = \"");

            
            #line 219 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","dns-zone-JS10")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deleteblockeddomainrule = \"");

            
            #line 220 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","list-blockeddomainrule-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deleteblockeddomainrule_Js2 = \"");

            
            #line 221 "..\..\Views\Scripts\Main.js.cshtml"
                   Write(Html.Raw(Localizer.T(Html,"client-msgs","list-blockeddomainrule-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailboxPasswordSuccess = \"");

            
            #line 222 "..\..\Views\Scripts\Main.js.cshtml"
              // The mailbox-dashboard keys JS1 to JS4 fill the success, error, prompt and
              // confirm-prompt globals. The snapshot prompt declared between the third and fourth
              // only interleaves declarations and does not affect their values.
              Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-dashboard-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailboxPasswordError = \"");

            
            #line 223 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-dashboard-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailboxPasswordPrompt = \"");

            
            #line 224 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-dashboard-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _snapshotquickaddPrompt = \"");

            
            #line 225 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","snapshot-quickadd-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailboxPasswordConfirmPrompt = \"");

            
            #line 226 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-dashboard-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _folderMgr_Js1 = \"");

            
            #line 227 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","file-mgr-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _folderMgr_Js2 = \"");

            
            #line 228 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","file-mgr-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _folderMgr_Js3 = \"");

            
            #line 229 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","file-mgr-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDomain_Js11 = \"");

            
            #line 230 "..\..\Views\Scripts\Main.js.cshtml"
         // _mailDomain_Js11 reads mail-domain-JS2 and _mailDomain_Js2 reads mail-domain-JS7. These
         // are different globals from _mailDomain_Js1 and _mailDomainEndisable_Js2 above, which
         // read list-exg-maildomains keys.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-domain-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDomain_Js2 = \"");

            
            #line 231 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-domain-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDomain_Js3 = \"");

            
            #line 232 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-domain-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailBox_Js1 = \"");

            
            #line 233 "..\..\Views\Scripts\Main.js.cshtml"
        // _mailBox_Js1 reads mail-box-JS2. The following user, mail-server-type and database
        // messages draw on mail-box JS3 to JS5 under descriptive names.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-box-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _distributionList_Js1 = \"");

            
            #line 234 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","distribution-list-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _specifiedUser_Js1 = \"");

            
            #line 235 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-box-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noMailServerType_Js1 = \"");

            
            #line 236 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-box-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noMailboDatabase_Js1 = \"");

            
            #line 237 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-box-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noMailboDatabase_Js1 = \"");

            
            #line 238 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-box-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noMailboDatabaServer_Js2 = \"");

            
            #line 239 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-boxserver-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailBox_Js2 = \"");

            
            #line 240 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-box-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _publicFolder_Js1 = \"");

            
            #line 241 "..\..\Views\Scripts\Main.js.cshtml"
            // The three _publicFolder globals read list-publicfolders JS1 to JS3 in order. The
            // folder-mailbox texts that follow come from a separate public-folder-mailboxes key
            // family.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-publicfolders-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _publicFolder_Js2 = \"");

            
            #line 242 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-publicfolders-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _publicFolder_Js3 = \"");

            
            #line 243 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-publicfolders-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _pfMailbox_Js3 = \"");

            
            #line 244 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","public-folder-mailboxes-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _pfMailbox_NoMboxDbs = \"");

            
            #line 245 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","public-folder-mailboxes-NoMboxDbs")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Js1 = \"");

            
            #line 247 "..\..\Views\Scripts\Main.js.cshtml"
        // The _database globals read database keys JS2, JS6, JS7, JS8, JS9, JS10 and JS11,
        // assigned to suffixes 1, 2, 3, 4, 6, 7 and 5. _database_Js5 is declared last and holds
        // the JS11 text.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Js2 = \"");

            
            #line 248 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Js3 = \"");

            
            #line 249 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Js4 = \"");

            
            #line 250 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Js6 = \"");

            
            #line 251 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS9")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Js7 = \"");

            
            #line 252 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS10")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _database_Js5 = \"");

            
            #line 253 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS11")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _databases_Js8 = \"");

            
            #line 254 "..\..\Views\Scripts\Main.js.cshtml"
         // _databases_Js8, with a plural prefix, reads database-JS13. It is distinct from the
         // singular _database_ globals.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS13")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dbNameValidation = \"");

            
            #line 255 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","database-JS16")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _databases_Js9 = \"");

            
            #line 256 "..\..\Views\Scripts\Main.js.cshtml"
         // _databases_Js9 to Js12 read importdatabase keys JS1, JS2, JS4 and JS5. Key JS3 is not
         // requested here.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","importdatabase-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _databases_Js10 = \"");

            
            #line 257 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","importdatabase-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _databases_Js11 = \"");

            
            #line 258 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","importdatabase-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _databases_Js12 = \"");

            
            #line 259 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","importdatabase-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _databaseUser_Js1 = \"");

            
            #line 260 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","database-users-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _asyncPolicy_Js2 = \"");

            
            #line 261 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","activesync-policy-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _resourceMgr_Js1 = \"");

            
            #line 262 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-resourcemailboxes-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _resourceMgr_Js2 = \"");

            
            #line 263 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-resourcemailboxes-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deletejournalrule = \"");

            
            #line 264 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-journalrule-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _journalMgr_Js2 = \"");

            
            #line 265 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","list-journalrule-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailStore_Js4 = \"");

            
            #line 266 "..\..\Views\Scripts\Main.js.cshtml"
          // The mail-stores keys map JS4 to _mailStore_Js4, JS5 to _mailStore_Js1 and JS6 to
          // _mailStore_Js2, followed by a named no-databases text.
          Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-stores-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailStore_Js1 = \"");

            
            #line 267 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-stores-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailStore_Js2 = \"");

            
            #line 268 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-stores-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailStore_NoMboxDbs = \"");

            
            #line 269 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-stores-NoMboxDbs")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgdelete_Js1 = \"");

            
            #line 270 "..\..\Views\Scripts\Main.js.cshtml"
         // The three organization-delete globals have no leading underscore, unlike most names
         // here. Scripts must reference them exactly as orgdelete_Js1 to Js3; they read
         // list-organizations JS1 to JS3.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-organizations-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgdelete_Js2 = \"");

            
            #line 271 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-organizations-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgdelete_Js3 = \"");

            
            #line 272 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-organizations-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _adSync_Js1 = \"");

            
            #line 273 "..\..\Views\Scripts\Main.js.cshtml"
        // The _adSync globals map one-to-one onto list-organizationsync JS1 to JS4.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-organizationsync-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _adSync_Js2 = \"");

            
            #line 274 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-organizationsync-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _adSync_Js3 = \"");

            
            #line 275 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-organizationsync-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _adSync_Js4 = \"");

            
            #line 276 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-organizationsync-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _iaas_Js1 = \"");

            
            #line 277 "..\..\Views\Scripts\Main.js.cshtml"
        // _iaas_Js1 reads iaas-server-JS12. The lone variable takes a high-numbered key, which is
        // the one to edit to change its text.
        Write(Html.Raw(Localizer.T(Html,"client-msgs","iaas-server-JS12")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDisclaimer_Js1 = \"");

            
            #line 278 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","list-maildisclaimer-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailDisclaimer_Js2 = \"");

            
            #line 279 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","list-maildisclaimer-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _o365DeleteOrg = \"");

            
            #line 280 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","list-o365organizations-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _o365SelectedRegionNotFound = \"");

            
            #line 281 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","list-o365organizations-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _importWebsite_Js1 = \"");

            
            #line 282 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","importwebsite-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _o365DeleteUser = \"");

            
            #line 283 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","add-office365user-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mail_NoMailDomainFound = \"");

            
            #line 284 "..\..\Views\Scripts\Main.js.cshtml"
              // The two import-maildomain not-found texts use named keys. _mail_EnterValidUser_Js2
              // reads import-maildomain-Js2, whose suffix is spelled Js rather than JS in the key
              // itself.
              Write(Html.Raw(Localizer.T(Html,"client-msgs","import-maildomain-NoMailDomainFound")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mail_NoMailServerFound = \"");

            
            #line 285 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","import-maildomain-NoMailServerFound")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mail_EnterValidUser_Js2 = \"");

            
            #line 286 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","import-maildomain-Js2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_user_Js1 = \"");

            
            #line 287 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sharepointusers-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_site_Js1 = \"");

            
            #line 288 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sharepointsite-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_org_Js2 = \"");

            
            #line 289 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sharepointsite-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_org_Js3 = \"");

            
            #line 290 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sharepointsite-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_org_Js4 = \"");

            
            #line 291 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sharepointsite-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_group_Js1 = \"");

            
            #line 292 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sharepointgroups-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_domaincontroller_Js1 = \"");

            
            #line 293 "..\..\Views\Scripts\Main.js.cshtml"
              // The server-level texts here read sharepoint-server keys JS14, JS13, JS15, JS16 and
              // JS17 in that declaration order, under descriptive variable names.
              Write(Html.Raw(Localizer.T(Html,"client-msgs","sharepoint-server-JS14")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_serverwebapp_Js1 = \"");

            
            #line 294 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","sharepoint-server-JS13")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_noLanguage_Js1 = \"");

            
            #line 295 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","sharepoint-server-JS15")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_noTemplates_Js1 = \"");

            
            #line 296 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","sharepoint-server-JS16")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sp_noOrganization_Js1 = \"");

            
            #line 297 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","sharepoint-server-JS17")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _snapshot_Js1 = \"");

            
            #line 298 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","SnapShot-manager-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userPasswordSuccess = \"");

            
            #line 299 "..\..\Views\Scripts\Main.js.cshtml"
              // The four user-dashboard keys JS1 to JS4 fill the user password success, error,
              // prompt and confirm-prompt globals, mirroring the mailbox set above.
              Write(Html.Raw(Localizer.T(Html,"client-msgs","user-dashboard-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userPasswordError = \"");

            
            #line 300 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","user-dashboard-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userPasswordPrompt = \"");

            
            #line 301 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","user-dashboard-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userPasswordConfirmPrompt = \"");

            
            #line 302 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","user-dashboard-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sweetAlertCancel = \"");

            
            #line 303 "..\..\Views\Scripts\Main.js.cshtml"
             // The Cancel, Yes and ok captions are three single-word texts from the same
             // client-msgs group. They are raw like the others, so the translated caption is
             // placed in the JavaScript string unchanged.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","sweetalert-Cancel")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sweetAlertYes = \"");

            
            #line 304 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","sweetalert-Yes")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sweetAlertok = \"");

            
            #line 305 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","sweetalert-ok")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userPermAlertJs1 = \"");

            
            #line 306 "..\..\Views\Scripts\Main.js.cshtml"
             // _userPermAlertJs1 has no underscore before Js1, unlike most names here, and reads
             // login-JS1. Scripts must use the name exactly as declared.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","login-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noSkypeServer_Js1 = \"");

            
            #line 308 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","add-sipdomain-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noSkypeServerPools_Js1 = \"");

            
            #line 309 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","add-sipdomain-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deletefederatedDomain_Js1 = \"");

            
            #line 310 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","federated-domains-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgaddelete_Js1 = \"");

            
            #line 311 "..\..\Views\Scripts\Main.js.cshtml"
          // The organization, user, group and contact delete globals here have no leading
          // underscore. They read the list-adorganizations, list-adusers, list-adgroups and
          // list-adcontacts keys respectively.
          Write(Html.Raw(Localizer.T(Html,"client-msgs","list-adorganizations-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgaddelete_Js2 = \"");

            
            #line 312 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","list-adorganizations-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgaddelete_Js3 = \"");

            
            #line 313 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","list-adorganizations-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgaduserdelete_Js1 = \"");

            
            #line 314 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-adusers-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgaduserdisable_Js1 = \"");

            
            #line 315 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-adusers-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgadgroupdelete_Js1 = \"");

            
            #line 316 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","list-adgroups-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgadcontactdelete_Js1 = \"");

            
            #line 317 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","list-adcontacts-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgSkypedelete_Js1 = \"");

            
            #line 318 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeorganizations-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgSkypedelete_Js2 = \"");

            
            #line 319 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeorganizations-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var orgSkypedelete_Js3 = \"");

            
            #line 320 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeorganizations-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sipDomain_Js1 = \"");

            
            #line 321 "..\..\Views\Scripts\Main.js.cshtml"
         // _sipDomain_Js1 and _sipDomainNote_Js2 read list-sipdomains JS1 and JS2. The following
         // line-URI and user texts come from their own key families.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sipdomains-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _sipDomainNote_Js2 = \"");

            
            #line 322 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-sipdomains-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _lineuri_Js1 = \"");

            
            #line 323 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","line-uris-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypeuser_Js1 = \"");

            
            #line 324 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeusers-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypeuser_Js2 = \"");

            
            #line 325 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeusers-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noproviderfound_Js1 = \"");

            
            #line 326 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeusers-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noApplicationServiceFoundfound_Js1 = \"");

            
            #line 327 "..\..\Views\Scripts\Main.js.cshtml"
              // The no-service text and the queue-delete text read list-responsequeues JS1 and
              // JS2, and the group-delete text reads list-responsegroups-JS1.
              Write(Html.Raw(Localizer.T(Html,"client-msgs","list-responsequeues-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypequeueDel_Js2 = \"");

            
            #line 328 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-responsequeues-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypegroupDel_Js2 = \"");

            
            #line 329 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","list-responsegroups-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypeworkflowDel_Js2 = \"");

            
            #line 330 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeworkflow-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypeworkflowEnDis_Js3 = \"");

            
            #line 331 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","list-skypeworkflow-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userPasswordPrompt = \"");

            
            #line 332 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-skypeuser-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userProtectedPrompt = \"");

            
            #line 333 "..\..\Views\Scripts\Main.js.cshtml"
             // _userProtectedPrompt reads edit-skypeuser-JS4. The federation and anonymity prompts
             // read skypeworkflow-dashboard JS1 and JS2.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","edit-skypeuser-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userfederationPrompt = \"");

            
            #line 334 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","skypeworkflow-dashboard-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userAnnonimityPrompt = \"");

            
            #line 335 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","skypeworkflow-dashboard-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _activeDirectoryTrustPrompt = \"");

            
            #line 336 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","list-activedirectory-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _repoManager_Js5 = \"");

            
            #line 337 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","repository-management-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _baseOsType_Js1 = \"");

            
            #line 338 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","list-baseostypes-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _baseOsTypeDel_Js2 = \"");

            
            #line 339 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","list-baseostypesdel-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _domaintldManager_Js1 = \"");

            
            #line 340 "..\..\Views\Scripts\Main.js.cshtml"
              // The domain TLD, registrant and registered-domain texts each read their own key
              // family. The three registered-domains keys JS1 to JS3 go to the status, delete and
              // contact-delete globals.
              Write(Html.Raw(Localizer.T(Html,"client-msgs","domain-tlds-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _domainregistrantManager_Js1 = \"");

            
            #line 341 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","domain-registrant-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _domainStatus_Js1 = \"");

            
            #line 342 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","registered-domains-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _domainDelete_Js1 = \"");

            
            #line 343 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","registered-domains-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _ContactDelete_Js3 = \"");

            
            #line 344 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","registered-domains-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _noregfound_Js1 = \"");

            
            #line 345 "..\..\Views\Scripts\Main.js.cshtml"
          Write(Html.Raw(Localizer.T(Html,"client-msgs","list-registrant-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regDel_Js1 = \"");

            
            #line 346 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","list-registrant-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regTld_Js1 = \"");

            
            #line 347 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","add-tld-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regTld_Js2 = \"");

            
            #line 348 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","add-tld-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regTld_Js3 = \"");

            
            #line 349 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","add-tld-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regTld_Year_Js4 = \"");

            
            #line 350 "..\..\Views\Scripts\Main.js.cshtml"
             // _regTld_Year_Js4 reads add-tld-JS4 and _regTld_Years_Js4 reads add-tld-JS5. The two
             // names differ only by the s in Year/Years, and both end in Js4.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","add-tld-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regTld_Years_Js4 = \"");

            
            #line 351 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","add-tld-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regTld_Js6 = \"");

            
            #line 352 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","add-tld-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _regTld_Js7 = \"");

            
            #line 353 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","add-tld-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userrestricion_JS1 = \"");

            
            #line 354 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","userrestricion-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _office365Customer_JS1 = \"");

            
            #line 355 "..\..\Views\Scripts\Main.js.cshtml"
             // This lookup uses a resource group other than client-msgs, with the short key JS1.
             // Changing this text means editing that group, not the client-msgs one.
             Write(Html.Raw(Localizer.T(Html,"import-o365-customers","JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _serverReboot_JS1 = \"");

            
            #line 356 "..\..\Views\Scripts\Main.js.cshtml"
             // _serverReboot_JS1 and the three _hostPanelAccess globals use an upper-case JS
             // suffix in the variable name. Since JavaScript names are case-sensitive, scripts
             // must match that casing exactly.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","server-reboot-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _hostPanelAccess_JS1 = \"");

            
            #line 357 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","host-panel-access-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _hostPanelAccess_JS2 = \"");

            
            #line 358 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","host-panel-access-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _hostPanelAccess_JS3 = \"");

            
            #line 359 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","host-panel-access-JS3")));

            
            #line default
            #line hidden
// The blank line emitted here only separates the billing-profile texts in the output.
WriteLiteral("\";\r\n\r\n    var _billingProfile_Js20 = \"");

            
            #line 361 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","billing-profile-JS20")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _billingProfile_Js21 = \"");

            
            #line 362 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","billing-profile-JS21")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _billingProfile_Js22 = \"");

            
            #line 363 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","billing-profile-JS22")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _subscription_Js1 = \"");

            
            #line 365 "..\..\Views\Scripts\Main.js.cshtml"
            // Reads from a group other than client-msgs. The group name also appears as the key's
            // prefix, so both arguments must match the stored resource for the lookup to find it.
            Write(Html.Raw(Localizer.T(Html,"list-Subscriptions","list-Subscriptions-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _userDashBoard_Js1 = \"");

            
            #line 366 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","userdashboard-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dynamicReportFilter_Js1 = \"");

            
            #line 367 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","dynamic-report-filter-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _deleteDedicatedSsl_Js1 = \"");

            
            #line 368 "..\..\Views\Scripts\Main.js.cshtml"
               // _deleteDedicatedSsl_Js1 reads website-dashboard-JS50, the highest-numbered
               // website-dashboard key requested here.
               Write(Html.Raw(Localizer.T(Html,"client-msgs","website-dashboard-JS50")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_user_success = \"");

            
            #line 369 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","skype-user-success")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_user_error = \"");

            
            #line 370 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","skype-user-error")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _office365_sku_delete = \"");

            
            #line 371 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","office365-sku-delete")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _office365_sku_delete_error = \"");

            
            #line 372 "..\..\Views\Scripts\Main.js.cshtml"
                   Write(Html.Raw(Localizer.T(Html,"client-msgs","office365-sku-delete-error")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _office365_sku_add = \"");

            
            #line 373 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","office365-sku-add")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _office365_sku_add_error = \"");

            
            #line 374 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","office365-sku-add-error")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _office365_sku_update = \"");

            
            #line 375 "..\..\Views\Scripts\Main.js.cshtml"
            // The update and update-error keys here are spelled with an underscore where the
            // neighbouring add and delete keys use hyphens. Each key is passed exactly as typed,
            // so they are not interchangeable.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","office365_sku_update")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _office365_sku_update_error = \"");

            
            #line 376 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","office365_sku_update-error")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _endpoint_batch_JS1 = \"");

            
            #line 377 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","endpoint-batch-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _batch_users_JS1 = \"");

            
            #line 378 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"client-msgs","batch-users-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypepolicyprofile_delete_JS1 = \"");

            
            #line 379 "..\..\Views\Scripts\Main.js.cshtml"
                    Write(Html.Raw(Localizer.T(Html,"client-msgs","skypepolicyprofile-delete-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skypexmpp_delete_JS1 = \"");

            
            #line 380 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","skypexmpp_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mail_server_JS1 = \"");

            
            #line 381 "..\..\Views\Scripts\Main.js.cshtml"
        Write(Html.Raw(Localizer.T(Html,"client-msgs","mail-server-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_dialplan_delete = \"");

            
            #line 382 "..\..\Views\Scripts\Main.js.cshtml"
             // The policy-delete texts that follow each read their own _delete_JS1 key with an
             // underscore separator. Each variable name describes the object being deleted rather
             // than repeating the key.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","skypedpp_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_voice_delete = \"");

            
            #line 383 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","skypedvp_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_persistant_delete = \"");

            
            #line 384 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","skypepersistant_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_archiving_delete = \"");

            
            #line 385 "..\..\Views\Scripts\Main.js.cshtml"
                  Write(Html.Raw(Localizer.T(Html,"client-msgs","skypearchiving_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_mob_delete = \"");

            
            #line 386 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","skypemob_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_ea_delete = \"");

            
            #line 387 "..\..\Views\Scripts\Main.js.cshtml"
           Write(Html.Raw(Localizer.T(Html,"client-msgs","skypeea_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_conf_delete = \"");

            
            #line 388 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","skypeconf_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_pin_delete = \"");

            
            #line 389 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","skypedppp_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_location_delete = \"");

            
            #line 390 "..\..\Views\Scripts\Main.js.cshtml"
                 Write(Html.Raw(Localizer.T(Html,"client-msgs","skypelppp_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _skype_meetingconf_delete = \"");

            
            #line 391 "..\..\Views\Scripts\Main.js.cshtml"
                     Write(Html.Raw(Localizer.T(Html,"client-msgs","skypemc_delete_JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _automated_ssl_Js1 = \"");

            
            #line 392 "..\..\Views\Scripts\Main.js.cshtml"
            // The four _automated_ssl globals map one-to-one onto automated-ssl JS1 to JS4.
            Write(Html.Raw(Localizer.T(Html,"client-msgs","automated-ssl-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _automated_ssl_Js2 = \"");

            
            #line 393 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","automated-ssl-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _automated_ssl_Js3 = \"");

            
            #line 394 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","automated-ssl-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _automated_ssl_Js4 = \"");

            
            #line 395 "..\..\Views\Scripts\Main.js.cshtml"
            Write(Html.Raw(Localizer.T(Html,"client-msgs","automated-ssl-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _add_database_Js8 = \"");

            
            #line 396 "..\..\Views\Scripts\Main.js.cshtml"
             // _add_database_Js8 reads database-users-JS8, from the same key family as
             // _databaseUser_Js1, which reads JS1.
             Write(Html.Raw(Localizer.T(Html,"client-msgs","database-users-JS8")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailxbox_change_type_to_user_Js1 = \"");

            
            #line 397 "..\..\Views\Scripts\Main.js.cshtml"
                        // The four mailbox type-change globals spell their prefix _mailxbox_,
                        // while their keys start with mailbox. Search by the key to find the text,
                        // and by the variable name to find its use.
                        Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-change-type-to-user-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailxbox_change_type_to_shared_Js2 = \"");

            
            #line 398 "..\..\Views\Scripts\Main.js.cshtml"
                          Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-change-type-to-shared-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailxbox_change_type_success_Js3 = \"");

            
            #line 399 "..\..\Views\Scripts\Main.js.cshtml"
                             Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-change-type-success-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _mailxbox_change_type_failed_Js4 = \"");

            
            #line 400 "..\..\Views\Scripts\Main.js.cshtml"
                            Write(Html.Raw(Localizer.T(Html,"client-msgs","mailbox-change-type-failed-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dynamic_dl_rule_remove = \"");

            
            #line 401 "..\..\Views\Scripts\Main.js.cshtml"
              // These three lookups use a group other than client-msgs, with keys RemoveRule,
              // RemoveRuleJS1 and RemoveRuleJS2.
              Write(Html.Raw(Localizer.T(Html,"add-ExchageDistributionList","RemoveRule")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dynamic_dl_rule_JS1 = \"");

            
            #line 402 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"add-ExchageDistributionList","RemoveRuleJS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _dynamic_dl_rule_JS2 = \"");

            
            #line 403 "..\..\Views\Scripts\Main.js.cshtml"
         Write(Html.Raw(Localizer.T(Html,"add-ExchageDistributionList","RemoveRuleJS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _registerDomain_Js1 = \"");

            
            #line 404 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","registerDomain-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _registerDomain_Js2 = \"");

            
            #line 405 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","registerDomain-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationSuffix_Js1 = \"");

            
            #line 406 "..\..\Views\Scripts\Main.js.cshtml"
               // The organization suffix, sub-OU and object texts map one-to-one onto their keys
               // in order: organization-suffix JS1 to JS3, organizationsubOU JS1 and JS2, and
               // organizationObj JS1 to JS7.
               Write(Html.Raw(Localizer.T(Html,"client-msgs","organization-suffix-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationSuffix_Js2 = \"");

            
            #line 407 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","organization-suffix-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationSuffix_Js3 = \"");

            
            #line 408 "..\..\Views\Scripts\Main.js.cshtml"
               Write(Html.Raw(Localizer.T(Html,"client-msgs","organization-suffix-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationSubOU_JS1 = \"");

            
            #line 409 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationsubOU-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationSubOU_JS2 = \"");

            
            #line 410 "..\..\Views\Scripts\Main.js.cshtml"
              Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationsubOU-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationObj_JS1 = \"");

            
            #line 411 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationObj-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationObj_JS2 = \"");

            
            #line 412 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationObj-JS2")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationObj_JS3 = \"");

            
            #line 413 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationObj-JS3")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationObj_JS4 = \"");

            
            #line 414 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationObj-JS4")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationObj_JS5 = \"");

            
            #line 415 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationObj-JS5")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationObj_JS6 = \"");

            
            #line 416 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationObj-JS6")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _organizationObj_JS7 = \"");

            
            #line 417 "..\..\Views\Scripts\Main.js.cshtml"
             Write(Html.Raw(Localizer.T(Html,"client-msgs","organizationObj-JS7")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _failoverCluster_JS1 = \"");

            
            #line 418 "..\..\Views\Scripts\Main.js.cshtml"
                Write(Html.Raw(Localizer.T(Html,"client-msgs","failover-cluster-JS1")));

            
            #line default
            #line hidden
WriteLiteral("\";\r\n    var _reinstall_JS1 = \"");

            
            #line 419 "..\..\Views\Scripts\Main.js.cshtml"
         // _reinstall_JS1 reads reinstal-JS1. The key is spelled with one l, and it is passed
         // exactly as typed.
         Write(Html.Raw(Localizer.T(Html,"client-msgs","reinstal-JS1")));

            
            #line default
            #line hidden
// Starts passwordComplexitySettings as one double-quoted string. The six settings below are
// written into it separated by commas, so browser code receives them as a single comma-joined
// value rather than as separate variables.
WriteLiteral("\";\r\n\r\n    var passwordComplexitySettings =\r\n        \"");

            
            #line 421 "..\..\Views\Scripts\Main.js.cshtml"
     // Reads ViewBag.PassWordComplexity and casts it to PasswordComplexityModel. If the controller
     // did not set it, the cast yields null and reading AlphaCharacter throws. If it holds another
     // type, the cast throws. Either way Execute stops and the script is never completed, so the
     // entry is a precondition for rendering this view.
     Write(((BRARENEX.Web.Models.Shared.PasswordComplexityModel)(ViewBag.PassWordComplexity)).AlphaCharacter);

            
            #line default
            #line hidden
// The comma literals are the only separators, so the string's layout is fixed by position. It
// reads alpha, complexity flag, minimum length, non-alphanumeric, numeric, then upper-case.
// Reordering these Write calls changes what each position means to any code that splits the
// string.
WriteLiteral(",");

            
            #line 421 "..\..\Views\Scripts\Main.js.cshtml"
                                                                                              // Each setting repeats the same ViewBag lookup and
                                                                                              // cast rather than reusing the first, so all six
                                                                                              // read the same ViewBag entry in turn. Plain Write
                                                                                              // HTML-encodes each value's default string form.
                                                                                              Write(((BRARENEX.Web.Models.Shared.PasswordComplexityModel)(ViewBag.PassWordComplexity)).ComplexityFlag);

            
            #line default
            #line hidden
WriteLiteral(",");

            
            #line 421 "..\..\Views\Scripts\Main.js.cshtml"
                                                                                                                                                                            // The minimum length sits third. For example, if the
                                                                                                                                                                            // six properties rendered as 1, 0, 8, 1, 1, 1, the
                                                                                                                                                                            // browser would receive passwordComplexitySettings =
                                                                                                                                                                            // "1,0,8,1,1,1", and the third comma-separated field
                                                                                                                                                                            // would be 8.
                                                                                                                                                                            Write(((BRARENEX.Web.Models.Shared.PasswordComplexityModel)(ViewBag.PassWordComplexity)).MinimumPasswordLength);

            
            #line default
            #line hidden
WriteLiteral(",");

            
            #line 421 "..\..\Views\Scripts\Main.js.cshtml"
                                                                                                                                                                                                                                                   Write(((BRARENEX.Web.Models.Shared.PasswordComplexityModel)(ViewBag.PassWordComplexity)).NonAlphanumericCharacter);

            
            #line default
            #line hidden
WriteLiteral(",");

            
            #line 421 "..\..\Views\Scripts\Main.js.cshtml"
                                                                                                                                                                                                                                                                                                                   Write(((BRARENEX.Web.Models.Shared.PasswordComplexityModel)(ViewBag.PassWordComplexity)).NumericCharacters);

            
            #line default
            #line hidden
WriteLiteral(",");

            
            #line 421 "..\..\Views\Scripts\Main.js.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                                                 // The upper-case setting is the sixth and last
                                                                                                                                                                                                                                                                                                                                                                                                                 // field. No comma follows it, so splitting the
                                                                                                                                                                                                                                                                                                                                                                                                                 // string on commas yields exactly six fields.
                                                                                                                                                                                                                                                                                                                                                                                                                 Write(((BRARENEX.Web.Models.Shared.PasswordComplexityModel)(ViewBag.PassWordComplexity)).UppercaseAlphaCharacter);

            
            #line default
            #line hidden
// Closes the settings string and opens _widgetSpinnerUrl with a single quote, so the next literal
// must close it with a single quote as well.
WriteLiteral("\";\r\n\r\n    var _widgetSpinnerUrl = \'");

            
            #line 423 "..\..\Views\Scripts\Main.js.cshtml"
         // Joins the session theme's ImagesPath with /loading_xs.gif. For example, an ImagesPath
         // of /Themes/Default/images gives /Themes/Default/images/loading_xs.gif. The joined path
         // is HTML-encoded by Write, and it depends on the session holding a theme when the view
         // renders.
         Write(SessionObjects.Theme.ImagesPath + "/loading_xs.gif");

            
            #line default
            #line hidden
// Closes the spinner URL, then creates every client-side manager as a global and ends the script
// element. The pieces joined with + form one constant string, so this is a single write. Each
// constructor must be defined by script loaded earlier; a missing one raises a ReferenceError that
// stops the remaining statements in this block, leaving later managers undefined. The string
// declarations above run before these constructors within the same block.
WriteLiteral("\';\r\n\r\n    // ==============Class initializers===============================================" +
"================================\r\n    var Triggers = new TriggerManager();\r\n    var Perm" +
"issionCategory = new PermissionCategoryManager();\r\n    var RegisterDomain = new Re" +
"gisterDomainManager();\r\n    var TransferDomain = new TransferDomainManager();\r\n  " +
"  var DynamicReport = new DynamicReport();\r\n    var SkypeResponseGroups = new Sky" +
"peResponseGroupsManager();\r\n    var SkypeWorkflows = new SkypeWorkflowsManager();" +
"\r\n    var SkypeOrganizations = new SkypeOrganizationsManager();\r\n    var SkypeRes" +
"ponseQueues = new SkypeResponseQueuesManager();\r\n    var SkypeLineURIs = new Sky" +
"peLineURIsManager();\r\n    var SkypeUsers = new SkypeUsersManager();\r\n    var Sky" +
"peFederatedDomains = new SkypeFederatedDomainsManager();\r\n    var SkypeSIPDomains" +
" = new SkypeSIPDomainsManager();\r\n    var Iaas = new IaasManager();\r\n    var Shar" +
"ePointOrganizations = new SharePointOrganizationsManager();\r\n    var SharePointS" +
"ites = new SharePointSitesManager();\r\n    var SharePointUsers = new SharePointUs" +
"ersManager();\r\n    var SharePointGroups = new SharePointGroupsManager();\r\n    v" +
"ar SharePointSubSites = new SharePointSubSitesManager();\r\n    var MailDisclaimer" +
" = new ExchangeMailDisclaimerManager();\r\n    var ExchangeConf = new ExchangeConf" +
"Manager();\r\n    var ExchangeReports = new ExchangeReportManager();\r\n    var Dns " +
"= new DnsManager();\r\n    var User = new UserManager();\r\n    var BillingProfile =" +
" new BillingProfileManager();\r\n    var TaxRuleManager = new TaxRuleManager();\r\n  " +
"  var Recurring = new RecurringManager();\r\n    var CResource = new CResourceMana" +
"ger();\r\n    var Plan = new PlanManager();\r\n    var SoldPlan = new SoldPlanManage" +
"r();\r\n    var Servers = new ServerManager();\r\n    var VirtualMachine = new VmMana" +
"ger();\r\n    var OsTemplates = new OsTemplatesManager();\r\n    var IpAddress = new" +
" IpAddressManager();\r\n    var MacAddress = new MacAddressManager();\r\n    var Na" +
"tIpAddress = new NatIpAddressManager();\r\n    var AuditLog = new AuditLogManager();" +
"\r\n    var VLAN = new VLANManager();\r\n    var ErrorLog = new ErrorLogManager();\r\n " +
"   var SnapShot = new SnapShotManager();\r\n    var MenuItem = new MenuItemManager()" +
";\r\n    var AddOn = new AddOnManager();\r\n    var EmailTemplate = new EmailTemplat" +
"eManager();\r\n    var EmailManager = new EmailManager();\r\n    var Gateway = new Ga" +
"tewayManager();\r\n    var BillingConfig = new BillingConfigManager();\r\n    var Mul" +
"tiSelectControl = new MultiSelectControlManager();\r\n    var QuotaReport = new Quo" +
"taReportManager();\r\n    var ImportVM = new ImportVirtualMachinesManager();\r\n    va" +
"r Currencies = new CurrencyManager();\r\n    var QueuedOperation = new QueuedOperat" +
"ionManager();\r\n    var PaymentManager = new PaymentManager();\r\n    var SwitchPlan " +
"= new SwitchPlanManager();\r\n    var MessageCenter = new MessageCenterManager();\r\n " +
"   var Ticket = new TicketManager();\r\n    var BillingReport = new BillingReportMa" +
"nager();\r\n    var Invoice = new InvoiceManager();\r\n    var CustomField = new Custo" +
"mFieldManager();\r\n    var License = new LicenseManager();\r\n    var Services = new " +
"SystemServicesManager();\r\n    var ExgArchiveMailbox = new ExgArchiveMailboxManage" +
"r();\r\n    var Notification = new NotificationManager();\r\n    var ControlServer =" +
" new ControlServerManager();\r\n    var ExchangeOrganization = new OrganizationsMana" +
"ger();\r\n    var ExgMailDomains = new ExchangeMailDomainsManager();\r\n    var Resou" +
"rceProperties = new ResourcePropertiesManager();\r\n    var ExgMailbox = new ExgMail" +
"boxManager();\r\n    var WebsideIO = new WebsideIOManager();\r\n    var Websites = ne" +
"w WebsiteManager();\r\n    var DistributionList = new ExchangeDistributionListManag" +
"er();\r\n    var MailContact = new ExchangeMailContactManager();\r\n    var JournalRu" +
"le = new ExchangeJournalRuleManager();\r\n    var BlockedDomain = new ExchangeBlocke" +
"dDomainRuleManager();\r\n    var MailServer = new MailDomainManager();\r\n    var Re" +
"sourceMailbox = new ExgchangeResourceMailboxManager();\r\n    var Database = new Da" +
"tabaseManager();\r\n    var PublicFolder = new ExgchangePublicFolderManager();\r\n   " +
" var Office365Organization = new Office365OrganizationsManager();\r\n    var Office" +
"365Users = new Office365UsersManager();\r\n    var Office365Subscriptions = new Off" +
"ice365SubscriptionsManager();\r\n    var Office365MailDomains = new Office365Mail" +
"DomainsManager();\r\n    var Applications = new ApplicationManager();\r\n    var Repo" +
"Manager = new RepositoriesManager();\r\n    var BaseOsManager = new BaseOsTypesMana" +
"ger();\r\n    var ActiveDirectory = new ActiveDirectoryManager();\r\n    var ActiveD" +
"irectoryOrganization = new ActiveDirectoryOrganizationManager();\r\n    var ActiveD" +
"irectoryUser = new ActiveDirectoryUserManager();\r\n    var ActiveDirectoryGroup =" +
" new ActiveDirectoryGroupManager();\r\n    var ActiveDirectoryContact = new ActiveD" +
"irectoryContactManager();\r\n    var DomainRegistrant = new DomainRegistrantManager" +
"();\r\n    var DomainTLD = new DomainTLDManager();\r\n    var AmazonOsTemplates = new" +
" AmazonOsTemplatesManager();\r\n    var AzureOsTemplates = new AzureOsTemplatesManag" +
"er();\r\n    var AmazonVms = new AmazonVmManager();\r\n    var AmazonSnapShot = new A" +
"mazonSnapShotManager();\r\n    var AzureVms = new AzureVmManager();\r\n    var Exchan" +
"geHybrid = new ExchangeHybridManager();\r\n    var EndpointBatch = new ExchangeHybri" +
"dBatchManager();\r\n    var SkypePolicyProfile = new SkypePolicyProfileManager();\r\n " +
"   var SkypeXmppFederatedPartners = new SkypeXmppFederatedManager();\r\n    var Sky" +
"peDialPlanPolicy = new SkypeDialPlanPolicyManager();\r\n    var SkypeVoicePolicy = n" +
"ew SkypeVoicePolicyManager();\r\n    var SkypePCPolicy = new SkypePersistantChatManag" +
"er();\r\n    var SkypeArchivingPolicy = new SkypeArchivingManager();\r\n    var SkypeM" +
"obilityPolicy = new SkypeMobilityManager();\r\n    var SkypeExternalAccessPolicy = n" +
"ew SkypeExternalAccessManager();\r\n    var SkypePinPolicy = new SkypePinManager();\r" +
"\n    var SkypeConferencingPolicy = new SkypeConferencingManager();\r\n    var SkypeLo" +
"cationPolicy = new SkypeLocationManager();\r\n    var SkypeMeetingConfiguration = ne" +
"w SkypeMeetingConfigurationManager();\r\n    var SkypeUserCallForSettings = new Skyp" +
"eUserCallForSettingsManager();\r\n    var ExchangePstFile = new ExchangePstFileManag" +
"er();\r\n    var ThirdPartyApps = new ThirdPartyAppsManager();\r\n    var FailoverClus" +
"ter = new FailoverClusterManager();\r\n</script>");

        }
    }
}
#pragma warning restore 1591
