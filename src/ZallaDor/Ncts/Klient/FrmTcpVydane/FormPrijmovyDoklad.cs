/*
 * Edits the receipt document kept as XML on a working copy of a TcpVydane record: a grid of priced
 * service lines plus recipient, document number and tax fields. UpdateControls fills the controls
 * from the stored XML or, for a record without one, from CenikSluzby.xml and the record's own
 * fields. The grid validators recompute a line total after each accepted price or quantity edit.
 * UpdateDovoz turns the controls and grid back into XML, stores it on the copy and sends the copy
 * through Páťa, and both Použít and Tisknout run it. The export writes one CSV line per listed
 * record that has a receipt, reloading each record from the server.
 */
using System;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Runtime.Remoting;
using System.Runtime;
using System.Xml;
using DevExpress.Data;

using ZallaDor.Common;
using ZallaDor.Reports;
using ZallaDor.Reports.PPDReport;


namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public partial class FormPrijmovyDoklad : XtraForm
	{
		#region class variables
		/// <summary>
		/// Public working copy. UpdateDovoz writes the receipt XML and the server's timestamp into
		/// it, so after the form closes it holds what was last saved.
		/// </summary>
		public ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv;
		/// <summary>
		/// Server connection used for three calls: saving the record, loading each listed record
		/// during export, and fetching a new receipt number.
		/// </summary>
		private IAppServerConnection Páťa;
		/// <summary>
		/// Records walked by the export. Each row needs an Id column that holds an int, because the
		/// export casts it directly.
		/// </summary>
		private DataTable dtSeznam;
        /// <summary>
        /// Code lists handed to TcpVydane.Parse, both in the constructor and for each exported
        /// record.
        /// </summary>
        private Ciselniky cis;
		private System.ComponentModel.IContainer components;
		private System.Data.DataSet dsCeny;
		/// <summary>
		/// Backing table of the price grid. Its five columns have no DataType set, so they hold
		/// strings. UpdateControls refills it and UpdateDovoz reads it.
		/// </summary>
		private System.Data.DataTable dtCeny;
		private System.Data.DataColumn dcKod;
		private System.Data.DataColumn dcPopis;
		private System.Data.DataColumn dcJCena;
		private System.Data.DataColumn dcKs;
		private System.Data.DataColumn dcCena;
		private DevExpress.XtraGrid.GridControl gridCeny;
		private DevExpress.XtraGrid.Views.Grid.GridView gvCeny;
		private DevExpress.XtraGrid.Columns.GridColumn coldcKod;
		private DevExpress.XtraGrid.Columns.GridColumn coldcPopis;
		private DevExpress.XtraGrid.Columns.GridColumn coldcJCena;
		private DevExpress.XtraGrid.Columns.GridColumn coldcCena;
		private DevExpress.XtraGrid.Columns.GridColumn coldcKs;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtDesetinneCislo11_3;
		/// <summary>
		/// Created on the components container, so disposing the form also disposes it. It marks
		/// the grid editors that fail validation.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCeleCislo11;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton btnPouzit;
		private DevExpress.XtraEditors.TextEdit txtTCE01;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceMesto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceNazevJmeno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemcePSC;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceUlice;
		private DevExpress.XtraEditors.TextEdit txtTCE02;
		private DevExpress.XtraEditors.TextEdit txtTCE03;
		private DevExpress.XtraEditors.TextEdit txtTCE04;
		private DevExpress.XtraEditors.TextEdit txtTCE07;
		private DevExpress.XtraEditors.LabelControl lblTCE08;
		private DevExpress.XtraEditors.TextEdit txtTCE08;
		private DevExpress.XtraEditors.SimpleButton btnVychoziHodnoty;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtSlovyCZK;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtPocetPolozek;
		private DevExpress.XtraEditors.TextEdit txtDPH10;
		/// <summary>
		/// Progress label, visible only while the export loop runs.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lblInfo;
		private DevExpress.XtraEditors.TextEdit txtDPH10Zaklad;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtDPH20;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtDPH20Zaklad;
		private DevExpress.XtraEditors.SimpleButton btnExportSeznamu;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.SimpleButton btnTisk;
		private DevExpress.XtraEditors.TextEdit txtTCRTelefon;
		private DevExpress.XtraEditors.LabelControl lblTelefon;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit txtSPD;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txtCLO;
		private DevExpress.XtraEditors.TextEdit txtCisloDokladu;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.SimpleButton btnCisloDokladu;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txtDPH14;
		private DevExpress.XtraEditors.TextEdit txtDPH14Zaklad;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit txtDPH21;
		private DevExpress.XtraEditors.TextEdit txtDPH21Zaklad;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit txtDPH15;
		private DevExpress.XtraEditors.TextEdit txtDPH15Zaklad;

		#endregion
		#region Properties
		/// <summary>
		/// Passed to PPDReport as the user shown on the printed receipt.
		/// </summary>
		public string UserName { get; set; }
		/// <summary>
		/// Folder of the printer settings file. It must be set before printing, because
		/// Path.Combine throws on a null path.
		/// </summary>
		public string PostLineDataDirectoryPath { get; set; }
		#endregion

		#region construction and destruction

		/// <summary>
		/// Leaves tcpv, Páťa, cis and dtSeznam unset and never calls UpdateControls, so the buttons
		/// that read them need the four-argument constructor.
		/// </summary>
		public FormPrijmovyDoklad()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public FormPrijmovyDoklad(IAppServerConnection Páťa, Ciselniky cis, ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv, DataTable dtSeznam)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Páťa = Páťa;
			this.dtSeznam = dtSeznam;
            this.cis = cis;
            // The form edits the object returned by Parse on tcpv's text form, not the instance
            // the caller passed in, so unsaved edits stay inside this form.
            this.tcpv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(cis, tcpv.ToString());
			// Runs last because it needs tcpv and the grid table. For a record without a receipt
			// it throws when CenikSluzby.xml is missing, and then construction fails.
			UpdateControls();
		}

		#endregion

		#region base events
		/// <summary>
		/// Shared by the JCena and Cena columns. gvCenyCell_Validated recomputes only for JCena, so
		/// a Cena typed by hand stays as entered.
		/// </summary>
		private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea)
		{
			// kontrola platnosti textu v prvku, osetreni pole s prazdnym textem
			try
			{
				// Empty text counts as valid, which lets the user clear a cell.
				if (((TextEdit)sender).Text.Length > 0)
				{
					// A value may have at most 11 digits in total, 3 of them after the decimal
					// point, as the error message below states.
					if (!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
						throw new System.Exception();
				}
				// Setting an empty message removes the error icon left by an earlier failed
				// attempt.
				errProvider.SetError((TextEdit)sender, "");
			}
			catch
			{
				// Cancelling keeps focus in the editor and selects its text, so the user can
				// overwrite the invalid value directly.
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
			}

			// The total is recomputed only after the value passes validation, so a rejected entry
			// never reaches the multiplication.
			if (!ea.Cancel) this.gvCenyCell_Validated();
		}
		#endregion

		#region other events

		private void UpdateDovoz()
		{
			// vytvori strom poznamkou
			SimpleXmlDocument xmld = new SimpleXmlDocument("VFPdataXML");
			xmld.SetNodeIfNotEmpty("/TCE", "");
				xmld.SetNodeIfNotEmpty("/TCE/TCE01", txtTCE01.Text);
				xmld.SetNodeIfNotEmpty("/TCE/TCE02", txtTCE02.Text);
				xmld.SetNodeIfNotEmpty("/TCE/TCE03", txtTCE03.Text);
				xmld.SetNodeIfNotEmpty("/TCE/TCE04", txtTCE04.Text);
				xmld.SetNodeIfNotEmpty("/TCE/TCE07", txtTCE07.Text);
				xmld.SetNodeIfNotEmpty("/TCE/TCE08", txtTCE08.Text);
                xmld.SetNodeIfNotEmpty("/TCE/TCETelefon", txtTCRTelefon.Text);
                xmld.SetNodeIfNotEmpty("/SlovyCZK", txtSlovyCZK.Text);
            xmld.SetNodeIfNotEmpty("/ZakladDPH20", txtDPH20Zaklad.Text);
                xmld.SetNodeIfNotEmpty("/DPH20", txtDPH20.Text);
            xmld.SetNodeIfNotEmpty("/ZakladDPH10", txtDPH10Zaklad.Text);
                xmld.SetNodeIfNotEmpty("/DPH10", txtDPH10.Text);
            xmld.SetNodeIfNotEmpty("/ZakladDPH14", txtDPH14Zaklad.Text);
                xmld.SetNodeIfNotEmpty("/DPH14", txtDPH14.Text);
            xmld.SetNodeIfNotEmpty("/ZakladDPH15", txtDPH15Zaklad.Text);
                xmld.SetNodeIfNotEmpty("/DPH15", txtDPH15.Text);
            xmld.SetNodeIfNotEmpty("/ZakladDPH21", txtDPH21Zaklad.Text);
                xmld.SetNodeIfNotEmpty("/DPH21", txtDPH21.Text);

			// This node is filled from tcpv.Poznamka. The export reads H06 from the record itself,
			// not from this node.
			xmld.SetNodeIfNotEmpty("/H06", tcpv.Poznamka);            
            xmld.SetNodeIfNotEmpty("/CisloDokladu", txtCisloDokladu.Text);

            // CCena is the sum of the line prices. Empty cells and values that fail to parse are
            // skipped, so the sum covers only the readable prices.
            DesetinneCislo SumaCeny = (DesetinneCislo)decimal.Zero;
				
			// Each row writes its own ROW element with the five cell values. The export below
			// reads them back by position.
			foreach (DataRow r in dtCeny.Rows)
			{
				xmld.SetNodeIfNotEmpty("/ROW", "");
				xmld.SetNodeIfNotEmpty("/ROW/Kod", r["dcKod"].ToString());
				xmld.SetNodeIfNotEmpty("/ROW/Popis", r["dcPopis"].ToString());
				xmld.SetNodeIfNotEmpty("/ROW/JCena", r["dcJCena"].ToString());
				xmld.SetNodeIfNotEmpty("/ROW/Ks", r["dcKs"].ToString());
				xmld.SetNodeIfNotEmpty("/ROW/Cena", r["dcCena"].ToString());
				try
				{
					if (r["dcCena"] != DBNull.Value && r["dcCena"].ToString().Length > 0)
						SumaCeny = (DesetinneCislo)(
							(decimal)(SumaCeny) + (decimal)(DesetinneCislo)(r["dcCena"].ToString()));
				}
				catch
				{
				}
			}
			// For example, Cena values 25, empty and 37 give a CCena of 62.
			xmld.SetNodeIfNotEmpty("/CCena", SumaCeny.ToString());

			// The XML must be stored on tcpv before the call below, because the whole tcpv text is
			// what gets sent to the server.
			tcpv.PrijmovyDoklad = xmld.OuterXml;

			// ulozi data do databaze
			UpravaVysledek x = Páťa.UpravTcpVydané(this.tcpv.ToString());
			// The timestamp returned by the server is kept on tcpv so that the next save sends the
			// current value.
			tcpv.NaposledyUpraveno = x.NaposledyUpraveno;
		}

		/// <summary>
		/// Naplní formulář z uloženého příjmového dokladu; dosud neuložený se sestaví z ceníku
		/// CenikSluzby.xml u programu a z příjemce tranzitu.
		/// </summary>
		private void UpdateControls()
		{
			// Uses H43 when it IsSet; otherwise it shows tcpv.G.Count.
			txtPocetPolozek.Text = tcpv.H43.IsSet ? tcpv.H43.ToString() : tcpv.G.Count.ToString();
			// A null or empty receipt counts as new. btnVychoziHodnoty forces this case by setting
			// it to an empty string.
			bool novy = tcpv.PrijmovyDoklad == null || tcpv.PrijmovyDoklad.Length == 0;
			XmlDocument xmlDocument = new XmlDocument();
			if (novy)
			{
				// The price list is looked up next to the executable, not in the working
				// directory.
				string cestaCeniku = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CenikSluzby.xml");
				if (!File.Exists(cestaCeniku))
					throw new System.Exception("Soubor [CenikSluzby.xml] nebyl nalezen.");
				xmlDocument.Load(cestaCeniku);
			}
			else
			{
				// LoadXml throws an XmlException when the stored text is not well-formed XML.
				xmlDocument.LoadXml(tcpv.PrijmovyDoklad);
			}
			SimpleXmlDocumentReader reader = new SimpleXmlDocumentReader(xmlDocument);
			if (novy)
			{
				// A new receipt takes the recipient fields from the record and clears TCE08.
				// Telephone, SlovyCZK, CisloDokladu and the DPH fields are not set here, so they
				// keep their current text.
				txtTCE01.Text = tcpv.TCE01;
				txtTCE02.Text = tcpv.TCE02;
				txtTCE03.Text = tcpv.TCE03;
				txtTCE04.Text = tcpv.TCE04;
				txtTCE07.Text = tcpv.TCE07;
				txtTCE08.Text = "";
			}
			else
			{
				txtTCE01.Text = reader.GetNodeAsString("/*/TCE/TCE01");
				txtTCE02.Text = reader.GetNodeAsString("/*/TCE/TCE02");
				txtTCE03.Text = reader.GetNodeAsString("/*/TCE/TCE03");
				txtTCE04.Text = reader.GetNodeAsString("/*/TCE/TCE04");
				txtTCE07.Text = reader.GetNodeAsString("/*/TCE/TCE07");
				txtTCE08.Text = reader.GetNodeAsString("/*/TCE/TCE08");
				txtTCRTelefon.Text = reader.GetNodeAsString("/*/TCE/TCETelefon");
				txtSlovyCZK.Text = reader.GetNodeAsString("/*/SlovyCZK");
				txtCisloDokladu.Text = reader.GetNodeAsString("/*/CisloDokladu");
				txtDPH20Zaklad.Text = reader.GetNodeAsString("/*/ZakladDPH20");
				txtDPH20.Text = reader.GetNodeAsString("/*/DPH20");
				txtDPH10Zaklad.Text = reader.GetNodeAsString("/*/ZakladDPH10");
				txtDPH10.Text = reader.GetNodeAsString("/*/DPH10");
				txtDPH14Zaklad.Text = reader.GetNodeAsString("/*/ZakladDPH14");
				txtDPH14.Text = reader.GetNodeAsString("/*/DPH14");
				txtDPH15Zaklad.Text = reader.GetNodeAsString("/*/ZakladDPH15");
				txtDPH15.Text = reader.GetNodeAsString("/*/DPH15");
				txtDPH21Zaklad.Text = reader.GetNodeAsString("/*/ZakladDPH21");
				txtDPH21.Text = reader.GetNodeAsString("/*/DPH21");
			}
			UpdateDPH();
			// Clearing first matters for the reset button: without it, the price list rows would
			// be appended after the saved ones.
			dtCeny.Rows.Clear();
			for (int i = 1; i <= reader.SelectNodes("/*/ROW").Count; i++)
			{
				DataRow dataRow = dtCeny.NewRow();
				// XPath positions are 1-based, so ROW[1] is the first row. Each row's children map
				// to the same columns that UpdateDovoz writes, whether the rows come from the
				// price list or from the saved receipt.
				dataRow["dcKod"] = reader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Kod");
				dataRow["dcPopis"] = reader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Popis");
				dataRow["dcJCena"] = reader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/JCena");
				dataRow["dcKs"] = reader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Ks");
				dataRow["dcCena"] = reader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Cena");
				dtCeny.Rows.Add(dataRow);
			}
		}

		private void UpdateDPH()
		{
		}

		#endregion

		/// <summary>
		/// Handler for the ks column editor. The line total is recomputed only when the quantity
		/// passed the 11-digit check.
		/// </summary>
		private void txtCeleCislo11_Validating(object sender, CancelEventArgs ea)
		{
			// Quantities are limited to 11 digits.
			this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 11, sender, ea);
			if (!ea.Cancel) gvCenyCell_Validated();
		}


		/// <summary>
		/// The text must contain {0}, which is filled with PocetCifer for the error message.
		/// </summary>
		private void CeleCisloValidating(string text, int PocetCifer, object sender, CancelEventArgs ea)
		{
			// kontrola platnosti textu v prvku (cele cislo)
			try
			{
				// Empty text skips the check and counts as valid.
				if (((TextEdit)sender).Text.Length > 0)
				{
					// An exception from the conversion, like a failed size check, ends in the same
					// catch.
					if (!((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
						throw new System.Exception();
				}
				errProvider.SetError((TextEdit)sender, "");
			}
			catch
			{
				// For example, the text passed by txtCeleCislo11_Validating with PocetCifer 11
				// yields "… (max 11 místo).".
				string message = string.Format(text, PocetCifer);
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender, message);
			}
		}

		/// <summary>
		/// Called from both validators after the value passed. It works on the focused row and
		/// column only.
		/// </summary>
		private void gvCenyCell_Validated()
		{
			// This pushes the value still in the active editor into the cell first, so the reads
			// below see the value just typed and not the previous one.
			if (this.gvCeny.IsEditing) this.gvCeny.SetFocusedValue(this.gvCeny.EditingValue);
			// Only a change to the unit price or the quantity recomputes the line total. Other
			// columns leave Cena as it is.
			if (this.gvCeny.FocusedColumn.Name == "coldcJCena" || this.gvCeny.FocusedColumn.Name == "coldcKs")
			{
				// Both values are read as strings and converted through DesetinneCislo below, so
				// the quantity is multiplied as a decimal.
				string sJCena = this.gvCeny.GetFocusedRowCellValue(this.coldcJCena).ToString();
				string sKs = this.gvCeny.GetFocusedRowCellValue(this.coldcKs).ToString();
				// An item with code 011 and a quantity of exactly 1 is priced as if the quantity
				// were 2. For example, a unit price of 12.5 gives 25, not 12.5.
				if(this.gvCeny.GetFocusedRowCellValue(this.coldcKod).ToString() == "011" && sKs.Trim() == "1")
				{
					// The Trim above means a quantity typed as " 1 " also triggers this
					// substitution.
					sKs = "2";
				}
				// The line total is rounded up to a whole number. For example, 12.3 × 3 = 36.9 is
				// stored as 37, and 10 × 2 stays 20.
				this.gvCeny.SetFocusedRowCellValue(this.coldcCena,
					Math.Ceiling((decimal)((DesetinneCislo)sJCena) * (decimal)((DesetinneCislo)sKs)));
			}
		}

		/// <summary>
		/// This button also has DialogResult OK, so the form closes once the save returns.
		/// </summary>
		private void btnPouzit_Click(object sender, EventArgs e)
		{
			// Saving runs inside the click handler, so an exception from the server call ends the
			// handler before anything else in it runs.
			this.UpdateDovoz();
		}

		private void btnVychoziHodnoty_Click(object sender, System.EventArgs e)
		{
			// Clearing the stored receipt before UpdateControls makes the controls refill without
			// the saved values.
			tcpv.PrijmovyDoklad = "";
			UpdateControls();
		}

		/// <summary>
		/// Exports every record in dtSeznam, not just the one open in this form.
		/// </summary>
		private void btnExportSeznamu_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveDlg = new SaveFileDialog();
			saveDlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
			saveDlg.FileName = "ExportSeznamuPD.csv";
			saveDlg.OverwritePrompt = true;
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                // File.CreateText writes UTF-8 and replaces an existing file; the dialog has
                // already asked before overwriting.
                StreamWriter sw = File.CreateText(saveDlg.FileName);
				// The header has fixed columns followed by the service codes. Each data row has
				// the fixed fields and then one Cena per ROW in document order, so its length
				// depends on that receipt's item count.
				sw.WriteLine("MRN;Refc;Odesilatel;Celkem;zakladDPH20;zakladDPH10;zakladDPH14;zakladDPH15;zakladDPH21;001;021;022;023;002;013;014;003;004;005;006;007;008;009;010;011;012;");

				// Counts processed rows for the progress text, for example "Zpracovávám: 3/10" on
				// the third of ten rows.
				int i = 0;
                lblInfo.Visible = true;

				foreach (DataRow r in dtSeznam.Rows)
				{
					i++;
					// Every record in the list is loaded again from the server, so the export
					// reflects the saved data, not what is on screen.
					int vPrijemId = (int)r["Id"];
					// One server call per listed row, made before the receipt check, so records
					// without a receipt are still loaded.
					ZallaDor.Ncts.Klient.Tcp.TcpVydane s = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(cis, Páťa.NačtiTcpVydané(vPrijemId));
                    lblInfo.Text = "Zpracovávám: " + Convert.ToString(i) + "/" + Convert.ToString(dtSeznam.Rows.Count);
				    // This lets the progress label repaint during the loop. Clicks on the form can
				    // also be handled while the export runs.
				    Application.DoEvents();

					// Records without a receipt document produce no line in the file.
					if(s.PrijmovyDoklad != null && s.PrijmovyDoklad.Length > 0)
					{
						// s_ret collects the line; s_val holds each value read, and a null becomes
						// an empty field.
						string s_ret="";
						string s_val="";

						XmlDocument XMLDocC = new XmlDocument();
						XMLDocC.LoadXml(s.PrijmovyDoklad);
						SimpleXmlDocumentReader xmlPD = new SimpleXmlDocumentReader(XMLDocC);

						// The nine fixed fields match the nine fixed header columns. Each one ends
						// with a semicolon even when empty, so the columns after it stay in place.
						s_ret += (s.H01 == null ? "":s.H01)+";";

						s_ret += (s.H06 == null ? "" : s.H06) + ";";
						
						s_val = xmlPD.GetNodeAsString("/*/TCE/TCE01");
						s_ret += (s_val == null ? "" : s_val) + ";";

						// Celkem takes the CCena that UpdateDovoz summed when this receipt was
						// last saved.
						s_val = xmlPD.GetNodeAsString("/*/CCena");
						s_ret += (s_val == null ? "" : s_val) + ";";

						s_val = xmlPD.GetNodeAsString("/*/ZakladDPH20");
						s_ret += (s_val == null ? "" : s_val) + ";";

						s_val = xmlPD.GetNodeAsString("/*/ZakladDPH10");
						s_ret += (s_val == null ? "" : s_val) + ";";

						s_val = xmlPD.GetNodeAsString("/*/ZakladDPH14");
						s_ret += (s_val == null ? "" : s_val) + ";";

						s_val = xmlPD.GetNodeAsString("/*/ZakladDPH15");
						s_ret += (s_val == null ? "" : s_val) + ";";

						s_val = xmlPD.GetNodeAsString("/*/ZakladDPH21");
						s_ret += (s_val == null ? "" : s_val) + ";";


						// XPath positions start at 1, so the loop runs from 1 to the ROW count
						// inclusive.
						int maxParent = xmlPD.SelectNodes("/*/ROW").Count;
						// Cena values fall under the header's service codes by position only, so
						// the ROW order in each receipt decides which code each price appears
						// under.
						for(int jj=1; jj <= maxParent; jj++)
						{
							s_val = xmlPD.GetNodeAsString("/*/ROW["+jj.ToString()+"]/Cena");
							s_ret += (s_val == null ? "" : s_val) + ";";
						}

						// A record whose XML has three ROW elements gives 9 fixed fields plus 3
						// prices, each ending with a semicolon.
						sw.WriteLine(s_ret);
					}
				}
				sw.Close();
                lblInfo.Visible = false;
			}
		}

		/// <summary>
		/// The report is built from tcpv.PrijmovyDoklad, which the save below refreshes from the
		/// current controls.
		/// </summary>
		private void btnTisk_Click(object sender, EventArgs e)
		{
			// The receipt is saved first, so the report is built from the XML of the current field
			// values.
			this.UpdateDovoz();

            // The settings file lives in PostLineDataDirectoryPath, so that property must be set
            // before this button is used.
            var printSettingsFileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsPPD.xml");
            var report = new PPDReport(tcpv.PrijmovyDoklad, UserName);
            // Printer settings are loaded from the data directory and written back after the
            // report is shown, so a choice made in the dialog is reused next time.
            report.Show(PrintSettings.Load(printSettingsFileName));
            // Settings are written back only when the report holds some after Show returns.
            if (report.PrintSettings != null)
                report.PrintSettings.Save(printSettingsFileName);
        }

        /// <summary>
        /// The number comes from the server and overwrites the text box; it is stored only on the
        /// next save.
        /// </summary>
        private void btnCisloDokladu_Click(object sender, EventArgs e)
        {
            // The receipt number comes from the application server and replaces whatever the user
            // typed.
            txtCisloDokladu.Text = Páťa.NewPrijmovyDokladCislo();
        }

        /// <summary>
        /// components holds errProvider, which InitializeComponent creates on this container, so it
        /// is disposed here together with the form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dsCeny = new System.Data.DataSet();
            this.dtCeny = new System.Data.DataTable();
            this.dcKod = new System.Data.DataColumn();
            this.dcPopis = new System.Data.DataColumn();
            this.dcJCena = new System.Data.DataColumn();
            this.dcKs = new System.Data.DataColumn();
            this.dcCena = new System.Data.DataColumn();
            this.gridCeny = new DevExpress.XtraGrid.GridControl();
            this.gvCeny = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldcKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcPopis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcJCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtDesetinneCislo11_3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldcKs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtCeleCislo11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldcCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH14 = new DevExpress.XtraEditors.TextEdit();
            this.txtDPH14Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.btnCisloDokladu = new DevExpress.XtraEditors.SimpleButton();
            this.txtCisloDokladu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSPD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLO = new DevExpress.XtraEditors.TextEdit();
            this.txtTCRTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.btnTisk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportSeznamu = new DevExpress.XtraEditors.SimpleButton();
            this.txtDPH10 = new DevExpress.XtraEditors.TextEdit();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH10Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH20 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH20Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPocetPolozek = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSlovyCZK = new DevExpress.XtraEditors.TextEdit();
            this.btnVychoziHodnoty = new DevExpress.XtraEditors.SimpleButton();
            this.lblTCE08 = new DevExpress.XtraEditors.LabelControl();
            this.txtTCE08 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE01 = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyPrijemceMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemcePSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyPrijemceUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTCE02 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE03 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE04 = new DevExpress.XtraEditors.TextEdit();
            this.txtTCE07 = new DevExpress.XtraEditors.TextEdit();
            this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH21 = new DevExpress.XtraEditors.TextEdit();
            this.txtDPH21Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH15 = new DevExpress.XtraEditors.TextEdit();
            this.txtDPH15Zaklad = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDesetinneCislo11_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCeleCislo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCRTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH20Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetPolozek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlovyCZK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15Zaklad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dsCeny
            // 
            this.dsCeny.DataSetName = "dsCeny";
            this.dsCeny.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCeny});
            // 
            // dtCeny
            // 
            this.dtCeny.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcKod,
            this.dcPopis,
            this.dcJCena,
            this.dcKs,
            this.dcCena});
            this.dtCeny.TableName = "dtCeny";
            // 
            // dcKod
            // 
            this.dcKod.Caption = "Kód";
            this.dcKod.ColumnName = "dcKod";
            // 
            // dcPopis
            // 
            this.dcPopis.Caption = "Název služby";
            this.dcPopis.ColumnName = "dcPopis";
            // 
            // dcJCena
            // 
            this.dcJCena.Caption = "Jednotková cena";
            this.dcJCena.ColumnName = "dcJCena";
            // 
            // dcKs
            // 
            this.dcKs.Caption = "ks";
            this.dcKs.ColumnName = "dcKs";
            // 
            // dcCena
            // 
            this.dcCena.Caption = "Cena";
            this.dcCena.ColumnName = "dcCena";
            // 
            // gridCeny
            // 
            this.gridCeny.DataMember = "dtCeny";
            this.gridCeny.DataSource = this.dsCeny;
            this.gridCeny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCeny.Location = new System.Drawing.Point(0, 0);
            this.gridCeny.MainView = this.gvCeny;
            this.gridCeny.Name = "gridCeny";
            this.gridCeny.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtxtDesetinneCislo11_3,
            this.rtxtCeleCislo11});
            this.gridCeny.Size = new System.Drawing.Size(1008, 341);
            this.gridCeny.TabIndex = 0;
            this.gridCeny.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCeny});
            // 
            // gvCeny
            // 
            this.gvCeny.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcKod,
            this.coldcPopis,
            this.coldcJCena,
            this.coldcKs,
            this.coldcCena});
            this.gvCeny.GridControl = this.gridCeny;
            this.gvCeny.Name = "gvCeny";
            this.gvCeny.OptionsCustomization.AllowGroup = false;
            this.gvCeny.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvCeny.OptionsView.ShowFooter = true;
            this.gvCeny.OptionsView.ShowGroupPanel = false;
            // 
            // coldcKod
            // 
            this.coldcKod.FieldName = "dcKod";
            this.coldcKod.Name = "coldcKod";
            this.coldcKod.OptionsColumn.AllowEdit = false;
            this.coldcKod.SummaryItem.DisplayFormat = "{0}";
            this.coldcKod.SummaryItem.FieldName = "dcG01";
            this.coldcKod.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.coldcKod.Visible = true;
            this.coldcKod.VisibleIndex = 0;
            this.coldcKod.Width = 64;
            // 
            // coldcPopis
            // 
            this.coldcPopis.FieldName = "dcPopis";
            this.coldcPopis.Name = "coldcPopis";
            this.coldcPopis.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.coldcPopis.Visible = true;
            this.coldcPopis.VisibleIndex = 1;
            this.coldcPopis.Width = 530;
            // 
            // coldcJCena
            // 
            this.coldcJCena.ColumnEdit = this.rtxtDesetinneCislo11_3;
            this.coldcJCena.FieldName = "dcJCena";
            this.coldcJCena.Name = "coldcJCena";
            this.coldcJCena.Visible = true;
            this.coldcJCena.VisibleIndex = 2;
            this.coldcJCena.Width = 158;
            // 
            // rtxtDesetinneCislo11_3
            // 
            this.rtxtDesetinneCislo11_3.AutoHeight = false;
            this.rtxtDesetinneCislo11_3.Name = "rtxtDesetinneCislo11_3";
            this.rtxtDesetinneCislo11_3.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            // 
            // coldcKs
            // 
            this.coldcKs.ColumnEdit = this.rtxtCeleCislo11;
            this.coldcKs.FieldName = "dcKs";
            this.coldcKs.Name = "coldcKs";
            this.coldcKs.Visible = true;
            this.coldcKs.VisibleIndex = 3;
            this.coldcKs.Width = 57;
            // 
            // rtxtCeleCislo11
            // 
            this.rtxtCeleCislo11.AutoHeight = false;
            this.rtxtCeleCislo11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rtxtCeleCislo11.Name = "rtxtCeleCislo11";
            this.rtxtCeleCislo11.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
            // 
            // coldcCena
            // 
            this.coldcCena.ColumnEdit = this.rtxtDesetinneCislo11_3;
            this.coldcCena.FieldName = "dcCena";
            this.coldcCena.Name = "coldcCena";
            this.coldcCena.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coldcCena.Visible = true;
            this.coldcCena.VisibleIndex = 4;
            this.coldcCena.Width = 178;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(932, 152);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(73, 27);
            this.btnStorno.TabIndex = 29;
            this.btnStorno.Text = "Storno";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.txtDPH21);
            this.panel1.Controls.Add(this.txtDPH21Zaklad);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.txtDPH15);
            this.panel1.Controls.Add(this.txtDPH15Zaklad);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.txtDPH14);
            this.panel1.Controls.Add(this.txtDPH14Zaklad);
            this.panel1.Controls.Add(this.btnCisloDokladu);
            this.panel1.Controls.Add(this.txtCisloDokladu);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.txtSPD);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.txtCLO);
            this.panel1.Controls.Add(this.txtTCRTelefon);
            this.panel1.Controls.Add(this.lblTelefon);
            this.panel1.Controls.Add(this.btnTisk);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.btnExportSeznamu);
            this.panel1.Controls.Add(this.txtDPH10);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.txtDPH10Zaklad);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.txtDPH20);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.txtDPH20Zaklad);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtPocetPolozek);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtSlovyCZK);
            this.panel1.Controls.Add(this.btnVychoziHodnoty);
            this.panel1.Controls.Add(this.lblTCE08);
            this.panel1.Controls.Add(this.txtTCE08);
            this.panel1.Controls.Add(this.txtTCE01);
            this.panel1.Controls.Add(this.lblZucastnenyPrijemceMesto);
            this.panel1.Controls.Add(this.lblZucastnenyPrijemceNazevJmeno);
            this.panel1.Controls.Add(this.lblZucastnenyPrijemcePSC);
            this.panel1.Controls.Add(this.lblZucastnenyPrijemceTIN);
            this.panel1.Controls.Add(this.lblZucastnenyPrijemceUlice);
            this.panel1.Controls.Add(this.txtTCE02);
            this.panel1.Controls.Add(this.txtTCE03);
            this.panel1.Controls.Add(this.txtTCE04);
            this.panel1.Controls.Add(this.txtTCE07);
            this.panel1.Controls.Add(this.btnStorno);
            this.panel1.Controls.Add(this.btnPouzit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 341);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 191);
            this.panel1.TabIndex = 30;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(315, 84);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 90;
            this.labelControl10.Text = "DPH 14%";
            // 
            // txtDPH14
            // 
            this.txtDPH14.EditValue = "";
            this.txtDPH14.Enabled = false;
            this.txtDPH14.Location = new System.Drawing.Point(510, 81);
            this.txtDPH14.Name = "txtDPH14";
            this.txtDPH14.Size = new System.Drawing.Size(110, 20);
            this.txtDPH14.TabIndex = 89;
            // 
            // txtDPH14Zaklad
            // 
            this.txtDPH14Zaklad.EditValue = "";
            this.txtDPH14Zaklad.Enabled = false;
            this.txtDPH14Zaklad.Location = new System.Drawing.Point(378, 81);
            this.txtDPH14Zaklad.Name = "txtDPH14Zaklad";
            this.txtDPH14Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH14Zaklad.TabIndex = 88;
            // 
            // btnCisloDokladu
            // 
            this.btnCisloDokladu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCisloDokladu.Location = new System.Drawing.Point(260, 6);
            this.btnCisloDokladu.Name = "btnCisloDokladu";
            this.btnCisloDokladu.Size = new System.Drawing.Size(26, 21);
            this.btnCisloDokladu.TabIndex = 87;
            this.btnCisloDokladu.Text = "<-";
            this.btnCisloDokladu.Click += new System.EventHandler(this.btnCisloDokladu_Click);
            // 
            // txtCisloDokladu
            // 
            this.txtCisloDokladu.EditValue = "";
            this.txtCisloDokladu.Location = new System.Drawing.Point(98, 6);
            this.txtCisloDokladu.Name = "txtCisloDokladu";
            this.txtCisloDokladu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCisloDokladu.Properties.MaxLength = 40;
            this.txtCisloDokladu.Size = new System.Drawing.Size(159, 20);
            this.txtCisloDokladu.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(62, 13);
            this.labelControl9.TabIndex = 86;
            this.labelControl9.Text = "Číslo dokladu";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(315, 165);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(19, 13);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "SPD";
            // 
            // txtSPD
            // 
            this.txtSPD.EditValue = "";
            this.txtSPD.Enabled = false;
            this.txtSPD.Location = new System.Drawing.Point(510, 162);
            this.txtSPD.Name = "txtSPD";
            this.txtSPD.Size = new System.Drawing.Size(110, 20);
            this.txtSPD.TabIndex = 83;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(315, 146);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 82;
            this.labelControl7.Text = "CLO";
            // 
            // txtCLO
            // 
            this.txtCLO.EditValue = "";
            this.txtCLO.Enabled = false;
            this.txtCLO.Location = new System.Drawing.Point(510, 143);
            this.txtCLO.Name = "txtCLO";
            this.txtCLO.Size = new System.Drawing.Size(110, 20);
            this.txtCLO.TabIndex = 81;
            // 
            // txtTCRTelefon
            // 
            this.txtTCRTelefon.EditValue = "";
            this.txtTCRTelefon.Location = new System.Drawing.Point(142, 166);
            this.txtTCRTelefon.Name = "txtTCETelefon";
            this.txtTCRTelefon.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCRTelefon.Size = new System.Drawing.Size(144, 20);
            this.txtTCRTelefon.TabIndex = 7;
            // 
            // lblTelefon
            // 
            this.lblTelefon.Location = new System.Drawing.Point(5, 169);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(36, 13);
            this.lblTelefon.TabIndex = 80;
            this.lblTelefon.Text = "Telefon";
            // 
            // btnTisk
            // 
            this.btnTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTisk.Location = new System.Drawing.Point(741, 152);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.Size = new System.Drawing.Size(79, 27);
            this.btnTisk.TabIndex = 78;
            this.btnTisk.Text = "Tisknout";
            this.btnTisk.Click += new System.EventHandler(this.btnTisk_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(315, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 77;
            this.labelControl6.Text = "DPH 10%";
            // 
            // btnExportSeznamu
            // 
            this.btnExportSeznamu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportSeznamu.Location = new System.Drawing.Point(880, 114);
            this.btnExportSeznamu.Name = "btnExportSeznamu";
            this.btnExportSeznamu.Size = new System.Drawing.Size(101, 27);
            this.btnExportSeznamu.TabIndex = 76;
            this.btnExportSeznamu.Text = "Export seznamu";
            this.btnExportSeznamu.Click += new System.EventHandler(this.btnExportSeznamu_Click);
            // 
            // txtDPH10
            // 
            this.txtDPH10.EditValue = "";
            this.txtDPH10.Enabled = false;
            this.txtDPH10.Location = new System.Drawing.Point(510, 62);
            this.txtDPH10.Name = "txtDPH10";
            this.txtDPH10.Size = new System.Drawing.Size(110, 20);
            this.txtDPH10.TabIndex = 75;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(650, 118);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(113, 13);
            this.lblInfo.TabIndex = 74;
            this.lblInfo.Text = "Informace o zpracování";
            this.lblInfo.Visible = false;
            // 
            // txtDPH10Zaklad
            // 
            this.txtDPH10Zaklad.EditValue = "";
            this.txtDPH10Zaklad.Enabled = false;
            this.txtDPH10Zaklad.Location = new System.Drawing.Point(378, 62);
            this.txtDPH10Zaklad.Name = "txtDPH10Zaklad";
            this.txtDPH10Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH10Zaklad.TabIndex = 73;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(510, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 72;
            this.labelControl5.Text = "výměr";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(378, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 71;
            this.labelControl4.Text = "základ";
            // 
            // txtDPH20
            // 
            this.txtDPH20.EditValue = "";
            this.txtDPH20.Enabled = false;
            this.txtDPH20.Location = new System.Drawing.Point(510, 43);
            this.txtDPH20.Name = "txtDPH20";
            this.txtDPH20.Size = new System.Drawing.Size(110, 20);
            this.txtDPH20.TabIndex = 70;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(315, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 69;
            this.labelControl3.Text = "DPH 20%";
            // 
            // txtDPH20Zaklad
            // 
            this.txtDPH20Zaklad.EditValue = "";
            this.txtDPH20Zaklad.Enabled = false;
            this.txtDPH20Zaklad.Location = new System.Drawing.Point(378, 43);
            this.txtDPH20Zaklad.Name = "txtDPH20Zaklad";
            this.txtDPH20Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH20Zaklad.TabIndex = 68;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(793, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "Počet položek";
            // 
            // txtPocetPolozek
            // 
            this.txtPocetPolozek.EditValue = "";
            this.txtPocetPolozek.Enabled = false;
            this.txtPocetPolozek.Location = new System.Drawing.Point(871, 48);
            this.txtPocetPolozek.Name = "txtPocetPolozek";
            this.txtPocetPolozek.Size = new System.Drawing.Size(110, 20);
            this.txtPocetPolozek.TabIndex = 66;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(371, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 65;
            this.labelControl1.Text = "Slovy CZK";
            // 
            // txtSlovyCZK
            // 
            this.txtSlovyCZK.EditValue = "";
            this.txtSlovyCZK.Location = new System.Drawing.Point(425, 6);
            this.txtSlovyCZK.Name = "txtSlovyCZK";
            this.txtSlovyCZK.Size = new System.Drawing.Size(580, 20);
            this.txtSlovyCZK.TabIndex = 8;
            // 
            // btnVychoziHodnoty
            // 
            this.btnVychoziHodnoty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVychoziHodnoty.Location = new System.Drawing.Point(631, 152);
            this.btnVychoziHodnoty.Name = "btnVychoziHodnoty";
            this.btnVychoziHodnoty.Size = new System.Drawing.Size(94, 27);
            this.btnVychoziHodnoty.TabIndex = 63;
            this.btnVychoziHodnoty.Text = "Výchozí hodnoty";
            this.btnVychoziHodnoty.Click += new System.EventHandler(this.btnVychoziHodnoty_Click);
            // 
            // lblTCE08
            // 
            this.lblTCE08.Location = new System.Drawing.Point(6, 147);
            this.lblTCE08.Name = "lblTCE08";
            this.lblTCE08.Size = new System.Drawing.Size(35, 13);
            this.lblTCE08.TabIndex = 62;
            this.lblTCE08.Text = "DIČ [8]";
            // 
            // txtTCE08
            // 
            this.txtTCE08.EditValue = "";
            this.txtTCE08.Location = new System.Drawing.Point(142, 144);
            this.txtTCE08.Name = "txtTCE08";
            this.txtTCE08.Properties.MaxLength = 17;
            this.txtTCE08.Size = new System.Drawing.Size(144, 20);
            this.txtTCE08.TabIndex = 6;
            // 
            // txtTCE01
            // 
            this.txtTCE01.EditValue = "";
            this.txtTCE01.Location = new System.Drawing.Point(142, 34);
            this.txtTCE01.Name = "txtTCE01";
            this.txtTCE01.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCE01.Properties.MaxLength = 17;
            this.txtTCE01.Size = new System.Drawing.Size(144, 20);
            this.txtTCE01.TabIndex = 1;
            // 
            // lblZucastnenyPrijemceMesto
            // 
            this.lblZucastnenyPrijemceMesto.Location = new System.Drawing.Point(6, 103);
            this.lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            this.lblZucastnenyPrijemceMesto.Size = new System.Drawing.Size(46, 13);
            this.lblZucastnenyPrijemceMesto.TabIndex = 57;
            this.lblZucastnenyPrijemceMesto.Text = "Město [8]";
            // 
            // lblZucastnenyPrijemceNazevJmeno
            // 
            this.lblZucastnenyPrijemceNazevJmeno.Location = new System.Drawing.Point(5, 37);
            this.lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            this.lblZucastnenyPrijemceNazevJmeno.Size = new System.Drawing.Size(88, 13);
            this.lblZucastnenyPrijemceNazevJmeno.TabIndex = 58;
            this.lblZucastnenyPrijemceNazevJmeno.Text = "Název / Jméno [8]";
            // 
            // lblZucastnenyPrijemcePSC
            // 
            this.lblZucastnenyPrijemcePSC.Location = new System.Drawing.Point(5, 125);
            this.lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            this.lblZucastnenyPrijemcePSC.Size = new System.Drawing.Size(36, 13);
            this.lblZucastnenyPrijemcePSC.TabIndex = 60;
            this.lblZucastnenyPrijemcePSC.Text = "PSČ [8]";
            // 
            // lblZucastnenyPrijemceTIN
            // 
            this.lblZucastnenyPrijemceTIN.Location = new System.Drawing.Point(6, 59);
            this.lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            this.lblZucastnenyPrijemceTIN.Size = new System.Drawing.Size(124, 13);
            this.lblZucastnenyPrijemceTIN.TabIndex = 52;
            this.lblZucastnenyPrijemceTIN.Text = "TIN (identifikační číslo) [8]";
            // 
            // lblZucastnenyPrijemceUlice
            // 
            this.lblZucastnenyPrijemceUlice.Location = new System.Drawing.Point(5, 81);
            this.lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            this.lblZucastnenyPrijemceUlice.Size = new System.Drawing.Size(75, 13);
            this.lblZucastnenyPrijemceUlice.TabIndex = 59;
            this.lblZucastnenyPrijemceUlice.Text = "Ulice + č. p. [8]";
            // 
            // txtTCE02
            // 
            this.txtTCE02.EditValue = "";
            this.txtTCE02.Location = new System.Drawing.Point(142, 78);
            this.txtTCE02.Name = "txtTCE02";
            this.txtTCE02.Properties.MaxLength = 35;
            this.txtTCE02.Size = new System.Drawing.Size(144, 20);
            this.txtTCE02.TabIndex = 3;
            // 
            // txtTCE03
            // 
            this.txtTCE03.EditValue = "";
            this.txtTCE03.Location = new System.Drawing.Point(142, 122);
            this.txtTCE03.Name = "txtTCE03";
            this.txtTCE03.Properties.MaxLength = 9;
            this.txtTCE03.Size = new System.Drawing.Size(80, 20);
            this.txtTCE03.TabIndex = 5;
            // 
            // txtTCE04
            // 
            this.txtTCE04.EditValue = "";
            this.txtTCE04.Location = new System.Drawing.Point(142, 100);
            this.txtTCE04.Name = "txtTCE04";
            this.txtTCE04.Properties.MaxLength = 35;
            this.txtTCE04.Size = new System.Drawing.Size(144, 20);
            this.txtTCE04.TabIndex = 4;
            // 
            // txtTCE07
            // 
            this.txtTCE07.EditValue = "";
            this.txtTCE07.Location = new System.Drawing.Point(142, 56);
            this.txtTCE07.Name = "txtTCE07";
            this.txtTCE07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCE07.Properties.MaxLength = 17;
            this.txtTCE07.Size = new System.Drawing.Size(144, 20);
            this.txtTCE07.TabIndex = 2;
            // 
            // btnPouzit
            // 
            this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPouzit.Location = new System.Drawing.Point(853, 152);
            this.btnPouzit.Name = "btnPouzit";
            this.btnPouzit.Size = new System.Drawing.Size(73, 27);
            this.btnPouzit.TabIndex = 28;
            this.btnPouzit.Text = "Použít";
            this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(315, 122);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 96;
            this.labelControl11.Text = "DPH 21%";
            // 
            // txtDPH21
            // 
            this.txtDPH21.EditValue = "";
            this.txtDPH21.Enabled = false;
            this.txtDPH21.Location = new System.Drawing.Point(510, 119);
            this.txtDPH21.Name = "txtDPH21";
            this.txtDPH21.Size = new System.Drawing.Size(110, 20);
            this.txtDPH21.TabIndex = 95;
            // 
            // txtDPH21Zaklad
            // 
            this.txtDPH21Zaklad.EditValue = "";
            this.txtDPH21Zaklad.Enabled = false;
            this.txtDPH21Zaklad.Location = new System.Drawing.Point(378, 119);
            this.txtDPH21Zaklad.Name = "txtDPH21Zaklad";
            this.txtDPH21Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH21Zaklad.TabIndex = 94;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(315, 103);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(46, 13);
            this.labelControl12.TabIndex = 93;
            this.labelControl12.Text = "DPH 15%";
            // 
            // txtDPH15
            // 
            this.txtDPH15.EditValue = "";
            this.txtDPH15.Enabled = false;
            this.txtDPH15.Location = new System.Drawing.Point(510, 100);
            this.txtDPH15.Name = "txtDPH15";
            this.txtDPH15.Size = new System.Drawing.Size(110, 20);
            this.txtDPH15.TabIndex = 92;
            // 
            // txtDPH15Zaklad
            // 
            this.txtDPH15Zaklad.EditValue = "";
            this.txtDPH15Zaklad.Enabled = false;
            this.txtDPH15Zaklad.Location = new System.Drawing.Point(378, 100);
            this.txtDPH15Zaklad.Name = "txtDPH15Zaklad";
            this.txtDPH15Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH15Zaklad.TabIndex = 91;
            // 
            // FormPrijmovyDoklad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 532);
            this.Controls.Add(this.gridCeny);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 491);
            this.Name = "FormPrijmovyDoklad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Příjmový doklad";
            ((System.ComponentModel.ISupportInitialize)(this.dsCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDesetinneCislo11_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCeleCislo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCRTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH20Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetPolozek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlovyCZK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15Zaklad.Properties)).EndInit();
            this.ResumeLayout(false);

	}
	#endregion
	
		}
}
