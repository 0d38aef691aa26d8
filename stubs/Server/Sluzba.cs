// Stand-in for the server's SOAP web service: the operations, their data types and the
// in-memory store of the transferred files and of each account's server-side settings.
using System.IO.Hashing;
using System.ServiceModel;
using System.Xml.Serialization;

namespace QuaviVel.Stub.Server
{
    [XmlType(Namespace = Sluzba.Ns)]
    public class AuthHeader
    {
        public string Login;
        public string Heslo;
        public string UserId;
    }

    [XmlType(Namespace = Sluzba.Ns)]
    public class Soubor
    {
        public int Id;
        public string Jmeno;
        public int Velikost;
        public uint Crc;
        public byte[] Data;
    }

    [XmlType(Namespace = Sluzba.Ns)]
    public class Prenos
    {
        public Soubor Soubor;
        public string IdOdesilatel;
    }

    [XmlType(Namespace = Sluzba.Ns)]
    public class SouborAktualizace
    {
        public string PlnyNazev;
        public byte[] DataSouboru;
    }

    [XmlType(Namespace = Sluzba.Ns)]
    public class ServerNastaveni
    {
        [XmlElement(IsNullable = true)]
        public int? DobaPoslani;
    }

    /// <summary>
    /// A file sent to a recipient, kept until the server stops.
    /// </summary>
    public class UlozenySoubor
    {
        public int Id;
        public string IdOdesilatel;
        public string IdPrijemce;
        public string Jmeno;
        public byte[] Data;
        public uint Crc;
        public bool Stazeny;

        /// <summary>
        /// As the clients receive it: the list leaves out the data, the download holds it.
        /// </summary>
        public Soubor NaSoubor(bool sDaty)
        {
            return new Soubor { Id = Id, Jmeno = Jmeno, Velikost = Data.Length, Crc = Crc, Data = sDaty ? Data : null };
        }
    }

    /// <summary>
    /// What the server holds while it runs. Every access goes through the lock.
    /// </summary>
    public class Uloziste
    {
        public readonly object Zamek = new object();
        public readonly List<UlozenySoubor> Soubory = new List<UlozenySoubor>();
        public readonly Dictionary<string, ServerNastaveni> Nastaveni = new Dictionary<string, ServerNastaveni>();
        public int DalsiId = 1;
    }

    [ServiceContract(Namespace = Ns)]
    public class Sluzba
    {
        public const string Ns = "http://tempuri.org/";

        private readonly Uloziste uloziste;
        private readonly IConfiguration konfigurace;
        private readonly AuthHeader hlavicka;

        public Sluzba(Uloziste uloziste, IConfiguration konfigurace, IHttpContextAccessor pristup)
        {
            this.uloziste = uloziste;
            this.konfigurace = konfigurace;
            hlavicka = pristup.HttpContext.Items[typeof(AuthHeader)] as AuthHeader;
        }

        /// <summary>
        /// The UserId of the account that matches the request's AuthHeader, or null.
        /// </summary>
        private string Prihlaseny()
        {
            if (hlavicka == null)
                return null;
            foreach (IConfigurationSection ucet in konfigurace.GetSection("Ucty").GetChildren())
                if (ucet["Login"] == hlavicka.Login && ucet["Heslo"] == hlavicka.Heslo && ucet["UserId"] == hlavicka.UserId)
                    return hlavicka.UserId;
            return null;
        }

        private string Overit()
        {
            return Prihlaseny() ?? throw new FaultException("Chyba autentizace.");
        }

        [OperationContract(Action = Ns + "OvereniPripojeni")]
        public bool OvereniPripojeni()
        {
            return Prihlaseny() != null;
        }

        [OperationContract(Action = Ns + "VratVerzi")]
        public string VratVerzi()
        {
            Overit();
            string verze = konfigurace["Verze"];
            return string.IsNullOrEmpty(verze) ? null : verze;
        }

        [OperationContract(Action = Ns + "VratNovouVerzi")]
        public SouborAktualizace[] VratNovouVerzi()
        {
            Overit();
            string slozka = konfigurace["SlozkaAktualizace"];
            if (string.IsNullOrEmpty(slozka) || !Directory.Exists(slozka))
                return new SouborAktualizace[0];
            return Directory.GetFiles(slozka).OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new SouborAktualizace { PlnyNazev = Path.GetFileName(f), DataSouboru = File.ReadAllBytes(f) })
                .ToArray();
        }

        [OperationContract(Action = Ns + "VratSeznamKeStazeni")]
        public Prenos[] VratSeznamKeStazeni(string pripony)
        {
            string prijemce = Overit();
            lock (uloziste.Zamek)
                return uloziste.Soubory.Where(s => s.IdPrijemce == prijemce && !s.Stazeny)
                    .Select(s => new Prenos { Soubor = s.NaSoubor(false), IdOdesilatel = s.IdOdesilatel })
                    .ToArray();
        }

        [OperationContract(Action = Ns + "PosliSoubor")]
        public void PosliSoubor(string idPrijemce, Soubor soubor)
        {
            string odesilatel = Overit();
            if (!konfigurace.GetSection("Ucty").GetChildren().Any(u => u["UserId"] == idPrijemce))
                throw new FaultException("Neznámý příjemce: " + idPrijemce);
            if (soubor == null || soubor.Data == null || Crc32.HashToUInt32(soubor.Data) != soubor.Crc)
                throw new FaultException("Kontrolní součet souboru nesouhlasí.");
            lock (uloziste.Zamek)
                uloziste.Soubory.Add(new UlozenySoubor
                {
                    Id = uloziste.DalsiId++,
                    IdOdesilatel = odesilatel,
                    IdPrijemce = idPrijemce,
                    Jmeno = soubor.Jmeno,
                    Data = soubor.Data,
                    Crc = soubor.Crc,
                });
        }

        [OperationContract(Action = Ns + "StahniSoubor")]
        public Soubor StahniSoubor(int idSouboru)
        {
            return NajdiSouborPrijemce(idSouboru).NaSoubor(true);
        }

        [OperationContract(Action = Ns + "OznacSouborStazeny")]
        public void OznacSouborStazeny(int idSouboru)
        {
            UlozenySoubor s = NajdiSouborPrijemce(idSouboru);
            lock (uloziste.Zamek)
                s.Stazeny = true;
        }

        private UlozenySoubor NajdiSouborPrijemce(int idSouboru)
        {
            string prijemce = Overit();
            lock (uloziste.Zamek)
                return uloziste.Soubory.FirstOrDefault(s => s.Id == idSouboru && s.IdPrijemce == prijemce)
                    ?? throw new FaultException("Soubor nenalezen: " + idSouboru);
        }

        [OperationContract(Action = Ns + "VratNastaveni")]
        public ServerNastaveni VratNastaveni()
        {
            string ucet = Overit();
            lock (uloziste.Zamek)
                return uloziste.Nastaveni.TryGetValue(ucet, out ServerNastaveni nastaveni) ? nastaveni : new ServerNastaveni();
        }

        [OperationContract(Action = Ns + "UlozNastaveni")]
        public void UlozNastaveni(ServerNastaveni nastaveni)
        {
            string ucet = Overit();
            lock (uloziste.Zamek)
                uloziste.Nastaveni[ucet] = nastaveni ?? new ServerNastaveni();
        }
    }
}
