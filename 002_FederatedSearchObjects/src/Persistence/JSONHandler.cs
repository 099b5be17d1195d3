/*
 * Fetches JSON over HTTP and deserializes it into a data-contract type T with
 * DataContractJsonSerializer. GetJSONObjects fills a URL template, downloads the body and hands it
 * to TextToJSON.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Web;
using System.Text;
using System.Web;

namespace FederatedSearchObjects.Persistence
{
    public class JSONHandler<T> where T : class, new()
    {
        public T TextToJSON(string JSONString)
        {
            // T is constrained to a class, so null or empty input yields null rather than an empty
            // object.
            if (string.IsNullOrEmpty(JSONString)) { return default(T); }
            T result = new T();
            DataContractJsonSerializer js = new DataContractJsonSerializer(typeof(T));
            // The string is encoded as UTF-16 bytes, one of the encodings the JSON reader detects
            // on its own.
            MemoryStream ms = new MemoryStream(Encoding.Unicode.GetBytes(JSONString));
            result = (T)js.ReadObject(ms);
            ms.Close();
            return result;
        }

        public T GetJSONObjects(string urlTemplate, string query, string consumerKey)
        {
            string queryURL = "";
            // Encoded before substitution, so "deep learning" becomes "deep+learning" in the URL.
            query = HttpUtility.UrlEncode(query);
            if (!String.IsNullOrEmpty(consumerKey)) { queryURL = String.Format(urlTemplate, query, consumerKey); }
            else { queryURL = String.Format(urlTemplate, query); }

            WebRequest request = WebRequest.Create(queryURL);
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string json = reader.ReadToEnd();
            // Closed, or the connection is never handed back and later requests wait for it.
            response.Close();
            T result = this.TextToJSON(json);
            return result;
        }

        public T GetJSONObjects(string urlTemplate, string query)
        {
            // Passing "" takes the one-argument String.Format branch, so the template may only use
            // {0}; a {1} would throw FormatException.
            return this.GetJSONObjects(urlTemplate, query, "");
        }
    }
}
