/*
 * Data-contract types mirror the JSON of a document search service: a results list of documents,
 * each document's authors, and a detailed record with reader statistics. MendeleyResult.Details()
 * builds a details URL from a settings template plus the document uuid and the consumer key. It
 * fetches the URL once, deserializes the body through JSONHandler and caches the result.
 * MendDocDetails then renders itself as an RSS item whose description holds an HTML citation
 * fragment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.Linq;
using System.Net;
using System.IO;

namespace FederatedSearchObjects.Persistence.Mendeley
{
    [DataContract()]
    public class MendeleyAuthor
    {
        [DataMember()]
        public string forename;
        [DataMember()]
        public string surname;

        /// <summary>
        /// Concatenation treats null as empty, so forename "Ada" and surname "Lovelace" give "Ada
        /// Lovelace", and a missing forename gives " Lovelace".
        /// </summary>
        public string FullName { get { return forename + " " + surname; } }
    }

    [DataContract()]
    public class MendeleyResult
    {
        [DataMember()]
        public int? year;
        [DataMember()]
        public string title;
        [DataMember()]
        public string mendeley_url;
        [DataMember()]
        public string uuid;
        [DataMember()]
        public string doi;
        [DataMember()]
        public string details;
        [DataMember()]
        public List<MendeleyAuthor> authors;
        [DataMember()]
        public string publication_outlet;

        /// <summary>
        /// Not a data member, so deserialization never fills it; the code that builds the result
        /// must set it before Details() is called.
        /// </summary>
        internal string ConsumerKey;

        /// <summary>
        /// Formatted with {0} as the URL-encoded uuid and {1} as the consumer key.
        /// </summary>
        static string DETAILS_URI_TEMPLATE
        {
            get { return Properties.Settings.Default.MendeleyDetailsURLTemplate; }
        }

        /// <summary>
        /// Null until the first Details() call, then reused for the object's lifetime.
        /// </summary>
        private MendDocDetails _details;

        /// <summary>
        /// Joins full names with ", ", so two authors give "Ada Lovelace, Alan Turing". authors
        /// must be non-null or the loop throws.
        /// </summary>
        public string AggregateAuthors()
        {
            string result = "";

            foreach (MendeleyAuthor aut in authors)
            {
                string authorName = aut.FullName;
                if (result == "") { result = authorName; }
                else
                {
                    result += ", " + authorName;
                }
            }
            return result;
        }

        /// <summary>
        /// The first call makes a blocking HTTP request and caches the parsed record; later calls
        /// return the cached instance without network access. The assertion only runs in debug
        /// builds.
        /// </summary>
        public MendDocDetails Details()
        {
            if (_details == null)
            {
                Debug.Assert(!String.IsNullOrEmpty(ConsumerKey));
                string queryURL = String.Format(DETAILS_URI_TEMPLATE, HttpUtility.UrlEncode(this.uuid), this.ConsumerKey);
                WebRequest request = WebRequest.Create(queryURL);
                WebResponse response = request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string jAbstract = reader.ReadToEnd();
                // Closed, or the connection is never handed back and later requests wait for it.
                response.Close();
                var jHand = new JSONHandler<MendDocDetails>();
                MendDocDetails details = jHand.TextToJSON(jAbstract);
                _details = details;
                // The key is handed on so the details record carries the same credentials as the
                // result it came from.
                _details.ConsumerKey = this.ConsumerKey;
            }
            return _details;
        }
    }

    [DataContract()]
    public class MendeleyResults
    {
        [DataMember()]
        public List<MendeleyResult> documents;
    }

    [DataContract()]
    public class MendDocDetails
    {
        internal string ConsumerKey;

        /// <summary>
        /// The JSON key is "abstract", a C# keyword, so the member is renamed and mapped back by
        /// Name.
        /// </summary>
        [DataMember(Name="abstract")]
        public string itemAbstract;
        [DataMember()]
        public MendDocStats stats;
        [DataMember()]
        public string issue;
        [DataMember()]
        public string publication_outlet;
        [DataMember()]
        public string type;
        [DataMember()]
        public string mendeley_url;
        [DataMember()]
        public string uuid;
        [DataMember()]
        public List<MendeleyAuthor> authors;
        [DataMember()]
        public string title;
        [DataMember()]
        public string volume;
        /// <summary>
        /// Nullable, so a missing year stays null instead of becoming 0.
        /// </summary>
        [DataMember()]
        public int? year;
        /// <summary>
        /// Elements are nullable so null entries in the JSON array deserialize without error.
        /// </summary>
        [DataMember()]
        public List<int?> categories;
        [DataMember()]
        public bool? oa_journal;

        public string AggregateAuthors()
        {
            string result = "";

            foreach (MendeleyAuthor aut in authors)
            {
                string authorName = aut.FullName;
                if (result == "") { result = authorName; }
                else
                {
                    result += ", " + authorName;
                }
            }
            return result;
        }

        /// <summary>
        /// The description is added only when an abstract field is present; a null child passed to
        /// XElement is ignored, so the item then holds just title and link. An empty abstract still
        /// gets a description, but with only the citation and link.
        /// </summary>
        public XElement GetXML()
        {
            XElement defNode = null;
            if (this.itemAbstract != null)
            {
                defNode = new XElement("description", new XCData(FormatDocDetails()));
            }
            XElement result = new XElement("item",
                new XElement("title", new XCData(this.title)),
                new XElement("link", new XCData(this.mendeley_url)),
                defNode                
            );
            return result;
        }

        /// <summary>
        /// Builds an HTML fragment (italic authors, line break, citation, link, then the abstract
        /// if non-empty). It is returned as a string so GetXML can wrap it in CDATA rather than
        /// nest it as XML.
        /// </summary>
        private string FormatDocDetails()
        {
            XElement citeNode = new XElement("div");
            citeNode.Add(new XElement("i", AggregateAuthors()));
            citeNode.Add(new XElement("br"));
            // GetCitation returns null when there is no outlet, which leaves the span empty.
            citeNode.Add(new XElement("span", GetCitation()));
            citeNode.Add(
                new XElement("span",
                    new XAttribute("style", "margin-left:20px"),
                    new XElement("a",
                        new XAttribute("href", this.mendeley_url),
                        "view publication")
                ));
            if (!String.IsNullOrEmpty(this.itemAbstract))
            {
                citeNode.Add(new XElement("div", this.itemAbstract));
            }
            return citeNode.ToString();
        }

        /// <summary>
        /// Returns null when there is no outlet, so volume, issue and year are shown only alongside
        /// one. Outlet "Nature", volume "5", issue "2" and year 2010 give bold "Nature" followed by
        /// "Volume 5, Issue 2 (2010)".
        /// </summary>
        private XElement GetCitation()
        {
            XElement result = null;
            if (!String.IsNullOrEmpty(this.publication_outlet))
            {
                result = new XElement("span", new XElement("b", this.publication_outlet));
                if (!String.IsNullOrEmpty(this.volume))
                {
                    result.Add(new XElement("span", "Volume " + this.volume + ", "));
                }
                if (!String.IsNullOrEmpty(this.issue))
                {
                    result.Add(new XElement("span", "Issue " + this.issue + " "));
                }
                // A year of 0 is treated like a missing one.
                if (this.year != null && this.year != 0)
                {
                    result.Add(new XElement("span", "("+this.year.ToString()+")"));
                }
            }
            return result;
        }
    }

    [DataContract()]
    public class MendDiscipline
    {
        [DataMember()]
        public int id;
        [DataMember()]
        public string name;
        [DataMember()]
        public int value;
    }

    [DataContract()]
    public class MendCountry
    {
        [DataMember()]
        public string name;
        [DataMember()]
        public int value;
    }

    public class MendStatus
    {
        [DataMember()]
        public string name;
        [DataMember()]
        public int value;
    }

    /// <summary>
    /// Reader count plus breakdowns by discipline, country and status, each entry a name with a
    /// numeric value.
    /// </summary>
    [DataContract()]
    public class MendDocStats
    {
        [DataMember()]
        public int readers;
        [DataMember()]
        public List<MendDiscipline> discipline;
        [DataMember()]
        public List<MendCountry> country;
        [DataMember()]
        public List<MendStatus> status;
    }
}
