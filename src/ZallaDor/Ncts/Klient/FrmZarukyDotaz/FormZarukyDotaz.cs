/*
 * Lets the user create or edit a guarantee query (ZarukyDotaz) and save it through the server
 * connection. The constructor creates an empty query or loads an existing one, and UpdateControls
 * copies its header fields and GUF list into the text boxes, the role radio group and the
 * dtZaDotazP table that feeds the grid. UpdateZarukyDotaz does the reverse, and it runs before
 * every save and every check, so the object always reflects what is on screen at that moment. OK
 * saves and then closes the form. Kontrola shows an HTML check report in one non-modal window. The
 * lookup buttons open modal list dialogs and write the chosen value into the active cell or the
 * subject box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Resources;
using System.IO;
using System.Windows.Forms;
using ZallaDor.CommonForms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Obec;
using ZallaDor.Ncts.Klient.Zaruky;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GUF = ZallaDor.Ncts.Klient.Zaruky.GUF;

namespace ZallaDor.Ncts.Klient.FrmZarukyDotaz
{
	/// <summary>
	/// Formulář pro pořízení dotazu na záruky.
	/// </summary>
	public class FormZarukyDotaz : PostLineBaseForm
	{
		private System.Resources.ResourceManager rm;
		/// <summary>
		/// True while the check window in bf is open. btnKontrola_Click sets it, and both that
		/// method and formKontrola_Closed clear it.
		/// </summary>
		private bool formKontrolaShown;
		private BrowserForm bf;
		private Ciselniky cis;
		/// <summary>
		/// The query being edited. Ulozit replaces it with the parsed server reply after an insert.
		/// </summary>
		private ZarukyDotaz zarukyDotaz;
		private IAppServerConnection Páťa;
		private Uživatel Uživatel;
		private Form FormMain;
		/// <summary>
		/// The serialized query from the last save, or the server's reply after an insert.
		/// </summary>
		private string obsahDokladu;
		private bool zavíráníHlavníhoFormuláře;
		/// <summary>
		/// Passed to every lookup dialog and replaced by that dialog's copy after it closes, so
		/// changes made in one dialog carry over to the next.
		/// </summary>
		private DataSet uživatelskéČíselníky;
		private string acID;
		/// <summary>
		/// Set only in btCancel_Click.
		/// </summary>
		private string operace;
		private DataRow acRow;
		private DataSet dsAdr;
		private DataSet dsZar;
		private DataSet dsCis;
		private DataSet dsGridData;
		private System.Data.DataTable dtZaDotazP;
		private System.Data.DataColumn CisZar;
		private System.Data.DataColumn PristupKod;
		private System.Data.DataColumn TypDotazu;
		private System.Data.DataColumn DatOd;
		private System.Data.DataColumn DatDo;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraEditors.TextEdit txtNazev;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.SimpleButton btOK;
		private DevExpress.XtraEditors.SimpleButton btCancel;
		private DevExpress.XtraEditors.RadioGroup rgRole;
		private System.Data.DataColumn TIN2;
		private DevExpress.XtraGrid.Columns.GridColumn colCisZar;
		private DevExpress.XtraGrid.Columns.GridColumn colPristupKod;
		private DevExpress.XtraGrid.Columns.GridColumn colTypDotazu;
		private DevExpress.XtraGrid.Columns.GridColumn colDatOd;
		private DevExpress.XtraGrid.Columns.GridColumn colDatDo;
		private DevExpress.XtraGrid.Columns.GridColumn colTIN2;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.TextEdit txtTIN;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
		private DevExpress.XtraEditors.ButtonEdit bteIdSubjektu;
		private DevExpress.XtraEditors.SimpleButton btnKontrola;
		private System.Data.DataColumn GUF01Z;
		private DevExpress.XtraGrid.Columns.GridColumn colGUF01Z;
		private System.ComponentModel.Container components = null;


		public FormZarukyDotaz(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, int Id = -1)
		{
			// Must run first: it creates the controls and the dtZaDotazP table that UpdateControls
			// fills in at the end of the constructor.
			InitializeComponent();
			this.cis = cis;
			this.Páťa = Páťa;
			// The user is taken from the connection, not passed in separately.
			Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			FormMain = fm;

			if (Id < 0)
			{
				zarukyDotaz = new ZarukyDotaz(cis);
			}
			else
			{
				// A negative Id means a new, empty query. Any other value loads an existing query
				// from the server.
				zarukyDotaz = ZarukyDotaz.Parse(cis, Páťa.NactiZarukyDotaz(Id));
			}

			// The resource assembly is loaded from the folder of the executing assembly. A missing
			// Graphicx.dll throws here, during construction.
			rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));

			// Runs last because it needs both the controls and zarukyDotaz to exist.
			UpdateControls();
		}

		/// <summary>
		/// Disposes the designer's components container only when called with disposing true, then
		/// lets the base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Kód vygenerovaný pomocí Návrháře Windows Form

		/// <summary>
		/// Builds the grid table with seven columns. The MaxLength values (24, 4, 1 and 128) limit
		/// the cell text, and DatOd and DatDo are typed DateTime, which lets UpdateZarukyDotaz cast
		/// their values straight to DateTime.
		/// </summary>
		private void InitializeComponent()
		{
            this.dsGridData = new DataSet();
            this.dtZaDotazP = new DataTable();
            this.CisZar = new DataColumn();
            this.PristupKod = new DataColumn();
            this.TypDotazu = new DataColumn();
            this.DatOd = new DataColumn();
            this.DatDo = new DataColumn();
            this.TIN2 = new DataColumn();
            this.GUF01Z = new DataColumn();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCisZar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGUF01Z = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPristupKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTypDotazu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDatOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.rgRole = new DevExpress.XtraEditors.RadioGroup();
            this.txtTIN = new DevExpress.XtraEditors.TextEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.bteIdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZaDotazP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteIdSubjektu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dsGridData
            // 
            this.dsGridData.DataSetName = "dsZaDotaz";
            this.dsGridData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtZaDotazP});
            // 
            // dtZaDotazP
            // 
            this.dtZaDotazP.Columns.AddRange(new System.Data.DataColumn[] {
            this.CisZar,
            this.PristupKod,
            this.TypDotazu,
            this.DatOd,
            this.DatDo,
            this.TIN2,
            this.GUF01Z});
            this.dtZaDotazP.TableName = "dtZaDotazP";
            // 
            // CisZar
            // 
            this.CisZar.ColumnName = "CisZar";
            this.CisZar.MaxLength = 24;
            // 
            // PristupKod
            // 
            this.PristupKod.ColumnName = "PristupKod";
            this.PristupKod.MaxLength = 4;
            // 
            // TypDotazu
            // 
            this.TypDotazu.ColumnName = "TypDotazu";
            this.TypDotazu.MaxLength = 1;
            // 
            // DatOd
            // 
            this.DatOd.ColumnName = "DatOd";
            this.DatOd.DataType = typeof(System.DateTime);
            // 
            // DatDo
            // 
            this.DatDo.ColumnName = "DatDo";
            this.DatDo.DataType = typeof(System.DateTime);
            // 
            // TIN2
            // 
            this.TIN2.ColumnName = "TIN2";
            // 
            // GUF01Z
            // 
            this.GUF01Z.ColumnName = "GUF01Z";
            this.GUF01Z.MaxLength = 128;
            // 
            // txtID
            // 
            this.txtID.EditValue = "";
            this.txtID.Location = new System.Drawing.Point(8, 6);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(328, 20);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            // 
            // txtNazev
            // 
            this.txtNazev.EditValue = "";
            this.txtNazev.Location = new System.Drawing.Point(56, 30);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 50;
            this.txtNazev.Size = new System.Drawing.Size(280, 20);
            this.txtNazev.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Název:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(24, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "TIN:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataMember = "dtZaDotazP";
            this.gridControl1.DataSource = this.dsGridData;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 86);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox3,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControl1.Size = new System.Drawing.Size(770, 287);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCisZar,
            this.colGUF01Z,
            this.colPristupKod,
            this.colTypDotazu,
            this.colDatOd,
            this.colDatDo,
            this.colTIN2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCisZar
            // 
            this.colCisZar.Caption = "Číslo záruky";
            this.colCisZar.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colCisZar.FieldName = "CisZar";
            this.colCisZar.Name = "colCisZar";
            this.colCisZar.Visible = true;
            this.colCisZar.VisibleIndex = 0;
            this.colCisZar.Width = 152;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colGUF01Z
            // 
            this.colGUF01Z.Caption = "Zahraniční GRN";
            this.colGUF01Z.FieldName = "GUF01Z";
            this.colGUF01Z.Name = "colGUF01Z";
            this.colGUF01Z.Visible = true;
            this.colGUF01Z.VisibleIndex = 1;
            this.colGUF01Z.Width = 152;
            // 
            // colPristupKod
            // 
            this.colPristupKod.Caption = "Příst.kód";
            this.colPristupKod.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPristupKod.FieldName = "PristupKod";
            this.colPristupKod.Name = "colPristupKod";
            this.colPristupKod.Visible = true;
            this.colPristupKod.VisibleIndex = 2;
            this.colPristupKod.Width = 68;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 4;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colTypDotazu
            // 
            this.colTypDotazu.Caption = "Typ dotazu";
            this.colTypDotazu.ColumnEdit = this.repositoryItemComboBox3;
            this.colTypDotazu.FieldName = "TypDotazu";
            this.colTypDotazu.Name = "colTypDotazu";
            this.colTypDotazu.Visible = true;
            this.colTypDotazu.VisibleIndex = 3;
            this.colTypDotazu.Width = 69;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "1      Dotaz na použití",
            "2      Dotaz na čerpání",
            "3      Dotaz na použití a čerpání",
            "4      Obecné informace o záruce"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.EditValueChanged += new System.EventHandler(this.repositoryItemComboBox3_EditValueChanged);
            // 
            // colDatOd
            // 
            this.colDatOd.Caption = "Začátek období";
            this.colDatOd.FieldName = "DatOd";
            this.colDatOd.Name = "colDatOd";
            this.colDatOd.Visible = true;
            this.colDatOd.VisibleIndex = 4;
            this.colDatOd.Width = 94;
            // 
            // colDatDo
            // 
            this.colDatDo.Caption = "Konec období";
            this.colDatDo.FieldName = "DatDo";
            this.colDatDo.Name = "colDatDo";
            this.colDatDo.Visible = true;
            this.colDatDo.VisibleIndex = 5;
            this.colDatDo.Width = 90;
            // 
            // colTIN2
            // 
            this.colTIN2.Caption = "TIN účastníka";
            this.colTIN2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colTIN2.FieldName = "TIN2";
            this.colTIN2.Name = "colTIN2";
            this.colTIN2.Visible = true;
            this.colTIN2.VisibleIndex = 6;
            this.colTIN2.Width = 123;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(530, 382);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(104, 25);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(658, 382);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(104, 25);
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // rgRole
            // 
            this.rgRole.Location = new System.Drawing.Point(416, 9);
            this.rgRole.Name = "rgRole";
            this.rgRole.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgRole.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("RU", "Ručitel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("HP", "Hlavní povinný")});
            this.rgRole.Size = new System.Drawing.Size(232, 34);
            this.rgRole.TabIndex = 2;
            // 
            // txtTIN
            // 
            this.txtTIN.EditValue = "";
            this.txtTIN.Location = new System.Drawing.Point(56, 56);
            this.txtTIN.Name = "txtTIN";
            this.txtTIN.Properties.MaxLength = 50;
            this.txtTIN.Size = new System.Drawing.Size(280, 20);
            this.txtTIN.TabIndex = 7;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(416, 59);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 31;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // bteIdSubjektu
            // 
            this.bteIdSubjektu.Location = new System.Drawing.Point(487, 54);
            this.bteIdSubjektu.Name = "bteIdSubjektu";
            this.bteIdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteIdSubjektu.Size = new System.Drawing.Size(160, 20);
            this.bteIdSubjektu.TabIndex = 32;
            this.bteIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteIdSubjektu_ButtonClick);
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(11, 382);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 33;
            this.btnKontrola.Text = "Kontrola";
            this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
            // 
            // FormZarukyDotaz
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(770, 413);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.bteIdSubjektu);
            this.Controls.Add(this.lblIdSubjektu);
            this.Controls.Add(this.txtTIN);
            this.Controls.Add(this.rgRole);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.txtID);
            this.Name = "FormZarukyDotaz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dotaz na záruky";
            this.Load += new System.EventHandler(this.ZarukyDotaz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZaDotazP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteIdSubjektu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Called only from the constructor, while dtZaDotazP is still empty. Rows are appended and
		/// never cleared, so each GUF appears exactly once.
		/// </summary>
		private void UpdateControls()
		{
			txtID.Text = zarukyDotaz.POZ01;
			txtNazev.Text = zarukyDotaz.Nazev;
			bteIdSubjektu.Text = zarukyDotaz.IdSubjektu;
			txtTIN.Text = zarukyDotaz.TPR07;

			// Role index 1 (Hlavní povinný) is chosen only when TPR08 is exactly "HP". Null, empty
			// or any other value selects index 0 (Ručitel).
			rgRole.SelectedIndex = zarukyDotaz.TPR08 != null && zarukyDotaz.TPR08.Length > 0 && zarukyDotaz.TPR08 == "HP" ? 1 : 0;
			
			// Each GUF becomes one grid row, in list order.
			foreach (GUF guf in zarukyDotaz.GUF)
			{
				DataRow row = dtZaDotazP.NewRow();
				row["CisZar"] = guf.GUF01;
				row["PristupKod"] = guf.GUF03;
				// Optional values that are not set stay DBNull in the row. The reverse mapping in
				// UpdateZarukyDotaz then turns them back into unset values.
				if (guf.GUQ01.IsSet)
				{
					row["TypDotazu"] = guf.GUQ01;
				}

				if (guf.GUQ02.IsSet)
				{
					row["DatOd"] = (DateTime)guf.GUQ02;
				}

				if (guf.GUQ03.IsSet)
				{
					row["DatDo"] = (DateTime)guf.GUQ03;
				}

				row["TIN2"] = guf.GUTP07;
				row["GUF01Z"] = guf.GUF01Z;				
				dtZaDotazP.Rows.Add(row);
			}	
		}

		/// <summary>
		/// Reads only the table rows and text boxes, not the grid view, so any value shown in the
		/// grid must already be in dtZaDotazP.
		/// </summary>
		private void UpdateZarukyDotaz()
		{
			// Text that is empty or only whitespace is stored as null, not as an empty string.
			zarukyDotaz.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
			zarukyDotaz.IdSubjektu = bteIdSubjektu.Text.Trim().Length > 0 ? bteIdSubjektu.Text.Trim() : null;
			zarukyDotaz.TPR07 = txtTIN.Text.Trim().Length > 0 ? txtTIN.Text.Trim() : null;
			// This is the inverse of the mapping in UpdateControls, so "RU" and "HP" survive a
			// load and save unchanged.
			zarukyDotaz.TPR08 = rgRole.SelectedIndex == 0 ? "RU" : "HP";

			// The GUF list is rebuilt from every table row. Rows deleted in the grid disappear,
			// and a row left completely blank still becomes a GUF whose fields are all null or
			// unset.
			zarukyDotaz.GUF.Clear();
			foreach (DataRow row in dtZaDotazP.Rows)
			{
				GUF guf = new GUF();
				// Each cell becomes null or the default value when it is DBNull or empty, so blank
				// cells are sent as unset rather than as empty strings.
				guf.GUF01 = row["CisZar"] != System.DBNull.Value && row["CisZar"].ToString().Length > 0 ? row["CisZar"].ToString() : null;
				guf.GUF03 = row["PristupKod"] != System.DBNull.Value && row["PristupKod"].ToString().Length > 0 ? row["PristupKod"].ToString() : null;
				// The code text kept by repositoryItemComboBox3_EditValueChanged, such as "2", is
				// converted with CeleCislo's explicit string cast.
				guf.GUQ01 = row["TypDotazu"] != System.DBNull.Value && row["TypDotazu"].ToString().Length > 0 ? (CeleCislo)row["TypDotazu"].ToString() : default(CeleCislo);
				// The cast to DateTime holds because the DatOd column is typed DateTime, so a
				// non-null cell is always a DateTime.
				guf.GUQ02 = row["DatOd"] != System.DBNull.Value && row["DatOd"].ToString().Length > 0 ? (Datum)(DateTime)row["DatOd"] : default(Datum);
				guf.GUQ03 = row["DatDo"] != System.DBNull.Value && row["DatDo"].ToString().Length > 0 ? (Datum)(DateTime)row["DatDo"] : default(Datum);
				guf.GUTP07 = row["TIN2"] != System.DBNull.Value && row["TIN2"].ToString().Length > 0 ? row["TIN2"].ToString() : null;
				guf.GUF01Z = row["GUF01Z"] != System.DBNull.Value && row["GUF01Z"].ToString().Length > 0 ? row["GUF01Z"].ToString() : null;
				zarukyDotaz.GUF.Add(guf);
			}
		}

		private void Ulozit()
		{
			try
			{
				Cursor=Cursors.WaitCursor; 
				// The state is set before UpdateZarukyDotaz and serialization, so the document
				// sent to the server carries the Pořizováno state.
				zarukyDotaz.Stav=ZarukyDotazStav.Pořizováno;
				UpdateZarukyDotaz();

				obsahDokladu=zarukyDotaz.ToString();
				// A copy of the serialized document is written to a fixed path before any server
				// call.
				DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\zarukyDotaz.xml");

				// A set Id means the query already exists on the server and is updated. Otherwise
				// it is inserted.
				if(zarukyDotaz.Id.IsSet)
				{
					try
					{
						Páťa.UpravZarukyDotaz(obsahDokladu);
					}
					catch(ApplicationException)
					{
						// An ApplicationException from the update is shown as this warning and
						// ends the save. Any other exception passes out through the finally block
						// to the caller.
						DevExpress.XtraEditors.XtraMessageBox.Show("Tento ZarukyDotaz již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				else
				{
					obsahDokladu=Páťa.VlozZarukyDotaz(obsahDokladu);
					// The insert returns the stored document. Parsing it brings in the
					// server-assigned Id, so a later save takes the update branch instead of
					// inserting a duplicate.
					zarukyDotaz=ZarukyDotaz.Parse(cis, obsahDokladu);
				}
			}
			finally
			{
				// Runs on every exit path, including the early return and exceptions, so the wait
				// cursor never stays on.
				Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Closes without saving. Edits exist only in the controls and are lost.
		/// </summary>
		private void btCancel_Click(object sender, System.EventArgs e)
		{			
			operace = "Cancel";
			Close();
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// If Ulozit throws, Close is never reached and the form stays open. After the
			// warning's early return, the form still closes.
			Ulozit();
			Close();
		}
		
		private void ZarukyDotaz_Load(object sender, System.EventArgs e)
		{
		}

		private void cbeTIN_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Cuts the editor value to 17 characters and trims trailing spaces. For example, a
		/// 20-character value keeps its first 17, minus any spaces at the end.
		/// </summary>
		private void repositoryItemComboBox1_EditValueChanged(object sender, System.EventArgs e)
		{
			if (gridView1.EditingValue.ToString().Length > 17)
			{
				gridView1.EditingValue = gridView1.EditingValue.ToString().Substring(0, 17).TrimEnd();
			}
		}

		/// <summary>
		/// Same as the handler above, but with a limit of 24 characters.
		/// </summary>
		private void repositoryItemComboBox2_EditValueChanged(object sender, System.EventArgs e)
		{
			if (gridView1.EditingValue.ToString().Length > 24)
			{
				gridView1.EditingValue = gridView1.EditingValue.ToString().Substring(0, 24).TrimEnd();
			}
		}

		/// <summary>
		/// Each combo item starts with its one-digit code, so only the first character is kept. For
		/// example, "3      Dotaz na použití a čerpání" becomes "3". This fits the TypDotazu
		/// column's MaxLength of 1 and the CeleCislo conversion on save.
		/// </summary>
		private void repositoryItemComboBox3_EditValueChanged(object sender, System.EventArgs e)
		{
			// ToString is called on EditingValue, so the editor must hold a non-null value when
			// this runs.
			if (gridView1.EditingValue.ToString().Length > 1)
			{
				gridView1.EditingValue = gridView1.EditingValue.ToString().Substring(0, 1).TrimEnd();
			}
		}

		private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			FormZajisteniSeznam fSeznam;
			fSeznam = new FormZajisteniSeznam(Páťa, cis, uživatelskéČíselníky, true);
			fSeznam.Icon = this.Icon;
			fSeznam.ShowDialog();
			// Taken back whatever the dialog result is, because the list dialog may have changed
			// the user lookup tables.
			uživatelskéČíselníky = fSeznam.UživatelskéČíselníky;
			// The cell changes only on OK with a selected guarantee. A null selection returns and
			// leaves the cell as it was.
			if (fSeznam.DialogResult == DialogResult.OK)
			{
				Zajištění vybraneZajisteni = fSeznam.VybraneZajisteni;
				if (vybraneZajisteni == null)
				{
					return;
				}
				else
				{
					// Writes into the active cell editor. The value reaches the data row only when
					// the edit is committed.
					gridView1.EditingValue = vybraneZajisteni.ReferenčníČíslo;
				}
			}
			fSeznam.Dispose();
		}

		/// <summary>
		/// Fills the participant TIN cell from an address chosen in the address book dialog.
		/// </summary>
		private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			AdresarForm fmAdr = new AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
			fmAdr.Icon = this.Icon;
			DialogResult drADr = fmAdr.ShowDialog();
			uživatelskéČíselníky = fmAdr.UživatelskéČíselníky;

			// Only Cancel stops here. Any other dialog result goes on to read the selected
			// address.
			if (drADr == DialogResult.Cancel)
			{
				fmAdr.Dispose();
				return;
			}
			Adresa acAdresa = fmAdr.VybranáAdresa;
			if (acAdresa == null)
			{
				fmAdr.Dispose();
				return;
			}
			// An address without a TIN clears the cell instead of putting null into it.
			gridView1.EditingValue = acAdresa.TIN != null ? acAdresa.TIN : "";
			fmAdr.Dispose();
		}

		/// <summary>
		/// Fills the subject ID box from a modal list of subject IDs.
		/// </summary>
		private void bteIdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			IdSubjektuSeznamForm fmIdSubjektu = new IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
			fmIdSubjektu.Icon = this.Icon;
			DialogResult drADr = fmIdSubjektu.ShowDialog();
			uživatelskéČíselníky = fmIdSubjektu.UživatelskéČíselníky;
			if (drADr == DialogResult.OK)
			{
				// Only an OK result replaces the subject ID. Cancel keeps the current text.
				this.bteIdSubjektu.Text = fmIdSubjektu.VybranéIdSubjektu;
			}
			fmIdSubjektu.Dispose();
		}

		private void btnKontrola_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Copies the current form values into zarukyDotaz first, so the report checks what is
			// on screen, not what was last saved.
			UpdateZarukyDotaz();
			// The check is built from the object that was just updated, so it sees any unsaved
			// grid and header edits.
			KontrolaZarukyDotaz kontrolaZarukyDotaz = new KontrolaZarukyDotaz(zarukyDotaz, cis);

			// Only one result window is kept open. The previous one is closed before a new report
			// is shown.
			if (formKontrolaShown)
			{
				bf.Close();
				bf.Dispose();
				this.BringToFront();
				formKontrolaShown = false;
			}

			// The report HTML is generated once, when the window is built. Later edits need
			// another Kontrola click to appear.
			bf = new BrowserForm(kontrolaZarukyDotaz.HtmlReport, false);
			bf.Name = "bf";
			bf.Text = "Výsledek kontroly";
			bf.Icon = this.Icon;
			bf.ShowInTaskbar = true;
			bf.Width = 600;
			bf.Height = 500;
			bf.StartPosition = FormStartPosition.CenterParent;
			// Resets formKontrolaShown when the user closes the window, so the next check does not
			// try to close a form that is already closed.
			bf.Closed += new System.EventHandler(this.formKontrola_Closed);
			// Show is non-modal, so the user can keep editing the query while the report stays
			// open.
			bf.Show();
			formKontrolaShown = true;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Also runs when btnKontrola_Click closes the old window itself, so the flag is already
		/// false before that method clears it again.
		/// </summary>
		private void formKontrola_Closed(object sender, EventArgs e)
		{
			formKontrolaShown = false;
		}
	}
}
