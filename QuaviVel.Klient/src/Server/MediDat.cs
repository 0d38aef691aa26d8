/*
 * Declares a SOAP client for the server's transfer service and the XML-serializable types it
 * exchanges. Server turns each call into a synchronous Invoke on the named operation, attaches
 * AuthHeaderValue as a SOAP header, and casts the first element of the returned array to the
 * result type. Soubor carries one file's id, name, size, checksum and data. Prenos pairs a Soubor
 * with a sender id, and SouborAktualizace pairs a full name with file bytes. The
 * CompletedEventArgs classes keep a results array and hand out its first element only after
 * checking for an error or cancellation.
 */
namespace QuaviVel.Klient.Server {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using SoapBindingUse = System.Web.Services.Description.SoapBindingUse;

    /// <summary>
    /// Client of the server's SOAP web service for the transfers and the version check. The
    /// default address comes from the application settings; Proxy replaces it with the user's.
    /// </summary>
    [WebServiceBinding(Name = "ServerSoap", Namespace = "http://tempuri.org/")]
    public partial class Server : SoapHttpClientProtocol {

        /// <summary>
        /// Every method marked SoapHeader("AuthHeaderValue") reads this field when it is called, so
        /// the login, password and user id assigned here before a call are what that request
        /// carries.
        /// </summary>
        public AuthHeader AuthHeaderValue;

        public Server() {
            // Invoke reads Url when each call is made, so assigning another address after
            // construction redirects every later call.
            this.Url = global::QuaviVel.Konfigurator.Properties.Settings.Default.Klient_QuaviVel_proxy_Server;
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/OvereniPripojeni", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool OvereniPripojeni() {
            // Invoke blocks until the response arrives and returns the response values with the
            // return value in the first slot.
            object[] results = this.Invoke("OvereniPripojeni", new object[0]);
            // Unboxing to bool throws if the response carries no value, instead of yielding false.
            return ((bool)(results[0]));
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/VratVerzi", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string VratVerzi() {
            object[] results = this.Invoke("VratVerzi", new object[0]);
            // If results[0] is null, the string cast passes null on to the caller.
            return ((string)(results[0]));
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/VratNovouVerzi", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public SouborAktualizace[] VratNovouVerzi() {
            object[] results = this.Invoke("VratNovouVerzi", new object[0]);
            // The array cast passes null on when results[0] is null, so an empty answer can be
            // either null or a zero-length array.
            return ((SouborAktualizace[])(results[0]));
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/VratSeznamKeStazeni", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Prenos[] VratSeznamKeStazeni(string pripony) {
            // Invoke pairs the array's values with the method's parameters by position, so their
            // order must match the signature.
            object[] results = this.Invoke("VratSeznamKeStazeni", new object[] { pripony });
            return ((Prenos[])(results[0]));
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PosliSoubor", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void PosliSoubor(string idPrijemce, Soubor soubor) {
            // Nothing is read back, so a SOAP fault from the server is the only failure signal,
            // raised by Invoke as an exception.
            this.Invoke("PosliSoubor", new object[] { idPrijemce, soubor });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/StahniSoubor", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Soubor StahniSoubor(int idSouboru) {
            // The file's bytes arrive inside the response as base64 text and are decoded into
            // Soubor.Data.
            object[] results = this.Invoke("StahniSoubor", new object[] { idSouboru });
            return ((Soubor)(results[0]));
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/OznacSouborStazeny", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void OznacSouborStazeny(int idSouboru) {
            // This call sends only the id and returns nothing.
            this.Invoke("OznacSouborStazeny", new object[] { idSouboru });
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
    public partial class AuthHeader : SoapHeader {
        /// <summary>
        /// Login, Heslo and UserId are serialized as elements of the header in the tempuri
        /// namespace.
        /// </summary>
        public string Login;
        public string Heslo;
        public string UserId;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Soubor {
        public int Id;
        public string Jmeno;
        /// <summary>
        /// Because the field is an int, the size it can state is at most 2,147,483,647 bytes.
        /// </summary>
        public int Velikost;
        /// <summary>
        /// Its uint type is the same type that Crc32.Spocitej returns.
        /// </summary>
        public uint Crc;
        [XmlElement(DataType = "base64Binary")]
        public byte[] Data;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Prenos {
        /// <summary>
        /// The Soubor is serialized as a nested child element of Prenos.
        /// </summary>
        public Soubor Soubor;
        public string IdOdesilatel;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class SouborAktualizace {
        public string PlnyNazev;
        /// <summary>
        /// Like Soubor.Data, this byte array travels as base64 text in the XML.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] DataSouboru;
    }

    public partial class OvereniPripojeniCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The base class stores the exception, the cancellation flag and the user state; only the
        /// raw results array is kept here.
        /// </summary>
        internal OvereniPripojeniCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // RaiseExceptionIfNecessary throws when the operation was cancelled or ended with
                // an error, so Result never returns a value from a failed call.
                this.RaiseExceptionIfNecessary();
                // The first slot holds the return value, the same slot the synchronous methods
                // read.
                return ((bool)(this.results[0]));
            }
        }
    }

    public partial class VratVerziCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VratVerziCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class VratNovouVerziCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VratNovouVerziCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SouborAktualizace[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SouborAktualizace[])(this.results[0]));
            }
        }
    }

    public partial class VratSeznamKeStazeniCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VratSeznamKeStazeniCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Prenos[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Prenos[])(this.results[0]));
            }
        }
    }

    public partial class StahniSouborCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal StahniSouborCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Soubor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Soubor)(this.results[0]));
            }
        }
    }

    public partial class VratNastaveniCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VratNastaveniCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// This type comes from the Konfigurator's own Server namespace, not from the types
        /// declared here.
        /// </summary>
        public QuaviVel.Konfigurator.Server.ServerNastaveni Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QuaviVel.Konfigurator.Server.ServerNastaveni)(this.results[0]));
            }
        }
    }
}
