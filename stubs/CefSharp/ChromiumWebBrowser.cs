// Stand-in for CefSharp.WinForms.ChromiumWebBrowser: a plain Control that renders nothing. It keeps the
// address it was sent to and every script sent to it (Scripts), so the callers' map and help pages run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly List<string> scripts = new List<string>();

        public ChromiumWebBrowser() { }

        public ChromiumWebBrowser(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }

        public bool ActivateBrowserOnCreation { get; set; }

        public IContextMenuHandler MenuHandler { get; set; }

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        /// <summary>The scripts sent so far, oldest first.</summary>
        public IList<string> Scripts
        {
            get { lock (scripts) { return scripts.ToList(); } }
        }

        public void LoadUrl(string url)
        {
            // Unlike CefSharp, which loads asynchronously and raises FrameLoadEnd later on another
            // thread, this stub clears the recorded scripts and raises the event at once on the
            // caller's thread with status 200.
            Address = url;
            lock (scripts)
            {
                scripts.Clear();
            }
            FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs(url, 200));
        }

        public void Load(string url)
        {
            LoadUrl(url);
        }

        /// <summary>Keeps the call as script text, e.g. setCenter(113.9, 22.5).</summary>
        public void ExecuteScriptAsync(string methodName, params object[] args)
        {
            string script = methodName + "(" + string.Join(", ", (args ?? new object[0]).Select(ToScript)) + ")";
            lock (scripts)
            {
                scripts.Add(script);
            }
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            lock (scripts)
            {
                scripts.Add(script);
            }
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "No script engine in the renderer stand-in" });
        }

        private static string ToScript(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is string || value is char)
            {
                return "\"" + value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }
    }
}
