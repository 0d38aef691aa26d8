using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using QuaviVel.Klient;
using Xunit;
using static QuaviVel.Tests.Prostredi;

namespace QuaviVel.Tests
{
    /// <summary>
    /// The Klient's unattended runs as processes, and Proxy as the program creates it, against the
    /// stand-in server.
    /// </summary>
    [Collection("Server")]
    public class KlientTests
    {
        private readonly StandInServer server;

        public KlientTests(StandInServer server)
        {
            this.server = server;
        }

        [Fact]
        public void Odeslani_bez_obsluhy_posle_soubory_prijemci_a_archivuje_je()
        {
            Vyzvedni(server.Adresa, Ucet.Prijemce);
            string slozka = NovaSlozka();
            // With archiving and indexing on, a sent file moves to archiv/<recipient>, and a name
            // already there gets an index.
            string cesta = Nastaveni(slozka, server.Adresa, Ucet.Odesilatel, "OdeslaniPouzitArchovat", "true",
                "OdeslaniIndexovatArchiv", "true", "LogVytvaretLogProvozu", "true");
            Zapis(slozka + "/upload/1002/zprava.txt", "obsah zprávy");
            // The .tmp file is not sent and stays in upload.
            Zapis(slozka + "/upload/1002/rozpracovany.tmp", "neposílat");
            // The archive already holds zprava.txt, so the newly sent copy is archived as
            // (1)zprava.txt, with the index in front of the name.
            Zapis(slozka + "/archiv/1002/zprava.txt", "dřívější zpráva");

            Assert.Equal(0, Spust(TestBin, "Klient.exe", "-c \"" + cesta + "\" -s"));

            Assert.Equal(new[] { "rozpracovany.tmp" }, Directory.GetFiles(slozka + "/upload/1002").Select(Path.GetFileName));
            Assert.Equal("dřívější zpráva", File.ReadAllText(slozka + "/archiv/1002/zprava.txt"));
            Assert.Equal("obsah zprávy", File.ReadAllText(slozka + "/archiv/1002/(1)zprava.txt"));
            // Only the traffic log is on, so the log folder holds one file; its message names the
            // recipient folder, 1002.
            Assert.Contains("Soubor zprava.txt byl odeslán příjemci 1002.", File.ReadAllText(Directory.GetFiles(slozka + "/log").Single()));

            string prijem = NovaSlozka();
            Nastaveni(NovaSlozka(), server.Adresa, Ucet.Prijemce);
            // With the third argument true, the file goes into a subfolder named after the sender
            // (prijem/1001/zprava.txt); with false, as further down, it goes straight into the
            // folder (prijem/odpoved.txt).
            Proxy(server.Adresa, Ucet.Prijemce).StahniVsechnySoubory(prijem, "", true, false, false);
            Assert.Equal("obsah zprávy", File.ReadAllText(prijem + "/1001/zprava.txt"));
            // Exactly one file arrives, which shows the .tmp file was never sent.
            Assert.Single(Directory.GetFiles(prijem, "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void Odeslani_a_prijem_v_jednom_behu_a_druhy_prijem_uz_nic_nestahne()
        {
            Vyzvedni(server.Adresa, Ucet.Odesilatel);
            Vyzvedni(server.Adresa, Ucet.Prijemce);
            string odesilatel = NovaSlozka();
            Nastaveni(odesilatel, server.Adresa, Ucet.Odesilatel);
            Zapis(odesilatel + "/upload/1002/zprava.pdf", "nový výsledek");
            Zapis(odesilatel + "/upload/1002/poznamka.txt", "poznámka");
            // The three files test sorting by extension: a .pdf, a .txt, and one with no
            // extension.
            Zapis(odesilatel + "/upload/1002/LICENCE", "bez přípony");
            Proxy(server.Adresa, Ucet.Odesilatel).PosliVsechnySoubory(odesilatel + "/upload", "", false);

            string slozka = NovaSlozka();
            // Sorting by extension files into upper-case folders (PDF, TXT). Indexing puts the
            // index before the extension, as zprava(1).pdf, unlike the archive, which puts it in
            // front of the name.
            string cesta = Nastaveni(slozka, server.Adresa, Ucet.Prijemce, "PrijemUkladatSouboryDlePripony", "true", "PrijemIndexovat", "true");
            // The existing zprava.pdf forces the indexed name for the new one.
            Zapis(slozka + "/download/1001/PDF/zprava.pdf", "starší výsledek");
            Zapis(slozka + "/upload/1001/odpoved.txt", "odpověď");

            Assert.Equal(0, Spust(TestBin, "Klient.exe", "-s -r -c \"" + cesta + "\""));

            Assert.Empty(Directory.GetFiles(slozka + "/upload/1001"));
            Assert.Equal("starší výsledek", File.ReadAllText(slozka + "/download/1001/PDF/zprava.pdf"));
            Assert.Equal("nový výsledek", File.ReadAllText(slozka + "/download/1001/PDF/zprava(1).pdf"));
            Assert.Equal("poznámka", File.ReadAllText(slozka + "/download/1001/TXT/poznamka.txt"));
            // A file with no extension stays directly in the sender's folder.
            Assert.Equal("bez přípony", File.ReadAllText(slozka + "/download/1001/LICENCE"));

            Assert.Equal(0, Spust(TestBin, "Klient.exe", "-c \"" + cesta + "\" -r"));
            // Still four files, the old pdf and the three from the first run: the second run
            // downloaded nothing again.
            Assert.Equal(4, Directory.GetFiles(slozka + "/download", "*", SearchOption.AllDirectories).Length);

            string prijem = NovaSlozka();
            Nastaveni(NovaSlozka(), server.Adresa, Ucet.Odesilatel);
            Proxy(server.Adresa, Ucet.Odesilatel).StahniVsechnySoubory(prijem, "", false, false, false);
            // The reply sent by the first run reaches the sender; the third argument is false
            // here, so there is no sender subfolder.
            Assert.Equal("odpověď", File.ReadAllText(prijem + "/odpoved.txt"));
        }

        [Fact]
        public void Prilis_velky_soubor_a_neznamy_prijemce_zustanou_a_pocitaji_se_jako_chyby()
        {
            Vyzvedni(server.Adresa, Ucet.Prijemce);
            string slozka = NovaSlozka();
            Nastaveni(slozka, server.Adresa, Ucet.Odesilatel, "LogVytvaretLogProvozu", "true");
            Zapis(slozka + "/upload/1002/maly.txt", "malý");
            Directory.CreateDirectory(slozka + "/upload/1002");
            // One byte over 5 MiB (5 * 1024 * 1024 + 1 = 5242881 bytes); the client refuses to
            // send it.
            File.WriteAllBytes(slozka + "/upload/1002/velky.bin", new byte[5 * 1024 * 1024 + 1]);
            // No account has the id 9999, so the server faults on this recipient.
            Zapis(slozka + "/upload/9999/neznamy.txt", "nikomu");
            Proxy proxy = Proxy(server.Adresa, Ucet.Odesilatel);

            proxy.PosliVsechnySoubory(slozka + "/upload", "", false);

            // One file sent; the large file and the unknown recipient count as two errors.
            Assert.Equal(1, proxy.StatistikaPrenosu.PoslanoPocetOperaci);
            Assert.Equal(2, proxy.StatistikaPrenosu.PoslanoPocetChyb);
            // Without archiving the sent file is deleted; the refused ones stay.
            Assert.False(File.Exists(slozka + "/upload/1002/maly.txt"));
            Assert.True(File.Exists(slozka + "/upload/1002/velky.bin"));
            Assert.True(File.Exists(slozka + "/upload/9999/neznamy.txt"));
            string log = File.ReadAllText(Directory.GetFiles(slozka + "/log").Single());
            Assert.Contains("Soubor velky.bin je příliš velký", log);
            Assert.Contains("neznamy.txt nebyl odeslán", log);
        }

        [Fact]
        public void Chybejici_slozka_logu_neprerusi_prenos()
        {
            Vyzvedni(server.Adresa, Ucet.Prijemce);
            string slozka = NovaSlozka();
            Nastaveni(slozka, server.Adresa, Ucet.Odesilatel, "LogVytvaretLogProvozu", "true", "LogVytvaretDebugLog", "true");
            // Nastaveni creates the log folder; deleting it leaves logging switched on with
            // nowhere to write.
            Directory.Delete(slozka + "/log");
            Zapis(slozka + "/upload/1002/zprava.txt", "zpráva");
            Proxy proxy = Proxy(server.Adresa, Ucet.Odesilatel);

            proxy.PosliVsechnySoubory(slozka + "/upload", "", false);

            // The sent file counts as sent and is removed, so the next run does not send it again.
            Assert.Equal(1, proxy.StatistikaPrenosu.PoslanoPocetOperaci);
            Assert.False(File.Exists(slozka + "/upload/1002/zprava.txt"));
            // A list that cannot be fetched ends the window's download loop instead of throwing.
            Assert.False(Proxy("http://127.0.0.1:" + VolnyPort() + "/Server.asmx", Ucet.Odesilatel)
                .StahniDalsiSoubor(slozka + "/download", "", false, false, false));
        }

        [Fact]
        public void Spatne_heslo_server_odmitne()
        {
            string slozka = NovaSlozka();
            Nastaveni(slozka, server.Adresa, Ucet.Odesilatel);
            Zapis(slozka + "/upload/1002/zprava.txt", "zpráva");
            Proxy proxy = new Proxy(Ucet.Odesilatel.Login, "spatne", server.Adresa, Ucet.Odesilatel.Id);

            Assert.False(proxy.OverPripojeni());
            proxy.PosliVsechnySoubory(slozka + "/upload", "", false);

            // The refused send counts as one error, and the file stays in upload for a later
            // attempt.
            Assert.Equal(1, proxy.StatistikaPrenosu.PoslanoPocetChyb);
            Assert.True(File.Exists(slozka + "/upload/1002/zprava.txt"));
        }

        [Fact]
        public void Stahovani_jde_v_poradi_priority_pripon_bez_ohledu_na_velikost_pismen()
        {
            Vyzvedni(server.Adresa, Ucet.Prijemce);
            string slozka = NovaSlozka();
            Nastaveni(slozka, server.Adresa, Ucet.Odesilatel);
            foreach (string jmeno in new[] { "a.txt", "b.PDF", "c.xml" })
                Zapis(slozka + "/upload/1002/" + jmeno, jmeno);
            Proxy(server.Adresa, Ucet.Odesilatel).PosliVsechnySoubory(slozka + "/upload", "", false);

            Nastaveni(NovaSlozka(), server.Adresa, Ucet.Prijemce);
            Proxy proxy = Proxy(server.Adresa, Ucet.Prijemce);
            string prijem = NovaSlozka();
            List<string> poradi = new List<string>();
            // The extensions are separated by semicolons and listed in priority order. A file
            // whose extension is not in the list comes after the listed ones. The loop runs until
            // StahniDalsiSoubor returns false, and JmenoSouboru gives the name of the file just
            // downloaded.
            while (proxy.StahniDalsiSoubor(prijem, ".pdf;.xml", false, false, false))
                poradi.Add(proxy.JmenoSouboru);

            // b.PDF matches .pdf despite its case.
            Assert.Equal(new[] { "b.PDF", "c.xml", "a.txt" }, poradi);
        }

        [Fact]
        public void Soubor_s_chybnym_crc_nebo_jmenem_mimo_slozku_se_neulozi_a_neoznaci()
        {
            string slozka = NovaSlozka();
            Nastaveni(slozka, server.Adresa, Ucet.Prijemce);
            byte[] data = Encoding.UTF8.GetBytes("data");
            using (ServerSeSpatnymiSoubory spatny = new ServerSeSpatnymiSoubory(
                new ServerSeSpatnymiSoubory.Polozka { Jmeno = "poskozeny.txt", Data = data, Crc = Klient.Utils.Crc32.Spocitej(data) + 1 },
                new ServerSeSpatnymiSoubory.Polozka { Jmeno = "../mimo.txt", Data = data, Crc = Klient.Utils.Crc32.Spocitej(data) }))
            {
                Proxy proxy = Proxy(spatny.Adresa, Ucet.Prijemce);
                proxy.StahniVsechnySoubory(slozka + "/download", "", false, false, false);

                Assert.Equal(0, proxy.StatistikaPrenosu.StahnutoPocetOperaci);
                Assert.Equal(2, proxy.StatistikaPrenosu.StahnutoPocetChyb);
                // Neither file is marked as downloaded, so both would be offered again.
                Assert.DoesNotContain("OznacSouborStazeny", spatny.Volani);
            }
            Assert.Empty(Directory.GetFiles(slozka + "/download"));
            // download/../mimo.txt would resolve to slozka/mimo.txt; it was not written there
            // either.
            Assert.False(File.Exists(slozka + "/mimo.txt"));
        }

        [Fact]
        public void Aktualizace_zapise_soubory_serveru_vedle_programu()
        {
            string program = NovaSlozka();
            // The Klient's built files are copied into a fresh folder, so the updater writes next
            // to this copy.
            foreach (string soubor in Directory.GetFiles(Path.Combine(Koren, "QuaviVel.Klient", "src", "bin", Konfigurace, "net48")))
                File.Copy(soubor, Path.Combine(program, Path.GetFileName(soubor)));
            // The updater reads the default settings file.
            string data = NovaSlozka();
            Nastaveni(data + "/MediDat", server.Adresa, Ucet.Odesilatel);
            File.WriteAllBytes(server.SlozkaAktualizace + "/a_poznamky.txt", Encoding.UTF8.GetBytes("nová verze"));
            File.WriteAllBytes(server.SlozkaAktualizace + "/b_knihovna.bin", new byte[] { 0, 1, 2, 255 });

            Spust(program, "Klient_QuaviVel_Updater.exe", "", data);

            Assert.Equal("nová verze", File.ReadAllText(program + "/a_poznamky.txt"));
            // The bytes 0 and 255 arrive unchanged, so the data is written as bytes, not as text.
            Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(program + "/b_knihovna.bin"));
        }
    }

    /// <summary>
    /// A server that offers files whose checksum or name is wrong, which the stand-in never
    /// does; it answers the three operations of a download and records the calls.
    /// </summary>
    public class ServerSeSpatnymiSoubory : IDisposable
    {
        public class Polozka
        {
            public string Jmeno;
            public byte[] Data;
            public uint Crc;
        }

        public readonly string Adresa;
        /// <summary>
        /// The operation names in the order received, taken from the SOAPAction header; additions
        /// are made under a lock, since a listener thread writes them.
        /// </summary>
        public readonly List<string> Volani = new List<string>();
        private readonly HttpListener listener = new HttpListener();
        private readonly Polozka[] polozky;

        public ServerSeSpatnymiSoubory(params Polozka[] polozky)
        {
            this.polozky = polozky;
            // HttpListener takes requests for every path under this prefix, including Server.asmx.
            string prefix = "http://127.0.0.1:" + VolnyPort() + "/";
            Adresa = prefix + "Server.asmx";
            listener.Prefixes.Add(prefix);
            listener.Start();
            // A background thread, so it cannot keep the test process alive.
            new Thread(Obsluhuj) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Ids are 1-based positions in polozky: id 1 is polozky[0]. Returns the inner XML of one
        /// Soubor, with Crc written as a decimal number and Data in base64.
        /// </summary>
        private string Soubor(int id)
        {
            Polozka p = polozky[id - 1];
            return string.Format("<Id>{0}</Id><Jmeno>{1}</Jmeno><Velikost>{2}</Velikost><Crc>{3}</Crc><Data>{4}</Data>",
                id, p.Jmeno, p.Data.Length, p.Crc, Convert.ToBase64String(p.Data));
        }

        private void Obsluhuj()
        {
            while (listener.IsListening)
            {
                HttpListenerContext kontext;
                // Once Dispose closes the listener, GetContext throws, and this ends the thread.
                try { kontext = listener.GetContext(); }
                catch (Exception) { return; }
                string pozadavek = new StreamReader(kontext.Request.InputStream).ReadToEnd();
                string operace = kontext.Request.Headers["SOAPAction"].Trim('"').Replace("http://tempuri.org/", "");
                lock (Volani)
                    Volani.Add(operace);
                // OznacSouborStazeny and any other operation get an empty result, but the call is
                // still recorded.
                string vysledek = "";
                if (operace == "VratSeznamKeStazeni")
                    vysledek = string.Concat(polozky.Select((p, i) => "<Prenos><Soubor>" + Soubor(i + 1) + "</Soubor><IdOdesilatel>1001</IdOdesilatel></Prenos>"));
                else if (operace == "StahniSoubor")
                    vysledek = Soubor(int.Parse(Regex.Match(pozadavek, @"<idSouboru>(\d+)</idSouboru>").Groups[1].Value));
                // Every reply wraps the result in <operation>Response and <operation>Result in the
                // tempuri.org namespace, as a SOAP 1.1 envelope.
                byte[] odpoved = Encoding.UTF8.GetBytes(string.Format(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                    "<{0}Response xmlns=\"http://tempuri.org/\"><{0}Result>{1}</{0}Result></{0}Response></soap:Body></soap:Envelope>", operace, vysledek));
                kontext.Response.ContentType = "text/xml; charset=utf-8";
                kontext.Response.OutputStream.Write(odpoved, 0, odpoved.Length);
                kontext.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
