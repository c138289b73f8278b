using DevExpress.XtraGrid.Columns;
using ZallaDor.CommonForms;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    partial class FormDovozCP : PostLineBaseForm
    {
        private void InitializeComponentPart4()
        {
            this.gridDOPRPR.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridDOPRPR.Location = new System.Drawing.Point(3, 47);
            this.gridDOPRPR.MainView = this.gridView6;
            this.gridDOPRPR.Name = "gridDOPRPR";
            this.gridDOPRPR.Size = new System.Drawing.Size(296, 66);
            this.gridDOPRPR.TabIndex = 215;
            this.gridDOPRPR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView6.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView6.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDOPRPR01,
            this.colDOPRPR02});
            this.gridView6.GridControl = this.gridDOPRPR;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView6.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsCustomization.AllowGroup = false;
            this.gridView6.OptionsFind.AllowFindPanel = false;
            this.gridView6.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.OptionsView.ShowViewCaption = true;
            this.gridView6.ViewCaption = " při příjezdu";
            // 
            // colDOPRPR01
            // 
            this.colDOPRPR01.Caption = "SPZ";
            this.colDOPRPR01.FieldName = "DOPRPR01";
            this.colDOPRPR01.Name = "colDOPRPR01";
            this.colDOPRPR01.Visible = true;
            this.colDOPRPR01.VisibleIndex = 0;
            this.colDOPRPR01.Width = 708;
            // 
            // colDOPRPR02
            // 
            this.colDOPRPR02.AppearanceCell.Options.UseTextOptions = true;
            this.colDOPRPR02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDOPRPR02.Caption = "Země";
            this.colDOPRPR02.FieldName = "DOPRPR02";
            this.colDOPRPR02.Name = "colDOPRPR02";
            this.colDOPRPR02.Visible = true;
            this.colDOPRPR02.VisibleIndex = 1;
            this.colDOPRPR02.Width = 256;
            // 
            // grpDodaciPodminky
            // 
            this.grpDodaciPodminky.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDodaciPodminky.AppearanceCaption.Options.UseFont = true;
            this.grpDodaciPodminky.Controls.Add(this.DODP03Master);
            this.grpDodaciPodminky.Controls.Add(this.txtDODP02);
            this.grpDodaciPodminky.Controls.Add(this.DODP01Master);
            this.grpDodaciPodminky.Controls.Add(this.label9);
            this.grpDodaciPodminky.Controls.Add(this.label8);
            this.grpDodaciPodminky.Controls.Add(this.label7);
            this.grpDodaciPodminky.Location = new System.Drawing.Point(959, 163);
            this.grpDodaciPodminky.Name = "grpDodaciPodminky";
            this.grpDodaciPodminky.Size = new System.Drawing.Size(243, 97);
            this.grpDodaciPodminky.TabIndex = 174;
            this.grpDodaciPodminky.Text = "Dodací podmínky [20]";
            // 
            // dODP03Master
            // 
            this.DODP03Master.EditValue = "";
            this.DODP03Master.Location = new System.Drawing.Point(120, 72);
            this.DODP03Master.Name = "DODP03Master";
            this.DODP03Master.Size = new System.Drawing.Size(119, 20);
            this.DODP03Master.TabIndex = 2;
            // 
            // txtDODP02
            // 
            this.txtDODP02.EditValue = "";
            this.txtDODP02.Location = new System.Drawing.Point(120, 48);
            this.txtDODP02.Name = "txtDODP02";
            this.txtDODP02.Properties.MaxLength = 70;
            this.txtDODP02.Size = new System.Drawing.Size(119, 20);
            this.txtDODP02.TabIndex = 1;
            // 
            // DODP01Master
            // 
            this.DODP01Master.EditValue = "";
            this.DODP01Master.Location = new System.Drawing.Point(120, 25);
            this.DODP01Master.Name = "DODP01Master";
            this.DODP01Master.Size = new System.Drawing.Size(119, 20);
            this.DODP01Master.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Doplňkový kód [20.3]";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Bližší určení místa [20.2]";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Kód Incoterm [20.1]";
            // 
            // gcGU
            // 
            this.gcGU.Controls.Add(this.GU01Master);
            this.gcGU.Controls.Add(this.btnZajisteniPridatZCiselniku);
            this.gcGU.Controls.Add(this.btnGUFPridat);
            this.gcGU.Controls.Add(this.btnGUFOdebrat);
            this.gcGU.Controls.Add(this.btnGUFUpravit);
            this.gcGU.Controls.Add(this.gridGUF);
            this.gcGU.Location = new System.Drawing.Point(6, 205);
            this.gcGU.Name = "gcGU";
            this.gcGU.ShowCaption = false;
            this.gcGU.Size = new System.Drawing.Size(345, 67);
            this.gcGU.TabIndex = 175;
            this.gcGU.Text = "Zajištění [44]";
            // 
            // GU01Master
            // 
            this.GU01Master.EditValue = "";
            this.GU01Master.Location = new System.Drawing.Point(174, 6);
            this.GU01Master.Name = "GU01Master";
            this.GU01Master.Properties.AutoHeight = false;
            this.GU01Master.Size = new System.Drawing.Size(53, 18);
            this.GU01Master.TabIndex = 2;
            // 
            // btnZajisteniPridatZCiselniku
            // 
            this.btnZajisteniPridatZCiselniku.Location = new System.Drawing.Point(144, 6);
            this.btnZajisteniPridatZCiselniku.Name = "btnZajisteniPridatZCiselniku";
            this.btnZajisteniPridatZCiselniku.Size = new System.Drawing.Size(29, 18);
            this.btnZajisteniPridatZCiselniku.TabIndex = 14;
            this.btnZajisteniPridatZCiselniku.Text = "...";
            // 
            // btnGUFPridat
            // 
            this.btnGUFPridat.Location = new System.Drawing.Point(228, 6);
            this.btnGUFPridat.Name = "btnGUFPridat";
            this.btnGUFPridat.Size = new System.Drawing.Size(29, 18);
            this.btnGUFPridat.TabIndex = 6;
            this.btnGUFPridat.Text = "+";
            // 
            // btnGUFOdebrat
            // 
            this.btnGUFOdebrat.Location = new System.Drawing.Point(259, 6);
            this.btnGUFOdebrat.Name = "btnGUFOdebrat";
            this.btnGUFOdebrat.Size = new System.Drawing.Size(29, 18);
            this.btnGUFOdebrat.TabIndex = 8;
            this.btnGUFOdebrat.Text = "-";
            // 
            // btnGUFUpravit
            // 
            this.btnGUFUpravit.Location = new System.Drawing.Point(290, 6);
            this.btnGUFUpravit.Name = "btnGUFUpravit";
            this.btnGUFUpravit.Size = new System.Drawing.Size(50, 18);
            this.btnGUFUpravit.TabIndex = 10;
            this.btnGUFUpravit.Text = "Upravit";
            // 
            // gridGUF
            // 
            this.gridGUF.DataMember = "dtGUF";
            this.gridGUF.DataSource = this.dsGridsData;
            this.gridGUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGUF.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGUF.Location = new System.Drawing.Point(2, 2);
            this.gridGUF.MainView = this.gridView1;
            this.gridGUF.Name = "gridGUF";
            this.gridGUF.Size = new System.Drawing.Size(341, 63);
            this.gridGUF.TabIndex = 216;
            this.gridGUF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGUF01});
            this.gridView1.GridControl = this.gridGUF;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.ViewCaption = " Zajištění";
            // 
            // colGUF01
            // 
            this.colGUF01.Caption = "Referenční číslo zajištění";
            this.colGUF01.FieldName = "GUF01";
            this.colGUF01.Name = "colGUF01";
            this.colGUF01.Visible = true;
            this.colGUF01.VisibleIndex = 0;
            // 
            // grpPovoleni
            // 
            this.grpPovoleni.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpPovoleni.AppearanceCaption.Options.UseFont = true;
            this.grpPovoleni.Controls.Add(this.btExterniData);
            this.grpPovoleni.Controls.Add(this.txtODPL01);
            this.grpPovoleni.Controls.Add(this.IdSubjektuMaster);
            this.grpPovoleni.Controls.Add(this.txtQH57);
            this.grpPovoleni.Controls.Add(this.labelControl20);
            this.grpPovoleni.Controls.Add(this.lblODPL01);
            this.grpPovoleni.Controls.Add(this.txtH88);
            this.grpPovoleni.Controls.Add(this.lblCisloJednacihoPovoleni);
            this.grpPovoleni.Controls.Add(this.txtCCR02);
            this.grpPovoleni.Controls.Add(this.lblIdSubjektu);
            this.grpPovoleni.Controls.Add(this.labelControl18);
            this.grpPovoleni.Controls.Add(this.txtZJP02);
            this.grpPovoleni.Controls.Add(this.simpleButton_ImportFormSD);
            this.grpPovoleni.Controls.Add(this.lblQH57);
            this.grpPovoleni.Controls.Add(this.chkH65);
            this.grpPovoleni.Controls.Add(this.chkQH41);
            this.grpPovoleni.Controls.Add(this.lblH06);
            this.grpPovoleni.Controls.Add(this.txtH06);
            this.grpPovoleni.Location = new System.Drawing.Point(5, 1);
            this.grpPovoleni.Name = "grpPovoleni";
            this.grpPovoleni.Size = new System.Drawing.Size(346, 201);
            this.grpPovoleni.TabIndex = 136;
            this.grpPovoleni.Text = "Čísla - referenčí a povolení";
            // 
            // btExterniData
            // 
            this.btExterniData.Location = new System.Drawing.Point(218, 66);
            this.btExterniData.Name = "btExterniData";
            this.btExterniData.Size = new System.Drawing.Size(76, 22);
            this.btExterniData.TabIndex = 225;
            this.btExterniData.Text = "Externi data";
            this.btExterniData.Visible = false;
            // 
            // txtODPL01
            // 
            this.txtODPL01.EditValue = "";
            this.txtODPL01.Location = new System.Drawing.Point(161, 178);
            this.txtODPL01.Name = "txtODPL01";
            this.txtODPL01.Properties.MaxLength = 35;
            this.txtODPL01.Size = new System.Drawing.Size(178, 20);
            this.txtODPL01.TabIndex = 2;
            // 
            // IdSubjektuMaster
            // 
            this.IdSubjektuMaster.EditValue = "";
            this.IdSubjektuMaster.Location = new System.Drawing.Point(117, 25);
            this.IdSubjektuMaster.Name = "IdSubjektuMaster";
            this.IdSubjektuMaster.Properties.MaxLength = 50;
            this.IdSubjektuMaster.Size = new System.Drawing.Size(222, 20);
            this.IdSubjektuMaster.TabIndex = 205;
            // 
            // txtQH57
            // 
            this.txtQH57.EditValue = "";
            this.txtQH57.Location = new System.Drawing.Point(117, 156);
            this.txtQH57.Name = "txtQH57";
            this.txtQH57.Properties.MaxLength = 50;
            this.txtQH57.Size = new System.Drawing.Size(222, 20);
            this.txtQH57.TabIndex = 212;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(7, 137);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(150, 13);
            this.labelControl20.TabIndex = 171;
            this.labelControl20.Text = "Dodatečný daňový údaj (IOSS)";
            // 
            // lblODPL01
            // 
            this.lblODPL01.Location = new System.Drawing.Point(7, 181);
            this.lblODPL01.Name = "lblODPL01";
            this.lblODPL01.Size = new System.Drawing.Size(162, 13);
            this.lblODPL01.TabIndex = 29;
            this.lblODPL01.Text = "Číslo povolení odkladu platby[48]:";
            // 
            // txtH88
            // 
            this.txtH88.Location = new System.Drawing.Point(161, 134);
            this.txtH88.Name = "txtH88";
            this.txtH88.Properties.MaxLength = 12;
            this.txtH88.Size = new System.Drawing.Size(178, 20);
            this.txtH88.TabIndex = 170;
            // 
            // lblCisloJednacihoPovoleni
            // 
            this.lblCisloJednacihoPovoleni.Location = new System.Drawing.Point(70, 93);
            this.lblCisloJednacihoPovoleni.Name = "lblCisloJednacihoPovoleni";
            this.lblCisloJednacihoPovoleni.Size = new System.Drawing.Size(41, 13);
            this.lblCisloJednacihoPovoleni.TabIndex = 206;
            this.lblCisloJednacihoPovoleni.Text = "povolení";
            // 
            // txtCCR02
            // 
            this.txtCCR02.EditValue = "";
            this.txtCCR02.Location = new System.Drawing.Point(117, 112);
            this.txtCCR02.Name = "txtCCR02";
            this.txtCCR02.Properties.MaxLength = 35;
            this.txtCCR02.Size = new System.Drawing.Size(222, 20);
            this.txtCCR02.TabIndex = 222;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(5, 32);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 204;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(70, 115);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(41, 13);
            this.labelControl18.TabIndex = 223;
            this.labelControl18.Text = "povolení";
            // 
            // txtZJP02
            // 
            this.txtZJP02.EditValue = "";
            this.txtZJP02.Location = new System.Drawing.Point(117, 90);
            this.txtZJP02.Name = "txtZJP02";
            this.txtZJP02.Properties.MaxLength = 35;
            this.txtZJP02.Size = new System.Drawing.Size(222, 20);
            this.txtZJP02.TabIndex = 207;
            // 
            // simpleButton_ImportFormSD
            // 
            this.simpleButton_ImportFormSD.Enabled = false;
            this.simpleButton_ImportFormSD.Location = new System.Drawing.Point(117, 66);
            this.simpleButton_ImportFormSD.Name = "simpleButton_ImportFormSD";
            this.simpleButton_ImportFormSD.Size = new System.Drawing.Size(102, 22);
            this.simpleButton_ImportFormSD.TabIndex = 221;
            this.simpleButton_ImportFormSD.Text = "Import z Dovoz DU";
            // 
            // lblQH57
            // 
            this.lblQH57.Location = new System.Drawing.Point(7, 159);
            this.lblQH57.Name = "lblQH57";
            this.lblQH57.Size = new System.Drawing.Size(100, 13);
            this.lblQH57.TabIndex = 208;
            this.lblQH57.Text = "Údaje o hodnotě[12]";
            // 
            // chkH65
            // 
            this.chkH65.Location = new System.Drawing.Point(5, 90);
            this.chkH65.Name = "chkH65";
            this.chkH65.Properties.Caption = "ZJP[H65]";
            this.chkH65.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkH65.Size = new System.Drawing.Size(65, 20);
            this.chkH65.TabIndex = 189;
            // 
            // chkQH41
            // 
            this.chkQH41.Location = new System.Drawing.Point(5, 112);
            this.chkQH41.Name = "chkQH41";
            this.chkQH41.Properties.Caption = "CCŘ";
            this.chkQH41.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkQH41.Size = new System.Drawing.Size(65, 20);
            this.chkQH41.TabIndex = 211;
            // 
            // lblH06
            // 
            this.lblH06.Location = new System.Drawing.Point(5, 50);
            this.lblH06.Name = "lblH06";
            this.lblH06.Size = new System.Drawing.Size(89, 13);
            this.lblH06.TabIndex = 218;
            this.lblH06.Text = "Referenční číslo[7]";
            // 
            // txtH06
            // 
            this.txtH06.EditValue = "";
            this.txtH06.Location = new System.Drawing.Point(117, 47);
            this.txtH06.Name = "txtH06";
            this.txtH06.Properties.MaxLength = 70;
            this.txtH06.Size = new System.Drawing.Size(222, 20);
            this.txtH06.TabIndex = 209;
            // 
            // txtNazev
            // 
            this.txtNazev.EditValue = "";
            this.txtNazev.Location = new System.Drawing.Point(48, 3);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(343, 20);
            this.txtNazev.TabIndex = 185;
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(7, 6);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(30, 13);
            this.lblNazev.TabIndex = 188;
            this.lblNazev.Text = "Název";
            // 
            // tabZbozi
            // 
            this.tabZbozi.Controls.Add(this.splitPolozka);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(1275, 630);
            this.tabZbozi.Text = "Zboží";
            // 
            // splitPolozka
            // 
            this.splitPolozka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPolozka.Horizontal = false;
            this.splitPolozka.Location = new System.Drawing.Point(0, 0);
            this.splitPolozka.Name = "splitPolozka";
            this.splitPolozka.Panel1.Controls.Add(this.btItemDown);
            this.splitPolozka.Panel1.Controls.Add(this.btItemUp);
            this.splitPolozka.Panel1.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.splitPolozka.Panel1.Controls.Add(this.btnPolozkyZboziPridat);
            this.splitPolozka.Panel1.Controls.Add(this.gridG);
            this.splitPolozka.Panel1.Text = "Panel1";
            this.splitPolozka.Panel2.Controls.Add(this.tcPolozka);
            this.splitPolozka.Panel2.Text = "Panel2";
            this.splitPolozka.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitPolozka.Size = new System.Drawing.Size(1275, 630);
            this.splitPolozka.SplitterPosition = 150;
            this.splitPolozka.TabIndex = 1;
            // 
            // btItemDown
            // 
            this.btItemDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btItemDown.Location = new System.Drawing.Point(1247, 4);
            this.btItemDown.Name = "btItemDown";
            this.btItemDown.Size = new System.Drawing.Size(23, 18);
            this.btItemDown.TabIndex = 156;
            this.btItemDown.Text = "˅";
            this.btItemDown.Click += new System.EventHandler(this.btItemDown_Click);
            // 
            // btItemUp
            // 
            this.btItemUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btItemUp.Location = new System.Drawing.Point(1224, 4);
            this.btItemUp.Name = "btItemUp";
            this.btItemUp.Size = new System.Drawing.Size(22, 18);
            this.btItemUp.TabIndex = 155;
            this.btItemUp.Text = "˄";
            this.btItemUp.Click += new System.EventHandler(this.btItemUp_Click);
            // 
            // btnPolozkyZboziOdebrat
            // 
            this.btnPolozkyZboziOdebrat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(1140, 4);
            this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
            this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(80, 18);
            this.btnPolozkyZboziOdebrat.TabIndex = 138;
            this.btnPolozkyZboziOdebrat.Text = "-";
            // 
            // btnPolozkyZboziPridat
            // 
            this.btnPolozkyZboziPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(1060, 4);
            this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
            this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(80, 18);
            this.btnPolozkyZboziPridat.TabIndex = 137;
            this.btnPolozkyZboziPridat.Text = "+";
            // 
            // gridG
            // 
            this.gridG.DataMember = "dtG";
            this.gridG.DataSource = this.dsGridsData;
            this.gridG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridG.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridG.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridG.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridG.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridG.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridG.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridG.Location = new System.Drawing.Point(0, 0);
            this.gridG.MainView = this.gridViewG;
            this.gridG.Name = "gridG";
            this.gridG.Size = new System.Drawing.Size(1275, 150);
            this.gridG.TabIndex = 157;
            this.gridG.UseEmbeddedNavigator = true;
            this.gridG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewG});
            // 
            // gridViewG
            // 
            this.gridViewG.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridViewG.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewG.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewG.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewG.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridViewG.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewG.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewG.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colG01,
            this.colGZB,
            this.colG04,
            this.colG13,
            this.colG27,
            this.colG38});
            this.gridViewG.GridControl = this.gridG;
            this.gridViewG.Name = "gridViewG";
            this.gridViewG.OptionsBehavior.Editable = false;
            this.gridViewG.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewG.OptionsView.ShowGroupPanel = false;
            this.gridViewG.OptionsView.ShowIndicator = false;
            this.gridViewG.OptionsView.ShowViewCaption = true;
            this.gridViewG.ViewCaption = " Položky zboží";
            // 
            // colG01
            // 
            this.colG01.Caption = "Číslo";
            this.colG01.FieldName = "dcG01";
            this.colG01.Name = "colG01";
            this.colG01.OptionsColumn.FixedWidth = true;
            this.colG01.Visible = true;
            this.colG01.VisibleIndex = 0;
            this.colG01.Width = 34;
            // 
            // colGZB
            // 
            this.colGZB.Caption = "Zařazení";
            this.colGZB.FieldName = "dcGZB";
            this.colGZB.Name = "colGZB";
            this.colGZB.OptionsColumn.FixedWidth = true;
            this.colGZB.Visible = true;
            this.colGZB.VisibleIndex = 1;
            this.colGZB.Width = 74;
            // 
            // colG04
            // 
            this.colG04.Caption = "Popis";
            this.colG04.FieldName = "dcG04";
            this.colG04.Name = "colG04";
            this.colG04.Visible = true;
            this.colG04.VisibleIndex = 2;
            this.colG04.Width = 895;
            // 
            // colG13
            // 
            this.colG13.Caption = "Za položku";
            this.colG13.FieldName = "dcG13";
            this.colG13.Name = "colG13";
            this.colG13.OptionsColumn.FixedWidth = true;
            this.colG13.Visible = true;
            this.colG13.VisibleIndex = 3;
            this.colG13.Width = 70;
            // 
            // colG27
            // 
            this.colG27.Caption = "Statistická";
            this.colG27.FieldName = "dcG27";
            this.colG27.Name = "colG27";
            this.colG27.OptionsColumn.FixedWidth = true;
            this.colG27.Visible = true;
            this.colG27.VisibleIndex = 4;
            this.colG27.Width = 70;
            // 
            // colG38
            // 
            this.colG38.Caption = "Celní";
            this.colG38.FieldName = "dcG38";
            this.colG38.Name = "colG38";
            this.colG38.OptionsColumn.FixedWidth = true;
            this.colG38.Visible = true;
            this.colG38.VisibleIndex = 5;
            this.colG38.Width = 70;
            // 
            // tcPolozka
            // 
            this.tcPolozka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPolozka.Location = new System.Drawing.Point(0, 0);
            this.tcPolozka.Name = "tcPolozka";
            this.tcPolozka.SelectedTabPage = this.tpPolozka1;
            this.tcPolozka.Size = new System.Drawing.Size(1275, 470);
            this.tcPolozka.TabIndex = 90;
            this.tcPolozka.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPolozka1,
            this.tpPolozka2,
            this.tpDV1p});
            // 
            // tpPolozka1
            // 
            this.tpPolozka1.Controls.Add(this.scPolozka);
            this.tpPolozka1.Controls.Add(this.btnZboziHistory);
            this.tpPolozka1.Controls.Add(this.btImGPA);
            this.tpPolozka1.Controls.Add(this.btnDopCert);
            this.tpPolozka1.Controls.Add(this.btZaznamy);
            this.tpPolozka1.Controls.Add(this.btnKopirovatZPredchozi);
            this.tpPolozka1.Name = "tpPolozka1";
            this.tpPolozka1.Size = new System.Drawing.Size(1273, 445);
            this.tpPolozka1.Text = "Položka";
            // 
            // scPolozka
            // 
            this.scPolozka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scPolozka.Controls.Add(this.gcPolozka);
            this.scPolozka.Controls.Add(this.gcPopis);
            this.scPolozka.Controls.Add(this.grpHSCeny);
            this.scPolozka.Controls.Add(this.btnPredchoziDokladySeznam);
            this.scPolozka.Controls.Add(this.gridZvlastniZaznamy);
            this.scPolozka.Controls.Add(this.btnZvlastniZaznamyOdebrat);
            this.scPolozka.Controls.Add(this.btnZvlastniZaznamyPridat);
            this.scPolozka.Controls.Add(this.btnZvlastniZaznamyUpravit);
            this.scPolozka.Controls.Add(this.grpGKV);
            this.scPolozka.Controls.Add(this.btnGMJDOdebrat);
            this.scPolozka.Controls.Add(this.btnGMJDPridat);
            this.scPolozka.Controls.Add(this.btnGMJDUpravit);
            this.scPolozka.Controls.Add(this.gridGMJD);
            this.scPolozka.Controls.Add(this.gridGVOZ);
            this.scPolozka.Controls.Add(this.gridChemickeLatky);
            this.scPolozka.Controls.Add(this.btnGVOZOdebrat);
            this.scPolozka.Controls.Add(this.btnChemickeLatkyOdebrat);
            this.scPolozka.Controls.Add(this.btnChemickeLatkyPridat);
            this.scPolozka.Controls.Add(this.txtGTCR01);
            this.scPolozka.Controls.Add(this.lblZucastnenyPrijemce);
            this.scPolozka.Controls.Add(this.btnGVOZPridat);
            this.scPolozka.Controls.Add(this.lblZucastnenyOdesilatel);
            this.scPolozka.Controls.Add(this.btnChemickeLatkyUpravit);
            this.scPolozka.Controls.Add(this.btnGTCEUpravit);
            this.scPolozka.Controls.Add(this.btnGVOZUpravit);
            this.scPolozka.Controls.Add(this.btnGTCRUpravit);
            this.scPolozka.Controls.Add(this.txtGTCE01);
            this.scPolozka.Controls.Add(this.grpGMJZ);
            this.scPolozka.Controls.Add(this.grpGMJ);
            this.scPolozka.Controls.Add(this.btnKontejneryOdebrat);
            this.scPolozka.Controls.Add(this.btnKontejneryPridat);
            this.scPolozka.Controls.Add(this.btnKontejneryUpravit);
            this.scPolozka.Controls.Add(this.btnNakladoveKusyOdebrat);
            this.scPolozka.Controls.Add(this.btnNakladoveKusyPridat);
            this.scPolozka.Controls.Add(this.btnNakladoveKusyUpravit);
            this.scPolozka.Controls.Add(this.btnPredchoziDokladyOdebrat);
            this.scPolozka.Controls.Add(this.btnPredchoziDokladyPridat);
            this.scPolozka.Controls.Add(this.btnPredchoziDokladyUpravit);
            this.scPolozka.Controls.Add(this.btnPredlozeneDokladyOdebrat);
            this.scPolozka.Controls.Add(this.btnPredlozeneDokladyPridat);
            this.scPolozka.Controls.Add(this.btnPredlozeneDokladyUpravit);
            this.scPolozka.Controls.Add(this.gridKontejnery);
            this.scPolozka.Controls.Add(this.gridPredchoziDoklady);
            this.scPolozka.Controls.Add(this.gridPredlozeneDoklady);
            this.scPolozka.Controls.Add(this.grpZboziOdpady);
            this.scPolozka.Controls.Add(this.gridNakladoveKusy);
            this.scPolozka.Location = new System.Drawing.Point(0, 0);
            this.scPolozka.Name = "scPolozka";
            this.scPolozka.Size = new System.Drawing.Size(1271, 419);
            this.scPolozka.TabIndex = 137;
            // 
            // gcPolozka
            // 
            this.gcPolozka.Controls.Add(this.labelControl19);
            this.gcPolozka.Controls.Add(this.txtG45);
            this.gcPolozka.Controls.Add(this.lblG09Q);
            this.gcPolozka.Controls.Add(this.G09QMaster);
            this.gcPolozka.Controls.Add(this.chkG35);
            this.gcPolozka.Controls.Add(this.lblGMP01);
            this.gcPolozka.Controls.Add(this.txtGMP01);
            this.gcPolozka.Controls.Add(this.lblG43);
            this.gcPolozka.Controls.Add(this.txtG43);
            this.gcPolozka.Controls.Add(this.cmbG25D);
            this.gcPolozka.Controls.Add(this.labelControl21);
            this.gcPolozka.Controls.Add(this.G25Master);
            this.gcPolozka.Controls.Add(this.label23);
            this.gcPolozka.Controls.Add(this.txtG39);
            this.gcPolozka.Controls.Add(this.lblG39);
            this.gcPolozka.Controls.Add(this.lblG12);
            this.gcPolozka.Controls.Add(this.G12Master);
            this.gcPolozka.Controls.Add(this.lblG36);
            this.gcPolozka.Controls.Add(this.txtG34);
            this.gcPolozka.Controls.Add(this.txtG14);
            this.gcPolozka.Controls.Add(this.lblVlastniHmotnost);
            this.gcPolozka.Controls.Add(this.lblG14);
            this.gcPolozka.Controls.Add(this.lblHrubaHmotnost);
            this.gcPolozka.Controls.Add(this.G21Master);
            this.gcPolozka.Controls.Add(this.lblG09);
            this.gcPolozka.Controls.Add(this.lblZemePuvodu);
            this.gcPolozka.Controls.Add(this.G36Master);
            this.gcPolozka.Controls.Add(this.txtG08);
            this.gcPolozka.Controls.Add(this.lblG34);
            this.gcPolozka.Controls.Add(this.G09Master);
            this.gcPolozka.Controls.Add(this.txtG06);
            this.gcPolozka.Location = new System.Drawing.Point(3, 78);
            this.gcPolozka.Name = "gcPolozka";
            this.gcPolozka.ShowCaption = false;
            this.gcPolozka.Size = new System.Drawing.Size(229, 353);
            this.gcPolozka.TabIndex = 212;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(3, 270);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(73, 13);
            this.labelControl19.TabIndex = 240;
            this.labelControl19.Text = "Hodnota v EUR";
            // 
            // txtG45
            // 
            this.txtG45.EditValue = "";
            this.txtG45.Location = new System.Drawing.Point(106, 267);
            this.txtG45.Name = "txtG45";
            this.txtG45.Properties.MaxLength = 13;
            this.txtG45.Size = new System.Drawing.Size(120, 20);
            this.txtG45.TabIndex = 239;
            // 
            // lblG09Q
            // 
            this.lblG09Q.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblG09Q.Location = new System.Drawing.Point(3, 328);
            this.lblG09Q.Name = "lblG09Q";
            this.lblG09Q.Size = new System.Drawing.Size(153, 26);
            this.lblG09Q.TabIndex = 238;
            this.lblG09Q.Text = "Preference pro zajištění kvóty při využití KU [36]";
            // 
            // G09QMaster
            // 
            this.G09QMaster.EditValue = "";
            this.G09QMaster.Location = new System.Drawing.Point(162, 330);
            this.G09QMaster.Name = "G09QMaster";
            this.G09QMaster.Properties.MaxLength = 4;
            this.G09QMaster.Size = new System.Drawing.Size(62, 20);
            this.G09QMaster.TabIndex = 237;
            // 
            // chkG35
            // 
            this.chkG35.EditValue = null;
            this.chkG35.Location = new System.Drawing.Point(1, 311);
            this.chkG35.Name = "chkG35";
            this.chkG35.Properties.AllowGrayed = true;
            this.chkG35.Properties.Caption = "Rovnocené zboží ? (pro AZS)";
            this.chkG35.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkG35.Size = new System.Drawing.Size(221, 20);
            this.chkG35.TabIndex = 234;
            // 
            // lblGMP01
            // 
            this.lblGMP01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGMP01.Location = new System.Drawing.Point(3, 286);
            this.lblGMP01.Name = "lblGMP01";
            this.lblGMP01.Size = new System.Drawing.Size(100, 26);
            this.lblGMP01.TabIndex = 236;
            this.lblGMP01.Text = "Doplnění popisu zboží - Part number";
            // 
            // txtGMP01
            // 
            this.txtGMP01.EditValue = "";
            this.txtGMP01.Location = new System.Drawing.Point(106, 289);
            this.txtGMP01.Name = "txtGMP01";
            this.txtGMP01.Properties.MaxLength = 35;
            this.txtGMP01.Size = new System.Drawing.Size(120, 20);
            this.txtGMP01.TabIndex = 233;
            // 
            // lblG43
            // 
            this.lblG43.Location = new System.Drawing.Point(3, 248);
            this.lblG43.Name = "lblG43";
            this.lblG43.Size = new System.Drawing.Size(92, 13);
            this.lblG43.TabIndex = 235;
            this.lblG43.Text = "Evc daňového dok.";
            // 
            // txtG43
            // 
            this.txtG43.EditValue = "";
            this.txtG43.Location = new System.Drawing.Point(106, 245);
            this.txtG43.Name = "txtG43";
            this.txtG43.Properties.MaxLength = 13;
            this.txtG43.Size = new System.Drawing.Size(120, 20);
            this.txtG43.TabIndex = 232;
            // 
            // cmbG25D
            // 
            this.cmbG25D.DataSource = null;
            this.cmbG25D.DisplayMember = "";
            this.cmbG25D.DropDownWidth = 210;
            this.cmbG25D.Location = new System.Drawing.Point(164, 223);
            this.cmbG25D.Name = "cmbG25D";
            this.cmbG25D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbG25D.Properties.NullText = "";
            this.cmbG25D.SelectedValue = null;
            this.cmbG25D.Size = new System.Drawing.Size(62, 20);
            this.cmbG25D.TabIndex = 230;
            this.cmbG25D.ValueMember = "";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(5, 226);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(91, 13);
            this.labelControl21.TabIndex = 231;
            this.labelControl21.Text = "Upřesnění režimu 2";
            // 
            // G25Master
            // 
            this.G25Master.EditValue = "";
            this.G25Master.Location = new System.Drawing.Point(164, 201);
            this.G25Master.Name = "G25Master";
            this.G25Master.Properties.MaxLength = 3;
            this.G25Master.Size = new System.Drawing.Size(62, 20);
            this.G25Master.TabIndex = 220;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(5, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(111, 13);
            this.label23.TabIndex = 229;
            this.label23.Text = "Upřesňující opat.[37.2]";
            // 
            // txtG39
            // 
            this.txtG39.EditValue = "";
            this.txtG39.Location = new System.Drawing.Point(129, 135);
            this.txtG39.Name = "txtG39";
            this.txtG39.Properties.MaxLength = 15;
            this.txtG39.Size = new System.Drawing.Size(97, 20);
            this.txtG39.TabIndex = 216;
            // 
            // lblG39
            // 
            this.lblG39.Location = new System.Drawing.Point(5, 138);
            this.lblG39.Name = "lblG39";
            this.lblG39.Size = new System.Drawing.Size(95, 13);
            this.lblG39.TabIndex = 228;
            this.lblG39.Text = "Vedlejší výdaje [44]";
            // 
            // lblG12
            // 
            this.lblG12.Location = new System.Drawing.Point(5, 72);
            this.lblG12.Name = "lblG12";
            this.lblG12.Size = new System.Drawing.Size(76, 13);
            this.lblG12.TabIndex = 227;
            this.lblG12.Text = "Preference [36]";
            // 
            // G12Master
            // 
            this.G12Master.EditValue = "";
            this.G12Master.Location = new System.Drawing.Point(164, 69);
            this.G12Master.Name = "G12Master";
            this.G12Master.Properties.MaxLength = 4;
            this.G12Master.Size = new System.Drawing.Size(62, 20);
            this.G12Master.TabIndex = 213;
            // 
            // lblG36
            // 
            this.lblG36.Location = new System.Drawing.Point(5, 182);
            this.lblG36.Name = "lblG36";
            this.lblG36.Size = new System.Drawing.Size(129, 13);
            this.lblG36.TabIndex = 223;
            this.lblG36.Text = "Země 1. zušlechťující oper.";
            // 
            // txtG34
            // 
            this.txtG34.EditValue = "";
            this.txtG34.Location = new System.Drawing.Point(129, 157);
            this.txtG34.Name = "txtG34";
            this.txtG34.Properties.MaxLength = 9;
            this.txtG34.Size = new System.Drawing.Size(97, 20);
            this.txtG34.TabIndex = 217;
            // 
            // txtG14
            // 
            this.txtG14.EditValue = "";
            this.txtG14.Location = new System.Drawing.Point(164, 113);
            this.txtG14.Name = "txtG14";
            this.txtG14.Properties.MaxLength = 1;
            this.txtG14.Size = new System.Drawing.Size(62, 20);
            this.txtG14.TabIndex = 215;
            // 
            // lblVlastniHmotnost
            // 
            this.lblVlastniHmotnost.Location = new System.Drawing.Point(5, 28);
            this.lblVlastniHmotnost.Name = "lblVlastniHmotnost";
            this.lblVlastniHmotnost.Size = new System.Drawing.Size(95, 13);
            this.lblVlastniHmotnost.TabIndex = 222;
            this.lblVlastniHmotnost.Text = "Čistá hmotnost [38]";
            // 
            // lblG14
            // 
            this.lblG14.Location = new System.Drawing.Point(5, 115);
            this.lblG14.Name = "lblG14";
            this.lblG14.Size = new System.Drawing.Size(100, 13);
            this.lblG14.TabIndex = 225;
            this.lblG14.Text = "Způsob hodnoc. [43]";
            // 
            // lblHrubaHmotnost
            // 
            this.lblHrubaHmotnost.Location = new System.Drawing.Point(5, 6);
            this.lblHrubaHmotnost.Name = "lblHrubaHmotnost";
            this.lblHrubaHmotnost.Size = new System.Drawing.Size(100, 13);
            this.lblHrubaHmotnost.TabIndex = 221;
            this.lblHrubaHmotnost.Text = "Hrubá hmotnost [35]";
            // 
            // G21Master
            // 
            this.G21Master.EditValue = "";
            this.G21Master.Location = new System.Drawing.Point(164, 91);
            this.G21Master.Name = "G21Master";
            this.G21Master.Size = new System.Drawing.Size(62, 20);
            this.G21Master.TabIndex = 214;
            // 
            // lblG09
            // 
            this.lblG09.Location = new System.Drawing.Point(5, 50);
            this.lblG09.Name = "lblG09";
            this.lblG09.Size = new System.Drawing.Size(137, 13);
            this.lblG09.TabIndex = 226;
            this.lblG09.Text = "Preference pro zajištění [36]";
            // 
            // lblZemePuvodu
            // 
            this.lblZemePuvodu.Location = new System.Drawing.Point(5, 93);
            this.lblZemePuvodu.Name = "lblZemePuvodu";
            this.lblZemePuvodu.Size = new System.Drawing.Size(94, 13);
            this.lblZemePuvodu.TabIndex = 219;
            this.lblZemePuvodu.Text = "Země původu [34a]";
            // 
            // G36Master
            // 
            this.G36Master.EditValue = "";
            this.G36Master.Location = new System.Drawing.Point(164, 179);
            this.G36Master.Name = "G36Master";
            this.G36Master.Size = new System.Drawing.Size(62, 20);
            this.G36Master.TabIndex = 218;
            // 
            // txtG08
            // 
            this.txtG08.EditValue = "";
            this.txtG08.Location = new System.Drawing.Point(129, 25);
            this.txtG08.Name = "txtG08";
            this.txtG08.Properties.MaxLength = 15;
            this.txtG08.Size = new System.Drawing.Size(97, 20);
            this.txtG08.TabIndex = 211;
            // 
            // lblG34
            // 
            this.lblG34.Location = new System.Drawing.Point(5, 160);
            this.lblG34.Name = "lblG34";
            this.lblG34.Size = new System.Drawing.Size(86, 13);
            this.lblG34.TabIndex = 224;
            this.lblG34.Text = "Dovozní CIF Cena";
            // 
            // G09Master
            // 
            this.G09Master.EditValue = "";
            this.G09Master.Location = new System.Drawing.Point(164, 47);
            this.G09Master.Name = "G09Master";
            this.G09Master.Properties.MaxLength = 4;
            this.G09Master.Size = new System.Drawing.Size(62, 20);
            this.G09Master.TabIndex = 212;
            // 
            // txtG06
            // 
            this.txtG06.EditValue = "";
            this.txtG06.Location = new System.Drawing.Point(129, 3);
            this.txtG06.Name = "txtG06";
            this.txtG06.Properties.MaxLength = 15;
            this.txtG06.Size = new System.Drawing.Size(97, 20);
            this.txtG06.TabIndex = 210;
            // 
            // gcPopis
            // 
            this.gcPopis.Controls.Add(this.txtG04);
        }
    }
}
