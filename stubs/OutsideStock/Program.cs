// Stands in for the outside stock service that the master parts screen's outside part info
// (003 MasterParts/OutsidePartInfo/RetrieveInfo, through EBisLib's GetInfo_Batch) asks which other
// companies have a part in stock: an HTTP server on 127.0.0.1 that answers
// GET /?part_number=P&zip=Z with a data set (NewDataSet/Table rows: company, phone, loc_id,
// part_number, qty, distance) of the companies in its data file holding P (qty above 0), the distance
// in miles from zip Z when the data file knows both post codes.
// Usage: OutsideStock --port 8088 --data <file.xml>
// The data file:
//   <OutsideStock>
//     <Zip code="67202" lat="37.687" lon="-97.330"/>   (post codes it knows, for distances)
//     <Company name=".." phone=".." loc_id=".." zip="..">
//       <Part number=".." qty=".."/>
//     </Company>
//   </OutsideStock>
// The program finds it through the table MParts_OutsideSources (loc_id, name, url = http://127.0.0.1:8088/).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace OutsideStock
{
    class Program
    {
        static int Main(string[] args)
        {
            int port = 8088;
            string file = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": file = Path.GetFullPath(args[i + 1]); break;
                    default: Console.Error.WriteLine("usage: OutsideStock --port N --data FILE.xml"); return 2;
                }
            }
            if (file == null || !File.Exists(file)) { Console.Error.WriteLine("usage: OutsideStock --port N --data FILE.xml (an existing file)"); return 2; }
            XElement data = XElement.Load(file);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Outside stock stand-in on http://127.0.0.1:" + port + "/, data in " + file);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    string part = (ctx.Request.QueryString["part_number"] ?? "").Trim();
                    if (ctx.Request.HttpMethod != "GET" || part == "")
                    {
                        ctx.Response.StatusCode = 400;
                        continue;
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(Answer(data, part, (ctx.Request.QueryString["zip"] ?? "").Trim()).ToString(SaveOptions.DisableFormatting));
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    Console.WriteLine("GET " + part + " 200");
                }
                catch (Exception ex)
                {
                    ctx.Response.StatusCode = 500;
                    Console.Error.WriteLine(ex.Message);
                }
                finally
                {
                    ctx.Response.Close();
                }
            }
        }

        static XElement Answer(XElement data, string part, string zip)
        {
            XElement from = Zip(data, zip);
            XElement answer = new XElement("NewDataSet");
            foreach (XElement company in data.Elements("Company"))
                foreach (XElement p in company.Elements("Part"))
                {
                    double qty = Num(p, "qty");
                    if (!string.Equals(((string)p.Attribute("number") ?? "").Trim(), part, StringComparison.OrdinalIgnoreCase) || qty <= 0) continue;
                    XElement row = new XElement("Table",
                        new XElement("company", (string)company.Attribute("name") ?? ""),
                        new XElement("phone", (string)company.Attribute("phone") ?? ""),
                        new XElement("loc_id", (string)company.Attribute("loc_id") ?? ""),
                        new XElement("part_number", ((string)p.Attribute("number")).Trim()),
                        new XElement("qty", qty.ToString(CultureInfo.InvariantCulture)));
                    XElement to = Zip(data, (string)company.Attribute("zip"));
                    if (from != null && to != null)
                        row.Add(new XElement("distance", Math.Round(Miles(Num(from, "lat"), Num(from, "lon"), Num(to, "lat"), Num(to, "lon"))).ToString(CultureInfo.InvariantCulture)));
                    answer.Add(row);
                }
            return answer;
        }

        static XElement Zip(XElement data, string code)
        {
            code = (code ?? "").Trim();
            return code == "" ? null : data.Elements("Zip").FirstOrDefault(z => ((string)z.Attribute("code") ?? "").Trim() == code);
        }

        static double Num(XElement e, string name)
        {
            return double.Parse((string)e.Attribute(name) ?? "0", CultureInfo.InvariantCulture);
        }

        // great-circle distance in statute miles
        static double Miles(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180;
            double a = Math.Pow(Math.Sin((lat2 - lat1) * r / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin((lon2 - lon1) * r / 2), 2);
            return 3958.8 * 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }
    }
}
