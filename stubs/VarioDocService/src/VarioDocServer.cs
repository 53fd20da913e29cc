// Stand-in for the VarioDoc web service, the server that the VarioDoc client (VarioDocClient over
// basicHttpBinding, SOAP 1.1) talks to; the service itself cannot be had. It listens with an
// HttpListener on the addresses it is given (127.0.0.1), reads the operation from the body's
// wrapper element and answers from what it was sent:
// - one account (the user and password it is made with) and the tractors added to it;
// - sendJob keeps the job for the named tractors, state QUEUED; error codes 1 unauthorized,
//   3 a parameter missing, 4 a tractor unknown, 5 no data;
// - each getJobState answers the job's states, then moves it one step on every active tractor
//   (QUEUED, PROCESSING, DONE); a tractor that reaches DONE hands the job's file back as a result
//   (getResults) under the job id, until deleteResults removes it;
// - deleteResults answers 0, or the error code; the other operations answer a SOAP fault when the
//   credentials or the job id are wrong.
// It does not send anything to a tractor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace VarioDocService
{
    public class VarioDocServer : IDisposable
    {
        private const string Ns = "http://webservice.connections.variodoc.centersight.net/";
        private static readonly string[] States = { "STATE_QUEUED", "STATE_FAILED", "STATE_PROCESSING", "STATE_DONE" };

        private class Tractor
        {
            public string Id;
            public bool Active;
            public DateTime? LastSeen;
        }

        private class Job
        {
            public string Id;
            public string ContentType;
            public byte[] Data;
            public Dictionary<string, int> States = new Dictionary<string, int>();
        }

        private readonly string m_user;
        private readonly string m_password;
        private readonly List<Tractor> m_tractors = new List<Tractor>();
        private readonly Dictionary<string, Job> m_jobs = new Dictionary<string, Job>();
        private readonly List<Job> m_results = new List<Job>();
        private readonly HttpListener m_listener = new HttpListener();
        private Thread m_thread;

        public VarioDocServer(string user, string password)
        {
            m_user = user;
            m_password = password;
        }

        public void AddTractor(string id, bool active, DateTime? lastSeen)
        {
            lock (m_jobs)
                m_tractors.Add(new Tractor { Id = id, Active = active, LastSeen = lastSeen });
        }

        /// <summary>Listens on the given service addresses (http://127.0.0.1:port/path).</summary>
        public void Start(params Uri[] addresses)
        {
            foreach (Uri address in addresses)
                m_listener.Prefixes.Add(address.GetLeftPart(UriPartial.Path).TrimEnd('/') + "/");
            m_listener.Start();
            m_thread = new Thread(Listen) { IsBackground = true };
            m_thread.Start();
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;     // closed
                }
                string answer;
                int status = 200;
                try
                {
                    XElement request = XDocument.Load(context.Request.InputStream).Root
                        .Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                    lock (m_jobs)
                        answer = Answer(request);
                }
                catch (Exception ex)
                {
                    status = 500;
                    answer = "<S:Fault><faultcode>S:Server</faultcode><faultstring>"
                        + Escape(ex.Message) + "</faultstring></S:Fault>";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(
                    "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>"
                    + answer + "</S:Body></S:Envelope>");
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }

        private static string Value(XElement request, string name)
        {
            XElement e = request.Elements().FirstOrDefault(o => o.Name.LocalName == name);
            return e == null ? null : e.Value;
        }

        private static string[] Values(XElement request, string name)
        {
            return request.Elements().Where(o => o.Name.LocalName == name).Select(o => o.Value).ToArray();
        }

        private bool Authorized(XElement request)
        {
            XElement auth = request.Elements().FirstOrDefault(o => o.Name.LocalName == "authentication");
            return auth != null && Value(auth, "user") == m_user && Value(auth, "password") == m_password;
        }

        private string Answer(XElement request)
        {
            string operation = request.Name.LocalName;
            if (operation == "checkAuthentication")
                return Response(operation, Element("return", Authorized(request) ? "true" : "false"));
            if (!Authorized(request))
            {
                if (operation == "sendJob")
                    return Response(operation, TransferResult(null, 1));
                if (operation == "deleteResults")
                    return Response(operation, Element("return", "1"));
                throw new InvalidOperationException("Unauthorized");
            }

            switch (operation)
            {
                case "getTractors":
                    return Response(operation, string.Concat(m_tractors.Select(t => Element("return",
                        Element("tractorId", Escape(t.Id)) + Element("active", t.Active ? "true" : "false")
                        + (t.LastSeen.HasValue ? Element("timestampLastSeen",
                            XmlConvert.ToString(t.LastSeen.Value, XmlDateTimeSerializationMode.RoundtripKind)) : "")))));

                case "sendJob":
                    return Response(operation, SendJob(request));

                case "getJobState":
                {
                    Job job = FindJob(Value(request, "jobId"));
                    string answer = Response(operation, string.Concat(job.States.Values.Select(s =>
                        Element("return", Element("state", States[s])))));
                    foreach (string tractorId in job.States.Keys.ToList())
                    {
                        int state = job.States[tractorId];
                        if (state == 3 || !m_tractors.First(t => t.Id == tractorId).Active)
                            continue;
                        job.States[tractorId] = state == 0 ? 2 : 3;
                        if (state == 2)
                            m_results.Add(job);
                    }
                    return answer;
                }

                case "getResults":
                    return Response(operation, string.Concat(m_results.Select(j => Element("return",
                        Element("id", j.Id) + Element("contentType", Escape(j.ContentType))
                        + Element("data", Convert.ToBase64String(j.Data))))));

                case "deleteResults":
                {
                    string[] ids = Values(request, "jobIds");
                    int code = ids.Length == 0 ? 3 : ids.All(id => m_results.Any(j => j.Id == id)) ? 0 : 4;
                    if (code == 0)
                        m_results.RemoveAll(j => ids.Contains(j.Id));
                    return Response(operation, Element("return", code.ToString()));
                }
            }
            throw new InvalidOperationException("Unknown operation " + operation);
        }

        private Job FindJob(string id)
        {
            if (id == null)
                throw new ArgumentException("ParamNull");
            Job job;
            if (!m_jobs.TryGetValue(id, out job))
                throw new ArgumentException("IdUnknown: " + id);
            return job;
        }

        private string SendJob(XElement request)
        {
            XElement sent = request.Elements().FirstOrDefault(o => o.Name.LocalName == "job");
            string[] tractorIds = Values(request, "tractorIds");
            if (sent == null || tractorIds.Length == 0)
                return TransferResult(null, 3);
            if (tractorIds.Any(id => !m_tractors.Any(t => t.Id == id)))
                return TransferResult(null, 4);
            string data = Value(sent, "data");
            if (string.IsNullOrEmpty(data))
                return TransferResult(null, 5);

            Job job = new Job { Id = Guid.NewGuid().ToString(), ContentType = Value(sent, "contentType"), Data = Convert.FromBase64String(data) };
            foreach (string id in tractorIds.Distinct())
                job.States[id] = 0;
            m_jobs.Add(job.Id, job);
            return TransferResult(job.Id, 0);
        }

        private static string TransferResult(string id, int errorCode)
        {
            return Element("return", Element("success", id != null ? "true" : "false")
                + (id != null ? Element("id", id) : "") + Element("errorCode", errorCode.ToString()));
        }

        private static string Response(string operation, string content)
        {
            return "<ns2:" + operation + "Response xmlns:ns2=\"" + Ns + "\">" + content + "</ns2:" + operation + "Response>";
        }

        private static string Element(string name, string content)
        {
            return "<" + name + ">" + content + "</" + name + ">";
        }
    }
}
