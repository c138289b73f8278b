/*
 * Edits a receipt of priced service rows and recipient data for either a customs import
 * declaration (DovozCP) or a food-import document (DovozZNH), and keeps the receipt as XML in the
 * document's PrijmovyDoklad. A constructor copies the document and fills the form through
 * UpdateControls or UpdateControlsZNH. These take rows from the saved receipt or, when none
 * exists, from the price list CenikSluzby.xml, then adjust template rows from the tax totals, the
 * item count and POPL02. Grid edits are validated and Cena is recomputed in gvCenyCell_Validated.
 * UpdateDovoz writes the form back to XML and saves it through Soltelor, and printing and the list
 * export both build on that saved XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public class FormPrijmovyDoklad : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Working copy set by the DovozCP constructor, otherwise null. Several handlers choose
		/// their path by testing which of dovoz and dZNH is non-null.
		/// </summary>
		public ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz;

		/// <summary>
		/// Working copy set by the DovozZNH constructor, otherwise null.
		/// </summary>
		public ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH dZNH;

		/// <summary>
		/// Server connection used to save the document, load each record for the export, fetch a
		/// new receipt number and pass the receipt on in btnTisk_Click.
		/// </summary>
		private ZallaDor.Ncts.Klient.IAppServerConnection Soltelor;

		/// <summary>
		/// Passed to DovozCP.Parse, both when the declaration is copied and when each record is
		/// loaded for the export.
		/// </summary>
		private Ciselniky cis;

		/// <summary>
		/// The caller's record list, read only by btnExportSeznamu_Click. It is either a DataTable
		/// with an Id column holding Int32 values or a DocGrid.
		/// </summary>
		private object gridDataSource;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds dtCeny, and the grid binds to it through DataMember "dtCeny".
		/// </summary>
		private DataSet dsCeny;

		/// <summary>
		/// Receipt rows, bound to gvCeny. They are rebuilt by UpdateControls or UpdateControlsZNH
		/// and written back by UpdateDovoz in table order.
		/// </summary>
		private DataTable dtCeny;

		private DataColumn dcKod;

		private DataColumn dcPopis;

		private DataColumn dcJCena;

		private DataColumn dcKs;

		private DataColumn dcCena;

		private DevExpress.XtraGrid.GridControl gridCeny;

		/// <summary>
		/// Its focused row and focused column decide what gvCenyCell_Validated recomputes.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gvCeny;

		/// <summary>
		/// Kod is read-only in the grid, so the codes that trigger the automatic overrides can only
		/// come from the XML.
		/// </summary>
		private GridColumn coldcKod;

		private GridColumn coldcPopis;

		/// <summary>
		/// Its Name "coldcJCena", like the Name "coldcKs", is compared as a string in
		/// gvCenyCell_Validated. Renaming either column stops Cena from being recomputed.
		/// </summary>
		private GridColumn coldcJCena;

		/// <summary>
		/// Uses the same decimal editor as JCena, and the grid footer shows the sum of this column.
		/// </summary>
		private GridColumn coldcCena;

		private GridColumn coldcKs;

		/// <summary>
		/// Editor for JCena and Cena. Its Validating event runs txtDesetinneCislo11_3_Validating.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtDesetinneCislo11_3;

		/// <summary>
		/// Shows validation messages next to the edited control. Setting an empty string clears a
		/// message.
		/// </summary>
		private ErrorProvider errProvider;

		/// <summary>
		/// Editor for Ks, checked by txtCeleCislo11_Validating.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCeleCislo11;

		/// <summary>
		/// Its DialogResult is Cancel, so it closes the dialog without calling UpdateDovoz.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnStorno;

		private Panel panel1;

		/// <summary>
		/// Its DialogResult is OK, so one click saves through btnPouzit_Click and also closes the
		/// dialog.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnPouzit;

		/// <summary>
		/// By position, the recipient fields TCE01, TCE07, TCE02, TCE04, TCE03 and TCE08 sit next
		/// to the labels for name, TIN, street, city, postcode and DIČ, in that order. Their length
		/// limits are 17, 17, 35, 35, 9 and 17.
		/// </summary>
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

		/// <summary>
		/// UpdateControlsZNH does not set this field for a new receipt. It is set only from a saved
		/// one, so on reset it keeps its current text.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtTCE08;

		private DevExpress.XtraEditors.SimpleButton btnVychoziHodnoty;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		/// <summary>
		/// Filled only by typing or from a saved receipt. No code in this form computes it from the
		/// prices.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtSlovyCZK;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		/// <summary>
		/// Disabled. The code 003 override parses the count back from this text.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtPocetPolozek;

		/// <summary>
		/// The tax, duty and SPD fields are disabled, and only UpdateDPH writes them. The row
		/// overrides read them as inputs, and UpdateDovoz stores them in the XML.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtDPH10;

		/// <summary>
		/// Hidden except while btnExportSeznamu_Click runs, when it shows progress as done/total.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lblInfo;

		private DevExpress.XtraEditors.TextEdit txtDPH10Zaklad;

		private DevExpress.XtraEditors.LabelControl labelControl5;

		private DevExpress.XtraEditors.LabelControl labelControl4;

		private DevExpress.XtraEditors.TextEdit txtDPH12;

		private DevExpress.XtraEditors.LabelControl labelControl3;

		private DevExpress.XtraEditors.TextEdit txtDPH12Zaklad;

		private DevExpress.XtraEditors.SimpleButton btnExportSeznamu;

		private DevExpress.XtraEditors.LabelControl labelControl6;

		private DevExpress.XtraEditors.SimpleButton btnTisk;

		/// <summary>
		/// Like TCE08, this is set only from a saved receipt. For a new one it starts empty or
		/// keeps its current text.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtTCETelefon;

		private DevExpress.XtraEditors.LabelControl lblTelefon;

		private DevExpress.XtraEditors.LabelControl labelControl8;

		private DevExpress.XtraEditors.TextEdit txtSPD;

		private DevExpress.XtraEditors.LabelControl labelControl7;

		private DevExpress.XtraEditors.TextEdit txtCLO;

		/// <summary>
		/// Upper case, at most 40 characters. It can be typed or filled by btnCisloDokladu_Click.
		/// </summary>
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

		private DevExpress.XtraEditors.SimpleButton btnExportSeznamu2;

		/// <summary>
		/// Set by the caller. btnTisk_Click passes it to the server export call and to the report.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Folder of PostLinePrinterSettingsPPD.xml. It must be set before printing, because
		/// Path.Combine throws on null.
		/// </summary>
		public string PostLineDataDirectoryPath { get; set; }

		/// <summary>
		/// Builds only the layout. dovoz, dZNH and Soltelor stay null, so the data handlers need
		/// one of the other constructors.
		/// </summary>
		public FormPrijmovyDoklad()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the form at once. If no receipt is saved and CenikSluzby.xml is missing,
		/// UpdateControls throws, and the exception leaves this constructor.
		/// </summary>
		public FormPrijmovyDoklad(ZallaDor.Ncts.Klient.IAppServerConnection Soltelor, Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz, object gridDataSource)
		{
			InitializeComponent();
			this.Soltelor = Soltelor;
			this.gridDataSource = gridDataSource;
			this.cis = cis;
			// The declaration is copied by serialising and parsing it again. Edits stay local
			// until UpdateDovoz saves them.
			this.dovoz = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, dovoz.ToString());
			UpdateControls();
		}

		/// <summary>
		/// Same as the declaration constructor, except that DovozZNH.Parse takes no code lists and
		/// the rows come from UpdateControlsZNH.
		/// </summary>
		public FormPrijmovyDoklad(ZallaDor.Ncts.Klient.IAppServerConnection Soltelor, Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH dZNH, object gridDataSource)
		{
			InitializeComponent();
			this.Soltelor = Soltelor;
			this.gridDataSource = gridDataSource;
			this.cis = cis;
			// This is the same copying for the food-import document.
			this.dZNH = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH.Parse(dZNH.ToString());
			UpdateControlsZNH();
		}

		/// <summary>
		/// Allows at most 10 integer digits and 3 decimals. Empty text passes. A failure keeps
		/// focus in the cell and selects its text.
		/// </summary>
		private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					// The text is converted to DesetinneCislo here. A conversion that throws lands
					// in the same catch as a size failure, so text that is not a number gets the
					// same message.
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
					{
						throw new System.Exception();
					}
				}
				// Reached only on success, so an earlier error mark is removed.
				errProvider.SetError((Control)(TextEdit)sender, "");
			}
			catch
			{
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((Control)(TextEdit)sender).Text.Length);
				errProvider.SetError((Control)(TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
			}
			// Cena is recomputed only after a value is accepted, so a rejected value never reaches
			// the price.
			if (!ea.Cancel)
			{
				gvCenyCell_Validated();
			}
		}

		/// <summary>
		/// Fills the form from the declaration: recipient fields, tax totals via UpdateDPH, then
		/// one table row for each ROW element of either the saved receipt or the price list. Each
		/// call reloads everything, so the reset button can reuse it.
		/// </summary>
		private void UpdateControls()
		{
			// H43 is shown as the item count, and the code 003 override reads it back from the
			// text box.
			txtPocetPolozek.Text = dovoz.H43.ToString();
			XmlDocument xmlDocument = new XmlDocument();
			// An empty receipt means the receipt is built from the price list CenikSluzby.xml next
			// to the executable. Its absence stops the form from opening.
			if (dovoz.PrijmovyDoklad == null || dovoz.PrijmovyDoklad.Length == 0)
			{
				string cestaCeniku = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "CenikSluzby.xml";
				if (System.IO.File.Exists(cestaCeniku))
				{
					xmlDocument.Load(cestaCeniku);
				}
				else
				{
					throw new System.Exception("Soubor [CenikSluzby.xml] nebyl nalezen.");
				}
			}
			else
			{
				xmlDocument.LoadXml(dovoz.PrijmovyDoklad);
			}
			ZallaDor.Ncts.Klient.SimpleXmlDocumentReader simpleXmlDocumentReader = new ZallaDor.Ncts.Klient.SimpleXmlDocumentReader(xmlDocument);
			// A new receipt takes the recipient data from the declaration. A saved receipt takes
			// it from its own XML, which also holds the phone, the amount in words and the number.
			if (dovoz.PrijmovyDoklad == null || dovoz.PrijmovyDoklad.Length == 0)
			{
				txtTCE01.Text = dovoz.TCE01;
				txtTCE02.Text = dovoz.TCE02;
				txtTCE03.Text = dovoz.TCE03;
				txtTCE04.Text = dovoz.TCE04;
				txtTCE07.Text = dovoz.TCE07;
				txtTCE08.Text = dovoz.TCE08;
			}
			else
			{
				txtTCE01.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE01");
				txtTCE02.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE02");
				txtTCE03.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE03");
				txtTCE04.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE04");
				txtTCE07.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE07");
				txtTCE08.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE08");
				txtTCETelefon.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCETelefon");
				txtSlovyCZK.Text = simpleXmlDocumentReader.GetNodeAsString("/*/SlovyCZK");
				txtCisloDokladu.Text = simpleXmlDocumentReader.GetNodeAsString("/*/CisloDokladu");
			}
			UpdateDPH();
			// Rows are rebuilt from scratch on each call, so resetting to defaults leaves no rows
			// from before.
			dtCeny.Rows.Clear();
			// XPath positions start at 1, so the loop runs from 1 to the count inclusive.
			for (int i = 1; i <= simpleXmlDocumentReader.SelectNodes("/*/ROW").Count; i++)
			{
				DataRow dataRow = dtCeny.NewRow();
				dataRow["dcKod"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Kod");
				dataRow["dcPopis"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Popis");
				dataRow["dcJCena"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/JCena");
				dataRow["dcKs"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Ks");
				dataRow["dcCena"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Cena");
				// Overrides apply only when no receipt has been saved yet, so a template is being
				// filled. A saved receipt is shown exactly as stored.
				if (dovoz.PrijmovyDoklad == null || dovoz.PrijmovyDoklad.Length == 0)
				{
					try
					{
						// Each automatic override sits in its own try with an empty catch. If a
						// value fails to convert, that row keeps the values read from the template
						// and the remaining overrides still run.
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "004" && dovoz.POPL02.IsSet)
						{
							decimal poplatek = (decimal)dovoz.POPL02;
							decimal cena = default(decimal);
							// Before the cutoff the fee for code 004 is tiered. Up to 1214 it is
							// 30 % rounded up, with a floor of 291. Between 1214 and 14578 it is a
							// flat 364. Above that it is 2.5 % rounded up. For example, 1000 gives
							// 300, 500 gives 291, 1214 gives ceil(364.2) = 365 and 20000 gives
							// 500.
							if (System.DateTime.Now < new System.DateTime(2026, 7, 20))
							{
								if (poplatek <= 1214m)
								{
									cena = System.Math.Ceiling(poplatek * 0.3m);
									if (cena < 291m)
									{
										cena = 291m;
									}
								}
								else if (poplatek > 1214m && poplatek <= 14578m)
								{
									cena = 364m;
								}
								else if (poplatek > 14578m)
								{
									cena = System.Math.Ceiling(poplatek * 0.025m);
								}
							}
							else
							{
								// From the cutoff on, one rule applies: 2.5 % rounded up, never
								// less than 364. For example, 10000 gives 250, which is raised to
								// 364, and 40000 gives 1000.
								cena = System.Math.Ceiling(poplatek * 0.025m);
								if (cena < 364m)
								{
									cena = 364m;
								}
							}
							// All three cells get the computed fee, so the row reads one piece at
							// that price. With a POPL02 of 1000, JCena and Cena both become 300.
							dataRow["dcKs"] = 1;
							dataRow["dcJCena"] = cena.ToString();
							dataRow["dcCena"] = cena.ToString();
						}
					}
					catch
					{
					}
					try
					{
						// The first five items are not charged on code 003. For example, 8 items
						// give Ks = 3 and Cena = JCena × 3. With 5 or fewer items the template row
						// stays unchanged.
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "003" && (int)(CeleCislo)txtPocetPolozek.Text > 5)
						{
							dataRow["dcKs"] = (int)(CeleCislo)txtPocetPolozek.Text - 5;
							dataRow["dcCena"] = (decimal)(DesetinneCislo)dataRow["dcJCena"].ToString() * (decimal)(DesetinneCislo)dataRow["dcKs"].ToString();
						}
					}
					catch
					{
					}
					try
					{
						// The tax rows take their amounts from the fields that UpdateDPH filled
						// just before. That is why UpdateDPH must run before this loop. A zero
						// amount leaves the template row as it is.
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "001" && (decimal)(DesetinneCislo)txtDPH10.Text > 0m)
						{
							dataRow["dcKs"] = 1;
							// Here the cells receive a DesetinneCislo. The other tax and duty
							// overrides pass the raw text box string.
							dataRow["dcJCena"] = (DesetinneCislo)txtDPH10.Text;
							dataRow["dcCena"] = (DesetinneCislo)txtDPH10.Text;
						}
					}
					catch
					{
					}
					try
					{
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "021" && (decimal)(DesetinneCislo)txtDPH14.Text > 0m)
						{
							dataRow["dcKs"] = 1;
							dataRow["dcJCena"] = txtDPH14.Text;
							dataRow["dcCena"] = txtDPH14.Text;
						}
					}
					catch
					{
					}
					try
					{
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "022" && (decimal)(DesetinneCislo)txtDPH15.Text > 0m)
						{
							dataRow["dcKs"] = 1;
							dataRow["dcJCena"] = txtDPH15.Text;
							dataRow["dcCena"] = txtDPH15.Text;
						}
					}
					catch
					{
					}
					try
					{
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "023" && (decimal)(DesetinneCislo)txtDPH21.Text > 0m)
						{
							dataRow["dcKs"] = 1;
							dataRow["dcJCena"] = txtDPH21.Text;
							dataRow["dcCena"] = txtDPH21.Text;
						}
					}
					catch
					{
					}
					try
					{
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "002" && (decimal)(DesetinneCislo)txtDPH12.Text > 0m)
						{
							dataRow["dcKs"] = 1;
							dataRow["dcJCena"] = txtDPH12.Text;
							dataRow["dcCena"] = txtDPH12.Text;
						}
					}
					catch
					{
					}
					try
					{
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "013" && (decimal)(DesetinneCislo)txtCLO.Text > 0m)
						{
							dataRow["dcKs"] = 1;
							dataRow["dcJCena"] = txtCLO.Text;
							dataRow["dcCena"] = txtCLO.Text;
						}
					}
					catch
					{
					}
					try
					{
						if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "014" && (decimal)(DesetinneCislo)txtSPD.Text > 0m)
						{
							dataRow["dcKs"] = 1;
							dataRow["dcJCena"] = txtSPD.Text;
							dataRow["dcCena"] = txtSPD.Text;
						}
					}
					catch
					{
					}
				}
				// The row is added even when every override failed, so the table keeps the row
				// count and order of the source XML.
				dtCeny.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Same flow as UpdateControls for a DovozZNH. The differences: TCE08 is not copied for a
		/// new receipt, no tax totals are computed, the VAT rows are dropped, code 014 gets an
		/// extra step from POPL02, and the fee for code 004 has no cutoff date.
		/// </summary>
		private void UpdateControlsZNH()
		{
			// Here the item count is the number of G entries in the document.
			txtPocetPolozek.Text = dZNH.G.Count.ToString();
			XmlDocument xmlDocument = new XmlDocument();
			if (dZNH.PrijmovyDoklad == null || dZNH.PrijmovyDoklad.Length == 0)
			{
				string cestaCeniku = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "CenikSluzby.xml";
				if (System.IO.File.Exists(cestaCeniku))
				{
					xmlDocument.Load(cestaCeniku);
				}
				else
				{
					throw new System.Exception("Soubor [CenikSluzby.xml] nebyl nalezen.");
				}
			}
			else
			{
				xmlDocument.LoadXml(dZNH.PrijmovyDoklad);
			}
			ZallaDor.Ncts.Klient.SimpleXmlDocumentReader simpleXmlDocumentReader = new ZallaDor.Ncts.Klient.SimpleXmlDocumentReader(xmlDocument);
			if (dZNH.PrijmovyDoklad == null || dZNH.PrijmovyDoklad.Length == 0)
			{
				txtTCE01.Text = dZNH.TCE01;
				txtTCE02.Text = dZNH.TCE02;
				txtTCE03.Text = dZNH.TCE03;
				txtTCE04.Text = dZNH.TCE04;
				txtTCE07.Text = dZNH.TCE07;
			}
			else
			{
				txtTCE01.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE01");
				txtTCE02.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE02");
				txtTCE03.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE03");
				txtTCE04.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE04");
				txtTCE07.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE07");
				txtTCE08.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE08");
				txtTCETelefon.Text = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCETelefon");
				txtSlovyCZK.Text = simpleXmlDocumentReader.GetNodeAsString("/*/SlovyCZK");
				txtCisloDokladu.Text = simpleXmlDocumentReader.GetNodeAsString("/*/CisloDokladu");
			}
			// UpdateDPH_ZNH has an empty body, so the tax, duty and SPD fields keep their current
			// text. The overrides that read them change a row only if that text parses to a
			// positive number.
			UpdateDPH_ZNH();
			dtCeny.Rows.Clear();
			for (int i = 1; i <= simpleXmlDocumentReader.SelectNodes("/*/ROW").Count; i++)
			{
				DataRow dataRow = dtCeny.NewRow();
				dataRow["dcKod"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Kod");
				dataRow["dcPopis"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Popis");
				dataRow["dcJCena"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/JCena");
				dataRow["dcKs"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Ks");
				dataRow["dcCena"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Cena");
				// In this path, VAT rows 001, 002, 021, 022 and 023 are never added to the table.
				// The check runs before the saved/template test, so it also drops them from a
				// receipt that was saved earlier.
				if (!(dataRow["dcKod"].ToString() == "001") && !(dataRow["dcKod"].ToString() == "002") && !(dataRow["dcKod"].ToString() == "021") && !(dataRow["dcKod"].ToString() == "022") && !(dataRow["dcKod"].ToString() == "023"))
				{
					// As in UpdateControls, the overrides run only while no receipt is saved.
					if (dZNH.PrijmovyDoklad == null || dZNH.PrijmovyDoklad.Length == 0)
					{
						try
						{
							// Here code 014 is first set from POPL02. A later override for 014
							// replaces it when txtSPD holds a positive value.
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "014" && dZNH.POPL02.IsSet)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = dZNH.POPL02.ToString();
								// Cena is JCena × 1, so a POPL02 of 250 gives JCena "250" and Cena
								// 250.
								dataRow["dcCena"] = (decimal)(DesetinneCislo)dataRow["dcJCena"].ToString() * (decimal)(DesetinneCislo)dataRow["dcKs"].ToString();
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "004" && dZNH.POPL02.IsSet)
							{
								// This path uses only the tiered rule, with no cutoff date. Apart
								// from that, the tiers match UpdateControls: 1000 gives 300, 5000
								// gives 364 and 20000 gives 500.
								decimal poplatek = (decimal)dZNH.POPL02;
								decimal cena = default(decimal);
								if (poplatek <= 1214m)
								{
									cena = System.Math.Ceiling(poplatek * 0.3m);
									if (cena < 291m)
									{
										cena = 291m;
									}
								}
								else if (poplatek > 1214m && poplatek <= 14578m)
								{
									cena = 364m;
								}
								else if (poplatek > 14578m)
								{
									cena = System.Math.Ceiling(poplatek * 0.025m);
								}
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = cena.ToString();
								dataRow["dcCena"] = cena.ToString();
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "003" && (int)(CeleCislo)txtPocetPolozek.Text > 5)
							{
								dataRow["dcKs"] = (int)(CeleCislo)txtPocetPolozek.Text - 5;
								dataRow["dcCena"] = (decimal)(DesetinneCislo)dataRow["dcJCena"].ToString() * (decimal)(DesetinneCislo)dataRow["dcKs"].ToString();
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "001" && (decimal)(DesetinneCislo)txtDPH10.Text > 0m)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = (DesetinneCislo)txtDPH10.Text;
								dataRow["dcCena"] = (DesetinneCislo)txtDPH10.Text;
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "021" && (decimal)(DesetinneCislo)txtDPH14.Text > 0m)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = txtDPH14.Text;
								dataRow["dcCena"] = txtDPH14.Text;
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "022" && (decimal)(DesetinneCislo)txtDPH15.Text > 0m)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = txtDPH15.Text;
								dataRow["dcCena"] = txtDPH15.Text;
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "023" && (decimal)(DesetinneCislo)txtDPH21.Text > 0m)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = txtDPH21.Text;
								dataRow["dcCena"] = txtDPH21.Text;
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "002" && (decimal)(DesetinneCislo)txtDPH12.Text > 0m)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = txtDPH12.Text;
								dataRow["dcCena"] = txtDPH12.Text;
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "013" && (decimal)(DesetinneCislo)txtCLO.Text > 0m)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = txtCLO.Text;
								dataRow["dcCena"] = txtCLO.Text;
							}
						}
						catch
						{
						}
						try
						{
							if (dataRow["dcKod"] != DBNull.Value && dataRow["dcKod"].ToString() == "014" && (decimal)(DesetinneCislo)txtSPD.Text > 0m)
							{
								dataRow["dcKs"] = 1;
								dataRow["dcJCena"] = txtSPD.Text;
								dataRow["dcCena"] = txtSPD.Text;
							}
						}
						catch
						{
						}
					}
					// Only rows that pass the VAT filter are added, so the table can hold fewer
					// rows than the source has ROW elements.
					dtCeny.Rows.Add(dataRow);
				}
			}
		}

		/// <summary>
		/// Serialises the form into the receipt XML and saves it through the server. Only one of
		/// dovoz and dZNH is set, according to the constructor used.
		/// </summary>
		private void UpdateDovoz()
		{
			// Builds a new document on each save, so the stored receipt holds only what the form
			// shows now.
			SimpleXmlDocument xmlDocument = new SimpleXmlDocument("VFPdataXML");
			// SetNodeIfNotEmpty skips empty values. Fields left blank are therefore absent from
			// the XML, not stored as empty.
			xmlDocument.SetNodeIfNotEmpty("/TCE", "");
			xmlDocument.SetNodeIfNotEmpty("/TCE/TCE01", txtTCE01.Text);
			xmlDocument.SetNodeIfNotEmpty("/TCE/TCE02", txtTCE02.Text);
			xmlDocument.SetNodeIfNotEmpty("/TCE/TCE03", txtTCE03.Text);
			xmlDocument.SetNodeIfNotEmpty("/TCE/TCE04", txtTCE04.Text);
			xmlDocument.SetNodeIfNotEmpty("/TCE/TCE07", txtTCE07.Text);
			xmlDocument.SetNodeIfNotEmpty("/TCE/TCE08", txtTCE08.Text);
			xmlDocument.SetNodeIfNotEmpty("/TCE/TCETelefon", txtTCETelefon.Text);
			xmlDocument.SetNodeIfNotEmpty("/SlovyCZK", txtSlovyCZK.Text);
			xmlDocument.SetNodeIfNotEmpty("/ZakladDPH12", txtDPH12Zaklad.Text);
			xmlDocument.SetNodeIfNotEmpty("/DPH12", txtDPH12.Text);
			xmlDocument.SetNodeIfNotEmpty("/ZakladDPH10", txtDPH10Zaklad.Text);
			xmlDocument.SetNodeIfNotEmpty("/DPH10", txtDPH10.Text);
			xmlDocument.SetNodeIfNotEmpty("/ZakladDPH14", txtDPH14Zaklad.Text);
			xmlDocument.SetNodeIfNotEmpty("/DPH14", txtDPH14.Text);
			xmlDocument.SetNodeIfNotEmpty("/ZakladDPH15", txtDPH15Zaklad.Text);
			xmlDocument.SetNodeIfNotEmpty("/DPH15", txtDPH15.Text);
			xmlDocument.SetNodeIfNotEmpty("/ZakladDPH21", txtDPH21Zaklad.Text);
			xmlDocument.SetNodeIfNotEmpty("/DPH21", txtDPH21.Text);
			// H06 comes from the document itself, not from a form field. The export later writes
			// it in its Refc column.
			if (dovoz != null)
			{
				xmlDocument.SetNodeIfNotEmpty("/H06", dovoz.H06);
			}
			if (dZNH != null)
			{
				xmlDocument.SetNodeIfNotEmpty("/H06", dZNH.H06);
			}
			xmlDocument.SetNodeIfNotEmpty("/CisloDokladu", txtCisloDokladu.Text);
			// Starts at zero, so a receipt with no priced rows stores CCena 0.
			DesetinneCislo celkovaCena = (DesetinneCislo)0m;
			foreach (DataRow row in dtCeny.Rows)
			{
				// A /ROW element is added for each table row, in table order. Reading back by
				// position depends on that order.
				xmlDocument.SetNodeIfNotEmpty("/ROW", "");
				xmlDocument.SetNodeIfNotEmpty("/ROW/Kod", row["dcKod"].ToString());
				xmlDocument.SetNodeIfNotEmpty("/ROW/Popis", row["dcPopis"].ToString());
				xmlDocument.SetNodeIfNotEmpty("/ROW/JCena", row["dcJCena"].ToString());
				xmlDocument.SetNodeIfNotEmpty("/ROW/Ks", row["dcKs"].ToString());
				xmlDocument.SetNodeIfNotEmpty("/ROW/Cena", row["dcCena"].ToString());
				// CCena is the sum of the row prices. A row whose price cannot be parsed is left
				// out of the sum and does not stop the save.
				try
				{
					if (row["dcCena"] != DBNull.Value && row["dcCena"].ToString().Length > 0)
					{
						// For example, rows priced 364, 150 and an empty Cena give 364 + 150 =
						// 514. The empty row is skipped by the length test.
						celkovaCena = (DesetinneCislo)((decimal)celkovaCena + (decimal)(DesetinneCislo)row["dcCena"].ToString());
					}
				}
				catch
				{
				}
			}
			// The export reads this value back as its Celkem column.
			xmlDocument.SetNodeIfNotEmpty("/CCena", celkovaCena.ToString());
			if (dovoz != null)
			{
				// The receipt is set on the working copy before it is serialised, so the whole
				// declaration is sent, receipt included.
				dovoz.PrijmovyDoklad = ((System.Xml.XmlNode)xmlDocument).OuterXml;
				UpravaVysledek upravaVysledek = Soltelor.UpravDovozCP(dovoz.ToString());
				// The returned modification stamp is kept, so a later save goes with the current
				// version.
				dovoz.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
			}
			else
			{
				if (dZNH != null)
				{
					dZNH.PrijmovyDoklad = ((System.Xml.XmlNode)xmlDocument).OuterXml;
					// The food-import document is saved through the generic UpravDoklad call with
					// its document type.
					UpravaVysledek upravaVysledekZNH = Soltelor.UpravDoklad(dZNH.ToString(), ZallaDor.Ncts.Klient.TypDokladu.ZadostODovozPotravin);
					dZNH.NaposledyUpraveno = upravaVysledekZNH.NaposledyUpraveno;
				}
			}
		}

		/// <summary>
		/// Sums VAT bases and amounts per rate, duty and the 1SD total from the assessment XML in
		/// dovoz.Vymer. It rounds the amounts and writes everything to the disabled fields that the
		/// row overrides and UpdateDovoz read.
		/// </summary>
		private void UpdateDPH()
		{
			// Without an assessment the tax fields keep their current text, which is empty on
			// first open.
			if (dovoz.Vymer == null || dovoz.Vymer.Length == 0)
			{
				return;
			}
			// Every total starts at zero. A rate that never occurs is shown as 0, and the matching
			// row override then leaves its row unchanged.
			DesetinneCislo zaklad12 = (DesetinneCislo)0m;
			DesetinneCislo zaklad10 = (DesetinneCislo)0m;
			DesetinneCislo zaklad14 = (DesetinneCislo)0m;
			DesetinneCislo zaklad15 = (DesetinneCislo)0m;
			DesetinneCislo zaklad21 = (DesetinneCislo)0m;
			DesetinneCislo dph12 = (DesetinneCislo)0m;
			DesetinneCislo dph10 = (DesetinneCislo)0m;
			DesetinneCislo dph14 = (DesetinneCislo)0m;
			DesetinneCislo dph15 = (DesetinneCislo)0m;
			DesetinneCislo dph21 = (DesetinneCislo)0m;
			DesetinneCislo clo = (DesetinneCislo)0m;
			DesetinneCislo spd = (DesetinneCislo)0m;
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(dovoz.Vymer);
			ZallaDor.Ncts.Klient.SimpleXmlDocumentReader simpleXmlDocumentReader = new ZallaDor.Ncts.Klient.SimpleXmlDocumentReader(xmlDocument);
			// Goes through every item G of the customs assessment and every levy line GIMPOPLV in
			// it. Items without levy lines are skipped.
			for (int i = 1; i <= simpleXmlDocumentReader.SelectNodes("/*/G").Count; i++)
			{
				if (simpleXmlDocumentReader.SelectNodes("/*/G[" + i.ToString() + "]/GIMPOPL/GIMPOPLV").Count <= 0)
				{
					continue;
				}
				for (int j = 1; j <= simpleXmlDocumentReader.SelectNodes("/*/G[" + i.ToString() + "]/GIMPOPL/GIMPOPLV").Count; j++)
				{
					// GIMPOPLV01 is read as the levy code, GIMPOPLV02 as the base, GIMPOPLV04 as
					// the rate and GIMPOPLV05 as the amount.
					string druhPoplatku = simpleXmlDocumentReader.GetNodeAsString("/*/G[" + i.ToString() + "]/GIMPOPL/GIMPOPLV[" + j.ToString() + "]/GIMPOPLV01");
					DesetinneCislo zaklad = simpleXmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GIMPOPL/GIMPOPLV[" + j.ToString() + "]/GIMPOPLV02");
					DesetinneCislo sazba = simpleXmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GIMPOPL/GIMPOPLV[" + j.ToString() + "]/GIMPOPLV04");
					DesetinneCislo castka = simpleXmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GIMPOPL/GIMPOPLV[" + j.ToString() + "]/GIMPOPLV05");
					// Code B00 counts as VAT only when base, rate and amount are all present. A
					// rate other than 10, 12, 14, 15 or 21 is not added to any total.
					if (druhPoplatku != null && druhPoplatku == "B00" && sazba.IsSet && zaklad.IsSet && castka.IsSet)
					{
						// For example, two B00 lines at rate 21 with bases 1000 and 500 and
						// amounts 210 and 105 give a base of 1500 and a tax of 315.
						if (sazba == (DesetinneCislo)"12")
						{
							zaklad12 = (DesetinneCislo)((decimal)zaklad12 + (decimal)zaklad);
							dph12 = (DesetinneCislo)((decimal)dph12 + (decimal)castka);
						}
						if (sazba == (DesetinneCislo)"10")
						{
							zaklad10 = (DesetinneCislo)((decimal)zaklad10 + (decimal)zaklad);
							dph10 = (DesetinneCislo)((decimal)dph10 + (decimal)castka);
						}
						if (sazba == (DesetinneCislo)"14")
						{
							zaklad14 = (DesetinneCislo)((decimal)zaklad14 + (decimal)zaklad);
							dph14 = (DesetinneCislo)((decimal)dph14 + (decimal)castka);
						}
						if (sazba == (DesetinneCislo)"15")
						{
							zaklad15 = (DesetinneCislo)((decimal)zaklad15 + (decimal)zaklad);
							dph15 = (DesetinneCislo)((decimal)dph15 + (decimal)castka);
						}
						if (sazba == (DesetinneCislo)"21")
						{
							zaklad21 = (DesetinneCislo)((decimal)zaklad21 + (decimal)zaklad);
							dph21 = (DesetinneCislo)((decimal)dph21 + (decimal)castka);
						}
					}
					// Any three-character code that starts with 'A' adds to duty. For example, A00
					// and A20 both count.
					if (druhPoplatku != null && druhPoplatku.Length == 3 && druhPoplatku[0] == 'A' && castka.IsSet)
					{
						clo = (DesetinneCislo)((decimal)clo + (decimal)castka);
					}
					// 1SD amounts add up to the figure shown in txtSPD. That figure feeds the
					// override for code 014.
					if (druhPoplatku != null && druhPoplatku == "1SD" && castka.IsSet)
					{
						spd = (DesetinneCislo)((decimal)spd + (decimal)castka);
					}
				}
			}
			// Only the tax, duty and excise amounts are rounded half away from zero, so 1234.5
			// gives 1235. The bases stay unrounded.
			dph10 = (DesetinneCislo)System.Math.Round((decimal)dph10, System.MidpointRounding.AwayFromZero);
			dph12 = (DesetinneCislo)System.Math.Round((decimal)dph12, System.MidpointRounding.AwayFromZero);
			dph14 = (DesetinneCislo)System.Math.Round((decimal)dph14, System.MidpointRounding.AwayFromZero);
			dph15 = (DesetinneCislo)System.Math.Round((decimal)dph15, System.MidpointRounding.AwayFromZero);
			dph21 = (DesetinneCislo)System.Math.Round((decimal)dph21, System.MidpointRounding.AwayFromZero);
			clo = (DesetinneCislo)System.Math.Round((decimal)clo, System.MidpointRounding.AwayFromZero);
			spd = (DesetinneCislo)System.Math.Round((decimal)spd, System.MidpointRounding.AwayFromZero);
			// The fields are written only after the whole assessment has been summed. If LoadXml
			// or a reader call throws first, the fields keep their previous text.
			txtDPH10.Text = dph10.ToString();
			txtDPH10Zaklad.Text = zaklad10.ToString();
			txtDPH14.Text = dph14.ToString();
			txtDPH14Zaklad.Text = zaklad14.ToString();
			txtDPH12.Text = dph12.ToString();
			txtDPH12Zaklad.Text = zaklad12.ToString();
			txtDPH15.Text = dph15.ToString();
			txtDPH15Zaklad.Text = zaklad15.ToString();
			txtDPH21.Text = dph21.ToString();
			txtDPH21Zaklad.Text = zaklad21.ToString();
			txtCLO.Text = clo.ToString();
			txtSPD.Text = spd.ToString();
		}

		/// <summary>
		/// Empty, so the food-import path leaves the tax, duty and SPD fields as they are.
		/// </summary>
		private void UpdateDPH_ZNH()
		{
		}

		/// <summary>
		/// Checks Ks against 11 digits and, once it is accepted, recomputes Cena, as the decimal
		/// handler does.
		/// </summary>
		private void txtCeleCislo11_Validating(object sender, CancelEventArgs ea)
		{
			CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 11, sender, ea);
			if (!ea.Cancel)
			{
				gvCenyCell_Validated();
			}
		}

		/// <summary>
		/// The message is a format string, and {0} receives the digit limit. Empty text counts as
		/// valid.
		/// </summary>
		private void CeleCisloValidating(string text, int PocetCifer, object sender, CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
					{
						throw new System.Exception();
					}
				}
				errProvider.SetError((Control)(TextEdit)sender, "");
			}
			catch
			{
				// For example, the message becomes "... max 11 místo)." when PocetCifer is 11.
				string zprava = string.Format(text, PocetCifer);
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((Control)(TextEdit)sender).Text.Length);
				errProvider.SetError((Control)(TextEdit)sender, zprava);
			}
		}

		/// <summary>
		/// Called directly by both Validating handlers after a value is accepted, not through a
		/// grid event.
		/// </summary>
		private void gvCenyCell_Validated()
		{
			// The value being edited is committed first. Otherwise GetFocusedRowCellValue would
			// return the value from before the edit.
			if (((DevExpress.XtraGrid.Views.Base.BaseView)gvCeny).IsEditing)
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).SetFocusedValue(((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).EditingValue);
			}
			// Cena is recomputed only when the unit price or the quantity changed. An edit to Cena
			// itself is kept. The result is always rounded up to a whole number.
			if (((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).FocusedColumn.Name == "coldcJCena" || ((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).FocusedColumn.Name == "coldcKs")
			{
				string jednotkovaCena = ((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).GetFocusedRowCellValue(coldcJCena).ToString();
				string pocetKs = ((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).GetFocusedRowCellValue(coldcKs).ToString();
				// Code 011 is priced at two pieces when one is entered. For example, JCena 150.5
				// with Ks 1 gives ceil(150.5 × 2) = 301. The Ks cell itself still shows 1.
				if (((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).GetFocusedRowCellValue(coldcKod).ToString() == "011" && pocetKs.Trim() == "1")
				{
					pocetKs = "2";
				}
				((DevExpress.XtraGrid.Views.Base.ColumnView)gvCeny).SetFocusedRowCellValue(coldcCena, System.Math.Ceiling((decimal)(DesetinneCislo)jednotkovaCena * (decimal)(DesetinneCislo)pocetKs));
			}
		}

		/// <summary>
		/// Saves the receipt. The button's DialogResult of OK then closes the dialog.
		/// </summary>
		private void btnPouzit_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
		}

		/// <summary>
		/// Clears the saved receipt and rebuilds it from the price list and the assessment. The
		/// cleared state is saved only when Použít or Tisknout runs UpdateDovoz.
		/// </summary>
		private void btnVychoziHodnoty_Click(object sender, System.EventArgs e)
		{
			if (dovoz != null)
			{
				// An empty string makes UpdateControls take the template branch: CenikSluzby.xml,
				// recipient data from the declaration, and the automatic overrides.
				dovoz.PrijmovyDoklad = "";
				UpdateControls();
			}
			if (dZNH != null)
			{
				dZNH.PrijmovyDoklad = "";
				UpdateControlsZNH();
			}
		}

		/// <summary>
		/// Writes a semicolon-separated file with one line per listed record that has a saved
		/// receipt. File.CreateText replaces an existing file once the overwrite prompt is
		/// confirmed.
		/// </summary>
		private void btnExportSeznamu_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
			saveFileDialog.FileName = "ExportSeznamuPD.csv";
			saveFileDialog.OverwritePrompt = true;
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Exports one CSV line per record listed in the calling grid. Each record is loaded
			// again from the server, so what has been saved is written, not this form's unsaved
			// edits.
			StreamWriter streamWriter = System.IO.File.CreateText(saveFileDialog.FileName);
			// Each header field, the last one included, ends with a semicolon, as the data lines
			// do.
			streamWriter.WriteLine("MRN;Refc;Prijemce;Celkem;zakladDPH20;zakladDPH10;zakladDPH14;zakladDPH15;zakladDPH21;001;021;022;023;002;013;014;003;004;005;006;007;008;009;010;011;012;");
			int poradi = 0;
			lblInfo.Visible = true;
			DataTable dataTable = new DataTable();
			// Used only for a DocGrid source. A DataTable source replaces it.
			dataTable.Columns.Add(new System.Data.DataColumn("Id", System.Type.GetType("System.Int32")));
			// The source is either a DataTable with an Id column or a DocGrid. For a DocGrid the
			// Ids are copied into a one-column table in visible row order.
			if (gridDataSource is DataTable)
			{
				dataTable = (DataTable)gridDataSource;
			}
			else
			{
				ZallaDor.Ncts.Klient.Frm.DocGrid docGrid = (ZallaDor.Ncts.Klient.Frm.DocGrid)gridDataSource;
				for (int i = 0; i < docGrid.DataRowCount; i++)
				{
					// Takes the Id of each row from 0 to DataRowCount − 1 and unboxes it as an
					// int.
					int idRadku = (int)((DevExpress.XtraGrid.Views.Base.ColumnView)docGrid.gridView).GetRowCellValue(i, "Id");
					dataTable.Rows.Add(idRadku);
				}
			}
			foreach (DataRow row in dataTable.Rows)
			{
				poradi++;
				int id = (int)row["Id"];
				string prijmovyDoklad = null;
				string mrn = "";
				string refc = "";
				// The loader is chosen by this form's own document type, not per record, so every
				// Id is loaded as the same type.
				if (dovoz != null)
				{
					ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, Soltelor.NactiDovozCP(id));
					prijmovyDoklad = dovozCP.PrijmovyDoklad;
					mrn = ((dovozCP.H01 != null) ? dovozCP.H01 : "") + ";";
					refc = ((dovozCP.H06 != null) ? dovozCP.H06 : "") + ";";
				}
				if (dZNH != null)
				{
					ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH dovozZNH = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH.Parse(Soltelor.NactiDoklad(id, ZallaDor.Ncts.Klient.TypDokladu.ZadostODovozPotravin));
					prijmovyDoklad = dovozZNH.PrijmovyDoklad;
					mrn = ((dovozZNH.H01 != null) ? dovozZNH.H01 : "") + ";";
					refc = ((dovozZNH.H06 != null) ? dovozZNH.H06 : "") + ";";
				}
				lblInfo.Text = "Zpracovávám: " + System.Convert.ToString(poradi) + "/" + System.Convert.ToString(dataTable.Rows.Count);
				// Keeps the progress label painted during a long export. The UI stays responsive
				// to other input in the meantime.
				Application.DoEvents();
				// A record that has no saved receipt still counts in the progress, but it writes
				// no line.
				if (prijmovyDoklad == null || prijmovyDoklad.Length <= 0)
				{
					continue;
				}
				string radek = "";
				string hodnota = "";
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(prijmovyDoklad);
				ZallaDor.Ncts.Klient.SimpleXmlDocumentReader simpleXmlDocumentReader = new ZallaDor.Ncts.Klient.SimpleXmlDocumentReader(xmlDocument);
				// mrn and refc already end with a semicolon, so each line starts with MRN;Refc;
				// taken from H01 and H06.
				radek += mrn;
				radek += refc;
				hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/TCE/TCE01");
				radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/CCena");
				radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				// If ZakladDPH12 is absent or empty, ZakladDPH20 is used. Either value fills the
				// header's zakladDPH20 column.
				hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/ZakladDPH12");
				if (hodnota == null || hodnota.Length == 0)
				{
					hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/ZakladDPH20");
				}
				radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/ZakladDPH10");
				radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/ZakladDPH14");
				radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/ZakladDPH15");
				radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/ZakladDPH21");
				radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				// Row prices follow in the order in which the receipt stores them. They match the
				// fixed header only if the receipt was built from a price list in that order.
				for (int j = 1; j <= simpleXmlDocumentReader.SelectNodes("/*/ROW").Count; j++)
				{
					hodnota = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + j.ToString() + "]/Cena");
					radek = radek + ((hodnota != null) ? hodnota : "") + ";";
				}
				// For example, a receipt with TCE01 "ABC", CCena 514, a base of 1000 and rows 364
				// and 150 gives "MRN;REF;ABC;514;1000;;;;;364;150;".
				streamWriter.WriteLine(radek);
			}
			// Close flushes and releases the file. After that the progress label is hidden.
			streamWriter.Close();
			lblInfo.Visible = false;
		}

		/// <summary>
		/// Saves, reads the new receipt XML from the working copy, offers the export, then shows
		/// the report.
		/// </summary>
		private void btnTisk_Click(object sender, System.EventArgs e)
		{
			string prijmovyDoklad = "";
			string mrn = "";
			string refc = "";
			// The receipt is saved first, so the export and the printout show the current form
			// contents.
			UpdateDovoz();
			if (dovoz != null)
			{
				prijmovyDoklad = dovoz.PrijmovyDoklad;
				mrn = ((dovoz.H01 != null) ? dovoz.H01 : "");
				refc = ((dovoz.H06 != null) ? dovoz.H06 : "");
			}
			if (dZNH != null)
			{
				prijmovyDoklad = dZNH.PrijmovyDoklad;
				mrn = ((dZNH.H01 != null) ? dZNH.H01 : "");
				refc = ((dZNH.H06 != null) ? dZNH.H06 : "");
			}
			// The export runs only if the user answers Yes. Printing follows either way.
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Exportovat příjmový doklad pro Genius ?", "EXPORT", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Sends the MRN, the reference, the receipt XML and UserName to the server with
				// the receipt document type.
				Soltelor.GeniusSaveToFile(mrn, refc, prijmovyDoklad, UserName, ZallaDor.Ncts.Klient.TypDokladu.PrijmovyDoklad);
			}
			// The printer settings are loaded from the PostLine data folder before printing. They
			// are saved back afterwards, so the next print reuses any changes.
			string config_file_path = System.IO.Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsPPD.xml");
			ZallaDor.Reports.PPDReport.PPDReport report = new ZallaDor.Reports.PPDReport.PPDReport(prijmovyDoklad, UserName);
			report.Show(ZallaDor.Reports.PrintSettings.Load(config_file_path));
			// Settings are written back only when the report has them.
			if (report.PrintSettings != null)
			{
				report.PrintSettings.Save(config_file_path);
			}
		}

		private void btnCisloDokladu_Click(object sender, System.EventArgs e)
		{
			// Replaces any typed number with one from the server. It is stored only when
			// UpdateDovoz runs.
			txtCisloDokladu.Text = Soltelor.NewPrijmovyDokladCislo();
		}

		/// <summary>
		/// This does not export anything here. It closes with Ignore, and the caller can act on
		/// that result.
		/// </summary>
		private void btnExportSeznamu2_Click(object sender, System.EventArgs e)
		{
			base.DialogResult = DialogResult.Ignore;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			// The container holds errProvider, so disposing it releases the provider too.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the price grid fills the space above a 191-pixel bottom panel, Kod is
		/// read-only, JCena and Cena use the decimal editor, Ks uses the whole-number editor, and
		/// the validating and click handlers are attached. The count, tax, duty and SPD text boxes
		/// are disabled, so only code changes them.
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
			this.btnExportSeznamu2 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txtDPH21 = new DevExpress.XtraEditors.TextEdit();
			this.txtDPH21Zaklad = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txtDPH15 = new DevExpress.XtraEditors.TextEdit();
			this.txtDPH15Zaklad = new DevExpress.XtraEditors.TextEdit();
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
			this.txtTCETelefon = new DevExpress.XtraEditors.TextEdit();
			this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
			this.btnTisk = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.btnExportSeznamu = new DevExpress.XtraEditors.SimpleButton();
			this.txtDPH10 = new DevExpress.XtraEditors.TextEdit();
			this.lblInfo = new DevExpress.XtraEditors.LabelControl();
			this.txtDPH10Zaklad = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtDPH12 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtDPH12Zaklad = new DevExpress.XtraEditors.TextEdit();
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
			((System.ComponentModel.ISupportInitialize)this.dsCeny).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtCeny).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridCeny).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gvCeny).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.rtxtDesetinneCislo11_3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.rtxtCeleCislo11).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.errProvider).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtDPH21.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH21Zaklad.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH15.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH15Zaklad.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH14.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH14Zaklad.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtCisloDokladu.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtSPD.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtCLO.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCETelefon.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH10.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH10Zaklad.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH12.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH12Zaklad.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtPocetPolozek.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtSlovyCZK.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE08.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE01.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE02.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE03.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE04.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE07.Properties).BeginInit();
			base.SuspendLayout();
			// 
			// dsCeny
			// 
			this.dsCeny.DataSetName = "dsCeny";
			this.dsCeny.Tables.AddRange(new System.Data.DataTable[] { this.dtCeny });
			// 
			// dtCeny
			// 
			this.dtCeny.Columns.AddRange(new System.Data.DataColumn[] { this.dcKod, this.dcPopis, this.dcJCena, this.dcKs, this.dcCena });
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
			this.gridCeny.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rtxtDesetinneCislo11_3, this.rtxtCeleCislo11 });
			this.gridCeny.Size = new System.Drawing.Size(1003, 345);
			this.gridCeny.TabIndex = 0;
			this.gridCeny.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCeny });
			// 
			// gvCeny
			// 
			this.gvCeny.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.coldcKod, this.coldcPopis, this.coldcJCena, this.coldcKs, this.coldcCena });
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
			this.coldcKod.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "dcG01", "{0}") });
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
			this.coldcCena.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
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
			this.btnStorno.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(927, 152);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(73, 27);
			this.btnStorno.TabIndex = 29;
			this.btnStorno.Text = "Storno";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.btnExportSeznamu2);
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
			this.panel1.Controls.Add(this.txtTCETelefon);
			this.panel1.Controls.Add(this.lblTelefon);
			this.panel1.Controls.Add(this.btnTisk);
			this.panel1.Controls.Add(this.labelControl6);
			this.panel1.Controls.Add(this.btnExportSeznamu);
			this.panel1.Controls.Add(this.txtDPH10);
			this.panel1.Controls.Add(this.lblInfo);
			this.panel1.Controls.Add(this.txtDPH10Zaklad);
			this.panel1.Controls.Add(this.labelControl5);
			this.panel1.Controls.Add(this.labelControl4);
			this.panel1.Controls.Add(this.txtDPH12);
			this.panel1.Controls.Add(this.labelControl3);
			this.panel1.Controls.Add(this.txtDPH12Zaklad);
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
			this.panel1.Location = new System.Drawing.Point(0, 345);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1003, 191);
			this.panel1.TabIndex = 30;
			// 
			// btnExportSeznamu2
			// 
			this.btnExportSeznamu2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnExportSeznamu2.Location = new System.Drawing.Point(874, 103);
			this.btnExportSeznamu2.Name = "btnExportSeznamu2";
			this.btnExportSeznamu2.Size = new System.Drawing.Size(101, 20);
			this.btnExportSeznamu2.TabIndex = 97;
			this.btnExportSeznamu2.Text = "Export seznamu 2";
			this.btnExportSeznamu2.Click += new System.EventHandler(this.btnExportSeznamu2_Click);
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
			this.btnCisloDokladu.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnCisloDokladu.Location = new System.Drawing.Point(255, 6);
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
			// txtTCETelefon
			// 
			this.txtTCETelefon.EditValue = "";
			this.txtTCETelefon.Location = new System.Drawing.Point(142, 166);
			this.txtTCETelefon.Name = "txtTCETelefon";
			this.txtTCETelefon.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTCETelefon.Size = new System.Drawing.Size(144, 20);
			this.txtTCETelefon.TabIndex = 7;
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
			this.btnTisk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnTisk.Location = new System.Drawing.Point(736, 152);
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
			this.btnExportSeznamu.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnExportSeznamu.Location = new System.Drawing.Point(874, 77);
			this.btnExportSeznamu.Name = "btnExportSeznamu";
			this.btnExportSeznamu.Size = new System.Drawing.Size(101, 20);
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
			this.lblInfo.Size = new System.Drawing.Size(114, 13);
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
			// txtDPH12
			// 
			this.txtDPH12.EditValue = "";
			this.txtDPH12.Enabled = false;
			this.txtDPH12.Location = new System.Drawing.Point(510, 43);
			this.txtDPH12.Name = "txtDPH12";
			this.txtDPH12.Size = new System.Drawing.Size(110, 20);
			this.txtDPH12.TabIndex = 70;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(315, 46);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(46, 13);
			this.labelControl3.TabIndex = 69;
			this.labelControl3.Text = "DPH 12%";
			// 
			// txtDPH12Zaklad
			// 
			this.txtDPH12Zaklad.EditValue = "";
			this.txtDPH12Zaklad.Enabled = false;
			this.txtDPH12Zaklad.Location = new System.Drawing.Point(378, 43);
			this.txtDPH12Zaklad.Name = "txtDPH12Zaklad";
			this.txtDPH12Zaklad.Size = new System.Drawing.Size(110, 20);
			this.txtDPH12Zaklad.TabIndex = 68;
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
			this.btnVychoziHodnoty.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnVychoziHodnoty.Location = new System.Drawing.Point(626, 152);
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
			this.btnPouzit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnPouzit.Location = new System.Drawing.Point(848, 152);
			this.btnPouzit.Name = "btnPouzit";
			this.btnPouzit.Size = new System.Drawing.Size(73, 27);
			this.btnPouzit.TabIndex = 28;
			this.btnPouzit.Text = "Použít";
			this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
			// 
			// FormPrijmovyDoklad
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1003, 536);
			base.Controls.Add(this.gridCeny);
			base.Controls.Add(this.panel1);
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 491);
			base.Name = "FormPrijmovyDoklad";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Příjmový doklad";
			((System.ComponentModel.ISupportInitialize)this.dsCeny).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtCeny).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridCeny).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gvCeny).EndInit();
			((System.ComponentModel.ISupportInitialize)this.rtxtDesetinneCislo11_3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.rtxtCeleCislo11).EndInit();
			((System.ComponentModel.ISupportInitialize)this.errProvider).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.txtDPH21.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH21Zaklad.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH15.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH15Zaklad.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH14.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH14Zaklad.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCisloDokladu.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtSPD.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCLO.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCETelefon.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH10.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH10Zaklad.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH12.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDPH12Zaklad.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtPocetPolozek.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtSlovyCZK.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE08.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE01.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE02.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE03.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE04.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTCE07.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
