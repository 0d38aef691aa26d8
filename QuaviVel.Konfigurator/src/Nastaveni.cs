/*
 * Holds the application's client settings as one lazily loaded shared instance, which is read from
 * and written to an XML file with XmlSerializer. It also holds a separate static copy of
 * server-side settings, which is fetched and saved through a shared web service proxy.
 * NastaveniAplikace loads the file on first use via NacistNastaveni, which picks a path, writes a
 * default file if none exists, then deserializes it and replaces the shared instance. Each
 * construction of Nastaveni replaces the static proxy, so the server methods set the auth header
 * and Url again before every call. Instance members such as UlozitNastaveni and the derived
 * getters work on the shared instance rather than on this.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Diagnostics;
using QuaviVel.Konfigurator.Server;

namespace QuaviVel.Konfigurator {
    public class Nastaveni {

        /// <summary>
        /// The shared instance returned by NastaveniAplikace; null until the first load, then
        /// replaced by every NacistNastaveni.
        /// </summary>
        private static Nastaveni nastaveni = null;
        /// <summary>
        /// Server-side settings; starts as an empty object and is replaced only when VratNastaveni
        /// returns a non-null result.
        /// </summary>
        private static Konfigurator.Server.ServerNastaveni serverNastaveni = new Server.ServerNastaveni();

        /// <summary>
        /// Shared web service client created in the constructor, so every new Nastaveni, including
        /// the one made during each reload, overwrites it and drops any header or Url set on the
        /// earlier one.
        /// </summary>
        private static Server.Server proxy;

        /// <summary>
        /// Each field starts from Properties.Settings.Default, so a value absent from the XML file
        /// keeps that default after deserialization.
        /// </summary>
        private string adresaServeru = Properties.Settings.Default.AdresaServeru;
        private bool vyberPripojeni = Properties.Settings.Default.VyberPripojeni;
        private string uzivatelskeJmeno = Properties.Settings.Default.UzivatelskeJmeno;
        private string idUzivatele = Properties.Settings.Default.IdUzivatele;
        private string heslo = Properties.Settings.Default.Heslo;
        /// <summary>
        /// Not taken from application settings; KontrolaSluzby in ObsluhaSluzby sets it to whether
        /// a service with the expected display name exists.
        /// </summary>
        private bool service;
        private int intervalPripojeni = Properties.Settings.Default.IntervalPripojeni;

        private bool nastavitProxy = Properties.Settings.Default.NastavitProxy;
        private string proxyServer = Properties.Settings.Default.ProxyServer;
        private string proxyUzivatelskeJmeno = Properties.Settings.Default.ProxyUzivatelskeJmeno;
        private string proxyHeslo = Properties.Settings.Default.ProxyHeslo;
        private int proxyPort = Properties.Settings.Default.ProxyPort;

        private string odeslaniSlozkaOdeslani = Properties.Settings.Default.OdeslaniSlozkaOdeslani;
        private bool odeslaniPouzitPripony = Properties.Settings.Default.OdeslaniPouzitPripony;
        private string odeslaniPripony = Properties.Settings.Default.OdeslaniPripony;
        private bool odeslaniPouzitArchovat = Properties.Settings.Default.OdeslaniPouzitArchovat;
        private string odeslaniSlozkaArchivace = Properties.Settings.Default.OdeslaniSlozkaArchivace;
        private bool odeslaniIndexovat = Properties.Settings.Default.OdeslaniIndexovat;
        private string prijemSlozkaPrijem = Properties.Settings.Default.PrijemSlozkaPrijem;
        private bool prijemNevytvaretPodslozku = Properties.Settings.Default.PrijemNevytvaretPodslozku;
        private bool prijemUkladatSouboryDlePripony = Properties.Settings.Default.PrijemUkladatSouboryDlePripony;
        private bool prijemPouzitPrioritu = Properties.Settings.Default.PrijemPouzitPrioritu;
        private string prijemPripony = Properties.Settings.Default.PrijemPripony;
        private bool prijemIndexovat = Properties.Settings.Default.PrijemIndexovat;
        
        private bool logVytvaretLogProvozu = Properties.Settings.Default.LogVytvaretLogProvozu;
        private bool logVytvaretLogPripojeni = Properties.Settings.Default.LogVytvaretLogPripojeni;
        private bool logVytvaretDebugLog = Properties.Settings.Default.LogVytvaretDebugLog;
        private string logSlozkaLogu = Properties.Settings.Default.LogSlozkaLogu;
        private bool logMazatStareSoubory = Properties.Settings.Default.LogMazatStareSoubory;
        private Int16 logMazatPoDnech = Properties.Settings.Default.LogMazatPoDnech;

        /// <summary>
        /// Written to and read from the XML file through AdresatiSeznam; starts empty.
        /// </summary>
        private List<AdresatSeznam> seznamAdresatu = new List<AdresatSeznam>();
        /// <summary>
        /// One recipient entry; its five public fields are what XmlSerializer writes and reads for
        /// each list item.
        /// </summary>
        public class AdresatSeznam {
            public string Jmeno;
            public string Id;
            public string CertSn;
            public string Sign;
            public string Encrypt;

			private AdresatSeznam () {
			}

            public AdresatSeznam(string jmeno, string id, string certSn,string sign,string encrypt) {
                this.Jmeno = jmeno;
                this.Id = id;
                this.CertSn = certSn;
                this.Sign = sign;
                this.Encrypt = encrypt;
            }
        }
        /// <summary>
        /// Path used by ObnovitNastaveni and UlozitNastaveni; null or empty means the default file
        /// under LocalApplicationData.
        /// </summary>
        private string cestaKeKonfigu = Properties.Settings.Default.CestaKeKonfigu;

        /// <summary>
        /// The first read loads the default file via NacistNastaveni(null); later reads return
        /// whatever the last load assigned. Load errors surface here as exceptions from a plain
        /// property read.
        /// </summary>
        public static Nastaveni NastaveniAplikace {
            get {
                if (nastaveni == null) 
					NacistNastaveni(null);
                return Nastaveni.nastaveni;
            }
        }

        /// <summary>
        /// Fills a missing DobaPoslani with 0 before returning, so readers of this property never
        /// see it null; the returned object is the shared one, and changes made through it are what
        /// UlozServerNastaveni sends.
        /// </summary>
        public static Konfigurator.Server.ServerNastaveni ServerNastaveni {
            get {
                if (!serverNastaveni.DobaPoslani.HasValue)
                    serverNastaveni.DobaPoslani = 0;
                return Nastaveni.serverNastaveni;
            }
        }

        public string CestaKeKonfigu {
            get { return cestaKeKonfigu; }
            set { cestaKeKonfigu = value; }
        }

        public string AdresaServeru {
            get { return adresaServeru; }
            set { adresaServeru = value; }
        }

        public bool VyberPripojeni {
            get { return vyberPripojeni; }
            set { vyberPripojeni = value; }
        }

        public string UzivatelskeJmeno {
            get { return uzivatelskeJmeno; }
            set { uzivatelskeJmeno = value; }
        }

        public string IdUzivatele {
            get { return idUzivatele; }
            set { idUzivatele = value; }
        }

        public string Heslo {
            get { return heslo; }
            set { heslo = value; }
        }

        public int IntervalPripojeni {
            get { return intervalPripojeni; }
            set { intervalPripojeni = value; }
        }

        public bool NastavitProxy {
            get { return nastavitProxy; }
            set { nastavitProxy = value; }
        }

        public string ProxyServer {
            get { return proxyServer; }
            set { proxyServer = value; }
        }

        public string ProxyUzivatelskeJmeno {
            get { return proxyUzivatelskeJmeno; }
            set { proxyUzivatelskeJmeno = value; }
        }

        public string ProxyHeslo {
            get { return proxyHeslo; }
            set { proxyHeslo = value; }
        }

        public int ProxyPort {
            get { return proxyPort; }
            set { proxyPort = value; }
        }

        public string OdeslaniSlozkaOdeslani {
            get { return odeslaniSlozkaOdeslani; }
            set { odeslaniSlozkaOdeslani = value; }
        }

        public bool OdeslaniPouzitPripony {
            get { return odeslaniPouzitPripony; }
            set { odeslaniPouzitPripony = value; }
        }

        public string OdeslaniPripony {
            get { return odeslaniPripony; }
            set { odeslaniPripony = value; }
        }

        public bool OdeslaniPouzitArchovat {
            get { return odeslaniPouzitArchovat; }
            set { odeslaniPouzitArchovat = value; }
        }

        public string OdeslaniSlozkaArchivace {
            get { return odeslaniSlozkaArchivace; }
            set { odeslaniSlozkaArchivace = value; }
        }

        /// <summary>
        /// The property name differs from its field odeslaniIndexovat; the XML element follows the
        /// property name.
        /// </summary>
        public bool OdeslaniIndexovatArchiv {
            get { return odeslaniIndexovat; }
            set { odeslaniIndexovat = value; }
        }

        public string PrijemSlozkaPrijem {
            get { return prijemSlozkaPrijem; }
            set { prijemSlozkaPrijem = value; }
        }

        public bool PrijemNevytvaretPodslozku {
            get { return prijemNevytvaretPodslozku; }
            set { prijemNevytvaretPodslozku = value; }
        }

        public bool PrijemPouzitPrioritu {
            get { return prijemPouzitPrioritu; }
            set { prijemPouzitPrioritu = value; }
        }

        public bool PrijemUkladatSouboryDlePripony {
            get { return prijemUkladatSouboryDlePripony; }
            set { prijemUkladatSouboryDlePripony = value; }
        }

        public string PrijemPripony {
            get { return prijemPripony; }
            set { prijemPripony = value; }
        }

        public bool PrijemIndexovat {
            get { return prijemIndexovat; }
            set { prijemIndexovat = value; }
        }

        public bool LogVytvaretLogProvozu {
            get { return logVytvaretLogProvozu; }
            set { logVytvaretLogProvozu = value; }
        }

        public bool LogVytvaretLogPripojeni {
            get { return logVytvaretLogPripojeni; }
            set { logVytvaretLogPripojeni = value; }
        }

        public bool LogVytvaretDebugLog {
            get { return logVytvaretDebugLog; }
            set { logVytvaretDebugLog = value; }
        }

        public string LogSlozkaLogu {
            get { return logSlozkaLogu; }
            set { logSlozkaLogu = value; }
        }

        public bool LogMazatStareSoubory {
            get { return logMazatStareSoubory; }
            set { logMazatStareSoubory = value; }
        }

        public Int16 LogMazatPoDnech {
            get { return logMazatPoDnech; }
            set { logMazatPoDnech = value; }
        }

        public List<AdresatSeznam> AdresatiSeznam {
            get { return seznamAdresatu; }
            set { seznamAdresatu = value; }
        }

        /// <summary>
        /// Private, so outside this class new instances come only from NacistNastaveni; every run
        /// replaces the shared proxy.
        /// </summary>
        private Nastaveni() {
            proxy = new QuaviVel.Konfigurator.Server.Server();
        }

        /// <summary>
        /// Copies login, password and user id of the shared settings into a new AuthHeader, points
        /// the proxy at AdresaServeru, then calls VratNastaveni. Reading NastaveniAplikace before
        /// the proxy is touched triggers a load if none has happened, and that load is what creates
        /// the proxy.
        /// </summary>
        public static void NacistServerNastaveni() {
            try {
                AuthHeader header = new QuaviVel.Konfigurator.Server.AuthHeader();
                header.Login = NastaveniAplikace.UzivatelskeJmeno;
                header.Heslo = NastaveniAplikace.Heslo;
                header.UserId = NastaveniAplikace.idUzivatele;
                proxy.AuthHeaderValue = header;
                proxy.Url = NastaveniAplikace.AdresaServeru;
                QuaviVel.Konfigurator.Server.ServerNastaveni tmpServerNastaveni = proxy.VratNastaveni();
                // A null reply leaves the previous server settings in place rather than clearing
                // them.
                if (tmpServerNastaveni != null)
                    serverNastaveni = tmpServerNastaveni;
            } catch( Exception ex ) {
                // Any failure, whether from the settings load, the header or the remote call,
                // becomes an Exception with the resource message and the original as
                // InnerException.
                throw new Exception( Properties.Resources.chybaNavazaniSpojeniSeServerem,ex );
            }
        }

        /// <summary>
        /// Url is set from AdresaServeru here too, since a reload of the settings replaces the
        /// shared proxy.
        /// </summary>
        public static void UlozServerNastaveni() {
            try {
                AuthHeader header = new QuaviVel.Konfigurator.Server.AuthHeader();
                header.Login = NastaveniAplikace.UzivatelskeJmeno;
                header.Heslo = NastaveniAplikace.Heslo;
                header.UserId = NastaveniAplikace.idUzivatele;
                proxy.AuthHeaderValue = header;
                proxy.Url = NastaveniAplikace.AdresaServeru;
                // Sends the static serverNastaveni as it currently stands; failures are wrapped
                // the same way as in NacistServerNastaveni.
                proxy.UlozNastaveni(serverNastaveni);
            } catch( Exception ex ) {
                throw new Exception( Properties.Resources.chybaNavazaniSpojeniSeServerem, ex );
            }
            
        }

        /// <summary>
        /// Reloads from the shared instance's CestaKeKonfigu and replaces the shared instance; the
        /// object this was called on keeps its old values.
        /// </summary>
        public void ObnovitNastaveni()
        {
            NacistNastaveni(Nastaveni.NastaveniAplikace.CestaKeKonfigu);
        }

        /// <summary>
        /// An explicit path must exist or the resource error is thrown; null or empty falls back to
        /// the default. For example, NacistNastaveni(null) resolves to
        /// &lt;LocalApplicationData&gt;\MediDat\nastaveni.xml.
        /// </summary>
        public static void NacistNastaveni(string cestaKNastaveni) {
            string cesta;
            if (!string.IsNullOrEmpty(cestaKNastaveni)) {
                if (!File.Exists(cestaKNastaveni))
					throw new Exception(Properties.Resources.chybaConfigSouborNenalezen);
                cesta = cestaKNastaveni;
            } else {
                cesta = DefaultCestaSouboruNastaveni();
			}

			// Fresh defaults from Properties.Settings.Default; constructing it also replaces the
			// shared proxy.
			Nastaveni nastaveni = new Nastaveni();
			XmlSerializer serializer = new XmlSerializer( typeof( Nastaveni ) );

			// If no file exists at the chosen path, the defaults are written out first so the read
			// below has a file. The shared value is assigned here so that it is set even if that
			// read then fails.
			if( !File.Exists( cesta ) ) {
				try {
					StreamWriter writer = new StreamWriter( cesta );
					serializer.Serialize( writer, nastaveni );
					writer.Close();
				} catch( Exception ex ) {
					throw new Exception( ex.Message );
				}
				Nastaveni.nastaveni = nastaveni;
			}

            // Reads back either the file just written or the existing one. The reader is closed in
            // finally on success and on failure, and any error reaches callers as a plain
            // Exception carrying the original message.
            StreamReader reader=null;
            try {
                reader = new StreamReader( cesta );
                nastaveni = (Nastaveni)serializer.Deserialize( reader );
            } catch( Exception ex ) {
                throw new Exception( ex.Message );
            } finally {
                if( reader != null )
                    reader.Close();
            }
			// Reached only after a successful read; a failed read leaves the previous shared
			// instance, or the freshly written defaults, in place.
			Nastaveni.nastaveni = nastaveni;
        }

		/// <summary>
		/// Builds &lt;LocalApplicationData&gt;\MediDat\nastaveni.xml and creates the folder if it
		/// is missing. If that file is absent but a nastaveni.xml sits next to the running
		/// executable, it is copied in as the starting configuration; otherwise NacistNastaveni
		/// creates the file from defaults.
		/// </summary>
		private static string DefaultCestaSouboruNastaveni() {
			string cesta = @"\MediDat\";
			string odkaz = System.Environment.GetFolderPath( System.Environment.SpecialFolder.LocalApplicationData );
			string cestaNastaveni = odkaz + cesta;

			if( !Directory.Exists( cestaNastaveni ) ) {
                try {
                    Directory.CreateDirectory(cestaNastaveni);
                } catch(Exception ex) {
                    throw new Exception(ex.Message);
                }
			}
			if( !File.Exists( cestaNastaveni + "\\nastaveni.xml" ) ) {
				if( File.Exists( System.IO.Path.GetDirectoryName( Process.GetCurrentProcess().MainModule.FileName ) + "\\nastaveni.xml" ) )
					File.Copy( System.IO.Path.GetDirectoryName( Process.GetCurrentProcess().MainModule.FileName ) + "\\nastaveni.xml", cestaNastaveni + "nastaveni.xml" );
			}

			return (cestaNastaveni + "nastaveni.xml");
		}

		/// <summary>
		/// Writes the shared instance, not this, to CestaKeKonfigu or to the default path,
		/// overwriting the file. Only IOException and UnauthorizedAccessException are rewrapped;
		/// other exceptions, such as serializer errors, propagate unchanged.
		/// </summary>
		public void UlozitNastaveni() {
            string cesta;
            if (string.IsNullOrEmpty(Nastaveni.NastaveniAplikace.CestaKeKonfigu))
                cesta = DefaultCestaSouboruNastaveni();
            else
                cesta = Nastaveni.NastaveniAplikace.CestaKeKonfigu;
            try {
                StreamWriter writer = new StreamWriter( cesta );
                XmlSerializer serializer = new XmlSerializer( typeof( Nastaveni ) );
                serializer.Serialize(writer,Nastaveni.nastaveni);
                writer.Close();
            } catch( IOException ex ) {
                throw new Exception( ex.Message );
            } catch( UnauthorizedAccessException ex ) {
                throw new Exception( ex.Message );
            }
        }

        /// <summary>
        /// Get-only, so XmlSerializer skips it. Returns PrijemPripony of the shared instance when
        /// priority is on, else an empty string.
        /// </summary>
        public string PouzitePriorityStazeni
        {
            get
            {
                if (NastaveniAplikace.PrijemPouzitPrioritu)
                    return NastaveniAplikace.PrijemPripony;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Get-only like PouzitePriorityStazeni: returns the archive folder of the shared instance
        /// when archiving is on, else an empty string.
        /// </summary>
        public string PouzitArchivace
        {
            get
            {
                if (NastaveniAplikace.OdeslaniPouzitArchovat)
                    return NastaveniAplikace.OdeslaniSlozkaArchivace.ToString();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Public read/write, so it is written to and read from the XML file along with the other
        /// settings.
        /// </summary>
        public bool Service
        {
            get
            {
                return service;
            }
            set
            {
                service = value;
            }
        }

        /// <summary>
        /// Call this after AdresaServeru changes, so that the shared proxy targets the new address.
        /// </summary>
        public static void PrepisUrlProxy() {
            // Changes only Url; the auth header stays as last set by the server calls.
            proxy.Url = Nastaveni.NastaveniAplikace.AdresaServeru;
        }
    }
}
