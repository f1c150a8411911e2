/*
 * Runs a small HTTP endpoint on a background thread and hands each request to a subscriber. Start
 * creates the HttpListener (the one piece of state shared between calls) and a thread that runs
 * Listen, which blocks in GetContext until a request arrives. Handle gathers the query and body
 * into one dictionary and raises respNotice with the path and the lowercased method. The
 * subscriber answers through responData. Close stops the listener, which makes the blocking
 * GetContext throw and so ends the thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using SharedClass.Models;

namespace LanmeTec
{
    /// <summary>
    /// The small HTTP server of the HTTP server window (HttpListener on ip:port). Each request is written to
    /// customOutputHandler, its query (and a form body) is read into a dictionary, and respNotice gets it with the
    /// path as route; the handler answers through responData.
    /// </summary>
    public class MyHttpServer
    {
        public delegate void respNoticeDelegate(Dictionary<string, string> data, HttpListenerResponse resp, string route = "", string request_type = "get");

        public event respNoticeDelegate respNotice;

        public event Action<string> customOutputHandler;

        private readonly Dictionary<string, string> routes;
        private HttpListener listener;
        private Thread thread;

        public MyHttpServer(Dictionary<string, string> routes)
        {
            this.routes = routes ?? new Dictionary<string, string>();
        }

        public OperationResult Start(string port, string ip)
        {
            try
            {
                int number;
                // The port must parse and lie in 1..65535: "0", "70000" or "abc" return a failed
                // result before any listener exists.
                if (!int.TryParse(port, out number) || number <= 0 || number > 65535)
                    return new OperationResult("The port is invalid");
                listener = new HttpListener();
                listener.Prefixes.Add(string.Format("http://{0}:{1}/", string.IsNullOrWhiteSpace(ip) ? "localhost" : ip, number));
                listener.Start();
                // As a background thread it does not keep the process alive when the window
                // closes.
                thread = new Thread(Listen) { IsBackground = true, Name = "MyHttpServer" };
                thread.Start();
                Output(string.Format("[{0}] Server started on {1}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), string.Join(" ", listener.Prefixes)));
                return new OperationResult();
            }
            catch (Exception ex)
            {
                // Clearing the field after a failed start means a later Close finds nothing to
                // stop.
                listener = null;
                return new OperationResult(ex.Message);
            }
        }

        public OperationResult Close()
        {
            try
            {
                if (listener != null)
                {
                    // Closing the listener makes the pending GetContext in Listen throw, which
                    // ends the listening loop.
                    listener.Close();
                    listener = null;
                    Output(string.Format("[{0}] Server stopped\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                return new OperationResult();
            }
            catch (Exception ex)
            {
                return new OperationResult(ex.Message);
            }
        }

        public void responData(string output, HttpListenerResponse resp)
        {
            // A null output is sent as an empty body.
            byte[] buffer = Encoding.UTF8.GetBytes(output ?? string.Empty);
            resp.ContentType = "application/json; charset=utf-8";
            resp.ContentLength64 = buffer.Length;
            // Disposing the output stream ends the response, so each response can be answered only
            // once.
            using (Stream stream = resp.OutputStream)
            {
                stream.Write(buffer, 0, buffer.Length);
            }
        }

        private void Listen()
        {
            // The loop keeps its own reference, so Close setting the field to null does not
            // disturb it; the loop stops once that listener is no longer listening.
            HttpListener current = listener;
            while (current != null && current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    // GetContext throws once the listener is closed; breaking here ends the
                    // thread.
                    break;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Output(string.Format("[{0}] {1}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ex.Message));
                    // After a failed handler the response is closed so the client is not left
                    // waiting; errors from that close are ignored.
                    try { context.Response.Close(); } catch (Exception) { }
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            Dictionary<string, string> data = new Dictionary<string, string>();
            // A value with no name, such as "?flag", has a null key and is skipped.
            foreach (string key in request.QueryString.AllKeys)
            {
                if (key != null)
                    data[key] = request.QueryString[key];
            }
            string body = string.Empty;
            if (request.HasEntityBody)
            {
                using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding))
                    body = reader.ReadToEnd();
                // Form fields are merged over the query, so on a shared key the body wins; any
                // other body is kept whole under "body".
                if ((request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded"))
                {
                    var form = HttpUtility.ParseQueryString(body);
                    foreach (string key in form.AllKeys)
                    {
                        if (key != null)
                            data[key] = form[key];
                    }
                }
                else
                {
                    data["body"] = body;
                }
            }
            // The route is the path alone: "/api/x?a=1" gives "/api/x".
            string route = request.Url.AbsolutePath;
            Output(string.Format("[{0}] {1} {2} {3}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), request.HttpMethod, request.Url.PathAndQuery, body));
            if (respNotice != null)
                respNotice(data, context.Response, route, request.HttpMethod.ToLowerInvariant());
            else
                responData("404", context.Response);
        }

        private void Output(string text)
        {
            customOutputHandler?.Invoke(text);
        }
    }
}
