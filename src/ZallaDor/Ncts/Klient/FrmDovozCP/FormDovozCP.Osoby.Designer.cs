using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZallaDor.CommonForms;
using ZallaDor.Gui.AddOn;
using System.Windows.Forms;
using ZallaDor.Gui.DovozCP;
using ZallaDor.Ncts.Klient;
using ZallaDor.ReportDovozManipulace;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCP : PostLineBaseForm
    {

        private void InitializeComponentPart3()
        {
            grpTCE_EOT.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            grpTCE_EOT.AppearanceCaption.Options.UseFont = true;
            grpTCE_EOT.Controls.Add(this.txtTCE_EOT06);
            grpTCE_EOT.Controls.Add(this.lblEOT06);
            grpTCE_EOT.Controls.Add(this.btnSetEOT01A);
            grpTCE_EOT.Controls.Add(this.txtTCE_EOT01A);
            grpTCE_EOT.Controls.Add(this.blbEOT01A);
            grpTCE_EOT.Location = new System.Drawing.Point(297, 522);
            grpTCE_EOT.Name = "grpTCE_EOT";
            grpTCE_EOT.Size = new System.Drawing.Size(352, 71);
            grpTCE_EOT.TabIndex = 184;
            grpTCE_EOT.Text = "Příjemce - žádost o ad-hoc EORI";
            // 
            // txtTCE_EOT06
            // 
            txtTCE_EOT06.EditValue = "";
            txtTCE_EOT06.Location = new System.Drawing.Point(84, 47);
            txtTCE_EOT06.Name = "txtTCE_EOT06";
            txtTCE_EOT06.Properties.MaxLength = 30;
            txtTCE_EOT06.Size = new System.Drawing.Size(263, 20);
            txtTCE_EOT06.TabIndex = 54;
            // 
            // lblEOT06
            // 
            lblEOT06.Location = new System.Drawing.Point(5, 51);
            lblEOT06.Name = "lblEOT06";
            lblEOT06.Size = new System.Drawing.Size(66, 13);
            lblEOT06.TabIndex = 55;
            lblEOT06.Text = "Číslo OP/pasu";
            // 
            // btnSetEOT01A
            // 
            btnSetEOT01A.Location = new System.Drawing.Point(84, 25);
            btnSetEOT01A.Name = "btnSetEOT01A";
            btnSetEOT01A.Size = new System.Drawing.Size(19, 20);
            btnSetEOT01A.TabIndex = 53;
            btnSetEOT01A.Text = "->";
            // 
            // txtTCE_EOT01A
            // 
            txtTCE_EOT01A.EditValue = "";
            txtTCE_EOT01A.Location = new System.Drawing.Point(101, 25);
            txtTCE_EOT01A.Name = "txtTCE_EOT01A";
            txtTCE_EOT01A.Properties.MaxLength = 70;
            txtTCE_EOT01A.Size = new System.Drawing.Size(246, 20);
            txtTCE_EOT01A.TabIndex = 51;
            // 
            // blbEOT01A
            // 
            blbEOT01A.Location = new System.Drawing.Point(5, 29);
            blbEOT01A.Name = "blbEOT01A";
            blbEOT01A.Size = new System.Drawing.Size(76, 13);
            blbEOT01A.TabIndex = 52;
            blbEOT01A.Text = "Zkrácený název";
            // 
            // grpDeklarant
            // 
            grpDeklarant.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            grpDeklarant.AppearanceCaption.Options.UseFont = true;
            grpDeklarant.Controls.Add(lblTDKL09);
            grpDeklarant.Controls.Add(txtTDKL09);
            grpDeklarant.Controls.Add(TDKL05Master);
            grpDeklarant.Controls.Add(this.TDKL01Master);
            grpDeklarant.Controls.Add(this.label1);
            grpDeklarant.Controls.Add(this.label2);
            grpDeklarant.Controls.Add(this.label3);
            grpDeklarant.Controls.Add(this.label4);
            grpDeklarant.Controls.Add(this.label5);
            grpDeklarant.Controls.Add(this.label6);
            grpDeklarant.Controls.Add(this.txtTDKL02);
            grpDeklarant.Controls.Add(this.txtTDKL03);
            grpDeklarant.Controls.Add(this.txtTDKL04);
            grpDeklarant.Controls.Add(this.txtTDKL07);
            grpDeklarant.Location = new System.Drawing.Point(885, 317);
            grpDeklarant.Name = "grpDeklarant";
            grpDeklarant.Size = new System.Drawing.Size(287, 179);
            grpDeklarant.TabIndex = 182;
            grpDeklarant.Text = "Deklarant [14]";
            // 
            // lblTDKL09
            // 
            lblTDKL09.Location = new System.Drawing.Point(4, 160);
            lblTDKL09.Name = "lblTDKL09";
            lblTDKL09.Size = new System.Drawing.Size(41, 13);
            lblTDKL09.TabIndex = 52;
            lblTDKL09.Text = "DIČ [14]";
            // 
            // txtTDKL09
            // 
            txtTDKL09.EditValue = "";
            txtTDKL09.Location = new System.Drawing.Point(140, 157);
            txtTDKL09.Name = "txtTDKL09";
            txtTDKL09.Properties.MaxLength = 12;
            txtTDKL09.Size = new System.Drawing.Size(144, 20);
            txtTDKL09.TabIndex = 51;
            // 
            // TDKL05Master
            // 
            TDKL05Master.EditValue = "";
            TDKL05Master.Location = new System.Drawing.Point(140, 135);
            TDKL05Master.Name = "TDKL05Master";
            TDKL05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TDKL05Master.Properties.MaxLength = 17;
            TDKL05Master.Size = new System.Drawing.Size(144, 20);
            TDKL05Master.TabIndex = 6;
            // 
            // TDKL01Master
            // 
            TDKL01Master.EditValue = "";
            TDKL01Master.Location = new System.Drawing.Point(140, 25);
            TDKL01Master.Name = "TDKL01Master";
            TDKL01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TDKL01Master.Properties.MaxLength = 250;
            TDKL01Master.Size = new System.Drawing.Size(144, 20);
            TDKL01Master.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Město [14]";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Název / Jméno [14]";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "PSČ [14]";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(2, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Stát [14]";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "TIN (identifikační číslo) [14]";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Ulice + č. p. [14]";
            // 
            // txtTDKL02
            // 
            this.txtTDKL02.EditValue = "";
            this.txtTDKL02.Location = new System.Drawing.Point(140, 69);
            this.txtTDKL02.Name = "txtTDKL02";
            this.txtTDKL02.Properties.MaxLength = 100;
            this.txtTDKL02.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL02.TabIndex = 3;
            // 
            // txtTDKL03
            // 
            this.txtTDKL03.EditValue = "";
            this.txtTDKL03.Location = new System.Drawing.Point(140, 113);
            this.txtTDKL03.Name = "txtTDKL03";
            this.txtTDKL03.Properties.MaxLength = 9;
            this.txtTDKL03.Size = new System.Drawing.Size(80, 20);
            this.txtTDKL03.TabIndex = 5;
            // 
            // txtTDKL04
            // 
            this.txtTDKL04.EditValue = "";
            this.txtTDKL04.Location = new System.Drawing.Point(140, 91);
            this.txtTDKL04.Name = "txtTDKL04";
            this.txtTDKL04.Properties.MaxLength = 35;
            this.txtTDKL04.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL04.TabIndex = 4;
            // 
            // txtTDKL07
            // 
            this.txtTDKL07.EditValue = "";
            this.txtTDKL07.Location = new System.Drawing.Point(140, 47);
            this.txtTDKL07.Name = "txtTDKL07";
            this.txtTDKL07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtTDKL07.Properties.MaxLength = 17;
            this.txtTDKL07.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL07.TabIndex = 2;
            // 
            // grpZastupce
            // 
            grpZastupce.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            grpZastupce.AppearanceCaption.Options.UseFont = true;
            grpZastupce.Controls.Add(this.simpleButton_SetREP);
            grpZastupce.Controls.Add(REP05NMaster);
            grpZastupce.Controls.Add(this.lblZastupceFunkce);
            grpZastupce.Controls.Add(this.lblZastupceJmenoPovereneho);
            grpZastupce.Controls.Add(this.lblZastupceMesto);
            grpZastupce.Controls.Add(this.lblZastupceNazev);
            grpZastupce.Controls.Add(this.lblZastupcePSC);
            grpZastupce.Controls.Add(this.lblZastupceStat);
            grpZastupce.Controls.Add(this.lblZastupceTIN);
            grpZastupce.Controls.Add(this.lblZastupceUlice);
            grpZastupce.Controls.Add(this.txtREP01);
            grpZastupce.Controls.Add(this.txtREP01N);
            grpZastupce.Controls.Add(this.txtREP02);
            grpZastupce.Controls.Add(this.txtREP02N);
            grpZastupce.Controls.Add(this.txtREP03N);
            grpZastupce.Controls.Add(this.txtREP04N);
            grpZastupce.Controls.Add(this.txtREP07N);
            grpZastupce.Location = new System.Drawing.Point(590, 317);
            grpZastupce.Name = "grpZastupce";
            grpZastupce.Size = new System.Drawing.Size(290, 198);
            grpZastupce.TabIndex = 181;
            grpZastupce.Text = "Zástupce [14]";
            // 
            // simpleButton_SetREP
            // 
            this.simpleButton_SetREP.Location = new System.Drawing.Point(124, 25);
            this.simpleButton_SetREP.Name = "simpleButton_SetREP";
            this.simpleButton_SetREP.Size = new System.Drawing.Size(19, 20);
            this.simpleButton_SetREP.TabIndex = 51;
            this.simpleButton_SetREP.Text = ">";
            this.simpleButton_SetREP.Click += new System.EventHandler(this.simpleButton_SetREP_Click);
            // 
            // REP05NMaster
            // 
            REP05NMaster.EditValue = "";
            REP05NMaster.Location = new System.Drawing.Point(142, 175);
            REP05NMaster.Name = "REP05NMaster";
            REP05NMaster.Properties.CharacterCasing = CharacterCasing.Upper;
            REP05NMaster.Properties.MaxLength = 17;
            REP05NMaster.Size = new System.Drawing.Size(144, 20);
            REP05NMaster.TabIndex = 8;
            // 
            // lblZastupceFunkce
            // 
            this.lblZastupceFunkce.Location = new System.Drawing.Point(6, 50);
            this.lblZastupceFunkce.Name = "lblZastupceFunkce";
            this.lblZastupceFunkce.Size = new System.Drawing.Size(57, 13);
            this.lblZastupceFunkce.TabIndex = 50;
            this.lblZastupceFunkce.Text = "Funkce [54]";
            // 
            // lblZastupceJmenoPovereneho
            // 
            this.lblZastupceJmenoPovereneho.Location = new System.Drawing.Point(5, 28);
            this.lblZastupceJmenoPovereneho.Name = "lblZastupceJmenoPovereneho";
            this.lblZastupceJmenoPovereneho.Size = new System.Drawing.Size(115, 13);
            this.lblZastupceJmenoPovereneho.TabIndex = 50;
            this.lblZastupceJmenoPovereneho.Text = "Jméno pověřeného [54]";
            // 
            // lblZastupceMesto
            // 
            this.lblZastupceMesto.Location = new System.Drawing.Point(6, 137);
            this.lblZastupceMesto.Name = "lblZastupceMesto";
            this.lblZastupceMesto.Size = new System.Drawing.Size(52, 13);
            this.lblZastupceMesto.TabIndex = 50;
            this.lblZastupceMesto.Text = "Město [14]";
            // 
            // lblZastupceNazev
            // 
            this.lblZastupceNazev.Location = new System.Drawing.Point(6, 73);
            this.lblZastupceNazev.Name = "lblZastupceNazev";
            this.lblZastupceNazev.Size = new System.Drawing.Size(53, 13);
            this.lblZastupceNazev.TabIndex = 50;
            this.lblZastupceNazev.Text = "Název [14]";
            // 
            // lblZastupcePSC
            // 
            this.lblZastupcePSC.Location = new System.Drawing.Point(5, 158);
            this.lblZastupcePSC.Name = "lblZastupcePSC";
            this.lblZastupcePSC.Size = new System.Drawing.Size(42, 13);
            this.lblZastupcePSC.TabIndex = 50;
            this.lblZastupcePSC.Text = "PSČ [14]";
            // 
            // lblZastupceStat
            // 
            this.lblZastupceStat.Location = new System.Drawing.Point(6, 179);
            this.lblZastupceStat.Name = "lblZastupceStat";
            this.lblZastupceStat.Size = new System.Drawing.Size(43, 13);
            this.lblZastupceStat.TabIndex = 50;
            this.lblZastupceStat.Text = "Stát [14]";
            // 
            // lblZastupceTIN
            // 
            this.lblZastupceTIN.Location = new System.Drawing.Point(5, 93);
            this.lblZastupceTIN.Name = "lblZastupceTIN";
            this.lblZastupceTIN.Size = new System.Drawing.Size(130, 13);
            this.lblZastupceTIN.TabIndex = 50;
            this.lblZastupceTIN.Text = "TIN (identifikační číslo) [14]";
            // 
            // lblZastupceUlice
            // 
            this.lblZastupceUlice.Location = new System.Drawing.Point(5, 115);
            this.lblZastupceUlice.Name = "lblZastupceUlice";
            this.lblZastupceUlice.Size = new System.Drawing.Size(81, 13);
            this.lblZastupceUlice.TabIndex = 50;
            this.lblZastupceUlice.Text = "Ulice + č. p. [14]";
            // 
            // txtREP01
            // 
            this.txtREP01.EditValue = "";
            this.txtREP01.Location = new System.Drawing.Point(142, 25);
            this.txtREP01.Name = "txtREP01";
            this.txtREP01.Properties.MaxLength = 35;
            this.txtREP01.Size = new System.Drawing.Size(144, 20);
            this.txtREP01.TabIndex = 1;
            // 
            // txtREP01N
            // 
            this.txtREP01N.EditValue = "";
            this.txtREP01N.Location = new System.Drawing.Point(142, 69);
            this.txtREP01N.Name = "txtREP01N";
            this.txtREP01N.Properties.MaxLength = 250;
            this.txtREP01N.Size = new System.Drawing.Size(144, 20);
            this.txtREP01N.TabIndex = 3;
            // 
            // txtREP02
            // 
            this.txtREP02.EditValue = "";
            this.txtREP02.Location = new System.Drawing.Point(142, 47);
            this.txtREP02.Name = "txtREP02";
            this.txtREP02.Properties.MaxLength = 35;
            this.txtREP02.Size = new System.Drawing.Size(144, 20);
            this.txtREP02.TabIndex = 2;
            // 
            // txtREP02N
            // 
            this.txtREP02N.EditValue = "";
            this.txtREP02N.Location = new System.Drawing.Point(142, 112);
            this.txtREP02N.Name = "txtREP02N";
            this.txtREP02N.Properties.MaxLength = 100;
            this.txtREP02N.Size = new System.Drawing.Size(144, 20);
            this.txtREP02N.TabIndex = 5;
            // 
            // txtREP03N
            // 
            this.txtREP03N.EditValue = "";
            this.txtREP03N.Location = new System.Drawing.Point(142, 154);
            this.txtREP03N.Name = "txtREP03N";
            this.txtREP03N.Properties.MaxLength = 9;
            this.txtREP03N.Size = new System.Drawing.Size(80, 20);
            this.txtREP03N.TabIndex = 7;
            // 
            // txtREP04N
            // 
            this.txtREP04N.EditValue = "";
            this.txtREP04N.Location = new System.Drawing.Point(142, 133);
            this.txtREP04N.Name = "txtREP04N";
            this.txtREP04N.Properties.MaxLength = 35;
            this.txtREP04N.Size = new System.Drawing.Size(144, 20);
            this.txtREP04N.TabIndex = 6;
            // 
            // txtREP07N
            // 
            this.txtREP07N.EditValue = "";
            this.txtREP07N.Location = new System.Drawing.Point(142, 90);
            this.txtREP07N.Name = "txtREP07N";
            this.txtREP07N.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtREP07N.Properties.MaxLength = 17;
            this.txtREP07N.Size = new System.Drawing.Size(144, 20);
            this.txtREP07N.TabIndex = 4;
            // 
            // grpZucastnenyOdesilatel
            // 
            grpZucastnenyOdesilatel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            grpZucastnenyOdesilatel.AppearanceCaption.Options.UseFont = true;
            grpZucastnenyOdesilatel.Controls.Add(TCR05Master);
            grpZucastnenyOdesilatel.Controls.Add(TCR01Master);
            grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelStat);
            grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelTIN);
            grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            grpZucastnenyOdesilatel.Controls.Add(this.txtTCR02);
            grpZucastnenyOdesilatel.Controls.Add(this.txtTCR03);
            grpZucastnenyOdesilatel.Controls.Add(this.txtTCR04);
            grpZucastnenyOdesilatel.Controls.Add(this.txtTCR07);
            grpZucastnenyOdesilatel.Location = new System.Drawing.Point(7, 317);
            grpZucastnenyOdesilatel.Name = "grpZucastnenyOdesilatel";
            grpZucastnenyOdesilatel.Size = new System.Drawing.Size(287, 162);
            grpZucastnenyOdesilatel.TabIndex = 179;
            grpZucastnenyOdesilatel.Text = "Zúčastněný odesilatel [2]";
            // 
            // TCR05Master
            // 
            TCR05Master.EditValue = "";
            TCR05Master.Location = new System.Drawing.Point(136, 135);
            TCR05Master.Name = "TCR05Master";
            TCR05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCR05Master.Properties.MaxLength = 17;
            TCR05Master.Size = new System.Drawing.Size(144, 20);
            TCR05Master.TabIndex = 6;
            // 
            // TCR01Master
            // 
            TCR01Master.EditValue = "";
            TCR01Master.Location = new System.Drawing.Point(136, 25);
            TCR01Master.Name = "TCR01Master";
            TCR01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCR01Master.Properties.MaxLength = 250;
            TCR01Master.Size = new System.Drawing.Size(144, 20);
            TCR01Master.TabIndex = 1;
            // 
            // lblZucastnenyOdesilatelMesto
            // 
            this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(6, 94);
            this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(46, 13);
            this.lblZucastnenyOdesilatelMesto.TabIndex = 50;
            this.lblZucastnenyOdesilatelMesto.Text = "Město [2]";
            // 
            // lblZucastnenyOdesilatelNazevJmeno
            // 
            this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(5, 28);
            this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(88, 13);
            this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
            this.lblZucastnenyOdesilatelNazevJmeno.Text = "Název / Jméno [2]";
            // 
            // lblZucastnenyOdesilatelPSC
            // 
            this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(6, 116);
            this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(36, 13);
            this.lblZucastnenyOdesilatelPSC.TabIndex = 50;
            this.lblZucastnenyOdesilatelPSC.Text = "PSČ [2]";
            // 
            // lblZucastnenyOdesilatelStat
            // 
            this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(5, 138);
            this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(37, 13);
            this.lblZucastnenyOdesilatelStat.TabIndex = 50;
            this.lblZucastnenyOdesilatelStat.Text = "Stát [2]";
            // 
            // lblZucastnenyOdesilatelTIN
            // 
            this.lblZucastnenyOdesilatelTIN.Location = new System.Drawing.Point(5, 50);
            this.lblZucastnenyOdesilatelTIN.Name = "lblZucastnenyOdesilatelTIN";
            this.lblZucastnenyOdesilatelTIN.Size = new System.Drawing.Size(124, 13);
            this.lblZucastnenyOdesilatelTIN.TabIndex = 50;
            this.lblZucastnenyOdesilatelTIN.Text = "TIN (identifikační číslo) [2]";
            // 
            // lblZucastnenyOdesilatelUlice
            // 
            this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(6, 72);
            this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(75, 13);
            this.lblZucastnenyOdesilatelUlice.TabIndex = 50;
            this.lblZucastnenyOdesilatelUlice.Text = "Ulice + č. p. [2]";
            // 
            // txtTCR02
            // 
            this.txtTCR02.EditValue = "";
            this.txtTCR02.Location = new System.Drawing.Point(136, 69);
            this.txtTCR02.Name = "txtTCR02";
            this.txtTCR02.Properties.MaxLength = 100;
            this.txtTCR02.Size = new System.Drawing.Size(144, 20);
            this.txtTCR02.TabIndex = 3;
            // 
            // txtTCR03
            // 
            this.txtTCR03.EditValue = "";
            this.txtTCR03.Location = new System.Drawing.Point(136, 113);
            this.txtTCR03.Name = "txtTCR03";
            this.txtTCR03.Properties.MaxLength = 9;
            this.txtTCR03.Size = new System.Drawing.Size(80, 20);
            this.txtTCR03.TabIndex = 5;
            // 
            // txtTCR04
            // 
            this.txtTCR04.EditValue = "";
            this.txtTCR04.Location = new System.Drawing.Point(136, 91);
            this.txtTCR04.Name = "txtTCR04";
            this.txtTCR04.Properties.MaxLength = 35;
            this.txtTCR04.Size = new System.Drawing.Size(144, 20);
            this.txtTCR04.TabIndex = 4;
            // 
            // txtTCR07
            // 
            this.txtTCR07.EditValue = "";
            this.txtTCR07.Location = new System.Drawing.Point(136, 47);
            this.txtTCR07.Name = "txtTCR07";
            this.txtTCR07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtTCR07.Properties.MaxLength = 17;
            this.txtTCR07.Size = new System.Drawing.Size(144, 20);
            this.txtTCR07.TabIndex = 2;
            // 
            // grpZucastnenyPrijemce
            // 
            grpZucastnenyPrijemce.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            grpZucastnenyPrijemce.AppearanceCaption.Options.UseFont = true;
            grpZucastnenyPrijemce.Controls.Add(this.txtTCE08);
            grpZucastnenyPrijemce.Controls.Add(chkSkutecnyPrijemce);
            grpZucastnenyPrijemce.Controls.Add(this.lblTCE08);
            grpZucastnenyPrijemce.Controls.Add(TCE05Master);
            grpZucastnenyPrijemce.Controls.Add(TCE01Master);
            grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceMesto);
            grpZucastnenyPrijemce.Controls.Add(this.btnTDKLtoTCE);
            grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceNazevJmeno);
            grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemcePSC);
            grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceStat);
            grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceTIN);
            grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceUlice);
            grpZucastnenyPrijemce.Controls.Add(this.txtTCE02);
            grpZucastnenyPrijemce.Controls.Add(this.txtTCE03);
            grpZucastnenyPrijemce.Controls.Add(this.txtTCE04);
            grpZucastnenyPrijemce.Controls.Add(this.txtTCE07);
            grpZucastnenyPrijemce.Location = new System.Drawing.Point(297, 317);
            grpZucastnenyPrijemce.Name = "grpZucastnenyPrijemce";
            grpZucastnenyPrijemce.Size = new System.Drawing.Size(290, 197);
            grpZucastnenyPrijemce.TabIndex = 180;
            grpZucastnenyPrijemce.Text = "Zúčastnený příjemce [8]";
            // 
            // txtTCE08
            // 
            this.txtTCE08.EditValue = "";
            this.txtTCE08.Location = new System.Drawing.Point(141, 157);
            this.txtTCE08.Name = "txtTCE08";
            this.txtTCE08.Properties.MaxLength = 17;
            this.txtTCE08.Size = new System.Drawing.Size(144, 20);
            this.txtTCE08.TabIndex = 53;
            // 
            // chkSkutecnyPrijemce
            // 
            chkSkutecnyPrijemce.Location = new System.Drawing.Point(1, 176);
            chkSkutecnyPrijemce.Name = "chkSkutecnyPrijemce";
            chkSkutecnyPrijemce.Properties.Caption = "Skutečný příjemce";
            chkSkutecnyPrijemce.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            chkSkutecnyPrijemce.Size = new System.Drawing.Size(156, 20);
            chkSkutecnyPrijemce.TabIndex = 55;
            chkSkutecnyPrijemce.Visible = false;
            // 
            // lblTCE08
            // 
            this.lblTCE08.Location = new System.Drawing.Point(5, 159);
            this.lblTCE08.Name = "lblTCE08";
            this.lblTCE08.Size = new System.Drawing.Size(35, 13);
            this.lblTCE08.TabIndex = 54;
            this.lblTCE08.Text = "DIČ [8]";
            // 
            // TCE05Master
            // 
            TCE05Master.EditValue = "";
            TCE05Master.Location = new System.Drawing.Point(141, 135);
            TCE05Master.Name = "TCE05Master";
            TCE05Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCE05Master.Properties.MaxLength = 17;
            TCE05Master.Size = new System.Drawing.Size(144, 20);
            TCE05Master.TabIndex = 6;
            // 
            // TCE01Master
            // 
            TCE01Master.EditValue = "";
            TCE01Master.Location = new System.Drawing.Point(141, 25);
            TCE01Master.Name = "TCE01Master";
            TCE01Master.Properties.CharacterCasing = CharacterCasing.Upper;
            TCE01Master.Properties.MaxLength = 512;
            TCE01Master.Size = new System.Drawing.Size(144, 20);
            TCE01Master.TabIndex = 1;
            // 
            // lblZucastnenyPrijemceMesto
            // 
            this.lblZucastnenyPrijemceMesto.Location = new System.Drawing.Point(5, 94);
            this.lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            this.lblZucastnenyPrijemceMesto.Size = new System.Drawing.Size(46, 13);
            this.lblZucastnenyPrijemceMesto.TabIndex = 50;
            this.lblZucastnenyPrijemceMesto.Text = "Město [8]";
            // 
            // btnTDKLtoTCE
            // 
            this.btnTDKLtoTCE.Location = new System.Drawing.Point(123, 25);
            this.btnTDKLtoTCE.Name = "btnTDKLtoTCE";
            this.btnTDKLtoTCE.Size = new System.Drawing.Size(19, 20);
            this.btnTDKLtoTCE.TabIndex = 183;
            this.btnTDKLtoTCE.Text = ">";
            // 
            // lblZucastnenyPrijemceNazevJmeno
            // 
            this.lblZucastnenyPrijemceNazevJmeno.Location = new System.Drawing.Point(4, 28);
            this.lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            this.lblZucastnenyPrijemceNazevJmeno.Size = new System.Drawing.Size(88, 13);
            this.lblZucastnenyPrijemceNazevJmeno.TabIndex = 50;
            this.lblZucastnenyPrijemceNazevJmeno.Text = "Název / Jméno [8]";
            // 
            // lblZucastnenyPrijemcePSC
            // 
            this.lblZucastnenyPrijemcePSC.Location = new System.Drawing.Point(4, 115);
            this.lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            this.lblZucastnenyPrijemcePSC.Size = new System.Drawing.Size(36, 13);
            this.lblZucastnenyPrijemcePSC.TabIndex = 50;
            this.lblZucastnenyPrijemcePSC.Text = "PSČ [8]";
            // 
            // lblZucastnenyPrijemceStat
            // 
            this.lblZucastnenyPrijemceStat.Location = new System.Drawing.Point(3, 137);
            this.lblZucastnenyPrijemceStat.Name = "lblZucastnenyPrijemceStat";
            this.lblZucastnenyPrijemceStat.Size = new System.Drawing.Size(37, 13);
            this.lblZucastnenyPrijemceStat.TabIndex = 50;
            this.lblZucastnenyPrijemceStat.Text = "Stát [8]";
            // 
            // lblZucastnenyPrijemceTIN
            // 
            this.lblZucastnenyPrijemceTIN.Location = new System.Drawing.Point(5, 50);
            this.lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            this.lblZucastnenyPrijemceTIN.Size = new System.Drawing.Size(124, 13);
            this.lblZucastnenyPrijemceTIN.TabIndex = 2;
            this.lblZucastnenyPrijemceTIN.Text = "TIN (identifikační číslo) [8]";
            // 
            // lblZucastnenyPrijemceUlice
            // 
            this.lblZucastnenyPrijemceUlice.Location = new System.Drawing.Point(4, 72);
            this.lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            this.lblZucastnenyPrijemceUlice.Size = new System.Drawing.Size(75, 13);
            this.lblZucastnenyPrijemceUlice.TabIndex = 50;
            this.lblZucastnenyPrijemceUlice.Text = "Ulice + č. p. [8]";
            // 
            // txtTCE02
            // 
            this.txtTCE02.EditValue = "";
            this.txtTCE02.Location = new System.Drawing.Point(141, 69);
            this.txtTCE02.Name = "txtTCE02";
            this.txtTCE02.Properties.MaxLength = 100;
            this.txtTCE02.Size = new System.Drawing.Size(144, 20);
            this.txtTCE02.TabIndex = 3;
            // 
            // txtTCE03
            // 
            this.txtTCE03.EditValue = "";
            this.txtTCE03.Location = new System.Drawing.Point(141, 113);
            this.txtTCE03.Name = "txtTCE03";
            this.txtTCE03.Properties.MaxLength = 9;
            this.txtTCE03.Size = new System.Drawing.Size(80, 20);
            this.txtTCE03.TabIndex = 5;
            // 
            // txtTCE04
            // 
            this.txtTCE04.EditValue = "";
            this.txtTCE04.Location = new System.Drawing.Point(141, 91);
            this.txtTCE04.Name = "txtTCE04";
            this.txtTCE04.Properties.MaxLength = 35;
            this.txtTCE04.Size = new System.Drawing.Size(144, 20);
            this.txtTCE04.TabIndex = 4;
            // 
            // txtTCE07
            // 
            this.txtTCE07.EditValue = "";
            this.txtTCE07.Location = new System.Drawing.Point(141, 47);
            this.txtTCE07.Name = "txtTCE07";
            this.txtTCE07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtTCE07.Properties.MaxLength = 17;
            this.txtTCE07.Size = new System.Drawing.Size(144, 20);
            this.txtTCE07.TabIndex = 2;
            // 
            // grpUdajeOTransakci
            // 
            grpUdajeOTransakci.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            grpUdajeOTransakci.AppearanceCaption.Options.UseFont = true;
            grpUdajeOTransakci.Controls.Add(this.labelControl1);
            grpUdajeOTransakci.Controls.Add(this.lblTRAN02);
            grpUdajeOTransakci.Controls.Add(this.textEdit_UDVMaster);
            grpUdajeOTransakci.Controls.Add(this.txtQH68);
            grpUdajeOTransakci.Controls.Add(this.txtTRAN02);
            grpUdajeOTransakci.Controls.Add(this.lblQH68);
            grpUdajeOTransakci.Controls.Add(this.txtG24);
            grpUdajeOTransakci.Controls.Add(this.label22);
            grpUdajeOTransakci.Controls.Add(this.txtG23);
            grpUdajeOTransakci.Controls.Add(this.lblTRAN03);
            grpUdajeOTransakci.Controls.Add(this.label21);
            grpUdajeOTransakci.Controls.Add(this.txtTRAN03);
            grpUdajeOTransakci.Controls.Add(TRAN04Master);
            grpUdajeOTransakci.Controls.Add(this.lblTRAN04);
            grpUdajeOTransakci.Controls.Add(TRAN01Master);
            grpUdajeOTransakci.Controls.Add(this.lblTRAN01);
            grpUdajeOTransakci.Location = new System.Drawing.Point(959, 1);
            grpUdajeOTransakci.Name = "grpUdajeOTransakci";
            grpUdajeOTransakci.Size = new System.Drawing.Size(243, 160);
            grpUdajeOTransakci.TabIndex = 176;
            grpUdajeOTransakci.Text = "Transakce [22,23,24] a režim ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 116);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Výběr z číselníku";
            // 
            // lblTRAN02
            // 
            this.lblTRAN02.Location = new System.Drawing.Point(4, 50);
            this.lblTRAN02.Name = "lblTRAN02";
            this.lblTRAN02.Size = new System.Drawing.Size(95, 13);
            this.lblTRAN02.TabIndex = 33;
            this.lblTRAN02.Text = "Fakturovaná částka";
            // 
            // textEdit_UDVMaster
            // 
            textEdit_UDVMaster.EditValue = "";
            textEdit_UDVMaster.Location = new System.Drawing.Point(121, 113);
            textEdit_UDVMaster.Name = "textEdit_UDVMaster";
            textEdit_UDVMaster.Properties.MaxLength = 100;
            textEdit_UDVMaster.Size = new System.Drawing.Size(73, 20);
            textEdit_UDVMaster.TabIndex = 62;
            // 
            // txtQH68
            // 
            txtQH68.EditValue = "";
            txtQH68.Location = new System.Drawing.Point(121, 136);
            txtQH68.Name = "txtQH68";
            txtQH68.Properties.MaxLength = 10;
            txtQH68.Size = new System.Drawing.Size(112, 20);
            txtQH68.TabIndex = 215;
            // 
            // txtTRAN02
            // 
            txtTRAN02.EditValue = "";
            txtTRAN02.Location = new System.Drawing.Point(121, 47);
            txtTRAN02.Name = "txtTRAN02";
            txtTRAN02.Properties.MaxLength = 100;
            txtTRAN02.Size = new System.Drawing.Size(112, 20);
            txtTRAN02.TabIndex = 3;
            // 
            // lblQH68
            // 
            this.lblQH68.Location = new System.Drawing.Point(4, 139);
            this.lblQH68.Name = "lblQH68";
            this.lblQH68.Size = new System.Drawing.Size(81, 13);
            this.lblQH68.TabIndex = 210;
            this.lblQH68.Text = "Datum vzniku CD";
            // 
            // txtG24
            // 
            txtG24.EditValue = "";
            txtG24.Location = new System.Drawing.Point(165, 91);
            txtG24.Name = "txtG24";
            txtG24.Properties.MaxLength = 2;
            txtG24.Size = new System.Drawing.Size(31, 20);
            txtG24.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSizeMode = LabelAutoSizeMode.None;
            this.label22.Location = new System.Drawing.Point(156, 95);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(125, 13);
            this.label22.TabIndex = 61;
            this.label22.Text = "-";
            // 
            // txtG23
            // 
            txtG23.EditValue = "";
            txtG23.Location = new System.Drawing.Point(121, 91);
            txtG23.Name = "txtG23";
            txtG23.Properties.MaxLength = 2;
            txtG23.Size = new System.Drawing.Size(31, 20);
            txtG23.TabIndex = 2;
            // 
            // lblTRAN03
            // 
            this.lblTRAN03.Location = new System.Drawing.Point(151, 28);
            this.lblTRAN03.Name = "lblTRAN03";
            this.lblTRAN03.Size = new System.Drawing.Size(4, 13);
            this.lblTRAN03.TabIndex = 31;
            this.lblTRAN03.Text = "/";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(4, 94);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 13);
            this.label21.TabIndex = 60;
            this.label21.Text = "Režim [37.1.1-2]";
            // 
            // txtTRAN03
            // 
            txtTRAN03.EditValue = "";
            txtTRAN03.Location = new System.Drawing.Point(160, 25);
            txtTRAN03.Name = "txtTRAN03";
            txtTRAN03.Properties.MaxLength = 100;
            txtTRAN03.Size = new System.Drawing.Size(73, 20);
            txtTRAN03.TabIndex = 2;
            // 
            // TRAN04Master
            // 
            TRAN04Master.EditValue = "";
            TRAN04Master.Location = new System.Drawing.Point(121, 69);
            TRAN04Master.Name = "TRAN04Master";
            TRAN04Master.Properties.MaxLength = 1;
            TRAN04Master.Size = new System.Drawing.Size(41, 20);
            TRAN04Master.TabIndex = 4;
            // 
            // lblTRAN04
            // 
            this.lblTRAN04.Location = new System.Drawing.Point(4, 72);
            this.lblTRAN04.Name = "lblTRAN04";
            this.lblTRAN04.Size = new System.Drawing.Size(100, 13);
            this.lblTRAN04.TabIndex = 13;
            this.lblTRAN04.Text = "Druh obchodu [24.1]";
            // 
            // TRAN01Master
            // 
            TRAN01Master.EditValue = "";
            TRAN01Master.Location = new System.Drawing.Point(84, 25);
            TRAN01Master.Name = "TRAN01Master";
            TRAN01Master.Properties.MaxLength = 3;
            TRAN01Master.Size = new System.Drawing.Size(64, 20);
            TRAN01Master.TabIndex = 0;
            // 
            // lblTRAN01
            // 
            this.lblTRAN01.Location = new System.Drawing.Point(4, 28);
            this.lblTRAN01.Name = "lblTRAN01";
            this.lblTRAN01.Size = new System.Drawing.Size(71, 13);
            this.lblTRAN01.TabIndex = 7;
            this.lblTRAN01.Text = "Kód měny/kurz";
            // 
            // grpRHU
            // 
            grpRHU.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            grpRHU.AppearanceCaption.Options.UseFont = true;
            grpRHU.Controls.Add(chkRHU04);
            grpRHU.Controls.Add(this.txtRHU02);
            grpRHU.Controls.Add(RHU03Master);
            grpRHU.Controls.Add(label11);
            grpRHU.Controls.Add(label12);
            grpRHU.Location = new System.Drawing.Point(870, 521);
            grpRHU.Name = "grpRHU";
            grpRHU.Size = new System.Drawing.Size(381, 72);
            grpRHU.TabIndex = 178;
            grpRHU.Text = "POVOLENÍ ZVLÁŠTNÍHO REŽIMU [49]";
            // 
            // chkRHU04
            // 
            chkRHU04.Location = new System.Drawing.Point(184, 47);
            chkRHU04.Name = "chkRHU04";
            chkRHU04.Properties.Caption = "Žádost o povolení zvláštního režimu";
            chkRHU04.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            chkRHU04.Size = new System.Drawing.Size(196, 20);
            chkRHU04.TabIndex = 8;
            // 
            // txtRHU02
            // 
            txtRHU02.EditValue = "";
            txtRHU02.Location = new System.Drawing.Point(93, 25);
            txtRHU02.Name = "txtRHU02";
            txtRHU02.Properties.MaxLength = 35;
            txtRHU02.Size = new System.Drawing.Size(285, 20);
            txtRHU02.TabIndex = 4;
            // 
            // RHU03Master
            // 
            RHU03Master.EditValue = "";
            RHU03Master.Location = new System.Drawing.Point(93, 47);
            RHU03Master.Name = "RHU03Master";
            RHU03Master.Size = new System.Drawing.Size(38, 20);
            RHU03Master.TabIndex = 6;
            // 
            // label11
            // 
            label11.Location = new System.Drawing.Point(2, 28);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(88, 13);
            label11.TabIndex = 2;
            label11.Text = "Číslo povolení [44]";
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(2, 50);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(74, 13);
            label12.TabIndex = 1;
            label12.Text = "Typ skladu [49]";
            this.grpDPPrijezd.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDPPrijezd.AppearanceCaption.Options.UseFont = true;
            this.grpDPPrijezd.Controls.Add(this.btnDPPrijezdPridat);
            this.grpDPPrijezd.Controls.Add(this.btnDPPrijezdOdebrat);
            this.grpDPPrijezd.Controls.Add(this.btnDPPrijezdUpravit);
            this.grpDPPrijezd.Controls.Add(this.lblDruhDopravyVeVnitrozemi);
            this.grpDPPrijezd.Controls.Add(H17HMaster);
            this.grpDPPrijezd.Controls.Add(H17Master);
            this.grpDPPrijezd.Controls.Add(this.lblDruhDopravyNaHranici);
            this.grpDPPrijezd.Controls.Add(this.gridDOPRPR);
            this.grpDPPrijezd.Location = new System.Drawing.Point(652, 1);
            this.grpDPPrijezd.Name = "grpDPPrijezd";
            this.grpDPPrijezd.Size = new System.Drawing.Size(304, 117);
            this.grpDPPrijezd.TabIndex = 172;
            this.grpDPPrijezd.Text = "Dopravní prostředky";
            // 
            // btnDPPrijezdPridat
            // 
            this.btnDPPrijezdPridat.Location = new System.Drawing.Point(186, 51);
            this.btnDPPrijezdPridat.Name = "btnDPPrijezdPridat";
            this.btnDPPrijezdPridat.Size = new System.Drawing.Size(29, 18);
            this.btnDPPrijezdPridat.TabIndex = 1;
            this.btnDPPrijezdPridat.Text = "+";
            // 
            // btnDPPrijezdOdebrat
            // 
            this.btnDPPrijezdOdebrat.Location = new System.Drawing.Point(216, 51);
            this.btnDPPrijezdOdebrat.Name = "btnDPPrijezdOdebrat";
            this.btnDPPrijezdOdebrat.Size = new System.Drawing.Size(29, 18);
            this.btnDPPrijezdOdebrat.TabIndex = 2;
            this.btnDPPrijezdOdebrat.Text = "-";
            // 
            // btnDPPrijezdUpravit
            // 
            this.btnDPPrijezdUpravit.Location = new System.Drawing.Point(246, 51);
            this.btnDPPrijezdUpravit.Name = "btnDPPrijezdUpravit";
            this.btnDPPrijezdUpravit.Size = new System.Drawing.Size(50, 18);
            this.btnDPPrijezdUpravit.TabIndex = 3;
            this.btnDPPrijezdUpravit.Text = "Upravit";
            // 
            // lblDruhDopravyVeVnitrozemi
            // 
            this.lblDruhDopravyVeVnitrozemi.Location = new System.Drawing.Point(4, 26);
            this.lblDruhDopravyVeVnitrozemi.Name = "lblDruhDopravyVeVnitrozemi";
            this.lblDruhDopravyVeVnitrozemi.Size = new System.Drawing.Size(183, 13);
            this.lblDruhDopravyVeVnitrozemi.TabIndex = 201;
            this.lblDruhDopravyVeVnitrozemi.Text = "Doprava vnitrozemí[26]/na hranici[25]";
            // 
            // H17HMaster
            // 
            H17HMaster.EditValue = "";
            H17HMaster.Location = new System.Drawing.Point(231, 24);
            H17HMaster.Name = "H17HMaster";
            H17HMaster.Properties.MaxLength = 100;
            H17HMaster.Size = new System.Drawing.Size(31, 20);
            H17HMaster.TabIndex = 195;
            // 
            // H17Master
            // 
            H17Master.EditValue = "";
            H17Master.Location = new System.Drawing.Point(190, 24);
            H17Master.Name = "H17Master";
            H17Master.Properties.MaxLength = 100;
            H17Master.Size = new System.Drawing.Size(31, 20);
            H17Master.TabIndex = 194;
            // 
            // lblDruhDopravyNaHranici
            // 
            this.lblDruhDopravyNaHranici.Location = new System.Drawing.Point(224, 27);
            this.lblDruhDopravyNaHranici.Name = "lblDruhDopravyNaHranici";
            this.lblDruhDopravyNaHranici.Size = new System.Drawing.Size(4, 13);
            this.lblDruhDopravyNaHranici.TabIndex = 214;
            this.lblDruhDopravyNaHranici.Text = "/";
            // 
            // gridDOPRPR
            // 
            this.gridDOPRPR.DataMember = "dtDOPRPR";
            this.gridDOPRPR.DataSource = this.dsGridsData;
        }
    }
}
