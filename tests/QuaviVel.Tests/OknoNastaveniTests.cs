using System.IO;
using System.Windows.Forms;
using QuaviVel.Konfigurator;
using Xunit;
using static QuaviVel.Tests.Prostredi;

namespace QuaviVel.Tests
{
    /// <summary>
    /// The Konfigurator's window as Program.Main creates it, over a settings file.
    /// </summary>
    [Collection("Server")]
    public class OknoNastaveniTests
    {
        /// <summary>
        /// The one server process of the "Server" collection, started once and shared by every test
        /// here.
        /// </summary>
        private readonly StandInServer server;

        /// <summary>
        /// xUnit passes in the collection fixture, so no test starts its own server.
        /// </summary>
        public OknoNastaveniTests(StandInServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// A button can be clicked only on the tab that is shown.
        /// </summary>
        private static void Zalozka(OknoNastaveni okno, string zalozka)
        {
            Pole<TabControl>(okno, "tabControl1").SelectedTab = Pole<TabPage>(okno, zalozka);
        }

        /// <summary>
        /// Cancelling must leave the file byte for byte as written, and saving must write the
        /// edited values and keep the untouched ones.
        /// </summary>
        [Fact]
        public void Hodnoty_se_zobrazi_a_ulozenim_se_zapisou_do_souboru()
        {
            string slozka = NovaSlozka();
            // Extra settings come as name/value pairs. AdresatiSeznam is passed as raw XML that
            // goes straight into the file.
            string cesta = Nastaveni(slozka, server.Adresa, Ucet.Odesilatel, "ProxyPort", "3128", "PrijemPouzitPrioritu", "true",
                "PrijemPripony", ".pdf;.xml", "LogMazatPoDnech", "7",
                "AdresatiSeznam", "<AdresatSeznam><Jmeno>Laboratoř</Jmeno><Id>1002</Id></AdresatSeznam>");
            // Kept to prove that Zrušit writes nothing.
            byte[] puvodni = File.ReadAllBytes(cesta);
            // The window must live on the single windows thread; any exception thrown there is
            // rethrown here.
            Okna(() =>
            {
                // Without Dialogy, a message box shown while the window opens would block this
                // thread until someone closed it.
                using (new Dialogy())
                {
                    OknoNastaveni okno = new OknoNastaveni();
                    okno.Show();
                    Pole<TextBox>(okno, "txtHeslo").Text = "zmeneno";
                    Klik(okno, "btnZrusit");
                    Assert.Equal(puvodni, File.ReadAllBytes(cesta));

                    // A fresh window shows the file's values, not the password typed into the
                    // cancelled one.
                    okno = new OknoNastaveni();
                    okno.Show();
                    Assert.Equal("odesilatel", Pole<TextBox>(okno, "txtUzivatelskeJmeno").Text);
                    Assert.Equal(3128, Pole<NumericUpDown>(okno, "nudProxyPort").Value);
                    Assert.True(Pole<CheckBox>(okno, "chkPrijemPouzitPrioritu").Checked);
                    Assert.Equal("Laboratoř", Pole<ListView>(okno, "lvAdresati").Items[0].Text);
                    Pole<TextBox>(okno, "txtIntervalPripojeni").Text = "15";
                    Pole<TextBox>(okno, "txtHeslo").Text = "noveHeslo";
                    Pole<CheckBox>(okno, "chkPrijemIndexovat").Checked = true;
                    Klik(okno, "btnUlozit");
                    // A successful save disposes the window. A failed check keeps it open, as
                    // Kontroly shows.
                    Assert.True(okno.IsDisposed);
                }
            });
            // Reloading from disk makes the assertions test what was written, not the object in
            // memory.
            Konfigurator.Nastaveni.NacistNastaveni(cesta);
            Konfigurator.Nastaveni nastaveni = Konfigurator.Nastaveni.NastaveniAplikace;
            Assert.Equal(15, nastaveni.IntervalPripojeni);
            Assert.Equal("noveHeslo", nastaveni.Heslo);
            Assert.True(nastaveni.PrijemIndexovat);
            // These values were never touched in the window, so they check that saving keeps
            // fields the user did not edit.
            Assert.Equal(3128, nastaveni.ProxyPort);
            Assert.Equal(".pdf;.xml", nastaveni.PrijemPripony);
            Assert.Equal(7, nastaveni.LogMazatPoDnech);
            Assert.Equal("1002", nastaveni.AdresatiSeznam[0].Id);
        }

        /// <summary>
        /// Each row holds control name/value pairs and the one message expected after Ulozit, or
        /// null when the save must succeed. The .PDF row expects the duplicate message, so
        /// extensions that differ only in case count as the same.
        /// </summary>
        public static readonly TheoryData<string[], string> Kontroly = new TheoryData<string[], string>
        {
            { new[] { "txtIntervalPripojeni", "deset" }, "Zadaný interval není číslo!" },
            { new[] { "txtIntervalPripojeni", "-5" }, "Zadaný interval nesmí být záporný!" },
            { new[] { "txtOdeslaniSlozkaOdeslani", "/neni/upload" }, "Adresář určený pro odesílání souborů nenalezen!" },
            { new[] { "chkOdeslaniPouzitArchovat", "1", "txtOdeslaniSlozkaArchivace", "/neni/archiv" }, "Adresář určený pro archivaci odeslaných souborů nenalezen!" },
            { new[] { "txtPrijemSlozkaPrijem", "/neni/download" }, "Adresář určený pro stažení souborů nenalezen!" },
            { new[] { "chkLogVytvaretDebugLog", "1", "txtLogSlozkaLogu", "/neni/log" }, "Adresář určený pro ukládání log souborů nenalezen!" },
            { new[] { "txtPrijemPripony", ".pdf;.xml;.PDF" }, "Nelze pokračovat, dvě formáty nesmí mít stejnou příponu!" },
            // A missing archive or log folder matters only while archiving or a log is on.
            { new[] { "txtOdeslaniSlozkaArchivace", "/neni/archiv", "txtLogSlozkaLogu", "/neni/log" }, null },
        };

        [Theory]
        [MemberData(nameof(Kontroly))]
        public void Chybna_hodnota_zobrazi_svou_zpravu_a_nic_neulozi(string[] zmeny, string zprava)
        {
            // The default folders exist, so only the changed value can fail the check.
            string cesta = Nastaveni(NovaSlozka(), server.Adresa, Ucet.Odesilatel);
            byte[] puvodni = File.ReadAllBytes(cesta);
            Okna(() =>
            {
                using (Dialogy dialogy = new Dialogy())
                {
                    OknoNastaveni okno = new OknoNastaveni();
                    okno.Show();
                    // Drops the message shown while the window opens, so only the save's messages
                    // are compared.
                    dialogy.Zpravy.Clear();
                    // The pairs are read two at a time. A name starting with "chk" is a check box,
                    // checked only for "1"; any other name is a text box.
                    for (int i = 0; i < zmeny.Length; i += 2)
                    {
                        if (zmeny[i].StartsWith("chk"))
                            Pole<CheckBox>(okno, zmeny[i]).Checked = zmeny[i + 1] == "1";
                        else
                            Pole<TextBox>(okno, zmeny[i]).Text = zmeny[i + 1];
                    }
                    Klik(okno, "btnUlozit");
                    if (zprava == null)
                    {
                        Assert.Empty(dialogy.Zpravy);
                        Assert.True(okno.IsDisposed);
                        // Saving rewrites the file, so it no longer matches the one Nastaveni
                        // wrote.
                        Assert.NotEqual(puvodni, File.ReadAllBytes(cesta));
                    }
                    else
                    {
                        Assert.Equal(new[] { zprava }, dialogy.Zpravy);
                        Assert.False(okno.IsDisposed);
                        Assert.Equal(puvodni, File.ReadAllBytes(cesta));
                        // The failed check left the window open; closing it keeps it off the
                        // shared thread for later tests.
                        okno.Close();
                    }
                }
            });
        }

        [Fact]
        public void Adresat_z_dialogu_se_prida_upravi_a_ulozi()
        {
            string cesta = Nastaveni(NovaSlozka(), server.Adresa, Ucet.Odesilatel);
            Okna(() =>
            {
                using (Dialogy dialogy = new Dialogy())
                {
                    OknoNastaveni okno = new OknoNastaveni();
                    okno.Show();
                    Zalozka(okno, "tabAdresati");
                    // The handler is one-shot: Dialogy removes it once it has run, so each dialog
                    // needs its own Pri.
                    dialogy.Pri<Adresat>(adresat =>
                    {
                        Pole<TextBox>(adresat, "txtAdresatJmeno").Text = "Laboratoř";
                        Pole<TextBox>(adresat, "txtAdresatId").Text = "1002";
                        Klik(adresat, "btnUlozit");
                    });
                    // PerformClick returns only after the modal Adresat dialog has been closed by
                    // the handler.
                    Klik(okno, "btnPridat");
                    // Closed with Zrušit: nothing is taken.
                    dialogy.Pri<Adresat>(adresat => Klik(adresat, "btnStorno"));
                    Klik(okno, "btnPridat");
                    ListView seznam = Pole<ListView>(okno, "lvAdresati");
                    // The cancelled dialog added nothing, so the list still holds one recipient.
                    Assert.Single(seznam.Items);

                    // Upravit edits the selected item, so it must be selected first.
                    seznam.Items[0].Selected = true;
                    dialogy.Pri<Adresat>(adresat =>
                    {
                        // The edit dialog opens filled with the chosen recipient.
                        Assert.Equal("1002", Pole<TextBox>(adresat, "txtAdresatId").Text);
                        Pole<TextBox>(adresat, "txtAdresatJmeno").Text = "Laboratoř B";
                        Klik(adresat, "btnUlozit");
                    });
                    Klik(okno, "btnUpravit");
                    Klik(okno, "btnUlozit");
                }
            });
            Konfigurator.Nastaveni.NacistNastaveni(cesta);
            Konfigurator.Nastaveni.AdresatSeznam ulozeny = Assert.Single(Konfigurator.Nastaveni.NastaveniAplikace.AdresatiSeznam);
            Assert.Equal("Laboratoř B", ulozeny.Jmeno);
            Assert.Equal("1002", ulozeny.Id);
        }

        [Fact]
        public void Overeni_uctu_nacte_DobaPoslani_a_Ulozit_ji_zapise_na_server()
        {
            string cesta = Nastaveni(NovaSlozka(), "http://127.0.0.1:1/Server.asmx", Ucet.Prijemce);
            Okna(() =>
            {
                using (Dialogy dialogy = new Dialogy())
                {
                    OknoNastaveni okno = new OknoNastaveni();
                    okno.Show();
                    // Clears the message from opening the window, which makes the indices below
                    // fixed.
                    dialogy.Zpravy.Clear();
                    Pole<TextBox>(okno, "txtAdresaServeru").Text = server.Adresa;
                    Pole<TextBox>(okno, "txtHeslo").Text = "spatne";
                    Klik(okno, "btnOveritPripojeni");
                    // A wrong password gives exactly one error and leaves DobaPoslani locked.
                    Assert.Equal(new[] { "Chyba navázání spojení se serverem." }, dialogy.Zpravy);
                    Assert.False(Pole<NumericUpDown>(okno, "nudDobaPoslani").Enabled);

                    Pole<TextBox>(okno, "txtHeslo").Text = Ucet.Prijemce.Heslo;
                    Klik(okno, "btnOveritPripojeni");
                    // Index 1, because the earlier error stays at index 0.
                    Assert.Equal("Úspěšné ověření.", dialogy.Zpravy[1]);
                    NumericUpDown dobaPoslani = Pole<NumericUpDown>(okno, "nudDobaPoslani");
                    Assert.True(dobaPoslani.Enabled);
                    dobaPoslani.Value = 45;
                    Klik(okno, "btnUlozit");
                    Assert.True(okno.IsDisposed);
                }
            });
            // A separate client, logged in as the receiver, reads what the server actually stores.
            Konfigurator.Server.Server klient = new Konfigurator.Server.Server();
            klient.Url = server.Adresa;
            klient.AuthHeaderValue = new Konfigurator.Server.AuthHeader { Login = Ucet.Prijemce.Login, Heslo = Ucet.Prijemce.Heslo, UserId = Ucet.Prijemce.Id };
            // 45 shows that Ulozit sent DobaPoslani to the server.
            Assert.Equal(45, klient.VratNastaveni().DobaPoslani);
            Konfigurator.Nastaveni.NacistNastaveni(cesta);
            // The typed address was also written to the file.
            Assert.Equal(server.Adresa, Konfigurator.Nastaveni.NastaveniAplikace.AdresaServeru);

            // After a reload the server settings still go to the configured server.
            Konfigurator.Nastaveni.ServerNastaveni.DobaPoslani = 30;
            Konfigurator.Nastaveni.UlozServerNastaveni();
            Assert.Equal(30, klient.VratNastaveni().DobaPoslani);
        }

        [Fact]
        public void Sluzba_bez_spravce_sluzeb_se_hlasi_jako_zastavena_a_nejde_spustit()
        {
            // The path is not needed, but Nastaveni also loads the file, which the window reads
            // when it opens.
            Nastaveni(NovaSlozka(), server.Adresa, Ucet.Odesilatel);
            Okna(() =>
            {
                using (Dialogy dialogy = new Dialogy())
                {
                    OknoNastaveni okno = new OknoNastaveni();
                    okno.Show();
                    // Mono has no service manager: KontrolaSluzby shows the exception's message.
                    Assert.Single(dialogy.Zpravy);
                    // When the check fails, the window shows the service as stopped and offers to
                    // start it.
                    Assert.Equal("Služba MediDat zastavena", Pole<Label>(okno, "lblSluzba").Text);
                    Assert.Equal("Spustit službu", Pole<Button>(okno, "btnSluzba").Text);
                    // The button can be clicked only while its tab is shown.
                    Zalozka(okno, "tabSluzba");
                    Klik(okno, "btnSluzba");
                    // The start attempt fails too, so it adds a second message after the one from
                    // opening.
                    Assert.Equal("Nastala chyba při ovládání služby.\nSlužba nemusí fungovat správně nebo je vypnutá.", dialogy.Zpravy[1]);
                    okno.Close();
                }
            });
        }
    }
}
