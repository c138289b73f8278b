/*
 * Shows the ucsIdSubjektu user code table in a grid and lets the user add, edit and delete its
 * rows. The constructor reloads that table into the DataSet, defines five grid columns and fills
 * the list. When the connected user has a workplace, it also filters the rows to that workplace.
 * Each add, edit or delete goes through the app server connection, then reloads the table with
 * NačtiUživatelskéČíselníky and refills the list, so the grid follows the server's data. The
 * Vybrané… properties read the selected row's fields back out of the DataSet to prefill the edit
 * dialog.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CommonForms;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient;
using System.Linq;

namespace ZallaDor.Ncts.Klient.Frm
{
    public class IdSubjektuSeznamForm : XtraUzivatelskyCiselnikForm
    {        
        /// <summary>
        /// Server connection; it supplies the current user's workplace and performs the add, update
        /// and delete calls for rows.
        /// </summary>
        private IAppServerConnection _páťa;
        private Ciselniky _číselníky;        
        /// <summary>
        /// Holds the ucsIdSubjektu table and is passed by ref on every reload, so the loader may
        /// replace it; code should read the table through this field rather than keep an older
        /// DataTable reference.
        /// </summary>
        private DataSet _uživatelskéČíselníky;

        /// <summary>
		/// vlastnost obsahující vybraný IdSubjektu.
		/// <remarks>
		/// získá se dohledáním z tabulky ucsIdSubjektu podle vybraného Id
		/// </remarks>
		/// </summary>
		public string VybranéIdSubjektu
		{
			get
			{
				// Finds the selected row by its Id column with a DataTable.Select expression; with
				// VybranéId 7 the filter is "Id = 7". When no row matches, it returns an empty
				// string rather than null.
				DataRow[] radky = _uživatelskéČíselníky.Tables["ucsIdSubjektu"].Select("Id = " + VybranéId);
				if (radky.Length > 0) return radky[0]["IdSubjektu"].ToString();
				return string.Empty;
			}
		}

        /// <summary>
        /// vlastnost obsahující vybrané číslo jednacího povolení.
        /// <remarks>
        /// získá se dohledáním z tabulky ucsIdSubjektu podle vybraného Id
        /// </remarks>
        /// </summary>
        public string VybranéČísloJednacíhoPovolení
        {
            get
            {
                // Uses the same Id lookup as VybranéIdSubjektu but returns the
                // CisloJednacihoPovoleni column, or an empty string when nothing matches.
                DataRow[] radky = _uživatelskéČíselníky.Tables["ucsIdSubjektu"].Select("Id = " + VybranéId);
                if (radky.Length > 0) return radky[0]["CisloJednacihoPovoleni"].ToString();
                return string.Empty;
            }
        }

        /// <summary>
        /// vlastnost obsahující vybrané kódové číslo.
        /// <remarks>
        /// získá se dohledáním z tabulky ucsIdSubjektu podle vybraného Id
        /// </remarks>
        /// </summary>
        public string VybranéKódovéČíslo
        {
            get
            {
                DataRow[] radky = _uživatelskéČíselníky.Tables["ucsIdSubjektu"].Select("Id = " + VybranéId);
                if (radky.Length > 0) return radky[0]["KodoveCislo"].ToString();
                return string.Empty;
            }
        }

        /// <summary>
        /// vlastnost obsahující vybranou poznámku.
        /// <remarks>
        /// získá se dohledáním z tabulky ucsIdSubjektu podle vybraného Id
        /// </remarks>
        /// </summary>
        public string VybranáPoznámka
        {
            get
            {
                DataRow[] radky = _uživatelskéČíselníky.Tables["ucsIdSubjektu"].Select("Id = " + VybranéId);
                if (radky.Length > 0) return radky[0]["Poznamka"].ToString();
                return string.Empty;
            }
        }

        /// <summary>
        /// vlastnost obsahující pracoviště.
        /// <remarks>
        /// získá se dohledáním z tabulky ucsIdSubjektu podle vybraného Id
        /// </remarks>
        /// </summary>
        public string VybranePracoviste
        {
            get
            {
                DataRow[] radky = _uživatelskéČíselníky.Tables["ucsIdSubjektu"].Select("Id = " + VybranéId);
                if (radky.Length > 0) return radky[0]["Pracoviste"].ToString();
                return string.Empty;
            }
        }

        /// <summary>
        /// vlastnost obsahující načtené tabulky uživatelských číselníků
        /// </summary>
        public DataSet UživatelskéČíselníky
        {
            set
            {
                // Only replaces the DataSet reference; the grid is not refilled here.
                _uživatelskéČíselníky = value;
            }
            get
            {
                return _uživatelskéČíselníky;
            }
        }

        public IdSubjektuSeznamForm(IAppServerConnection páťa, Ciselniky číselníky, DataSet uživatelskéČíselníky, bool výběrNaEnter)
            : base(výběrNaEnter, false)
        {
            _páťa = páťa;
            _číselníky = číselníky;                        
            _uživatelskéČíselníky = uživatelskéČíselníky;

            // Times the reload and writes the elapsed milliseconds to the console.
            var stopwatch = Stopwatch.StartNew();
            // Reloads ucsIdSubjektu into the DataSet passed in before the grid is built; because
            // the call uses ref, the field afterwards points to whatever DataSet the loader
            // leaves.
            DatabaseRef.db.NačtiUživatelskéČíselníky("ucsIdSubjektu", ref _uživatelskéČíselníky);
            Console.WriteLine("1 - nacteni (ms): " + stopwatch.ElapsedMilliseconds);

            // Column field names match the ucsIdSubjektu columns that the Vybrané… properties
            // read; the third argument numbers the columns 0 to 4.
            PřidejSloupec("IdSubjektu", "IdSubjektu", 0, 0);
            PřidejSloupec("CisloJednacihoPovoleni", "Číslo povolení ZJP", 1, 0);
            PřidejSloupec("KodoveCislo", "Kódové číslo schváleného odesilatele", 2, 0);
            PřidejSloupec("Poznamka", "Poznámka", 3, 0);
            PřidejSloupec("Pracoviste", "Pracoviště", 4, 0);
            
            NaplňSeznam(_uživatelskéČíselníky.Tables["ucsIdSubjektu"]);

            // The workplace filter applies only when the user has a non-empty workplace; otherwise
            // every row is listed. Rows with a null or empty Pracoviste stay visible to every
            // user. Single quotes are doubled, so a value such as A'B becomes 'A''B' inside the
            // criteria string.
            if (_páťa.Uživatel.Pracoviště != null && _páťa.Uživatel.Pracoviště.Length > 0)
            {
                Seznam.ActiveFilterString = "[Pracoviste] Is null OR [Pracoviste] ='' OR [Pracoviste] = '" + _páťa.Uživatel.Pracoviště.Replace("'", "''") + "'";
            }


            Text = "Uživatelský číselník IdSubjektu";
        }

        protected override void OnPřidatClick(object sender, EventArgs ea)
        {
            base.OnPřidatClick(sender, ea);
            IdSubjektuForm tzf = new IdSubjektuForm();
            tzf.Icon = this.Icon;
            if (tzf.ShowDialog() == DialogResult.OK)
            {
                // The server returns an id for the new row, and that id is handed to NaplňSeznam
                // together with the reloaded table.
                int nový = _páťa.PřidejIdSubjektu(tzf.IdSubjektu, tzf.ČísloJednacíhoPovolení, 
                    tzf.KódovéČíslo, tzf.Poznámka, tzf.Pracoviste);
				DatabaseRef.db.NačtiUživatelskéČíselníky("ucsIdSubjektu", ref _uživatelskéČíselníky);
                NaplňSeznam(_uživatelskéČíselníky.Tables["ucsIdSubjektu"], nový);
                Seznam.Focus();
            }
            // Dispose runs whether or not the dialog was confirmed.
            tzf.Dispose();
        }

        protected override void OnUpravitClick(object sender, EventArgs ea)
        {
            base.OnUpravitClick(sender, ea);
            // Returns when VybranéId is -1, so the dialog never opens without a row to edit.
            if (VybranéId == -1) return;
            IdSubjektuForm tzf = new IdSubjektuForm();
            tzf.Icon = this.Icon;
            // Prefills the dialog from the selected row through the Id lookups above.
            tzf.IdSubjektu = this.VybranéIdSubjektu;
            tzf.ČísloJednacíhoPovolení = this.VybranéČísloJednacíhoPovolení;
            tzf.KódovéČíslo = this.VybranéKódovéČíslo;
            tzf.Poznámka = this.VybranáPoznámka;
            tzf.Pracoviste = this.VybranePracoviste;
            if (tzf.ShowDialog() == DialogResult.OK)
            {
                // Updates the row with the same VybranéId, then reloads the table and passes that
                // id back to NaplňSeznam.
                _páťa.UpravIdSubjektu(VybranéId, tzf.IdSubjektu, tzf.ČísloJednacíhoPovolení, 
                    tzf.KódovéČíslo, tzf.Poznámka, tzf.Pracoviste);
				DatabaseRef.db.NačtiUživatelskéČíselníky("ucsIdSubjektu", ref _uživatelskéČíselníky);
                NaplňSeznam(_uživatelskéČíselníky.Tables["ucsIdSubjektu"], VybranéId);
                Seznam.Focus();
            }
            tzf.Dispose();
        }

        protected override void OnSmazatClick(object sender, EventArgs ea)
        {
            base.OnSmazatClick(sender, ea);
            if (VybranéId == -1) return;
            // Deletes only after the user confirms with OK; Cancel leaves both the data and the
            // list untouched.
            if (XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam?", "Potvrzení", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                _páťa.SmažIdSubjektu(VybranéId);
				DatabaseRef.db.NačtiUživatelskéČíselníky("ucsIdSubjektu", ref _uživatelskéČíselníky);
                // Refills without passing an id, unlike the add and edit handlers.
                NaplňSeznam(_uživatelskéČíselníky.Tables["ucsIdSubjektu"]);
                Seznam.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.btnPoužít.Location = new Point(211, 315);
            this.btnStorno.Location = new Point(298, 315);
            this.AutoScaleDimensions = new SizeF(6F, 13F);

            this.ClientSize = new Size(319, 291);
            this.Name = "IdSubjektuSeznamForm";
            this.ResumeLayout(false);
        }
    }
}
