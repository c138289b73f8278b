using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZallaDor.CommonForms;
using ZallaDor.CommonForms.ControlHelpers;
using ZallaDor.Data;
using ZallaDor.DataTypes;
using ZallaDor.Gui.DataEntry;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.ProudDokladyCommon.DataTypes;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.ReferenceTables;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Klient.AdrFunctions;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
    public partial class TcpPrijateForm : PostLineBaseForm
    {
	/// <summary>
	/// Lays out the header and vehicle tabs; the MaxLength and upper-case settings limit what the
	/// user can type into each field.
	/// </summary>
	private void InitializeComponentPart2()
	{
            (this.tabHlavicka).Controls.Add(this.lblPoznamka);
            (this.tabHlavicka).Controls.Add(this.lblIdSubjektu);
            (this.tabHlavicka).Controls.Add(this.txtIdSubjektu);
            (this.tabHlavicka).Controls.Add(this.cmbQDOR07);
            (this.tabHlavicka).Controls.Add(this.groupBox3);
            (this.tabHlavicka).Controls.Add(this.groupBox2);
            (this.tabHlavicka).Controls.Add(this.groupBox1);
            (this.tabHlavicka).Controls.Add(this.lblNazevDokladu);
            (this.tabHlavicka).Controls.Add(this.chkH64);
            (this.tabHlavicka).Controls.Add(this.txtNazevDokladu);
            (this.tabHlavicka).Controls.Add(this.cmbH78);
            (this.tabHlavicka).Controls.Add(this.cmbCOP01);
            (this.tabHlavicka).Controls.Add(this.txtH01);
            (this.tabHlavicka).Controls.Add(this.lblCOP01);
            (this.tabHlavicka).Controls.Add(this.txtH30);
            (this.tabHlavicka).Controls.Add(this.lblH30);
            (this.tabHlavicka).Controls.Add(this.grpUmisteniZboziPriPrijezdu);
            (this.tabHlavicka).Controls.Add(this.lblQDOR07);
            (this.tabHlavicka).Controls.Add(this.lblH01);
            (this.tabHlavicka).Controls.Add(this.lblH78);
            (this.tabHlavicka).Name = "tabHlavicka";
            (this.tabHlavicka).Size = new System.Drawing.Size(761, 478);
            (this.tabHlavicka).Text = "Hlavička";
            // 
            // txtH81
            // 
            (this.txtH81).Location = new System.Drawing.Point(192, 412);
            (this.txtH81).Name = "txtH81";
            (this.txtH81.Properties).CharacterCasing = CharacterCasing.Upper;
            (this.txtH81.Properties).MaxLength = 8;
            (this.txtH81).Size = new System.Drawing.Size(160, 20);
            (this.txtH81).TabIndex = 53;
            // 
            // labelControl3
            // 
            (this.labelControl3).Location = new System.Drawing.Point(13, 415);
            (this.labelControl3).Name = "labelControl3";
            (this.labelControl3).Size = new System.Drawing.Size(127, 13);
            (this.labelControl3).TabIndex = 54;
            (this.labelControl3).Text = "Číslo přepravního povolení";
            // 
            // txtSVP07
            // 
            (this.txtSVP07).Location = new System.Drawing.Point(192, 381);
            (this.txtSVP07).Name = "txtSVP07";
            (this.txtSVP07.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            (this.txtSVP07.Properties).MaxLength = 250;
            (this.txtSVP07).Size = new System.Drawing.Size(160, 20);
            (this.txtSVP07).TabIndex = 52;
            (this.txtSVP07).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSVP07_ButtonClick);
            // 
            // lblSVP07
            // 
            (this.lblSVP07).Location = new System.Drawing.Point(13, 384);
            (this.lblSVP07).Name = "lblSVP07";
            (this.lblSVP07).Size = new System.Drawing.Size(171, 13);
            (this.lblSVP07).TabIndex = 51;
            (this.lblSVP07).Text = "Povolení svobodného pásma - EORI";
            // 
            // txtSVP01
            // 
            (this.txtSVP01).Location = new System.Drawing.Point(192, 355);
            (this.txtSVP01).Name = "txtSVP01";
            (this.txtSVP01.Properties).CharacterCasing = CharacterCasing.Upper;
            (this.txtSVP01.Properties).MaxLength = 35;
            (this.txtSVP01).Size = new System.Drawing.Size(160, 20);
            (this.txtSVP01).TabIndex = 8;
            // 
            // labelControl2
            // 
            (this.labelControl2).Location = new System.Drawing.Point(13, 358);
            (this.labelControl2).Name = "labelControl2";
            (this.labelControl2).Size = new System.Drawing.Size(166, 13);
            (this.labelControl2).TabIndex = 50;
            (this.labelControl2).Text = "Povolení svobodného pásma - číslo";
            // 
            // txtZJP02
            // 
            (this.txtZJP02).Location = new System.Drawing.Point(192, 319);
            (this.txtZJP02).Name = "txtZJP02";
            (this.txtZJP02.Properties).CharacterCasing = CharacterCasing.Upper;
            (this.txtZJP02.Properties).MaxLength = 35;
            (this.txtZJP02).Size = new System.Drawing.Size(160, 20);
            (this.txtZJP02).TabIndex = 7;
            // 
            // lblZJP02
            // 
            (this.lblZJP02).Location = new System.Drawing.Point(13, 322);
            (this.lblZJP02).Name = "lblZJP02";
            (this.lblZJP02).Size = new System.Drawing.Size(90, 13);
            (this.lblZJP02).TabIndex = 48;
            (this.lblZJP02).Text = "Povolení ZJP - číslo";
            // 
            // button2
            // 
            (this.button2).Location = new System.Drawing.Point(664, 439);
            (this.button2).Name = "button2";
            (this.button2).Size = new System.Drawing.Size(75, 25);
            (this.button2).TabIndex = 41;
            (this.button2).Text = "button2";
            (this.button2).Visible = false;
            (this.button2).Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            (this.textBox1).EditValue = "textBox1";
            (this.textBox1).Enabled = false;
            (this.textBox1).Location = new System.Drawing.Point(472, 439);
            (this.textBox1).Name = "textBox1";
            (this.textBox1).Size = new System.Drawing.Size(168, 20);
            (this.textBox1).TabIndex = 37;
            (this.textBox1).Visible = false;
            (this.textBox1).KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            (this.textBox1).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            (this.textBox1).KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            // 
            // button1
            // 
            (this.button1).Location = new System.Drawing.Point(384, 439);
            (this.button1).Name = "button1";
            (this.button1).Size = new System.Drawing.Size(75, 25);
            (this.button1).TabIndex = 36;
            (this.button1).Text = "button1";
            (this.button1).Visible = false;
            (this.button1).Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPoznamka
            // 
            (this.txtPoznamka).Location = new System.Drawing.Point(368, 310);
            (this.txtPoznamka).Name = "txtPoznamka";
            (this.txtPoznamka.Properties).MaxLength = 500;
            (this.txtPoznamka).Size = new System.Drawing.Size(376, 155);
            (this.txtPoznamka).TabIndex = 9;
            this.toolTip.SetToolTip(this.txtPoznamka, "Informace uvedené v tomto textovém poli nejsou odesílány na celní úřad a slouží vý" +
        "hradně pro Vaši potřebu.");
            // 
            // lblPoznamka
            // 
            (this.lblPoznamka).Location = new System.Drawing.Point(368, 291);
            (this.lblPoznamka).Name = "lblPoznamka";
            (this.lblPoznamka).Size = new System.Drawing.Size(48, 13);
            (this.lblPoznamka).TabIndex = 44;
            (this.lblPoznamka).Text = "Poznámka";
            // 
            // lblIdSubjektu
            // 
            (this.lblIdSubjektu).Location = new System.Drawing.Point(16, 115);
            (this.lblIdSubjektu).Name = "lblIdSubjektu";
            (this.lblIdSubjektu).Size = new System.Drawing.Size(128, 13);
            (this.lblIdSubjektu).TabIndex = 43;
            (this.lblIdSubjektu).Text = "Identifikační číslo  subjektu";
            // 
            // txtIdSubjektu
            // 
            (this.txtIdSubjektu).Location = new System.Drawing.Point(192, 112);
            (this.txtIdSubjektu).Name = "txtIdSubjektu";
            (this.txtIdSubjektu).Size = new System.Drawing.Size(160, 20);
            (this.txtIdSubjektu).TabIndex = 1;
            (this.txtIdSubjektu).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_ButtonClick);
            (this.txtIdSubjektu).KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdSubjektu_KeyDown);
            // 
            // cmbQDOR07
            // 
            (this.cmbQDOR07).Location = new System.Drawing.Point(192, 250);
            (this.cmbQDOR07).Name = "cmbQDOR07";
            (this.cmbQDOR07.Properties).SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            (this.cmbQDOR07.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            (this.cmbQDOR07).Size = new System.Drawing.Size(160, 20);
            (this.cmbQDOR07).TabIndex = 5;
            (this.cmbQDOR07).EditValueChanged += new System.EventHandler(this.cmbQDOR07_EditValueChanged);
            // 
            // groupBox3
            // 
            (this.groupBox3).Controls.Add(this.lblTextKU);
            (this.groupBox3).Controls.Add(this.lblKeyValueKU);
            (this.groupBox3).Controls.Add(this.lblLookUpTextKU);
            (this.groupBox3).Controls.Add(this.lblEditValueKU);
            (this.groupBox3).Location = new System.Drawing.Point(384, 17);
            (this.groupBox3).Name = "groupBox3";
            (this.groupBox3).Size = new System.Drawing.Size(88, 69);
            (this.groupBox3).TabIndex = 10;
            (this.groupBox3).Text = "KeyUp";
            (this.groupBox3).Visible = false;
            // 
            // lblTextKU
            // 
            (this.lblTextKU).Location = new System.Drawing.Point(8, 86);
            (this.lblTextKU).Name = "lblTextKU";
            (this.lblTextKU).Size = new System.Drawing.Size(22, 13);
            (this.lblTextKU).TabIndex = 3;
            (this.lblTextKU).Text = "Text";
            // 
            // lblKeyValueKU
            // 
            (this.lblKeyValueKU).Location = new System.Drawing.Point(8, 69);
            (this.lblKeyValueKU).Name = "lblKeyValueKU";
            (this.lblKeyValueKU).Size = new System.Drawing.Size(44, 13);
            (this.lblKeyValueKU).TabIndex = 2;
            (this.lblKeyValueKU).Text = "KeyValue";
            // 
            // lblLookUpTextKU
            // 
            (this.lblLookUpTextKU).Location = new System.Drawing.Point(8, 34);
            (this.lblLookUpTextKU).Name = "lblLookUpTextKU";
            (this.lblLookUpTextKU).Size = new System.Drawing.Size(57, 13);
            (this.lblLookUpTextKU).TabIndex = 1;
            (this.lblLookUpTextKU).Text = "LookUpText";
            // 
            // lblEditValueKU
            // 
            (this.lblEditValueKU).Location = new System.Drawing.Point(8, 17);
            (this.lblEditValueKU).Name = "lblEditValueKU";
            (this.lblEditValueKU).Size = new System.Drawing.Size(44, 13);
            (this.lblEditValueKU).TabIndex = 0;
            (this.lblEditValueKU).Text = "EditValue";
            // 
            // groupBox2
            // 
            (this.groupBox2).Controls.Add(this.lblTextKP);
            (this.groupBox2).Controls.Add(this.lblKeyValueKP);
            (this.groupBox2).Controls.Add(this.lblLookUpTextKP);
            (this.groupBox2).Controls.Add(this.lblEditValueKP);
            (this.groupBox2).Location = new System.Drawing.Point(568, 17);
            (this.groupBox2).Name = "groupBox2";
            (this.groupBox2).Size = new System.Drawing.Size(88, 69);
            (this.groupBox2).TabIndex = 12;
            (this.groupBox2).Text = "KeyPress";
            (this.groupBox2).Visible = false;
            // 
            // lblTextKP
            // 
            (this.lblTextKP).Location = new System.Drawing.Point(16, 52);
            (this.lblTextKP).Name = "lblTextKP";
            (this.lblTextKP).Size = new System.Drawing.Size(22, 13);
            (this.lblTextKP).TabIndex = 6;
            (this.lblTextKP).Text = "Text";
            // 
            // lblKeyValueKP
            // 
            (this.lblKeyValueKP).Location = new System.Drawing.Point(16, 69);
            (this.lblKeyValueKP).Name = "lblKeyValueKP";
            (this.lblKeyValueKP).Size = new System.Drawing.Size(44, 13);
            (this.lblKeyValueKP).TabIndex = 5;
            (this.lblKeyValueKP).Text = "KeyValue";
            // 
            // lblLookUpTextKP
            // 
            (this.lblLookUpTextKP).Location = new System.Drawing.Point(16, 34);
            (this.lblLookUpTextKP).Name = "lblLookUpTextKP";
            (this.lblLookUpTextKP).Size = new System.Drawing.Size(57, 13);
            (this.lblLookUpTextKP).TabIndex = 4;
            (this.lblLookUpTextKP).Text = "LookUpText";
            // 
            // lblEditValueKP
            // 
            (this.lblEditValueKP).Location = new System.Drawing.Point(8, 17);
            (this.lblEditValueKP).Name = "lblEditValueKP";
            (this.lblEditValueKP).Size = new System.Drawing.Size(44, 13);
            (this.lblEditValueKP).TabIndex = 3;
            (this.lblEditValueKP).Text = "EditValue";
            // 
            // groupBox1
            // 
            (this.groupBox1).Controls.Add(this.lblKeyValueKD);
            (this.groupBox1).Controls.Add(this.lblTextKD);
            (this.groupBox1).Controls.Add(this.lblLookUpTextKD);
            (this.groupBox1).Controls.Add(this.lblEditValueKD);
            (this.groupBox1).Location = new System.Drawing.Point(480, 17);
            (this.groupBox1).Name = "groupBox1";
            (this.groupBox1).Size = new System.Drawing.Size(80, 69);
            (this.groupBox1).TabIndex = 11;
            (this.groupBox1).Text = "KeyDown";
            (this.groupBox1).Visible = false;
            // 
            // lblKeyValueKD
            // 
            (this.lblKeyValueKD).Location = new System.Drawing.Point(8, 69);
            (this.lblKeyValueKD).Name = "lblKeyValueKD";
            (this.lblKeyValueKD).Size = new System.Drawing.Size(44, 13);
            (this.lblKeyValueKD).TabIndex = 3;
            (this.lblKeyValueKD).Text = "KeyValue";
            // 
            // lblTextKD
            // 
            (this.lblTextKD).Location = new System.Drawing.Point(8, 52);
            (this.lblTextKD).Name = "lblTextKD";
            (this.lblTextKD).Size = new System.Drawing.Size(22, 13);
            (this.lblTextKD).TabIndex = 2;
            (this.lblTextKD).Text = "Text";
            // 
            // lblLookUpTextKD
            // 
            (this.lblLookUpTextKD).Location = new System.Drawing.Point(8, 34);
            (this.lblLookUpTextKD).Name = "lblLookUpTextKD";
            (this.lblLookUpTextKD).Size = new System.Drawing.Size(57, 13);
            (this.lblLookUpTextKD).TabIndex = 1;
            (this.lblLookUpTextKD).Text = "LookUpText";
            // 
            // lblEditValueKD
            // 
            (this.lblEditValueKD).Location = new System.Drawing.Point(8, 17);
            (this.lblEditValueKD).Name = "lblEditValueKD";
            (this.lblEditValueKD).Size = new System.Drawing.Size(44, 13);
            (this.lblEditValueKD).TabIndex = 0;
            (this.lblEditValueKD).Text = "EditValue";
            // 
            // lblNazevDokladu
            // 
            (this.lblNazevDokladu).Location = new System.Drawing.Point(16, 29);
            (this.lblNazevDokladu).Name = "lblNazevDokladu";
            (this.lblNazevDokladu).Size = new System.Drawing.Size(70, 13);
            (this.lblNazevDokladu).TabIndex = 35;
            (this.lblNazevDokladu).Text = "Název dokladu";
            // 
            // chkH64
            // 
            (this.chkH64).Location = new System.Drawing.Point(16, 66);
            (this.chkH64).Name = "chkH64";
            (this.chkH64.Properties).Caption = "Zjednodušený postup";
            (this.chkH64.Properties).GlyphAlignment = HorzAlignment.Far;
            (this.chkH64).Size = new System.Drawing.Size(193, 19);
            (this.chkH64).TabIndex = 1;
            (this.chkH64).CheckedChanged += new System.EventHandler(this.chkH64_CheckedChanged);
            (this.chkH64).KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkH64_KeyDown);
            // 
            // txtNazevDokladu
            // 
            (this.txtNazevDokladu).EditValue = "Nový doklad";
            (this.txtNazevDokladu).Location = new System.Drawing.Point(192, 26);
            (this.txtNazevDokladu).Name = "txtNazevDokladu";
            (this.txtNazevDokladu.Properties).MaxLength = 100;
            (this.txtNazevDokladu).Size = new System.Drawing.Size(160, 20);
            (this.txtNazevDokladu).TabIndex = 0;
            (this.txtNazevDokladu).Leave += new System.EventHandler(this.txtNazevDokladu_Leave);
            // 
            // cmbH78
            // 
            (this.cmbH78).Location = new System.Drawing.Point(192, 181);
            (this.cmbH78).Name = "cmbH78";
            (this.cmbH78.Properties).SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            (this.cmbH78.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            (this.cmbH78).Size = new System.Drawing.Size(160, 20);
            (this.cmbH78).TabIndex = 3;
            (this.cmbH78).EditValueChanged += new System.EventHandler(this.cmbH78_EditValueChanged);
            (this.cmbH78).TextChanged += new System.EventHandler(this.cmbH78_TextChanged);
            // 
            // cmbCOP01
            // 
            (this.cmbCOP01).Location = new System.Drawing.Point(192, 284);
            (this.cmbCOP01).Name = "cmbCOP01";
            (this.cmbCOP01.Properties).SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            (this.cmbCOP01.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            (this.cmbCOP01).Size = new System.Drawing.Size(160, 20);
            (this.cmbCOP01).TabIndex = 6;
            // 
            // txtH01
            // 
            (this.txtH01).Location = new System.Drawing.Point(192, 146);
            (this.txtH01).Name = "txtH01";
            (this.txtH01.Properties).CharacterCasing = CharacterCasing.Upper;
            (this.txtH01.Properties).MaxLength = 18;
            (this.txtH01).Size = new System.Drawing.Size(160, 20);
            (this.txtH01).TabIndex = 2;
            (this.txtH01).KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH01_KeyDown);
            (this.txtH01).Validating += new System.ComponentModel.CancelEventHandler(this.txtH01_Validating);
            // 
            // lblCOP01
            // 
            (this.lblCOP01).Location = new System.Drawing.Point(16, 287);
            (this.lblCOP01).Name = "lblCOP01";
            (this.lblCOP01).Size = new System.Drawing.Size(147, 13);
            (this.lblCOP01).TabIndex = 34;
            (this.lblCOP01).Text = "Pracoviště CÚ předložení zboží";
            // 
            // txtH30
            // 
            (this.txtH30).Location = new System.Drawing.Point(192, 215);
            (this.txtH30).Name = "txtH30";
            (this.txtH30.Properties).MaxLength = 12;
            (this.txtH30).Size = new System.Drawing.Size(160, 20);
            (this.txtH30).TabIndex = 4;
            (this.txtH30).Validating += new System.ComponentModel.CancelEventHandler(this.txtH30_Validating);
            // 
            // lblH30
            // 
            (this.lblH30).Location = new System.Drawing.Point(16, 218);
            (this.lblH30).Name = "lblH30";
            (this.lblH30).Size = new System.Drawing.Size(72, 13);
            (this.lblH30).TabIndex = 28;
            (this.lblH30).Text = "Datum příjezdu";
            // 
            // grpUmisteniZboziPriPrijezdu
            // 
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.txtH63);
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.lblH63);
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.txtH61);
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.txtH62);
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.lblH62);
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.txtH60);
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.lblH60);
            (this.grpUmisteniZboziPriPrijezdu).Controls.Add(this.lblH61);
            (this.grpUmisteniZboziPriPrijezdu).Location = new System.Drawing.Point(368, 103);
            (this.grpUmisteniZboziPriPrijezdu).Name = "grpUmisteniZboziPriPrijezdu";
            (this.grpUmisteniZboziPriPrijezdu).Size = new System.Drawing.Size(376, 173);
            (this.grpUmisteniZboziPriPrijezdu).TabIndex = 8;
            (this.grpUmisteniZboziPriPrijezdu).Text = " Umístění zboží ";
            // 
            // txtH63
            // 
            (this.txtH63).EditValue = "";
            (this.txtH63).Location = new System.Drawing.Point(200, 137);
            (this.txtH63).Name = "txtH63";
            (this.txtH63.Properties).MaxLength = 35;
            (this.txtH63).Size = new System.Drawing.Size(160, 20);
            (this.txtH63).TabIndex = 3;
            (this.txtH63).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH63_ButtonClick);
            (this.txtH63).KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH63_KeyDown);
            // 
            // lblH63
            // 
            (this.lblH63).Location = new System.Drawing.Point(16, 140);
            (this.lblH63).Name = "lblH63";
            (this.lblH63).Size = new System.Drawing.Size(151, 13);
            (this.lblH63).TabIndex = 33;
            (this.lblH63).Text = "Kód schváleného umístění zboží";
            // 
            // txtH61
            // 
            (this.txtH61).EditValue = "";
            (this.txtH61).Location = new System.Drawing.Point(200, 68);
            (this.txtH61).Name = "txtH61";
            (this.txtH61.Properties).MaxLength = 35;
            (this.txtH61).Size = new System.Drawing.Size(160, 20);
            (this.txtH61).TabIndex = 1;
            (this.txtH61).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH61_ButtonClick);
            (this.txtH61).TextChanged += new System.EventHandler(this.txtH61_TextChanged);
            (this.txtH61).KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH61_KeyDown);
            // 
            // txtH62
            // 
            (this.txtH62).Location = new System.Drawing.Point(200, 103);
            (this.txtH62).Name = "txtH62";
            (this.txtH62.Properties).MaxLength = 35;
            (this.txtH62).Size = new System.Drawing.Size(160, 20);
            (this.txtH62).TabIndex = 2;
            (this.txtH62).TextChanged += new System.EventHandler(this.txtH62_TextChanged);
            // 
            // lblH62
            // 
            (this.lblH62).Location = new System.Drawing.Point(16, 106);
            (this.lblH62).Name = "lblH62";
            (this.lblH62).Size = new System.Drawing.Size(115, 13);
            (this.lblH62).TabIndex = 4;
            (this.lblH62).Text = "Sjednané umístění zboží";
            // 
            // txtH60
            // 
            (this.txtH60).Location = new System.Drawing.Point(200, 34);
            (this.txtH60).Name = "txtH60";
            (this.txtH60.Properties).MaxLength = 35;
            (this.txtH60).Size = new System.Drawing.Size(160, 20);
            (this.txtH60).TabIndex = 0;
            // 
            // lblH60
            // 
            (this.lblH60).Location = new System.Drawing.Point(16, 37);
            (this.lblH60).Name = "lblH60";
            (this.lblH60).Size = new System.Drawing.Size(108, 13);
            (this.lblH60).TabIndex = 0;
            (this.lblH60).Text = "Aktuální umístění zboží";
            // 
            // lblH61
            // 
            (this.lblH61).Location = new System.Drawing.Point(16, 71);
            (this.lblH61).Name = "lblH61";
            (this.lblH61).Size = new System.Drawing.Size(147, 13);
            (this.lblH61).TabIndex = 27;
            (this.lblH61).Text = "Kód sjednaného umístění zboží";
            // 
            // lblQDOR07
            // 
            (this.lblQDOR07).Location = new System.Drawing.Point(16, 253);
            (this.lblQDOR07).Name = "lblQDOR07";
            (this.lblQDOR07).Size = new System.Drawing.Size(122, 13);
            (this.lblQDOR07).TabIndex = 18;
            (this.lblQDOR07).Text = "Druh dopravy při příjezdu";
            // 
            // lblH01
            // 
            (this.lblH01).Location = new System.Drawing.Point(16, 149);
            (this.lblH01).Name = "lblH01";
            (this.lblH01).Size = new System.Drawing.Size(22, 13);
            (this.lblH01).TabIndex = 2;
            (this.lblH01).Text = "MRN";
            // 
            // lblH78
            // 
            (this.lblH78).Location = new System.Drawing.Point(16, 184);
            (this.lblH78).Name = "lblH78";
            (this.lblH78).Size = new System.Drawing.Size(123, 13);
            (this.lblH78).TabIndex = 29;
            (this.lblH78).Text = "Pracoviště CÚ při příjezdu";
            // 
            // tabDopravniProstredky
            // 
            (this.tabDopravniProstredky).Controls.Add(this.cmbH27);
            (this.tabDopravniProstredky).Controls.Add(this.btnGUFOdebrat);
            (this.tabDopravniProstredky).Controls.Add(this.btnGUFPridat);
            (this.tabDopravniProstredky).Controls.Add(this.btnGUFUpravit);
            (this.tabDopravniProstredky).Controls.Add(this.gridGUF);
            (this.tabDopravniProstredky).Controls.Add(this.cmbGU01D);
            (this.tabDopravniProstredky).Controls.Add(this.label9);
            (this.tabDopravniProstredky).Controls.Add(this.grpSklad);
            (this.tabDopravniProstredky).Controls.Add(this.label2);
            (this.tabDopravniProstredky).Controls.Add(this.label1);
            (this.tabDopravniProstredky).Controls.Add(this.txtH24D);
            (this.tabDopravniProstredky).Controls.Add(this.grpQDORS);
            (this.tabDopravniProstredky).Name = "tabDopravniProstredky";
            (this.tabDopravniProstredky).Size = new System.Drawing.Size(761, 478);
            (this.tabDopravniProstredky).Text = "Dopravní prostředky";
            // 
            // cmbH27
            // 
            (this.cmbH27).Location = new System.Drawing.Point(184, 190);
            (this.cmbH27).Name = "cmbH27";
            (this.cmbH27.Properties).SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            (this.cmbH27.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            (this.cmbH27).Size = new System.Drawing.Size(39, 20);
            (this.cmbH27).TabIndex = 334;
            // 
            // btnGUFOdebrat
            // 
            (this.btnGUFOdebrat).Location = new System.Drawing.Point(704, 224);
            (this.btnGUFOdebrat).Name = "btnGUFOdebrat";
            (this.btnGUFOdebrat).Size = new System.Drawing.Size(48, 22);
            (this.btnGUFOdebrat).TabIndex = 332;
            (this.btnGUFOdebrat).Text = "-";
            (this.btnGUFOdebrat).Click += new System.EventHandler(this.btnGUFOdebrat_Click);
            // 
            // btnGUFPridat
            // 
            (this.btnGUFPridat).Location = new System.Drawing.Point(704, 198);
            (this.btnGUFPridat).Name = "btnGUFPridat";
            (this.btnGUFPridat).Size = new System.Drawing.Size(48, 22);
            (this.btnGUFPridat).TabIndex = 331;
            (this.btnGUFPridat).Text = "+";
            (this.btnGUFPridat).Click += new System.EventHandler(this.btnGUFPridat_Click);
            // 
            // btnGUFUpravit
            // 
            (this.btnGUFUpravit).Location = new System.Drawing.Point(704, 250);
            (this.btnGUFUpravit).Name = "btnGUFUpravit";
            (this.btnGUFUpravit).Size = new System.Drawing.Size(48, 21);
            (this.btnGUFUpravit).TabIndex = 333;
            (this.btnGUFUpravit).Text = "Upravit";
            (this.btnGUFUpravit).Click += new System.EventHandler(this.btnGUFUpravit_Click);
            // 
            // gridGUF
            // 
            (this.gridGUF).AllowSorting = false;
            (this.gridGUF).BackgroundColor = System.Drawing.SystemColors.Window;
            (this.gridGUF).CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            (this.gridGUF).CaptionText = "Označení zajištění";
            (this.gridGUF).DataMember = "";
            (this.gridGUF).DataSource = this.dtGUF;
            (this.gridGUF).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            (this.gridGUF).Location = new System.Drawing.Point(416, 198);
            (this.gridGUF).Name = "gridGUF";
            (this.gridGUF).ReadOnly = true;
            (this.gridGUF).RowHeaderWidth = 18;
            (this.gridGUF).Size = new System.Drawing.Size(280, 155);
            (this.gridGUF).TabIndex = 43;
            (this.gridGUF).TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle16});
            // 
            // dtGUF
            // 
            (this.dtGUF).Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            (this.dtGUF).TableName = "dtGUF";
            // 
            // dataColumn1
            // 
            (this.dataColumn1).ColumnName = "GUF01";
            // 
            // dataColumn2
            // 
            (this.dataColumn2).ColumnName = "GUF02VS";
            // 
            // dataColumn3
            // 
            (this.dataColumn3).ColumnName = "GUF03";
            // 
            // dataColumn4
            // 
            (this.dataColumn4).ColumnName = "GUF05";
            // 
            // dataColumn5
            // 
            (this.dataColumn5).ColumnName = "GUF01Z";
            // 
            // dataGridTableStyle16
            // 
            (this.dataGridTableStyle16).DataGrid = this.gridGUF;
            (this.dataGridTableStyle16).GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn22,
            this.dataGridTextBoxColumn23,
            this.dataGridTextBoxColumn24});
            (this.dataGridTableStyle16).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            (this.dataGridTableStyle16).MappingName = "dtGUF";
            (this.dataGridTableStyle16).RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn22
            // 
            (this.dataGridTextBoxColumn22).Format = "";
            (this.dataGridTextBoxColumn22).FormatInfo = null;
            (this.dataGridTextBoxColumn22).HeaderText = "GRN";
            (this.dataGridTextBoxColumn22).MappingName = "GUF01";
            (this.dataGridTextBoxColumn22).Width = 75;
            // 
            // dataGridTextBoxColumn23
            // 
            (this.dataGridTextBoxColumn23).Format = "";
            (this.dataGridTextBoxColumn23).FormatInfo = null;
            (this.dataGridTextBoxColumn23).HeaderText = "VS";
            (this.dataGridTextBoxColumn23).MappingName = "GUF02VS";
            (this.dataGridTextBoxColumn23).Width = 75;
            // 
            // dataGridTextBoxColumn24
            // 
            (this.dataGridTextBoxColumn24).Format = "";
            (this.dataGridTextBoxColumn24).FormatInfo = null;
            (this.dataGridTextBoxColumn24).HeaderText = "Příst.kód";
            (this.dataGridTextBoxColumn24).MappingName = "GUF03";
            (this.dataGridTextBoxColumn24).Width = 75;
            // 
            // cmbGU01D
            // 
            (this.cmbGU01D).Location = new System.Drawing.Point(520, 164);
            (this.cmbGU01D).Name = "cmbGU01D";
            (this.cmbGU01D.Properties).SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            (this.cmbGU01D.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            (this.cmbGU01D).Size = new System.Drawing.Size(160, 20);
            (this.cmbGU01D).TabIndex = 41;
            // 
            // label9
            // 
            (this.label9).Location = new System.Drawing.Point(416, 167);
            (this.label9).Name = "label9";
            (this.label9).Size = new System.Drawing.Size(81, 13);
            (this.label9).TabIndex = 42;
            (this.label9).Text = "Druh zajištění DS";
            // 
            // grpSklad
            // 
            (this.grpSklad).Controls.Add(this.labelControl4);
            (this.grpSklad).Controls.Add(this.txtSKL05);
            (this.grpSklad).Controls.Add(this.cmbSKL02);
            (this.grpSklad).Controls.Add(this.labelControl1);
            (this.grpSklad).Controls.Add(this.label8);
            (this.grpSklad).Controls.Add(this.txtSKLA05);
            (this.grpSklad).Controls.Add(this.label7);
            (this.grpSklad).Controls.Add(this.txtSKLA04);
            (this.grpSklad).Controls.Add(this.label6);
            (this.grpSklad).Controls.Add(this.txtSKLA03);
            (this.grpSklad).Controls.Add(this.label5);
            (this.grpSklad).Controls.Add(this.txtSKLA02);
            (this.grpSklad).Controls.Add(this.label4);
            (this.grpSklad).Controls.Add(this.txtSKLA01);
            (this.grpSklad).Controls.Add(this.label3);
            (this.grpSklad).Controls.Add(this.txtSKL01);
            (this.grpSklad).Location = new System.Drawing.Point(8, 224);
            (this.grpSklad).Name = "grpSklad";
            (this.grpSklad).Size = new System.Drawing.Size(392, 223);
            (this.grpSklad).TabIndex = 40;
            (this.grpSklad).Text = "Dočasný sklad";
            // 
            // labelControl4
            // 
            (this.labelControl4).Location = new System.Drawing.Point(16, 74);
            (this.labelControl4).Name = "labelControl4";
            (this.labelControl4).Size = new System.Drawing.Size(109, 13);
            (this.labelControl4).TabIndex = 54;
            (this.labelControl4).Text = "Kód schváleného místa";
            // 
            // txtSKL05
            // 
            (this.txtSKL05).Location = new System.Drawing.Point(192, 71);
            (this.txtSKL05).Name = "txtSKL05";
            (this.txtSKL05.Properties).MaxLength = 35;
            (this.txtSKL05).Size = new System.Drawing.Size(184, 20);
            (this.txtSKL05).TabIndex = 2;
            // 
            // cmbSKL02
            // 
            (this.cmbSKL02).Location = new System.Drawing.Point(192, 48);
            (this.cmbSKL02).Name = "cmbSKL02";
            (this.cmbSKL02.Properties).SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            (this.cmbSKL02.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            (this.cmbSKL02).Size = new System.Drawing.Size(184, 20);
            (this.cmbSKL02).TabIndex = 1;
            (this.cmbSKL02).Validated += new System.EventHandler(this.CmbSKL02_Validated);
            // 
            // labelControl1
            // 
            (this.labelControl1).Location = new System.Drawing.Point(16, 51);
            (this.labelControl1).Name = "labelControl1";
            (this.labelControl1).Size = new System.Drawing.Size(106, 13);
            (this.labelControl1).TabIndex = 52;
            (this.labelControl1).Text = "Typ dočasného skladu";
            // 
            // label8
            // 
            (this.label8).Location = new System.Drawing.Point(16, 201);
            (this.label8).Name = "label8";
            (this.label8).Size = new System.Drawing.Size(20, 13);
            (this.label8).TabIndex = 50;
            (this.label8).Text = "Stát";
            // 
            // txtSKLA05
            // 
            (this.txtSKLA05).Location = new System.Drawing.Point(192, 198);
            (this.txtSKLA05).Name = "txtSKLA05";
            (this.txtSKLA05.Properties).MaxLength = 2;
            (this.txtSKLA05).Size = new System.Drawing.Size(184, 20);
            (this.txtSKLA05).TabIndex = 7;
            // 
            // label7
            // 
            (this.label7).Location = new System.Drawing.Point(16, 178);
            (this.label7).Name = "label7";
            (this.label7).Size = new System.Drawing.Size(29, 13);
            (this.label7).TabIndex = 48;
            (this.label7).Text = "Město";
            // 
            // txtSKLA04
            // 
            (this.txtSKLA04).Location = new System.Drawing.Point(192, 175);
            (this.txtSKLA04).Name = "txtSKLA04";
            (this.txtSKLA04.Properties).MaxLength = 35;
            (this.txtSKLA04).Size = new System.Drawing.Size(184, 20);
            (this.txtSKLA04).TabIndex = 6;
            // 
            // label6
            // 
            (this.label6).Location = new System.Drawing.Point(16, 155);
            (this.label6).Name = "label6";
            (this.label6).Size = new System.Drawing.Size(19, 13);
            (this.label6).TabIndex = 46;
            (this.label6).Text = "PSČ";
            // 
            // txtSKLA03
            // 
            (this.txtSKLA03).Location = new System.Drawing.Point(192, 152);
            (this.txtSKLA03).Name = "txtSKLA03";
            (this.txtSKLA03.Properties).MaxLength = 9;
            (this.txtSKLA03).Size = new System.Drawing.Size(96, 20);
            (this.txtSKLA03).TabIndex = 5;
            // 
            // label5
            // 
            (this.label5).Location = new System.Drawing.Point(16, 132);
            (this.label5).Name = "label5";
            (this.label5).Size = new System.Drawing.Size(54, 13);
            (this.label5).TabIndex = 44;
            (this.label5).Text = "Ulice a číslo";
            // 
            // txtSKLA02
            // 
            (this.txtSKLA02).Location = new System.Drawing.Point(192, 129);
            (this.txtSKLA02).Name = "txtSKLA02";
            (this.txtSKLA02.Properties).MaxLength = 35;
            (this.txtSKLA02).Size = new System.Drawing.Size(184, 20);
            (this.txtSKLA02).TabIndex = 4;
            // 
            // label4
            // 
            (this.label4).Location = new System.Drawing.Point(16, 109);
            (this.label4).Name = "label4";
            (this.label4).Size = new System.Drawing.Size(80, 13);
            (this.label4).TabIndex = 41;
            (this.label4).Text = "Název, označení";
            // 
            // txtSKLA01
            // 
            (this.txtSKLA01).Location = new System.Drawing.Point(192, 106);
            (this.txtSKLA01).Name = "txtSKLA01";
            (this.txtSKLA01.Properties).MaxLength = 35;
            (this.txtSKLA01).Size = new System.Drawing.Size(184, 20);
            (this.txtSKLA01).TabIndex = 3;
            // 
            // label3
            // 
            (this.label3).Location = new System.Drawing.Point(16, 28);
            (this.label3).Name = "label3";
            (this.label3).Size = new System.Drawing.Size(66, 13);
            (this.label3).TabIndex = 39;
            (this.label3).Text = "Číslo povolení";
            // 
            // txtSKL01
            // 
            (this.txtSKL01).EditValue = "";
            (this.txtSKL01).Location = new System.Drawing.Point(192, 25);
            (this.txtSKL01).Name = "txtSKL01";
            (this.txtSKL01.Properties).MaxLength = 35;
            (this.txtSKL01).Size = new System.Drawing.Size(184, 20);
            (this.txtSKL01).TabIndex = 0;
            (this.txtSKL01).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSKL01_ButtonClick);
            (this.txtSKL01).KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSKL01_KeyDown);
            // 
            // label2
            // 
            (this.label2).Location = new System.Drawing.Point(16, 193);
            (this.label2).Name = "label2";
            (this.label2).Size = new System.Drawing.Size(76, 13);
            (this.label2).TabIndex = 39;
            (this.label2).Text = "Způsob proclení";
            // 
            // label1
            // 
            (this.label1).Location = new System.Drawing.Point(16, 167);
            (this.label1).Name = "label1";
            (this.label1).Size = new System.Drawing.Size(139, 13);
            (this.label1).TabIndex = 37;
            (this.label1).Text = "Navržená výše zajištění v DS";
            // 
            // txtH24D
            // 
            (this.txtH24D).Location = new System.Drawing.Point(184, 164);
            (this.txtH24D).Name = "txtH24D";
            (this.txtH24D.Properties).MaxLength = 10;
            (this.txtH24D).Size = new System.Drawing.Size(160, 20);
            (this.txtH24D).TabIndex = 36;
            (this.txtH24D).EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtH24D_EditValueChanging);
            // 
            // grpQDORS
            // 
            (this.grpQDORS).Controls.Add(this.btnQDORSUpravit);
            (this.grpQDORS).Controls.Add(this.btnQDORSOdebrat);
            (this.grpQDORS).Controls.Add(this.btnQDORSPridat);
            (this.grpQDORS).Controls.Add(this.gridQDORS);
            (this.grpQDORS).Location = new System.Drawing.Point(8, 9);
            (this.grpQDORS).Name = "grpQDORS";
            (this.grpQDORS).Size = new System.Drawing.Size(744, 146);
            (this.grpQDORS).TabIndex = 1;
            (this.grpQDORS).Text = " Dopravní prostředky při příjezdu [TDD18] (max. 3) ";
            // 
            // btnQDORSUpravit
            // 
            (this.btnQDORSUpravit).Location = new System.Drawing.Point(654, 100);
            (this.btnQDORSUpravit).Name = "btnQDORSUpravit";
            (this.btnQDORSUpravit).Size = new System.Drawing.Size(75, 25);
            (this.btnQDORSUpravit).TabIndex = 3;
            (this.btnQDORSUpravit).Text = "Upravit";
            (this.btnQDORSUpravit).Click += new System.EventHandler(this.btnQDORSUpravit_Click);
            // 
            // btnQDORSOdebrat
            // 
            (this.btnQDORSOdebrat).Location = new System.Drawing.Point(654, 65);
            (this.btnQDORSOdebrat).Name = "btnQDORSOdebrat";
            (this.btnQDORSOdebrat).Size = new System.Drawing.Size(75, 25);
            (this.btnQDORSOdebrat).TabIndex = 2;
            (this.btnQDORSOdebrat).Text = "-";
            (this.btnQDORSOdebrat).Click += new System.EventHandler(this.btnQDORSOdebrat_Click);
            // 
            // btnQDORSPridat
            // 
            (this.btnQDORSPridat).Location = new System.Drawing.Point(654, 31);
            (this.btnQDORSPridat).Name = "btnQDORSPridat";
            (this.btnQDORSPridat).Size = new System.Drawing.Size(75, 25);
            (this.btnQDORSPridat).TabIndex = 1;
            (this.btnQDORSPridat).Text = "+";
            (this.btnQDORSPridat).Click += new System.EventHandler(this.btnQDORSPridat_Click);
            // 
            // gridQDORS
            // 
            (this.gridQDORS).AllowSorting = false;
            (this.gridQDORS).BackgroundColor = System.Drawing.SystemColors.Window;
            (this.gridQDORS).CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            (this.gridQDORS).CaptionText = "Dopravní prostředky při příjezdu";
            (this.gridQDORS).DataMember = "";
            (this.gridQDORS).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            (this.gridQDORS).Location = new System.Drawing.Point(8, 31);
            (this.gridQDORS).Name = "gridQDORS";
            (this.gridQDORS).ReadOnly = true;
            (this.gridQDORS).RowHeaderWidth = 18;
            (this.gridQDORS).Size = new System.Drawing.Size(640, 103);
            (this.gridQDORS).TabIndex = 0;
            // The grid's own unnamed style (QDORSGrid) is the one that shows tcpp.QDORS; the unnamed copies the
            // designer left (dataGridTableStyle7-157) are not added: Mono counts a second empty MappingName as a duplicate.
            (this.gridQDORS).KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridQDORS_KeyDown);
            // 
            // dataGridTableStyle157
            // 
            (this.dataGridTableStyle157).AllowSorting = false;
            (this.dataGridTableStyle157).DataGrid = this.gridQDORS;
            (this.dataGridTableStyle157).GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn221,
            this.dataGridTextBoxColumn222});
            (this.dataGridTableStyle157).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn221
            // 
            (this.dataGridTextBoxColumn221).Format = "";
            (this.dataGridTextBoxColumn221).FormatInfo = null;
            (this.dataGridTextBoxColumn221).HeaderText = "SPZ";
            (this.dataGridTextBoxColumn221).MappingName = "QDORS01";
            (this.dataGridTextBoxColumn221).NullText = "";
            (this.dataGridTextBoxColumn221).Width = 177;
            // 
            // dataGridTextBoxColumn222
            // 
            (this.dataGridTextBoxColumn222).Format = "";
            (this.dataGridTextBoxColumn222).FormatInfo = null;
            (this.dataGridTextBoxColumn222).HeaderText = "Státní příslušnost";
            (this.dataGridTextBoxColumn222).MappingName = "txQDORS02";
            (this.dataGridTextBoxColumn222).NullText = "";
            (this.dataGridTextBoxColumn222).Width = 212;
            // 
            // dataGridTableStyle152
            // 
            (this.dataGridTableStyle152).AllowSorting = false;
            (this.dataGridTableStyle152).DataGrid = this.gridQDORS;
            (this.dataGridTableStyle152).GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn214,
            this.dataGridTextBoxColumn215});
            (this.dataGridTableStyle152).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn214
            // 
            (this.dataGridTextBoxColumn214).Format = "";
            (this.dataGridTextBoxColumn214).FormatInfo = null;
            (this.dataGridTextBoxColumn214).HeaderText = "SPZ";
            (this.dataGridTextBoxColumn214).MappingName = "QDORS01";
            (this.dataGridTextBoxColumn214).NullText = "";
            (this.dataGridTextBoxColumn214).Width = 177;
            // 
            // dataGridTextBoxColumn215
            // 
            (this.dataGridTextBoxColumn215).Format = "";
            (this.dataGridTextBoxColumn215).FormatInfo = null;
            (this.dataGridTextBoxColumn215).HeaderText = "Státní příslušnost";
            (this.dataGridTextBoxColumn215).MappingName = "txQDORS02";
            (this.dataGridTextBoxColumn215).NullText = "";
            (this.dataGridTextBoxColumn215).Width = 212;
            // 
            // dataGridTableStyle147
            // 
            (this.dataGridTableStyle147).AllowSorting = false;
            (this.dataGridTableStyle147).DataGrid = this.gridQDORS;
            (this.dataGridTableStyle147).GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn207,
            this.dataGridTextBoxColumn208});
            (this.dataGridTableStyle147).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn207
            // 
            (this.dataGridTextBoxColumn207).Format = "";
            (this.dataGridTextBoxColumn207).FormatInfo = null;
            (this.dataGridTextBoxColumn207).HeaderText = "SPZ";
            (this.dataGridTextBoxColumn207).MappingName = "QDORS01";
            (this.dataGridTextBoxColumn207).NullText = "";
            (this.dataGridTextBoxColumn207).Width = 177;
            // 
            // dataGridTextBoxColumn208
            // 
            (this.dataGridTextBoxColumn208).Format = "";
            (this.dataGridTextBoxColumn208).FormatInfo = null;
            (this.dataGridTextBoxColumn208).HeaderText = "Státní příslušnost";
            (this.dataGridTextBoxColumn208).MappingName = "txQDORS02";
            (this.dataGridTextBoxColumn208).NullText = "";
            (this.dataGridTextBoxColumn208).Width = 212;
            // 
            // dataGridTableStyle142
            // 
            (this.dataGridTableStyle142).AllowSorting = false;
            (this.dataGridTableStyle142).DataGrid = this.gridQDORS;
            (this.dataGridTableStyle142).GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn200,
            this.dataGridTextBoxColumn201});
            (this.dataGridTableStyle142).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn200
            // 
            (this.dataGridTextBoxColumn200).Format = "";
            (this.dataGridTextBoxColumn200).FormatInfo = null;
            (this.dataGridTextBoxColumn200).HeaderText = "SPZ";
            (this.dataGridTextBoxColumn200).MappingName = "QDORS01";
            (this.dataGridTextBoxColumn200).NullText = "";
            (this.dataGridTextBoxColumn200).Width = 177;
            // 
            // dataGridTextBoxColumn201
            // 
            (this.dataGridTextBoxColumn201).Format = "";
            (this.dataGridTextBoxColumn201).FormatInfo = null;
            (this.dataGridTextBoxColumn201).HeaderText = "Státní příslušnost";
            (this.dataGridTextBoxColumn201).MappingName = "txQDORS02";
            (this.dataGridTextBoxColumn201).NullText = "";
            (this.dataGridTextBoxColumn201).Width = 212;
            // 
            // dataGridTableStyle137
            // 
            (this.dataGridTableStyle137).AllowSorting = false;
            (this.dataGridTableStyle137).DataGrid = this.gridQDORS;
            (this.dataGridTableStyle137).GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn193,
            this.dataGridTextBoxColumn194});
            (this.dataGridTableStyle137).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn193
            // 
            (this.dataGridTextBoxColumn193).Format = "";
            (this.dataGridTextBoxColumn193).FormatInfo = null;
            (this.dataGridTextBoxColumn193).HeaderText = "SPZ";
            (this.dataGridTextBoxColumn193).MappingName = "QDORS01";
            (this.dataGridTextBoxColumn193).NullText = "";
            (this.dataGridTextBoxColumn193).Width = 177;
            // 
            // dataGridTextBoxColumn194
            // 
            (this.dataGridTextBoxColumn194).Format = "";
            (this.dataGridTextBoxColumn194).FormatInfo = null;
            (this.dataGridTextBoxColumn194).HeaderText = "Státní příslušnost";
            (this.dataGridTextBoxColumn194).MappingName = "txQDORS02";
            (this.dataGridTextBoxColumn194).NullText = "";
            (this.dataGridTextBoxColumn194).Width = 212;
            // 
            // dataGridTableStyle132
            // 
            (this.dataGridTableStyle132).AllowSorting = false;
            (this.dataGridTableStyle132).DataGrid = this.gridQDORS;
            (this.dataGridTableStyle132).GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn186,
            this.dataGridTextBoxColumn187});
            (this.dataGridTableStyle132).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn186
            // 
            (this.dataGridTextBoxColumn186).Format = "";
            (this.dataGridTextBoxColumn186).FormatInfo = null;
            (this.dataGridTextBoxColumn186).HeaderText = "SPZ";
            (this.dataGridTextBoxColumn186).MappingName = "QDORS01";
            (this.dataGridTextBoxColumn186).NullText = "";
            (this.dataGridTextBoxColumn186).Width = 177;
            // 
            // dataGridTextBoxColumn187
            // 
            (this.dataGridTextBoxColumn187).Format = "";
            (this.dataGridTextBoxColumn187).FormatInfo = null;
            (this.dataGridTextBoxColumn187).HeaderText = "Státní příslušnost";
            (this.dataGridTextBoxColumn187).MappingName = "txQDORS02";
            (this.dataGridTextBoxColumn187).NullText = "";
            (this.dataGridTextBoxColumn187).Width = 212;
        }
    }
}
