namespace Solredex.CC.CarteManageUserControl.UserInfoService {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserInfoServiceSoap", Namespace="http://tempuri.org/")]
    public partial class UserInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The server's address, from the hosting program's appSettings key "ServerUrl". It is read
        /// before the first client is built, whose base class may take over the configuration system.
        /// </summary>
        public static readonly string ServerUrl;
        
        static UserInfoService() {
            ServerUrl = System.Configuration.ConfigurationManager.AppSettings["ServerUrl"];
        }
        
        public UserInfoService() {
            this.Url = ServerUrl + "/UserInfoService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserInfoByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfoModel GetUserInfoByID(int id) {
            object[] results = this.Invoke("GetUserInfoByID", new object[] {
                        id});
            return ((UserInfoModel)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateUserInfo(AccountInfoModel accountInfo) {
            object[] results = this.Invoke("UpdateUserInfo", new object[] {
                        accountInfo});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCompanyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCompanyInfo(CompanyInfoModel companyInfo) {
            object[] results = this.Invoke("UpdateCompanyInfo", new object[] {
                        companyInfo});
            return ((int)(results[0]));
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserInfoModel {
        
        private string ipField;
        
        private int portField;
        
        private int login_stateField;
        
        private string ip2Field;
        
        private int port2Field;
        
        private int idField;
        
        private System.Nullable<int> groupIDField;
        
        private string uSER_IDENTITYField;
        
        private string rEAL_NAMEField;
        
        private string nICK_NAMEField;
        
        private bool sEXField;
        
        private string pERSON_HOMEPAGEField;
        
        private string aVATOR_PATHField;
        
        private string user_EMAILField;
        
        private string user_ADDRESSField;
        
        private string mOBILEField;
        
        private string user_TELEPHONEField;
        
        private string imField;
        
        private string user_COUNTRYField;
        
        private string user_AREAField;
        
        private string user_CITYField;
        
        private string cOMPANY_NAMEField;
        
        private string pOSITIONField;
        
        private string cOMPANY_HOMEPAGEField;
        
        private string cOMPANY_EMAILField;
        
        private string cOMPANY_TELEPHONEField;
        
        private string cOMPANY_FAXField;
        
        private string oPERATING_RANGEField;
        
        private string cOMPANY_COUNTRYField;
        
        private string cOMPANY_AREAField;
        
        private string cOMPANY_CITYField;
        
        private string cOMPANY_ADDRESSField;
        
        private string cARD_PATHField;
        
        private string cOMPANY_LOGO_PATHField;
        
        private int companyAreaIDField;

        private System.Nullable<int> creatorField;

        public string Ip {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }

        public int Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        public int Login_state {
            get {
                return this.login_stateField;
            }
            set {
                this.login_stateField = value;
            }
        }
        
        public string Ip2 {
            get {
                return this.ip2Field;
            }
            set {
                this.ip2Field = value;
            }
        }
        
        public int Port2 {
            get {
                return this.port2Field;
            }
            set {
                this.port2Field = value;
            }
        }
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        public string USER_IDENTITY {
            get {
                return this.uSER_IDENTITYField;
            }
            set {
                this.uSER_IDENTITYField = value;
            }
        }
        
        public string REAL_NAME {
            get {
                return this.rEAL_NAMEField;
            }
            set {
                this.rEAL_NAMEField = value;
            }
        }
        
        public string NICK_NAME {
            get {
                return this.nICK_NAMEField;
            }
            set {
                this.nICK_NAMEField = value;
            }
        }
        
        public bool SEX {
            get {
                return this.sEXField;
            }
            set {
                this.sEXField = value;
            }
        }
        
        public string PERSON_HOMEPAGE {
            get {
                return this.pERSON_HOMEPAGEField;
            }
            set {
                this.pERSON_HOMEPAGEField = value;
            }
        }
        
        public string AVATOR_PATH {
            get {
                return this.aVATOR_PATHField;
            }
            set {
                this.aVATOR_PATHField = value;
            }
        }
        
        public string User_EMAIL {
            get {
                return this.user_EMAILField;
            }
            set {
                this.user_EMAILField = value;
            }
        }
        
        public string User_ADDRESS {
            get {
                return this.user_ADDRESSField;
            }
            set {
                this.user_ADDRESSField = value;
            }
        }
        
        public string MOBILE {
            get {
                return this.mOBILEField;
            }
            set {
                this.mOBILEField = value;
            }
        }
        
        public string User_TELEPHONE {
            get {
                return this.user_TELEPHONEField;
            }
            set {
                this.user_TELEPHONEField = value;
            }
        }
        
        public string IM {
            get {
                return this.imField;
            }
            set {
                this.imField = value;
            }
        }
        
        public string User_COUNTRY {
            get {
                return this.user_COUNTRYField;
            }
            set {
                this.user_COUNTRYField = value;
            }
        }
        
        public string User_AREA {
            get {
                return this.user_AREAField;
            }
            set {
                this.user_AREAField = value;
            }
        }
        
        public string User_CITY {
            get {
                return this.user_CITYField;
            }
            set {
                this.user_CITYField = value;
            }
        }
        
        public string COMPANY_NAME {
            get {
                return this.cOMPANY_NAMEField;
            }
            set {
                this.cOMPANY_NAMEField = value;
            }
        }
        
        public string POSITION {
            get {
                return this.pOSITIONField;
            }
            set {
                this.pOSITIONField = value;
            }
        }
        
        public string COMPANY_HOMEPAGE {
            get {
                return this.cOMPANY_HOMEPAGEField;
            }
            set {
                this.cOMPANY_HOMEPAGEField = value;
            }
        }
        
        public string COMPANY_EMAIL {
            get {
                return this.cOMPANY_EMAILField;
            }
            set {
                this.cOMPANY_EMAILField = value;
            }
        }
        
        public string COMPANY_TELEPHONE {
            get {
                return this.cOMPANY_TELEPHONEField;
            }
            set {
                this.cOMPANY_TELEPHONEField = value;
            }
        }
        
        public string COMPANY_FAX {
            get {
                return this.cOMPANY_FAXField;
            }
            set {
                this.cOMPANY_FAXField = value;
            }
        }
        
        public string OPERATING_RANGE {
            get {
                return this.oPERATING_RANGEField;
            }
            set {
                this.oPERATING_RANGEField = value;
            }
        }
        
        public string COMPANY_COUNTRY {
            get {
                return this.cOMPANY_COUNTRYField;
            }
            set {
                this.cOMPANY_COUNTRYField = value;
            }
        }
        
        public string COMPANY_AREA {
            get {
                return this.cOMPANY_AREAField;
            }
            set {
                this.cOMPANY_AREAField = value;
            }
        }
        
        public string COMPANY_CITY {
            get {
                return this.cOMPANY_CITYField;
            }
            set {
                this.cOMPANY_CITYField = value;
            }
        }
        
        public string COMPANY_ADDRESS {
            get {
                return this.cOMPANY_ADDRESSField;
            }
            set {
                this.cOMPANY_ADDRESSField = value;
            }
        }
        
        public string CARD_PATH {
            get {
                return this.cARD_PATHField;
            }
            set {
                this.cARD_PATHField = value;
            }
        }
        
        public string COMPANY_LOGO_PATH {
            get {
                return this.cOMPANY_LOGO_PATHField;
            }
            set {
                this.cOMPANY_LOGO_PATHField = value;
            }
        }
        
        public int CompanyAreaID {
            get {
                return this.companyAreaIDField;
            }
            set {
                this.companyAreaIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CompanyInfoModel {
        
        private int idField;
        
        private long uSER_IDENTITYField;
        
        private int aCCOUNT_IDField;
        
        private string cOMPANY_NAMEField;
        
        private string pOSITIONField;
        
        private string cOMPANY_HOMEPAGEField;
        
        private string eMAILField;
        
        private string tELEPHONEField;
        
        private string fAXField;
        
        private string oPERATING_RANGEField;
        
        private string cOUNTRYField;
        
        private System.Nullable<int> aREAField;
        
        private System.Nullable<int> cITYField;
        
        private string aDDRESSField;
        
        private string cARD_PATHField;
        
        private string cOMPANY_LOGO_PATHField;
        
        private string areaNameField;

        private string cityNameField;

        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long USER_IDENTITY {
            get {
                return this.uSER_IDENTITYField;
            }
            set {
                this.uSER_IDENTITYField = value;
            }
        }
        
        public int ACCOUNT_ID {
            get {
                return this.aCCOUNT_IDField;
            }
            set {
                this.aCCOUNT_IDField = value;
            }
        }
        
        public string COMPANY_NAME {
            get {
                return this.cOMPANY_NAMEField;
            }
            set {
                this.cOMPANY_NAMEField = value;
            }
        }
        
        public string POSITION {
            get {
                return this.pOSITIONField;
            }
            set {
                this.pOSITIONField = value;
            }
        }
        
        public string COMPANY_HOMEPAGE {
            get {
                return this.cOMPANY_HOMEPAGEField;
            }
            set {
                this.cOMPANY_HOMEPAGEField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
        
        public string TELEPHONE {
            get {
                return this.tELEPHONEField;
            }
            set {
                this.tELEPHONEField = value;
            }
        }
        
        public string FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }
        
        public string OPERATING_RANGE {
            get {
                return this.oPERATING_RANGEField;
            }
            set {
                this.oPERATING_RANGEField = value;
            }
        }
        
        public string COUNTRY {
            get {
                return this.cOUNTRYField;
            }
            set {
                this.cOUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AREA {
            get {
                return this.aREAField;
            }
            set {
                this.aREAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        public string CARD_PATH {
            get {
                return this.cARD_PATHField;
            }
            set {
                this.cARD_PATHField = value;
            }
        }
        
        public string COMPANY_LOGO_PATH {
            get {
                return this.cOMPANY_LOGO_PATHField;
            }
            set {
                this.cOMPANY_LOGO_PATHField = value;
            }
        }
        
        public string AreaName {
            get {
                return this.areaNameField;
            }
            set {
                this.areaNameField = value;
            }
        }
        
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AccountInfoModel {
        
        private int idField;
        
        private string uSER_IDENTITYField;
        
        private string rEAL_NAMEField;
        
        private string nICK_NAMEField;
        
        private System.Nullable<bool> sEXField;
        
        private string pERSON_HOMEPAGEField;
        
        private string aVATOR_PATHField;
        
        private string eMAILField;
        
        private string aDDRESSField;
        
        private string mOBILEField;
        
        private string tELEPHONEField;
        
        private string imField;
        
        private string cOUNTRYField;
        
        private System.Nullable<int> aREAField;
        
        private System.Nullable<int> cITYField;
        
        private string areaNameField;
        
        private string cityNameField;
        
        private long roleIdField;

        private long roleTypeField;

        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string USER_IDENTITY {
            get {
                return this.uSER_IDENTITYField;
            }
            set {
                this.uSER_IDENTITYField = value;
            }
        }
        
        public string REAL_NAME {
            get {
                return this.rEAL_NAMEField;
            }
            set {
                this.rEAL_NAMEField = value;
            }
        }
        
        public string NICK_NAME {
            get {
                return this.nICK_NAMEField;
            }
            set {
                this.nICK_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SEX {
            get {
                return this.sEXField;
            }
            set {
                this.sEXField = value;
            }
        }
        
        public string PERSON_HOMEPAGE {
            get {
                return this.pERSON_HOMEPAGEField;
            }
            set {
                this.pERSON_HOMEPAGEField = value;
            }
        }
        
        public string AVATOR_PATH {
            get {
                return this.aVATOR_PATHField;
            }
            set {
                this.aVATOR_PATHField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        public string MOBILE {
            get {
                return this.mOBILEField;
            }
            set {
                this.mOBILEField = value;
            }
        }
        
        public string TELEPHONE {
            get {
                return this.tELEPHONEField;
            }
            set {
                this.tELEPHONEField = value;
            }
        }
        
        public string IM {
            get {
                return this.imField;
            }
            set {
                this.imField = value;
            }
        }
        
        public string COUNTRY {
            get {
                return this.cOUNTRYField;
            }
            set {
                this.cOUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AREA {
            get {
                return this.aREAField;
            }
            set {
                this.aREAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }
        
        public string AreaName {
            get {
                return this.areaNameField;
            }
            set {
                this.areaNameField = value;
            }
        }
        
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        public long RoleId {
            get {
                return this.roleIdField;
            }
            set {
                this.roleIdField = value;
            }
        }

        public long RoleType {
            get {
                return this.roleTypeField;
            }
            set {
                this.roleTypeField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetUserInfoByIDCompletedEventHandler(object sender, GetUserInfoByIDCompletedEventArgs e);
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserInfoByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserInfoByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserInfoModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserInfoModel)(this.results[0]));
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void UpdateUserInfoCompletedEventHandler(object sender, UpdateUserInfoCompletedEventArgs e);
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void UpdateCompanyInfoCompletedEventHandler(object sender, UpdateCompanyInfoCompletedEventArgs e);
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCompanyInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCompanyInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
