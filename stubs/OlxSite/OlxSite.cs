/*
 * Stand-in for the OLX site: serves the two JSON paths that the worker reads, from olx-site.json
 * beside the program, on an HttpListener prefix such as http://127.0.0.1:8085/.
 *   GET /api/v1/offers/?query=Q&page=N  the offers whose title holds Q (any case), PageSize a page
 *   GET /api/v1/users/ID/               the user, or 404 when unknown
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

public class OlxSite : IDisposable
{
    public const int PageSize = 3;

    private readonly JObject Data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "olx-site.json")));
    private readonly HttpListener Listener = new HttpListener();

    public OlxSite(string prefix)
    {
        Listener.Prefixes.Add(prefix);
        Listener.Start();
        Listener.BeginGetContext(Serve, null);
    }

    public static void Main(string[] args)
    {
        using (new OlxSite(args.Length > 0 ? args[0] : "http://127.0.0.1:8085/"))
        {
            Console.WriteLine("OLX stand-in listening; press Ctrl+C to stop.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }

    private void Serve(IAsyncResult result)
    {
        HttpListenerContext context;
        try
        {
            context = Listener.EndGetContext(result);
            Listener.BeginGetContext(Serve, null);
        }
        catch (Exception) when (!Listener.IsListening)
        {
            return;
        }
        var request = context.Request;
        JToken answer = null;
        var user = Regex.Match(request.Url.AbsolutePath, @"^/api/v1/users/(\d+)/?$");
        if (request.Url.AbsolutePath.TrimEnd('/') == "/api/v1/offers")
        {
            string query = request.QueryString["query"] ?? "";
            int page = int.Parse(request.QueryString["page"] ?? "1");
            var offers = Data["offers"].Where(offer => ((string)offer["title"]).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0);
            answer = new JArray(offers.Skip((page - 1) * PageSize).Take(PageSize));
        }
        else if (user.Success)
        {
            answer = Data["users"].FirstOrDefault(u => (string)u["id"] == user.Groups[1].Value);
        }
        var response = context.Response;
        if (answer == null)
        {
            response.StatusCode = 404;
        }
        else
        {
            byte[] body = Encoding.UTF8.GetBytes(new JObject { ["data"] = answer }.ToString());
            response.ContentType = "application/json";
            response.OutputStream.Write(body, 0, body.Length);
        }
        response.Close();
    }

    public void Dispose()
    {
        Listener.Close();
    }
}
