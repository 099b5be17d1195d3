using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace FederatedSearchObjects.MAS
{
    /// <summary>
    /// SOAP client of the academic search API service
    /// </summary>
    [GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [WebServiceBinding(Name = "BasicHttpBinding_IAPIService", Namespace = "http://tempuri.org/")]
    [XmlInclude(typeof(ResultCollection))]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class APIService : SoapHttpClientProtocol
    {
        private SendOrPostCallback GetDomainListOperationCompleted;

        private SendOrPostCallback GetSubDomainListOperationCompleted;

        private SendOrPostCallback SearchOperationCompleted;

        private SendOrPostCallback GetMostViewedAuthorListOperationCompleted;

        private SendOrPostCallback GetMostViewedPublicationListOperationCompleted;

        private SendOrPostCallback GetLatestUpdatedAuthorListOperationCompleted;

        private SendOrPostCallback GetLatestUpdatedPublicationListOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public APIService()
        {
            this.Url = global::FederatedSearchObjects.Properties.Settings.Default.FederatedSearchObjects_com_microsoft_research_academic_APIService;
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event GetDomainListCompletedEventHandler GetDomainListCompleted;

        public event GetSubDomainListCompletedEventHandler GetSubDomainListCompleted;

        public event SearchCompletedEventHandler SearchCompleted;

        public event GetMostViewedAuthorListCompletedEventHandler GetMostViewedAuthorListCompleted;

        public event GetMostViewedPublicationListCompletedEventHandler GetMostViewedPublicationListCompleted;

        public event GetLatestUpdatedAuthorListCompletedEventHandler GetLatestUpdatedAuthorListCompleted;

        public event GetLatestUpdatedPublicationListCompletedEventHandler GetLatestUpdatedPublicationListCompleted;

        [SoapDocumentMethod("http://research.microsoft.com/IAPIService/GetDomainList", RequestNamespace = "http://research.microsoft.com", ResponseNamespace = "http://research.microsoft.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public DomainResponse GetDomainList()
        {
            object[] results = this.Invoke("GetDomainList", new object[0]);
            return (DomainResponse)results[0];
        }

        public void GetDomainListAsync()
        {
            this.GetDomainListAsync(null);
        }

        public void GetDomainListAsync(object userState)
        {
            if (this.GetDomainListOperationCompleted == null)
            {
                this.GetDomainListOperationCompleted = new SendOrPostCallback(this.OnGetDomainListOperationCompleted);
            }
            this.InvokeAsync("GetDomainList", new object[0], this.GetDomainListOperationCompleted, userState);
        }

        private void OnGetDomainListOperationCompleted(object arg)
        {
            if (this.GetDomainListCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetDomainListCompleted(this, new GetDomainListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://research.microsoft.com/IAPIService/GetSubDomainList", RequestNamespace = "http://research.microsoft.com", ResponseNamespace = "http://research.microsoft.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public DomainResponse GetSubDomainList(uint domainID, [XmlIgnore] bool domainIDSpecified)
        {
            object[] results = this.Invoke("GetSubDomainList", new object[] { domainID, domainIDSpecified });
            return (DomainResponse)results[0];
        }

        public void GetSubDomainListAsync(uint domainID, bool domainIDSpecified)
        {
            this.GetSubDomainListAsync(domainID, domainIDSpecified, null);
        }

        public void GetSubDomainListAsync(uint domainID, bool domainIDSpecified, object userState)
        {
            if (this.GetSubDomainListOperationCompleted == null)
            {
                this.GetSubDomainListOperationCompleted = new SendOrPostCallback(this.OnGetSubDomainListOperationCompleted);
            }
            this.InvokeAsync("GetSubDomainList", new object[] { domainID, domainIDSpecified }, this.GetSubDomainListOperationCompleted, userState);
        }

        private void OnGetSubDomainListOperationCompleted(object arg)
        {
            if (this.GetSubDomainListCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetSubDomainListCompleted(this, new GetSubDomainListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://research.microsoft.com/IAPIService/Search", RequestNamespace = "http://research.microsoft.com", ResponseNamespace = "http://research.microsoft.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public Response Search([XmlElement(IsNullable = true)] Request request)
        {
            object[] results = this.Invoke("Search", new object[] { request });
            return (Response)results[0];
        }

        public void SearchAsync(Request request)
        {
            this.SearchAsync(request, null);
        }

        public void SearchAsync(Request request, object userState)
        {
            if (this.SearchOperationCompleted == null)
            {
                this.SearchOperationCompleted = new SendOrPostCallback(this.OnSearchOperationCompleted);
            }
            this.InvokeAsync("Search", new object[] { request }, this.SearchOperationCompleted, userState);
        }

        private void OnSearchOperationCompleted(object arg)
        {
            if (this.SearchCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SearchCompleted(this, new SearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://research.microsoft.com/IAPIService/GetMostViewedAuthorList", RequestNamespace = "http://research.microsoft.com", ResponseNamespace = "http://research.microsoft.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public AuthorResponse GetMostViewedAuthorList(uint domainId, [XmlIgnore] bool domainIdSpecified, uint subDomainId, [XmlIgnore] bool subDomainIdSpecified)
        {
            object[] results = this.Invoke("GetMostViewedAuthorList", new object[] { domainId, domainIdSpecified, subDomainId, subDomainIdSpecified });
            return (AuthorResponse)results[0];
        }

        public void GetMostViewedAuthorListAsync(uint domainId, bool domainIdSpecified, uint subDomainId, bool subDomainIdSpecified)
        {
            this.GetMostViewedAuthorListAsync(domainId, domainIdSpecified, subDomainId, subDomainIdSpecified, null);
        }

        public void GetMostViewedAuthorListAsync(uint domainId, bool domainIdSpecified, uint subDomainId, bool subDomainIdSpecified, object userState)
        {
            if (this.GetMostViewedAuthorListOperationCompleted == null)
            {
                this.GetMostViewedAuthorListOperationCompleted = new SendOrPostCallback(this.OnGetMostViewedAuthorListOperationCompleted);
            }
            this.InvokeAsync("GetMostViewedAuthorList", new object[] { domainId, domainIdSpecified, subDomainId, subDomainIdSpecified }, this.GetMostViewedAuthorListOperationCompleted, userState);
        }

        private void OnGetMostViewedAuthorListOperationCompleted(object arg)
        {
            if (this.GetMostViewedAuthorListCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetMostViewedAuthorListCompleted(this, new GetMostViewedAuthorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://research.microsoft.com/IAPIService/GetMostViewedPublicationList", RequestNamespace = "http://research.microsoft.com", ResponseNamespace = "http://research.microsoft.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public PublicationResponse GetMostViewedPublicationList(uint domainId, [XmlIgnore] bool domainIdSpecified, uint subDomainId, [XmlIgnore] bool subDomainIdSpecified)
        {
            object[] results = this.Invoke("GetMostViewedPublicationList", new object[] { domainId, domainIdSpecified, subDomainId, subDomainIdSpecified });
            return (PublicationResponse)results[0];
        }

        public void GetMostViewedPublicationListAsync(uint domainId, bool domainIdSpecified, uint subDomainId, bool subDomainIdSpecified)
        {
            this.GetMostViewedPublicationListAsync(domainId, domainIdSpecified, subDomainId, subDomainIdSpecified, null);
        }

        public void GetMostViewedPublicationListAsync(uint domainId, bool domainIdSpecified, uint subDomainId, bool subDomainIdSpecified, object userState)
        {
            if (this.GetMostViewedPublicationListOperationCompleted == null)
            {
                this.GetMostViewedPublicationListOperationCompleted = new SendOrPostCallback(this.OnGetMostViewedPublicationListOperationCompleted);
            }
            this.InvokeAsync("GetMostViewedPublicationList", new object[] { domainId, domainIdSpecified, subDomainId, subDomainIdSpecified }, this.GetMostViewedPublicationListOperationCompleted, userState);
        }

        private void OnGetMostViewedPublicationListOperationCompleted(object arg)
        {
            if (this.GetMostViewedPublicationListCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetMostViewedPublicationListCompleted(this, new GetMostViewedPublicationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://research.microsoft.com/IAPIService/GetLatestUpdatedAuthorList", RequestNamespace = "http://research.microsoft.com", ResponseNamespace = "http://research.microsoft.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public AuthorResponse GetLatestUpdatedAuthorList()
        {
            object[] results = this.Invoke("GetLatestUpdatedAuthorList", new object[0]);
            return (AuthorResponse)results[0];
        }

        public void GetLatestUpdatedAuthorListAsync()
        {
            this.GetLatestUpdatedAuthorListAsync(null);
        }

        public void GetLatestUpdatedAuthorListAsync(object userState)
        {
            if (this.GetLatestUpdatedAuthorListOperationCompleted == null)
            {
                this.GetLatestUpdatedAuthorListOperationCompleted = new SendOrPostCallback(this.OnGetLatestUpdatedAuthorListOperationCompleted);
            }
            this.InvokeAsync("GetLatestUpdatedAuthorList", new object[0], this.GetLatestUpdatedAuthorListOperationCompleted, userState);
        }

        private void OnGetLatestUpdatedAuthorListOperationCompleted(object arg)
        {
            if (this.GetLatestUpdatedAuthorListCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetLatestUpdatedAuthorListCompleted(this, new GetLatestUpdatedAuthorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://research.microsoft.com/IAPIService/GetLatestUpdatedPublicationList", RequestNamespace = "http://research.microsoft.com", ResponseNamespace = "http://research.microsoft.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public PublicationResponse GetLatestUpdatedPublicationList()
        {
            object[] results = this.Invoke("GetLatestUpdatedPublicationList", new object[0]);
            return (PublicationResponse)results[0];
        }

        public void GetLatestUpdatedPublicationListAsync()
        {
            this.GetLatestUpdatedPublicationListAsync(null);
        }

        public void GetLatestUpdatedPublicationListAsync(object userState)
        {
            if (this.GetLatestUpdatedPublicationListOperationCompleted == null)
            {
                this.GetLatestUpdatedPublicationListOperationCompleted = new SendOrPostCallback(this.OnGetLatestUpdatedPublicationListOperationCompleted);
            }
            this.InvokeAsync("GetLatestUpdatedPublicationList", new object[0], this.GetLatestUpdatedPublicationListOperationCompleted, userState);
        }

        private void OnGetLatestUpdatedPublicationListOperationCompleted(object arg)
        {
            if (this.GetLatestUpdatedPublicationListCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetLatestUpdatedPublicationListCompleted(this, new GetLatestUpdatedPublicationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Paging information shared by all result collections
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(AuthorResponse))]
    [DebuggerStepThrough]
    [XmlInclude(typeof(ConferenceResponse))]
    [XmlType(Namespace = "http://research.microsoft.com")]
    [XmlInclude(typeof(DomainResponse))]
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(PublicationResponse))]
    [XmlInclude(typeof(OrganizationResponse))]
    [XmlInclude(typeof(KeywordResponse))]
    [XmlInclude(typeof(JournalResponse))]
    public class ResultCollection
    {
        private uint endIdxField;

        private bool endIdxFieldSpecified;

        private uint startIdxField;

        private bool startIdxFieldSpecified;

        private uint totalItemField;

        private bool totalItemFieldSpecified;

        public uint EndIdx
        {
            get
            {
                return this.endIdxField;
            }
            set
            {
                this.endIdxField = value;
            }
        }

        [XmlIgnore]
        public bool EndIdxSpecified
        {
            get
            {
                return this.endIdxFieldSpecified;
            }
            set
            {
                this.endIdxFieldSpecified = value;
            }
        }

        public uint StartIdx
        {
            get
            {
                return this.startIdxField;
            }
            set
            {
                this.startIdxField = value;
            }
        }

        [XmlIgnore]
        public bool StartIdxSpecified
        {
            get
            {
                return this.startIdxFieldSpecified;
            }
            set
            {
                this.startIdxFieldSpecified = value;
            }
        }

        public uint TotalItem
        {
            get
            {
                return this.totalItemField;
            }
            set
            {
                this.totalItemField = value;
            }
        }

        [XmlIgnore]
        public bool TotalItemSpecified
        {
            get
            {
                return this.totalItemFieldSpecified;
            }
            set
            {
                this.totalItemFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// A page of domains
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://research.microsoft.com")]
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DomainResponse : ResultCollection
    {
        private Domain[] resultField;

        [XmlArray(IsNullable = true)]
        public Domain[] Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }
    }

    /// <summary>
    /// Research domain or subdomain
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [XmlType(Namespace = "http://research.microsoft.com")]
    [DebuggerStepThrough]
    public class Domain
    {
        private uint citationCountField;

        private bool citationCountFieldSpecified;

        private uint domainIDField;

        private bool domainIDFieldSpecified;

        private string nameField;

        private uint publicationCountField;

        private bool publicationCountFieldSpecified;

        private uint subDomainIDField;

        private bool subDomainIDFieldSpecified;

        public uint CitationCount
        {
            get
            {
                return this.citationCountField;
            }
            set
            {
                this.citationCountField = value;
            }
        }

        [XmlIgnore]
        public bool CitationCountSpecified
        {
            get
            {
                return this.citationCountFieldSpecified;
            }
            set
            {
                this.citationCountFieldSpecified = value;
            }
        }

        public uint DomainID
        {
            get
            {
                return this.domainIDField;
            }
            set
            {
                this.domainIDField = value;
            }
        }

        [XmlIgnore]
        public bool DomainIDSpecified
        {
            get
            {
                return this.domainIDFieldSpecified;
            }
            set
            {
                this.domainIDFieldSpecified = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public uint PublicationCount
        {
            get
            {
                return this.publicationCountField;
            }
            set
            {
                this.publicationCountField = value;
            }
        }

        [XmlIgnore]
        public bool PublicationCountSpecified
        {
            get
            {
                return this.publicationCountFieldSpecified;
            }
            set
            {
                this.publicationCountFieldSpecified = value;
            }
        }

        public uint SubDomainID
        {
            get
            {
                return this.subDomainIDField;
            }
            set
            {
                this.subDomainIDField = value;
            }
        }

        [XmlIgnore]
        public bool SubDomainIDSpecified
        {
            get
            {
                return this.subDomainIDFieldSpecified;
            }
            set
            {
                this.subDomainIDFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// Publication and citation counts of one year
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://research.microsoft.com")]
    public class TrendPoint
    {
        private uint citationCountField;

        private bool citationCountFieldSpecified;

        private uint publicationCountField;

        private bool publicationCountFieldSpecified;

        private ushort yearField;

        private bool yearFieldSpecified;

        /// <summary>
        /// Citation Count
        /// </summary>
        public uint CitationCount
        {
            get
            {
                return this.citationCountField;
            }
            set
            {
                this.citationCountField = value;
            }
        }

        [XmlIgnore]
        public bool CitationCountSpecified
        {
            get
            {
                return this.citationCountFieldSpecified;
            }
            set
            {
                this.citationCountFieldSpecified = value;
            }
        }

        /// <summary>
        /// Publication Count
        /// </summary>
        public uint PublicationCount
        {
            get
            {
                return this.publicationCountField;
            }
            set
            {
                this.publicationCountField = value;
            }
        }

        [XmlIgnore]
        public bool PublicationCountSpecified
        {
            get
            {
                return this.publicationCountFieldSpecified;
            }
            set
            {
                this.publicationCountFieldSpecified = value;
            }
        }

        /// <summary>
        /// Year
        /// </summary>
        public ushort Year
        {
            get
            {
                return this.yearField;
            }
            set
            {
                this.yearField = value;
            }
        }

        [XmlIgnore]
        public bool YearSpecified
        {
            get
            {
                return this.yearFieldSpecified;
            }
            set
            {
                this.yearFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// A series of trend points
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://research.microsoft.com")]
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    public class TrendGraph
    {
        private TrendPoint[] trendField;

        [XmlArray(IsNullable = true)]
        public TrendPoint[] Trend
        {
            get
            {
                return this.trendField;
            }
            set
            {
                this.trendField = value;
            }
        }
    }
}
