/*
 * Fills a two-column code and description lookup from the cs_zeme_t table of the passed code
 * lists, and binds its selected value to the record's country property. Uložit closes the dialog
 * with OK and Storno with Cancel. The binding writes each change into crc as soon as it happens,
 * so nothing here puts the old country back when Storno is chosen.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Dialog for one CountryOfRoutingOfConsignment row of the declaration; the caller reads the edited record from crc.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormCountryOfRoutingOfConsignment : DevExpress.XtraEditors.XtraForm
    {
        public CountryOfRoutingOfConsignment crc;
        Ciselniky cis;

        public FormCountryOfRoutingOfConsignment(CountryOfRoutingOfConsignment crc, Ciselniky cis)
        {
            this.cis = cis;
            this.crc = crc;
            InitializeComponent();
            // BindCombos runs before BindData, so the list and the display and value members are
            // in place when the binding first pushes crc.country into the editor.
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            gcCountry.DataBindings.Add("SelectedValue", crc, "country", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            // The drop-down width of 210 covers the 50-wide and 150-wide columns added next, with
            // 10 to spare.
            gcCountry.DropDownWidth = 210;
            gcCountry.AddColumn("ZEME_T", 50, "Kód");
            gcCountry.AddColumn("POPIS", 150, "Popis");
            gcCountry.DataSource = cis.Tables["cs_zeme_t"];
            gcCountry.DisplayMember = "ZEME_T";
            gcCountry.ValueMember = "ZEME_T";
            gcCountry.Properties.MaxLength = 2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcCountry = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcCountryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCountryView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Země";
            // 
            // gcCountry
            // 
            this.gcCountry.Location = new System.Drawing.Point(183, 12);
            this.gcCountry.Name = "gcCountry";
            this.gcCountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCountry.Properties.NullText = "";
            this.gcCountry.Properties.PopupView = this.gcCountryView;
            this.gcCountry.Size = new System.Drawing.Size(70, 20);
            // 
            // gcCountryView
            // 
            this.gcCountryView.Name = "gcCountryView";
            this.gcCountryView.OptionsView.ShowAutoFilterRow = true;
            this.gcCountryView.OptionsView.ShowGroupPanel = false;
            this.gcCountry.TabIndex = 0;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 51);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 51);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 23);
            this.btUlozit.TabIndex = 1;
            this.btUlozit.Text = "Uložit";
            // 
            // FormCountryOfRoutingOfConsignment
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 86);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.gcCountry);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCountryOfRoutingOfConsignment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Země trasy zásilky";
            ((System.ComponentModel.ISupportInitialize)(this.gcCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCountryView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCountry;
        private DevExpress.XtraGrid.Views.Grid.GridView gcCountryView;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
