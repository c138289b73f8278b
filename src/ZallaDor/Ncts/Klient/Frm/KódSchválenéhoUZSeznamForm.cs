/*
 * A list form for the user code table ucsKodSchvalenehoUZ. The constructor loads the table through
 * DatabaseRef.db, defines four columns and fills the list. When the user has a Pracoviště, the
 * list is filtered to it. Add, edit and delete each go through _páťa, then reload the same table
 * and refill the list, so the grid shows the stored state after every change. The properties read
 * the selected row's fields from that table by VybranéId.
 */
#region

using CommonForms;
using DatabaseReference;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;
using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace ZallaDor.Ncts.Klient.Frm
{
  public class KódSchválenéhoUZSeznamForm : XtraUzivatelskyCiselnikForm
  {
    IAppServerConnection _páťa;
    private Ciselniky _číselníky;

    private DataSet _uživatelskéČíselníky;

    /// <summary>
    /// Returns KodSchvalenehoUZ of the row whose Id equals VybranéId, or empty text when no row
    /// matches. The next three properties do the same for their own fields.
    /// </summary>
    public string VybranýKódSchválenéhoUZ
    {
      get
      {
        DataRow[] řádky = _uživatelskéČíselníky.Tables
          [@"ucsKodSchvalenehoUZ"].Select(@"Id = " + VybranéId.ToString());
        if (řádky.Length == 0)
          return string.Empty;
        return řádky[0][@"KodSchvalenehoUZ"].ToString();
      }
    }

    public string VybraneCisloPovoleniSkladu
    {
      get
      {
        DataRow[] rows = _uživatelskéČíselníky.Tables
          [@"ucsKodSchvalenehoUZ"].Select(@"Id = " + VybranéId.ToString());
        if (rows.Length == 0)
          return string.Empty;
        return rows[0][@"CisloPovoleniSkladu"].ToString();
      }
    }

    public string VybranáPoznámka
    {
      get
      {
        DataRow[] řádky = _uživatelskéČíselníky.Tables
          [@"ucsKodSchvalenehoUZ"].Select(@"Id = " + VybranéId.ToString());
        if (řádky.Length == 0)
          return string.Empty;
        return řádky[0][@"Poznamka"].ToString();
      }
    }

    public string VybranePracoviste
    {
      get
      {
        DataRow[] rows = _uživatelskéČíselníky.Tables
          [@"ucsKodSchvalenehoUZ"].Select(@"Id = " + VybranéId.ToString());
        if (rows.Length == 0)
          return string.Empty;
        return rows[0][@"Pracoviste"].ToString();
      }
    }

    #region Proměnné tridy

    public DataSet UživatelskéČíselníky { get { return _uživatelskéČíselníky; } set { _uživatelskéČíselníky = value; } }

    #endregion

    #region Konstruktor a destruktor

    public KódSchválenéhoUZSeznamForm(IAppServerConnection páťa, Ciselniky číselníky,
                             DataSet uživatelskéČíselníky, bool výběrNaEnter)
      : base(výběrNaEnter, false)
    {
      _páťa = páťa;
      _číselníky = číselníky;
      _uživatelskéČíselníky = uživatelskéČíselníky;
      // Because the DataSet is passed by ref, the field may refer to a different DataSet after the
      // call.
      DatabaseRef.db.NačtiUživatelskéČíselníky(@"ucsKodSchvalenehoUZ", ref _uživatelskéČíselníky);
      PřidejSloupec(@"KodSchvalenehoUZ", @"Kód schváleného umístění zboží", 0, 150);
      PřidejSloupec(@"CisloPovoleniSkladu", "Číslo povolení skladu", 1, 150);
      PřidejSloupec(@"Poznamka", @"Poznámka", 2, 300);
      PřidejSloupec(@"Pracoviste", @"Pracoviště", 3, 150);
      NaplňSeznam(_uživatelskéČíselníky.Tables[@"ucsKodSchvalenehoUZ"]);
      // Rows with no workstation stay visible to every user. With Pracoviště "A", the filter also
      // shows rows whose Pracoviste is 'A' and hides rows for other workstations.
      if (páťa.Uživatel.Pracoviště != null && páťa.Uživatel.Pracoviště.Length > 0)
      {
        Seznam.ActiveFilterString = @"[Pracoviste] Is null OR [Pracoviste] ='' OR [Pracoviste] = '" 
          + páťa.Uživatel.Pracoviště + @"'";
      }
      Text = @"Uživatelský číselník kódů schváleného umístění zboží";
    }

    #endregion
    #region Události

    protected override void OnPřidatClick(object sender, EventArgs ea)
    {
      base.OnPřidatClick(sender, ea);
      var form = new KódSchválenéhoUZForm();
      form.Icon = Icon;
      if (form.ShowDialog() == DialogResult.OK)
      {
        // The new record's id is passed to NaplňSeznam together with the reloaded table, as
        // editing does with VybranéId.
        int id = _páťa.PřidejKódSchválenéhoUZ(form.KódSchválenéhoUZ, form.Poznámka, form.Pracoviste, form.CisloPovoleniSkladu);
        DatabaseRef.db.NačtiUživatelskéČíselníky(@"ucsKodSchvalenehoUZ", ref _uživatelskéČíselníky);
        NaplňSeznam(_uživatelskéČíselníky.Tables[@"ucsKodSchvalenehoUZ"], id);
        Seznam.Focus();
      }
      form.Dispose();
    }

    protected override void OnUpravitClick(object sender, EventArgs ea)
    {
      base.OnUpravitClick(sender, ea);
      // A value of -1 is treated as no selection, so editing and deleting do nothing in that case.
      if (VybranéId == -1)
        return;
      var form = new KódSchválenéhoUZForm();
      form.Icon = Icon;
      // Prefills the dialog with the selected row's current values.
      form.KódSchválenéhoUZ = VybranýKódSchválenéhoUZ;
      form.Poznámka = VybranáPoznámka;
      form.Pracoviste = VybranePracoviste;
      form.CisloPovoleniSkladu = VybraneCisloPovoleniSkladu;
      if (form.ShowDialog() == DialogResult.OK)
      {
        _páťa.UpravKódSchválenéhoUZ(VybranéId, form.KódSchválenéhoUZ, form.Poznámka, form.Pracoviste, form.CisloPovoleniSkladu);
        DatabaseRef.db.NačtiUživatelskéČíselníky(@"ucsKodSchvalenehoUZ", ref _uživatelskéČíselníky);
        NaplňSeznam(_uživatelskéČíselníky.Tables[@"ucsKodSchvalenehoUZ"], VybranéId);
        Seznam.Focus();
      }
      form.Dispose();
    }

    protected override void OnSmazatClick(object sender, EventArgs ea)
    {
      base.OnSmazatClick(sender, ea);
      if (VybranéId == -1)
        return;
      // Deletion runs only after OK is confirmed. The list is then refilled without an id, since
      // the record no longer exists.
      if (MessageBox.Show(@"Chcete opravdu smazat vybraný záznam?", @"Potvrzení", MessageBoxButtons.OKCancel,
                          MessageBoxIcon.Exclamation) == DialogResult.OK)
      {
        _páťa.SmažKódSchválenéhoUZ(VybranéId);
        DatabaseRef.db.NačtiUživatelskéČíselníky(@"ucsKodSchvalenehoUZ", ref _uživatelskéČíselníky);
        NaplňSeznam(_uživatelskéČíselníky.Tables[@"ucsKodSchvalenehoUZ"]);
        Seznam.Focus();
      }
    }

    #endregion
    #region Vnitřní implementace

    private void InitializeComponent()
    {
      SuspendLayout();
      // 
      // btnPoužít
      // 
      btnPoužít.Location = new System.Drawing.Point(455, 351);

      // 
      // btnStorno
      // 
      btnStorno.Location = new System.Drawing.Point(536, 351);
      // 
      // KódSchválenéhoUZSeznamForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      ClientSize = new System.Drawing.Size(557, 327);
      Name = "KódSchválenéhoUZSeznamForm";
      ResumeLayout(false);

    }

    #endregion
  }
}
