// Stands in for the Obbero parts supplier's online service, which the master parts screen's
// "Get Obbero Qty Info" asks for the stock of a part at the supplier's locations (EBisLib
// Records.MasterParts.ObberoStock): an HTTP server on 127.0.0.1 that answers
//   GET /stock?company_id=ID&part_number=PN
// with the stock rows of that part number (case and surrounding blanks ignored) from its data file,
// read again for each request, and refuses (403) a company id that has no account there.
// Usage: Obbero --port 8088 --data <file.xml>
// The program finds it through the location's option Options.obbero_url (http://127.0.0.1:8088/).
//
// The data file:
//   <Obbero>
//     <Account company_id="C100" />                       (the customers' accounts)
//     <Location code="DFW" city="Dallas" />               (the supplier's stock locations)
//     <Stock part_number="MP-100" line_code="CHA" manufacturer="Champion" location="DFW"
//            qty="12" qty_min="2" price_net="4.25" />    (a part's stock at one location)
//   </Obbero>
// The answer: <StockInfo part_number="PN"><Stock part_number=".." line_code=".." manufacturer=".."
//   location_code=".." location_city=".." qty=".." qty_min=".." price_net=".." />...</StockInfo>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Obbero
{
    class Program
    {
        static int Main(string[] args)
        {
            int port = 8088;
            string data = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = Path.GetFullPath(args[i + 1]); break;
                    default: Console.Error.WriteLine("usage: Obbero --port N --data FILE.xml"); return 2;
                }
            }
            if (data == null || !File.Exists(data)) { Console.Error.WriteLine("usage: Obbero --port N --data FILE.xml (an existing file)"); return 2; }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Obbero stand-in on http://127.0.0.1:" + port + "/, data in " + data);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                int status = 200;
                string answer;
                try
                {
                    answer = Answer(ctx.Request, XElement.Load(data), out status);
                }
                catch (Exception ex)
                {
                    status = 500;
                    answer = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = status == 200 ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " " + status);
            }
        }

        static string Answer(HttpListenerRequest req, XElement data, out int status)
        {
            if (req.HttpMethod != "GET" || req.Url.AbsolutePath.TrimEnd('/') != "/stock")
            {
                status = 404;
                return "Not found: " + req.HttpMethod + " " + req.Url.AbsolutePath;
            }
            string company = (req.QueryString["company_id"] ?? "").Trim();
            if (company == "" || !data.Elements("Account").Any(a => string.Equals((string)a.Attribute("company_id"), company, StringComparison.OrdinalIgnoreCase)))
            {
                status = 403;
                return "No Obbero account has the company id '" + company + "'.";
            }
            string pn = (req.QueryString["part_number"] ?? "").Trim();
            if (pn == "")
            {
                status = 400;
                return "No part number given.";
            }

            XElement answer = new XElement("StockInfo", new XAttribute("part_number", pn));
            foreach (XElement s in data.Elements("Stock"))
            {
                if (!string.Equals(((string)s.Attribute("part_number") ?? "").Trim(), pn, StringComparison.OrdinalIgnoreCase)) continue;
                string code = (string)s.Attribute("location") ?? "";
                XElement loc = data.Elements("Location").FirstOrDefault(l => (string)l.Attribute("code") == code);
                answer.Add(new XElement("Stock",
                    new XAttribute("part_number", (string)s.Attribute("part_number")),
                    new XAttribute("line_code", (string)s.Attribute("line_code") ?? ""),
                    new XAttribute("manufacturer", (string)s.Attribute("manufacturer") ?? ""),
                    new XAttribute("location_code", code),
                    new XAttribute("location_city", loc == null ? "" : (string)loc.Attribute("city") ?? ""),
                    new XAttribute("qty", (string)s.Attribute("qty") ?? "0"),
                    new XAttribute("qty_min", (string)s.Attribute("qty_min") ?? "0"),
                    new XAttribute("price_net", (string)s.Attribute("price_net") ?? "0")));
            }
            status = 200;
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + answer.ToString(SaveOptions.DisableFormatting);
        }
    }
}
