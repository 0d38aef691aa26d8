/*
 * Calls the server's SOAP web service to read and store the account's server-side settings. Each
 * call goes through SoapHttpClientProtocol.Invoke with the login data carried in a SOAP header.
 * ServerNastaveni is the serialized payload in both directions.
 */
namespace QuaviVel.Konfigurator.Server {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the server's SOAP web service for the account's server-side settings. The default
    /// address comes from the application settings; Nastaveni sets Url before each use.
    /// </summary>
    [WebServiceBinding(Name = "ServerSoap", Namespace = "http://tempuri.org/")]
    public partial class Server : SoapHttpClientProtocol {

        /// <summary>
        /// Sent as the SOAP header of every call marked with SoapHeader("AuthHeaderValue"), which
        /// here is both methods, so it must be set before calling.
        /// </summary>
        public AuthHeader AuthHeaderValue;

        public Server() {
            this.Url = global::QuaviVel.Konfigurator.Properties.Settings.Default.Klient_QuaviVel_Konfigurator_Server_Server;
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/VratNastaveni", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ServerNastaveni VratNastaveni() {
            // Invoke returns the response's out values, and the first one is the method's return
            // value.
            object[] results = this.Invoke("VratNastaveni", new object[0]);
            return ((ServerNastaveni)(results[0]));
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/UlozNastaveni", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UlozNastaveni(ServerNastaveni nastaveni) {
            // The service returns no value; a server-side failure surfaces as an exception from
            // Invoke.
            this.Invoke("UlozNastaveni", new object[] { nastaveni });
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
    public partial class AuthHeader : SoapHeader {
        public string Login;
        public string Heslo;
        public string UserId;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class ServerNastaveni {
        /// <summary>
        /// A nil element in the XML maps to null here, so readers must allow for DobaPoslani having
        /// no value.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public int? DobaPoslani;
    }
}
