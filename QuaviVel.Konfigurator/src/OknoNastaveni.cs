/*
 * Edits the application settings in a form. The constructor copies each setting from
 * Nastaveni.NastaveniAplikace into the controls and keeps a private copy of the recipients, which
 * the handlers then change. The connection check fetches the account's server-side settings and
 * sets serverNastaveniNactena, which decides whether Uložit sends DobaPoslani back.
 * btnUlozit_Click validates the input, writes the controls back and saves. The service label and
 * button are refreshed from ObsluhaSluzby on Load and after each start or stop attempt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace QuaviVel.Konfigurator
{
	/// <summary>
	/// Settings window. Shows the settings of Nastaveni.NastaveniAplikace and writes them back to
	/// the settings file on Uložit, together with the recipients, the server-side settings of the
	/// account and the control of the client's service.
	/// </summary>
	public partial class OknoNastaveni : System.Windows.Forms.Form
	{
		#region Members
		/// <summary>
		/// Starts, stops and queries the client's service; the form asks it for the state rather
		/// than tracking the state itself.
		/// </summary>
		ObsluhaSluzby obsluhaSluzby = new ObsluhaSluzby();
		/// <summary>
		/// A copy of the recipients, so that Zrušit leaves the settings untouched.
		/// </summary>
		List<Nastaveni.AdresatSeznam> adresati;
		/// <summary>
		/// Set by a successful connection check; only then is DobaPoslani written back on Uložit.
		/// </summary>
		bool serverNastaveniNactena = false;
		/// <summary>
		/// Last state read by ZobrazitStavSluzby; btnSluzba_Click uses it to choose between
		/// stopping and starting.
		/// </summary>
		bool sluzbaSpustena = false;
		#endregion
		#region Constructors
		public OknoNastaveni()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Nastaveni nastaveni = Nastaveni.NastaveniAplikace;
			txtAdresaServeru.Text = nastaveni.AdresaServeru;
			txtUzivatelskeJmeno.Text = nastaveni.UzivatelskeJmeno;
			txtIdUzivatele.Text = nastaveni.IdUzivatele;
			txtHeslo.Text = nastaveni.Heslo;
			txtIntervalPripojeni.Text = nastaveni.IntervalPripojeni.ToString();
			chkVyberPripojeni.Checked = nastaveni.VyberPripojeni;

			chkNastavitProxy.Checked = nastaveni.NastavitProxy;
			txtProxyServer.Text = nastaveni.ProxyServer;
			nudProxyPort.Value = nastaveni.ProxyPort;
			txtProxyUzivatelskeJmeno.Text = nastaveni.ProxyUzivatelskeJmeno;
			txtProxyHeslo.Text = nastaveni.ProxyHeslo;

			txtOdeslaniSlozkaOdeslani.Text = nastaveni.OdeslaniSlozkaOdeslani;
			chkOdeslaniPouzitPripony.Checked = nastaveni.OdeslaniPouzitPripony;
			txtOdeslaniPripony.Text = nastaveni.OdeslaniPripony;
			chkOdeslaniPouzitArchovat.Checked = nastaveni.OdeslaniPouzitArchovat;
			txtOdeslaniSlozkaArchivace.Text = nastaveni.OdeslaniSlozkaArchivace;
			chkOdeslaniIndexovatArchiv.Checked = nastaveni.OdeslaniIndexovatArchiv;

			txtPrijemSlozkaPrijem.Text = nastaveni.PrijemSlozkaPrijem;
			chkPrijemNevytvaretPodslozku.Checked = nastaveni.PrijemNevytvaretPodslozku;
			chkPrijemUkladatSouboryDlePripony.Checked = nastaveni.PrijemUkladatSouboryDlePripony;
			chkPrijemPouzitPrioritu.Checked = nastaveni.PrijemPouzitPrioritu;
			txtPrijemPripony.Text = nastaveni.PrijemPripony;
			chkPrijemIndexovat.Checked = nastaveni.PrijemIndexovat;

			chkLogVytvaretLogProvozu.Checked = nastaveni.LogVytvaretLogProvozu;
			chkLogVytvaretLogPripojeni.Checked = nastaveni.LogVytvaretLogPripojeni;
			chkLogVytvaretDebugLog.Checked = nastaveni.LogVytvaretDebugLog;
			txtLogSlozkaLogu.Text = nastaveni.LogSlozkaLogu;
			chkLogMazatStareSoubory.Checked = nastaveni.LogMazatStareSoubory;
			nudLogMazatPoDnech.Value = nastaveni.LogMazatPoDnech;

			// Edits replace whole entries with new objects instead of changing them, so the list
			// held by the settings is untouched until Uložit assigns this copy.
			adresati = new List<Nastaveni.AdresatSeznam>(nastaveni.AdresatiSeznam);
			ZobrazitAdresaty();
		}
		#endregion
		#region Handlers
		private void OknoNastaveni_Load(object sender, EventArgs e)
		{
			ZobrazitStavSluzby();
		}

		/// <summary>
		/// Every check runs before anything is stored; the first that fails shows its message and
		/// leaves the window open.
		/// </summary>
		private void btnUlozit_Click(object sender, EventArgs e)
		{
			int interval;
			string chyba = null;
			// The checks run in order and stop at the first failure. For example, "abc" gives
			// chybaIntervalNeniCislo, "-5" gives the negative-interval message, and "0" passes.
			// The archive and log folders are checked only when their check boxes are ticked.
			if (!int.TryParse(txtIntervalPripojeni.Text, out interval))
				chyba = Properties.Resources.chybaIntervalNeniCislo;
			else if (interval < 0)
				chyba = Properties.Resources.chybaIntervalNesmiBytZaporny;
			else if (!Directory.Exists(txtOdeslaniSlozkaOdeslani.Text))
				chyba = Properties.Resources.chybaSlozkaNeexistuje;
			else if (chkOdeslaniPouzitArchovat.Checked && !Directory.Exists(txtOdeslaniSlozkaArchivace.Text))
				chyba = Properties.Resources.chybaSlozkaArchivNeexistuje;
			else if (!Directory.Exists(txtPrijemSlozkaPrijem.Text))
				chyba = Properties.Resources.chybaSlozkaPrijemNeexistuje;
			else if ((chkLogVytvaretLogProvozu.Checked || chkLogVytvaretLogPripojeni.Checked || chkLogVytvaretDebugLog.Checked)
				&& !Directory.Exists(txtLogSlozkaLogu.Text))
				chyba = Properties.Resources.chybaSlozkaLogNeexistuje;
			else if (PriponaZadanaDvakrat(txtPrijemPripony.Text))
				chyba = Properties.Resources.chybaPriponyJizZadana;
			// Only one message is shown even when several inputs are invalid, and nothing has been
			// written to the settings at this point.
			if (chyba != null)
			{
				MessageBox.Show(chyba, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The fields are assigned before UlozitNastaveni runs, so if saving throws they stay
			// changed in memory while the window stays open.
			Nastaveni nastaveni = Nastaveni.NastaveniAplikace;
			nastaveni.AdresaServeru = txtAdresaServeru.Text;
			nastaveni.UzivatelskeJmeno = txtUzivatelskeJmeno.Text;
			nastaveni.IdUzivatele = txtIdUzivatele.Text;
			nastaveni.Heslo = txtHeslo.Text;
			nastaveni.IntervalPripojeni = interval;
			nastaveni.VyberPripojeni = chkVyberPripojeni.Checked;

			nastaveni.NastavitProxy = chkNastavitProxy.Checked;
			nastaveni.ProxyServer = txtProxyServer.Text;
			nastaveni.ProxyPort = (int)nudProxyPort.Value;
			nastaveni.ProxyUzivatelskeJmeno = txtProxyUzivatelskeJmeno.Text;
			nastaveni.ProxyHeslo = txtProxyHeslo.Text;

			nastaveni.OdeslaniSlozkaOdeslani = txtOdeslaniSlozkaOdeslani.Text;
			nastaveni.OdeslaniPouzitPripony = chkOdeslaniPouzitPripony.Checked;
			nastaveni.OdeslaniPripony = txtOdeslaniPripony.Text;
			nastaveni.OdeslaniPouzitArchovat = chkOdeslaniPouzitArchovat.Checked;
			nastaveni.OdeslaniSlozkaArchivace = txtOdeslaniSlozkaArchivace.Text;
			nastaveni.OdeslaniIndexovatArchiv = chkOdeslaniIndexovatArchiv.Checked;

			nastaveni.PrijemSlozkaPrijem = txtPrijemSlozkaPrijem.Text;
			nastaveni.PrijemNevytvaretPodslozku = chkPrijemNevytvaretPodslozku.Checked;
			nastaveni.PrijemUkladatSouboryDlePripony = chkPrijemUkladatSouboryDlePripony.Checked;
			nastaveni.PrijemPouzitPrioritu = chkPrijemPouzitPrioritu.Checked;
			nastaveni.PrijemPripony = txtPrijemPripony.Text;
			nastaveni.PrijemIndexovat = chkPrijemIndexovat.Checked;

			nastaveni.LogVytvaretLogProvozu = chkLogVytvaretLogProvozu.Checked;
			nastaveni.LogVytvaretLogPripojeni = chkLogVytvaretLogPripojeni.Checked;
			nastaveni.LogVytvaretDebugLog = chkLogVytvaretDebugLog.Checked;
			nastaveni.LogSlozkaLogu = txtLogSlozkaLogu.Text;
			nastaveni.LogMazatStareSoubory = chkLogMazatStareSoubory.Checked;
			nastaveni.LogMazatPoDnech = (Int16)nudLogMazatPoDnech.Value;

			// The settings now hold this working list itself, not a further copy.
			nastaveni.AdresatiSeznam = adresati;
			try
			{
				nastaveni.UlozitNastaveni();
				// The server settings are sent only after the local save succeeded. If the server
				// call throws, the local file is already written and the window stays open with
				// the error.
				if (serverNastaveniNactena)
				{
					Nastaveni.ServerNastaveni.DobaPoslani = (int)nudDobaPoslani.Value;
					Nastaveni.UlozServerNastaveni();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.Close();
		}

		/// <summary>
		/// Closes without storing anything.
		/// </summary>
		private void btnZrusit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Checks the entered address and account against the server and loads the account's
		/// server-side settings.
		/// </summary>
		private void btnOveritPripojeni_Click(object sender, EventArgs e)
		{
			// These four values go into the shared settings object at once, before any Uložit, so
			// the check uses what was typed. They remain there in memory even if the window is
			// then closed with Zrušit.
			Nastaveni.NastaveniAplikace.AdresaServeru = txtAdresaServeru.Text;
			Nastaveni.NastaveniAplikace.UzivatelskeJmeno = txtUzivatelskeJmeno.Text;
			Nastaveni.NastaveniAplikace.IdUzivatele = txtIdUzivatele.Text;
			Nastaveni.NastaveniAplikace.Heslo = txtHeslo.Text;
			// Both calls share one try, so a failure in either leaves serverNastaveniNactena and
			// nudDobaPoslani as they were.
			try
			{
				Nastaveni.PrepisUrlProxy();
				Nastaveni.NacistServerNastaveni();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			nudDobaPoslani.Value = Nastaveni.ServerNastaveni.DobaPoslani.Value;
			nudDobaPoslani.Enabled = true;
			// From here on, the DobaPoslani field is treated as loaded, and Uložit will write it
			// to the server.
			serverNastaveniNactena = true;
			MessageBox.Show(Properties.Resources.uspesneOvereni, Properties.Resources.MediDat, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// The recipient's values are taken only when the dialog was closed by a valid Uložit,
		/// which is when its Jmeno is filled.
		/// </summary>
		private void btnPridat_Click(object sender, EventArgs e)
		{
			using (Adresat dialog = new Adresat())
			{
				dialog.ShowDialog(this);
				if (dialog.Jmeno != string.Empty)
				{
					adresati.Add(new Nastaveni.AdresatSeznam(dialog.Jmeno, dialog.Id, dialog.CertSn, dialog.Sign, dialog.Encrypt));
					ZobrazitAdresaty();
				}
			}
		}

		private void btnUpravit_Click(object sender, EventArgs e)
		{
			if (lvAdresati.SelectedIndices.Count == 0)
				return;
			// Only the first selected row is edited. ZobrazitAdresaty builds the rows in the order
			// of adresati, so the row index is also the list index.
			int index = lvAdresati.SelectedIndices[0];
			Nastaveni.AdresatSeznam adresat = adresati[index];
			using (Adresat dialog = new Adresat(adresat.Jmeno, adresat.Id, adresat.CertSn, adresat.Sign, adresat.Encrypt))
			{
				dialog.ShowDialog(this);
				// Same rule as when adding. The entry is replaced at the same index, so the order
				// of the recipients is kept.
				if (dialog.Jmeno != string.Empty)
				{
					adresati[index] = new Nastaveni.AdresatSeznam(dialog.Jmeno, dialog.Id, dialog.CertSn, dialog.Sign, dialog.Encrypt);
					ZobrazitAdresaty();
				}
			}
		}

		private void btnSluzba_Click(object sender, EventArgs e)
		{
			// The choice rests on the state read at the last refresh, not on a fresh query.
			bool uspech = sluzbaSpustena ? obsluhaSluzby.ZastavitSluzbu() : obsluhaSluzby.SpustitSluzbu();
			if (!uspech)
				MessageBox.Show(Properties.Resources.sluzbaChyba, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			// The state is read again whether or not the call succeeded, so the label and button
			// show the service's actual state.
			ZobrazitStavSluzby();
		}
		#endregion
		#region Methods
		private void ZobrazitStavSluzby()
		{
			// Both texts are derived from this single query so that the label and the button
			// agree.
			sluzbaSpustena = obsluhaSluzby.KontrolaSluzby();
			lblSluzba.Text = sluzbaSpustena ? Properties.Resources.sluzbaSpustena : Properties.Resources.sluzbaZastaveno;
			btnSluzba.Text = sluzbaSpustena ? Properties.Resources.sluzbaZastavit : Properties.Resources.sluzbaSpustenaChyba;
		}

		private void ZobrazitAdresaty()
		{
			// Rebuilds the whole list after every change instead of updating single rows.
			lvAdresati.Items.Clear();
			foreach (Nastaveni.AdresatSeznam adresat in adresati)
				lvAdresati.Items.Add(new ListViewItem(new string[] { adresat.Jmeno, adresat.Id }));
		}

		/// <summary>
		/// The extensions are compared without regard to case, as the client sorts by them.
		/// </summary>
		private static bool PriponaZadanaDvakrat(string pripony)
		{
			// Entries are split on ';', trimmed and upper-cased, and empty ones are skipped. For
			// example, "pdf; PDF" gives "PDF" twice and returns true, while "a;;b" returns false.
			List<string> zadane = new List<string>();
			foreach (string pripona in pripony.Split(';'))
			{
				string upravena = pripona.Trim().ToUpper();
				if (upravena == string.Empty)
					continue;
				if (zadane.Contains(upravena))
					return true;
				zadane.Add(upravena);
			}
			return false;
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's components are released only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}
