/*
 * Edits five text values in a form: the constructor pre-fills the text boxes, and Uložit copies
 * them into private fields that callers read through the properties after the form closes. Zrušit
 * closes without copying, so the properties then keep their earlier values.
 */
using System;
using System.Windows.Forms;

namespace QuaviVel.Konfigurator
{
	/// <summary>
	/// Summary description for Adresát.
	/// </summary>
	public partial class Adresat : System.Windows.Forms.Form
	{
		#region Members
		/// <summary>
		/// These stay empty until a save succeeds; the property setters change only these fields,
		/// never the text boxes.
		/// </summary>
		string jmeno = string.Empty;
		string id = string.Empty;
		string certSn = string.Empty;
		string sign = string.Empty;
		string encrypt = string.Empty;
		#endregion
		#region Constructors
		public Adresat()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Text = "MediDat klient - Adresát";
		}

		/// <summary>
		/// Fills only the text boxes, not the fields, so cancelling leaves every property empty
		/// even when arguments were given.
		/// </summary>
		public Adresat(string strJmeno, string strId, string strCertSn, string strSign, string strEncrypt)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Init properties
			txtAdresatCertSn.Text = strCertSn;
			txtAdresatEncrypt.Text = strEncrypt;
			txtAdresatId.Text = strId;
			txtAdresatJmeno.Text = strJmeno;
			txtAdresatSign.Text = strSign;
		}
		#endregion
		#region Handlers
		private void Adresát_Load(object sender, EventArgs e)
		{
		
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// Whitespace counts as empty, so a name of "  " blocks saving; the other three boxes
			// may be left blank, and values are stored untrimmed.
			if (txtAdresatJmeno.Text.Trim() == string.Empty || txtAdresatId.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Pro uložení příjemce musí bt vyplněna pole jméno a ID!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Update fields
			certSn = txtAdresatCertSn.Text;
			encrypt = txtAdresatEncrypt.Text;
			id = txtAdresatId.Text;
			jmeno = txtAdresatJmeno.Text;
			sign = txtAdresatSign.Text;
			this.Close();
		}

		private void btnStorno_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing shown assigns components, so it can still be null here.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
		#region Properties
		public string Jmeno
		{
			get
			{
				return jmeno;
			}
			set
			{
				jmeno = value;
			}
		}

		public string Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public string CertSn
		{
			get
			{
				return certSn;
			}
			set
			{
				certSn = value;
			}
		}

		public string Sign
		{
			get
			{
				return sign;
			}
			set
			{
				sign = value;
			}
		}

		public string Encrypt
		{
			get
			{
				return encrypt;
			}
			set
			{
				encrypt = value;
			}
		}
		#endregion
	}
}
