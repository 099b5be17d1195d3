using System;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;
using FederatedSearchObjects;
using FederatedSearchObjects.Services;

namespace AcademicSearchWebPart.VisualWebPart1
{
    public partial class VisualWebPart1UserControl : UserControl
    {
        /// <summary>
        /// This is assigned by VisualWebPart1.CreateChildControls right after loading. RunSearch
        /// requires it to be non-null.
        /// </summary>
        public VisualWebPart1 WebPart { get; set; }

        /// <summary>
        /// Called when the 'Search' button is clicked.  
        /// If the Page.IsValid property is false, the controls will have shown their
        /// validation messages, and no action needs to be taken.
        /// 
        /// Otherwise, call the method to run the search using the search source specified by the user.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // Page.IsValid throws if validation has not run, so this relies on the button postback
            // having triggered validation first.
            if (this.Page.IsValid)
                this.RunSearch();
        }

        /// <summary>
        /// Runs the search request against the appropriate search source, returns the results and draw
        /// them onto the page.
        /// If the search source type being requested is missing settings - for example there is no
        /// application key or other credentials - output a page to the user explaining they
        /// need to supply the appropriate search configuration in the Web Part's properties.
        /// </summary>
        protected void RunSearch()
        {
            // Check which source is requested - Microsoft Academic
            if (this.chkMAS.Checked)
            {
                // Check there is an application key for the MAS search (required for search)
                if (!string.IsNullOrEmpty(WebPart.MicrosoftAcademicAppID))
                {
                    // Instantiate a new MAS Search service, with the correct application ID
                    MicrosoftAcademicSearchService searchService = new MicrosoftAcademicSearchService(WebPart.MicrosoftAcademicAppID);
                    // Set the transform to use when converting the RSS feed search results into HTML
                    searchService.XSLTStylesheet = (this.Context.Request.MapPath("/_layouts/AcademicSearchWebPart/RSSTransform.xslt"));
                    // Run the search on the supplied text, requesting a certain number of results (0 = all)
                    this.resultsPane.InnerHtml = searchService.GetHTML(txtQuery.Text, WebPart.MaxResults);
                }
                else
                {
                    // The sources are tested in order MAS, MAS Profile, then Mendeley, and only
                    // the first checked one runs. If none is checked, resultsPane keeps its
                    // previous content but the panel still refreshes.
                    this.resultsPane.InnerHtml = "The MAS Search AppID is missing.  Please define a suitable AppID in the Web Part's properties.";
                }
            }

            // MAS PROFILE 
            else if (this.chkMASProfile.Checked)
            {
                // MAS Profile needs the same Microsoft Academic AppID as MAS Search. No separate
                // profile key exists.
                if (!string.IsNullOrEmpty(WebPart.MicrosoftAcademicAppID))
                {
                    // Instantiate a new MAS Profile service, with the correct application ID
                    MASProfileService masProfile = new MASProfileService(WebPart.MicrosoftAcademicAppID);

                    // Set the transform to use when converting the RSS feed search results into HTML
                    masProfile.XSLTStylesheet = (this.Context.Request.MapPath("/_layouts/AcademicSearchWebPart/RSSTransform.xslt"));

                    // Run the search on the supplied text, requesting a certain number of results (0 = all)
                    this.resultsPane.InnerHtml = masProfile.GetHTML(txtQuery.Text, WebPart.MaxResults);
                }
                else
                {
                    // This message matches the MAS Search one because both sources depend on the
                    // same MicrosoftAcademicAppID property.
                    this.resultsPane.InnerHtml = "The MAS Search AppID is missing.  Please define a suitable AppID in the Web Part's properties.";
                }
            }


            // MENDELEY.  
            else if (this.chkMendeley.Checked)
            {
                // Check if there's a key present for a mendeley search
                if (!string.IsNullOrEmpty(WebPart.MendeleyConsumerKey))
                {
                    // Instantiate a new Mendeley Search service, passing the correct Consumer Key
                    MendeleySearchService mendeleySearch = new MendeleySearchService(WebPart.MendeleyConsumerKey);
                    // Set the transform to use when converting the RSS search results into HTML
                    mendeleySearch.XSLTStylesheet = (this.Context.Request.MapPath("/_layouts/AcademicSearchWebPart/RSSTransform.xslt"));
                    // Run the search on the supplied text, requesting a certain number of results (0 = all)
                    this.resultsPane.InnerHtml = mendeleySearch.GetHTML(txtQuery.Text, WebPart.MaxResults);
                }
                else
                    this.resultsPane.InnerHtml = "The Consumer Key for the Mendeley Search App is missing.  Please define a suitable Consumer Key in the Web Part's properties.";
            }

            // Refresh the update panel holding the results
            this.Update1.Update();
        }
    }
}
