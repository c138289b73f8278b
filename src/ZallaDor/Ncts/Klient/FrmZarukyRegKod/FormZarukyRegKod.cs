/*
 * A dialog that creates or loads one ZarukyRegKod record, shows it in DevExpress editors and a
 * grid of access codes, and sends it to the application server. The constructor builds the object,
 * either empty or parsed from the server, then binds the lookups and calls UpdateControls to fill
 * the editors. On OK, Ulozit calls UpdateZarukyDotaz to copy the editors back, serializes the
 * object and inserts or updates it on the server. Kontrola also copies the editors into the object
 * first, then shows an HTML check report in a modeless window. Both pickers read and replace the
 * shared uživatelskéČíselníky field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using SprDokCommonClasses;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.CommonForms;

namespace ZallaDor.Ncts.Klient.FrmZarukyRegKod
{
	/// <summary>
	/// Dialog that edits one ZarukyRegKod. The form fields and the dtGUFKOD grid are copied into
	/// that object by UpdateZarukyDotaz before it is checked or saved.
	/// </summary>
	public class FormZarukyRegKod : ZallaDor.CommonForms.PostLineBaseForm
	{
		/// <summary>
		/// Holds only dtGUFKOD. gridControl1 binds to it through DataMember "dtGUFKOD", so grid
		/// edits land directly in that table.
		/// </summary>
		private System.Data.DataSet dataSet1;

        #region data table GUFKOD
        /// <summary>
        /// Has two columns, dcGUFKOD and dcPozn. UpdateControls fills it from the object and
        /// UpdateZarukyDotaz reads it back.
        /// </summary>
        private System.Data.DataTable dtGUFKOD;
        private System.Data.DataColumn nazev;
        private System.Data.DataColumn uzivatel;
        private System.Data.DataColumn stav;
        private System.Data.DataColumn typ;
        private System.Data.DataColumn status;
        #endregion
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.TextEdit txtNazev;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Set once in the constructor from the Graphicx.graphicx resources in Graphicx.dll.
        /// </summary>
        private System.Resources.ResourceManager rm;
        /// <summary>
        /// True while the report window in bf is open. btnKontrola_Click sets it, and both
        /// btnKontrola_Click and formKontrola_Closed clear it.
        /// </summary>
        private bool formKontrolaShown = false;
        /// <summary>
        /// The current check report window. Each Kontrola click replaces it with a new one.
        /// </summary>
        private BrowserForm bf;
        private Ciselniky cis;
        /// <summary>
        /// The record being edited. After an insert, Ulozit replaces it with a new object parsed
        /// from the server reply.
        /// </summary>
        private ZallaDor.Ncts.Klient.Zaruky.ZarukyRegKod zarukyRegKod;
        /// <summary>
        /// Server connection. It loads, inserts and updates the record, and it is handed to both
        /// picker dialogs.
        /// </summary>
        private IAppServerConnection Páťa;
        private Uživatel Uživatel;
        private System.Windows.Forms.Form FormMain;
        /// <summary>
        /// Holds the serialized record built in Ulozit. After an insert it holds the server's reply
        /// instead.
        /// </summary>
        private string obsahDokladu;
        private bool zavíráníHlavníhoFormuláře;
        /// <summary>
        /// User code lists handed to each picker. They are overwritten with the picker's copy after
        /// every picker dialog closes.
        /// </summary>
        private DataSet uživatelskéČíselníky;
        private string acID;
        private string operace;
        private DataRow acRow;
        private DataSet dsCis;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DataColumn TIN;
        private DevExpress.XtraEditors.SimpleButton btOK;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DataColumn CU;
        private DataColumn CisZar;
        private DataColumn DruhZaj;
        private DataColumn dcGUFKOD;
        private DevExpress.XtraGrid.Columns.GridColumn colPristKod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DataColumn PKod;
        private DataColumn NPKod;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtGUF11;
        private DevExpress.XtraEditors.TextEdit txtGUF12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DataColumn dcPozn;
        private DevExpress.XtraGrid.Columns.GridColumn colPozn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGU01D;
        private System.Windows.Forms.Label label8;
        private DataColumn dataColumn1;
        private DevExpress.XtraEditors.ButtonEdit bteIdSubjektu;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.TextEdit txtTIN;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cmbGU01;
        private DevExpress.XtraEditors.LookUpEdit cmbCOG01;
        private DevExpress.XtraEditors.ButtonEdit bteGUF01;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// An Id below zero (the default -1) starts a new empty record. Any other Id loads the
        /// record from the server and parses it. The code lists are taken from the caller, and the
        /// user code lists can be replaced by the subject and guarantee pickers.
        /// </summary>
        public FormZarukyRegKod(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, int Id = -1)
		{
            InitializeComponent();
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = this.Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;
            if (Id < 0)
            {
                this.zarukyRegKod = new ZallaDor.Ncts.Klient.Zaruky.ZarukyRegKod(cis);
            }
            else
            {
                // This needs a live server connection. Whatever NactiZarukyRegKod throws escapes
                // the constructor.
                this.zarukyRegKod = ZarukyRegKod.Parse(cis, this.Páťa.NactiZarukyRegKod(Id));
            }

            // Graphicx.dll is loaded from the executable's folder. If the file is not there,
            // Assembly.LoadFile throws and the form cannot be created.
            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            // The lookups are bound before UpdateControls, so the EditValue set there can match a
            // row in the data source.
            BindCombos();
            UpdateControls();
		}
        /// <summary>
        /// Adds the lookup columns with Add, so a second call would list each column twice. The
        /// constructor calls it once.
        /// </summary>
        private void BindCombos()
        {
            // druh záruky
            DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection cisZajColl = cmbGU01.Properties.Columns;
            cisZajColl.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZAJDL_KO_NCTS", 0, "Kód"));
            cisZajColl.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 0, "Popis"));
            cmbGU01.Properties.DataSource = Ciselniky.CreateOptional(this.cis.Tables["zajdl_ko_ncts"],
            new string[] { "ZAJDL_KO_NCTS", "POPIS" });
            // The code column is both display and value member, so EditValue is the code string
            // that UpdateZarukyDotaz trims and stores.
            cmbGU01.Properties.DisplayMember = "ZAJDL_KO_NCTS";
            cmbGU01.Properties.ValueMember = "ZAJDL_KO_NCTS";

            // celní úřad zajištění
            DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection celuColl = cmbCOG01.Properties.Columns;
            celuColl.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CELU", 0, "Kód"));
            celuColl.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 0, "Popis"));
            // Only offices with ZEME 'CZ' or an empty ZEME are offered, sorted by description.
            cmbCOG01.Properties.DataSource = new DataView(Ciselniky.CreateOptional(
                cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }),
                "ZEME='CZ' OR ZEME=''", "POPIS", DataViewRowState.CurrentRows);

            cmbCOG01.Properties.DisplayMember = "CELU";
            cmbCOG01.Properties.ValueMember = "CELU";

        }
        /// <summary>
        /// Copies the object into the editors. POZ01 goes into txtID, which is read-only and
        /// skipped by tab, and it is never copied back.
        /// </summary>
        private void UpdateControls()
        {
            // nastaví hodnoty v prvcích formuláře
            txtID.Text = this.zarukyRegKod.POZ01;
            txtNazev.Text = this.zarukyRegKod.Nazev;
            bteIdSubjektu.Text = this.zarukyRegKod.IdSubjektu;
            txtTIN.Text = this.zarukyRegKod.TP07;
            // A null value leaves the designer default in place instead of clearing the editor.
            if (zarukyRegKod.COG01 != null) { cmbCOG01.EditValue = this.zarukyRegKod.COG01; }
            if (zarukyRegKod.GUF01 != null) { bteGUF01.Text = this.zarukyRegKod.GUF01; }
            if (zarukyRegKod.GU01 != null) { cmbGU01.EditValue = this.zarukyRegKod.GU01; }
            if (zarukyRegKod.GU01D != null) { cmbGU01D.EditValue = this.zarukyRegKod.GU01D; }
            txtGUF11.Text = this.zarukyRegKod.GUF11;
            txtGUF12.Text = this.zarukyRegKod.GUF12;
            
            // Rows are appended, not replaced. This relies on being called once, on the still
            // empty table from the constructor.
            foreach (GUFKOD guf in this.zarukyRegKod.GUFKOD)
            {
                DataRow row = dtGUFKOD.NewRow();
                row["dcGUFKOD"] = guf.GUFKOD01;
                row["dcPozn"] = guf.POZN;
                dtGUFKOD.Rows.Add(row);
            }
        }
        /// <summary>
        /// Each text field is trimmed, and a field that is empty after trimming becomes null. For
        /// example, "  AB1 " is stored as "AB1" and "   " as null. Ulozit and btnKontrola_Click
        /// both call this before they use the object.
        /// </summary>
        private void UpdateZarukyDotaz()
        {
            // aktualizuje hodnoty v objektu zarukyRegKod do aktuálního stavu ve formuláři 
            zarukyRegKod.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
            zarukyRegKod.IdSubjektu = bteIdSubjektu.Text.Trim().Length > 0 ? bteIdSubjektu.Text.Trim() : null;
            zarukyRegKod.TP07 = txtTIN.Text.Trim().Length > 0 ? txtTIN.Text.Trim() : null;
            // A non-null EditValue that is empty after trimming is stored here as an empty string,
            // not null.
            zarukyRegKod.COG01 = cmbCOG01.EditValue != null ? cmbCOG01.EditValue.ToString().Trim() : null;
            // Unlike the fields around it, GUF01 keeps an empty string rather than null when the
            // editor is blank.
            zarukyRegKod.GUF01 = this.bteGUF01.Text != null ? this.bteGUF01.Text.Trim() : null;
            // The blank first item of cmbGU01D and an empty lookup selection both end up as null
            // here.
            zarukyRegKod.GU01 = cmbGU01.EditValue != null && cmbGU01.EditValue.ToString().Trim().Length>0 ? cmbGU01.EditValue.ToString().Trim() : null;
            zarukyRegKod.GU01D = cmbGU01D.EditValue != null && cmbGU01D.EditValue.ToString().Trim().Length > 0 ? cmbGU01D.EditValue.ToString().Trim() : null;
            zarukyRegKod.GUF11 = txtGUF11.Text.Trim().Length > 0 ? txtGUF11.Text.Trim() : null;
            zarukyRegKod.GUF12 = txtGUF12.Text.Trim().Length > 0 ? txtGUF12.Text.Trim() : null;
            // The list is rebuilt from the grid on every call. Rows deleted in the grid disappear,
            // and the order follows the grid rows.
            zarukyRegKod.GUFKOD.Clear();
            // The grid cells are stored as entered. Unlike the header fields, they are not
            // trimmed.
            foreach (DataRow dr in dtGUFKOD.Rows)
            {
                GUFKOD guf = new GUFKOD();
                // Empty cells become null. A row with both cells empty is still added as a GUFKOD
                // with two nulls.
                guf.GUFKOD01 = dr["dcGUFKOD"] != DBNull.Value && dr["dcGUFKOD"].ToString().Length > 0? dr["dcGUFKOD"].ToString() : null;
                guf.POZN = dr["dcPozn"] != DBNull.Value && dr["dcPozn"].ToString().Length>0 ? dr["dcPozn"].ToString() : null;
                zarukyRegKod.GUFKOD.Add(guf);
            }
           
        }
        /// <summary>
        /// Marks the record Podán, copies the form into it, serializes it and sends it to the
        /// server. Only ApplicationException from the update is caught. Any other exception from
        /// the update, the insert or Parse leaves the method once the cursor is restored.
        /// </summary>
        private void Ulozit()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The state is set before the record is serialized, so the text sent to the server
                // already carries Podán.
                zarukyRegKod.Stav = ZarukyRegKodStav.Podán;
                UpdateZarukyDotaz();

                obsahDokladu = zarukyRegKod.ToString();
                // The serialized text is passed to DokladyHelper.WriteStringToFile with a fixed
                // local path before any server call.
                DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\zarukyRegKod.xml");

                // A record with an Id is updated in place. Otherwise it is inserted, and the
                // server's reply is parsed back. That gives the object its Id, so a later save
                // takes the update branch.
                if (this.zarukyRegKod.Id.IsSet)
                {
                    try
                    {
                        this.Páťa.UpravZarukyRegKod(obsahDokladu);
                    }
                    catch (ApplicationException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Tento ZarukyRegKod již nelze upravit, protože není ve stavu 'Pořizováno'.",
                            "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // The reply replaces obsahDokladu and is parsed into a new object. The editors
                    // and the grid are not refreshed from it.
                    obsahDokladu = this.Páťa.VlozZarukyRegKod(obsahDokladu);
                    zarukyRegKod = ZarukyRegKod.Parse(cis, obsahDokladu);
                }
            }
            finally
            {
                // The wait cursor is reset on every path, including a thrown exception.
                this.Cursor = Cursors.Default;
            }
        }
		/// <summary>
		/// Clean up any resources being used.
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
        /// dtGUFKOD gets only dcGUFKOD and dcPozn. The other DataColumn fields get names and
        /// lengths here but are added to no table. The grid adds rows through a new-item row at the
        /// bottom, and the code cell is limited to 4 characters. cmbGU01D offers a fixed list whose
        /// first item is blank, and txtGUF11 and txtGUF12 take at most 4 characters and mask them
        /// with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet1 = new System.Data.DataSet();
            this.dtGUFKOD = new System.Data.DataTable();
            this.dcGUFKOD = new System.Data.DataColumn();
            this.dcPozn = new System.Data.DataColumn();
            this.nazev = new System.Data.DataColumn();
            this.uzivatel = new System.Data.DataColumn();
            this.stav = new System.Data.DataColumn();
            this.typ = new System.Data.DataColumn();
            this.status = new System.Data.DataColumn();
            this.TIN = new System.Data.DataColumn();
            this.CU = new System.Data.DataColumn();
            this.CisZar = new System.Data.DataColumn();
            this.DruhZaj = new System.Data.DataColumn();
            this.PKod = new System.Data.DataColumn();
            this.NPKod = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPristKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPozn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGUF11 = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGUF12 = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbGU01D = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.bteIdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.txtTIN = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbGU01 = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCOG01 = new DevExpress.XtraEditors.LookUpEdit();
            this.bteGUF01 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUFKOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteIdSubjektu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOG01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGUF01.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "dsZaDotaz";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGUFKOD});
            // 
            // dtGUFKOD
            // 
            this.dtGUFKOD.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcGUFKOD,
            this.dcPozn});
            this.dtGUFKOD.TableName = "dtGUFKOD";
            // 
            // dcGUFKOD
            // 
            this.dcGUFKOD.ColumnName = "dcGUFKOD";
            // 
            // dcPozn
            // 
            this.dcPozn.ColumnName = "dcPozn";
            // 
            // nazev
            // 
            this.nazev.ColumnName = "nazev";
            this.nazev.MaxLength = 50;
            // 
            // uzivatel
            // 
            this.uzivatel.ColumnName = "uzivatel";
            this.uzivatel.MaxLength = 50;
            // 
            // stav
            // 
            this.stav.ColumnName = "stav";
            this.stav.MaxLength = 1;
            // 
            // typ
            // 
            this.typ.ColumnName = "typ";
            this.typ.MaxLength = 1;
            // 
            // status
            // 
            this.status.ColumnName = "status";
            this.status.MaxLength = 1;
            // 
            // TIN
            // 
            this.TIN.ColumnName = "TIN";
            this.TIN.MaxLength = 17;
            // 
            // CU
            // 
            this.CU.ColumnName = "CU";
            this.CU.MaxLength = 8;
            // 
            // CisZar
            // 
            this.CisZar.ColumnName = "CisZar";
            this.CisZar.MaxLength = 24;
            // 
            // DruhZaj
            // 
            this.DruhZaj.ColumnName = "DruhZaj";
            // 
            // PKod
            // 
            this.PKod.ColumnName = "PKod";
            // 
            // NPKod
            // 
            this.NPKod.ColumnName = "NPKod";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "DruhJRT";
            // 
            // txtID
            // 
            this.txtID.EditValue = "";
            this.txtID.Location = new System.Drawing.Point(8, 9);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(328, 20);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            // 
            // txtNazev
            // 
            this.txtNazev.EditValue = "";
            this.txtNazev.Location = new System.Drawing.Point(96, 52);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 50;
            this.txtNazev.Size = new System.Drawing.Size(280, 20);
            this.txtNazev.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Název:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataMember = "dtGUFKOD";
            this.gridControl1.DataSource = this.dataSet1;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 155);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(744, 218);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPristKod,
            this.colPozn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPristKod
            // 
            this.colPristKod.Caption = "Přístupový kód";
            this.colPristKod.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPristKod.FieldName = "dcGUFKOD";
            this.colPristKod.Name = "colPristKod";
            this.colPristKod.Visible = true;
            this.colPristKod.VisibleIndex = 0;
            this.colPristKod.Width = 160;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 4;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colPozn
            // 
            this.colPozn.Caption = "Pozn";
            this.colPozn.FieldName = "dcPozn";
            this.colPozn.Name = "colPozn";
            this.colPozn.Visible = true;
            this.colPozn.VisibleIndex = 1;
            this.colPozn.Width = 566;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(504, 382);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(104, 25);
            this.btOK.TabIndex = 9;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(632, 382);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(104, 25);
            this.btCancel.TabIndex = 10;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(8, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "Číslo záruky:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(407, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "CÚ zajištění:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(10, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "Primární kód:";
            // 
            // txtGUF11
            // 
            this.txtGUF11.EditValue = "";
            this.txtGUF11.Location = new System.Drawing.Point(96, 129);
            this.txtGUF11.Name = "txtGUF11";
            this.txtGUF11.Properties.MaxLength = 4;
            this.txtGUF11.Properties.PasswordChar = '*';
            this.txtGUF11.Size = new System.Drawing.Size(64, 20);
            this.txtGUF11.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(194, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 17);
            this.label6.TabIndex = 14;
            this.label6.Text = "Nový primární kód:";
            // 
            // txtGUF12
            // 
            this.txtGUF12.EditValue = "";
            this.txtGUF12.Location = new System.Drawing.Point(312, 129);
            this.txtGUF12.Name = "txtGUF12";
            this.txtGUF12.Properties.MaxLength = 4;
            this.txtGUF12.Properties.PasswordChar = '*';
            this.txtGUF12.Size = new System.Drawing.Size(64, 20);
            this.txtGUF12.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(8, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 18);
            this.label7.TabIndex = 15;
            this.label7.Text = "Druh záruky:";
            // 
            // cmbGU01D
            // 
            this.cmbGU01D.EditValue = "";
            this.cmbGU01D.Location = new System.Drawing.Point(312, 103);
            this.cmbGU01D.Name = "cmbGU01D";
            this.cmbGU01D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGU01D.Properties.Items.AddRange(new object[] {
            "",
            "94CJ",
            "9110"});
            this.cmbGU01D.Size = new System.Drawing.Size(64, 20);
            this.cmbGU01D.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(194, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 18);
            this.label8.TabIndex = 17;
            this.label8.Text = "Druh záruky JRT:";
            // 
            // bteIdSubjektu
            // 
            this.bteIdSubjektu.Location = new System.Drawing.Point(536, 12);
            this.bteIdSubjektu.Name = "bteIdSubjektu";
            this.bteIdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteIdSubjektu.Size = new System.Drawing.Size(160, 20);
            this.bteIdSubjektu.TabIndex = 34;
            this.bteIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteIdSubjektu_ButtonClick);
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(465, 17);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 33;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // txtTIN
            // 
            this.txtTIN.EditValue = "";
            this.txtTIN.Location = new System.Drawing.Point(439, 49);
            this.txtTIN.Name = "txtTIN";
            this.txtTIN.Properties.MaxLength = 50;
            this.txtTIN.Size = new System.Drawing.Size(280, 20);
            this.txtTIN.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(407, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 35;
            this.label2.Text = "TIN:";
            // 
            // cmbGU01
            // 
            this.cmbGU01.Location = new System.Drawing.Point(96, 103);
            this.cmbGU01.Name = "cmbGU01";
            this.cmbGU01.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbGU01.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbGU01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGU01.Properties.NullText = "";
            this.cmbGU01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGU01.Size = new System.Drawing.Size(56, 20);
            this.cmbGU01.TabIndex = 37;
            // 
            // cmbCOG01
            // 
            this.cmbCOG01.Location = new System.Drawing.Point(489, 75);
            this.cmbCOG01.Name = "cmbCOG01";
            this.cmbCOG01.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbCOG01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCOG01.Properties.NullText = "";
            this.cmbCOG01.Size = new System.Drawing.Size(155, 20);
            this.cmbCOG01.TabIndex = 38;
            // 
            // bteGUF01
            // 
            this.bteGUF01.Location = new System.Drawing.Point(96, 77);
            this.bteGUF01.Name = "bteGUF01";
            this.bteGUF01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGUF01.Size = new System.Drawing.Size(280, 20);
            this.bteGUF01.TabIndex = 39;
            this.bteGUF01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteGUF01_ButtonClick);
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(8, 382);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 40;
            this.btnKontrola.Text = "Kontrola";
            this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
            // 
            // FormZarukyRegKod
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(744, 413);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.bteGUF01);
            this.Controls.Add(this.cmbCOG01);
            this.Controls.Add(this.cmbGU01);
            this.Controls.Add(this.txtTIN);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bteIdSubjektu);
            this.Controls.Add(this.lblIdSubjektu);
            this.Controls.Add(this.cmbGU01D);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtGUF12);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtGUF11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.txtID);
            this.Name = "FormZarukyRegKod";
            this.Text = "Registrace kódů";
            this.Load += new System.EventHandler(this.KodyRegistrace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUFKOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteIdSubjektu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOG01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGUF01.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Closes without calling UpdateZarukyDotaz or Ulozit, so edits made since the last save
        /// are not sent.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {           
            operace = "Cancel";
            Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Close runs only if Ulozit returns normally. A rejected update, shown as a warning,
            // still closes the dialog.
            Ulozit();
            Close();
        }

        /// <summary>
        /// Opens the subject picker as a modal dialog. The chosen value only replaces the editor
        /// text when the result is OK.
        /// </summary>
        private void bteIdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The last argument, true, is passed through as given. The picker gets this form's
            // current user code lists.
            IdSubjektuSeznamForm formIdSubjekty = new IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
            formIdSubjekty.Icon = this.Icon;
            // ShowDialog blocks until the picker closes, so the code lists below are read after
            // the user has finished in it.
            DialogResult dr = formIdSubjekty.ShowDialog();
            // These are copied back whatever the dialog result is, because the picker may have
            // changed them even when cancelled.
            uživatelskéČíselníky = formIdSubjekty.UživatelskéČíselníky;
            if (dr == DialogResult.OK)
            {
                bteIdSubjektu.Text = formIdSubjekty.VybranéIdSubjektu;
            }
            formIdSubjekty.Dispose();
        }        

        /// <summary>
        /// Wired to Load in InitializeComponent. It does nothing.
        /// </summary>
        private void KodyRegistrace_Load(object sender, System.EventArgs e)
        { }
        
        private void cbeCisZar_EditValueChanged(object sender, EventArgs e)
        {
            // 24 matches the CisZar column MaxLength. A 30-character entry keeps its first 24
            // characters, then trailing spaces are trimmed.
            if (bteGUF01.Text.Length > 24)
                bteGUF01.Text = bteGUF01.Text.Substring(0, 24).TrimEnd();
        }

        /// <summary>
        /// Cuts text longer than 8 characters. For example, "CZ123456X" becomes "CZ123456".
        /// </summary>
        private void cbeCU_EditValueChanged(object sender, EventArgs e)
        {
            // 8 matches the CU column MaxLength.
            if (cmbCOG01.Text.Length > 8)
                cmbCOG01.Text = cmbCOG01.Text.Substring(0, 8).TrimEnd();
        }

        private void cbeDruhZaj_EditValueChanged(object sender, EventArgs e)
        {
            // Only the first character of the guarantee type text is kept.
            if (cmbGU01.Text.Length > 1)
                cmbGU01.Text = cmbGU01.Text.Substring(0, 1).TrimEnd();
        }

        /// <summary>
        /// Opens the guarantee picker modally, reads its DialogResult property after ShowDialog
        /// returns, and copies the chosen reference number into bteGUF01.
        /// </summary>
        private void bteGUF01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FormZajisteniSeznam formZajisteni = new FormZajisteniSeznam(Páťa, cis, uživatelskéČíselníky, true);
            formZajisteni.Icon = this.Icon;
            formZajisteni.ShowDialog();
            // As with the subject picker, the code lists are taken back whatever the dialog result
            // is.
            uživatelskéČíselníky = formZajisteni.UživatelskéČíselníky;
            // The selection is read only on OK. A null selection leaves the reference text
            // unchanged.
            if (formZajisteni.DialogResult == DialogResult.OK)
            {
                Zajištění vybraneZajisteni = formZajisteni.VybraneZajisteni;
                if (vybraneZajisteni == null)
                {
                    return;
                }
                // The reference number replaces whatever text was typed in bteGUF01.
                bteGUF01.Text = vybraneZajisteni.ReferenčníČíslo;
            }
            formZajisteni.Dispose();
        }

        /// <summary>
        /// Builds a check report from the current editor contents and shows it in a separate
        /// non-modal window. The saved record and the server are not touched.
        /// </summary>
        private void btnKontrola_Click(object sender, EventArgs e)
        {
            // Cursor.Current is set here and reset at the end. An exception thrown between these
            // two points would skip the reset.
            Cursor.Current = Cursors.WaitCursor;
            // The form is copied into the object first, so the report checks what is on screen
            // now, not what was last saved.
            UpdateZarukyDotaz();
            // The check gets the same object that Ulozit later sends, already updated from the
            // editors.
            KontrolaZarukyRegKod kontrola = new KontrolaZarukyRegKod(this.zarukyRegKod, this.cis);
            // At most one report window is open at a time. The previous one is closed and disposed
            // before a new one is built.
            if (this.formKontrolaShown)
            {
                this.bf.Close();
                this.bf.Dispose();
                this.BringToFront();
                this.formKontrolaShown = false;
            }
            // The report HTML comes from the kontrola object. The false argument is passed to
            // BrowserForm as is.
            this.bf = new BrowserForm(kontrola.HtmlReport, false);
            this.bf.Name = "bf";
            this.bf.Text = "Výsledek kontroly";
            bf.Icon = this.Icon;
            this.bf.ShowInTaskbar = true;
            this.bf.Width = 600;
            this.bf.Height = 500;
            this.bf.StartPosition = FormStartPosition.CenterParent;
            // The handler clears formKontrolaShown when the user closes the report. Without it,
            // the next check would call Close on a disposed form.
            this.bf.Closed += new EventHandler(formKontrola_Closed);
            // Show is modeless, so the user can keep editing while the report stays open.
            this.bf.Show();
            this.formKontrolaShown = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Wired to bf.Closed in btnKontrola_Click, so closing the report by hand lets the next
        /// check build a fresh window without closing the old one again.
        /// </summary>
        private void formKontrola_Closed(object sender, System.EventArgs e)
        {
            this.formKontrolaShown = false;
        }
    }
}
