// Stand-in for the three outside search services that FederatedSearchObjects calls: Google
// Custom Search (Atom), Mendeley's open API (JSON) and the academic search SOAP API. It listens
// on 127.0.0.1 (port 8090, or the first argument) and answers each request from catalogue.xml
// beside it: the papers whose text holds every query word. Only the keys listed there are accepted.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace SearchServicesStandIn
{
    public static class Program
    {
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Mas = "http://research.microsoft.com";
        static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

        static XElement catalogue;

        public static void Main(string[] args)
        {
            catalogue = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.xml"));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8090") + "/");
            listener.Start();
            Console.WriteLine("Search services stand-in listening on " + listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    Write(context.Response, 500, "text/plain", ex.ToString());
                }
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string[] raw = request.RawUrl.Split(new[] { '?' }, 2);
            string path = raw[0];
            NameValueCollection args = HttpUtility.ParseQueryString(raw.Length > 1 ? raw[1] : "");

            if (path == "/customsearch/v1")
            {
                if (!Accepts("google", args["key"]) || !Accepts("google-cx", args["cx"]))
                {
                    Write(response, 403, "text/plain", "Unknown key or search id");
                    return;
                }
                // Only key, cx, q and num are read here. The Custom Search API's start parameter
                // for later pages is ignored, so every request gets the first num matches.
                int num = args["num"] == null ? 10 : int.Parse(args["num"]);
                XElement feed = new XElement(Atom + "feed",
                    new XElement(Atom + "title", "Custom Search: " + args["q"]),
                    Matches(args["q"]).Take(num).Select(p => new XElement(Atom + "entry",
                        new XElement(Atom + "title", new XAttribute("type", "html"), Title(p) ?? ""),
                        new XElement(Atom + "link", new XAttribute("href", (string)p.Attribute("url") ?? MendeleyUrl(p))),
                        new XElement(Atom + "summary", new XAttribute("type", "html"),
                            HttpUtility.HtmlEncode(Authors(p)) + "<br/>" + HttpUtility.HtmlEncode(Abstract(p) ?? "")))));
                Write(response, 200, "application/atom+xml; charset=UTF-8", feed.ToString());
            }
            else if (path.StartsWith("/oapi/documents/"))
            {
                if (!Accepts("mendeley", args["consumer_key"]))
                {
                    Write(response, 403, "application/json", "{\"error\":\"Invalid consumer key\"}");
                    return;
                }
                string[] parts = path.Split('/');
                string value = HttpUtility.UrlDecode(parts[parts.Length - 2]);
                object answer;
                if (parts[3] == "search")
                {
                    answer = new Dictionary<string, object> { { "documents", Matches(value).Select(p => MendeleyDocument(p, false)).ToList() } };
                }
                else
                {
                    XElement paper = catalogue.Elements("paper").FirstOrDefault(p => (string)p.Attribute("uuid") == value);
                    if (paper == null)
                    {
                        Write(response, 404, "application/json", "{\"error\":\"No such document\"}");
                        return;
                    }
                    answer = MendeleyDocument(paper, true);
                }
                Write(response, 200, "application/json", new JavaScriptSerializer().Serialize(answer));
            }
            else if (request.HttpMethod == "POST" && path == "/common/api/API.svc")
            {
                XElement search = XDocument.Load(request.InputStream).Descendants(Mas + "request").First();
                if (!Accepts("mas", (string)search.Element(Mas + "AppID")))
                {
                    XElement fault = new XElement(Soap + "Fault",
                        new XElement("faultcode", "s:Client"),
                        new XElement("faultstring", "The AppID is not valid."));
                    Write(response, 500, "text/xml; charset=utf-8", Envelope(fault).ToString());
                    return;
                }
                string query = (string)search.Element(Mas + "FulltextQuery");
                int start = (int)search.Element(Mas + "StartIdx");
                int end = (int)search.Element(Mas + "EndIdx");
                XElement result = new XElement(Mas + "SearchResult");
                if ((string)search.Element(Mas + "ResultObjects") == "Author")
                {
                    result.Add(Page("Author", AuthorsMatching(query), start, end));
                }
                else
                {
                    result.Add(Page("Publication", Matches(query).Select(MasPublication).ToList(), start, end));
                }
                Write(response, 200, "text/xml; charset=utf-8", Envelope(new XElement(Mas + "SearchResponse", result)).ToString());
            }
            else
            {
                Write(response, 404, "text/plain", "Not found");
            }
        }

        static bool Accepts(string service, string key)
        {
            return catalogue.Elements("key").Any(k => (string)k.Attribute("service") == service && k.Value == key);
        }

        /// <summary>
        /// The papers whose title, authors, venues and abstract hold every word of the query.
        /// </summary>
        static IEnumerable<XElement> Matches(string query)
        {
            string[] words = Words(query);
            return catalogue.Elements("paper").Where(p =>
            {
                string text = string.Join(" ", Title(p), Authors(p), (string)p.Attribute("journal"),
                    (string)p.Attribute("conference"), Abstract(p)).ToLowerInvariant();
                return words.All(text.Contains);
            });
        }

        static string[] Words(string query)
        {
            return (query ?? "").ToLowerInvariant().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static string Title(XElement paper)
        {
            return (string)paper.Element("title");
        }

        static string Abstract(XElement paper)
        {
            return (string)paper.Element("abstract");
        }

        static string Authors(XElement paper)
        {
            return string.Join(", ", paper.Elements("author").Select(a => a.Attribute("first").Value + " " + a.Attribute("last").Value));
        }

        static string MendeleyUrl(XElement paper)
        {
            return "http://www.mendeley.com/research/" + paper.Attribute("uuid").Value + "/";
        }

        static Dictionary<string, object> MendeleyDocument(XElement paper, bool details)
        {
            Dictionary<string, object> document = new Dictionary<string, object>
            {
                { "uuid", (string)paper.Attribute("uuid") },
                { "title", Title(paper) },
                { "year", (int?)paper.Attribute("year") },
                { "mendeley_url", MendeleyUrl(paper) },
                { "publication_outlet", (string)paper.Attribute("journal") ?? (string)paper.Attribute("conference") },
                { "authors", paper.Elements("author").Select(a => new Dictionary<string, string> {
                    { "forename", a.Attribute("first").Value }, { "surname", a.Attribute("last").Value } }).ToList() }
            };
            if (details)
            {
                document["abstract"] = Abstract(paper);
                document["volume"] = (string)paper.Attribute("volume");
                document["issue"] = (string)paper.Attribute("issue");
                document["type"] = paper.Attribute("journal") != null ? "Journal Article" : "Conference Proceedings";
                // Here readers is filled from the paper's citations attribute, so it repeats the
                // citation count, whereas Mendeley's stats give the number of readers.
                document["stats"] = new Dictionary<string, object> { { "readers", (int)paper.Attribute("citations") } };
            }
            return document;
        }

        static XElement MasPublication(XElement paper)
        {
            return new XElement(Mas + "Publication",
                Abstract(paper) == null ? null : new XElement(Mas + "Abstract", Abstract(paper)),
                new XElement(Mas + "Author", paper.Elements("author").Select(a => new XElement(Mas + "Author",
                    new XElement(Mas + "FirstName", a.Attribute("first").Value),
                    new XElement(Mas + "LastName", a.Attribute("last").Value)))),
                paper.Attribute("conference") == null ? null : new XElement(Mas + "Conference",
                    new XElement(Mas + "FullName", paper.Attribute("conference").Value)),
                paper.Attribute("url") == null ? null : new XElement(Mas + "FullVersionURL",
                    new XAttribute(XNamespace.Xmlns + "a", Arrays), new XElement(Arrays + "string", paper.Attribute("url").Value)),
                new XElement(Mas + "ID", paper.Attribute("id").Value),
                paper.Attribute("journal") == null ? null : new XElement(Mas + "Journal",
                    new XElement(Mas + "FullName", paper.Attribute("journal").Value)),
                Title(paper) == null ? null : new XElement(Mas + "Title", Title(paper)),
                paper.Attribute("year") == null ? null : new XElement(Mas + "Year", paper.Attribute("year").Value));
        }

        /// <summary>
        /// The authors whose name holds every query word, numbered in catalogue order, with their
        /// publication and citation counts summed over the catalogue.
        /// </summary>
        static List<XElement> AuthorsMatching(string query)
        {
            string[] words = Words(query);
            var names = catalogue.Elements("paper").Elements("author")
                .Select(a => new { First = a.Attribute("first").Value, Last = a.Attribute("last").Value })
                .Distinct().ToList();
            // Each ID is the name's position, plus one, among the distinct author names of the
            // whole catalogue, taken before filtering. An author therefore keeps the same ID
            // across queries, but it is not the service's own author ID.
            return names.Select((name, index) => new { name, index })
                .Where(n => words.All((n.name.First + " " + n.name.Last).ToLowerInvariant().Contains))
                .Select(n =>
                {
                    var papers = catalogue.Elements("paper").Where(p => p.Elements("author").Any(a =>
                        a.Attribute("first").Value == n.name.First && a.Attribute("last").Value == n.name.Last)).ToList();
                    return new XElement(Mas + "Author",
                        new XElement(Mas + "CitationCount", papers.Sum(p => (int)p.Attribute("citations"))),
                        new XElement(Mas + "FirstName", n.name.First),
                        new XElement(Mas + "ID", n.index + 1),
                        new XElement(Mas + "LastName", n.name.Last),
                        new XElement(Mas + "PublicationCount", papers.Count));
                }).ToList();
        }

        /// <summary>
        /// One section of the response: the results from StartIdx to EndIdx (counted from 1).
        /// </summary>
        static XElement Page(string section, List<XElement> results, int start, int end)
        {
            List<XElement> page = results.Skip(start - 1).Take(end - start + 1).ToList();
            return new XElement(Mas + section,
                new XElement(Mas + "EndIdx", start - 1 + page.Count),
                new XElement(Mas + "StartIdx", start),
                new XElement(Mas + "TotalItem", results.Count),
                new XElement(Mas + "Result", page));
        }

        static XElement Envelope(XElement body)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", body));
        }

        static void Write(HttpListenerResponse response, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
