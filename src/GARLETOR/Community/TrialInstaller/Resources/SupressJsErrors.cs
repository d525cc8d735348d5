/*
 * Gets the browser control's private underlying ActiveX object through reflection and sets its
 * Silent property to true, so script errors no longer show dialogs; it returns without doing
 * anything when the field or object is missing.
 */
using System.Windows.Controls;
using mshtml;

namespace Garletor.Community.TrialInstaller.Resources
{
    public static class SupressJsErrors
    {
        public static void HideJsScriptErrors(WebBrowser wb)
        {
            var fiComWebBrowser = typeof(WebBrowser).GetField("_axIWebBrowser2",
                  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (fiComWebBrowser == null) return;
            var objComWebBrowser = fiComWebBrowser.GetValue(wb);
            if (objComWebBrowser == null) return;
            objComWebBrowser.GetType().InvokeMember("Silent",
                   System.Reflection.BindingFlags.SetProperty, null, objComWebBrowser, new object[] { true });
        }
    }
}
