using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaviVel.Tests
{
    public class Ucet
    {
        public string Login, Heslo, Id;

        // The two accounts of stubs/Server/appsettings.json.
        public static readonly Ucet Odesilatel = new Ucet { Login = "odesilatel", Heslo = "heslo1", Id = "1001" };
        public static readonly Ucet Prijemce = new Ucet { Login = "prijemce", Heslo = "heslo2", Id = "1002" };
    }

    /// <summary>
    /// The stand-in server from stubs/, started once for all tests on a free loopback port. It
    /// offers the Klient's own version, so the main window opens without an update, and the files
    /// of SlozkaAktualizace as the new version.
    /// </summary>
    public class StandInServer : IDisposable
    {
        public readonly string Adresa;
        public readonly string SlozkaAktualizace = Prostredi.NovaSlozka();
        private readonly Process proces;

        public StandInServer()
        {
            int port = Prostredi.VolnyPort();
            Adresa = "http://127.0.0.1:" + port + "/Server.asmx";
            string verze = typeof(Klient.Proxy).Assembly.GetName().Version.ToString();
            ProcessStartInfo start = new ProcessStartInfo("dotnet", string.Format(
                "Server.dll --urls http://127.0.0.1:{0} --Verze={1} --SlozkaAktualizace={2}", port, verze, SlozkaAktualizace));
            start.WorkingDirectory = Path.Combine(Prostredi.Koren, "stubs", "Server", "bin", Prostredi.Konfigurace, "net10.0");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            proces = Process.Start(start);
            proces.OutputDataReceived += (s, e) => { };
            proces.BeginOutputReadLine();
            Prostredi.Cekej(() =>
            {
                try { using (new TcpClient("127.0.0.1", port)) return true; }
                catch (SocketException) { Thread.Sleep(200); return false; }
            }, "the stand-in server did not start");
        }

        public void Dispose()
        {
            proces.Kill();
            Directory.Delete(Prostredi.DocasnaSlozka, true);
        }
    }

    [CollectionDefinition("Server")]
    public class ServerKolekce : ICollectionFixture<StandInServer>
    {
    }

    public static class Prostredi
    {
        public static readonly string TestBin = Path.GetDirectoryName(new Uri(typeof(Prostredi).Assembly.CodeBase).LocalPath);
        public static readonly string Konfigurace = new DirectoryInfo(TestBin).Parent.Name;
        public static readonly string Koren = NajdiKoren();
        public static readonly string DocasnaSlozka = Path.Combine(Path.GetTempPath(), "quavivel-testy-" + Process.GetCurrentProcess().Id);

        private static string NajdiKoren()
        {
            DirectoryInfo slozka = new DirectoryInfo(TestBin);
            while (!File.Exists(Path.Combine(slozka.FullName, "QuaviVel.slnx")))
                slozka = slozka.Parent;
            return slozka.FullName;
        }

        public static int VolnyPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string NovaSlozka(params string[] podslozky)
        {
            string slozka = Path.Combine(DocasnaSlozka, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(slozka);
            foreach (string podslozka in podslozky)
                Directory.CreateDirectory(Path.Combine(slozka, podslozka));
            return slozka;
        }

        /// <summary>
        /// Writes a settings file for the account into the folder (with the folders upload,
        /// archiv, download and log, each with '/') and loads it as the programs do with -c.
        /// Further settings come as name/value pairs.
        /// </summary>
        public static string Nastaveni(string slozka, string adresa, Ucet ucet, params string[] hodnoty)
        {
            foreach (string podslozka in new[] { "upload", "archiv", "download", "log" })
                Directory.CreateDirectory(Path.Combine(slozka, podslozka));
            string cesta = Path.Combine(slozka, "nastaveni.xml");
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Nastaveni>\n");
            List<string> vse = new List<string> {
                "CestaKeKonfigu", cesta, "AdresaServeru", adresa, "UzivatelskeJmeno", ucet.Login, "Heslo", ucet.Heslo,
                "IdUzivatele", ucet.Id, "OdeslaniSlozkaOdeslani", slozka + "/upload", "OdeslaniSlozkaArchivace", slozka + "/archiv",
                "PrijemSlozkaPrijem", slozka + "/download", "LogSlozkaLogu", slozka + "/log" };
            vse.AddRange(hodnoty);
            for (int i = 0; i < vse.Count; i += 2)
                xml.AppendFormat("  <{0}>{1}</{0}>\n", vse[i], vse[i + 1]);
            File.WriteAllText(cesta, xml.Append("</Nastaveni>\n").ToString());
            Konfigurator.Nastaveni.NacistNastaveni(cesta);
            return cesta;
        }

        public static Klient.Proxy Proxy(string adresa, Ucet ucet)
        {
            return new Klient.Proxy(ucet.Login, ucet.Heslo, adresa, ucet.Id);
        }

        /// <summary>
        /// Takes everything waiting for the account, so that a test starts with an empty list.
        /// </summary>
        public static void Vyzvedni(string adresa, Ucet ucet)
        {
            Nastaveni(NovaSlozka(), adresa, ucet);
            Proxy(adresa, ucet).StahniVsechnySoubory(NovaSlozka(), "", true, false, true);
        }

        public static void Zapis(string cesta, string obsah)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(cesta));
            File.WriteAllText(cesta, obsah);
        }

        /// <summary>
        /// Runs a program of the Klient's output under Mono, as the README's start does.
        /// </summary>
        public static int Spust(string slozka, string program, string argumenty, string xdgDataHome = null)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(slozka, program) + "\" " + argumenty);
            start.WorkingDirectory = slozka;
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (xdgDataHome != null)
                start.EnvironmentVariables["XDG_DATA_HOME"] = xdgDataHome;
            using (Process proces = Process.Start(start))
            {
                proces.StandardError.ReadToEnd();
                Assert.True(proces.WaitForExit(120000), program + " did not end");
                return proces.ExitCode;
            }
        }

        public static void Cekej(Func<bool> podminka, string zprava)
        {
            DateTime konec = DateTime.Now.AddSeconds(60);
            while (!podminka())
            {
                Assert.True(DateTime.Now < konec, zprava);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// A private field of a window, a control or a component, as the designer names it.
        /// </summary>
        public static T Pole<T>(object objekt, string jmeno)
        {
            return (T)objekt.GetType().GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objekt);
        }

        public static void Klik(object okno, string tlacitko)
        {
            Pole<Button>(okno, tlacitko).PerformClick();
        }

        private static readonly BlockingCollection<Action> prace = NoveVlaknoOken();

        /// <summary>
        /// All windows of the tests live on one thread with the Windows Forms synchronization
        /// context, as the programs' windows do under Application.Run: Mono posts a background
        /// worker's completion to the thread that first created that context.
        /// </summary>
        private static BlockingCollection<Action> NoveVlaknoOken()
        {
            BlockingCollection<Action> fronta = new BlockingCollection<Action>();
            Thread vlakno = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action akce in fronta.GetConsumingEnumerable())
                    akce();
            });
            vlakno.IsBackground = true;
            vlakno.SetApartmentState(ApartmentState.STA);
            vlakno.Start();
            return fronta;
        }

        public static void Okna(Action telo)
        {
            Exception chyba = null;
            using (ManualResetEventSlim hotovo = new ManualResetEventSlim())
            {
                prace.Add(() =>
                {
                    try { telo(); }
                    catch (Exception ex) { chyba = ex; }
                    hotovo.Set();
                });
                hotovo.Wait();
            }
            if (chyba != null)
                throw new Exception(chyba.Message, chyba);
        }
    }

    /// <summary>
    /// Answers the modal windows that a test's clicks open: every message box is closed and its
    /// text kept, and a dialog of a given type is handed to the test's action.
    /// </summary>
    public class Dialogy : IDisposable
    {
        public readonly List<string> Zpravy = new List<string>();
        private readonly Dictionary<Type, Action<Form>> akce = new Dictionary<Type, Action<Form>>();
        private readonly System.Windows.Forms.Timer casovac = new System.Windows.Forms.Timer();

        public Dialogy()
        {
            casovac.Interval = 50;
            casovac.Tick += Projdi;
            casovac.Start();
        }

        public void Pri<T>(Action<T> akce) where T : Form
        {
            this.akce[typeof(T)] = okno => akce((T)okno);
        }

        private void Projdi(object sender, EventArgs e)
        {
            foreach (Form okno in Application.OpenForms)
            {
                Action<Form> akce;
                if (okno.GetType().Name == "MessageBoxForm")
                {
                    Zpravy.Add(Prostredi.Pole<string>(okno, "msgbox_text"));
                    okno.Close();
                    return;
                }
                if (okno.Visible && okno.Enabled && this.akce.TryGetValue(okno.GetType(), out akce))
                {
                    this.akce.Remove(okno.GetType());
                    akce(okno);
                    return;
                }
            }
        }

        public void Dispose()
        {
            casovac.Dispose();
        }
    }
}
