/*
 * Base list-picker dialog. A derived form registers columns with PřidejSloupec, passes a DataTable
 * to NaplňSeznam and overrides the empty button hooks. Filter and sort are kept as DataView
 * expression strings and reapplied on every rebuild from the stored table, so typing a filter or
 * clicking a header only changes a string and refills. Each item's Tag holds the row's Id, which
 * keeps the selection across refills and is what VybranéId returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Frm
{
    public partial class UživatelskýČíselníkForm : XtraForm
    {
        public DevExpress.XtraEditors.SimpleButton btnPoužít;
        public DevExpress.XtraEditors.SimpleButton btnStorno;
        protected System.Windows.Forms.ListView Seznam;
        protected DevExpress.XtraEditors.SimpleButton btnPřidat;
        protected DevExpress.XtraEditors.SimpleButton btnUpravit;
        protected DevExpress.XtraEditors.SimpleButton btnSmazat;
        protected DevExpress.XtraEditors.SimpleButton btnImport;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Maps data column names to captions; key order equals list column order, so Seznam column
        /// i and sloupce.Keys[i] are the same field.
        /// </summary>
        System.Collections.Specialized.NameValueCollection sloupce = new System.Collections.Specialized.NameValueCollection();
        /// <summary>
        /// RowFilter and Sort strings; empty means none.
        /// </summary>
        string filtr = string.Empty;
        string řazení = string.Empty;
        bool _výběrNaEnter;
        System.Data.DataTable data;
        bool _importButtonVisible;

        /// <summary>
        /// Reads the Tag set from the Id column, so Id must be an int column; returns -1 when
        /// nothing is selected.
        /// </summary>
        public int VybranéId
        {
            get
            {
                if (Seznam.SelectedItems.Count > 0)
                {
                    return (int)Seznam.SelectedItems[0].Tag;
                }
                else
                {
                    return -1;
                }
            }
        }

        public UživatelskýČíselníkForm()
        {
        }

        /// <summary>
        /// výběrNaEnter decides whether activating a row confirms the dialog or opens editing;
        /// importButtonVisible also changes the button layout in OnResize.
        /// </summary>
        public UživatelskýČíselníkForm(bool výběrNaEnter, bool importButtonVisible)
        {
            _importButtonVisible = importButtonVisible;
            _výběrNaEnter = výběrNaEnter;
            InitializeComponent();

            btnImport.Visible = _importButtonVisible;

            cmbFiltr.SelectedValueChanged += new EventHandler(NastavFiltr);
            txtFiltr.TextChanged += new EventHandler(NastavFiltr);
            Seznam.ColumnClick += new ColumnClickEventHandler(Seznam_ColumnClick);
            btnPřidat.Click += new EventHandler(OnPřidatClick);
            btnUpravit.Click += new EventHandler(OnUpravitClick);
            btnSmazat.Click += new EventHandler(OnSmazatClick);
            btnImport.Click += new EventHandler(OnImportClick);
            Seznam.ItemActivate += new EventHandler(Seznam_ItemActivate);
        }

        /// <summary>
        /// With výběrNaEnter the dialog closes as OK and the choice stays readable through
        /// VybranéId; otherwise activation acts like Upravit.
        /// </summary>
        private void Seznam_ItemActivate(object sender, EventArgs ea)
        {
            if (_výběrNaEnter)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Hide();
            }
            else
            {
                OnUpravitClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Přidat starts at (Width − 300 − 16) / 2 with Import shown, or (Width − 225 − 16) / 2
        /// without it, and each next button is 83 px further (75 width + 8 gap). Example: Width 400
        /// with Import gives 42, 125, 208, 291.
        /// </summary>
        protected override void OnResize(EventArgs ea)
        {
            base.OnResize(ea);

            if (_importButtonVisible)
            {
                btnPřidat.Left = (Width - 300 - 16) / 2;
            }
            else
            {
                btnPřidat.Left = (Width - 225 - 16) / 2;
            }
            btnUpravit.Left = btnPřidat.Left + 75 + 8;
            btnSmazat.Left = btnUpravit.Left + 75 + 8;
            btnImport.Left = btnSmazat.Left + 75 + 8;
        }

        /// <summary>
        /// Adds a list column auto-sized to its header (-2) and rebuilds the filter combo from all
        /// captions. Call once per data column, in display order; a repeated name becomes one
        /// NameValueCollection key while a second list column is still added, so indexes no longer
        /// match.
        /// </summary>
        protected void PřidejSloupec(string názevDatovéhoSloupce, string popis)
        {
            if (názevDatovéhoSloupce == null)
            {
                throw new ArgumentNullException("názevDatovéhoSloupce");
            }
            if (popis == null)
            {
                throw new ArgumentNullException("popis");
            }

            sloupce.Add(názevDatovéhoSloupce, popis);

            Seznam.Columns.Add(popis, -2, HorizontalAlignment.Left);

            cmbFiltr.Properties.Items.Clear();
            foreach (string klíč in sloupce.Keys)
            {
                cmbFiltr.Properties.Items.Add(sloupce[klíč]);
            }
            cmbFiltr.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps the current row: the focused item's Id is passed on, or -1 when none has focus.
        /// </summary>
        public void NaplňSeznam(System.Data.DataTable dt)
        {
            int vybranéId;
            if (Seznam.FocusedItem != null)
            {
                vybranéId = (int)Seznam.FocusedItem.Tag;
            }
            else
            {
                vybranéId = -1;
            }

            NaplňSeznam(dt, vybranéId);
        }

        /// <summary>
        /// dt must contain every registered column and an int Id column. Selects the row with this
        /// id, falling back to the first row.
        /// </summary>
        public void NaplňSeznam(System.Data.DataTable dt, int id)
        {
            Stopwatch sw = Stopwatch.StartNew();
            data = dt;

            ListViewItem položka;
            DataRowView řádek;
            DataView pohled = new DataView(dt);
            if (filtr != string.Empty)
            {
                pohled.RowFilter = filtr;
            }
            if (řazení != string.Empty)
            {
                pohled.Sort = řazení;
            }
            Console.WriteLine("NaplnSeznam1 - vytvoreno dataview: " + sw.ElapsedMilliseconds);
            // Items are built first and added in one AddRange between BeginUpdate and EndUpdate,
            // so the list repaints once.
            ListViewItem[] pole = new ListViewItem[pohled.Count];
            for (int i = 0; i < pohled.Count; i++)
            {
                řádek = pohled[i];
                položka = new ListViewItem(řádek[sloupce.Keys[0]].ToString());
                for (int j = 1; j < sloupce.Keys.Count; j++)
                {
                    // The first registered column is the item text, the rest are subitems, with
                    // DBNull shown as empty.
                    položka.SubItems.Add(řádek[sloupce.Keys[j]] == DBNull.Value ? "" : řádek[sloupce.Keys[j]].ToString());
                }
                položka.Tag = řádek["Id"];

                if (i % 2 != 0)
                {
                    položka.BackColor = Color.AliceBlue;
                }

                pole[i] = položka;
            }
            Console.WriteLine("NaplnSeznam2 - naplneno pole: " + sw.ElapsedMilliseconds);
            Seznam.BeginUpdate();
            Seznam.Items.Clear();
            Console.WriteLine("NaplnSeznam2b - stare pole smazano: " + sw.ElapsedMilliseconds);
            if (pole.Length != 0)
            {
                Seznam.Items.AddRange(pole);
            }
            Seznam.EndUpdate();
            Console.WriteLine("NaplnSeznam3 - pole vlozeno do items: " + sw.ElapsedMilliseconds);

            if (Seznam.Items.Count > 0)
            {
                if (id == -1)
                {
                    Seznam.Items[0].Selected = true;
                    Seznam.Items[0].Focused = true;
                    Seznam.Items[0].EnsureVisible() ;
                }
                else
                {
                    // If id is not among the filtered rows, nothing gets focus and the check below
                    // selects the first row.
                    foreach (ListViewItem li in pole)
                    {
                        if ((int)li.Tag == id)
                        {
                            li.Selected = true;
                            li.Focused = true;
                            li.EnsureVisible();
                            break;
                        }
                    }
                    if (Seznam.FocusedItem == null)
                    {
                        Seznam.Items[0].Selected = true;
                        Seznam.Items[0].Focused = true;
                        Seznam.Items[0].EnsureVisible();
                    }
                }
            }
            Console.WriteLine("NaplnSeznam4 - pred refresh: " + sw.ElapsedMilliseconds); 

            Seznam.Refresh();

            // Použít is disabled when the filter leaves no rows.
            if (Seznam.Items.Count > 0)
            {
                btnPoužít.Enabled = true;
            }
            else
            {
                btnPoužít.Enabled = false;
            }
            Console.WriteLine("NaplnSeznam10: " + sw.ElapsedMilliseconds);
        }

        /// <summary>
        /// Runs on every keystroke and combo change. Finds the data column whose caption equals the
        /// combo text and builds a prefix filter: column Nazev and text O'B* give Nazev LIKE
        /// 'O''B[*]*'. Empty text clears the filter; an unmatched caption throws.
        /// </summary>
        private void NastavFiltr(object sender, EventArgs ea)
        {
            Stopwatch sw = Stopwatch.StartNew();
            string názevDatovéhoPole = null;
            if (txtFiltr.Text == string.Empty)
            {
                filtr = string.Empty;
            }
            else
            {
                foreach (string klíč in sloupce.Keys)
                {
                    if (sloupce[klíč] == cmbFiltr.Text)
                    {
                        názevDatovéhoPole = klíč;
                        break;
                    }
                }
                if (názevDatovéhoPole == null)
                {
                    throw new ApplicationException("Něco je blbě.");
                }
                filtr = string.Format("{0} LIKE '{1}*'", názevDatovéhoPole, OšetřiHodnotuLike(txtFiltr.Text));
            }
            NaplňSeznam(data);
            Console.WriteLine("NastavFiltr: "+sw.ElapsedMilliseconds);
        }

        /// <summary>
        /// Bracketing makes wildcard and bracket characters match literally; doubling apostrophes
        /// keeps the quoted literal closed.
        /// </summary>
        private static string OšetřiHodnotuLike(string hodnota)
        {
            StringBuilder sb = new StringBuilder(hodnota.Length);
            foreach (char znak in hodnota)
            {
                if (znak == '*' || znak == '%' || znak == '[' || znak == ']')
                {
                    sb.Append('[').Append(znak).Append(']');
                }
                else if (znak == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(znak);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Clicks cycle the sort: ascending by the column's data name, then the same with DESC,
        /// then ascending again (Kod, Kod DESC, Kod); another column starts ascending. A space
        /// split detects DESC.
        /// </summary>
        private void Seznam_ColumnClick(object sender, ColumnClickEventArgs ea)
        {
            if (řazení == string.Empty)
            {
                řazení = sloupce.Keys[ea.Column];
            }
            else
            {
                string[] řazeníPolejPole = řazení.Split(' '); //separátor
                if (řazeníPolejPole[0] == sloupce.Keys[ea.Column])
                {
                    if (řazeníPolejPole.Length > 1) 
                    {
                        řazení = sloupce.Keys[ea.Column];
                    }
                    else
                    {
                        řazení = string.Format("{0} {1}", sloupce.Keys[ea.Column], "DESC");
                    }
                }
                else
                {
                    řazení = sloupce.Keys[ea.Column];
                }
            }


            NaplňSeznam(data);
        }

        /// <summary>
        /// Hooks for derived forms, wired in the two-argument constructor; OnUpravitClick also
        /// handles row activation.
        /// </summary>
        protected virtual void OnPřidatClick(object sender, EventArgs ea)
        {
        }

        protected virtual void OnUpravitClick(object sender, EventArgs ea)
        {
        }

        protected virtual void OnSmazatClick(object sender, EventArgs ea)
        {
        }

        protected virtual void OnImportClick(object sender, EventArgs ea)
        {
        }
    }
}
