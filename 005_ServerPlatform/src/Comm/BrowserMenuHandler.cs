/*
 * Suppresses the page context menu in a CefSharp browser. RunContextMenu returns true, which tells
 * CEF the menu has been handled, so no default menu appears. OnContextMenuCommand likewise reports
 * each command as handled, and the menu model is left unchanged.
 */
using CefSharp;

namespace ServerPlatform.Comm
{
    class BrowserMenuHandler : IContextMenuHandler
    {
        #region IContextMenuHandler Members

        void IContextMenuHandler.OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {

        }

        bool IContextMenuHandler.OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            return true;
        }

        void IContextMenuHandler.OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {

        }

        bool IContextMenuHandler.RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            return true;
        }
        #endregion
    }
}
