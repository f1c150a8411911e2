using CefSharp;
using System.IO;
using System.Reflection;

namespace ServerPlatform.Comm
{
    public class CefSharpSchemeHandlerFactory : ISchemeHandlerFactory
    {
        public const string SchemeName = "custom";

        public IResourceHandler Create(IBrowser browser, IFrame frame, string schemeName, IRequest request)
        {
            //strip custom:// scheme from URL.
            string url = request.Url.Replace("custom://", "");

            Assembly assembly = Assembly.GetExecutingAssembly();

            string resource = assembly.GetName().Name + "." + url.Replace("/", ".");

            var DefaultFileStream = assembly.GetManifestResourceStream(resource);

            if (DefaultFileStream != null)
            {
                string ext = Path.GetExtension(url);

                return ResourceHandler.FromStream(DefaultFileStream, Cef.GetMimeType(ext), false);
            }

            // Null is returned when no embedded resource has that name.
            return null;
        }
    }
}
