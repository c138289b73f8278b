/*
 * Modal dialog for editing one address, whose fields are read and filled through the Adresa
 * property. The constructor binds the country list to the "zeme" table and keeps the connection
 * and lists needed to open the address book. The name field's button or Ctrl+Enter opens that
 * book, and a picked address overwrites name, street, postcode, city, country and TIN. Save is
 * enabled only while the name is not empty, and the TIN must pass pr84_Validating before focus can
 * leave it. The EOT group starts hidden, and its arrow button derives the shortened name from the
 * name field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
  public class AdresaVPolozkachForm : DevExpress.XtraEditors.XtraForm
  {
    private SimpleButton btnStorno;
    private SimpleButton btnUlozit;
    private LabelControl lblZucastnenyMěsto;
    private LabelControl lblZucastnenyNázevJméno;
    private LabelControl lblZucastnenyPSČ;
    private LabelControl lblZucastnenyStát;
    private LabelControl lblZucastnenyTIN;
    private LabelControl lblZucastnenyUlice;
    /// <summary>
    /// Bound in the constructor, so SelectedValue holds a ZEME code from the "zeme" table, or null
    /// when nothing is chosen.
    /// </summary>
    internal NewCombo cmbStát;
    public TextEdit txtMěsto;
    public ButtonEdit txtNázevJméno;
    public TextEdit txtPSČ;
    public TextEdit txtTIN;
    public TextEdit txtUlice;
    /// <summary>
    /// Kept only to pass on to AdresarForm when the address book is opened.
    /// </summary>
    private IAppServerConnection Páťa;
    private Ciselniky číselníky;
    /// <summary>
    /// Public so the caller can read it back; VyberZAdresáře replaces it with the address book's
    /// lists after every visit.
    /// </summary>
    public DataSet UživatelskéČíselníky;
    /// <summary>
    /// Public and hidden at start, yet its two fields still take part in the Adresa getter and
    /// setter whether shown or not.
    /// </summary>
    public GroupControl grpTE_EOT;
    private TextEdit txtCisloOP;
    private LabelControl lblEOT06;
    private SimpleButton btnSetEOT01A;
    private TextEdit txtZkracenyNazev;
    private LabelControl blbEOT01A;
    private System.ComponentModel.Container components;
    /// <summary>
    /// The getter builds a new Adresa on every read and turns empty fields into null. The setter
    /// turns nulls back into empty text, so a round trip keeps the values.
    /// </summary>
    public Adresa Adresa
    {
      get
      {
        Adresa a = new Adresa();
        a.NázevJméno = this.txtNázevJméno.Text.Length > 0 ? this.txtNázevJméno.Text : null;
        a.Ulice = this.txtUlice.Text.Length > 0 ? this.txtUlice.Text : null;
        a.PSČ = this.txtPSČ.Text.Length > 0 ? this.txtPSČ.Text : null;
        a.Město = this.txtMěsto.Text.Length > 0 ? this.txtMěsto.Text : null;
        // Both a null SelectedValue and an empty code give null, so the "" that VyberZAdresáře
        // sets for a missing country reads back as no country.
        a.Stát = this.cmbStát.SelectedValue != null && this.cmbStát.SelectedValue.ToString().Length > 0 ? this.cmbStát.SelectedValue.ToString() : null;
        a.TIN = this.txtTIN.Text.Length > 0 ? this.txtTIN.Text : null;
        a.ZkracenyNazev = this.txtZkracenyNazev.Text.Length > 0 ? this.txtZkracenyNazev.Text : null;
        a.CisloOP = this.txtCisloOP.Text.Length > 0 ? this.txtCisloOP.Text : null;
        return a;
      }
      set
      {
        this.txtNázevJméno.Text = value.NázevJméno != null ? value.NázevJméno : "";
        this.txtUlice.Text = value.Ulice != null ? value.Ulice : "";
        this.txtPSČ.Text = value.PSČ != null ? value.PSČ : "";
        this.txtMěsto.Text = value.Město != null ? value.Město : "";
        // A null country clears the selection, which shows as empty text because NullText is
        // empty.
        this.cmbStát.SelectedValue = value.Stát != null ? (object) value.Stát : (object) null;
        this.txtTIN.Text = value.TIN != null ? value.TIN : "";
        this.txtZkracenyNazev.Text = value.ZkracenyNazev != null ? value.ZkracenyNazev : "";
        this.txtCisloOP.Text = value.CisloOP != null ? value.CisloOP : "";
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.lblZucastnenyStát = new LabelControl();
      this.txtMěsto = new TextEdit();
      this.lblZucastnenyMěsto = new LabelControl();
      this.txtPSČ = new TextEdit();
      this.lblZucastnenyPSČ = new LabelControl();
      this.txtUlice = new TextEdit();
      this.lblZucastnenyUlice = new LabelControl();
      this.txtTIN = new TextEdit();
      this.lblZucastnenyTIN = new LabelControl();
      this.txtNázevJméno = new ButtonEdit();
      this.lblZucastnenyNázevJméno = new LabelControl();
      this.btnStorno = new SimpleButton();
      this.btnUlozit = new SimpleButton();
      this.cmbStát = new NewCombo();
      this.grpTE_EOT = new GroupControl();
      this.txtCisloOP = new TextEdit();
      this.lblEOT06 = new LabelControl();
      this.btnSetEOT01A = new SimpleButton();
      this.txtZkracenyNazev = new TextEdit();
      this.blbEOT01A = new LabelControl();
      this.txtMěsto.Properties.BeginInit();
      this.txtPSČ.Properties.BeginInit();
      this.txtUlice.Properties.BeginInit();
      this.txtTIN.Properties.BeginInit();
      this.txtNázevJméno.Properties.BeginInit();
      this.cmbStát.Properties.BeginInit();
      this.grpTE_EOT.BeginInit();
      this.grpTE_EOT.SuspendLayout();
      this.txtCisloOP.Properties.BeginInit();
      this.txtZkracenyNazev.Properties.BeginInit();
      this.SuspendLayout();
      this.lblZucastnenyStát.Location = new Point(8, 141);
      this.lblZucastnenyStát.Name = "lblZucastnenyStát";
      this.lblZucastnenyStát.Size = new Size(20, 13);
      this.lblZucastnenyStát.TabIndex = 10;
      this.lblZucastnenyStát.Text = "Stát";
      this.txtMěsto.EditValue = (object) "";
      this.txtMěsto.Location = new Point(152, 86);
      this.txtMěsto.Name = "txtMěsto";
      this.txtMěsto.Properties.MaxLength = 35;
      this.txtMěsto.Size = new Size(205, 20);
      this.txtMěsto.TabIndex = 7;
      this.lblZucastnenyMěsto.Location = new Point(8, 89);
      this.lblZucastnenyMěsto.Name = "lblZucastnenyMěsto";
      this.lblZucastnenyMěsto.Size = new Size(29, 13);
      this.lblZucastnenyMěsto.TabIndex = 6;
      this.lblZucastnenyMěsto.Text = "Město";
      this.txtPSČ.EditValue = (object) "";
      this.txtPSČ.Location = new Point(152, 112);
      this.txtPSČ.Name = "txtPSČ";
      this.txtPSČ.Properties.MaxLength = 9;
      this.txtPSČ.Size = new Size(80, 20);
      this.txtPSČ.TabIndex = 9;
      this.lblZucastnenyPSČ.Location = new Point(8, 115);
      this.lblZucastnenyPSČ.Name = "lblZucastnenyPSČ";
      this.lblZucastnenyPSČ.Size = new Size(19, 13);
      this.lblZucastnenyPSČ.TabIndex = 8;
      this.lblZucastnenyPSČ.Text = "PSČ";
      this.txtUlice.EditValue = (object) "";
      this.txtUlice.Location = new Point(152, 60);
      this.txtUlice.Name = "txtUlice";
      this.txtUlice.Properties.MaxLength = 100;
      this.txtUlice.Size = new Size(205, 20);
      this.txtUlice.TabIndex = 5;
      this.lblZucastnenyUlice.Location = new Point(8, 63);
      this.lblZucastnenyUlice.Name = "lblZucastnenyUlice";
      this.lblZucastnenyUlice.Size = new Size(58, 13);
      this.lblZucastnenyUlice.TabIndex = 4;
      this.lblZucastnenyUlice.Text = "Ulice + č. p.";
      this.txtTIN.EditValue = (object) "";
      this.txtTIN.Location = new Point(152, 34);
      this.txtTIN.Name = "txtTIN";
      this.txtTIN.Properties.CharacterCasing = CharacterCasing.Upper;
      this.txtTIN.Properties.MaxLength = 17;
      this.txtTIN.Size = new Size(205, 20);
      this.txtTIN.TabIndex = 3;
      this.txtTIN.Validating += new CancelEventHandler(this.pr84_Validating);
      this.lblZucastnenyTIN.Location = new Point(8, 37);
      this.lblZucastnenyTIN.Name = "lblZucastnenyTIN";
      this.lblZucastnenyTIN.Size = new Size(107, 13);
      this.lblZucastnenyTIN.TabIndex = 2;
      this.lblZucastnenyTIN.Text = "TIN (identifikační číslo)";
      this.txtNázevJméno.EditValue = (object) "";
      this.txtNázevJméno.Location = new Point(152, 9);
      this.txtNázevJméno.Name = "txtNázevJméno";
      this.txtNázevJméno.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.txtNázevJméno.Properties.MaxLength = 250;
      this.txtNázevJméno.Size = new Size(205, 20);
      this.txtNázevJméno.TabIndex = 1;
      this.lblZucastnenyNázevJméno.Location = new Point(8, 12);
      this.lblZucastnenyNázevJméno.Name = "lblZucastnenyNázevJméno";
      this.lblZucastnenyNázevJméno.Size = new Size(71, 13);
      this.lblZucastnenyNázevJméno.TabIndex = 0;
      this.lblZucastnenyNázevJméno.Text = "Název / Jméno";
      this.btnStorno.DialogResult = DialogResult.Cancel;
      this.btnStorno.Location = new Point(282, 261);
      this.btnStorno.Name = "btnStorno";
      this.btnStorno.Size = new Size(75, 24);
      this.btnStorno.TabIndex = 15;
      this.btnStorno.Text = "Storno";
      this.btnUlozit.DialogResult = DialogResult.OK;
      this.btnUlozit.Location = new Point(201, 261);
      this.btnUlozit.Name = "btnUlozit";
      this.btnUlozit.Size = new Size(75, 24);
      this.btnUlozit.TabIndex = 14;
      this.btnUlozit.Text = "Uložit";
      this.cmbStát.DataSource = (object) null;
      this.cmbStát.DisplayMember = "";
      this.cmbStát.DropDownWidth = 0;
      this.cmbStát.Location = new Point(152, 138);
      this.cmbStát.Name = "cmbStát";
      this.cmbStát.Properties.Columns.AddRange(new LookUpColumnInfo[2]
      {
        new LookUpColumnInfo("ZEME", "Kód", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new LookUpColumnInfo("POPIS", "Popis", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
      });
      this.cmbStát.Properties.DropDownRows = 10;
      this.cmbStát.Properties.NullText = "";
      this.cmbStát.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
      this.cmbStát.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cmbStát.SelectedValue = (object) null;
      this.cmbStát.Size = new Size(205, 20);
      this.cmbStát.TabIndex = 11;
      this.cmbStát.ValueMember = "";
      this.grpTE_EOT.Controls.Add((Control) this.txtCisloOP);
      this.grpTE_EOT.Controls.Add((Control) this.lblEOT06);
      this.grpTE_EOT.Controls.Add((Control) this.btnSetEOT01A);
      this.grpTE_EOT.Controls.Add((Control) this.txtZkracenyNazev);
      this.grpTE_EOT.Controls.Add((Control) this.blbEOT01A);
      this.grpTE_EOT.Location = new Point(5, 164);
      this.grpTE_EOT.Name = "grpTE_EOT";
      this.grpTE_EOT.Size = new Size(352, 82);
      this.grpTE_EOT.TabIndex = 56;
      this.grpTE_EOT.Text = "Odesílatel - žádost o ad-hoc EORI";
      this.grpTE_EOT.Visible = false;
      this.txtCisloOP.EditValue = (object) "";
      this.txtCisloOP.Location = new Point(84, 52);
      this.txtCisloOP.Name = "txtCisloOP";
      this.txtCisloOP.Properties.MaxLength = 30;
      this.txtCisloOP.Size = new Size(263, 20);
      this.txtCisloOP.TabIndex = 54;
      this.lblEOT06.Location = new Point(5, 56);
      this.lblEOT06.Name = "lblEOT06";
      this.lblEOT06.Size = new Size(66, 13);
      this.lblEOT06.TabIndex = 55;
      this.lblEOT06.Text = "Číslo OP/pasu";
      this.btnSetEOT01A.Location = new Point(84, 26);
      this.btnSetEOT01A.Name = "btnSetEOT01A";
      this.btnSetEOT01A.Size = new Size(19, 20);
      this.btnSetEOT01A.TabIndex = 53;
      this.btnSetEOT01A.Text = "->";
      this.btnSetEOT01A.Click += new EventHandler(this.btnSetEOT01A_Click);
      this.txtZkracenyNazev.EditValue = (object) "";
      this.txtZkracenyNazev.Location = new Point(101, 26);
      this.txtZkracenyNazev.Name = "txtZkracenyNazev";
      this.txtZkracenyNazev.Properties.MaxLength = 70;
      this.txtZkracenyNazev.Size = new Size(246, 20);
      this.txtZkracenyNazev.TabIndex = 51;
      this.blbEOT01A.Location = new Point(5, 30);
      this.blbEOT01A.Name = "blbEOT01A";
      this.blbEOT01A.Size = new Size(76, 13);
      this.blbEOT01A.TabIndex = 52;
      this.blbEOT01A.Text = "Zkrácený název";
      this.AcceptButton = (IButtonControl) this.btnUlozit;
      this.AutoScaleBaseSize = new Size(5, 14);
      this.CancelButton = (IButtonControl) this.btnStorno;
      this.ClientSize = new Size(366, 292);
      this.Controls.Add((Control) this.grpTE_EOT);
      this.Controls.Add((Control) this.btnStorno);
      this.Controls.Add((Control) this.btnUlozit);
      this.Controls.Add((Control) this.cmbStát);
      this.Controls.Add((Control) this.lblZucastnenyStát);
      this.Controls.Add((Control) this.txtMěsto);
      this.Controls.Add((Control) this.lblZucastnenyMěsto);
      this.Controls.Add((Control) this.txtPSČ);
      this.Controls.Add((Control) this.lblZucastnenyPSČ);
      this.Controls.Add((Control) this.txtUlice);
      this.Controls.Add((Control) this.lblZucastnenyUlice);
      this.Controls.Add((Control) this.txtTIN);
      this.Controls.Add((Control) this.lblZucastnenyTIN);
      this.Controls.Add((Control) this.txtNázevJméno);
      this.Controls.Add((Control) this.lblZucastnenyNázevJméno);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (AdresaVPolozkachForm);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Adresa";
      this.txtMěsto.Properties.EndInit();
      this.txtPSČ.Properties.EndInit();
      this.txtUlice.Properties.EndInit();
      this.txtTIN.Properties.EndInit();
      this.txtNázevJméno.Properties.EndInit();
      this.cmbStát.Properties.EndInit();
      this.grpTE_EOT.EndInit();
      this.grpTE_EOT.ResumeLayout(false);
      this.grpTE_EOT.PerformLayout();
      this.txtCisloOP.Properties.EndInit();
      this.txtZkracenyNazev.Properties.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    protected void PostInitializeComponents()
    {
    }

    /// <summary>
    /// One provider for the form; only the TIN field sets or clears an error through it.
    /// </summary>
    private ErrorProvider errProvider = new ErrorProvider();

    public AdresaVPolozkachForm(
      IAppServerConnection Páťa,
      Ciselniky číselníky,
      DataSet uživatelskéČíselníky)
    {
      this.InitializeComponent();
      this.PostInitializeComponents();
      // The "zeme" table must exist and have ZEME and POPIS columns. These match the lookup
      // columns set up in InitializeComponent.
      this.cmbStát.DataSource = (object) číselníky.Tables["zeme"];
      this.cmbStát.DisplayMember = "POPIS";
      this.cmbStát.ValueMember = "ZEME";
      this.Páťa = Páťa;
      this.číselníky = číselníky;
      this.UživatelskéČíselníky = uživatelskéČíselníky;
      // Attached after InitializeComponent, so the designer's empty EditValue does not fire it. A
      // later Adresa assignment with a name enables Save.
      this.txtNázevJméno.TextChanged += new EventHandler(this.txtNázevJméno_TextChanged);
      this.txtNázevJméno.ButtonClick += new ButtonPressedEventHandler(this.txtNázevJméno_ButtonClick);
      this.txtNázevJméno.KeyDown += new KeyEventHandler(this.txtNázevJméno_KeyDown);
      // Save stays disabled until a name is entered; see txtNázevJméno_TextChanged.
      this.btnUlozit.Enabled = false;
    }

    /// <summary>
    /// Cuts name, street and city to 35 characters. Nulls are kept, and the same instance is
    /// changed in place and returned.
    /// </summary>
    public Adresa ZkratAdresu(Adresa a)
    {
      a.NázevJméno = a.NázevJméno == null || a.NázevJméno.Length <= 35 ? a.NázevJméno : a.NázevJméno.Substring(0, 35);
      // For example, a 40-character street keeps its first 35 characters and a 20-character one is
      // left as is; PSČ, TIN and country are not touched.
      a.Ulice = a.Ulice == null || a.Ulice.Length <= 35 ? a.Ulice : a.Ulice.Substring(0, 35);
      a.Město = a.Město == null || a.Město.Length <= 35 ? a.Město : a.Město.Substring(0, 35);
      return a;
    }

    public void txtNázevJméno_ButtonClick(object sender, ButtonPressedEventArgs ea) => this.VyberZAdresáře();

    public void VyberZAdresáře()
    {
      // The address book gets this form's connection and lists, and its icon matches this form.
      Frm.AdresarForm AF = new Frm.AdresarForm(this.Páťa, this.číselníky, this.UživatelskéČíselníky, true);
      AF.Icon = this.Icon;
      AF.ShowInTaskbar = false;
      DialogResult result = AF.ShowDialog();
      // Copied back even on Cancel, since the address book may have changed the user lists while
      // it was open.
      this.UživatelskéČíselníky = AF.UživatelskéČíselníky;
      if (result == DialogResult.Cancel)
      {
        AF.Dispose();
      }
      else
      {
        Adresa a = AF.ZkratAdresu(AF.VybranáAdresa);
        // A null result means no address was chosen, so the fields are left unchanged.
        if (a == null)
        {
          AF.Dispose();
        }
        else
        {
          // Setting the name fires txtNázevJméno_TextChanged, so Save is enabled when the picked
          // name is not empty. The shortened name and ID number keep their old values.
          this.txtNázevJméno.Text = a.NázevJméno;
          this.txtUlice.Text = a.Ulice != null ? a.Ulice : "";
          this.txtPSČ.Text = a.PSČ != null ? a.PSČ : "";
          this.txtMěsto.Text = a.Město != null ? a.Město : "";
          // A missing country selects "" instead of null; the Adresa getter turns that into null
          // as well.
          this.cmbStát.SelectedValue = a.Stát != null ? (object) a.Stát : (object) "";
          this.txtTIN.Text = a.TIN != null ? a.TIN : "";
          AF.Dispose();
        }
      }
    }

    private void pr84_Validating(object sender, CancelEventArgs ea)
    {
      // Only txtTIN is wired to this handler; a sender of any other type is ignored.
      if (sender is TextEdit)
      {
        TextEdit Parametr = sender as TextEdit;
        try
        {
          // Empty text passes and clears the error. Any character that is not an ASCII letter or digit,
          // such as a space, hyphen or slash, cancels validation.
          foreach (char ch in Parametr.Text.ToCharArray())
          {
            // char.IsLetterOrDigit alone accepts letters such as 'Č' or 'é', so the second test is
            // what limits input to ASCII; "CZ12345678" passes, while "CZČ1" stops at 'Č'.
            // Lower-case ASCII letters would pass this test too, but the field's CharacterCasing
            // is Upper.
            if (!char.IsLetterOrDigit(ch) || ch > '\u007F')
              throw new Exception();
          }
          this.errProvider.SetError((Control) Parametr, "");
        }
        catch
        {
          // Cancelling keeps focus in the TIN field until the value passes.
          ea.Cancel = true;
          ((BaseEdit) Parametr).SelectAll();
          this.errProvider.SetError((Control) Parametr, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
        }
      }
    }

    private void txtNázevJméno_KeyDown(object sender, KeyEventArgs e)
    {
      // Only Ctrl+Enter opens the address book. Plain Enter is left to the form's AcceptButton.
      if (!e.Control || e.KeyCode != Keys.Return)
        return;
      this.VyberZAdresáře();
    }

    public void txtNázevJméno_TextChanged(object sender, EventArgs ea)
    {
      // A name made only of spaces counts as not empty and enables Save.
      if (this.txtNázevJméno.Text.Length == 0)
        this.btnUlozit.Enabled = false;
      else
        this.btnUlozit.Enabled = true;
    }

    private void btnSetEOT01A_Click(object sender, EventArgs e)
    {
      // Builds a shortened name of at most 70 characters, cut at a word boundary where possible. A
      // null name is treated as empty.
      string str = this.txtNázevJméno.Text == null ? "" : this.txtNázevJméno.Text.Trim();
      // A name of 70 characters or fewer is used whole, after trimming.
      if (str.Length > 70)
      {
        // Take 71 characters so that a space sitting right after character 70 still counts as a
        // cut point. For example, an 80-character name whose last space within the first 71 is at
        // index 62 becomes 62 characters. The text was trimmed, so a space found here is never at
        // index 0.
        str = str.Substring(0, 71);
        int length = str.LastIndexOf(' ');
        // With no space in the first 71 characters, the name is cut hard at 70.
        str = length < 0 ? str.Substring(0, 70) : str.Substring(0, length);
      }
      // Overwrites whatever shortened name was already in the field.
      this.txtZkracenyNazev.Text = str;
    }
  }
}
