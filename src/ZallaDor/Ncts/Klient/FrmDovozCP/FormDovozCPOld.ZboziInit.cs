/*
 * Lays out the goods tab, its item sub-tabs, grids and buttons.
 */
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : ZallaDor.CommonForms.PostLineBaseForm
    {
        private void InitializeComponentPart5()
        {
            this.tabZbozi.Controls.Add(this.btnZbozovyKod);
            this.tabZbozi.Controls.Add(this.label20);
            this.tabZbozi.Controls.Add(this.G01Master);
            this.tabZbozi.Controls.Add(this.GZB07Master);
            this.tabZbozi.Controls.Add(this.GZB03Master);
            this.tabZbozi.Controls.Add(this.GZB04Master);
            this.tabZbozi.Controls.Add(this.GZB05Master);
            this.tabZbozi.Controls.Add(this.GZB06Master);
            this.tabZbozi.Controls.Add(this.GZB08Master);
            this.tabZbozi.Controls.Add(this.lblG02Mj);
            this.tabZbozi.Controls.Add(this.txtG27);
            this.tabZbozi.Controls.Add(this.lblCelniHodnota);
            this.tabZbozi.Controls.Add(this.txtG38);
            this.tabZbozi.Controls.Add(this.lblG38);
            this.tabZbozi.Controls.Add(this.txtG13);
            this.tabZbozi.Controls.Add(this.lblG13);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(767, 608);
            this.tabZbozi.Text = "Zboží";
            // 
            // btnTZ
            // 
            this.btnTZ.Location = new System.Drawing.Point(651, 4);
            this.btnTZ.Name = "btnTZ";
            this.btnTZ.Size = new System.Drawing.Size(22, 21);
            this.btnTZ.TabIndex = 124;
            this.btnTZ.Text = "TZ";
            // 
            // btItemDown
            // 
            this.btItemDown.Location = new System.Drawing.Point(429, 4);
            this.btItemDown.Name = "btItemDown";
            this.btItemDown.Size = new System.Drawing.Size(22, 22);
            this.btItemDown.TabIndex = 123;
            this.btItemDown.Text = "˅";
            this.btItemDown.Click += new System.EventHandler(this.btItemDown_Click);
            // 
            // btItemUp
            // 
            this.btItemUp.Location = new System.Drawing.Point(406, 4);
            this.btItemUp.Name = "btItemUp";
            this.btItemUp.Size = new System.Drawing.Size(22, 22);
            this.btItemUp.TabIndex = 122;
            this.btItemUp.Text = "˄";
            this.btItemUp.Click += new System.EventHandler(this.btItemUp_Click);
            // 
            // btnTaricKodPopis
            // 
            this.btnTaricKodPopis.Location = new System.Drawing.Point(677, 4);
            this.btnTaricKodPopis.Name = "btnTaricKodPopis";
            this.btnTaricKodPopis.Size = new System.Drawing.Size(82, 21);
            this.btnTaricKodPopis.TabIndex = 106;
            this.btnTaricKodPopis.Text = "Hist.31<=>33";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(601, 44);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 13);
            this.labelControl8.TabIndex = 121;
            this.labelControl8.Text = "2.[33.6]";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(553, 44);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(40, 13);
            this.labelControl9.TabIndex = 120;
            this.labelControl9.Text = "1.[33.5]";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(692, 44);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 119;
            this.labelControl6.Text = "Další[33.8]";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(648, 44);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(40, 13);
            this.labelControl7.TabIndex = 118;
            this.labelControl7.Text = "3.[33.7]";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(580, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(86, 13);
            this.labelControl5.TabIndex = 117;
            this.labelControl5.Text = "Národní přídavný:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(507, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 116;
            this.labelControl4.Text = "2.[33.4]";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(462, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 115;
            this.labelControl3.Text = "1.[33.3]";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(501, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 114;
            this.labelControl2.Text = "EU přídavný:";
            // 
            // tcPolozka
            // 
            this.tcPolozka.Location = new System.Drawing.Point(3, 149);
            this.tcPolozka.Name = "tcPolozka";
            this.tcPolozka.SelectedTabPage = this.tpPolozka1;
            this.tcPolozka.Size = new System.Drawing.Size(758, 422);
            this.tcPolozka.TabIndex = 89;
            this.tcPolozka.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPolozka1,
            this.tpPolozka2,
            this.tpDV1p});
            // 
            // tpPolozka1
            // 
            this.tpPolozka1.Controls.Add(this.btnSmazatOstatni);
            this.tpPolozka1.Controls.Add(this.btnZboziHistory);
            this.tpPolozka1.Controls.Add(this.btImGPA);
            this.tpPolozka1.Controls.Add(this.cmbG25D);
            this.tpPolozka1.Controls.Add(this.labelControl21);
            this.tpPolozka1.Controls.Add(this.btnPredchoziDokladySeznam);
            this.tpPolozka1.Controls.Add(this.btnDopCert);
            this.tpPolozka1.Controls.Add(this.btZaznamy);
            this.tpPolozka1.Controls.Add(this.btnKopirovatZPredchozi);
            this.tpPolozka1.Controls.Add(this.G25Master);
            this.tpPolozka1.Controls.Add(this.label23);
            this.tpPolozka1.Controls.Add(this.grpGMJZ);
            this.tpPolozka1.Controls.Add(this.grpGMJ);
            this.tpPolozka1.Controls.Add(this.txtG39);
            this.tpPolozka1.Controls.Add(this.gridNakladoveKusy);
            this.tpPolozka1.Controls.Add(this.btnKontejneryOdebrat);
            this.tpPolozka1.Controls.Add(this.btnKontejneryPridat);
            this.tpPolozka1.Controls.Add(this.btnKontejneryUpravit);
            this.tpPolozka1.Controls.Add(this.btnNakladoveKusyOdebrat);
            this.tpPolozka1.Controls.Add(this.lblG39);
            this.tpPolozka1.Controls.Add(this.btnNakladoveKusyPridat);
            this.tpPolozka1.Controls.Add(this.btnNakladoveKusyUpravit);
            this.tpPolozka1.Controls.Add(this.btnPredchoziDokladyOdebrat);
            this.tpPolozka1.Controls.Add(this.btnPredchoziDokladyPridat);
            this.tpPolozka1.Controls.Add(this.btnPredchoziDokladyUpravit);
            this.tpPolozka1.Controls.Add(this.lblG12);
            this.tpPolozka1.Controls.Add(this.btnPredlozeneDokladyOdebrat);
            this.tpPolozka1.Controls.Add(this.btnPredlozeneDokladyPridat);
            this.tpPolozka1.Controls.Add(this.G12Master);
            this.tpPolozka1.Controls.Add(this.btnPredlozeneDokladyUpravit);
            this.tpPolozka1.Controls.Add(this.gridKontejnery);
            this.tpPolozka1.Controls.Add(this.txtG04);
            this.tpPolozka1.Controls.Add(this.gridPredchoziDoklady);
            this.tpPolozka1.Controls.Add(this.lblTextoveOznaceni);
            this.tpPolozka1.Controls.Add(this.gridPredlozeneDoklady);
            this.tpPolozka1.Controls.Add(this.lblG36);
            this.tpPolozka1.Controls.Add(this.txtG34);
            this.tpPolozka1.Controls.Add(this.txtG14);
            this.tpPolozka1.Controls.Add(this.lblVlastniHmotnost);
            this.tpPolozka1.Controls.Add(this.lblG14);
            this.tpPolozka1.Controls.Add(this.lblHrubaHmotnost);
            this.tpPolozka1.Controls.Add(this.G21Master);
            this.tpPolozka1.Controls.Add(this.lblG09);
            this.tpPolozka1.Controls.Add(this.lblZemePuvodu);
            this.tpPolozka1.Controls.Add(this.G36Master);
            this.tpPolozka1.Controls.Add(this.txtG08);
            this.tpPolozka1.Controls.Add(this.grpZboziOdpady);
            this.tpPolozka1.Controls.Add(this.lblG34);
            this.tpPolozka1.Controls.Add(this.G09Master);
            this.tpPolozka1.Controls.Add(this.txtG06);
            this.tpPolozka1.Name = "tpPolozka1";
            this.tpPolozka1.Size = new System.Drawing.Size(756, 397);
            this.tpPolozka1.Text = "1. část";
            // 
            // btnSmazatOstatni
            // 
            this.btnSmazatOstatni.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.btnSmazatOstatni.Appearance.Options.UseForeColor = true;
            this.btnSmazatOstatni.Location = new System.Drawing.Point(503, 368);
            this.btnSmazatOstatni.Name = "btnSmazatOstatni";
            this.btnSmazatOstatni.Size = new System.Drawing.Size(120, 21);
            this.btnSmazatOstatni.TabIndex = 102;
            this.btnSmazatOstatni.Text = "Smazat ostatní";
            // 
            // btnZboziHistory
            // 
            this.btnZboziHistory.Location = new System.Drawing.Point(696, 319);
            this.btnZboziHistory.Name = "btnZboziHistory";
            this.btnZboziHistory.Size = new System.Drawing.Size(50, 21);
            this.btnZboziHistory.TabIndex = 45;
            this.btnZboziHistory.Text = "Historie";
            this.btnZboziHistory.Click += new System.EventHandler(this.btnZboziHistory_Click);
            // 
            // btImGPA
            // 
            this.btImGPA.Location = new System.Drawing.Point(227, 368);
            this.btImGPA.Name = "btImGPA";
            this.btImGPA.Size = new System.Drawing.Size(69, 21);
            this.btImGPA.TabIndex = 108;
            this.btImGPA.Text = "IM GPA";
            this.btImGPA.Visible = false;
            // 
            // cmbG25D
            // 
            this.cmbG25D.DataSource = null;
            this.cmbG25D.DisplayMember = "";
            this.cmbG25D.DropDownWidth = 210;
            this.cmbG25D.Location = new System.Drawing.Point(164, 341);
            this.cmbG25D.Name = "cmbG25D";
            ((DevExpress.XtraEditors.GridLookUpEdit)this.cmbG25D).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.GridLookUpEdit)this.cmbG25D).Properties.MaxLength = 3;
            ((DevExpress.XtraEditors.GridLookUpEdit)this.cmbG25D).Properties.NullText = "";
            this.cmbG25D.SelectedValue = null;
            this.cmbG25D.Size = new System.Drawing.Size(62, 20);
            this.cmbG25D.TabIndex = 133;
            this.cmbG25D.ValueMember = "";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(5, 344);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(91, 13);
            this.labelControl21.TabIndex = 134;
            this.labelControl21.Text = "Upřesnění režimu 2";
            // 
            // btnPredchoziDokladySeznam
            // 
            this.btnPredchoziDokladySeznam.Location = new System.Drawing.Point(696, 212);
            this.btnPredchoziDokladySeznam.Name = "btnPredchoziDokladySeznam";
            this.btnPredchoziDokladySeznam.Size = new System.Drawing.Size(50, 21);
            this.btnPredchoziDokladySeznam.TabIndex = 132;
            this.btnPredchoziDokladySeznam.Text = "Seznam";
            // 
            // btnDopCert
            // 
            this.btnDopCert.Location = new System.Drawing.Point(302, 368);
            this.btnDopCert.Name = "btnDopCert";
            this.btnDopCert.Size = new System.Drawing.Size(69, 21);
            this.btnDopCert.TabIndex = 106;
            this.btnDopCert.Text = "DopCert";
            this.btnDopCert.Visible = false;
            // 
            // btZaznamy
            // 
            this.btZaznamy.Location = new System.Drawing.Point(377, 368);
            this.btZaznamy.Name = "btZaznamy";
            this.btZaznamy.Size = new System.Drawing.Size(120, 21);
            this.btZaznamy.TabIndex = 104;
            this.btZaznamy.Text = "Záznamy";
            this.btZaznamy.Click += new System.EventHandler(this.btZaznamy_Click);
            // 
            // btnKopirovatZPredchozi
            // 
            this.btnKopirovatZPredchozi.Location = new System.Drawing.Point(626, 368);
            this.btnKopirovatZPredchozi.Name = "btnKopirovatZPredchozi";
            this.btnKopirovatZPredchozi.Size = new System.Drawing.Size(120, 21);
            this.btnKopirovatZPredchozi.TabIndex = 100;
            this.btnKopirovatZPredchozi.Text = "Kopírovat z předchozí";
            // 
            // G25Master
            // 
            this.G25Master.EditValue = "";
            this.G25Master.Location = new System.Drawing.Point(164, 317);
            this.G25Master.Name = "G25Master";
            this.G25Master.Properties.MaxLength = 3;
            this.G25Master.Size = new System.Drawing.Size(62, 20);
            this.G25Master.TabIndex = 17;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(5, 320);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(111, 13);
            this.label23.TabIndex = 104;
            this.label23.Text = "Upřesňující opat.[37.2]";
            // 
            // grpGMJZ
            // 
            this.grpGMJZ.Controls.Add(this.GMJZ01Master);
            this.grpGMJZ.Controls.Add(this.lblGMJZ01);
            this.grpGMJZ.Controls.Add(this.lblGMJZ02);
            this.grpGMJZ.Controls.Add(this.txtGMJZ02);
            this.grpGMJZ.Location = new System.Drawing.Point(234, 182);
            this.grpGMJZ.Name = "grpGMJZ";
            this.grpGMJZ.Size = new System.Drawing.Size(216, 82);
            this.grpGMJZ.TabIndex = 22;
            this.grpGMJZ.Text = "Zvlášní odpisová měrná jednotka [31]";
            // 
            // GMJZ01Master
            // 
            this.GMJZ01Master.EditValue = "";
            this.GMJZ01Master.Location = new System.Drawing.Point(102, 26);
            this.GMJZ01Master.Name = "GMJZ01Master";
            this.GMJZ01Master.Size = new System.Drawing.Size(107, 20);
            this.GMJZ01Master.TabIndex = 104;
            // 
            // lblGMJZ01
            // 
            this.lblGMJZ01.Location = new System.Drawing.Point(11, 29);
            this.lblGMJZ01.Name = "lblGMJZ01";
            this.lblGMJZ01.Size = new System.Drawing.Size(36, 13);
            this.lblGMJZ01.TabIndex = 103;
            this.lblGMJZ01.Text = "MJ [41]";
            // 
            // lblGMJZ02
            // 
            this.lblGMJZ02.Location = new System.Drawing.Point(11, 52);
            this.lblGMJZ02.Name = "lblGMJZ02";
            this.lblGMJZ02.Size = new System.Drawing.Size(65, 13);
            this.lblGMJZ02.TabIndex = 105;
            this.lblGMJZ02.Text = "Množství [41]";
            // 
            // txtGMJZ02
            // 
            this.txtGMJZ02.EditValue = "";
            this.txtGMJZ02.Location = new System.Drawing.Point(102, 49);
            this.txtGMJZ02.Name = "txtGMJZ02";
            this.txtGMJZ02.Properties.MaxLength = 15;
            this.txtGMJZ02.Size = new System.Drawing.Size(107, 20);
            this.txtGMJZ02.TabIndex = 106;
            // 
            // grpGMJ
            // 
            this.grpGMJ.Controls.Add(this.btG08ToGMJ02);
            this.grpGMJ.Controls.Add(this.GMJ01Master);
            this.grpGMJ.Controls.Add(this.GMJ03Master);
            this.grpGMJ.Controls.Add(this.lblGMJ01);
            this.grpGMJ.Controls.Add(this.lblGMJ03);
            this.grpGMJ.Controls.Add(this.lblGMJ02);
            this.grpGMJ.Controls.Add(this.txtGMJ02);
            this.grpGMJ.Location = new System.Drawing.Point(234, 76);
            this.grpGMJ.Name = "grpGMJ";
            this.grpGMJ.Size = new System.Drawing.Size(216, 100);
            this.grpGMJ.TabIndex = 20;
            this.grpGMJ.Text = "Měrná jednotka taric [41]";
            // 
            // btG08ToGMJ02
            // 
            this.btG08ToGMJ02.Location = new System.Drawing.Point(60, 50);
            this.btG08ToGMJ02.Name = "btG08ToGMJ02";
            this.btG08ToGMJ02.Size = new System.Drawing.Size(38, 19);
            this.btG08ToGMJ02.TabIndex = 109;
            this.btG08ToGMJ02.Text = "Hm>";
            // 
            // GMJ01Master
            // 
            this.GMJ01Master.EditValue = "";
            this.GMJ01Master.Location = new System.Drawing.Point(102, 26);
            this.GMJ01Master.Name = "GMJ01Master";
            this.GMJ01Master.Size = new System.Drawing.Size(107, 20);
            this.GMJ01Master.TabIndex = 104;
            // 
            // GMJ03Master
            // 
            this.GMJ03Master.EditValue = "";
            this.GMJ03Master.Location = new System.Drawing.Point(102, 72);
            this.GMJ03Master.Name = "GMJ03Master";
            this.GMJ03Master.Size = new System.Drawing.Size(107, 20);
            this.GMJ03Master.TabIndex = 108;
            // 
            // lblGMJ01
            // 
            this.lblGMJ01.Location = new System.Drawing.Point(11, 29);
            this.lblGMJ01.Name = "lblGMJ01";
            this.lblGMJ01.Size = new System.Drawing.Size(60, 13);
            this.lblGMJ01.TabIndex = 103;
            this.lblGMJ01.Text = "MJ taric [41]";
            // 
            // lblGMJ03
            // 
            this.lblGMJ03.Location = new System.Drawing.Point(11, 75);
            this.lblGMJ03.Name = "lblGMJ03";
            this.lblGMJ03.Size = new System.Drawing.Size(87, 13);
            this.lblGMJ03.TabIndex = 107;
            this.lblGMJ03.Text = "Upřesnění MJ [41]";
            // 
            // lblGMJ02
            // 
            this.lblGMJ02.Location = new System.Drawing.Point(11, 52);
            this.lblGMJ02.Name = "lblGMJ02";
            this.lblGMJ02.Size = new System.Drawing.Size(43, 13);
            this.lblGMJ02.TabIndex = 105;
            this.lblGMJ02.Text = "Množství";
            // 
            // txtGMJ02
            // 
            this.txtGMJ02.EditValue = "";
            this.txtGMJ02.Location = new System.Drawing.Point(102, 49);
            this.txtGMJ02.Name = "txtGMJ02";
            this.txtGMJ02.Properties.MaxLength = 15;
            this.txtGMJ02.Size = new System.Drawing.Size(107, 20);
            this.txtGMJ02.TabIndex = 106;
            // 
            // txtG39
            // 
            this.txtG39.EditValue = "";
            this.txtG39.Location = new System.Drawing.Point(129, 230);
            this.txtG39.Name = "txtG39";
            this.txtG39.Properties.MaxLength = 15;
            this.txtG39.Size = new System.Drawing.Size(97, 20);
            this.txtG39.TabIndex = 14;
            // 
            // gridNakladoveKusy
            // 
            this.gridNakladoveKusy.AllowSorting = false;
            this.gridNakladoveKusy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridNakladoveKusy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridNakladoveKusy.CaptionText = "Nákladové kusy [31]";
            this.gridNakladoveKusy.DataMember = "";
            this.gridNakladoveKusy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridNakladoveKusy.Location = new System.Drawing.Point(456, 6);
            this.gridNakladoveKusy.Name = "gridNakladoveKusy";
            this.gridNakladoveKusy.ReadOnly = true;
            this.gridNakladoveKusy.RowHeaderWidth = 18;
            this.gridNakladoveKusy.Size = new System.Drawing.Size(234, 71);
            this.gridNakladoveKusy.TabIndex = 29;
            this.gridNakladoveKusy.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3});
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.AllowSorting = false;
            this.dataGridTableStyle3.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Druh";
            this.dataGridTextBoxColumn4.MappingName = "Druh";
            this.dataGridTextBoxColumn4.NullText = "";
            this.dataGridTextBoxColumn4.Width = 39;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "Počet";
            this.dataGridTextBoxColumn5.MappingName = "Pocet";
            this.dataGridTextBoxColumn5.NullText = "";
            this.dataGridTextBoxColumn5.Width = 41;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn6.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn6.NullText = "";
            this.dataGridTextBoxColumn6.Width = 113;
            // 
            // lblG39
            // 
            this.lblG39.Location = new System.Drawing.Point(5, 233);
            this.lblG39.Name = "lblG39";
            this.lblG39.Size = new System.Drawing.Size(95, 13);
            this.lblG39.TabIndex = 102;
            this.lblG39.Text = "Vedlejší výdaje [44]";
            // 
            // lblG12
            // 
            this.lblG12.Location = new System.Drawing.Point(5, 155);
            this.lblG12.Name = "lblG12";
            this.lblG12.Size = new System.Drawing.Size(76, 13);
            this.lblG12.TabIndex = 99;
            this.lblG12.Text = "Preference [36]";
            // 
            // G12Master
            // 
            this.G12Master.EditValue = "";
            this.G12Master.Location = new System.Drawing.Point(164, 152);
            this.G12Master.Name = "G12Master";
            this.G12Master.Properties.MaxLength = 4;
            this.G12Master.Size = new System.Drawing.Size(62, 20);
            this.G12Master.TabIndex = 11;
            // 
            // gridKontejnery
            // 
            this.gridKontejnery.AllowSorting = false;
            this.gridKontejnery.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridKontejnery.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridKontejnery.CaptionText = "Kontejnery [31]";
            this.gridKontejnery.DataMember = "";
            this.gridKontejnery.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridKontejnery.Location = new System.Drawing.Point(456, 76);
            this.gridKontejnery.Name = "gridKontejnery";
            this.gridKontejnery.ReadOnly = true;
            this.gridKontejnery.RowHeaderWidth = 18;
            this.gridKontejnery.Size = new System.Drawing.Size(234, 71);
            this.gridKontejnery.TabIndex = 33;
            this.gridKontejnery.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle2});
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.AllowSorting = false;
            this.dataGridTableStyle2.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn3});
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Číslo";
            this.dataGridTextBoxColumn3.MappingName = "Cislo";
            this.dataGridTextBoxColumn3.NullText = "";
            this.dataGridTextBoxColumn3.Width = 193;
            // 
            // txtG04
            // 
            this.txtG04.EditValue = "";
            this.txtG04.Location = new System.Drawing.Point(47, 5);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 600;
            this.txtG04.Size = new System.Drawing.Size(403, 59);
            this.txtG04.TabIndex = 7;
            // 
            // gridPredchoziDoklady
            // 
            this.gridPredchoziDoklady.AllowSorting = false;
            this.gridPredchoziDoklady.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPredchoziDoklady.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPredchoziDoklady.CaptionText = "Předchozí doklady [40]";
            this.gridPredchoziDoklady.DataMember = "";
            this.gridPredchoziDoklady.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPredchoziDoklady.Location = new System.Drawing.Point(456, 147);
            this.gridPredchoziDoklady.Name = "gridPredchoziDoklady";
            this.gridPredchoziDoklady.ReadOnly = true;
            this.gridPredchoziDoklady.RowHeaderWidth = 18;
            this.gridPredchoziDoklady.Size = new System.Drawing.Size(234, 108);
            this.gridPredchoziDoklady.TabIndex = 37;
            this.gridPredchoziDoklady.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle4});
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.AllowSorting = false;
            this.dataGridTableStyle4.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle4.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn11,
            this.dataGridTextBoxColumn7,
            this.dataGridTextBoxColumn8});
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn11
            // 
            this.dataGridTextBoxColumn11.Format = "";
            this.dataGridTextBoxColumn11.FormatInfo = null;
            this.dataGridTextBoxColumn11.MappingName = "Radek";
            this.dataGridTextBoxColumn11.NullText = "";
            this.dataGridTextBoxColumn11.Width = 30;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Druh";
            this.dataGridTextBoxColumn7.MappingName = "Druh";
            this.dataGridTextBoxColumn7.NullText = "";
            this.dataGridTextBoxColumn7.Width = 30;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "Označení";
            this.dataGridTextBoxColumn8.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn8.NullText = "";
            this.dataGridTextBoxColumn8.Width = 145;
            // 
            // gridPredlozeneDoklady
            // 
            this.gridPredlozeneDoklady.AllowSorting = false;
            this.gridPredlozeneDoklady.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPredlozeneDoklady.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPredlozeneDoklady.CaptionText = "Předložené doklady [44]";
            this.gridPredlozeneDoklady.DataMember = "";
            this.gridPredlozeneDoklady.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPredlozeneDoklady.Location = new System.Drawing.Point(456, 255);
            this.gridPredlozeneDoklady.Name = "gridPredlozeneDoklady";
            this.gridPredlozeneDoklady.ReadOnly = true;
            this.gridPredlozeneDoklady.RowHeaderWidth = 18;
            this.gridPredlozeneDoklady.Size = new System.Drawing.Size(234, 108);
            this.gridPredlozeneDoklady.TabIndex = 41;
            this.gridPredlozeneDoklady.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle5});
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.AllowSorting = false;
            this.dataGridTableStyle5.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle5.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn9,
            this.dataGridTextBoxColumn10});
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "Druh";
            this.dataGridTextBoxColumn9.MappingName = "Druh";
            this.dataGridTextBoxColumn9.NullText = "";
            this.dataGridTextBoxColumn9.Width = 48;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Označení";
            this.dataGridTextBoxColumn10.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn10.NullText = "";
            this.dataGridTextBoxColumn10.Width = 145;
            // 
            // txtG34
            // 
            this.txtG34.EditValue = "";
            this.txtG34.Location = new System.Drawing.Point(129, 256);
            this.txtG34.Name = "txtG34";
            this.txtG34.Properties.MaxLength = 9;
            this.txtG34.Size = new System.Drawing.Size(97, 20);
            this.txtG34.TabIndex = 15;
            // 
            // txtG14
            // 
            this.txtG14.EditValue = "";
            this.txtG14.Location = new System.Drawing.Point(164, 204);
            this.txtG14.Name = "txtG14";
            this.txtG14.Properties.MaxLength = 1;
            this.txtG14.Size = new System.Drawing.Size(62, 20);
            this.txtG14.TabIndex = 13;
            // 
            // lblG14
            // 
            this.lblG14.Location = new System.Drawing.Point(5, 206);
            this.lblG14.Name = "lblG14";
            this.lblG14.Size = new System.Drawing.Size(100, 13);
            this.lblG14.TabIndex = 60;
            this.lblG14.Text = "Způsob hodnoc. [43]";
            // 
            // G21Master
            // 
            this.G21Master.EditValue = "";
            this.G21Master.Location = new System.Drawing.Point(164, 178);
            this.G21Master.Name = "G21Master";
            this.G21Master.Size = new System.Drawing.Size(62, 20);
            this.G21Master.TabIndex = 12;
            // 
            // lblG09
            // 
            this.lblG09.Location = new System.Drawing.Point(5, 130);
            this.lblG09.Name = "lblG09";
            this.lblG09.Size = new System.Drawing.Size(137, 13);
            this.lblG09.TabIndex = 90;
            this.lblG09.Text = "Preference pro zajištění [36]";
            // 
            // G36Master
            // 
            this.G36Master.EditValue = "";
            this.G36Master.Location = new System.Drawing.Point(164, 283);
            this.G36Master.Name = "G36Master";
            this.G36Master.Size = new System.Drawing.Size(62, 20);
            this.G36Master.TabIndex = 16;
            // 
            // txtG08
            // 
            this.txtG08.EditValue = "";
            this.txtG08.Location = new System.Drawing.Point(129, 101);
            this.txtG08.Name = "txtG08";
            this.txtG08.Properties.MaxLength = 15;
            this.txtG08.Size = new System.Drawing.Size(97, 20);
            this.txtG08.TabIndex = 9;
            // 
            // grpZboziOdpady
            // 
            this.grpZboziOdpady.Controls.Add(this.G17NMaster);
            this.grpZboziOdpady.Controls.Add(this.G16NMaster);
            this.grpZboziOdpady.Controls.Add(this.lblEvidencniCislo);
            this.grpZboziOdpady.Controls.Add(this.lblKod);
            this.grpZboziOdpady.Controls.Add(this.lblZpusobVyuziti);
            this.grpZboziOdpady.Controls.Add(this.txtG15N);
            this.grpZboziOdpady.Location = new System.Drawing.Point(234, 270);
            this.grpZboziOdpady.Name = "grpZboziOdpady";
            this.grpZboziOdpady.Size = new System.Drawing.Size(216, 93);
            this.grpZboziOdpady.TabIndex = 24;
            this.grpZboziOdpady.Text = "Odpady [31]";
            // 
            // G17NMaster
            // 
            this.G17NMaster.EditValue = "";
            this.G17NMaster.Location = new System.Drawing.Point(102, 69);
            this.G17NMaster.Name = "G17NMaster";
            this.G17NMaster.Properties.MaxLength = 8;
            this.G17NMaster.Size = new System.Drawing.Size(107, 20);
            this.G17NMaster.TabIndex = 2;
            // 
            // G16NMaster
            // 
            this.G16NMaster.EditValue = "";
            this.G16NMaster.Location = new System.Drawing.Point(102, 47);
            this.G16NMaster.Name = "G16NMaster";
            this.G16NMaster.Properties.MaxLength = 8;
            this.G16NMaster.Size = new System.Drawing.Size(107, 20);
            this.G16NMaster.TabIndex = 1;
            // 
            // lblEvidencniCislo
            // 
            this.lblEvidencniCislo.Location = new System.Drawing.Point(8, 28);
            this.lblEvidencniCislo.Name = "lblEvidencniCislo";
            this.lblEvidencniCislo.Size = new System.Drawing.Size(91, 13);
            this.lblEvidencniCislo.TabIndex = 0;
            this.lblEvidencniCislo.Text = "Evidenční číslo [31]";
            // 
            // lblKod
            // 
            this.lblKod.Location = new System.Drawing.Point(8, 50);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(41, 13);
            this.lblKod.TabIndex = 2;
            this.lblKod.Text = "Kód [31]";
            // 
            // lblZpusobVyuziti
            // 
            this.lblZpusobVyuziti.Location = new System.Drawing.Point(8, 72);
            this.lblZpusobVyuziti.Name = "lblZpusobVyuziti";
            this.lblZpusobVyuziti.Size = new System.Drawing.Size(92, 13);
            this.lblZpusobVyuziti.TabIndex = 4;
            this.lblZpusobVyuziti.Text = "Způsob využití [31]";
            // 
            // txtG15N
            // 
            this.txtG15N.EditValue = "";
            this.txtG15N.Location = new System.Drawing.Point(102, 25);
            this.txtG15N.Name = "txtG15N";
            this.txtG15N.Properties.MaxLength = 8;
            this.txtG15N.Size = new System.Drawing.Size(107, 20);
            this.txtG15N.TabIndex = 0;
            // 
            // G09Master
            // 
            this.G09Master.EditValue = "";
            this.G09Master.Location = new System.Drawing.Point(164, 127);
            this.G09Master.Name = "G09Master";
            this.G09Master.Properties.MaxLength = 4;
            this.G09Master.Size = new System.Drawing.Size(62, 20);
            this.G09Master.TabIndex = 10;
            // 
            // txtG06
            // 
            this.txtG06.EditValue = "";
            this.txtG06.Location = new System.Drawing.Point(129, 77);
            this.txtG06.Name = "txtG06";
            this.txtG06.Properties.MaxLength = 15;
            this.txtG06.Size = new System.Drawing.Size(97, 20);
            this.txtG06.TabIndex = 8;
            // 
            // tpPolozka2
            // 
            this.tpPolozka2.Controls.Add(this.labelControl19);
            this.tpPolozka2.Controls.Add(this.txtG45);
            this.tpPolozka2.Controls.Add(this.gridZvlastniZaznamy);
            this.tpPolozka2.Controls.Add(this.btnZvlastniZaznamyOdebrat);
            this.tpPolozka2.Controls.Add(this.btnZvlastniZaznamyPridat);
            this.tpPolozka2.Controls.Add(this.btnZvlastniZaznamyUpravit);
            this.tpPolozka2.Controls.Add(this.lblG09Q);
            this.tpPolozka2.Controls.Add(this.G09QMaster);
            this.tpPolozka2.Controls.Add(this.chkG35);
            this.tpPolozka2.Controls.Add(this.lblGMP01);
            this.tpPolozka2.Controls.Add(this.txtGMP01);
            this.tpPolozka2.Controls.Add(this.grpGKV);
            this.tpPolozka2.Controls.Add(this.btnGMJDOdebrat);
            this.tpPolozka2.Controls.Add(this.btnGMJDPridat);
            this.tpPolozka2.Controls.Add(this.btnGMJDUpravit);
            this.tpPolozka2.Controls.Add(this.gridGMJD);
            this.tpPolozka2.Controls.Add(this.gridGVOZ);
            this.tpPolozka2.Controls.Add(this.gridChemickeLatky);
            this.tpPolozka2.Controls.Add(this.btnGVOZOdebrat);
            this.tpPolozka2.Controls.Add(this.btnChemickeLatkyOdebrat);
            this.tpPolozka2.Controls.Add(this.btnChemickeLatkyPridat);
            this.tpPolozka2.Controls.Add(this.txtGTCR01);
            this.tpPolozka2.Controls.Add(this.lblZucastnenyPrijemce);
            this.tpPolozka2.Controls.Add(this.btnGVOZPridat);
            this.tpPolozka2.Controls.Add(this.lblZucastnenyOdesilatel);
            this.tpPolozka2.Controls.Add(this.btnChemickeLatkyUpravit);
            this.tpPolozka2.Controls.Add(this.btnGTCEUpravit);
            this.tpPolozka2.Controls.Add(this.btnGVOZUpravit);
            this.tpPolozka2.Controls.Add(this.btnGTCRUpravit);
            this.tpPolozka2.Controls.Add(this.lblG43);
            this.tpPolozka2.Controls.Add(this.txtGTCE01);
            this.tpPolozka2.Controls.Add(this.txtG43);
            this.tpPolozka2.Name = "tpPolozka2";
            this.tpPolozka2.Size = new System.Drawing.Size(756, 397);
            this.tpPolozka2.Text = "2. část";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(5, 35);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(73, 13);
            this.labelControl19.TabIndex = 131;
            this.labelControl19.Text = "Hodnota v EUR";
            // 
            // txtG45
            // 
            this.txtG45.EditValue = "";
            this.txtG45.Location = new System.Drawing.Point(111, 32);
            this.txtG45.Name = "txtG45";
            this.txtG45.Properties.MaxLength = 13;
            this.txtG45.Size = new System.Drawing.Size(120, 20);
            this.txtG45.TabIndex = 130;
            // 
            // gridZvlastniZaznamy
            // 
            this.gridZvlastniZaznamy.AllowSorting = false;
            this.gridZvlastniZaznamy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridZvlastniZaznamy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridZvlastniZaznamy.CaptionText = "Zvláštní záznamy [44]";
            this.gridZvlastniZaznamy.DataMember = "";
            this.gridZvlastniZaznamy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridZvlastniZaznamy.Location = new System.Drawing.Point(460, 223);
            this.gridZvlastniZaznamy.Name = "gridZvlastniZaznamy";
            this.gridZvlastniZaznamy.ReadOnly = true;
            this.gridZvlastniZaznamy.RowHeaderWidth = 18;
            this.gridZvlastniZaznamy.Size = new System.Drawing.Size(234, 71);
            this.gridZvlastniZaznamy.TabIndex = 126;
            // 
            // btnZvlastniZaznamyOdebrat
            // 
            this.btnZvlastniZaznamyOdebrat.Location = new System.Drawing.Point(700, 244);
            this.btnZvlastniZaznamyOdebrat.Name = "btnZvlastniZaznamyOdebrat";
            this.btnZvlastniZaznamyOdebrat.Size = new System.Drawing.Size(49, 22);
            this.btnZvlastniZaznamyOdebrat.TabIndex = 128;
            this.btnZvlastniZaznamyOdebrat.Text = "-";
            // 
            // btnZvlastniZaznamyPridat
            // 
            this.btnZvlastniZaznamyPridat.Location = new System.Drawing.Point(700, 223);
            this.btnZvlastniZaznamyPridat.Name = "btnZvlastniZaznamyPridat";
            this.btnZvlastniZaznamyPridat.Size = new System.Drawing.Size(49, 21);
            this.btnZvlastniZaznamyPridat.TabIndex = 127;
            this.btnZvlastniZaznamyPridat.Text = "+";
            // 
            // btnZvlastniZaznamyUpravit
            // 
            this.btnZvlastniZaznamyUpravit.Location = new System.Drawing.Point(700, 266);
            this.btnZvlastniZaznamyUpravit.Name = "btnZvlastniZaznamyUpravit";
            this.btnZvlastniZaznamyUpravit.Size = new System.Drawing.Size(49, 21);
            this.btnZvlastniZaznamyUpravit.TabIndex = 129;
            this.btnZvlastniZaznamyUpravit.Text = "Upravit";
            // 
            // lblG09Q
            // 
            this.lblG09Q.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblG09Q.Location = new System.Drawing.Point(5, 116);
            this.lblG09Q.Name = "lblG09Q";
            this.lblG09Q.Size = new System.Drawing.Size(153, 26);
            this.lblG09Q.TabIndex = 125;
            this.lblG09Q.Text = "Preference pro zajištění kvóty při využití KU [36]";
            // 
            // G09QMaster
            // 
            this.G09QMaster.EditValue = "";
            this.G09QMaster.Location = new System.Drawing.Point(164, 118);
            this.G09QMaster.Name = "G09QMaster";
            this.G09QMaster.Properties.MaxLength = 4;
            this.G09QMaster.Size = new System.Drawing.Size(62, 20);
            this.G09QMaster.TabIndex = 124;
            // 
            // chkG35
            // 
            this.chkG35.EditValue = null;
            this.chkG35.Location = new System.Drawing.Point(3, 83);
            this.chkG35.Name = "chkG35";
            this.chkG35.Properties.AllowGrayed = true;
            this.chkG35.Properties.Caption = "Rovnocené zboží ? (pro AZS)";
            this.chkG35.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkG35.Size = new System.Drawing.Size(221, 20);
            this.chkG35.TabIndex = 6;
            // 
            // lblGMP01
            // 
            this.lblGMP01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGMP01.Location = new System.Drawing.Point(5, 55);
            this.lblGMP01.Name = "lblGMP01";
            this.lblGMP01.Size = new System.Drawing.Size(100, 26);
            this.lblGMP01.TabIndex = 112;
            this.lblGMP01.Text = "Doplnění popisu zboží - Part number";
            // 
            // txtGMP01
            // 
            this.txtGMP01.EditValue = "";
            this.txtGMP01.Location = new System.Drawing.Point(111, 58);
            this.txtGMP01.Name = "txtGMP01";
            this.txtGMP01.Properties.MaxLength = 35;
            this.txtGMP01.Size = new System.Drawing.Size(120, 20);
            this.txtGMP01.TabIndex = 4;
            // 
            // grpGKV
            // 
            this.grpGKV.Controls.Add(this.txtGKV04);
            this.grpGKV.Controls.Add(this.lblGKV04);
            this.grpGKV.Controls.Add(this.GKV01Master);
            this.grpGKV.Controls.Add(this.GKV03Master);
            this.grpGKV.Controls.Add(this.lblGKV01);
            this.grpGKV.Controls.Add(this.lblGKV03);
            this.grpGKV.Controls.Add(this.lblGKV02);
            this.grpGKV.Controls.Add(this.txtGKV02);
            this.grpGKV.Location = new System.Drawing.Point(234, 91);
            this.grpGKV.Name = "grpGKV";
            this.grpGKV.Size = new System.Drawing.Size(216, 121);
            this.grpGKV.TabIndex = 20;
            this.grpGKV.Text = "Kvóta";
            // 
            // txtGKV04
            // 
            this.txtGKV04.EditValue = "";
            this.txtGKV04.Location = new System.Drawing.Point(109, 96);
            this.txtGKV04.Name = "txtGKV04";
            this.txtGKV04.Properties.MaxLength = 6;
            this.txtGKV04.Size = new System.Drawing.Size(101, 20);
            this.txtGKV04.TabIndex = 110;
            // 
            // lblGKV04
            // 
            this.lblGKV04.Location = new System.Drawing.Point(11, 99);
            this.lblGKV04.Name = "lblGKV04";
            this.lblGKV04.Size = new System.Drawing.Size(97, 13);
            this.lblGKV04.TabIndex = 109;
            this.lblGKV04.Text = "Označení kvóty [39]";
            // 
            // GKV01Master
            // 
            this.GKV01Master.EditValue = "";
            this.GKV01Master.Location = new System.Drawing.Point(109, 26);
            this.GKV01Master.Name = "GKV01Master";
            this.GKV01Master.Size = new System.Drawing.Size(101, 20);
            this.GKV01Master.TabIndex = 104;
            // 
            // GKV03Master
            // 
            this.GKV03Master.EditValue = "";
            this.GKV03Master.Location = new System.Drawing.Point(109, 72);
            this.GKV03Master.Name = "GKV03Master";
            this.GKV03Master.Size = new System.Drawing.Size(101, 20);
            this.GKV03Master.TabIndex = 108;
            // 
            // lblGKV01
            // 
            this.lblGKV01.Location = new System.Drawing.Point(11, 29);
            this.lblGKV01.Name = "lblGKV01";
            this.lblGKV01.Size = new System.Drawing.Size(66, 13);
            this.lblGKV01.TabIndex = 103;
            this.lblGKV01.Text = "MJ kvóty [31]";
            // 
            // lblGKV03
            // 
            this.lblGKV03.Location = new System.Drawing.Point(11, 75);
            this.lblGKV03.Name = "lblGKV03";
            this.lblGKV03.Size = new System.Drawing.Size(87, 13);
            this.lblGKV03.TabIndex = 107;
            this.lblGKV03.Text = "Upřesnění MJ [31]";
            // 
            // lblGKV02
            // 
            this.lblGKV02.Location = new System.Drawing.Point(11, 52);
            this.lblGKV02.Name = "lblGKV02";
            this.lblGKV02.Size = new System.Drawing.Size(90, 13);
            this.lblGKV02.TabIndex = 105;
            this.lblGKV02.Text = "Množství v MJ [31]";
            // 
            // txtGKV02
            // 
            this.txtGKV02.EditValue = "";
            this.txtGKV02.Location = new System.Drawing.Point(109, 49);
            this.txtGKV02.Name = "txtGKV02";
            this.txtGKV02.Properties.MaxLength = 15;
            this.txtGKV02.Size = new System.Drawing.Size(101, 20);
            this.txtGKV02.TabIndex = 106;
            // 
            // btnGMJDOdebrat
            // 
            this.btnGMJDOdebrat.Location = new System.Drawing.Point(701, 170);
            this.btnGMJDOdebrat.Name = "btnGMJDOdebrat";
            this.btnGMJDOdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnGMJDOdebrat.TabIndex = 122;
            this.btnGMJDOdebrat.Text = "-";
            this.btnGMJDOdebrat.Click += new System.EventHandler(this.btnGMJDOdebrat_Click);
            // 
            // btnGMJDPridat
            // 
            this.btnGMJDPridat.Location = new System.Drawing.Point(701, 149);
            this.btnGMJDPridat.Name = "btnGMJDPridat";
            this.btnGMJDPridat.Size = new System.Drawing.Size(48, 21);
            this.btnGMJDPridat.TabIndex = 121;
            this.btnGMJDPridat.Text = "+";
            this.btnGMJDPridat.Click += new System.EventHandler(this.btnGMJDPridat_Click);
        }
    }
}
