/*
 * Shows the ucsCisloPovoleniSkladu table of a cached DataSet in the base class's grid. The user
 * adds, edits or deletes rows through FormCisloPovoleniSkladu. Each change is sent through _páťa.
 * The table is then reloaded into _uživatelskéČíselníky by ref, and the grid is refilled, so the
 * cache and the grid follow the server's state. The three Vybran* properties find the selected row
 * by VybranéId in that same DataSet, so they need it loaded first. If the user has a Pracoviště,
 * the grid shows only rows with no workplace or with that workplace.
 */
namespace ZallaDor.Ncts.Klient.Frm
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient;
    using global::CommonForms;

    public class FormSeznamCisloPovoleniSkladu : XtraUzivatelskyCiselnikForm
    {
        private IAppServerConnection _páťa;
        private Ciselniky _číselníky;
        /// <summary>
        /// The caller passes this DataSet in, and it is then passed by ref on every reload. Because
        /// the call may refill it or hand back another one, callers should read
        /// UživatelskéČíselníky afterwards to see the refreshed data.
        /// </summary>
        private DataSet _uživatelskéČíselníky = null;

        /// <summary>
        /// Vybrané číslo povolení skladu.
        /// </summary>
        public string VybranyCisloPovoleniSkladu
        {
            get 
            {
                // This builds a DataTable.Select filter, so VybranéId 42 gives "Id = 42". When no
                // row matches, the getter returns an empty string instead of throwing.
                string sSelectCondition = "Id = " + VybranéId.ToString();
                DataRow[] aDataRows = _uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"].Select(sSelectCondition);
                if (aDataRows.Length > 0)
                {
                    // ToString on a DBNull column value gives an empty string, so a null cell
                    // reads the same as a missing row.
                    return aDataRows[0]["CisloPovoleniSkladu"].ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Vybraná poznámka.
        /// </summary>
        public string VybranaPoznamka
        {
            get 
            {
                string sSelectCondition = "Id = " + VybranéId.ToString();
                DataRow[] aDataRows = _uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"].Select(sSelectCondition);
                if (aDataRows.Length > 0)
                {
                    return aDataRows[0]["Poznamka"].ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Vybrané pracoviště.
        /// </summary>
        public string VybranePracoviste
        {
            get
            {
                string sSelectCondition = "Id = " + VybranéId.ToString();
                DataRow[] aDataRows = _uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"].Select(sSelectCondition);
                if (aDataRows.Length > 0)
                {
                    return aDataRows[0]["Pracoviste"].ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Uživatelské číselníky.
        /// <remarks>
        /// Na vstupu nastavte nacachované uživatelské číselníky.
        /// </remarks>
        /// </summary>
        public DataSet UživatelskéČíselníky
        {
            get { return _uživatelskéČíselníky; }
            set { _uživatelskéČíselníky = value; }
        }

        public FormSeznamCisloPovoleniSkladu(IAppServerConnection páťa, Ciselniky číselníky, DataSet uživatelskéČíselníky, bool výběrNaEnter)
            : base(výběrNaEnter, false)
        {
            _páťa = páťa;
            _číselníky = číselníky;
            _uživatelskéČíselníky = uživatelskéČíselníky;

            // The table is loaded before the columns are defined and the grid is filled. The load
            // replaces whatever the caller passed in with the server's current rows.
            _páťa.NačtiUživatelskéČíselníky("ucsCisloPovoleniSkladu", ref _uživatelskéČíselníky);

            PřidejSloupec("CisloPovoleniSkladu", "Číslo povolení skladu", 0, 0);
            PřidejSloupec("Poznamka", "Poznámka", 1, 0);
            PřidejSloupec("Pracoviste", "Pracoviště", 2, 0);

            NaplňSeznam(_uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"]);

            // The filter applies only when the user has a non-empty Pracoviště. Otherwise every
            // row is shown.
            if (_páťa.Uživatel.Pracoviště != null && _páťa.Uživatel.Pracoviště.Length > 0)
            {
                // Doubling single quotes keeps a workplace such as A'B from ending the string
                // literal; it becomes 'A''B' in the filter. Rows whose Pracoviste is null or empty
                // stay visible for every workplace.
                this.Seznam.ActiveFilterString = "[Pracoviste] Is null OR [Pracoviste] ='' OR [Pracoviste] = '" + _páťa.Uživatel.Pracoviště.Replace("'", "''") + "'";
            }
            this.Text = "Uživatelský číselník čísel povolení skladu";
        }

        /// <summary>
        /// Tato metoda reaguje na klik na ikonu přidání.
        /// <remarks>
        /// Klik na tuto ikonu obsluha ohlašuje okamžitě.
        /// </remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>
        protected override void OnPřidatClick(object sender, EventArgs ea)
        {
            base.OnPřidatClick(sender, ea);

            FormCisloPovoleniSkladu dialog = new FormCisloPovoleniSkladu();
            dialog.Icon = this.Icon;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The returned Id is later passed to NaplňSeznam, so the new row is selected after
                // the refill.
                int Id = _páťa.PridejCisloPovoleniSkladu(dialog.CisloPovoleniSkladu, dialog.Poznamka, dialog.Pracoviste);

                // The table is reloaded after the server call so the grid shows what the server
                // stored rather than what was typed.
                _páťa.NačtiUživatelskéČíselníky("ucsCisloPovoleniSkladu", ref _uživatelskéČíselníky);
                NaplňSeznam(_uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"], Id);
                this.Seznam.Focus();
            }

            // Runs after both OK and Cancel. A form shown with ShowDialog is not disposed when it
            // closes.
            dialog.Dispose();
        }

        /// <summary>
        /// Tato metoda reaguje na klik na ikonu úpravy.
        /// <remarks>
        /// Klik na tuto ikonu obsluha ohlašuje okamžitě.
        /// </remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>
        protected override void OnUpravitClick(object sender, EventArgs ea)
        {
            base.OnUpravitClick(sender, ea);

            // With VybranéId -1, no dialog opens and nothing is sent.
            if (VybranéId == -1)
            {
                return;
            }

            FormCisloPovoleniSkladu dialog = new FormCisloPovoleniSkladu();
            dialog.Icon = this.Icon;
            // Each of these properties runs its own Select on the cached table, so the dialog
            // starts from the values currently stored in the cache.
            dialog.CisloPovoleniSkladu = VybranyCisloPovoleniSkladu;
            dialog.Poznamka = VybranaPoznamka;
            dialog.Pracoviste = VybranePracoviste;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The server updates the row with the selected Id. The refill then reselects that
                // Id so the edited row stays focused.
                _páťa.UpravCisloPovoleniSkladu(VybranéId, dialog.CisloPovoleniSkladu, dialog.Poznamka, dialog.Pracoviste);

                _páťa.NačtiUživatelskéČíselníky("ucsCisloPovoleniSkladu", ref _uživatelskéČíselníky);
                NaplňSeznam(_uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"], VybranéId);
                this.Seznam.Focus();
            }

            dialog.Dispose();
        }

        /// <summary>
        /// Tato metoda reaguje na klik na ikonu smazání.
        /// <remarks>
        /// Klik na tuto ikonu obsluha ohlašuje okamžitě.
        /// </remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>
        protected override void OnSmazatClick(object sender, EventArgs ea)
        {
            base.OnSmazatClick(sender, ea);

            if (VybranéId == -1)
            {
                return;
            }

            // Only OK from the confirmation deletes the row. Cancel leaves the table and grid
            // untouched.
            if (XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam?", "Potvrzení",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                _páťa.SmazCisloPovoleniSkladu(VybranéId);

                _páťa.NačtiUživatelskéČíselníky("ucsCisloPovoleniSkladu", ref _uživatelskéČíselníky);
                // The list is refilled without an Id because the deleted row can no longer be
                // selected.
                this.NaplňSeznam(_uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"]);
                this.Seznam.Focus();
            }
        }

        #region Kód vygenerovaný programem Microsoft Windows Form Designér

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCisloPovoleniSkladu
            // 
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Name = "FormCisloPovoleniSkladu";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
