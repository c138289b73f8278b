/*
 * Lists the timestamp filter rows of table v_CasovaRazitkaFiltr from the shared DataSet and lets
 * the user add, edit and delete them through TSFilterForm. Every change goes through _páťa. After
 * it, the table is reloaded into _uživatelskéČíselníky by reference and the list is refilled, with
 * the affected row selected after an add or an edit. One AdresarForm is created in the constructor
 * and handed to each TSFilterForm, so the address book keeps its state between dialogs. Adding
 * checks the EORI against existing rows and offers to replace a duplicate.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// Formulář filtru časových razítek.
    /// </summary>
    public class TSFiltersForm : global::CommonForms.XtraUzivatelskyCiselnikForm
    {
        /// <summary>
        /// Connection through which every filter change and table reload in this form goes.
        /// </summary>
        private IAppServerConnection _páťa;
        private IAppServer _appServer;
        /// <summary>
        /// Can be replaced by each NačtiUživatelskéČíselníky call, which takes it by ref.
        /// </summary>
        private DataSet _uživatelskéČíselníky;

        /// <summary>
        /// Vybraná položka filtru.
        /// </summary>
        public TSFilter VybranáPoložkaFiltru
        {
            get
            {
                // Looks up the selected row by its Id. When no row matches, the property returns
                // null.
                DataRow[] řádky = _uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"].Select("Id = " + VybranéId.ToString());
                if (řádky.Length == 0) { return null; }
                DataRow r = řádky[0];
                // The returned filter has no Id; OnUpravitClick sets it before saving.
                return new TSFilter()
                {
                    EORI = (r["EORI"] != null) ? r["EORI"].ToString() : null,
                    Nazev = r["NazevJmeno"].ToString(),
                    Messages = (r["Messages"] != null) ? r["Messages"].ToString() : null
                };
            }
        }
        /// <summary>
        /// Kolekce uživatelských číselníků.
        /// </summary>
        /// <remarks>
        /// Používá se k aktualizaci dat nadřazeného formuláře.
        /// </remarks>
        public DataSet UživatelskéČíselníky
        {
            get { return _uživatelskéČíselníky; }
            set { _uživatelskéČíselníky = value; }
        }
        /// <summary>
        /// Instance formuláře adresáře
        /// </summary>
        public AdresarForm AddressForm { get; set; }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="páťa">Instance vzdáleného datového objektu.</param>
        /// <param name="appServer">Aplikační server.</param>
        /// <param name="uživatelskéČíselníky">Kolekce vstupních dat.</param>
        /// <param name="výběrNaEnter">Předává se základnímu formuláři číselníku.</param>
        public TSFiltersForm(IAppServerConnection páťa, IAppServer appServer, DataSet uživatelskéČíselníky, bool výběrNaEnter)
            : base(výběrNaEnter, false)
        {
            _páťa = páťa;
            _appServer = appServer;
            _uživatelskéČíselníky = uživatelskéČíselníky;

            // Each stage restarts the stopwatch, so every printed value is that stage's time only.
            // The first value is printed right after starting.
            Stopwatch oStopWatch = Stopwatch.StartNew();
            Console.WriteLine("1 - nacteni (ms): " + oStopWatch.ElapsedMilliseconds);

            oStopWatch = Stopwatch.StartNew();
            PřidejSloupec("EORI", "EORI", 0, 0);
            PřidejSloupec("NazevJmeno", "Název", 1, 0);
            PřidejSloupec("Messages", "Zprávy pro aplikaci časových razítek", 2, 0);
            Console.WriteLine("2 - pridani sloupcu (ms): " + oStopWatch.ElapsedMilliseconds);
            // Naplněna data.
            oStopWatch = Stopwatch.StartNew();
            // Filled without a row to select.
            NaplňSeznam(_uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"]);
            // Created once and shared by every TSFilterForm opened from this form.
            AddressForm = new AdresarForm(_páťa, null, UživatelskéČíselníky, true);
            // With the apply button hidden, the cancel button is relabelled OK and serves as the
            // only close button.
            btnPoužít.Visible = false;
            btnStorno.Text = "OK";
            Console.WriteLine("3 - napln seznam (ms): " + oStopWatch.ElapsedMilliseconds);
            //Vlastnosti okna
            Text = "Filtr pro aplikaci časových razítek";
            ClientSize = new System.Drawing.Size(516, 414);
            // Taken after ClientSize is set, so the window cannot be made smaller than its
            // starting size.
            MinimumSize = Size;
        }

        /// <summary>
        /// Přidání položky.
        /// </summary>
        protected override void OnPřidatClick(object sender, EventArgs ea)
        {
            base.OnPřidatClick(sender, ea);
            TSFilterForm f = new TSFilterForm(_páťa, _uživatelskéČíselníky, AddressForm);
            f.Icon = Icon;
            if (f.ShowDialog() == DialogResult.OK)
            {
                TSFilter tsFilter = f.TSFilter;
                DataTable tAdr = _uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"];
                // Vyhledání záznamu podle sloupce "EORI" v tabulce filtru
                DataRow existující = null;
                // EORI is compared ordinally and ignoring case, so values that differ only in
                // letter case count as duplicates. The first match wins.
                foreach (DataRow řádek in tAdr.Rows)
                {
                    if (string.Equals(řádek["EORI"].ToString(), tsFilter.EORI, StringComparison.OrdinalIgnoreCase)) { existující = řádek; break; }
                }
                // Kontrola duplicity záznamu v seznamu
                if (existující != null)
                {
                    // Pokud již záznam existuje, zobrazí se dotaz
                    DialogResult vybraný = MessageBox.Show(this, "Seznam již obsahuje záznam s EORI=" + tsFilter.EORI + "." + Environment.NewLine + "Chcete původní záznam nahradit novým?", "Duplicita záznamu", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // On Yes, the old row is deleted on the server before the new one is added. On
                    // No, nothing is saved and the method returns.
                    if (vybraný == DialogResult.Yes)
                    {
                        // Smazat záznam s nalezeným Id
                        DataRow r = existující;
                        _páťa.SmažTSFilter((int)r["Id"]);
                    }
                    else { return; }
                }
                // tsFilter is passed by ref, and its Id is used afterwards to select the new row
                // in the refilled list.
                _páťa.PřidejTSFilter(ref tsFilter);
                // The reload by ref can replace the DataSet, so the table is fetched from the
                // field again on the next line.
                _páťa.NačtiUživatelskéČíselníky("v_CasovaRazitkaFiltr", ref _uživatelskéČíselníky);
                NaplňSeznam(_uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"], tsFilter.Id);
                Seznam.Focus();
            }
            f.Dispose();
        }

        /// <summary>
        /// Úprava položky.
        /// </summary>
        protected override void OnUpravitClick(object sender, EventArgs ea)
        {
            base.OnUpravitClick(sender, ea);
            // -1 is treated as no selected row.
            if (VybranéId == -1) { return; }
            TSFilterForm f = new TSFilterForm(_páťa, _uživatelskéČíselníky, AddressForm);
            f.Icon = Icon;
            f.TSFilter = VybranáPoložkaFiltru;
            if (f.ShowDialog() == DialogResult.OK)
            {
                TSFilter tsFilter = f.TSFilter;
                // The dialog's TSFilter has no Id, so the selected row's Id is copied in. Editing
                // does not check for a duplicate EORI.
                tsFilter.Id = VybranéId;
                _páťa.UpravTSFilter(tsFilter);
                _páťa.NačtiUživatelskéČíselníky("v_CasovaRazitkaFiltr", ref _uživatelskéČíselníky);
                NaplňSeznam(_uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"], VybranéId);
                Seznam.Focus();
            }
            f.Dispose();
        }

        /// <summary>
        /// Smazání položky.
        /// </summary>
        protected override void OnSmazatClick(object sender, EventArgs ea)
        {
            base.OnSmazatClick(sender, ea);
            if (VybranéId == -1) { return; }
            // Nothing is deleted unless the user answers OK.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam?", "Potvrzení", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                _páťa.SmažTSFilter(VybranéId);
                _páťa.NačtiUživatelskéČíselníky("v_CasovaRazitkaFiltr", ref _uživatelskéČíselníky);
                // Refilled with no row to select, since the deleted row is gone.
                NaplňSeznam(_uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"]);
                Seznam.Focus();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btnPoužít
            // 
            this.btnPoužít.Location = new System.Drawing.Point(398, 638);
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(479, 638);
            // 
            // TSFiltersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(500, 614);
            this.ResumeLayout(false);

        }

    }
}
