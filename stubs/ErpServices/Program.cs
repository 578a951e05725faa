// Stand-in for the ERP's HTTP services (the ERP's own service host can't be had here).
// The terminal, production and planning screens POST a DataTable/DataSet written as XML to
// http://<host>:<port>/<service>; each service here reads the rows, does the write it names on
// the ERP tables through SQL, and answers <Result><Success/><Message/>[<WorkorderNo/>|<RecordNo/>]</Result>.
// Usage: mono ErpServices.exe --sql "Data Source=127.0.0.1,1433;Initial Catalog=DIZAYN2026;User ID=sa;Password=..."
//                             --port 8181 --port 8182 ... (or --ports 8181-8198)
// Every port answers every service; the service is the last part of the URL path.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace ErpServices
{
    static class Program
    {
        static int Main(string[] args)
        {
            string sql = null;
            var ports = new List<int>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--sql") sql = args[i + 1];
                else if (args[i] == "--port") ports.Add(int.Parse(args[i + 1]));
                else if (args[i] == "--ports")
                {
                    var r = args[i + 1].Split('-');
                    for (int p = int.Parse(r[0]); p <= int.Parse(r[r.Length - 1]); p++) ports.Add(p);
                }
            }
            if (sql == null || ports.Count == 0)
            {
                Console.Error.WriteLine("usage: ErpServices.exe --sql <connection string> --port N [--port N ...] | --ports 8181-8198");
                return 2;
            }
            var listener = new HttpListener();
            foreach (var p in ports) listener.Prefixes.Add("http://127.0.0.1:" + p + "/");
            listener.Start();
            Console.WriteLine("ERP services stand-in on 127.0.0.1 ports " + string.Join(",", ports));
            var services = new Services(sql);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(services, context));
            }
        }

        static void Handle(Services services, HttpListenerContext context)
        {
            Reply reply;
            string name = context.Request.Url.AbsolutePath.Trim('/').Split('/').Last().ToLowerInvariant();
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                var doc = new XmlDocument { XmlResolver = null };
                doc.LoadXml(body);
                reply = services.Run(name, doc);
            }
            catch (Exception ex)
            {
                reply = new Reply(false, ex.Message);
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + name + " -> " + reply.Success + " " + reply.Message);
            var xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Result><Success>" + (reply.Success ? "true" : "false") + "</Success><Message>"
                      + SecurityElement.Escape(string.IsNullOrEmpty(reply.Message) ? "-" : reply.Message) + "</Message>"
                      // The work-order screen reads WorkorderNo before it looks at Success, so saveworkorder always answers one.
                      + (reply.WorkorderNo != null || name == "saveworkorder" ? "<WorkorderNo>" + SecurityElement.Escape(string.IsNullOrEmpty(reply.WorkorderNo) ? "-" : reply.WorkorderNo) + "</WorkorderNo>" : "")
                      + (reply.RecordNo != null ? "<RecordNo>" + SecurityElement.Escape(reply.RecordNo) + "</RecordNo>" : "")
                      + "</Result>";
            var bytes = Encoding.UTF8.GetBytes(xml);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    sealed class Reply
    {
        public bool Success;
        public string Message, WorkorderNo, RecordNo;
        public Reply(bool success, string message) { Success = success; Message = message; }
    }

    /// <summary>Rows of the posted XML: the children of the root with the given element name (any name when null).</summary>
    static class PostedXml
    {
        public static List<Dictionary<string, string>> Rows(XmlDocument doc, string name = null)
        {
            var rows = new List<Dictionary<string, string>>();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element || (name != null && node.LocalName != name)) continue;
                var row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (XmlNode field in node.ChildNodes)
                    if (field.NodeType == XmlNodeType.Element) row[field.LocalName] = field.InnerText;
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>The field's trimmed text; a column left out of the XML (null) reads as "".</summary>
        public static string S(this Dictionary<string, string> row, string field) =>
            row.TryGetValue(field, out var v) ? (v ?? "").Trim() : "";

        public static double D(this Dictionary<string, string> row, string field) =>
            double.TryParse(row.S(field), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
    }
}
