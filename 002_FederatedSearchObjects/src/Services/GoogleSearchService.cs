/*
 * Builds the Google Custom Search request URL from the configured template. The base class fetches
 * that URL, adds Mendeley import links to each Atom entry, and turns the result into HTML.
 */
using FederatedSearchObjects.Persistence;
using FederatedSearchObjects.Persistence.Mendeley;

namespace FederatedSearchObjects.Services
{
    public class GoogleSearchService : SearchService
    {
        private static string URL_TEMPLATE
        {
            get { return Properties.Settings.Default.GoogleSearchURLTemplate; }
        }

        private string searchID;
        private string appID;

        private GoogleSearchService()
        {
            // empty
        }

        public GoogleSearchService(string searchID, string appID)
        {
            this.SearchID = searchID;
            this.AppID = appID;
        }

        public string SearchID
        {
            get { return searchID; }
            set { searchID = value; }
        }

        public string AppID
        {
            get { return appID; }
            set { appID = value; }
        }

        protected override string GetSearchURL(string freeTextQuery)
        {
            // Arguments follow the template's placeholders: the query fills {0}, AppID the key at
            // {1} and SearchID the cx at {2}. The query is inserted as given, with no encoding
            // here.
            return string.Format(URL_TEMPLATE, freeTextQuery, AppID, SearchID);
        }
    }
}
