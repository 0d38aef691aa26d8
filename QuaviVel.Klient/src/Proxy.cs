namespace QuaviVel.Klient
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;
    using static Konfigurator.Nastaveni;
    using Server;
    using Utils;
    using Properties;
    #endregion

    #region Class Proxy

    /// <summary>
    /// Wraps the SOAP client with the login header and an optional HTTP proxy. It sends and
    /// receives files either all in one call or one file per call.
    /// </summary>
    public class Proxy
    {
        #region Attributes

        /// <summary>
        /// Counters for the current run, reset when a run starts. The next field keeps totals
        /// across runs and is never reset here. Both are static, so every Proxy instance shares
        /// them.
        /// </summary>
        private static StatistikaPrenosu statistikaPrenosu = new StatistikaPrenosu();
        private static StatistikaPrenosu celkovastatistikaPrenosu = new StatistikaPrenosu();
        private QuaviVel.Klient.Server.Server proxy;
        /// <summary>
        /// Download list for one-file-per-call mode. null means the list is fetched on the next
        /// StahniDalsiSoubor call.
        /// </summary>
        private QuaviVel.Klient.Server.Prenos[] keStazeniPoJednom = null;

        public string Login
        {
            get { return proxy.AuthHeaderValue.Login; }
            set { proxy.AuthHeaderValue.Login = value; }
        }

        public string Heslo
        {
            get { return proxy.AuthHeaderValue.Heslo; }
            set { proxy.AuthHeaderValue.Heslo = value; }
        }

        public string UserId
        {
            get { return proxy.AuthHeaderValue.UserId; }
            set { proxy.AuthHeaderValue.UserId = value; }
        }

        #endregion

        #region Konstruktor, destruktor

        public Proxy(string login, string heslo, string uri,string UserId)
        {
            proxy = new Server.Server();
            proxy.AuthHeaderValue = new Server.AuthHeader();

            proxy.AuthHeaderValue.Login = login;
            proxy.AuthHeaderValue.Heslo = heslo;
            proxy.AuthHeaderValue.UserId = UserId;
            
            // An address that is not an absolute URI is ignored here and the default from the
            // settings stays. The proxy constructor throws instead.
            if (Uri.IsWellFormedUriString(uri, UriKind.Absolute))
            {
                proxy.Url = uri;
            }
        }

        public Proxy(string login, string heslo, string uri, string proxyLogin, string proxyHeslo, int proxyPort, String ProxyAdress, string UserId)
        {
            proxy = new Server.Server();
            proxy.AuthHeaderValue = new Server.AuthHeader();

            proxy.AuthHeaderValue.Login = login;
            proxy.AuthHeaderValue.Heslo = heslo;
            proxy.AuthHeaderValue.UserId = UserId;

            proxy.Proxy = new WebProxy(ProxyAdress, proxyPort);
            // Credentials for the HTTP proxy only. The server login travels separately in the SOAP
            // header.
            proxy.Proxy.Credentials = new NetworkCredential(proxyLogin, proxyHeslo);

            if (Uri.IsWellFormedUriString(uri, UriKind.Absolute))
            {
                proxy.Url = uri;
            }
            else
            {
                throw new Exception(Properties.Resources.chybaSpatnaAdresaServeru);
            }
        }

        #endregion

        #region Metody pro odesílání všech souborů najednou

        /// <summary>
        /// Odesila všechny soubory.
        /// </summary>
        /// <param name="adresarOdkud">Adresa, kde jsou uloženy soubory v jednotlivých složkách na zdrojovém poč.</param>
        /// <param name="slozkaArchivu">Složka do které se archivují soubory z adresáře.</param>
        public void PosliVsechnySoubory(String adresarOdkud, String slozkaArchivu, bool indexovatSoubory)
        {
            // Reset before the listing, so a failed listing still leaves the counters at zero.
            statistikaPrenosu.Vynuluj();//Inicializuje statistiku přenosu
            String[] seznamSouboru;

            try
            {
                // A listing failure is logged and rethrown. A single file that fails is logged and
                // counted, and the loop goes on.
                seznamSouboru = SeznamKOdeslani(adresarOdkud); //Načtení všech pripravených souboru
                statistikaPrenosu.PosilanoCelkem = seznamSouboru.Length; //Celkový počet souborů k odeslání.
                celkovastatistikaPrenosu.PosilanoCelkem += seznamSouboru.Length;

                foreach (string souborKOdeslani in seznamSouboru) //Pro všechny soubory v daném adresáři
                {
                    try
                    {
                        PosliJedenSoubor(slozkaArchivu, souborKOdeslani, indexovatSoubory); //Odesli jeden soubor
                        statistikaPrenosu.PoslanoPocetOperaci += 1;
                        celkovastatistikaPrenosu.PoslanoPocetOperaci += 1;
                    }
                    catch (Exception ex)
                    {
                        Log.ZalogujProvoz(String.Format(Resources.logSouborNebylOdeslan, souborKOdeslani));
                        Log.UlozChybu(ex);
                        statistikaPrenosu.PoslanoPocetChyb += 1;
                        celkovastatistikaPrenosu.PoslanoPocetChyb += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.UlozChybu(ex);
                throw ex;
            }
        }

        /// <summary>
        /// In one-file-per-call mode this is set from the index before it advances, so it counts
        /// the files already taken.
        /// </summary>
        public int PocetSouboru { get; set; }

        private string jmenoSouboru = string.Empty;

        public string JmenoSouboru
        {
            get { return jmenoSouboru; }
            set { jmenoSouboru = value; }
        }

        /// <summary>
        /// Odesílá další soubor ze seznamu odesílaných souborů.
        /// </summary>
        /// <param name="adresarOdkud">Adresar odkud se mají odeslat soubory.</param>
        /// <param name="slozkaArchivu">Archivační složka souborů.</param>
        /// <returns>Zda se odesílal soubor.</returns>
        public Boolean PosliDalsiSoubor(String adresarOdkud, String slozkaArchivu,bool indexovatSoubory)
        {
            // Builds the upload list on the first call and keeps it. Returns true while files
            // remain, also when one fails, and false when the list is used up or an error occurs.
            // The list is never cleared here, so a new pass needs OdeslaniPoJednomAdresareId set
            // to null.
            String plnaCestaSouboru;
            try
            {
                plnaCestaSouboru = null;
                PocetSouboru = odeslaniPoJednomSouboryIndex;
                if (odeslaniPoJednomSoubory == null) //Pokud nejsou načteny soubory.
                {
                    odeslaniPoJednomSoubory = SeznamKOdeslani(adresarOdkud); //Načte seznam souborůk odeslání
                    odeslaniPoJednomSouboryIndex = 0;//Nastavuje index do seznamu na 0
                    statistikaPrenosu.VynulujOdeslane();
                    statistikaPrenosu.PosilanoCelkem = odeslaniPoJednomSoubory.Length; //Celkový počet souborů k odeslání.
                    celkovastatistikaPrenosu.PosilanoCelkem += odeslaniPoJednomSoubory.Length;
                }

                if (odeslaniPoJednomSouboryIndex < odeslaniPoJednomSoubory.Length)
                {
                    plnaCestaSouboru = odeslaniPoJednomSoubory[odeslaniPoJednomSouboryIndex++]; //Vyzvedne další soubor
                    try
                    {
                        PosliJedenSoubor(slozkaArchivu, plnaCestaSouboru, indexovatSoubory); //Odesli jeden soubor
                        statistikaPrenosu.PoslanoPocetOperaci += 1;
                        celkovastatistikaPrenosu.PoslanoPocetOperaci += 1;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        Log.ZalogujProvoz(String.Format(Properties.Resources.logSouborNebylOdeslan, plnaCestaSouboru));
                        Log.UlozChybu(ex);
                        statistikaPrenosu.PoslanoPocetChyb += 1;
                        celkovastatistikaPrenosu.PoslanoPocetChyb += 1;
                        return true; //Meho se sem vrací true aby se pokračovalo v odesílání
                    }
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Log.UlozChybu(ex);
                return false;
            }
        }

        /// <summary>
        /// Vrací seznam souborů, které je třeba odeslat.
        /// </summary>
        /// <param name="adresarOdkud">Hlavní adresář v adresáři se mají jednotlivé složky odesílat.</param>
        /// <returns>Pole cest souborů.</returns>
        private String[] SeznamKOdeslani(String adresarOdkud)
        {
            // Only files exactly one level below adresarOdkud are sent. Files in the root itself
            // or in deeper folders are skipped, and each folder name is the recipient id.
            String[] slozky = Directory.GetDirectories(adresarOdkud); //Vrací seznam podadresářů
            List<string> slozkyColl = new List<string>();
            foreach (String slozka in slozky) //Každá složka je adresář odesílate na target
            {
                String[] soubory = Directory.GetFiles(slozka); //Vezme všechny soubory ve složce
                foreach (String file in soubory)//Pokud je to aktuální soubor
                {
                    // Skips temporary files in any letter case, so both "a.tmp" and "A.TMP" stay.
                    if (Path.GetExtension(file).ToUpper() != ".TMP")
                    {
                        slozkyColl.Add(file);//Přídá soubor.
                    }
                }
            }
            return slozkyColl.ToArray();
        }

        /// <summary>
        /// Odesílá jeden soubor
        /// </summary>
        /// <param name="slozkaArchivu">Složka kam se soubor po odeslání uloží do archivu.</param>
        /// <param name="plnaCestaSouboru">Úplná cesta k souboru.</param>
        private void PosliJedenSoubor(String slozkaArchivu, String plnaCestaSouboru, bool indexovatSoubory)
        {
            Server.Soubor posilanySoubor = new Server.Soubor();
            // The parent folder name is the recipient, so "...\Out\12345\report.pdf" goes to
            // "12345".
            String Targetuser = Path.GetFileName(Path.GetDirectoryName(plnaCestaSouboru)); //Název či jméno adresáře.

            posilanySoubor.Data = File.ReadAllBytes(plnaCestaSouboru); //Načtení dat souboru

            posilanySoubor.Velikost = posilanySoubor.Data.Length; //Uložení velikosti souboru

            // 5242880 is 5 × 1024 × 1024 bytes. A larger file is read, logged and counted as a
            // failure, and it stays in its folder.
            if(posilanySoubor.Velikost > 5242880)
            {
                Log.ZalogujProvoz(string.Format(Resources.logPrilizVelkySoubor, Path.GetFileName(plnaCestaSouboru)));
                throw new Exception(Resources.logPrilizVelkySoubor);
            }

            posilanySoubor.Jmeno = Path.GetFileName(plnaCestaSouboru); //Inicializace jména souboru
            JmenoSouboru = posilanySoubor.Jmeno;

            posilanySoubor.Crc = Crc32.Spocitej(posilanySoubor.Data); //Spočítání kontrolního součtu

            // Archiving happens only after this call returns. If the call throws, the file stays
            // and is listed again next time.
            proxy.PosliSoubor(Targetuser, posilanySoubor); //Odeslání souboru
            
            Log.ZalogujProvoz(String.Format(Resources.logSouborOdeslan, Path.GetFileName(plnaCestaSouboru), Targetuser));

            try
            {
                ArchivujSmazSoubor(plnaCestaSouboru, slozkaArchivu, Targetuser, indexovatSoubory); //Archivace odesláného souboru.
            }
            catch (Exception ex)
            {
                Log.ZalogujProvoz(String.Format(Resources.logSelhaniArchivace, Path.GetFileName(plnaCestaSouboru)));
                Log.UlozChybu(ex);
            }
        }

        #endregion

        #region Metody pro Stahovani vsech souobrů najednou 

        /// <summary>
        /// Vyzvednout všechny soubory ze serveru do dané složky
        /// </summary>
        /// <param name="adresarKam">Cílový adresář, kam se soubory uloží</param>
        /// <param name="prijemPripony">Přípony souborů v pořadí priority</param>
        /// <param name="vytvaretPodslozku">Vytvořit podsložku pro každého odesílatele</param>
        public void StahniVsechnySoubory(String adresarKam, String prijemPripony, bool vytvaretPodslozku, bool vytvaretSlozkuKoncovky, bool indexovatSoubory)
        {
            // The server filters by prijemPripony. The result is then reordered so the order of
            // the extensions decides the download order.
            Server.Prenos[] prenosy = SeradDlePriority(proxy.VratSeznamKeStazeni(prijemPripony),prijemPripony); //Stazení seznamu

            statistikaPrenosu.VynulujPrijate();
            if (prenosy != null)
            {
                foreach (Server.Prenos prenos in prenosy) //Stáhne každý soubor zvlášť
                {
                    try
                    {
                        StahniJedenSoubor(adresarKam, prenos, vytvaretPodslozku, vytvaretSlozkuKoncovky, indexovatSoubory);
                        statistikaPrenosu.StahnutoPocetOperaci += 1;
                        celkovastatistikaPrenosu.StahnutoPocetOperaci += 1;
                    }
                    catch (Exception ex)
                    {
                        Log.ZalogujProvoz(String.Format(Resources.logSouborChybaStazeni,prenos.Soubor.Jmeno,prenos.IdOdesilatel));
                        Log.UlozChybu(ex);
                        statistikaPrenosu.StahnutoPocetChyb += 1;
                        celkovastatistikaPrenosu.StahnutoPocetChyb += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Stáhne jeden soubor totžno běžičího příjemce.
        /// </summary>
        /// <param name="adresarKam">Do jaké složky.</param>
        /// <param name="prenos">Soubor určený ke stažení.</param>
        /// <param name="vytvaretPodslozku">Vytvořit pro každého odesílatele jednu podsložku?</param>
        /// <param name="indexovatSoubory">Zda se mají indexovat soubory skyjící se stejným jménem - jinak se budou soubory předepisovat.</param>
        private void StahniJedenSoubor(String adresarKam, Server.Prenos prenos, bool vytvaretPodslozku, bool vytvaretSlozkuKoncovky, bool indexovatSoubory)
        {

            // Fetches the file by the id from the transfer list. The extension folder is taken
            // from the downloaded name, and the file name from the listed name.
            Server.Soubor soubor = proxy.StahniSoubor(prenos.Soubor.Id); //Stažení souboru

            uint crc = Crc32.Spocitej(soubor.Data);
            // A CRC mismatch throws before anything is written or marked, so the file remains on
            // the server.
            if (soubor.Crc != crc) throw new Exception(String.Format(Properties.Resources.chybaNesouhlasiCrc, soubor.Jmeno));
            JmenoSouboru = soubor.Jmeno;
            // With adresarKam "C:\In", sender "A1", name "x.pdf" and both flags on, the result is
            // "C:\In\A1\PDF\x.pdf".
            String cestaUlozeni = String.Format("{0}\\{1}{2}{3}",
                                  adresarKam, //Umístění složek se soubory
                                  vytvaretPodslozku ? prenos.IdOdesilatel + "\\" : "", //Podsložka s Id odesilatele
                                  vytvaretSlozkuKoncovky && Path.HasExtension(soubor.Jmeno) ? Path.GetExtension(soubor.Jmeno).Remove(0, 1).ToUpper() + "\\" : "", //Podsložka s koncovkou souboru
                                  prenos.Soubor.Jmeno); //Název souboru

            // The root gets a trailing separator, so "C:\In" does not match "C:\Inbox\..." by
            // prefix. A name containing ".." or a rooted path that resolves outside the root
            // throws.
            String korenUlozeni = Path.GetFullPath(adresarKam + Path.DirectorySeparatorChar);
            if (!korenUlozeni.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                korenUlozeni += Path.DirectorySeparatorChar;
            }
            if (!Path.GetFullPath(cestaUlozeni).StartsWith(korenUlozeni, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception(String.Format("Invalid file path: {0}", prenos.Soubor.Jmeno));
            }

            String cesta = Path.GetDirectoryName(cestaUlozeni);

            if (!Directory.Exists(cesta))
            {
                Directory.CreateDirectory(cesta);
            }


            // Without indexing, an existing file of the same name is overwritten.
            if (!indexovatSoubory || !File.Exists(cestaUlozeni))
            {
                File.WriteAllBytes(cestaUlozeni, soubor.Data);
            }
            else
            {
                // "x.pdf" is stored as "x(1).pdf", "x(2).pdf" and so on. If "x(98).pdf" also
                // exists, the method throws and the file is not marked downloaded.
                for (int i = 1; i < 100; i++)
                {
                    String index = cesta + "\\" + Path.GetFileNameWithoutExtension(cestaUlozeni) + "(" + i + ")" + Path.GetExtension(cestaUlozeni);
                    if (!File.Exists(index))
                    {
                        File.WriteAllBytes(index, soubor.Data);
                        break;
                    }
                    else
                    {
                        if (i == 98)
                        {
                            throw new Exception(Properties.Resources.chybaIndexOfNewFileOwerflow);
                        }
                        else continue;
                    }
                }
            }
            // Marked only after the local write succeeds. Any earlier exception leaves the file on
            // the server, so it is offered again.
            proxy.OznacSouborStazeny(soubor.Id);//Označeno jako stažené
            Log.ZalogujProvoz(String.Format(Resources.logSouborStazen, soubor.Jmeno, prenos.IdOdesilatel));
        }

        /// <summary>
        /// Stažení dalšího souboru ze seznamu souborů na stažení.
        /// </summary>
        /// <param name="adresarKam">Ukládací adresář.</param>
        /// <param name="prijemPripony">Priemove přípony.</param>
        /// <param name="vytvaretPodslozku">Vytvořit pro každé podsložku s Id odesilastele?</param>
        /// <param name="indexovatSoubory">Zda se mají indexovat soubory skyjící se stejným jménem - jinak se budou soubory předepisovat.</param>
        /// <returns>Zda ještě existuje nějaký další soubor ke stažení.</returns>
        public Boolean StahniDalsiSoubor(String adresarKam, String prijemPripony, bool vytvaretPodslozku, bool vytvaretSlozkuKoncovky, bool indexovatSoubory)
        {
            // Returns true while entries remain, also when one fails. At the end of the list it
            // sets the list to null and returns false, so the next call fetches a new list.
            Server.Prenos prenos; //Jeden přenos souboru

            try
            {
                if (keStazeniPoJednom == null) //Pokud nejsou načteny soubory.
                {
                    keStazeniPoJednom = SeradDlePriority(proxy.VratSeznamKeStazeni(prijemPripony),prijemPripony); //Načte seznam souborůk odeslání
                    keStazeniPoJednomIndex = 0;//Nastavuje index do seznamu na 0
                    statistikaPrenosu.VynulujPrijate();
                }
                // If the server returns null, the list stays null, so every call asks again and
                // returns false.
                if (keStazeniPoJednom != null)
                {
                    statistikaPrenosu.StahovanoCelkem = keStazeniPoJednom.Length; //Celkový počet souborů k odeslání.
                    // Totals are added only on the first call of a pass, while the index is still
                    // 0.
                    if (keStazeniPoJednomIndex == 0) celkovastatistikaPrenosu.StahovanoCelkem += keStazeniPoJednom.Length;
                    PocetSouboru = keStazeniPoJednomIndex;
                    if (keStazeniPoJednomIndex < keStazeniPoJednom.Length) //Dokud je co načítat.
                    {

                       
                            prenos = keStazeniPoJednom[keStazeniPoJednomIndex++]; //Načítá další prvek.

                            try
                            {
                                StahniJedenSoubor(adresarKam, prenos, vytvaretPodslozku, vytvaretSlozkuKoncovky, indexovatSoubory);
                                statistikaPrenosu.StahnutoPocetOperaci += 1;
                                celkovastatistikaPrenosu.StahnutoPocetOperaci += 1;
                                return true;
                            }
                            catch (Exception ex)
                            {
                                Log.ZalogujProvoz(String.Format(Resources.logSouborChybaStazeni, prenos.Soubor.Jmeno, prenos.IdOdesilatel));
                                Log.UlozChybu(ex);
                                statistikaPrenosu.StahnutoPocetChyb += 1;
                                celkovastatistikaPrenosu.StahnutoPocetChyb += 1;
                                return true; //Meho se sem vrací true aby se pokračovalo v odesílání
                            }
                        
                    }
                    else
                    {
                        keStazeniPoJednom = null;
                    }
                }


                return false;
            }
            catch (Exception ex)
            {
                Log.UlozChybu(ex);
                return false;
            }
        }

        #endregion

        #region Ostatní prvky MediDatu.

        /// <summary>
        /// Kontroluje verzi programu na serveru a thoto klienta. Pokud je třeba, spustí aktualizační program a ukončí program.
        /// </summary>
        public void KontrolaVerze()
        {
            try
            {
                Version verzeAktualni = Assembly.GetExecutingAssembly().GetName().Version;
                String verzeNovejsi = proxy.VratVerzi();

                if (verzeNovejsi == null)
                {
                    return;
                }

                if (verzeAktualni.ToString() != verzeNovejsi)
                {
                    ProcessStartInfo ps = new ProcessStartInfo();
                    ps.WorkingDirectory = Application.StartupPath; //Skopíruje cestu
                    ps.FileName = "Klient_QuaviVel_Updater.exe"; //Název programu
                    Process.Start(ps);
                    // The updater is started and the process exits with code 1 without waiting for
                    // it.
                    Environment.Exit(1);
                }
            }
            catch (Exception)
            {
                // The original exception is replaced by a fixed message, so its details are not
                // logged.
                Log.UlozChybu(new Exception(Properties.Resources.chybaKontrolyAktualizace));
            }
        }

        /// <summary>
        /// Ověří, zda je možno se připojit která URL lokace serveru.
        /// </summary>
        /// <returns>V případě potřeby vrací boolean.</returns>
        public Boolean OverPripojeni()
        {
            try
            {
                // Any exception, whether network or login, is reported as false.
                return proxy.OvereniPripojeni();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Submethod, který řadí prenosy podle přípon.
        /// </summary>
        private Server.Prenos[] SeradDlePriority(Server.Prenos[] PuvodniPrenos, string TypySouboru)
        {
            // Puts entries with the first listed extension first, then the next one, keeping the
            // order within each group. Unmatched entries come last in their original order. With
            // ".pdf;.txt", the list a.txt, b.pdf, c.doc becomes b.pdf, a.txt, c.doc. Extensions
            // need the dot, because GetExtension returns ".pdf".
            if (PuvodniPrenos == null)
            {
                return null;
            }


            if (String.IsNullOrEmpty(TypySouboru))
            {
                return PuvodniPrenos;
            }
            


            String[] formatUser;

            formatUser = TypySouboru.Split(';');

            List<Server.Prenos> UpraveneNacteni = new List<Server.Prenos>();

            for (int format = 0; format < formatUser.Length; format++)
            {
                for (int prenos = 0; prenos < PuvodniPrenos.Length; prenos++)
                {
                    if (PuvodniPrenos[prenos] != null &&
                        String.Equals(Path.GetExtension(PuvodniPrenos[prenos].Soubor.Jmeno), formatUser[format], StringComparison.OrdinalIgnoreCase))
                    {
                        UpraveneNacteni.Add(PuvodniPrenos[prenos]);
                        // Clearing the slot keeps an extension listed twice from adding the same
                        // entry twice. This also changes the caller's array.
                        PuvodniPrenos[prenos] = null;
                    }
                }
            }


            foreach (Server.Prenos prenos in PuvodniPrenos)
            {
                if (prenos != null)
                {
                    UpraveneNacteni.Add(prenos);
                }
            }

            return UpraveneNacteni.ToArray();
        }

        /// <summary>
        /// Archivuje a nebo smaže soubor. Podle konfigurace.
        /// </summary>
        /// <param name="plnaCestaSouboru">Cesta k souboru, která se má smazat nebo archivovat.</param>
        /// <param name="slozkaArchivu">Adresář kam se má archivovat. Pokud jej soubor neexistuje vytvoří se.</param>
        /// <param name="Targetuser">Do adresáře přijemce.</param>
        private void ArchivujSmazSoubor(String plnaCestaSouboru, String slozkaArchivu, String Targetuser,bool indexovatSoubory)
        {
            // Deletes the file when no archive folder is set, and otherwise moves it to
            // slozkaArchivu\Targetuser. Every error is logged here and never reaches the caller.
            try
            {

                if (String.IsNullOrEmpty(slozkaArchivu)) //Pokud není nastavena archivace souboru.
                {
                    File.Delete(plnaCestaSouboru); //Smaže soubor
                }
                else
                {
                    String cestaArchivu = slozkaArchivu + "\\" + Targetuser + "\\" + Path.GetFileName(plnaCestaSouboru);

                    if (!Directory.Exists(Path.GetDirectoryName(cestaArchivu)))
                    {
                        Directory.CreateDirectory(slozkaArchivu + "\\" + Targetuser);
                    }


                    if (indexovatSoubory)
                    {
                        String novaCesta = cestaArchivu;
                        // Tries the plain name, then "(1)x.pdf" up to "(98)x.pdf". The index is a
                        // prefix here, unlike downloads. If all exist, it throws and the source
                        // file stays.
                        for (int i = 1; i < 100; i++)
                        {
                            if (!File.Exists(novaCesta))
                            {
                                File.Move(plnaCestaSouboru, novaCesta);
                                break;
                            }
                            novaCesta = String.Format("{0}{1}{2}", Path.GetDirectoryName(cestaArchivu),
                                                "\\(" + i + ")", Path.GetFileName(cestaArchivu));

                            if (i == 99)
                            {
                                throw new Exception(Properties.Resources.chybaIndexOfNewFileOwerflow);
                            }
                        }
                    }
                    else
                    {
                        // Without indexing, an older archived copy is replaced.
                        if (File.Exists(cestaArchivu))
                        {
                            File.Delete(cestaArchivu);
                        }
                        File.Move(plnaCestaSouboru, cestaArchivu);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.UlozChybu(ex);
            }
        }

        public string StahniNovouVerzi()
        {

            QuaviVel.Klient.Server.SouborAktualizace[] soubory = null;
            try
            {
                // Each file is written to the program folder by its file name only and overwrites
                // an existing one. The first file's path is returned. A null result fails in the
                // foreach, and an empty one fails at soubory[0].
                soubory = proxy.VratNovouVerzi();

                foreach (QuaviVel.Klient.Server.SouborAktualizace soubor in soubory)
                {
                    File.WriteAllBytes(Application.StartupPath + "\\" + Path.GetFileName(soubor.PlnyNazev), soubor.DataSouboru);
                }

                return Application.StartupPath + "\\" + Path.GetFileName(soubory[0].PlnyNazev); 

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        public void SpustNovouVerzi(String cesta)
        {

            // Starts the file with its own folder as working directory and does not wait for it.
            ProcessStartInfo ps = new ProcessStartInfo();
            ps.WorkingDirectory = Path.GetDirectoryName(cesta);
            ps.FileName = Path.GetFileName(cesta);
            Process.Start(ps);
        }

        public StatistikaPrenosu StatistikaPrenosu
        {
            get
            {
                return statistikaPrenosu;
            }
        }

        public StatistikaPrenosu CelkovaStatistikaPrenosu
        {
            get
            {
                return celkovastatistikaPrenosu;
            }
        }

        /// <summary>
        /// Upload list for one-file-per-call mode. null makes the next PosliDalsiSoubor call build
        /// it again.
        /// </summary>
        private String[] odeslaniPoJednomSoubory = null; //Seznam odesilaných souborů.
        private int odeslaniPoJednomSouboryIndex = 0; //Index pro přístup nazpět.
        private int keStazeniPoJednomIndex = 0; //Index stažení.
        public String[] OdeslaniPoJednomAdresareId
        {
          get
          {
              return odeslaniPoJednomSoubory;
          }
            set
            {
                odeslaniPoJednomSoubory = value;
            }
        }

        #endregion

    } // end class Proxy

    #endregion

} // end namespace QuaviVel.Klient
