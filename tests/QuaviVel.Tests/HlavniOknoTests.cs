/*
 * Drives the Klient's HlavniOkno through Okna against the server passed in, and reaches its
 * private controls, timer and tray menu by reflection (Pole, Vyvolej). After each step it checks
 * the account's folders, the labels, the tray balloon text and the log files. PripravVymenu sets
 * up a two-way exchange. The sender account posts vysledek.txt to the window's account. The
 * window's own upload folder gets odpoved.txt for the sender. So sending should remove
 * odpoved.txt, and receiving should write vysledek.txt under download/1001. xUnit runs the tests
 * of the Server collection one after another, and the server's in-memory store carries over
 * between them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaviVel.Klient;
using QuaviVel.Konfigurator;
using Xunit;
using static QuaviVel.Tests.Prostredi;

namespace QuaviVel.Tests
{
    /// <summary>
    /// The Klient's main window as Program.Main opens it, against the stand-in server.
    /// </summary>
    [Collection("Server")]
    public class HlavniOknoTests
    {
        /// <summary>
        /// Supplies Adresa, the SOAP address that every settings file and Proxy here points at.
        /// </summary>
        private readonly StandInServer server;

        public HlavniOknoTests(StandInServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Settings of the window's account (prijemce) with a file waiting for it on the server,
        /// vysledek.txt, and one in its sending folder, odpoved.txt.
        /// </summary>
        private string PripravVymenu(params string[] hodnoty)
        {
            // Both accounts go through Vyzvedni before anything is sent. The window's later checks
            // expect exactly one file in each direction, and older files left waiting on the
            // shared server would break those counts.
            Vyzvedni(server.Adresa, Ucet.Odesilatel);
            Vyzvedni(server.Adresa, Ucet.Prijemce);
            string odesilatel = NovaSlozka();
            // The subfolder name under upload is the recipient's id, so upload/1002 goes to the
            // window's account and upload/1001 goes back to the sender.
            Nastaveni(odesilatel, server.Adresa, Ucet.Odesilatel);
            Zapis(odesilatel + "/upload/1002/vysledek.txt", "výsledek");
            Proxy(server.Adresa, Ucet.Odesilatel).PosliVsechnySoubory(odesilatel + "/upload", "", false);

            string slozka = NovaSlozka();
            // The hodnoty pairs go into the window account's settings, so each test can switch on
            // logs or set the timer interval.
            Nastaveni(slozka, server.Adresa, Ucet.Prijemce, hodnoty);
            Zapis(slozka + "/upload/1001/odpoved.txt", "odpověď");
            // The window opened afterwards sends from this folder's upload subfolder and saves
            // into its download subfolder.
            return slozka;
        }

        private static void Cekej(HlavniOkno okno)
        {
            // btnPrerusit is enabled only while a background transfer runs (see
            // Prerusit_zastavi_odesilani and the no-connection test), so its going off marks the
            // end of a transfer.
            Prostredi.Cekej(() => !Pole<Button>(okno, "btnPrerusit").Enabled, "the transfer did not end");
        }

        private static void Vyvolej(object objekt, string metoda, EventArgs argumenty)
        {
            // Calls a non-public instance method such as Timer.OnTick or
            // ContextMenuStrip.OnOpening with one EventArgs. This raises the event at once,
            // without waiting for the real interval or opening the menu on screen.
            objekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objekt, new object[] { argumenty });
        }

        [Fact]
        public void Odeslat_a_Prijmout_bezi_na_pozadi_a_ukazi_vysledek()
        {
            // Traffic and connection logs are on, so the transfers write both files and their
            // buttons get enabled; the error log stays off.
            string slozka = PripravVymenu("LogVytvaretLogProvozu", "true", "LogVytvaretLogPripojeni", "true");
            Okna(() =>
            {
                // As under a debugger on Windows: a worker that touches a control fails.
                Control.CheckForIllegalCrossThreadCalls = true;
                // CheckForIllegalCrossThreadCalls is a static switch, so the finally block turns
                // it off again even when an assertion fails, leaving the other tests unaffected.
                try
                {
                using (new Dialogy())
                {
                    HlavniOkno okno = new HlavniOkno();
                    okno.Show();
                    // No traffic has been logged yet, so the button starts disabled.
                    Assert.False(Pole<Button>(okno, "btnLogProvozu").Enabled);
                    // The labels show the Proxy's running total, which may already include earlier
                    // transfers, so the checks below expect it to grow by exactly one.
                    StatistikaPrenosu celkem = Pole<Proxy>(okno, "proxy").CelkovaStatistikaPrenosu;
                    int odeslanoDrive = celkem.PoslanoPocetOperaci, stazenoDrive = celkem.StahnutoPocetOperaci;

                    Klik(okno, "btnOdeslat");
                    // Checked right after the click, before any wait: the window disables
                    // btnOdeslat as soon as the worker starts.
                    Assert.False(Pole<Button>(okno, "btnOdeslat").Enabled);
                    Cekej(okno);
                    // Without archiving, a sent file is deleted, so odpoved.txt being gone shows
                    // that it was sent.
                    Assert.False(File.Exists(slozka + "/upload/1001/odpoved.txt"));
                    Assert.Equal((odeslanoDrive + 1).ToString(), Pole<Label>(okno, "lblPocetOdeslanych").Text);
                    NotifyIcon ikona = Pole<NotifyIcon>(okno, "notifyIkona");
                    // A send alone produces a one-line balloon; compare the four-line text after a
                    // timer tick in Casovac_kazdy_interval_posle_a_prijme.
                    Assert.Equal("Odesláno souborů: 1", ikona.BalloonTipText);

                    Klik(okno, "btnStahnout");
                    Cekej(okno);
                    // The file from sender 1001 lands in a subfolder named after the sender.
                    Assert.Equal("výsledek", File.ReadAllText(slozka + "/download/1001/vysledek.txt"));
                    Assert.Equal((stazenoDrive + 1).ToString(), Pole<Label>(okno, "lblPocetPrijatych").Text);
                    Assert.Equal("Staženo souborů: 1", ikona.BalloonTipText);
                    // Once the transfer is over, the not-connected globe shows again.
                    Assert.True(Pole<PictureBox>(okno, "pbGlobeNepripojeno").Visible);
                    Assert.True(Pole<Button>(okno, "btnOdeslat").Enabled);
                    // The logs written by the transfers enable their buttons; the error log is off.
                    Assert.True(Pole<Button>(okno, "btnLogProvozu").Enabled);
                    Assert.True(Pole<Button>(okno, "btnLogPripojeni").Enabled);
                    Assert.False(Pole<Button>(okno, "btnErrorLog").Enabled);

                    // A log button and the tray menu's log item hand the log to xdg-open, here a
                    // script that records its argument.
                    string otevreno = slozka + "/otevreno.txt", puvodniPath = Environment.GetEnvironmentVariable("PATH");
                    // The script appends its first argument to otevreno.txt, one line per call.
                    Zapis(slozka + "/bin/xdg-open", "#!/bin/sh\necho \"$1\" >> " + otevreno + "\n");
                    System.Diagnostics.Process.Start("chmod", "+x " + slozka + "/bin/xdg-open").WaitForExit();
                    // The script's folder is put first in PATH, so this xdg-open is found before
                    // any installed one.
                    Environment.SetEnvironmentVariable("PATH", slozka + "/bin:" + puvodniPath);
                    try
                    {
                        Klik(okno, "btnLogProvozu");
                        Pole<ToolStripMenuItem>(okno, "tsmiPripojeni").PerformClick();
                        // The opener runs as a separate process and finishes on its own time, so
                        // this polls until both calls have written their line; the finally block
                        // restores PATH even if the wait fails.
                        Prostredi.Cekej(() => File.Exists(otevreno) && File.ReadAllLines(otevreno).Length == 2, "xdg-open was not run");
                    }
                    finally
                    {
                        Environment.SetEnvironmentVariable("PATH", puvodniPath);
                    }
                    string datum = DateTime.Now.ToString("yyyyMMdd");
                    // The two openers may append in either order. Sorting by length puts the
                    // traffic log first, because the connection log's name carries an extra
                    // _Control. So btnLogProvozu opens the plain dated log and tsmiPripojeni opens
                    // the _Control log.
                    Assert.Equal(new[] { slozka + "/log/" + datum + ".log", slozka + "/log/" + datum + "_Control.log" },
                        File.ReadAllLines(otevreno).OrderBy(radek => radek.Length));
                    okno.Close();
                }
                }
                finally
                {
                    // Runs after the window is closed, or after any failure inside.
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
            });
        }

        [Fact]
        public void Prerusit_zastavi_odesilani()
        {
            // The 30 files below are sent to 1001, so they end up waiting for the Odesilatel
            // account on the shared server.
            Vyzvedni(server.Adresa, Ucet.Odesilatel);
            string slozka = NovaSlozka();
            Nastaveni(slozka, server.Adresa, Ucet.Prijemce);
            // Thirty files keep the worker busy long enough for the tick and the stop click to
            // arrive while it is still sending.
            for (int i = 0; i < 30; i++)
                Zapis(slozka + "/upload/1001/soubor" + i + ".txt", "obsah " + i);
            Okna(() =>
            {
                using (new Dialogy())
                {
                    HlavniOkno okno = new HlavniOkno();
                    okno.Show();
                    Klik(okno, "btnOdeslat");
                    // A tick while the worker sends leaves the transfer to it.
                    Vyvolej(Pole<Timer>(okno, "tmrAutomatickyKontrolovat"), "OnTick", EventArgs.Empty);
                    // The stop button still being enabled after the tick shows that the tick did
                    // not run a transfer of its own to the end.
                    Assert.True(Pole<Button>(okno, "btnPrerusit").Enabled);
                    Klik(okno, "btnPrerusit");
                    Cekej(okno);
                    Assert.True(Pole<Button>(okno, "btnOdeslat").Enabled);
                    okno.Close();
                }
            });
            // Some files remain in upload/1001, so the stop ended the send before the last of the
            // 30 went.
            Assert.NotEmpty(Directory.GetFiles(slozka + "/upload/1001"));
        }

        [Fact]
        public void Bez_spojeni_se_nic_neprenese_a_zapise_se_do_logu_pripojeni()
        {
            string slozka = NovaSlozka();
            Nastaveni(slozka, "http://127.0.0.1:" + VolnyPort() + "/Server.asmx", Ucet.Prijemce, "LogVytvaretLogPripojeni", "true");
            Zapis(slozka + "/upload/1001/zprava.txt", "zpráva");
            Okna(() =>
            {
                using (new Dialogy())
                {
                    HlavniOkno okno = new HlavniOkno();
                    okno.Show();
                    Klik(okno, "btnOdeslat");
                    // Checked right after the click with no wait: a failed connection leaves the
                    // window idle at once, with send enabled and stop disabled.
                    Assert.True(Pole<Button>(okno, "btnOdeslat").Enabled);
                    Assert.False(Pole<Button>(okno, "btnPrerusit").Enabled);
                    Assert.True(Pole<PictureBox>(okno, "pbGlobeNepripojeno").Visible);
                    okno.Close();
                }
            });
            Assert.True(File.Exists(slozka + "/upload/1001/zprava.txt"));
            // With only the connection log on, the single log file is the connection log, and it
            // holds the failure message.
            Assert.Contains("Spojení se serverem nelze navázat.", File.ReadAllText(Directory.GetFiles(slozka + "/log").Single()));
        }

        [Fact]
        public void Casovac_kazdy_interval_posle_a_prijme()
        {
            // IntervalPripojeni is given in minutes: 5 becomes 5 * 60 * 1000 = 300000 ms on the
            // timer below.
            string slozka = PripravVymenu("IntervalPripojeni", "5");
            Okna(() =>
            {
                using (new Dialogy())
                {
                    HlavniOkno okno = new HlavniOkno();
                    okno.Show();
                    Timer casovac = Pole<Timer>(okno, "tmrAutomatickyKontrolovat");
                    Assert.True(casovac.Enabled);
                    Assert.Equal(5 * 60 * 1000, casovac.Interval);

                    // Unlike the buttons, a tick runs its transfers before OnTick returns; the
                    // checks that follow use no wait.
                    Vyvolej(casovac, "OnTick", EventArgs.Empty);

                    Assert.False(File.Exists(slozka + "/upload/1001/odpoved.txt"));
                    Assert.Equal("výsledek", File.ReadAllText(slozka + "/download/1001/vysledek.txt"));
                    string n = Environment.NewLine;
                    // A tick receives first and then sends. Each part adds its count line and its
                    // error-count line, joined by Environment.NewLine.
                    Assert.Equal("Staženo souborů: 1" + n + "Počet chyb: 0" + n + "Odesláno souborů: 1" + n + "Počet chyb: 0",
                        Pole<NotifyIcon>(okno, "notifyIkona").BalloonTipText);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void Nabidka_ikony_obnovi_okno_prenasi_a_ukonci()
        {
            string slozka = PripravVymenu();
            Okna(() =>
            {
                using (new Dialogy())
                {
                    HlavniOkno okno = new HlavniOkno();
                    okno.Show();
                    // What HlavniOkno_SizeChanged does when the window is minimized; under Xvfb
                    // there is no window manager that minimizes.
                    okno.Hide();
                    // The restore item brings the hidden window back on screen.
                    Pole<ToolStripMenuItem>(okno, "tsmiMaximalizovat").PerformClick();
                    Assert.True(okno.Visible);
                    ContextMenuStrip nabidka = Pole<ContextMenuStrip>(okno, "cmsIkonMenu");
                    // Opening the menu while the window is visible disables the restore item.
                    Vyvolej(nabidka, "OnOpening", new CancelEventArgs());
                    Assert.False(nabidka.Items["tsmiMaximalizovat"].Enabled);

                    // The tray menu's send and receive finish before PerformClick returns, so the
                    // files are checked at once.
                    Pole<ToolStripMenuItem>(okno, "tsmiOdeslat").PerformClick();
                    Assert.False(File.Exists(slozka + "/upload/1001/odpoved.txt"));
                    Pole<ToolStripMenuItem>(okno, "tsmiPrijmout").PerformClick();
                    Assert.Equal("výsledek", File.ReadAllText(slozka + "/download/1001/vysledek.txt"));

                    Pole<ToolStripMenuItem>(okno, "tsmiUkoncit").PerformClick();
                    // Exit disposes the window rather than hiding it in the tray.
                    Assert.True(okno.IsDisposed);
                }
            });
        }

        [Fact]
        public void Nastaveni_otevrene_z_klienta_plati_hned_po_ulozeni()
        {
            string slozka = NovaSlozka();
            // cesta is the settings file that the window's settings dialog saves to.
            string cesta = Nastaveni(slozka, server.Adresa, Ucet.Prijemce);
            string nova = NovaSlozka();
            // The new sending folder already holds a file for recipient 1001.
            Zapis(nova + "/1001/zprava.txt", "zpráva");
            Okna(() =>
            {
                using (Dialogy dialogy = new Dialogy())
                {
                    HlavniOkno okno = new HlavniOkno();
                    okno.Show();
                    // The action given to Pri fills in and saves the OknoNastaveni that
                    // btnNastaveni opens.
                    dialogy.Pri<OknoNastaveni>(nastaveni =>
                    {
                        Pole<TextBox>(nastaveni, "txtOdeslaniSlozkaOdeslani").Text = nova;
                        Klik(nastaveni, "btnUlozit");
                    });
                    Klik(okno, "btnNastaveni");
                    Klik(okno, "btnOdeslat");
                    Cekej(okno);
                    okno.Close();
                }
            });
            // The file in the new folder was sent, so the saved folder applied to the next send
            // without restarting the window.
            Assert.False(File.Exists(nova + "/1001/zprava.txt"));
            Assert.Contains(nova, File.ReadAllText(cesta));
        }

        [Fact]
        public void Logy_se_pisou_jen_zapnute_pojmenovane_datem_a_stare_se_mazou()
        {
            string slozka = NovaSlozka();
            // The traffic and debug logs are on, the connection log is off, and files older than
            // three days are deleted.
            Nastaveni(slozka, server.Adresa, Ucet.Prijemce, "LogVytvaretLogProvozu", "true", "LogVytvaretDebugLog", "true",
                "LogMazatStareSoubory", "true", "LogMazatPoDnech", "3");
            Zapis(slozka + "/log/20200101.log", "starý log");
            // This file is set ten days back, past the three-day limit; vcerejsi.log is written
            // now, so it stays.
            File.SetLastWriteTimeUtc(slozka + "/log/20200101.log", DateTime.UtcNow.AddDays(-10));
            Zapis(slozka + "/log/vcerejsi.log", "nedávný log");

            // Log is used directly, without a window, and writes into the log folder of the
            // settings written above.
            Log.ZalogujProvoz("zpráva provozu");
            Log.UlozChybu(new Exception("popis chyby"));
            Log.ZalogujPripojeni(true);

            string datum = DateTime.Now.ToString("yyyyMMdd");
            Assert.Contains("zpráva provozu", File.ReadAllText(slozka + "/log/" + datum + ".log"));
            Assert.Contains("popis chyby", File.ReadAllText(slozka + "/log/" + datum + "_ErrorLog.log"));
            // ZalogujPripojeni was called, but its log is off, so no _Control file exists.
            Assert.False(File.Exists(slozka + "/log/" + datum + "_Control.log"));
            Assert.False(File.Exists(slozka + "/log/20200101.log"));
            Assert.True(File.Exists(slozka + "/log/vcerejsi.log"));
        }
    }
}
