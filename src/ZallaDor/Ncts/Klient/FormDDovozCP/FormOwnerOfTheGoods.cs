/*
 * Edits an OwnerOfTheGoods object in place in a modal dialog. The constructor snapshots the fields
 * when an existing record is edited, then binds every editor two-way to the same object through a
 * BindingSource. Because edits are written into the caller's object, the Storno handler copies the
 * snapshot back. The Uložit button adds no handler and just closes with OK. Picking from the
 * address book overwrites all six fields and refreshes the editors, and on close helper calls
 * detach events and bindings.
 */
using ZallaDor.Ncts.Klient.Frm;
using CommonForms;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public class FormOwnerOfTheGoods : DevExpress.XtraEditors.XtraForm
    {
        private Ciselniky _cis;
        private DataSet _uCis;
        private IAppServerConnection _serverConnection;
        /// <summary>
        /// Snapshot of the six fields, taken only when isNew is false; it stays null for new
        /// records, which is why btStorno_Click returns early in that case.
        /// </summary>
        OwnerOfTheGoods _backupData;
        bool _isNew;

        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel11;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private GridCombo gccountry;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.ButtonEdit bename;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit teidentificationNumber;
        private DevExpress.XtraEditors.TextEdit testreetAndNumber;
        private DevExpress.XtraEditors.TextEdit tecity;
        private DevExpress.XtraEditors.TextEdit tepostcode;

        public OwnerOfTheGoods Data { get; set; }

        /// <summary>
        /// Typed with OwnerOfTheGoods so the bindings know the property set; the constructor then
        /// swaps in the real instance.
        /// </summary>
        private BindingSource bsOwnerOfTheGoods = new BindingSource() { DataSource = typeof(OwnerOfTheGoods) };

        public FormOwnerOfTheGoods(OwnerOfTheGoods data, Ciselniky cis, DataSet uCis,
                                IAppServerConnection serverConnection, bool isNew = true)
        {
            _cis = cis;
            _uCis = uCis;
            _serverConnection = serverConnection;
            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                // Copied before any binding exists, so the snapshot holds the values exactly as
                // the caller passed them.
                _backupData = new OwnerOfTheGoods { name = Data.name, identificationNumber = Data.identificationNumber, Address_city = Data.Address_city, Address_country = Data.Address_country, Address_postcode = Data.Address_postcode, Address_streetAndNumber = Data.Address_streetAndNumber };
            }

            // Set before BindData so every binding added later attaches to the caller's object
            // rather than the type placeholder.
            bsOwnerOfTheGoods.DataSource = Data;
            InitializeComponent();
            gccountry.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // BindCombos runs before BindData so the country list and ValueMember are in place
            // when SelectedValue is first bound.
            BindCombos();
            BindData();
            BindEvents();

        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
            // The returned address is discarded; VyberZAdresáře writes into Data itself.
            bename.ButtonClick +=  (sender, e) => VyberZAdresáře();
         
        }

        private void BindData()
        {
            // The country binding writes back on every property change, while the other bindings
            // use the default update mode of this Add overload.
            gccountry.DataBindings.Add("SelectedValue", bsOwnerOfTheGoods, "Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
            bename.DataBindings.Add("Text", bsOwnerOfTheGoods, "name");
            teidentificationNumber.DataBindings.Add("Text", bsOwnerOfTheGoods, "identificationNumber");
            testreetAndNumber.DataBindings.Add("Text", bsOwnerOfTheGoods, "Address_streetAndNumber");
            tecity.DataBindings.Add("Text", bsOwnerOfTheGoods, "Address_city");
            tepostcode.DataBindings.Add("Text", bsOwnerOfTheGoods, "Address_postcode");
        }

        private void BindCombos()
        {
            gccountry.DropDownWidth = 260;
            gccountry.AddColumn("ZEMADR_A", 60, "Kód");
            gccountry.AddColumn("POPIS", 200, "Popis");
            // Display and value are both the ZEMADR_A code, matching MaxLength 2 below.
            gccountry.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_zemadr_a"], new[] { "POPIS", "ZEMADR_A" }, null, false);
            gccountry.DisplayMember = "ZEMADR_A";
            gccountry.ValueMember = "ZEMADR_A";
            gccountry.Properties.MaxLength = 2;

        }

     
        /// <summary>
        /// Runs before the form closes with DialogResult.Cancel. Restoring the snapshot undoes
        /// whatever the bindings already wrote into Data.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
                return;

            Data.name = _backupData.name;
            Data.identificationNumber = _backupData.identificationNumber;
            Data.Address_city = _backupData.Address_city;
            Data.Address_country = _backupData.Address_country;
            Data.Address_postcode = _backupData.Address_postcode;
            Data.Address_streetAndNumber = _backupData.Address_streetAndNumber;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        /// <summary>
        /// Returns null and leaves Data untouched when the picker is cancelled or nothing is
        /// selected. The picker is disposed on every path.
        /// </summary>
        public Adresa VyberZAdresáře()
        {
            AdresarForm adresarForm = new AdresarForm(_serverConnection, _cis, _uCis, true);
            adresarForm.Icon = this.Icon;
            if (FormUtils.ShowDialogCenteredOnScreen(adresarForm, this) == DialogResult.Cancel)
            {
                adresarForm.Dispose(); return null;
            }
            Adresa adresa = adresarForm.VybranáAdresa;
            if (adresa == null)
            {
                adresarForm.Dispose();
                return null;
            }

            Data.name = adresa.NázevJméno;
            Data.identificationNumber = adresa.TIN;
            Data.Address_streetAndNumber = adresa.Ulice;
            Data.Address_postcode = adresa.PSČ;
            Data.Address_city = adresa.Město;
            Data.Address_country = adresa.Stát;
            // The fields were set directly on Data, so the editors only show them after this
            // refresh; false means values changed, not the property list.
            bsOwnerOfTheGoods.ResetBindings(false);

            adresarForm.Dispose();
            return adresa;
        
    }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer panel holds the fields panel in row 0 and Uložit/Storno in row 1. AcceptButton
        /// and CancelButton map Enter and Esc to them, and the MaxLength values cap the name and
        /// street at 70, ID and postcode at 17, and city at 35.
        /// </summary>
        private void InitializeComponent()
        {
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel11 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.gccountry = new GridCombo();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bename = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.teidentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.testreetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.tecity = new DevExpress.XtraEditors.TextEdit();
            this.tepostcode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).BeginInit();
            this.tablePanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teidentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testreetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tecity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepostcode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(319, 170);
            this.btStorno.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(84, 24);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(229, 170);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(84, 24);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel11);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.89F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 9.41F)});
            this.tablePanel1.Size = new System.Drawing.Size(410, 200);
            this.tablePanel1.TabIndex = 225;
            // 
            // tablePanel11
            // 
            this.tablePanel1.SetColumn(this.tablePanel11, 0);
            this.tablePanel11.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel11, 4);
            this.tablePanel11.Controls.Add(this.labelControl11);
            this.tablePanel11.Controls.Add(this.labelControl34);
            this.tablePanel11.Controls.Add(this.labelControl35);
            this.tablePanel11.Controls.Add(this.labelControl37);
            this.tablePanel11.Controls.Add(this.labelControl38);
            this.tablePanel11.Controls.Add(this.labelControl40);
            this.tablePanel11.Controls.Add(this.gccountry);
            this.tablePanel11.Controls.Add(this.bename);
            this.tablePanel11.Controls.Add(this.labelControl41);
            this.tablePanel11.Controls.Add(this.teidentificationNumber);
            this.tablePanel11.Controls.Add(this.testreetAndNumber);
            this.tablePanel11.Controls.Add(this.tecity);
            this.tablePanel11.Controls.Add(this.tepostcode);
            this.tablePanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel11.Location = new System.Drawing.Point(3, 3);
            this.tablePanel11.Name = "tablePanel11";
            this.tablePanel1.SetRow(this.tablePanel11, 0);
            this.tablePanel11.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel11.Size = new System.Drawing.Size(404, 158);
            this.tablePanel11.TabIndex = 4;
            // 
            // labelControl11
            // 
            this.tablePanel11.SetColumn(this.labelControl11, 2);
            this.labelControl11.Location = new System.Drawing.Point(285, 134);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl11.Name = "labelControl11";
            this.tablePanel11.SetRow(this.labelControl11, 5);
            this.labelControl11.Size = new System.Drawing.Size(26, 13);
            this.labelControl11.TabIndex = 50;
            this.labelControl11.Text = "Země";
            // 
            // labelControl34
            // 
            this.tablePanel11.SetColumn(this.labelControl34, 0);
            this.labelControl34.Location = new System.Drawing.Point(6, 59);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl34.Name = "labelControl34";
            this.tablePanel11.SetRow(this.labelControl34, 2);
            this.labelControl34.Size = new System.Drawing.Size(38, 13);
            this.labelControl34.TabIndex = 51;
            this.labelControl34.Text = "Adresa:";
            // 
            // labelControl35
            // 
            this.tablePanel11.SetColumn(this.labelControl35, 0);
            this.labelControl35.Location = new System.Drawing.Point(6, 9);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl35.Name = "labelControl35";
            this.tablePanel11.SetRow(this.labelControl35, 0);
            this.labelControl35.Size = new System.Drawing.Size(31, 13);
            this.labelControl35.TabIndex = 50;
            this.labelControl35.Text = "Jméno";
            // 
            // labelControl37
            // 
            this.tablePanel11.SetColumn(this.labelControl37, 0);
            this.labelControl37.Location = new System.Drawing.Point(6, 34);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl37.Name = "labelControl37";
            this.tablePanel11.SetRow(this.labelControl37, 1);
            this.labelControl37.Size = new System.Drawing.Size(81, 13);
            this.labelControl37.TabIndex = 50;
            this.labelControl37.Text = "Identifikační číslo";
            // 
            // labelControl38
            // 
            this.tablePanel11.SetColumn(this.labelControl38, 0);
            this.labelControl38.Location = new System.Drawing.Point(18, 134);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
            this.labelControl38.Name = "labelControl38";
            this.tablePanel11.SetRow(this.labelControl38, 5);
            this.labelControl38.Size = new System.Drawing.Size(19, 13);
            this.labelControl38.TabIndex = 50;
            this.labelControl38.Text = "PSČ";
            // 
            // labelControl40
            // 
            this.tablePanel11.SetColumn(this.labelControl40, 0);
            this.labelControl40.Location = new System.Drawing.Point(18, 109);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
            this.labelControl40.Name = "labelControl40";
            this.tablePanel11.SetRow(this.labelControl40, 4);
            this.labelControl40.Size = new System.Drawing.Size(29, 13);
            this.labelControl40.TabIndex = 50;
            this.labelControl40.Text = "Město";
            // 
            // gccountry
            // 
            this.tablePanel11.SetColumn(this.gccountry, 3);
            this.gccountry.DataSource = null;
            this.gccountry.DisplayMember = "";
            this.gccountry.DropDownWidth = 0;
            this.gccountry.Location = new System.Drawing.Point(326, 131);
            this.gccountry.Name = "gccountry";
            this.gccountry.Properties.AllowMouseWheel = false;
            this.gccountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gccountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccountry.Properties.MaxLength = 2;
            this.gccountry.Properties.NullText = "";
            this.gccountry.Properties.PopupView = this.gridView10;
            this.gccountry.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel11.SetRow(this.gccountry, 5);
            this.gccountry.SelectedValue = null;
            this.gccountry.Size = new System.Drawing.Size(75, 20);
            this.gccountry.TabIndex = 5;
            this.gccountry.ValueMember = "";
            // 
            // gridView10
            // 
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowAutoFilterRow = true;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // bename
            // 
            this.tablePanel11.SetColumn(this.bename, 1);
            this.tablePanel11.SetColumnSpan(this.bename, 3);
            this.bename.Location = new System.Drawing.Point(164, 6);
            this.bename.Margin = new System.Windows.Forms.Padding(2, 6, 2, 2);
            this.bename.Name = "bename";
            this.bename.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bename.Properties.MaxLength = 70;
            this.bename.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel11.SetRow(this.bename, 0);
            this.bename.Size = new System.Drawing.Size(238, 20);
            this.bename.TabIndex = 0;
            // 
            // labelControl41
            // 
            this.tablePanel11.SetColumn(this.labelControl41, 0);
            this.labelControl41.Location = new System.Drawing.Point(18, 84);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
            this.labelControl41.Name = "labelControl41";
            this.tablePanel11.SetRow(this.labelControl41, 3);
            this.labelControl41.Size = new System.Drawing.Size(54, 13);
            this.labelControl41.TabIndex = 50;
            this.labelControl41.Text = "Ulice a číslo";
            // 
            // teidentificationNumber
            // 
            this.tablePanel11.SetColumn(this.teidentificationNumber, 1);
            this.teidentificationNumber.EditValue = "";
            this.teidentificationNumber.Location = new System.Drawing.Point(164, 30);
            this.teidentificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teidentificationNumber.Name = "teidentificationNumber";
            this.teidentificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teidentificationNumber.Properties.MaxLength = 17;
            this.tablePanel11.SetRow(this.teidentificationNumber, 1);
            this.teidentificationNumber.Size = new System.Drawing.Size(113, 20);
            this.teidentificationNumber.TabIndex = 1;
            // 
            // testreetAndNumber
            // 
            this.tablePanel11.SetColumn(this.testreetAndNumber, 1);
            this.tablePanel11.SetColumnSpan(this.testreetAndNumber, 3);
            this.testreetAndNumber.EditValue = "";
            this.testreetAndNumber.Location = new System.Drawing.Point(164, 80);
            this.testreetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.testreetAndNumber.Name = "testreetAndNumber";
            this.testreetAndNumber.Properties.MaxLength = 70;
            this.tablePanel11.SetRow(this.testreetAndNumber, 3);
            this.testreetAndNumber.Size = new System.Drawing.Size(238, 20);
            this.testreetAndNumber.TabIndex = 2;
            // 
            // tecity
            // 
            this.tablePanel11.SetColumn(this.tecity, 1);
            this.tablePanel11.SetColumnSpan(this.tecity, 3);
            this.tecity.EditValue = "";
            this.tecity.Location = new System.Drawing.Point(164, 105);
            this.tecity.Margin = new System.Windows.Forms.Padding(2);
            this.tecity.Name = "tecity";
            this.tecity.Properties.MaxLength = 35;
            this.tablePanel11.SetRow(this.tecity, 4);
            this.tecity.Size = new System.Drawing.Size(238, 20);
            this.tecity.TabIndex = 3;
            // 
            // tepostcode
            // 
            this.tablePanel11.SetColumn(this.tepostcode, 1);
            this.tepostcode.EditValue = "";
            this.tepostcode.Location = new System.Drawing.Point(164, 130);
            this.tepostcode.Margin = new System.Windows.Forms.Padding(2);
            this.tepostcode.Name = "tepostcode";
            this.tepostcode.Properties.MaxLength = 17;
            this.tablePanel11.SetRow(this.tepostcode, 5);
            this.tepostcode.Size = new System.Drawing.Size(113, 20);
            this.tepostcode.TabIndex = 4;
            // 
            // FormOwnerOfTheGoods
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(410, 200);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOwnerOfTheGoods";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VLASTNÍK ZBOŽÍ";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).EndInit();
            this.tablePanel11.ResumeLayout(false);
            this.tablePanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teidentificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testreetAndNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tecity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tepostcode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
