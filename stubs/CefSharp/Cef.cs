// Stand-in for CefSharp: the process-wide Cef class, its settings and the handler interfaces the callers
// implement or name. Nothing is rendered; there is no browser process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace CefSharp
{
    public enum LogSeverity
    {
        Default,
        Verbose,
        Info,
        Warning,
        Error,
        Fatal,
        Disable = 99
    }

    public enum CefMenuCommand
    {
        NotFound = -1
    }

    [Flags]
    public enum CefEventFlags
    {
        None = 0
    }

    public class CefSettings
    {
        public string CachePath { get; set; }
        public bool PersistSessionCookies { get; set; }
        public LogSeverity LogSeverity { get; set; }
        public string Locale { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }

    public interface IBrowserProcessHandler { }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static CefSettings Settings { get; private set; }

        /// <summary>Records the settings; there is no browser process to start.</summary>
        public static bool Initialize(CefSettings settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            // The dependency check and browserProcessHandler are ignored, and nothing starts.
            // CefSharp starts CEF here and, with performDependencyCheck set, first checks its
            // files.
            Settings = settings;
            IsInitialized = true;
            return true;
        }

        public static void Shutdown()
        {
            // Only the flag is cleared here, whereas CefSharp's Shutdown tears down CEF.
            IsInitialized = false;
        }

        public static string GetMimeType(string extension)
        {
            // Only the extensions below are known in this stub; any other, including null or
            // empty, gives application/octet-stream, while CefSharp uses Chromium's own table.
            switch ((extension ?? "").TrimStart('.').ToLowerInvariant())
            {
                case "htm":
                case "html": return "text/html";
                case "js": return "application/javascript";
                case "css": return "text/css";
                case "png": return "image/png";
                case "jpg":
                case "jpeg": return "image/jpeg";
                case "gif": return "image/gif";
                case "svg": return "image/svg+xml";
                case "json": return "application/json";
                default: return "application/octet-stream";
            }
        }
    }

    /// <summary>Answer to EvaluateScriptAsync. Without a script engine, Success is false and Result null.</summary>
    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(string url, int httpStatusCode)
        {
            Url = url;
            HttpStatusCode = httpStatusCode;
        }

        public string Url { get; }
        public int HttpStatusCode { get; }
    }

    public interface IWebBrowser
    {
        string Address { get; }
        void LoadUrl(string url);
        void ExecuteScriptAsync(string methodName, params object[] args);
        Task<JavascriptResponse> EvaluateScriptAsync(string script);
    }

    public interface IBrowser { }

    public interface IFrame { }

    public interface IContextMenuParams { }

    public interface IMenuModel { }

    public interface IRunContextMenuCallback { }

    public interface IRequest
    {
        string Url { get; }
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public interface IResourceHandler { }

    public interface ISchemeHandlerFactory
    {
        IResourceHandler Create(IBrowser browser, IFrame frame, string schemeName, IRequest request);
    }

    /// <summary>Holds a stream and its mime type.</summary>
    public class ResourceHandler : IResourceHandler
    {
        public Stream Stream { get; private set; }
        public string MimeType { get; private set; }

        public static ResourceHandler FromStream(Stream stream, string mimeType, bool autoDisposeStream)
        {
            // autoDisposeStream is ignored, and the stream is never disposed here, while CefSharp
            // disposes it after the response when the flag is set.
            return new ResourceHandler { Stream = stream, MimeType = mimeType };
        }
    }
}

namespace CefSharp.Handler
{
    /// <summary>Context-menu handler base whose members do nothing.</summary>
    public class ContextMenuHandler : IContextMenuHandler
    {
        public virtual void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model) { }
        public virtual bool OnContextMenuCommand(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags) { return false; }
        public virtual void OnContextMenuDismissed(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame) { }
        public virtual bool RunContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback) { return false; }
    }
}
