using FederatedSearchObjects.Persistence;
using FederatedSearchObjects.Persistence.Mendeley;

namespace FederatedSearchObjects.Services
{
    /// <summary>
    /// Relays the service's Atom feed unchanged, so the base class can add an upload link to each
    /// entry.
    /// </summary>
    public class GoogleSearchService : SearchService
    {
        private const string URL_TEMPLATE =
                    @"https://www.googleapis.com/customsearch/v1?key={1}&cx={2}&q={0}&alt=atom&num=10";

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
            // Argument order matters: AppID fills key ({1}) and SearchID fills cx ({2}). The query
            // goes into q ({0}) exactly as passed in.
            return string.Format(URL_TEMPLATE, freeTextQuery, AppID, SearchID);
        }
    }
}
