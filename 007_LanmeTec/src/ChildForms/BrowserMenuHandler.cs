/*
 * Keeps the embedded CefSharp browser from showing a context menu: the menu model is left
 * untouched, every command is reported handled, and no menu is drawn.
 */
using CefSharp;

namespace LanmeTec.ChildForms
{
    /// <summary>
    /// The document browser's context-menu handler: the page gets no context menu.
    /// </summary>
    public class BrowserMenuHandler : IContextMenuHandler
    {
        public void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
        }

        public bool OnContextMenuCommand(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            return true;
        }

        public void OnContextMenuDismissed(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame)
        {
        }

        public bool RunContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            // Returning true tells CEF that the handler shows the menu itself; since nothing is
            // shown, no menu appears.
            return true;
        }
    }
}
