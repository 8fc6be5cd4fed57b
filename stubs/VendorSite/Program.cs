// Stands in for the program vendor's web site, which 003 reads for its upgrade check
// (upgrade/latest.txt), release notes and documents (pdf/...) and its messages to customers
// (messages/messages.txt): an HTTP server on 127.0.0.1 that answers GET and HEAD with the files
// under its root folder, as the vendor publishes them.
// Usage: VendorSite --port 8087 --root <folder>
// The program finds it through Options_All's vendor_site_url (http://127.0.0.1:8087/).
using System;
using System.IO;
using System.Net;

namespace VendorSite
{
    /// <summary>
    /// Serves one request at a time, forever. Answer maps the URL path to a file under the root
    /// folder. It gives 405 to any method but GET and HEAD, and 404 to paths that leave the root or
    /// name no file. Otherwise it sends the file's bytes with a type chosen by extension, and HEAD
    /// gets the headers only.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            int port = 8087;
            string root = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--root": root = Path.GetFullPath(args[i + 1]); break;
                    default: Console.Error.WriteLine("usage: VendorSite --port N --root FOLDER"); return 2;
                }
            }
            if (root == null || !Directory.Exists(root)) { Console.Error.WriteLine("usage: VendorSite --port N --root FOLDER (an existing folder)"); return 2; }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Vendor site stand-in on http://127.0.0.1:" + port + "/, files in " + root);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Answer(ctx, root);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
                finally
                {
                    ctx.Response.Close();
                }
            }
        }

        static void Answer(HttpListenerContext ctx, string root)
        {
            string method = ctx.Request.HttpMethod;
            if (method != "GET" && method != "HEAD")
            {
                ctx.Response.StatusCode = 405;
                return;
            }
            string rel = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            string file = Path.GetFullPath(Path.Combine(root, rel));
            if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
            {
                ctx.Response.StatusCode = 404;
                Console.WriteLine(method + " " + ctx.Request.Url.AbsolutePath + " 404");
                return;
            }
            byte[] data = File.ReadAllBytes(file);
            ctx.Response.ContentType = ContentType(file);
            ctx.Response.ContentLength64 = data.Length;
            if (method == "GET") ctx.Response.OutputStream.Write(data, 0, data.Length);
            Console.WriteLine(method + " " + ctx.Request.Url.AbsolutePath + " 200");
        }

        static string ContentType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".htm":
                case ".html": return "text/html";
                case ".txt": return "text/plain; charset=utf-8";
                default: return "application/octet-stream";
            }
        }
    }
}
