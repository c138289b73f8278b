namespace AktualizaceCiselniku.cz.mfcr.cs.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client of the code-list data service of the customs administration (www.cs.mfcr.cz).
    /// SadaZmenyDat returns, as UTF-8 XML bytes, the rows of the code lists named in the request
    /// that changed since the given date.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicedataSoap", Namespace="http://www.cs.mfcr.cz/")]
    public partial class Servicedata : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Servicedata() {
            // The address from AktualizaceCiselniku.exe.config when one is given (a proxy with a dynamic URL).
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["AktualizaceCiselniku_cz_mfcr_cs_www_Servicedata"];
            this.Url = string.IsNullOrEmpty(urlSetting) ? "http://www.cs.mfcr.cz/Servicedata.asmx" : urlSetting;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cs.mfcr.cz/SadaZmenyDat", RequestNamespace="http://www.cs.mfcr.cz/", ResponseNamespace="http://www.cs.mfcr.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SadaZmenyDat(System.DateTime datum, string seznam) {
            object[] results = this.Invoke("SadaZmenyDat", new object[] {
                        datum,
                        seznam});
            return ((byte[])(results[0]));
        }
    }
}
