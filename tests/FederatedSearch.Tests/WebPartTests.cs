/*
 * End-to-end tests of the search web part. Each test posts a search through Sites.Search, passing
 * tool pane settings in the host page's query string, then checks the page or its results pane.
 * They cover MaxResults capping the number of list items, a blanked key producing a message that
 * names the setting to define, and validators refusing a negative MaxResults or an empty query.
 * The sites that start.sh serves must be running.
 */
using Xunit;

namespace FederatedSearch.Tests
{
    public class WebPartTests
    {
        [Fact]
        public void MASPublicationSearchShowsNoMoreThanMaxResults()
        {
            string results = Sites.ResultsPane(Sites.Search("?MaxResults=2", "learning", "chkMAS"));
            Assert.Equal(2, Sites.CountResults(results));
            Assert.Contains("Publication/101", results);
        }

        [Fact]
        public void MASProfileSearchShowsNoMoreThanMaxResults()
        {
            // With no settings, two profiles match "turing". That makes the MaxResults=1 search
            // below a real cut, not just a count that was already one.
            Assert.Equal(2, Sites.CountResults(Sites.ResultsPane(Sites.Search("", "turing", "chkMASProfile"))));
            string results = Sites.ResultsPane(Sites.Search("?MaxResults=1", "turing", "chkMASProfile"));
            Assert.Equal(1, Sites.CountResults(results));
            Assert.Contains("<a href=\"http://academic.research.microsoft.com/Author/2\" target=\"_blank\">Alan Turing</a>", results);
            Assert.Contains("Publications: 2", results);
            Assert.Contains("Citations: 45", results);
        }

        [Fact]
        public void MendeleySearchShowsNoMoreThanMaxResults()
        {
            string results = Sites.ResultsPane(Sites.Search("?MaxResults=2", "learning", "chkMendeley"));
            Assert.Equal(2, Sites.CountResults(results));
            Assert.Contains("Deep Learning of Citation Graphs", results);
        }

        [Fact]
        public void AMissingKeyShowsWhatToSet()
        {
            // Assert.Equal compares the whole pane text, so the double spaces after each first
            // sentence must match the page exactly.
            Assert.Equal("The MAS Search AppID is missing.  Please define a suitable AppID in the Web Part's properties.",
                Sites.ResultsPane(Sites.Search("?MicrosoftAcademicAppID=", "turing", "chkMASProfile")));
            Assert.Equal("The Consumer Key for the Mendeley Search App is missing.  Please define a suitable Consumer Key in the Web Part's properties.",
                Sites.ResultsPane(Sites.Search("?MendeleyConsumerKey=", "learning", "chkMendeley")));
        }

        [Fact]
        public void MaxResultsBelowZeroIsRefused()
        {
            string page = Sites.Search("?MaxResults=-1", "learning", "chkMAS");
            Assert.Contains(">Please enter a positive number, or leave at 0 to return all results.</span>", page);
            // The pane still lists four results for the query that gave two under MaxResults=2, so
            // the refused value is not applied as a cap.
            Assert.Equal(4, Sites.CountResults(Sites.ResultsPane(page)));
        }

        [Fact]
        public void AnEmptyQueryIsStoppedByTheValidator()
        {
            string page = Sites.Search("", "", "chkMAS");
            Assert.Contains("style=\"color:Red;\">Please enter a search query.</span>", page);
            // An empty pane means neither a results list nor a message was rendered.
            Assert.Equal("", Sites.ResultsPane(page));
        }
    }
}
