using System;
using QuaviVel.Konfigurator;

namespace QuaviVel.Klient.Updater
{
    /// <summary>
    /// Started by Proxy.KontrolaVerze when the server offers another version: writes the server's
    /// new files beside the Klient and starts the first of them.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Klient.Proxy proxy;
            if (Nastaveni.NastaveniAplikace.NastavitProxy)
            {
                proxy = new Klient.Proxy(Nastaveni.NastaveniAplikace.UzivatelskeJmeno, Nastaveni.NastaveniAplikace.Heslo,
                     Nastaveni.NastaveniAplikace.AdresaServeru, Nastaveni.NastaveniAplikace.ProxyUzivatelskeJmeno,
                     Nastaveni.NastaveniAplikace.ProxyHeslo, Nastaveni.NastaveniAplikace.ProxyPort, Nastaveni.NastaveniAplikace.ProxyServer,
                     Nastaveni.NastaveniAplikace.IdUzivatele);
            }
            else
            {
                proxy = new Klient.Proxy(Nastaveni.NastaveniAplikace.UzivatelskeJmeno, Nastaveni.NastaveniAplikace.Heslo,
                     Nastaveni.NastaveniAplikace.AdresaServeru, Nastaveni.NastaveniAplikace.IdUzivatele);
            }
            proxy.SpustNovouVerzi(proxy.StahniNovouVerzi());
        }
    }
}
