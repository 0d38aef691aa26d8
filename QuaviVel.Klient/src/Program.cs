/*
 * Runs the client either headless or with a window. Command-line arguments are scanned first: "-c"
 * loads a settings file, "-s" turns on sending and "-r" turns on receiving. If either transfer
 * flag is set, a Proxy is built from the loaded settings, runs sending and then receiving, and the
 * program returns without a window. Otherwise, or after any exception, which is only printed to
 * the console, the main window HlavniOkno is started.
 */
using System;
using System.Windows.Forms;

namespace QuaviVel.Klient
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args != null && args.Length>0)
            {
                bool poslatSoubory = false;
                bool stahnoutSoubory = false;

                // Any exception below, including from settings loading or a transfer, lands in the
                // catch and then falls through to the window startup.
                try
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        if (args[i].ToLower() == @"-c")//nastavuvje se cesta k konfiugračnímu souboru
                        {
                            // Moves past "-c" so the following argument is read as the settings
                            // path. If "-c" is the last argument, args[i] throws and the catch
                            // takes over.
                            i += 1;
                            Konfigurator.Nastaveni.NacistNastaveni(args[i]);
                        }
                        if (args[i].ToLower()==@"-s")//se spustí odesílaní
                        {
                            poslatSoubory = true;
                        }
                        if (args[i].ToLower() == @"-r")//se spustí stahování
                        {
                            stahnoutSoubory = true;
                        }
                    }

                    // Flags are gathered over the whole loop before the proxy is built, so
                    // argument order does not matter. For example, "-s -c a.cfg" still loads a.cfg
                    // before sending.
                    if (poslatSoubory || stahnoutSoubory)
                    {
                        Klient.Proxy proxy;
                        // Both constructors take the same login, server address and user id; the
                        // longer one adds the proxy user name, password, port and server.
                        if (QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.NastavitProxy)//Nastavuje se proxy 
                        { //předáváním všech patřičných údajů z nastavení
                            proxy = new Klient.Proxy(QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.UzivatelskeJmeno, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.Heslo,
                                 QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.AdresaServeru, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.ProxyUzivatelskeJmeno,
                                 QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.ProxyHeslo, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.ProxyPort, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.ProxyServer,
                                 QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.IdUzivatele);
                        }
                        else
                        {
                            proxy = new Klient.Proxy(QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.UzivatelskeJmeno, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.Heslo,
                                 QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.AdresaServeru, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.IdUzivatele);
                        }
                        // When both flags are set, sending always runs before receiving.
                        if (poslatSoubory)//nuti proxy k odeslani souboru v konfiguračním souboru
                        {
                            proxy.PosliVsechnySoubory(QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.OdeslaniSlozkaOdeslani, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.PouzitArchivace, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.OdeslaniIndexovatArchiv);
                        }
                        if (stahnoutSoubory)//nutí proxy ke stahování souborů na serveru dle konfiguracního souboru
                        {
                            // The PrijemNevytvaretPodslozku setting is negated before it is
                            // passed.
                            proxy.StahniVsechnySoubory(QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.PrijemSlozkaPrijem, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.PouzitePriorityStazeni, !QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.PrijemNevytvaretPodslozku, QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.PrijemUkladatSouboryDlePripony,QuaviVel.Konfigurator.Nastaveni.NastaveniAplikace.PrijemIndexovat);
                        }
                        // Returning here is what keeps the window from opening after a headless
                        // run.
                        return;
                    }
                }
                catch (Exception ex) {Console.WriteLine(ex.Message);}
            }
            //pokud spuštěno bez parametrů, je korektně spuštěna aplikace jako klient s uživatelským rozhraním
            Application.EnableVisualStyles();
            // WinForms requires this call before any window is created, so it must stay ahead of
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HlavniOkno());
        }
    }
}
