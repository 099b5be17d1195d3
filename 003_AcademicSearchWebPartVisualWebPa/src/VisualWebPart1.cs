using System.ComponentModel;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;

namespace AcademicSearchWebPart.VisualWebPart1
{
    /// <summary>
    /// Serves as a container for the Federated Search Web Part's User Control
    /// </summary>
    [ToolboxItemAttribute(false)]
    public class VisualWebPart1 : WebPart
    {
        // ***** OUT-OF-THE-BOX, CONTROL PROPERTIES FOR THE WEB PART  ***
        // The below properties are referenced in both the control and in the user control.
        // It is neccessary to export and reference the control's properties from VisualWebPart1.cs

        // Define the User Control's path
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/AcademicSearchWebPart/AcademicSearchWebPart/VisualWebPart1UserControl.ascx";

     
        // Private fields for holding the below search source application details
        private string _GoogleScholarAppID, _GoogleScholarSearchID, _MicrosoftAcademicAppID, _MendeleyConsumerKey; 
        // Holds the maximum number of results returned by a search.  0 returns them all.                   
        private int _MaxNoResults;


        /// <summary>
        /// Initialise the user control and pass it a reference to this instance of the web part.
        /// </summary>
        protected override void CreateChildControls()
        {
            // The "as" cast yields null if the control at _ascxPath is not a
            // VisualWebPart1UserControl, and WebPart is then never assigned.
            VisualWebPart1UserControl control = Page.LoadControl(_ascxPath) as VisualWebPart1UserControl;
            if (control != null)
            {
                // The user control reads the search keys and MaxResults only through this
                // reference. RunSearch dereferences it with no null check, so a search on a
                // control without it throws a NullReferenceException.
                control.WebPart = this;
            }
            Controls.Add(control);

        }

        /// <summary>
        /// The following are properties for the HOST WEB PART.  Any values set in these will
        /// be shared across all search instances on that page.
        /// Specifically all this values are Search Source Authentication values - application ids,
        /// consumer keys etc.  The user control reads them through its this.WebPart reference.
        /// </summary>

        [WebBrowsable(true), Personalizable(PersonalizationScope.Shared),
        WebDescription("Please enter the AppID of your Google Custom Search"),
        WebDisplayName("Google Custom App ID"),
        Category("Search Keys")]
        public string GoogleScholarAppID
        {
            set { this._GoogleScholarAppID = value; }
            get { return _GoogleScholarAppID; }
        }

        /// <summary>
        /// Shared scope stores one value for every user of the page, so each key set here applies
        /// to all visitors and to every search source that uses it.
        /// </summary>
        [WebBrowsable(true), Personalizable(PersonalizationScope.Shared),
        WebDescription("Please enter the SearchID of your Google Custom Search"),
        WebDisplayName("Google Custom Search ID"),
        Category("Search Keys")]
        public string GoogleScholarSearchID
        {
            set { this._GoogleScholarSearchID = value; }
            get { return _GoogleScholarSearchID; }
        }

        [WebBrowsable(true), Personalizable(PersonalizationScope.Shared),
        WebDescription("Please enter the AppID of your Microsoft Academic Search"),
        WebDisplayName("Microsoft Academic App ID"),
        Category("Search Keys")]
        public string MicrosoftAcademicAppID
        {
            set { this._MicrosoftAcademicAppID = value; }
            get { return _MicrosoftAcademicAppID; }
        }

        [WebBrowsable(true), Personalizable(PersonalizationScope.Shared),
        WebDescription("Please enter the Consumer Key of your Mendeley Custom App"),
        WebDisplayName("Mendeley Consumer Key"),
        Category("Search Keys")]
        public string MendeleyConsumerKey
        {
            set { this._MendeleyConsumerKey = value; }
            get { return _MendeleyConsumerKey; }
        }



        /// <summary>
        /// Unlike the search keys, this uses User scope, so each user can keep their own limit
        /// without changing anyone else's.
        /// </summary>
        [WebBrowsable(true), Personalizable(PersonalizationScope.User),
         WebDescription("Please enter the maximum number of results per search  (0 = all results)"),
         WebDisplayName("Maximum Results"),
         Category("Search Settings"),
         DefaultValue(0)]
        public int MaxResults
        {
            // A negative value throws before assignment, so the stored value stays at whatever it
            // was. The exception type lets the message be shown to the editor rather than treated
            // as a page failure.
            set
            {
                // Validate that the value is a positive int - throw error otherwise
                if (value < 0)
                    throw new WebPartPageUserException("Please enter a positive number, or leave at 0 to return all results.");
                // Zero is accepted and means "no limit". It is passed unchanged to each service's
                // GetHTML call.
                this._MaxNoResults = value;
            }
            get { return _MaxNoResults; }
        }
    }
}
