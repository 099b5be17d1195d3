using System;
using System.Linq;
using FederatedSearchObjects.Persistence;
using FederatedSearchObjects.Persistence.Mendeley;
using FederatedSearchObjects.Properties;
using Xunit;

namespace FederatedSearch.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so this runs before every test and sets the
        /// process-wide Settings.Default.
        /// </summary>
        public LibraryTests()
        {
            // As a site's web.config does, the setting points the library at the stand-in.
            Settings.Default["MendeleySearchURLTemplate"] = "http://127.0.0.1:8090/oapi/documents/search/{0}/?consumer_key={1}";
        }

        [Fact]
        public void GetJSONObjectsReturnsTheMatchingDocuments()
        {
            MendeleyResults results = new JSONHandler<MendeleyResults>().GetJSONObjects(
                Settings.Default.MendeleySearchURLTemplate, "learning", "mendeley-standin-key");

            Assert.Equal(4, results.documents.Count);
            Assert.Contains(results.documents, d => d.title == "Deep Learning of Citation Graphs" && d.year == 2011
                && d.authors.Single().FullName == "Grace Hopper");
        }

        [Fact]
        public void GetJSONObjectsWithoutAKeyCannotFillTheKeySlot()
        {
            // Only the query fills the template, so its {1} slot has no argument and the call is
            // expected to throw FormatException.
            Assert.Throws<FormatException>(() => new JSONHandler<MendeleyResults>().GetJSONObjects(
                Settings.Default.MendeleySearchURLTemplate, "learning"));
        }
    }
}
