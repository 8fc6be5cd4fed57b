// Stands in for the maintenance tracking service that the program's CAMP interface (003 src/avtrak,
// CorridorServicePort) calls: a SOAP 1.1 server on 127.0.0.1 that answers the calls from the aircraft,
// tasks and work packages in its data file and keeps the maintenance events the client submits there.
// Usage: Avtrak --port 8086 --data <file.xml> [--user NAME --password WORD]
//
// The data file holds, without namespaces (the server puts each element in the one the messages use):
//   <Avtrak><Aircraft>
//     <AID_Segment><REG>N123AB</REG>...</AID_Segment>
//     <ScheduledMaintenanceDetails><HCD_Segment><TCD>..</TCD>..</HCD_Segment></ScheduledMaintenanceDetails> (its tasks)
//     <WorkPackage><WPI_Segment><WON>..</WON>..</WPI_Segment><ScheduledMaintenanceDetails>..</ScheduledMaintenanceDetails></WorkPackage>
//     <ScheduledMaintenance>..</ScheduledMaintenance> (events submitted so far)
//   </Aircraft></Avtrak>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Avtrak
{
    class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Msg = "urn:avtrakglobal-net:corridor:messages:v1";
        static string DataFile, User, Password;
        static XElement Data;

        static int Main(string[] args)
        {
            int port = 8086;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": DataFile = Path.GetFullPath(args[i + 1]); break;
                    case "--user": User = args[i + 1]; break;
                    case "--password": Password = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: Avtrak --port N --data FILE.xml [--user NAME --password WORD]"); return 2;
                }
            }
            if (DataFile == null) { Console.Error.WriteLine("usage: Avtrak --port N --data FILE.xml [--user NAME --password WORD]"); return 2; }
            Data = File.Exists(DataFile) ? Plain(XElement.Load(DataFile)) : new XElement("Avtrak");

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Avtrak stand-in listening on http://127.0.0.1:" + port + "/, data in " + DataFile);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string answer;
                int status = 200;
                try
                {
                    XElement body;
                    XElement header;
                    using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    {
                        XElement env = Plain(XElement.Parse(r.ReadToEnd()));
                        body = env.Element("Body").Elements().FirstOrDefault();
                        header = env.Element("Header");
                    }
                    // the call is named by its SOAPAction ("urn:...:requestDueListIn"); its body may be empty
                    string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
                    answer = Wire(Answer(action.Substring(action.LastIndexOf(':') + 1), body, header)).ToString(SaveOptions.DisableFormatting);
                }
                catch (Exception e)
                {
                    status = 500;
                    answer = new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:" + (e is ArgumentException ? "Client" : "Server")),
                        new XElement("faultstring", e.Message)).ToString(SaveOptions.DisableFormatting);
                }
                byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\""
                    + Soap.NamespaceName + "\"><soap:Body>" + answer + "</soap:Body></soap:Envelope>");
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>The answer to one call, from the element its body holds.</summary>
        static XElement Answer(string call, XElement request, XElement header)
        {
            if (User != null)
            {
                XElement cred = header == null ? null : header.Element("credentials");
                if (cred == null || (string)cred.Element("username") != User || (string)cred.Element("password") != Password)
                    throw new ArgumentException("The user name or password is not valid.");
            }
            switch (call)
            {
                case "requestAircraftFleetIn":
                    return new XElement("AircraftFleet", Data.Elements("Aircraft").Select(a => a.Element("AID_Segment")));
                case "requestDueListIn":
                    {
                        XElement ac = Aircraft(request.Element("AID_Segment"));
                        XElement proj = request.Element("Projection");
                        return new XElement("TaskCodes", ac.Element("AID_Segment"),
                            ac.Elements("ScheduledMaintenanceDetails").Where(t => IsDue(t.Element("HCD_Segment"), proj)));
                    }
                case "searchTaskCodesIn":
                    {
                        XElement ac = Aircraft(request.Element("AIG_Segment"));
                        XElement crit = request.Element("SearchCriteria") ?? new XElement("SearchCriteria");
                        string word = ((string)crit.Element("Keyword") ?? "").ToLowerInvariant();
                        string mti = (string)crit.Element("MTI");
                        return new XElement("TaskCodes", ac.Element("AID_Segment"),
                            ac.Elements("ScheduledMaintenanceDetails").Where(t =>
                            {
                                XElement h = t.Element("HCD_Segment");
                                return (mti == null || (string)h.Element("MTI") == mti)
                                    && (((string)h.Element("TCD") ?? "") + " " + ((string)h.Element("MTD") ?? "")).ToLowerInvariant().Contains(word);
                            }));
                    }
                case "requestWorkPackagesIn":
                    {
                        XElement ac = Aircraft(request.Element("AID_Segment"));
                        return new XElement("WorkPackages", ac.Element("AID_Segment"), ac.Elements("WorkPackage"));
                    }
                case "submitMaintenanceEventsIn":
                    {
                        XElement ac = Aircraft(request.Element("AID_Segment"));
                        var events = request.Elements("ScheduledMaintenance").Select(e => new XElement(e)).ToList();
                        foreach (XElement e in events)
                        {
                            // the task done now shows the date it was last done (PRV)
                            XElement done = e.Element("HCD_Segment");
                            XElement task = ac.Elements("ScheduledMaintenanceDetails").Select(t => t.Element("HCD_Segment"))
                                .FirstOrDefault(h => done != null && (string)h.Element("TCD") == (string)done.Element("TCD"));
                            if (task != null && done.Element("TED") != null)
                                task.SetElementValue("PRV", (string)done.Element("TED"));
                            ac.Add(e);
                        }
                        Data.Save(DataFile);
                        return new XElement("MaintenanceEventStatus", events);
                    }
                case "requestRelatedCodesIn":
                    return new XElement("RelatedTaskCodes");
                default:
                    throw new ArgumentException("Unknown call: " + call);
            }
        }

        /// <summary>The tracked aircraft whose registration (REG) the request's airframe segment names.</summary>
        static XElement Aircraft(XElement aid)
        {
            string reg = aid == null ? null : (string)aid.Element("REG");
            XElement ac = Data.Elements("Aircraft").FirstOrDefault(a => reg != null && (string)a.Element("AID_Segment").Element("REG") == reg);
            if (ac == null) throw new ArgumentException("Aircraft " + reg + " is not tracked.");
            return ac;
        }

        /// <summary>
        /// A task is due within a projection by days (ODT) when its days left (its own ODT) are no more
        /// than those; with no such projection every task is listed.
        /// </summary>
        static bool IsDue(XElement hcd, XElement proj)
        {
            string limit = proj == null ? null : (string)proj.Element("ODT");
            if (limit == null) return true;
            string left = hcd == null ? null : (string)hcd.Element("ODT");
            return left != null && decimal.Parse(left, CultureInfo.InvariantCulture) <= decimal.Parse(limit, CultureInfo.InvariantCulture);
        }

        /// <summary>A copy with every element's namespace taken off (namespace declarations too).</summary>
        static XElement Plain(XElement e)
        {
            return new XElement(e.Name.LocalName,
                e.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => new XAttribute(a.Name.LocalName, a.Value)),
                e.Nodes().Select(n => n is XElement x ? Plain(x) : n));
        }

        /// <summary>A copy in the messages' namespaces: segment elements (…_Segment) unqualified, the rest in Msg.</summary>
        static XElement Wire(XElement e)
        {
            return new XElement(e.Name.LocalName.EndsWith("_Segment") ? (XName)e.Name.LocalName : Msg + e.Name.LocalName,
                e.Attributes(), e.Nodes().Select(n => n is XElement x ? Wire(x) : n));
        }
    }
}
