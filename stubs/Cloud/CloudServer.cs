// Stand-in for the cloud services PrivaLio talks to, on 127.0.0.1: the hash report and the upload
// (the program's names: key, resource, scan_id, result), the CAMAS verdict lookup, the update link
// and the downloads. It answers from its own store: the data file of known hashes, plus the files
// uploaded to it and the build published to it (POST /publish); the shell program it serves is
// the csshell.exe stand-in built beside it. Start: mono Cloud.exe PORT DATAFILE APIKEY
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace PrivaLio.Cloud
{
    public class CloudServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string key;
        private readonly string shellProgram = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "csshell.exe");
        private byte[] publishedBuild;
        // MD5 -> { positives, total, verdict } from the data file; uploaded objects have no verdict yet.
        private readonly Dictionary<string, string[]> known = new Dictionary<string, string[]>();
        private readonly List<string> uploaded = new List<string>();

        public CloudServer(int port, string dataFile, string key)
        {
            this.key = key;
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 4 && !line.StartsWith("#"))
                    known[fields[0]] = new[] { fields[1], fields[2], fields[3] };
            }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>The MD5 of every object uploaded so far.</summary>
        public List<string> Uploaded { get { lock (uploaded) return new List<string>(uploaded); } }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            var server = new CloudServer(int.Parse(args[0]), args[1], args[2]);
            server.Start();
            Console.WriteLine("Cloud stand-in on http://127.0.0.1:" + args[0] + "/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(result); }
            catch (Exception) { return; }
            listener.BeginGetContext(OnRequest, null);
            try { Handle(context.Request, context.Response); }
            catch (Exception e) { Console.WriteLine(e); context.Response.StatusCode = 500; }
            context.Response.Close();
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            var values = HttpUtility.ParseQueryString(request.Url.Query);
            if (request.HttpMethod == "POST" && (request.ContentType == null || !request.ContentType.StartsWith("multipart/")))
                values.Add(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body)));
            Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath);

            switch (request.Url.AbsolutePath)
            {
                case "/report":
                    Write(response, values["key"] != key ? "{\"result\":-1}" : Report(values["resource"]));
                    break;
                case "/camas":
                    string[] entry;
                    Write(response, known.TryGetValue(values["md5"] ?? "", out entry) ? entry[2] : "No Result");
                    break;
                case "/scan":
                    if (values["key"] != key)
                    {
                        Write(response, "{\"result\":0}");
                        break;
                    }
                    string md5 = Md5(FilePart(request.ContentType, body));
                    lock (uploaded) uploaded.Add(md5);
                    Console.WriteLine("uploaded " + md5);
                    Write(response, "{\"result\":1,\"scan_id\":\"" + md5 + "\"}");
                    break;
                case "/publish":
                    // An empty body takes the published build back.
                    publishedBuild = body.Length == 0 ? null : body;
                    Write(response, "published");
                    break;
                case "/update":
                    // The update link leads to the published build, as long as there is one.
                    if (publishedBuild == null)
                        Write(response, "no newer build");
                    else
                        response.Redirect("/download/update");
                    break;
                case "/download/update":
                    if (publishedBuild == null)
                        response.StatusCode = 404;
                    else
                        response.OutputStream.Write(publishedBuild, 0, publishedBuild.Length);
                    break;
                case "/download/shell":
                    byte[] program = File.ReadAllBytes(shellProgram);
                    response.OutputStream.Write(program, 0, program.Length);
                    break;
                default:
                    response.StatusCode = 404;
                    break;
            }
        }

        private string Report(string resource)
        {
            string[] entry;
            if (resource != null && known.TryGetValue(resource, out entry))
                return "{\"result\":1,\"positives\":" + entry[0] + ",\"total\":" + entry[1] + "}";
            lock (uploaded)
            {
                // Uploaded, but no engine has reported on it yet.
                if (uploaded.Contains(resource))
                    return "{\"result\":-2}";
            }
            return "{\"result\":0}";
        }

        /// <summary>The content of the one file part of a multipart/form-data body.</summary>
        private static byte[] FilePart(string contentType, byte[] body)
        {
            string boundary = "--" + contentType.Substring(contentType.IndexOf("boundary=") + 9).Trim('"');
            string text = Encoding.GetEncoding(28591).GetString(body);
            int start = text.IndexOf("\r\n\r\n", text.IndexOf(boundary)) + 4;
            int end = text.IndexOf("\r\n" + boundary, start);
            byte[] part = new byte[end - start];
            Array.Copy(body, start, part, 0, part.Length);
            return part;
        }

        private static string Md5(byte[] data)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLowerInvariant();
        }

        private static void Write(HttpListenerResponse response, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.ContentType = "text/plain";
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
