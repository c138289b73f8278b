/*
 * Edits an Authorisation record in a dialog: the constructor fills the type combo from the
 * cs_DOKTYPCUO table in cis, then binds the combo and the reference-number box to the record. Both
 * buttons close the form through their DialogResult.
 */
using DevExpress.XtraEditors;
using Gui;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public class FormAuthorisation : XtraForm
    {
        public Authorisation au;
        Ciselniky cis;

        private IContainer components;

        private LabelControl labelControl5;
        private GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private TextEdit teReferenceNumber;
        private LabelControl labelControl4;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;

        public FormAuthorisation(Authorisation au, Ciselniky cis)
        {
            this.cis = cis;
            this.au = au;

            InitializeComponent();
            // Data source and ValueMember are set before BindData binds SelectedValue, so the
            // bound code can match a row.
            BindCombos();
            BindData();
            // Set after InitializeComponent, so 35 replaces the designer's limit of 100.
            teReferenceNumber.Properties.MaxLength = 35;
        }


        private void BindData()
        {
            // A chosen type is written to au at once; the text binding below uses the default mode
            // and writes on validation.
            gcType.DataBindings.Add("SelectedValue", au, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            teReferenceNumber.DataBindings.Add("Text", au, "ReferenceNumber");
        }



        private void BindCombos()
        {
            gcType.DropDownWidth = 210;
            gcType.AddColumn("DOKTYPCUO", 50, "Kód");
            gcType.AddColumn("POPIS", 150, "Popis");

            gcType.DataSource = cis.Tables["cs_DOKTYPCUO"];
            gcType.DisplayMember = "DOKTYPCUO";
            gcType.ValueMember = "DOKTYPCUO";
            gcType.Properties.MaxLength = 4;
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        /// <summary>
        /// Enter presses btUlozit and Esc presses btStorno.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormAuthorisation));
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            gcType = new GridCombo();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            btStorno = new DevExpress.XtraEditors.SimpleButton();
            btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gcType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teReferenceNumber.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl5
            // 
            labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            labelControl5.Location = new System.Drawing.Point(15, 15);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(23, 13);
            labelControl5.TabIndex = 220;
            labelControl5.Text = "Druh";
            // 
            // gcType
            // 
            gcType.DataSource = null;
            gcType.DisplayMember = "";
            gcType.DropDownWidth = 0;
            gcType.Location = new System.Drawing.Point(118, 12);
            gcType.Name = "gcType";
            gcType.Properties.AllowMouseWheel = false;
            gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcType.Properties.NullText = "";
            gcType.Properties.PopupView = gridView2;
            gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            gcType.SelectedValue = null;
            gcType.Size = new System.Drawing.Size(70, 20);
            gcType.TabIndex = 0;
            gcType.ValueMember = "";
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // teReferenceNumber
            // 
            teReferenceNumber.EditValue = "";
            teReferenceNumber.Location = new System.Drawing.Point(118, 38);
            teReferenceNumber.Name = "teReferenceNumber";
            teReferenceNumber.Properties.MaxLength = 100;
            teReferenceNumber.Properties.Tag = "Metadata_Nazev";
            teReferenceNumber.Size = new System.Drawing.Size(225, 20);
            teReferenceNumber.TabIndex = 1;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(15, 41);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(75, 13);
            labelControl4.TabIndex = 222;
            labelControl4.Text = "Referenční číslo";
            // 
            // btStorno
            // 
            btStorno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btStorno.Location = new System.Drawing.Point(267, 79);
            btStorno.Name = "btStorno";
            btStorno.Size = new System.Drawing.Size(75, 24);
            btStorno.TabIndex = 234;
            btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            btUlozit.Location = new System.Drawing.Point(186, 79);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new System.Drawing.Size(75, 24);
            btUlozit.TabIndex = 233;
            btUlozit.Text = "Uložit";
            // 
            // FormAuthorisation
            // 
            AcceptButton = btUlozit;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btStorno;
            ClientSize = new System.Drawing.Size(354, 115);
            Controls.Add(btStorno);
            Controls.Add(btUlozit);
            Controls.Add(teReferenceNumber);
            Controls.Add(labelControl4);
            Controls.Add(labelControl5);
            Controls.Add(gcType);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("FormAuthorisation.IconOptions.LargeImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAuthorisation";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "POVOLENÍ";
            ((System.ComponentModel.ISupportInitialize)gcType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)teReferenceNumber.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }


}
