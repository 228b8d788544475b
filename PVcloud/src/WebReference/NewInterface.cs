/*
 * SOAP client for a web service. NewInterface sends each call synchronously through
 * SoapHttpClientProtocol.Invoke to the URL read from appSettings, and the classes below are the
 * shapes XmlSerializer fills from the replies. Every method packs its arguments into an object
 * array in parameter order, names the operation, and casts the first result element to its return
 * type; void methods ignore the results. Server faults reach the caller as SoapException and
 * transport errors as WebException. The data classes are plain property bags whose property names
 * set the XML element names.
 */
namespace PVcloud.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// 绿色电力网接口；地址取自程序配置文件的 NewInterface
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NewInterfaceSoap", Namespace="http://tempuri.org/")]
    public partial class NewInterface : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// 接口地址，在创建第一个实例之前读取（mono 下创建实例后 System.Web 会接管配置）
        /// </summary>
        static string url = System.Configuration.ConfigurationManager.AppSettings["NewInterface"];
        
        /// <summary>
        /// All instances share the single url read when the type is first used. Url can still be
        /// reassigned on an instance after construction.
        /// </summary>
        public NewInterface() {
            this.Url = url;
        }
        
        /// <summary>
        /// The string passed to Invoke must equal this method's name, because Invoke looks that
        /// name up on the proxy class to find the operation's metadata. The attribute's action,
        /// Literal use and Wrapped style decide how s is placed in the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersion(string s) {
            object[] results = this.Invoke("GetVersion", new object[] { s });
            // Invoke returns the reply's values as an array. A single return value sits at index
            // 0, and the cast restores its declared type.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns nothing, but it still blocks until the HTTP reply arrives, and a fault still
        /// throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Setexption", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Setexption(string voidname, string text) {
            // The results array is not read, because the operation declares no return value.
            this.Invoke("Setexption", new object[] { voidname, text });
        }
        
        /// <summary>
        /// Sends the user id as a string and returns the service's answer as one string, unparsed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTotalByUserId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTotalByUserId(string userid) {
            object[] results = this.Invoke("GetTotalByUserId", new object[] { userid });
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends name and psw as the two wrapped request elements, in that order. The reply is
        /// mapped onto a UserInfo by its property names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo GetUser(string name, string psw) {
            object[] results = this.Invoke("GetUser", new object[] { name, psw });
            return ((UserInfo)(results[0]));
        }
        
        /// <summary>
        /// The array order must match the parameter list, because Invoke pairs values with
        /// parameters by position. Swapping ip and mac in the array would send each under the
        /// other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadIpAndMax", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadIpAndMax(string userid, string ip, string mac, string type) {
            this.Invoke("UploadIpAndMax", new object[] { userid, ip, mac, type });
        }
        
        /// <summary>
        /// Takes no arguments, so an empty array is passed. The reply is an array of Dict_City,
        /// each holding a province and a city.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCountryProvinceCity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Dict_City[] GetCountryProvinceCity() {
            object[] results = this.Invoke("GetCountryProvinceCity", new object[] {});
            return ((Dict_City[])(results[0]));
        }
        
        /// <summary>
        /// psid goes out as an int, and the reply maps onto EnvInfo by element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEnvDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EnvInfo GetEnvDetail(int psid) {
            object[] results = this.Invoke("GetEnvDetail", new object[] { psid });
            return ((EnvInfo)(results[0]));
        }
        
        /// <summary>
        /// Returns one ErrInfo per entry the service reports for station psid. Each entry carries
        /// station, inverter, date and message fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ErrInfo[] GetError(int psid) {
            object[] results = this.Invoke("GetError", new object[] { psid });
            return ((ErrInfo[])(results[0]));
        }
        
        /// <summary>
        /// GetPsAll takes the user id as a string while GetPsInfo takes it as an int. Both return
        /// PsInfo arrays, so the two can't be swapped without converting the id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PsInfo[] GetPsAll(string userid) {
            object[] results = this.Invoke("GetPsAll", new object[] { userid });
            return ((PsInfo[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PsInfo[] GetPsInfo(int userid) {
            object[] results = this.Invoke("GetPsInfo", new object[] { userid });
            return ((PsInfo[])(results[0]));
        }
        
        /// <summary>
        /// Returns a single PsInfo for one station id rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PsInfo GetPsDetail(int psid) {
            object[] results = this.Invoke("GetPsDetail", new object[] { psid });
            return ((PsInfo)(results[0]));
        }
        
        /// <summary>
        /// date goes out as an xsd:dateTime that includes its time part. Each returned
        /// QueryResultInfo row carries its date as text and its value as a double.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsDayPac", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryResultInfo[] GetPsDayPac(int psid, System.DateTime date) {
            object[] results = this.Invoke("GetPsDayPac", new object[] { psid, date });
            return ((QueryResultInfo[])(results[0]));
        }
        
        /// <summary>
        /// Same psid and date request shape as GetPsDayPac; only the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsMonthPac", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryResultInfo[] GetPsMonthPac(int psid, System.DateTime date) {
            object[] results = this.Invoke("GetPsMonthPac", new object[] { psid, date });
            return ((QueryResultInfo[])(results[0]));
        }
        
        /// <summary>
        /// Same argument pair as the day and month calls, with rows returned in the same
        /// QueryResultInfo shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsYearPac", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryResultInfo[] GetPsYearPac(int psid, System.DateTime date) {
            object[] results = this.Invoke("GetPsYearPac", new object[] { psid, date });
            return ((QueryResultInfo[])(results[0]));
        }
        
        /// <summary>
        /// Unlike the day, month and year calls, this takes only the station id and no date.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsTotalPac", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryResultInfo[] GetPsTotalPac(int psid) {
            object[] results = this.Invoke("GetPsTotalPac", new object[] { psid });
            return ((QueryResultInfo[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same station id and date pair as GetPsMonthPac and returns rows in the same
        /// shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPsMonthHourByPs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryResultInfo[] GetPsMonthHourByPs(int psid, System.DateTime date) {
            object[] results = this.Invoke("GetPsMonthHourByPs", new object[] { psid, date });
            return ((QueryResultInfo[])(results[0]));
        }
        
        /// <summary>
        /// The city goes out as free text. The reply fills a WeatherInfo whose members are all
        /// strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWeather", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WeatherInfo GetWeather(string city) {
            object[] results = this.Invoke("GetWeather", new object[] { city });
            return ((WeatherInfo)(results[0]));
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class UserInfo {
        
        /// <summary>
        /// Each field backs one public property. XmlSerializer reads and writes through the
        /// properties, so the property names decide the XML elements, not these field names.
        /// </summary>
        private int userIdField;
        
        private string usernameField;
        
        private string passwordField;
        
        private string truenameField;
        
        private string userInstructionField;
        
        private string workplaceField;
        
        private string telField;
        
        /// <summary>
        /// The only int member of UserInfo; a missing UserId element leaves it at 0.
        /// </summary>
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <summary>
        /// Lower-case names such as username and password are the element names in the reply.
        /// Renaming them to match C# style would stop those elements from binding.
        /// </summary>
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <summary>
        /// The mixed casing across UserId, username and Truename follows the service's element
        /// names, and XML matches those names case-sensitively.
        /// </summary>
        public string Truename {
            get {
                return this.truenameField;
            }
            set {
                this.truenameField = value;
            }
        }
        
        public string UserInstruction {
            get {
                return this.userInstructionField;
            }
            set {
                this.userInstructionField = value;
            }
        }
        
        public string workplace {
            get {
                return this.workplaceField;
            }
            set {
                this.workplaceField = value;
            }
        }
        
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class QueryResultInfo {
        
        /// <summary>
        /// date stays a string, so deserialization does no date parsing and callers get the
        /// server's text as sent.
        /// </summary>
        private string dateField;
        
        private double valueField;
        
        private string irrField;
        
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <summary>
        /// A row without a value element keeps the default 0.0, which can't be told apart from a
        /// real zero.
        /// </summary>
        public double value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <summary>
        /// Kept as text like date and not parsed into a number.
        /// </summary>
        public string irr {
            get {
                return this.irrField;
            }
            set {
                this.irrField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class ErrInfo {
        
        /// <summary>
        /// PsId and InverterId are ints, so an absent element reads as 0, while the name, date and
        /// message strings read as null.
        /// </summary>
        private int psIdField;
        
        private string psnameField;
        
        private int inverterIdField;
        
        private string inverterNameField;
        
        private string dateField;
        
        private string emsgField;
        
        private string msgField;
        
        public int PsId {
            get {
                return this.psIdField;
            }
            set {
                this.psIdField = value;
            }
        }
        
        public string psname {
            get {
                return this.psnameField;
            }
            set {
                this.psnameField = value;
            }
        }
        
        public int InverterId {
            get {
                return this.inverterIdField;
            }
            set {
                this.inverterIdField = value;
            }
        }
        
        public string InverterName {
            get {
                return this.inverterNameField;
            }
            set {
                this.inverterNameField = value;
            }
        }
        
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <summary>
        /// Emsg and msg are two separate elements, each bound by its exact, case-sensitive name.
        /// </summary>
        public string Emsg {
            get {
                return this.emsgField;
            }
            set {
                this.emsgField = value;
            }
        }
        
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class WeatherInfo {
        
        /// <summary>
        /// Every member is a string, including Temperature and the wind values, so any numeric use
        /// needs parsing by the caller.
        /// </summary>
        private string cityIdField;
        
        private string cityNameField;
        
        private string weatherField;
        
        private string temperatureField;
        
        private string wind_velocityField;
        
        private string wind_directionField;
        
        /// <summary>
        /// CityId is text, unlike the int ids used elsewhere in this file.
        /// </summary>
        public string CityId {
            get {
                return this.cityIdField;
            }
            set {
                this.cityIdField = value;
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
        
        public string Weather {
            get {
                return this.weatherField;
            }
            set {
                this.weatherField = value;
            }
        }
        
        public string Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        /// <summary>
        /// The underscore is part of the element name that binds here.
        /// </summary>
        public string Wind_velocity {
            get {
                return this.wind_velocityField;
            }
            set {
                this.wind_velocityField = value;
            }
        }
        
        public string Wind_direction {
            get {
                return this.wind_directionField;
            }
            set {
                this.wind_directionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class Dict_City {
        
        /// <summary>
        /// Two strings per entry; GetCountryProvinceCity returns an array of these pairs.
        /// </summary>
        private string provinceField;
        
        private string cityField;
        
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
    }
}
