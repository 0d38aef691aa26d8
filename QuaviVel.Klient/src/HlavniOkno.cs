using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuaviVel.Konfigurator;
using QuaviVel.Klient.Properties;
using static QuaviVel.Konfigurator.Nastaveni;
using System.IO;
using System.Diagnostics;
namespace QuaviVel.Klient
{
    public partial class HlavniOkno : Form
    {
        /// <summary>
        /// Set on the worker thread inside DoWork and read in RunWorkerCompleted on the UI thread;
        /// each is cleared at the start of its run.
        /// </summary>
        private Exception chybaPriPrijmu = null, chybaPriOdeslani = null;
        private Proxy proxy;
        /// <summary>
        /// Selects which statistics and icon ShowBubble uses; Criticka ignores the statistics
        /// passed in.
        /// </summary>
        enum TypBubliny
        {
            Odeslani,
            Prijeti,
            Oboje,
            Criticka
        }

        /// <summary>
        /// Konstruktor třídy s názvém HlavniOkno
        /// </summary>
        public HlavniOkno()
        {
            InitializeComponent();
            // This title is reused as the tray icon text and as the balloon title.
            this.Text = "MediDat klient " + Application.ProductVersion;
            Icon = Klient.Properties.Resources.MediDat_Final;
            Init();

        }
        /// <summary>
        /// Metoda sloužící pro inicializaci hodnot třídy
        /// </summary>
        public void Init()
        {
            // Chooses the proxy constructor by the proxy setting; a new Proxy replaces the old
            // one, so its transfer statistics start again from zero.
            if (NastaveniAplikace.NastavitProxy)
            {
                proxy = new Proxy(NastaveniAplikace.UzivatelskeJmeno, NastaveniAplikace.Heslo, NastaveniAplikace.AdresaServeru, NastaveniAplikace.ProxyUzivatelskeJmeno, NastaveniAplikace.ProxyHeslo, NastaveniAplikace.ProxyPort, NastaveniAplikace.ProxyServer, NastaveniAplikace.IdUzivatele);
            }
            else
            {
                proxy = new Proxy(NastaveniAplikace.UzivatelskeJmeno, NastaveniAplikace.Heslo, NastaveniAplikace.AdresaServeru,NastaveniAplikace.IdUzivatele);
            }
        }

        /// <summary>
        /// Metoda vyvolávající se při stisku tlačítka "Odeslat"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOdeslat_Click(object sender, EventArgs e)
        {
            //Pri stisku tlačítka se nejdříve zjišíš, zda je možné se připojit k webové službě
            if (zobrazitPripojeni())
            {
                //Tím jsou nastavieny povolíny jednotlivé ovládací prvky tak, aby nedocházelo k vyvolání 2 asychnroních zpracování. které by mohly vést k nestabilitě a selhání aplikace
                btnPrerusit.Enabled = true;
                // Both start buttons are disabled until the matching RunWorkerCompleted enables
                // them again.
                btnOdeslat.Enabled = false;
                btnStahnout.Enabled = false;
                //Obnoví se počet odeslaných souborů
                lblPocetOdeslanych.Text = proxy.CelkovaStatistikaPrenosu.PoslanoPocetOperaci.ToString();
                progressBar1.Value = 0;
                try
                {
                    //Spustí se asynchroní zpracování Odesílání, které vytvoří metoda bgwOdeslani_DoWork() na automaticky sám vyvolá metodu bgwOdeslani_RunWorkerCompleted po jeho skončení
                    proxy.StatistikaPrenosu.Vynuluj();
                    proxy.OdeslaniPoJednomAdresareId = null;
                    // RunWorkerAsync throws InvalidOperationException if the worker is still busy;
                    // that case ends in the critical bubble.
                    bgwOdeslani.RunWorkerAsync();
                }
                catch (Exception)
                {
                    ShowBubble(new StatistikaPrenosu(), TypBubliny.Criticka);
                    
                }
            }
        }
        /// <summary>
        /// Metoda vyvolávající se při stisku tlačítka "Stáhnout"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStahnout_Click(object sender, EventArgs e)
        {
            //Pri stisku tlačítka se nejdříve zjišíš, zda je možné se připojit k webové službě
            if (zobrazitPripojeni())
            {
                //Tím jsou nastavieny povolíny jednotlivé ovládací prvky tak, aby nedocházelo k vyvolání 2 asychnroních zpracování. které by mohly vést k nestabilitě a selhání aplikace
                btnPrerusit.Enabled = true;
                btnStahnout.Enabled = false;
                btnOdeslat.Enabled = false;
                //Obnoví se jednotlivé hodnoty týkající se statistik 
                lblPocetPrijatych.Text = proxy.CelkovaStatistikaPrenosu.StahnutoPocetOperaci.ToString();
                progressBar1.Value = 0;
                try
                {
                    //Spustí se asynchroní zpracování Příjmu, které vytvoří metoda bgwPrijem_DoWork() na automaticky sám vyvolá metodu bgwPrijem_RunWorkerCompleted po jeho skončení
                    proxy.StatistikaPrenosu.Vynuluj();
                    proxy.OdeslaniPoJednomAdresareId = null;
                    // RunWorkerAsync throws InvalidOperationException if the worker is still busy;
                    // that case ends in the critical bubble.
                    bgwPrijem.RunWorkerAsync();
                }
                catch (Exception)
                {
                    ShowBubble(new StatistikaPrenosu(), TypBubliny.Criticka);
                }
            }
        }
        /// <summary>
        /// Metoda sloužící jako obsluha událostí HlavniOkno_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HlavniOkno_Load(object sender, EventArgs e)
        {
            //inicializace obsahu na základí nastavení uživatele
            if (NastaveniAplikace.NastavitProxy)
            {
                proxy = new Proxy(NastaveniAplikace.UzivatelskeJmeno, NastaveniAplikace.Heslo, NastaveniAplikace.AdresaServeru, NastaveniAplikace.ProxyUzivatelskeJmeno, NastaveniAplikace.ProxyHeslo, NastaveniAplikace.ProxyPort, NastaveniAplikace.ProxyServer,NastaveniAplikace.IdUzivatele);
            }
            else
            {
                proxy = new Proxy(NastaveniAplikace.UzivatelskeJmeno, NastaveniAplikace.Heslo, NastaveniAplikace.AdresaServeru, NastaveniAplikace.IdUzivatele);
            }


            ObsluhaSluzby obsluha = new ObsluhaSluzby();

            //pokud všechna služba je spuštěna, tak dojde k ukončení klienta z důvodu eliminace chyb
            if (obsluha.KontrolaSluzby())
            {
                MessageBox.Show(string.Format(Resources.msgboxAplikaceJeJizSpustenaJakoSluzba,Environment.NewLine), Resources.msgboxAplikaceJeJizSpustenaJakoSluzbaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }


            //Zkontroluje se verze serveru a klienta
            KontrolaVerze();

            //Zkontroluje se dostupnost logů
            kontrolaLogu();

            //spustí se časovač klienta
            spustitCasovac();
            // NotifyIcon.Text accepts at most 63 characters, so the window title set in the
            // constructor must stay within that.
            notifyIkona.Text = this.Text;
        }
        /// <summary>
        /// Metoda sloužící jako obsluha události btnLogProvozu_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogProvozu_Click(object sender, EventArgs e)
        {
            if (File.Exists(Log.CestaKLoguProvozu))
            {
                //pokud log existuje, je zobrazen v textovém editoru
                otevriLog(Log.CestaKLoguProvozu);
            }
            else
            {
                MessageBox.Show(Resources.msgboxLogProvozuNenalezen, Resources.msgboxChybaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Otevře log v přidruženém programu; Mono na Linuxu dokument sám neotevře, proto přes xdg-open
        /// </summary>
        /// <param name="cesta">cesta k logu</param>
        private static void otevriLog(String cesta)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + cesta.Replace('\\', '/') + "\"");
            else
                Process.Start(cesta);
        }
        /// <summary>
        /// Metoda sloužící pro kontrolu existence logů a únosti jejich otevření
        /// </summary>
        void kontrolaLogu()
        {
            // kontroluje se existezce jednotlivých logů
            if (NastaveniAplikace.LogSlozkaLogu != string.Empty)
            {
                if (File.Exists(Log.CestaKLoguPripojeni))
                {
                    btnLogPripojeni.Enabled = true;
                    tsmiPripojeni.Enabled = true;

                }
                if (File.Exists(Log.CestaKLoguProvozu))
                {
                    btnLogProvozu.Enabled = true;
                    tsmiProvoz.Enabled = true;
                }
                if (File.Exists(Log.CestaKLoguChyb))
                {
                    btnErrorLog.Enabled = true;
                    tsmiChyby.Enabled = true;
                }
            }
            else
            {
                btnLogProvozu.Enabled = false;
                btnLogPripojeni.Enabled = false;
                btnErrorLog.Enabled = false;
            }
        }
        /// <summary>
        /// Metoda sloužící jako obsluha události btnLogPripojeni_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogPripojeni_Click(object sender, EventArgs e)
        {
            if (File.Exists(Log.CestaKLoguPripojeni))
            {
                //pokud log existuje, je zobrazen v textovém editoru
                otevriLog(Log.CestaKLoguPripojeni);
            }
            else
            {
                MessageBox.Show(Resources.msgboxLogPripojeniNenalezen,Resources.msgboxChybaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Metoda sloužící pro načtení časovače do stavu aktivní
        /// </summary>
        void spustitCasovac()
        {
            // Zero or a negative interval leaves the timer stopped, so transfers run only on
            // demand.
            if(NastaveniAplikace.IntervalPripojeni>0)
            {
                // Timer.Interval is an int in milliseconds and must be greater than zero.
                tmrAutomatickyKontrolovat.Interval = NastaveniAplikace.IntervalPripojeni * 1000 * 60;
                tmrAutomatickyKontrolovat.Start();
            }

        }
        /// <summary>
        /// metoda sloužící ke kontrole verze serveru a verze klienta
        /// </summary>
        void KontrolaVerze()
        {
            try
            {
                //pomocí proxy je ověřeno, že verze serveru je stejná jako verze klienta
                proxy.KontrolaVerze();
            }
            catch (Exception ex)
            {
                //v případěchy je uložen zápis do error logu a detekován typ bubliny, na základě kterého je poté zobrazena bublina
                Log.UlozChybu(ex);
                ShowBubble(new StatistikaPrenosu(), TypBubliny.Criticka);
            }
        }
        /// <summary>
        /// Metoda sloužící jako obsluha události časovače
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrAutomatickyKontrolovat_Tick(object sender, EventArgs e)
        {
            // A transfer started from the window is still running on its worker; the next tick tries again.
            if (bgwOdeslani.IsBusy || bgwPrijem.IsBusy)
                return;
            bool chyba = false;
            //Tím jsou nastavieny povolíny jednotlivé ovládací prvky tak, aby nedocházelo k vyvolání 2 asychnroních zpracování. které by mohly vést k nestabilitě a selhání aplikace
            btnPrerusit.Enabled = true;
            // The result of the connection check is not used here; sending and receiving are
            // attempted either way and report failures through the bubble.
            zobrazitPripojeni();
            btnOdeslat.Enabled = false;
            btnStahnout.Enabled = false;

            // Sending runs before receiving, each in its own try, so a failed send does not
            // prevent the download.
            try
            {
                //jsou využitý metody, které pracují s odesláních a následným příjmem všech souborů
                proxy.PosliVsechnySoubory(NastaveniAplikace.OdeslaniSlozkaOdeslani, NastaveniAplikace.PouzitArchivace,NastaveniAplikace.OdeslaniIndexovatArchiv);
            }
            catch (Exception ex)
            {
                chyba = true;
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Criticka);
            }
            try
            {
                proxy.StahniVsechnySoubory(NastaveniAplikace.PrijemSlozkaPrijem, NastaveniAplikace.PouzitePriorityStazeni, !NastaveniAplikace.PrijemNevytvaretPodslozku, NastaveniAplikace.PrijemUkladatSouboryDlePripony,NastaveniAplikace.PrijemIndexovat);
            }
            catch(Exception ex)
            {
                chyba = true;
                Log.UlozChybu(ex);
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Criticka);
            }
            btnOdeslat.Enabled = true;
            btnStahnout.Enabled = true;
            // Shown after both transfers only when neither failed, so it does not hide a critical
            // bubble shown by the catch blocks above.
            if (!chyba)
                ShowBubble(proxy.StatistikaPrenosu,TypBubliny.Oboje);
            skryjPripojeni();
            btnPrerusit.Enabled = false;
            lblPocetOdeslanych.Text = proxy.CelkovaStatistikaPrenosu.PoslanoPocetOperaci.ToString();
            // Time is the local time the transfers ended, in the form hours:minutes
            // day.month.year.
            lblCasOdeslani.Text = DateTime.Now.ToString("HH:mm dd.MM.yyyy");
            lblPocetPrijatych.Text = proxy.CelkovaStatistikaPrenosu.StahnutoPocetOperaci.ToString();
            lblCasPrijeti.Text =  DateTime.Now.ToString("HH:mm dd.MM.yyyy");
            
           
            this.Refresh();
        }
        /// <summary>
        /// Metoda zobrazující obrázek čemíž symbolizuje úspěšné připojení
        /// </summary>
        /// <returns>Indikace toho, zda bylo připojení úspěšné</returns>
        bool zobrazitPripojeni()
        {
            // dojde k ověření připojení a následné změně obrázku na základě toho, zda je připojení zdařilé
            if (proxy.OverPripojeni())
            {
                pbGlobeNepripojeno.Visible = false;
                pbGlobePripojeno.Visible = true;
                pbGlobePripojeno.Enabled = true;
                pbPocitac.Visible = true;
                progressBar1.Visible = true;
                this.Refresh();
                // The connection log gets true for a successful check, null for a failed one and
                // false when the icon is reset after a transfer.
                Log.ZalogujPripojeni(true);
                return true;
            }
            else
            {
                //v případě nezdaření je vyvolána chybová hláška, která tuto chybu oznámí
                pbGlobeNepripojeno.Visible = true;
                pbGlobePripojeno.Visible = false;
                // The computer picture is hidden here until the next successful check.
                pbPocitac.Visible = false;            
                progressBar1.Visible = false;
                this.Refresh();
                Log.ZalogujPripojeni(null);
                return false;
            }
        }
        /// <summary>
        /// Metoda mění widget zobrazující, zpět na icon značící nepřipojení
        /// </summary>
        void skryjPripojeni()
        {
            pbGlobeNepripojeno.Visible = true;
            pbGlobePripojeno.Visible = false;
            progressBar1.Visible = false;
            Log.ZalogujPripojeni(false);
        }

        /// <summary>
        /// Metoda sloužící jako obsluha události notifyIkona_MouseDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIkona_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //používá se k aktivaci aplikace ve v Systray
            lblPocetOdeslanych.Text = proxy.CelkovaStatistikaPrenosu.PoslanoPocetOperaci.ToString();
            lblPocetPrijatych.Text = proxy.CelkovaStatistikaPrenosu.StahnutoPocetOperaci.ToString();
            Show();
            // Show comes first so the hidden form exists on screen before its minimized state is
            // reset.
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Metoda sloužící jako obsluha události HlavniOkno_SizeChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HlavniOkno_SizeChanged(object sender, EventArgs e)
        {
            //Slouží k minimalizaci aplikace způsobem buď pomocí systray nebo kliknutím na tlačítko pro minimalizaci
            if (WindowState == FormWindowState.Minimized)
            {
                // Hiding on minimize leaves only the tray icon; double-click or the restore menu
                // item shows the window again.
                Hide();
            }
        }
        /// <summary>
        /// Metoda sloužící jako obsluha události tsmiUkoncit_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiUkoncit_Click(object sender, EventArgs e)
        {
            //zde dojde k ukončení aplikace
            Close();
        }

        /// <summary>
        /// Metoda sloužící jako obsluha události cmsIkonMenu_Opening
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsIkonMenu_Opening(object sender, CancelEventArgs e)
        {
            //obměňuje podobu menu systray v závislosti na stavu oken aplikace
            if ((WindowState == FormWindowState.Normal) || WindowState == FormWindowState.Maximized)
            {
                // Looks up the item by its designer Name, so renaming tsmiMaximalizovat must
                // update this string.
                cmsIkonMenu.Items["tsmiMaximalizovat"].Enabled = false;
            }
            else
            {
                cmsIkonMenu.Items["tsmiMaximalizovat"].Enabled = true;
            }

        }
        /// <summary>
        /// Metoda sloužící jako obsluha události tsmiMaximalizovat_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiMaximalizovat_Click(object sender, EventArgs e)
        {
            //ze Systray vyvolá soumartnou událost jako ostatní události s nastavením okna
            Show();
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Metoda sloužící jako obsluha události tsmiPrijmout_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiPrijmout_Click(object sender, EventArgs e)
        {
            if (bgwOdeslani.IsBusy || bgwPrijem.IsBusy)
                return;
            //Nejdříve se ověřuje aktuální stav připojení a následně je deaktivováno tlačítko pro synchronizaci
            zobrazitPripojeni();
            // Disables only the receive button; the send button stays enabled while this runs on
            // the UI thread.
            btnStahnout.Enabled = false;
            try
            {
                //dochází k vyvoláni procedury sloužící pro stažení souborů na základě nastavení
                proxy.StahniVsechnySoubory(NastaveniAplikace.PrijemSlozkaPrijem, NastaveniAplikace.PouzitePriorityStazeni, !NastaveniAplikace.PrijemNevytvaretPodslozku, NastaveniAplikace.PrijemUkladatSouboryDlePripony,NastaveniAplikace.PrijemIndexovat);
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Prijeti);
            }
            catch (Exception)
            {
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Criticka);
            }

            //povolení tlačítka pro synchronizaci
            skryjPripojeni();
            btnStahnout.Enabled = true;
            // Refreshed after each transfer, since a transfer may have created a log file that did
            // not exist at start.
            kontrolaLogu();

        }

        /// <summary>
        /// Metoda sloužící jako obsluha události tsmiOdeslat_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiOdeslat_Click(object sender, EventArgs e)
        {
            if (bgwOdeslani.IsBusy || bgwPrijem.IsBusy)
                return;
            //Nejdříve se ověřuje aktuální stav připojení a následně je deaktivováno tlačítko pro synchronizaci
            zobrazitPripojeni();
            // Disables only the send button; the receive button stays enabled while this runs on
            // the UI thread.
            btnOdeslat.Enabled = false;
            try
            {
                //dochází k vyvoláni procedury sloužící pro odeslání souborů na základě nastavení
                proxy.PosliVsechnySoubory(NastaveniAplikace.OdeslaniSlozkaOdeslani,NastaveniAplikace.PouzitArchivace,NastaveniAplikace.OdeslaniIndexovatArchiv);
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Odeslani);
            }
            catch (Exception)
            {
                ShowBubble(new StatistikaPrenosu(), TypBubliny.Criticka);
            }
            // Blocks the UI thread for half a second before the icon is switched back to
            // disconnected.
            Thread.Sleep(500);

            //povolení tlačítka pro synchronizaci
            skryjPripojeni();
            btnOdeslat.Enabled = true;
            kontrolaLogu();
        }

        /// <summary>
        /// Metoda zobrazující bublinu pro info o odeslaných a přijatých souborích
        /// </summary>
        /// <param name="resultset">List o jednotlivých statistikách</param>
        /// <param name="typ">Typ zobrazované bubliny</param>
        void ShowBubble(StatistikaPrenosu resultset, TypBubliny typ)
        {
            string typAkce;
            //jednotlivé možnosti vytvoření zobrazované bubliny us jednotlivými těxty typu a ikony 
            switch (typ)
            {
                case TypBubliny.Prijeti:
                    typAkce = Resources.bubbleStazeno;
                    if (resultset.StahnutoPocetChyb == 0)
                    {
                        notifyIkona.BalloonTipIcon = ToolTipIcon.Info;
                        notifyIkona.BalloonTipText = string.Format(Resources.bubbleInfo, resultset.StahnutoPocetOperaci.ToString(), typAkce);
                    }
                    else
                    {
                        notifyIkona.BalloonTipIcon = ToolTipIcon.Warning;
                        notifyIkona.BalloonTipText = string.Format(Resources.bubbleWarning, resultset.StahnutoPocetOperaci.ToString(), resultset.StahnutoPocetChyb.ToString(), typAkce, Environment.NewLine);
                    }
                    break;
                case TypBubliny.Odeslani:
                    typAkce = Resources.bubbleOdeslano;
                    if (resultset.PoslanoPocetChyb == 0)
                    {

                        notifyIkona.BalloonTipIcon = ToolTipIcon.Info;
                        notifyIkona.BalloonTipText = string.Format(Resources.bubbleInfo, resultset.PoslanoPocetOperaci.ToString(), typAkce);
                    }
                    else
                    {
                        notifyIkona.BalloonTipIcon = ToolTipIcon.Warning;
                        notifyIkona.BalloonTipText = string.Format(Resources.bubbleWarning, resultset.PoslanoPocetOperaci.ToString(), resultset.PoslanoPocetChyb.ToString(), typAkce, Environment.NewLine);

                    }
                    break;
                case TypBubliny.Criticka:
                    notifyIkona.BalloonTipIcon = ToolTipIcon.Error;
                    notifyIkona.BalloonTipText = Resources.bubbleError;
                    break;
                case TypBubliny.Oboje:
                    notifyIkona.BalloonTipIcon = ToolTipIcon.Info;
                    // The combined bubble always uses the warning text with error counts, even
                    // when both counts are zero, and always the info icon.
                    string stazeni = string.Format(Resources.bubbleWarning, resultset.StahnutoPocetOperaci.ToString(), resultset.StahnutoPocetChyb.ToString(), Resources.bubbleStazeno, Environment.NewLine);
                    string odeslani = Environment.NewLine + string.Format(Resources.bubbleWarning, resultset.PoslanoPocetOperaci.ToString(), resultset.PoslanoPocetChyb.ToString(), Resources.bubbleOdeslano, Environment.NewLine);
                    notifyIkona.BalloonTipText = stazeni + odeslani;
                    break;
                default:
                    return;
            }
            // The window title is prefixed, so the title carries the product version.
            notifyIkona.BalloonTipTitle = this.Text + Resources.bubbleName;
            // 10000 ms is the requested display time of the balloon.
            notifyIkona.ShowBalloonTip(10000);
        }

        private void bgwPrijem_DoWork(object sender, DoWorkEventArgs e)
        {
            //chybaPriPrijmu je služeben pro to,že pokud je potřeba usadnit nateklo chyby ošetřena
            chybaPriPrijmu = null;
            Invoke((MethodInvoker)delegate { progressBar1.Value = 0; });
            while(true)
            {
                try
                {
                    //asychroní metoda pracující s prací příjmu jednotlivých souborů
                    if (bgwPrijem.CancellationPending || !proxy.StahniDalsiSoubor(NastaveniAplikace.PrijemSlozkaPrijem, NastaveniAplikace.PouzitePriorityStazeni, !NastaveniAplikace.PrijemNevytvaretPodslozku, NastaveniAplikace.PrijemUkladatSouboryDlePripony,NastaveniAplikace.PrijemIndexovat))
                    {
                        break;
                    }
                    // Only the count travels with the report; the handler reads the statistics and
                    // file name straight from the proxy.
                    bgwPrijem.ReportProgress(proxy.StatistikaPrenosu.StahnutoPocetOperaci);
                }
                catch (Exception ex)
                {
                    // A failed file does not stop the loop; the error is stored and the next file
                    // is tried. Only the last exception is kept, and any stored one makes the
                    // completion handler show the critical bubble.
                    chybaPriPrijmu = ex;
                    if (bgwPrijem.CancellationPending)
                        break;

                }
            }
        }

        private void bgwPrijem_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //dochází k ošetření ProgressBaru, ve spojitosti s jenotlivými statistikámy a tedy jak předání informací o jednotlivých přijatých souborích tak i informace o tom které soubory jsou přijímany atd.
            progressBar1.Maximum = proxy.StatistikaPrenosu.StahovanoCelkem;
            lblPocetPrijatych.Text = proxy.CelkovaStatistikaPrenosu.StahnutoPocetOperaci.ToString();
            lblNazevPrijatehoSouboru.Text = proxy.JmenoSouboru;
            progressBar1.Value = proxy.StatistikaPrenosu.StahnutoPocetOperaci;
            this.Refresh();
            
        }

        private void btnPrerusit_Click(object sender, EventArgs e)
        {
            //tato metoda slouží k tomu aby, uživatel svou volbou nějaké synchronizační operace dokázal danou operaci alespoň zastvit i pokud aplikace nadále bude muset něco dopracovat
            bgwOdeslani.CancelAsync();
            bgwPrijem.CancelAsync();
        }

        private void bgwPrijem_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //pokud při synchronizaci došlo k jakékoliv chybě, je o tom zobrazována bublina
            if (chybaPriPrijmu != null)
            {
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Criticka);
            }
            else
            {
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Prijeti);
            }
            lblNazevPrijatehoSouboru.Text = "";
            lblCasPrijeti.Text = DateTime.Now.ToString("HH:mm dd.MM.yyyy");
            // Fills the bar at the end, also when the run was cancelled or failed part way.
            progressBar1.Value = progressBar1.Maximum;
            skryjPripojeni();
            btnStahnout.Enabled = true;
            btnOdeslat.Enabled = true;
            kontrolaLogu();
            btnPrerusit.Enabled = false;
            this.Refresh();
        }

        private void bgwOdeslani_DoWork(object sender, DoWorkEventArgs e)
        {
            //chybaPriOdeslani je služeben pro to,že pokud je potřeba usadnit nateklo chyby ošetřena
            chybaPriOdeslani = null;
            Invoke((MethodInvoker)delegate { progressBar1.Value = 0; });
            while (true)
            {

                try
                {
                    //asychroní metoda pracující s prací odeslání jednotlivých souborů
                    if (bgwOdeslani.CancellationPending || !proxy.PosliDalsiSoubor(NastaveniAplikace.OdeslaniSlozkaOdeslani,NastaveniAplikace.PouzitArchivace, NastaveniAplikace.OdeslaniIndexovatArchiv))
                    {
                        break;
                    }
                   
                    bgwOdeslani.ReportProgress(proxy.StatistikaPrenosu.PoslanoPocetOperaci);
                }
                catch (Exception ex)
                {
                    // A failed file does not stop the loop; the error is stored and the next file
                    // is tried. Only the last exception is kept, and any stored one makes the
                    // completion handler show the critical bubble.
                    chybaPriOdeslani = ex;
                    if (bgwOdeslani.CancellationPending)
                        break;

                }
            }
        }

        private void bgwOdeslani_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //dochází k ošetření ProgressBaru, ve spojitosti s jenotlivými statistikámy a tedy jak předání informací o jednotlivých odeslaných souborích tak i informace o tom které soubory jsou odesílány atd.
            progressBar1.Maximum = proxy.StatistikaPrenosu.PosilanoCelkem;
            lblPocetOdeslanych.Text = proxy.CelkovaStatistikaPrenosu.PoslanoPocetOperaci.ToString();
            lblNazevOdeslanehoSouboru.Text = proxy.JmenoSouboru;
            progressBar1.Value = proxy.StatistikaPrenosu.PoslanoPocetOperaci;
            this.Refresh();
        }

        private void bgwOdeslani_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //pokud při synchronizaci došlo k jakékoliv chybě, je o tom zobrazována bublina
            if (chybaPriOdeslani != null)
            {
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Criticka);
            }
            else
            {
                ShowBubble(proxy.StatistikaPrenosu, TypBubliny.Odeslani);
            }
            lblNazevOdeslanehoSouboru.Text = "";
            lblCasOdeslani.Text = DateTime.Now.ToString("HH:mm dd.MM.yyyy");
            btnOdeslat.Enabled = true;
            btnStahnout.Enabled = true;
            // Fills the bar at the end, also when the run was cancelled or failed part way.
            progressBar1.Value = progressBar1.Maximum;
            skryjPripojeni();
            kontrolaLogu();
            btnPrerusit.Enabled = false;
            this.Refresh();
        }

        private void btnErrorLog_Click(object sender, EventArgs e)
        {
            if (File.Exists(Log.CestaKLoguChyb))
            {
                otevriLog(Log.CestaKLoguChyb);
            }
            else
            {
                MessageBox.Show(Resources.msboxLogErrorNenalezen, Resources.msgboxChybaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsmiPripojeni_Click(object sender, EventArgs e)
        {
            if (File.Exists(Log.CestaKLoguPripojeni))
            {
                otevriLog(Log.CestaKLoguPripojeni);
            }
            else
            {
                MessageBox.Show(Resources.msgboxLogPripojeniNenalezen, Resources.msgboxChybaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsmiProvoz_Click(object sender, EventArgs e)
        {
            if (File.Exists(Log.CestaKLoguProvozu))
            {
                //pokud log existuje, je zobrazen v textovém editoru
                otevriLog(Log.CestaKLoguProvozu);
            }
            else
            {
                MessageBox.Show(Resources.msgboxLogProvozuNenalezen, Resources.msgboxChybaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsmiChyby_Click(object sender, EventArgs e)
        {
            if (File.Exists(Log.CestaKLoguChyb))
            {
                otevriLog(Log.CestaKLoguChyb);
            }
            else
            {
                MessageBox.Show(Resources.msboxLogErrorNenalezen, Resources.msgboxChybaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNastaveni_Click(object sender, EventArgs e)
        {
            OknoNastaveni nastaveniOkno = new OknoNastaveni();
            nastaveniOkno.ShowDialog();
            // Settings are reloaded after the dialog closes and Init builds a new proxy from them,
            // so later transfers use the changed values.
            NastaveniAplikace.ObnovitNastaveni();
            Init();
        }

        private void tsmiNastaveni_Click(object sender, EventArgs e)
        {
            OknoNastaveni nastaveniOkno = new OknoNastaveni();
            nastaveniOkno.ShowDialog();
            // Settings are reloaded after the dialog closes and Init builds a new proxy from them,
            // so later transfers use the changed values.
            NastaveniAplikace.ObnovitNastaveni();
            Init();
        }
    }
}
