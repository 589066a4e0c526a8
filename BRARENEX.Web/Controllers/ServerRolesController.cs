/*
 * Turns an operation result into a JavaScript snippet for the client. The message is looked up in
 * the result-messages section under the error code, or under Success or Failure when there is no
 * code. The snippet shows it through Layout.ShowMainStatusMsg and can then close the dialog and
 * hide the message.
 */
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Common;

namespace BRARENEX.Web.Controllers
{
    public class ServerRolesController : BaseController
    {
        public ActionResult RenderResultMessage(bool success, string errorCode, bool closeDialog = false, bool hideMsg = false)
        {
            var message = Localizer.T(null, "result-messages", string.IsNullOrEmpty(errorCode) ? (success ? "Success" : "Failure") : errorCode);
            return JavaScript(ResultScript(success, message, closeDialog, hideMsg));
        }

        public static string ResultScript(bool success, string message, bool closeDialog, bool hideMsg)
        {
            // Encoding with quotes adds the surrounding quotes, so success with the message Done
            // gives Layout.ShowMainStatusMsg(1, "Done");
            var script = "Layout.ShowMainStatusMsg(" + (success ? 1 : 0) + ", " + HttpUtility.JavaScriptStringEncode(message, true) + ");";
            if (closeDialog)
                script += " Layout.CloseModelDialog();";
            if (hideMsg)
                script += " setTimeout(function () { $('#MainStatusMsg').addClass('hide'); }, 5000);";
            return script;
        }
    }
}
