using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gui;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Formulář, který umožňuje prohlížet a případně upravovat využití záruk.
	/// </summary>
	public class FormVyužitíZáruk : XtraForm
	{
		/// <summary>
		/// Barva panelu tlačítek záruk.
		/// </summary>
		private readonly Color barvaPanelu = Color.FromArgb(102, 134, 221);

		/// <summary>
		/// Datum a čas, ke kterému je zobrazený stav záruk.
		/// </summary>
		private DateTime sledovanýDatumČas = DateTime.Now;

		/// <summary>
		/// Výška tlačítka v panelu záruk.
		/// </summary>
		private const int výškaTlačítka = 56;

		/// <summary>
		/// Šířka tlačítka v panelu záruk.
		/// </summary>
		private const int šířkaTlačítka = 200;

		/// <summary>
		/// Mezera mezi ovládacími prvky.
		/// </summary>
		private const int mezera = 8;

		/// <summary>
		/// Původní (návrhová) šířka formuláře.
		/// </summary>
		private const int počátečníŠířkaFormuláře = 772;

		/// <summary>
		/// Původní (návrhová) výška formuláře.
		/// </summary>
		private const int počátečníVýškaFormuláře = 535;

		/// <summary>
		/// Výška spodních tlačítek formuláře.
		/// </summary>
		private const int výškaTlačítek = 30;

		/// <summary>
		/// Šířka spodních tlačítek formuláře.
		/// </summary>
		private const int šířkaTlačítek = 80;

		/// <summary>
		/// Id aktuální (vybrané) záruky.
		/// </summary>
		private int idAktuálníZáruky;

		/// <summary>
		/// Čísla pro různé druhy záruk.
		/// </summary>
		private ZáznamVyužitíZáruky[] využitíAktuálníZáruky;

		/// <summary>
		/// Připojení k aplikačnímu serveru.
		/// </summary>
		private IAppServerConnection Páťa;

		/// <summary>
		/// Uživatelské číselníky.
		/// </summary>
		private DataSet uČíselníky;

		/// <summary>
		/// Tabulka zajištění (jedno z tabulek uživatelských číselníků).
		/// </summary>
		private DataTable ucsZajištění;

		private PanelControl PanelZáruk;
		private LabelControl lblZajištění;
		private LabelControl lblOznačení;
		private LabelControl lblDatumČas;
		private TextEdit txtDatumČas;
		private NctsSourceGrid gridTranzity;
		private SimpleButton btnPřidat;
		private SimpleButton btnUvolnit;
		private SimpleButton btnSmazat;
		private SimpleButton btnTisk;

		/// <summary>
		/// Vrátí počet tlačítek na panelu záruk.
		/// </summary>
		private int početTlačítek
		{
			// Only PřidejTlačítko adds controls to the panel, so this count equals the number of
			// guarantee buttons.
			get { return PanelZáruk.Controls.Count; }
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="Páťa">Připojení k aplikačnímu serveru</param>
		/// <param name="uživatelskéČíselníky">Uživatelské číselníky</param>
		public FormVyužitíZáruk(IAppServerConnection Páťa, DataSet uživatelskéČíselníky)
		{
			this.Páťa = Páťa;
			uČíselníky = uživatelskéČíselníky;
			ucsZajištění = uživatelskéČíselníky.Tables["ucsZajisteniVse"];
			// This check runs before InitializeComponent, so a form with no guarantees never
			// creates any controls. DataTableCollection returns null for an unknown table name, so
			// a missing "ucsZajisteniVse" fails here with a NullReferenceException.
			if (ucsZajištění.Rows.Count == 0)
				throw new ApplicationException("Pokud neexistuje žádné zajištění, neměl by být formulář vyvolán.");

			InitializeComponent();
			BindEvents();

			foreach (DataRow dr in ucsZajištění.Rows)
				PřidejTlačítko(SložTextTlačítka(dr), dr["Id"]);
			// The constructor has already rejected an empty table, so the panel holds at least one
			// button and Controls[0] exists. Calling the click handler directly loads the first
			// guarantee before the form is shown.
			Tlačítko_Click(PanelZáruk.Controls[0], EventArgs.Empty);
		}

		/// <summary>
		/// Vytvoří a rozmístí ovládací prvky formuláře.
		/// </summary>
		private void InitializeComponent()
		{
			this.PanelZáruk = new PanelControl();
			this.lblZajištění = new LabelControl();
			this.lblOznačení = new LabelControl();
			this.lblDatumČas = new LabelControl();
			this.txtDatumČas = new TextEdit();
			this.gridTranzity = new NctsSourceGrid();
			this.btnPřidat = new SimpleButton();
			this.btnUvolnit = new SimpleButton();
			this.btnSmazat = new SimpleButton();
			this.btnTisk = new SimpleButton();
			this.SuspendLayout();
			//
			// PanelZáruk
			//
			this.PanelZáruk.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.PanelZáruk.Location = new Point(mezera, 48);
			this.PanelZáruk.Name = "PanelZáruk";
			this.PanelZáruk.Size = new Size(232, 472);
			this.PanelZáruk.AutoScroll = true;
			//
			// lblZajištění
			//
			this.lblZajištění.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lblZajištění.ForeColor = Color.White;
			this.lblZajištění.Location = new Point(16, 16);
			this.lblZajištění.Name = "lblZajištění";
			this.lblZajištění.Text = "Zajištění";
			//
			// txtDatumČas
			//
			this.txtDatumČas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtDatumČas.Width = 120;
			this.txtDatumČas.Location = new Point(počátečníŠířkaFormuláře - this.txtDatumČas.Width - mezera, mezera);
			this.txtDatumČas.Name = "txtDatumČas";
			this.txtDatumČas.Text = sledovanýDatumČas.ToString();
			//
			// lblDatumČas
			//
			this.lblDatumČas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblDatumČas.ForeColor = Color.White;
			this.lblDatumČas.Size = new Size(40, 23);
			this.lblDatumČas.Location = new Point(this.txtDatumČas.Left - this.lblDatumČas.Width - mezera, mezera);
			this.lblDatumČas.Name = "lblDatumČas";
			this.lblDatumČas.Text = "Stav k ";
			//
			// gridTranzity
			//
			this.gridTranzity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gridTranzity.Location = new Point(
				this.PanelZáruk.Left + this.PanelZáruk.Width + mezera,
				this.txtDatumČas.Top + this.txtDatumČas.Height + mezera
			);
			this.gridTranzity.Name = "gridTranzity";
			this.gridTranzity.Size = new Size(
				počátečníŠířkaFormuláře - this.gridTranzity.Left - mezera,
				počátečníVýškaFormuláře - this.gridTranzity.Top - mezera - výškaTlačítek - mezera
			);
			this.gridTranzity.EnableRowColSpan = false;
			//
			// lblOznačení
			//
			this.lblOznačení.ForeColor = Color.White;
			this.lblOznačení.Location = new Point(this.gridTranzity.Left, this.lblDatumČas.Top);
			this.lblOznačení.Size = new Size(šířkaTlačítka, 23);
			this.lblOznačení.Name = "lblOznačení";
			this.lblOznačení.Text = "";
			//
			// btnPřidat
			//
			this.btnPřidat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnPřidat.Location = new Point(this.gridTranzity.Left, počátečníVýškaFormuláře - výškaTlačítek - mezera);
			this.btnPřidat.Size = new Size(šířkaTlačítek, výškaTlačítek);
			this.btnPřidat.Name = "btnPřidat";
			this.btnPřidat.Text = "Přidat";
			//
			// btnUvolnit
			//
			this.btnUvolnit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnUvolnit.Location = new Point(this.gridTranzity.Left + mezera + šířkaTlačítek, počátečníVýškaFormuláře - výškaTlačítek - mezera);
			this.btnUvolnit.Size = new Size(šířkaTlačítek, výškaTlačítek);
			this.btnUvolnit.Name = "btnUvolnit";
			this.btnUvolnit.Text = "Uvolnit";
			//
			// btnSmazat
			//
			this.btnSmazat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnSmazat.Location = new Point(this.gridTranzity.Left + 2 * (šířkaTlačítek + mezera), počátečníVýškaFormuláře - výškaTlačítek - mezera);
			this.btnSmazat.Size = new Size(šířkaTlačítek, výškaTlačítek);
			this.btnSmazat.Name = "btnSmazat";
			this.btnSmazat.Text = "Smazat";
			//
			// btnTisk
			//
			this.btnTisk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnTisk.Location = new Point(this.gridTranzity.Left + 3 * (šířkaTlačítek + mezera), počátečníVýškaFormuláře - výškaTlačítek - mezera);
			this.btnTisk.Size = new Size(šířkaTlačítek, výškaTlačítek);
			this.btnTisk.Name = "btnTisk";
			this.btnTisk.Text = "Tisk";
			//
			// FormVyužitíZáruk
			//
			this.AutoScaleBaseSize = new Size(5, 13);
			this.BackColor = barvaPanelu;
			this.ClientSize = new Size(počátečníŠířkaFormuláře, počátečníVýškaFormuláře);
			this.Controls.AddRange(new Control[] { this.lblZajištění, this.lblOznačení, this.lblDatumČas });
			this.Controls.AddRange(new Control[] {
				this.PanelZáruk,
				this.txtDatumČas,
				this.gridTranzity,
				this.btnPřidat,
				this.btnUvolnit,
				this.btnSmazat,
				this.btnTisk
			});
			this.Name = "FormVyužitíZáruk";
			this.Text = "Využití záruk";
			this.MinimumSize = new Size(630, 250);
			this.KeyPreview = true;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Uvolní všechny instance třídy.
		/// </summary>
		/// <param name="disposing">True pokud se uvolňují i spravované prostředky.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Handlers are detached before base.Dispose releases the controls.
				UnbindEvents();

				// uvolníme vlastní instance
				this.využitíAktuálníZáruky = null;
				this.ucsZajištění = null;
				this.uČíselníky = null;
				this.Páťa = null;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Složí text na tlačítku ze záznamu z uživatelských číselníků.
		/// </summary>
		/// <param name="dr">Záznam z uživatelských číselníků.</param>
		/// <returns>Složený text do popisu tlačítka.</returns>
		private string SložTextTlačítka(DataRow dr)
		{
			StringBuilder řetězec = new StringBuilder();

			// The button uses the same order: reference number, then other designation, then a
			// fixed placeholder.
			if (dr["ReferencniCislo"].ToString() != string.Empty)
				řetězec.AppendFormat("   označení: {0}", dr["ReferencniCislo"]);
			else if (dr["JineOznaceni"].ToString() != string.Empty)
				řetězec.AppendFormat("   označení: {0}", dr["JineOznaceni"]);
			else
				řetězec.Append("   označení: <bez označení>");
			// A line break is always appended, even for empty parts, so every button text has the
			// same line layout.
			řetězec.Append(Environment.NewLine);

			if (dr["TypNazev"] != DBNull.Value)
			{
				if (dr["TypNazev"].ToString().Length > výškaTlačítek)
					řetězec.AppendFormat("   {0}", dr["TypNazev"].ToString().Substring(0, 25) + "...");
				else
					řetězec.AppendFormat("   {0}", dr["TypNazev"].ToString());
			}
			řetězec.Append(Environment.NewLine);

			if (dr["Poznamka"] != DBNull.Value)
				řetězec.AppendFormat("   {0}", dr["Poznamka"]);
			řetězec.Append(Environment.NewLine);

			return řetězec.ToString();
		}

		/// <summary>
		/// Přidá tlačítko do panelu záruk.
		/// </summary>
		/// <param name="text">Text na tlačítku.</param>
		private void PřidejTlačítko(string text, object tag)
		{
			SimpleButton btn = new SimpleButton();
			// The position is computed from the button count before this button is added. For
			// example, the third button (count 2) is placed at y = 8 + 2 * 56 = 120.
			btn.Location = new Point(
				8,
				8 + početTlačítek * výškaTlačítka
			);
			btn.Size = new Size(
				šířkaTlačítka,
				výškaTlačítka
			);
			btn.Appearance.Options.UseTextOptions = true;
			btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			btn.Text = text;
			// The Tag holds the guarantee Id from the table row. Tlačítko_Click unboxes it with an
			// (int) cast, so the "Id" column must hold Int32 values.
			btn.Tag = tag;
			btn.Click += new EventHandler(Tlačítko_Click);
			PanelZáruk.Controls.Add(btn);
		}

		/// <summary>
		/// Uživatel klikl na tlačítko s daným typem záruky.
		/// </summary>
		/// <param name="sender">Objekt, který událost vytvořil.</param>
		/// <param name="ea">Data události.</param>
		private void Tlačítko_Click(object sender, EventArgs ea)
		{
			SimpleButton btn = (SimpleButton)sender;

			// aktualizujeme id záruky
			this.idAktuálníZáruky = (int)btn.Tag;

			AktualizujZáznamyVyužitíZáruky();
		}

		/// <summary>
		/// Aktualizuje grid s využitím záruk.
		/// </summary>
		private void AktualizujGridTranzitů()
		{
			SourceGrid.CellVisualProperties vp = new SourceGrid.CellVisualProperties(false);
			vp.FocusBackColor = vp.SelectionBackColor;
			vp.FocusForeColor = vp.SelectionForeColor;
			gridTranzity.Redraw = false;
			// The extra row is the header row. The column count must match the five names and the
			// inner loop below.
			gridTranzity.Redim(využitíAktuálníZáruky.Length + 1, 5);

			gridTranzity.VytvořNázvySloupců(
				new string[] { "MRN", "Datum využití", "Datum uvolnění", "Částka", "Poznámka" }
			);

			// aktualizujeme označení
			lblOznačení.Text = NajdiOznačení();

			// vypíšeme záruky
			for (int i = 0; i < využitíAktuálníZáruky.Length; i++)
			{
				ZáznamVyužitíZáruky záznam = využitíAktuálníZáruky[i];

				gridTranzity[i + 1, 0] = new SourceGrid.Cell(záznam.Mrn);
				// The record Id is stored on column 0 of each data row. Uvolnit and Smazat read it
				// back through FocusCell.Row, so column 0 must keep this Tag.
				gridTranzity[i + 1, 0].Tag = (int)záznam.Id;

				gridTranzity[i + 1, 1] = new SourceGrid.Cell(záznam.DatumVyužití.ToString("g"));

				if (záznam.DatumUvolnění.IsSet)
					gridTranzity[i + 1, 2] = new SourceGrid.Cell(záznam.DatumUvolnění.ToString("g"));
				else
					gridTranzity[i + 1, 2] = new SourceGrid.Cell();
				gridTranzity[i + 1, 3] = new SourceGrid.Cell(záznam.Částka);
				gridTranzity[i + 1, 4] = new SourceGrid.Cell(záznam.Poznámka);

				// nastavíme, ať je text buněk normální
				for (int j = 0; j < 5; j++)
					gridTranzity[i + 1, j].VisualProperties = vp;
			}

			gridTranzity.AutoSizeAll();
			// Row 1 exists only when there is at least one record, so focus and row striping are
			// skipped for an empty list.
			if (využitíAktuálníZáruky.Length > 0)
			{
				gridTranzity.VytvořProklad();
				// The first data row gets focus so release and delete always have a row to act on.
				gridTranzity.SetFocusCell(gridTranzity[1, 0]);
			}
			gridTranzity.Redraw = true;
		}

		/// <summary>
		/// Aktualizuje (načte) využití aktuálně vybrané záruky.
		/// </summary>
		private void AktualizujZáznamyVyužitíZáruky()
		{
			// načteme využití
			this.využitíAktuálníZáruky = Páťa.ZjistiVyužitíZáruky(
				this.idAktuálníZáruky, sledovanýDatumČas
			);

			// nastavíme povolení tlačítka
			btnUvolnit.Enabled = (
				this.využitíAktuálníZáruky.Length > 0
			);
			btnSmazat.Enabled = (
				this.využitíAktuálníZáruky.Length > 0
			);
			btnTisk.Enabled = (
				this.využitíAktuálníZáruky.Length > 0
			);

			AktualizujGridTranzitů();
		}

		/// <summary>
		/// Najde označení záruky v záznamech uživatelských číselníků.
		/// </summary>
		/// <returns>Nalezené označení záruky.</returns>
		private string NajdiOznačení()
		{
			// The filter is built from an int, so no quoting or escaping is needed.
			DataRow[] rows = ucsZajištění.Select(string.Format("Id = {0}", this.idAktuálníZáruky));
			if (rows.Length == 0)
				return string.Empty;

			// A reference number is preferred. Otherwise the other designation is shown, even when
			// it is empty.
			if (rows[0]["ReferencniCislo"].ToString() != string.Empty)
				return string.Format("referenční číslo: {0}", rows[0]["ReferencniCislo"]);

			return string.Format("označení: {0}", rows[0]["JineOznaceni"]);
		}

		/// <summary>
		/// Stisk klávesy v polu, ve kterém je datum a čas.
		/// </summary>
		/// <param name="sender">Objekt, který událost vytvořil.</param>
		/// <param name="ea">Data události.</param>
		private void txtDatumČas_KeyPress(object sender, KeyPressEventArgs ea)
		{
			// Only Enter applies the typed date. Other keys are left to normal editing.
			if (ea.KeyChar != '\r')	// nejde o Enter
				return;

			// An empty field resets the view to the current moment.
			if (txtDatumČas.Text.Trim().Length == 0)
			{
				sledovanýDatumČas = DateTime.Now;
			}
			else
			{
				DatumCas zadanýDatumČas;
				try
				{
					// The text is parsed through the explicit DatumCas conversion. An
					// InvalidCastException means the text was not recognised. In that case the
					// previous date and the typed text stay unchanged.
					zadanýDatumČas = (DatumCas)txtDatumČas.Text;
				}
				catch (InvalidCastException )
				{
					XtraMessageBox.Show(
						"Obsah pole pro zadání datumu a času, ke kterému je stav záruk zobrazen není v " +
							"rozpoznatelném formátu. Zkuste prosím zadat údaj například v následujícím formátu - " +
							"31. 12. 2004 15:37, nebo pole vymažte, stiskněte enter a automaticky doplněný aktuální " +
							"datum a čas upravte dle vašeho požadavku.",
						"Chybný formát datumu a času",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return;
				}
				sledovanýDatumČas = (DateTime)zadanýDatumČas;
			}
			// zformátujeme datum a čas
			txtDatumČas.Text = sledovanýDatumČas.ToString();

			// aktualizujeme využití záruk
			AktualizujZáznamyVyužitíZáruky();

			// předstíráme, že uživatel nic nezadal
			ea.Handled = true;
		}

		/// <summary>
		/// Hláška o změně velikost formuláře.
		/// </summary>
		/// <param name="ea">Data události.</param>
		protected override void OnResize(EventArgs ea)
		{
			base.OnResize(ea);
			// Invalidate(true) also repaints child controls, and Update paints at once instead of
			// waiting for the message queue.
			this.Invalidate(true);
			this.Update();
		}

		/// <summary>
		/// Stisknuto tlačítko pro tisk.
		/// </summary>
		/// <param name="sender">Objekt, který událost vytvořil.</param>
		/// <param name="ea">Data události.</param>
		private void btnTisk_Click(object sender, EventArgs ea)
		{
			// The print uses the records as last loaded, for the date shown in the field, without
			// fetching them again.
			TiskVyužitíZáruk tisk = new TiskVyužitíZáruk(this.využitíAktuálníZáruky);
			tisk.Hlavička = "Zajištění tranzitů";
			tisk.DatumČas = this.sledovanýDatumČas.ToString();
			tisk.Tiskni();
		}

		/// <summary>
		/// Stisknuto tlačítko pro přidání ručního záznamu.
		/// </summary>
		/// <param name="sender">Objekt, který událost vytvořil.</param>
		/// <param name="ea">Data události.</param>
		private void btnPřidat_Click(object sender, EventArgs ea)
		{
			FormRučníZásah formRučníZásah = new FormRučníZásah();
			formRučníZásah.Icon = this.Icon;
			formRučníZásah.Text = "Ruční vložení záznamu";
			formRučníZásah.txtDatumUvolnění.Enabled = false;
			if (formRučníZásah.ShowDialog() == DialogResult.OK)
			{
				ZáznamVyužitíZáruky novýZáznam = new ZáznamVyužitíZáruky();
				novýZáznam.Zajištění = Páťa.NačtiZajištění(this.idAktuálníZáruky);
				novýZáznam.Mrn = formRučníZásah.txtMrn.Text;
				// The text goes through DatumCas to DateTime and back to DatumCas. A text that
				// cannot be parsed throws here.
				novýZáznam.DatumVyužití = (DatumCas)(DateTime)(DatumCas)formRučníZásah.txtDatumVyužití.Text;
				novýZáznam.Částka = (decimal)(DesetinneCislo)formRučníZásah.txtČástka.Text;
				// The note records the user's login and the stated reason, so manual entries can
				// be told apart.
				novýZáznam.Poznámka = string.Format("Ručně vložil uživatel {0}. Důvod: {1}", Páťa.Uživatel.Login, formRučníZásah.txtDůvod.Text);
				Páťa.VložVyužitíZáruky(novýZáznam);
				AktualizujZáznamyVyužitíZáruky();
			}
			// ShowDialog does not dispose the form, so it is disposed here whatever the result.
			formRučníZásah.Dispose();
		}

		/// <summary>
		/// Stisknuto tlačítko pro uvolnění vybraného záznamu.
		/// </summary>
		/// <param name="sender">Objekt, který událost vytvořil.</param>
		/// <param name="ea">Data události.</param>
		private void btnUvolnit_Click(object sender, EventArgs ea)
		{
			FormRučníZásah formRučníZásah = new FormRučníZásah();
			formRučníZásah.Icon = this.Icon;
			formRučníZásah.Text = "Ruční uvolnění záznamu";
			formRučníZásah.txtMrn.Enabled = false;
			formRučníZásah.txtDatumVyužití.Enabled = false;
			formRučníZásah.txtČástka.Enabled = false;
			if (formRučníZásah.ShowDialog() == DialogResult.OK)
			{
				// The Id is read from the row focused when the dialog closes. The button is
				// enabled only while records exist, so the focused cell should be a data row.
				int idZáznamu = (int)gridTranzity[gridTranzity.FocusCell.Row, 0].Tag;
				ZáznamVyužitíZáruky záznam = Páťa.NačtiVyužitíZáruky(idZáznamu);
				záznam.DatumUvolnění = (DatumCas)(DateTime)(DatumCas)formRučníZásah.txtDatumUvolnění.Text;
				// An existing note is kept, and the release reason is appended on a new line.
				if (záznam.Poznámka.Length == 0)
					záznam.Poznámka = string.Format("Ručně uvolnil uživatel {0}. Důvod: {1}", Páťa.Uživatel.Login, formRučníZásah.txtDůvod.Text);
				else
					záznam.Poznámka += string.Format("{0}Ručně uvolnil uživatel {1}. Důvod: {2}", Environment.NewLine, Páťa.Uživatel.Login, formRučníZásah.txtDůvod.Text);

				Páťa.UpravVyužitíZáruky(záznam);
				AktualizujZáznamyVyužitíZáruky();
			}
			formRučníZásah.Dispose();
		}

		/// <summary>
		/// Stisknuto tlačítko pro smazání vybraného záznamu.
		/// </summary>
		/// <param name="sender">Objekt, který událost vytvořil.</param>
		/// <param name="ea">Data události.</param>
		private void btnSmazat_Click(object sender, EventArgs ea)
		{
			FormRučníZásah formRučníZásah = new FormRučníZásah();
			formRučníZásah.Icon = this.Icon;
			formRučníZásah.Text = "Ruční smazání záznamu";
			formRučníZásah.txtMrn.Enabled = false;
			formRučníZásah.txtDatumVyužití.Enabled = false;
			formRučníZásah.txtDatumUvolnění.Enabled = false;
			formRučníZásah.txtČástka.Enabled = false;
			if (formRučníZásah.ShowDialog() == DialogResult.OK)
			{
				int idZáznamu = (int)gridTranzity[gridTranzity.FocusCell.Row, 0].Tag;
				// The deletion reason is sent to the server together with the Id rather than
				// stored in the note.
				Páťa.VymažVyužitíZáruky(idZáznamu, string.Format("Ručně smazal uživatel {0}. Důvod: {1}", Páťa.Uživatel.Login, formRučníZásah.txtDůvod.Text));
				AktualizujZáznamyVyužitíZáruky();
			}
			formRučníZásah.Dispose();
		}

		/// <summary>
		/// Poveď události z komponent k metodám.
		/// </summary>
		private void BindEvents()
		{
			txtDatumČas.KeyPress += new KeyPressEventHandler(txtDatumČas_KeyPress);
			btnPřidat.Click += new EventHandler(btnPřidat_Click);
			btnUvolnit.Click += new EventHandler(btnUvolnit_Click);
			btnSmazat.Click += new EventHandler(btnSmazat_Click);
			btnTisk.Click += new EventHandler(btnTisk_Click);
		}

		/// <summary>
		/// Odstraň napojení událostí z komponent na metody.
		/// </summary>
		private void UnbindEvents()
		{
			// odpojíme všechny obsluhy událostí, aby je ke komponentám mohl .NET vypnout
			if (this.txtDatumČas != null)
				this.txtDatumČas.KeyPress -= new KeyPressEventHandler(txtDatumČas_KeyPress);
			if (this.btnPřidat != null)
				this.btnPřidat.Click -= new EventHandler(btnPřidat_Click);
			if (this.btnUvolnit != null)
				this.btnUvolnit.Click -= new EventHandler(btnUvolnit_Click);
			if (this.btnSmazat != null)
				this.btnSmazat.Click -= new EventHandler(btnSmazat_Click);
			if (this.btnTisk != null)
				this.btnTisk.Click -= new EventHandler(btnTisk_Click);

			// The guarantee buttons were created at run time, so their handlers are removed
			// separately. The as-check skips any control that is not a SimpleButton.
			if (this.PanelZáruk != null)
			{
				foreach (object ovladač in this.PanelZáruk.Controls)
				{
					SimpleButton tlačítko = ovladač as SimpleButton;
					if (tlačítko != null)
						tlačítko.Click -= new EventHandler(Tlačítko_Click);
				}
			}
		}
	}

	#region Pro vypnutí výjimek OverflowException

	/// <summary>
	/// Třída, která vypíná výjimky OverflowException.
	/// </summary>
	class FPU
	{
		private const int _MCW_EM = 0x08001F;
		private const int _EM_INVALID = 0x000010;

		[DllImport("msvcrt.dll")]
		private static extern int _controlfp(int IN_New, int IN_Mask);

		/// <summary>
		/// Nastaví řídící slova FPU.
		/// </summary>
		/// <remarks>
		/// Vypíná výjimku OverflowException
		/// </remarks>
		public static void runFPU()
		{
			// The first argument is the new control word value and the second is the mask of bits
			// to change, per the msvcrt _controlfp signature. This sets process-wide state for the
			// calling thread's FPU.
			_controlfp(_MCW_EM, _EM_INVALID);
		}
	}

	#endregion
}
