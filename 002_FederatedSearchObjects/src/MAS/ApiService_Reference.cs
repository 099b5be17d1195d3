#pragma warning disable 1591

namespace FederatedSearchObjects.MAS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://research.microsoft.com")]
    public partial class Request {
        
        private string appIDField;
        
        private uint authorIDField;
        
        private string authorQueryField;
        
        private AuthorRelationshipType authorReltiaonshipField;
        
        private bool authorReltiaonshipFieldSpecified;
        
        private uint conferenceIDField;
        
        private string conferenceQueryField;
        
        private uint domainIDField;
        
        private uint endIdxField;
        
        private string fulltextQueryField;
        
        private uint journalIDField;
        
        private string journalQueryField;
        
        private uint keywordIDField;
        
        private OrderType orderByField;
        
        private uint organizationIDField;
        
        private PublicationContentType[] publicationContentField;
        
        private uint publicationIDField;
        
        private ReferenceRelationship referenceTypeField;
        
        private ObjectType resultObjectsField;
        
        private uint startIdxField;
        
        private uint subDomainIDField;
        
        private SuggestionType suggestionField;
        
        private string titleQueryField;
        
        private string versionField;
        
        private short yearEndField;
        
        private short yearStartField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AppID {
            get {
                return this.appIDField;
            }
            set {
                this.appIDField = value;
            }
        }
        
        public uint AuthorID {
            get {
                return this.authorIDField;
            }
            set {
                this.authorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuthorQuery {
            get {
                return this.authorQueryField;
            }
            set {
                this.authorQueryField = value;
            }
        }
        
        public AuthorRelationshipType AuthorReltiaonship {
            get {
                return this.authorReltiaonshipField;
            }
            set {
                this.authorReltiaonshipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthorReltiaonshipSpecified {
            get {
                return this.authorReltiaonshipFieldSpecified;
            }
            set {
                this.authorReltiaonshipFieldSpecified = value;
            }
        }
        
        public uint ConferenceID {
            get {
                return this.conferenceIDField;
            }
            set {
                this.conferenceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConferenceQuery {
            get {
                return this.conferenceQueryField;
            }
            set {
                this.conferenceQueryField = value;
            }
        }
        
        public uint DomainID {
            get {
                return this.domainIDField;
            }
            set {
                this.domainIDField = value;
            }
        }
        
        public uint EndIdx {
            get {
                return this.endIdxField;
            }
            set {
                this.endIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FulltextQuery {
            get {
                return this.fulltextQueryField;
            }
            set {
                this.fulltextQueryField = value;
            }
        }
        
        public uint JournalID {
            get {
                return this.journalIDField;
            }
            set {
                this.journalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JournalQuery {
            get {
                return this.journalQueryField;
            }
            set {
                this.journalQueryField = value;
            }
        }
        
        public uint KeywordID {
            get {
                return this.keywordIDField;
            }
            set {
                this.keywordIDField = value;
            }
        }
        
        public OrderType OrderBy {
            get {
                return this.orderByField;
            }
            set {
                this.orderByField = value;
            }
        }
        
        public uint OrganizationID {
            get {
                return this.organizationIDField;
            }
            set {
                this.organizationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Libra.Service.API", IsNullable=false)]
        public PublicationContentType[] PublicationContent {
            get {
                return this.publicationContentField;
            }
            set {
                this.publicationContentField = value;
            }
        }
        
        public uint PublicationID {
            get {
                return this.publicationIDField;
            }
            set {
                this.publicationIDField = value;
            }
        }
        
        public ReferenceRelationship ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
            }
        }
        
        public ObjectType ResultObjects {
            get {
                return this.resultObjectsField;
            }
            set {
                this.resultObjectsField = value;
            }
        }
        
        public uint StartIdx {
            get {
                return this.startIdxField;
            }
            set {
                this.startIdxField = value;
            }
        }
        
        public uint SubDomainID {
            get {
                return this.subDomainIDField;
            }
            set {
                this.subDomainIDField = value;
            }
        }
        
        public SuggestionType Suggestion {
            get {
                return this.suggestionField;
            }
            set {
                this.suggestionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TitleQuery {
            get {
                return this.titleQueryField;
            }
            set {
                this.titleQueryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public short YearEnd {
            get {
                return this.yearEndField;
            }
            set {
                this.yearEndField = value;
            }
        }
        
        public short YearStart {
            get {
                return this.yearStartField;
            }
            set {
                this.yearStartField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDomainListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetDomainListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DomainResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DomainResponse)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSubDomainListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetSubDomainListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DomainResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DomainResponse)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal SearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Response)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMostViewedAuthorListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetMostViewedAuthorListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AuthorResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AuthorResponse)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMostViewedPublicationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetMostViewedPublicationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PublicationResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PublicationResponse)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLatestUpdatedAuthorListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetLatestUpdatedAuthorListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AuthorResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AuthorResponse)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLatestUpdatedPublicationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetLatestUpdatedPublicationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PublicationResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PublicationResponse)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
