using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    partial class FormDovozCPOld
    {
        private void InitializeComponentPart4()
        {
            this.tabOsoby.Text = "Osoby";
            this.grpTCE_EOT.Controls.Add(this.txtTCE_EOT06);
            this.grpTCE_EOT.Controls.Add(this.lblEOT06);
            this.grpTCE_EOT.Controls.Add(this.btnSetEOT01A);
            this.grpTCE_EOT.Controls.Add(this.txtTCE_EOT01A);
            this.grpTCE_EOT.Controls.Add(this.blbEOT01A);
            this.grpTCE_EOT.Location = new System.Drawing.Point(16, 479);
            this.grpTCE_EOT.Name = "grpTCE_EOT";
            this.grpTCE_EOT.Size = new System.Drawing.Size(352, 82);
            this.grpTCE_EOT.TabIndex = 54;
            this.grpTCE_EOT.Text = "Příjemce - žádost o ad-hoc EORI";
            // 
            // txtTCE_EOT06
            // 
            this.txtTCE_EOT06.EditValue = "";
            this.txtTCE_EOT06.Location = new System.Drawing.Point(84, 52);
            this.txtTCE_EOT06.Name = "txtTCE_EOT06";
            this.txtTCE_EOT06.Properties.MaxLength = 30;
            this.txtTCE_EOT06.Size = new System.Drawing.Size(263, 20);
            this.txtTCE_EOT06.TabIndex = 54;
            // 
            // lblEOT06
            // 
            this.lblEOT06.Location = new System.Drawing.Point(5, 56);
            this.lblEOT06.Name = "lblEOT06";
            this.lblEOT06.Size = new System.Drawing.Size(66, 13);
            this.lblEOT06.TabIndex = 55;
            this.lblEOT06.Text = "Číslo OP/pasu";
            // 
            // btnSetEOT01A
            // 
            this.btnSetEOT01A.Location = new System.Drawing.Point(84, 26);
            this.btnSetEOT01A.Name = "btnSetEOT01A";
            this.btnSetEOT01A.Size = new System.Drawing.Size(19, 20);
            this.btnSetEOT01A.TabIndex = 53;
            this.btnSetEOT01A.Text = "->";
            // 
            // txtTCE_EOT01A
            // 
            this.txtTCE_EOT01A.EditValue = "";
            this.txtTCE_EOT01A.Location = new System.Drawing.Point(101, 26);
            this.txtTCE_EOT01A.Name = "txtTCE_EOT01A";
            this.txtTCE_EOT01A.Properties.MaxLength = 70;
            this.txtTCE_EOT01A.Size = new System.Drawing.Size(246, 20);
            this.txtTCE_EOT01A.TabIndex = 51;
            // 
            // blbEOT01A
            // 
            this.blbEOT01A.Location = new System.Drawing.Point(5, 30);
            this.blbEOT01A.Name = "blbEOT01A";
            this.blbEOT01A.Size = new System.Drawing.Size(76, 13);
            this.blbEOT01A.TabIndex = 52;
            this.blbEOT01A.Text = "Zkrácený název";
            // 
            // btnTDKLtoTCE
            // 
            this.btnTDKLtoTCE.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnTDKLtoTCE.Appearance.Options.UseFont = true;
            this.btnTDKLtoTCE.Location = new System.Drawing.Point(367, 309);
            this.btnTDKLtoTCE.Name = "btnTDKLtoTCE";
            this.btnTDKLtoTCE.Size = new System.Drawing.Size(26, 77);
            this.btnTDKLtoTCE.TabIndex = 52;
            this.btnTDKLtoTCE.Text = "<";
            // 
            // grpDeklarant
            // 
            this.grpDeklarant.Controls.Add(this.lblTDKL09);
            this.grpDeklarant.Controls.Add(this.txtTDKL09);
            this.grpDeklarant.Controls.Add(this.TDKL05Master);
            this.grpDeklarant.Controls.Add(this.TDKL01Master);
            this.grpDeklarant.Controls.Add(this.label1);
            this.grpDeklarant.Controls.Add(this.label2);
            this.grpDeklarant.Controls.Add(this.label3);
            this.grpDeklarant.Controls.Add(this.label4);
            this.grpDeklarant.Controls.Add(this.label5);
            this.grpDeklarant.Controls.Add(this.label6);
            this.grpDeklarant.Controls.Add(this.txtTDKL02);
            this.grpDeklarant.Controls.Add(this.txtTDKL03);
            this.grpDeklarant.Controls.Add(this.txtTDKL04);
            this.grpDeklarant.Controls.Add(this.txtTDKL07);
            this.grpDeklarant.Location = new System.Drawing.Point(392, 230);
            this.grpDeklarant.Name = "grpDeklarant";
            this.grpDeklarant.Size = new System.Drawing.Size(352, 243);
            this.grpDeklarant.TabIndex = 6;
            this.grpDeklarant.Text = "Deklarant [14]";
            // 
            // lblTDKL09
            // 
            this.lblTDKL09.Location = new System.Drawing.Point(16, 191);
            this.lblTDKL09.Name = "lblTDKL09";
            this.lblTDKL09.Size = new System.Drawing.Size(41, 13);
            this.lblTDKL09.TabIndex = 52;
            this.lblTDKL09.Text = "DIČ [14]";
            // 
            // txtTDKL09
            // 
            this.txtTDKL09.EditValue = "";
            this.txtTDKL09.Location = new System.Drawing.Point(152, 188);
            this.txtTDKL09.Name = "txtTDKL09";
            this.txtTDKL09.Properties.MaxLength = 12;
            this.txtTDKL09.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL09.TabIndex = 51;
            // 
            // TDKL05Master
            // 
            this.TDKL05Master.EditValue = "";
            this.TDKL05Master.Location = new System.Drawing.Point(152, 162);
            this.TDKL05Master.Name = "TDKL05Master";
            this.TDKL05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TDKL05Master.Properties.MaxLength = 17;
            this.TDKL05Master.Size = new System.Drawing.Size(144, 20);
            this.TDKL05Master.TabIndex = 6;
            // 
            // TDKL01Master
            // 
            this.TDKL01Master.EditValue = "";
            this.TDKL01Master.Location = new System.Drawing.Point(152, 31);
            this.TDKL01Master.Name = "TDKL01Master";
            this.TDKL01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TDKL01Master.Properties.MaxLength = 250;
            this.TDKL01Master.Size = new System.Drawing.Size(144, 20);
            this.TDKL01Master.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Město [14]";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Název / Jméno [14]";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "PSČ [14]";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Stát [14]";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "TIN (identifikační číslo) [14]";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Ulice + č. p. [14]";
            // 
            // txtTDKL02
            // 
            this.txtTDKL02.EditValue = "";
            this.txtTDKL02.Location = new System.Drawing.Point(152, 85);
            this.txtTDKL02.Name = "txtTDKL02";
            this.txtTDKL02.Properties.MaxLength = 100;
            this.txtTDKL02.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL02.TabIndex = 3;
            // 
            // txtTDKL03
            // 
            this.txtTDKL03.EditValue = "";
            this.txtTDKL03.Location = new System.Drawing.Point(152, 136);
            this.txtTDKL03.Name = "txtTDKL03";
            this.txtTDKL03.Properties.MaxLength = 9;
            this.txtTDKL03.Size = new System.Drawing.Size(80, 20);
            this.txtTDKL03.TabIndex = 5;
            // 
            // txtTDKL04
            // 
            this.txtTDKL04.EditValue = "";
            this.txtTDKL04.Location = new System.Drawing.Point(152, 110);
            this.txtTDKL04.Name = "txtTDKL04";
            this.txtTDKL04.Properties.MaxLength = 35;
            this.txtTDKL04.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL04.TabIndex = 4;
            // 
            // txtTDKL07
            // 
            this.txtTDKL07.EditValue = "";
            this.txtTDKL07.Location = new System.Drawing.Point(152, 59);
            this.txtTDKL07.Name = "txtTDKL07";
            this.txtTDKL07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDKL07.Properties.MaxLength = 17;
            this.txtTDKL07.Size = new System.Drawing.Size(144, 20);
            this.txtTDKL07.TabIndex = 2;
            // 
            // tabRHU
            // 
            this.tabRHU.Controls.Add(this.labelControl10);
            this.tabRHU.Controls.Add(this.txtQRHU09);
            this.tabRHU.Controls.Add(this.chkQRHU08);
            this.tabRHU.Controls.Add(this.grpTMAN);
            this.tabRHU.Controls.Add(this.grpTOP);
            this.tabRHU.Controls.Add(this.btnHPOdebrat);
            this.tabRHU.Controls.Add(this.btnHPPridat);
            this.tabRHU.Controls.Add(this.btnHPUpravit);
            this.tabRHU.Controls.Add(this.gridHP);
            this.tabRHU.Controls.Add(this.btnGHOdebrat);
            this.tabRHU.Controls.Add(this.btnGHPridat);
            this.tabRHU.Controls.Add(this.btnGHUpravit);
            this.tabRHU.Controls.Add(this.gridGH);
            this.tabRHU.Controls.Add(this.btnCOSUPOdebrat);
            this.tabRHU.Controls.Add(this.btnCOSUPPridat);
            this.tabRHU.Controls.Add(this.btnCOSUPUpravit);
            this.tabRHU.Controls.Add(this.gridCOSUP);
            this.tabRHU.Name = "tabRHU";
            this.tabRHU.Size = new System.Drawing.Size(767, 608);
            this.tabRHU.Text = "Jednorázový ZR";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 468);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(142, 13);
            this.labelControl10.TabIndex = 130;
            this.labelControl10.Text = "Místo zpracování nebo použití";
            // 
            // txtQRHU09
            // 
            this.txtQRHU09.EditValue = "";
            this.txtQRHU09.Location = new System.Drawing.Point(162, 465);
            this.txtQRHU09.Name = "txtQRHU09";
            this.txtQRHU09.Properties.MaxLength = 35;
            this.txtQRHU09.Size = new System.Drawing.Size(234, 20);
            this.txtQRHU09.TabIndex = 129;
            // 
            // chkQRHU08
            // 
            this.chkQRHU08.EditValue = null;
            this.chkQRHU08.Location = new System.Drawing.Point(10, 440);
            this.chkQRHU08.Name = "chkQRHU08";
            this.chkQRHU08.Properties.AllowGrayed = true;
            this.chkQRHU08.Properties.Caption = "Žádost o povolení použít článek 86/3, 86/4 UCC pro následný výpočet CD";
            this.chkQRHU08.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkQRHU08.Size = new System.Drawing.Size(386, 20);
            this.chkQRHU08.TabIndex = 128;
            // 
            // grpTMAN
            // 
            this.grpTMAN.Controls.Add(this.TMAN05Master);
            this.grpTMAN.Controls.Add(this.TMAN01Master);
            this.grpTMAN.Controls.Add(this.lblTMAN04);
            this.grpTMAN.Controls.Add(this.lblTMAN01);
            this.grpTMAN.Controls.Add(this.lblTMAN03);
            this.grpTMAN.Controls.Add(this.lblTMAN05);
            this.grpTMAN.Controls.Add(this.lblTMAN07);
            this.grpTMAN.Controls.Add(this.lblTMAN02);
            this.grpTMAN.Controls.Add(this.txtTMAN02);
            this.grpTMAN.Controls.Add(this.txtTMAN03);
            this.grpTMAN.Controls.Add(this.txtTMAN04);
            this.grpTMAN.Controls.Add(this.txtTMAN07);
            this.grpTMAN.Location = new System.Drawing.Point(10, 227);
            this.grpTMAN.Name = "grpTMAN";
            this.grpTMAN.Size = new System.Drawing.Size(352, 207);
            this.grpTMAN.TabIndex = 127;
            this.grpTMAN.Text = "Zpracovatel";
            // 
            // TMAN05Master
            // 
            this.TMAN05Master.EditValue = "";
            this.TMAN05Master.Location = new System.Drawing.Point(152, 159);
            this.TMAN05Master.Name = "TMAN05Master";
            this.TMAN05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TMAN05Master.Properties.MaxLength = 17;
            this.TMAN05Master.Size = new System.Drawing.Size(144, 20);
            this.TMAN05Master.TabIndex = 6;
            // 
            // TMAN01Master
            // 
            this.TMAN01Master.EditValue = "";
            this.TMAN01Master.Location = new System.Drawing.Point(152, 30);
            this.TMAN01Master.Name = "TMAN01Master";
            this.TMAN01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TMAN01Master.Properties.MaxLength = 250;
            this.TMAN01Master.Size = new System.Drawing.Size(144, 20);
            this.TMAN01Master.TabIndex = 1;
            // 
            // lblTMAN04
            // 
            this.lblTMAN04.Location = new System.Drawing.Point(16, 110);
            this.lblTMAN04.Name = "lblTMAN04";
            this.lblTMAN04.Size = new System.Drawing.Size(29, 13);
            this.lblTMAN04.TabIndex = 50;
            this.lblTMAN04.Text = "Město";
            // 
            // lblTMAN01
            // 
            this.lblTMAN01.Location = new System.Drawing.Point(15, 33);
            this.lblTMAN01.Name = "lblTMAN01";
            this.lblTMAN01.Size = new System.Drawing.Size(71, 13);
            this.lblTMAN01.TabIndex = 50;
            this.lblTMAN01.Text = "Název / Jméno";
            // 
            // lblTMAN03
            // 
            this.lblTMAN03.Location = new System.Drawing.Point(16, 136);
            this.lblTMAN03.Name = "lblTMAN03";
            this.lblTMAN03.Size = new System.Drawing.Size(19, 13);
            this.lblTMAN03.TabIndex = 50;
            this.lblTMAN03.Text = "PSČ";
            // 
            // lblTMAN05
            // 
            this.lblTMAN05.Location = new System.Drawing.Point(15, 162);
            this.lblTMAN05.Name = "lblTMAN05";
            this.lblTMAN05.Size = new System.Drawing.Size(20, 13);
            this.lblTMAN05.TabIndex = 50;
            this.lblTMAN05.Text = "Stát";
            // 
            // lblTMAN07
            // 
            this.lblTMAN07.Location = new System.Drawing.Point(15, 59);
            this.lblTMAN07.Name = "lblTMAN07";
            this.lblTMAN07.Size = new System.Drawing.Size(107, 13);
            this.lblTMAN07.TabIndex = 50;
            this.lblTMAN07.Text = "TIN (identifikační číslo)";
            // 
            // lblTMAN02
            // 
            this.lblTMAN02.Location = new System.Drawing.Point(16, 85);
            this.lblTMAN02.Name = "lblTMAN02";
            this.lblTMAN02.Size = new System.Drawing.Size(58, 13);
            this.lblTMAN02.TabIndex = 50;
            this.lblTMAN02.Text = "Ulice + č. p.";
            // 
            // txtTMAN02
            // 
            this.txtTMAN02.EditValue = "";
            this.txtTMAN02.Location = new System.Drawing.Point(152, 82);
            this.txtTMAN02.Name = "txtTMAN02";
            this.txtTMAN02.Properties.MaxLength = 100;
            this.txtTMAN02.Size = new System.Drawing.Size(144, 20);
            this.txtTMAN02.TabIndex = 3;
            // 
            // txtTMAN03
            // 
            this.txtTMAN03.EditValue = "";
            this.txtTMAN03.Location = new System.Drawing.Point(152, 133);
            this.txtTMAN03.Name = "txtTMAN03";
            this.txtTMAN03.Properties.MaxLength = 9;
            this.txtTMAN03.Size = new System.Drawing.Size(80, 20);
            this.txtTMAN03.TabIndex = 5;
            // 
            // txtTMAN04
            // 
            this.txtTMAN04.EditValue = "";
            this.txtTMAN04.Location = new System.Drawing.Point(152, 107);
            this.txtTMAN04.Name = "txtTMAN04";
            this.txtTMAN04.Properties.MaxLength = 35;
            this.txtTMAN04.Size = new System.Drawing.Size(144, 20);
            this.txtTMAN04.TabIndex = 4;
            // 
            // txtTMAN07
            // 
            this.txtTMAN07.EditValue = "";
            this.txtTMAN07.Location = new System.Drawing.Point(152, 56);
            this.txtTMAN07.Name = "txtTMAN07";
            this.txtTMAN07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTMAN07.Properties.MaxLength = 17;
            this.txtTMAN07.Size = new System.Drawing.Size(144, 20);
            this.txtTMAN07.TabIndex = 2;
            // 
            // grpTOP
            // 
            this.grpTOP.Controls.Add(this.TOP05Master);
            this.grpTOP.Controls.Add(this.TOP01Master);
            this.grpTOP.Controls.Add(this.lblTOP04);
            this.grpTOP.Controls.Add(this.lblTOP01);
            this.grpTOP.Controls.Add(this.lblTOP03);
            this.grpTOP.Controls.Add(this.lblTOP05);
            this.grpTOP.Controls.Add(this.lblTOP07);
            this.grpTOP.Controls.Add(this.lblTOP02);
            this.grpTOP.Controls.Add(this.txtTOP02);
            this.grpTOP.Controls.Add(this.txtTOP03);
            this.grpTOP.Controls.Add(this.txtTOP04);
            this.grpTOP.Controls.Add(this.txtTOP07);
            this.grpTOP.Location = new System.Drawing.Point(10, 14);
            this.grpTOP.Name = "grpTOP";
            this.grpTOP.Size = new System.Drawing.Size(352, 207);
            this.grpTOP.TabIndex = 126;
            this.grpTOP.Text = "Žadatel";
            // 
            // TOP05Master
            // 
            this.TOP05Master.EditValue = "";
            this.TOP05Master.Location = new System.Drawing.Point(152, 159);
            this.TOP05Master.Name = "TOP05Master";
            this.TOP05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TOP05Master.Properties.MaxLength = 17;
            this.TOP05Master.Size = new System.Drawing.Size(144, 20);
            this.TOP05Master.TabIndex = 6;
            // 
            // TOP01Master
            // 
            this.TOP01Master.EditValue = "";
            this.TOP01Master.Location = new System.Drawing.Point(152, 30);
            this.TOP01Master.Name = "TOP01Master";
            this.TOP01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TOP01Master.Properties.MaxLength = 250;
            this.TOP01Master.Size = new System.Drawing.Size(144, 20);
            this.TOP01Master.TabIndex = 1;
            // 
            // lblTOP04
            // 
            this.lblTOP04.Location = new System.Drawing.Point(16, 110);
            this.lblTOP04.Name = "lblTOP04";
            this.lblTOP04.Size = new System.Drawing.Size(29, 13);
            this.lblTOP04.TabIndex = 50;
            this.lblTOP04.Text = "Město";
            // 
            // lblTOP01
            // 
            this.lblTOP01.Location = new System.Drawing.Point(15, 33);
            this.lblTOP01.Name = "lblTOP01";
            this.lblTOP01.Size = new System.Drawing.Size(71, 13);
            this.lblTOP01.TabIndex = 50;
            this.lblTOP01.Text = "Název / Jméno";
            // 
            // lblTOP03
            // 
            this.lblTOP03.Location = new System.Drawing.Point(16, 136);
            this.lblTOP03.Name = "lblTOP03";
            this.lblTOP03.Size = new System.Drawing.Size(19, 13);
            this.lblTOP03.TabIndex = 50;
            this.lblTOP03.Text = "PSČ";
            // 
            // lblTOP05
            // 
            this.lblTOP05.Location = new System.Drawing.Point(15, 162);
            this.lblTOP05.Name = "lblTOP05";
            this.lblTOP05.Size = new System.Drawing.Size(20, 13);
            this.lblTOP05.TabIndex = 50;
            this.lblTOP05.Text = "Stát";
            // 
            // lblTOP07
            // 
            this.lblTOP07.Location = new System.Drawing.Point(15, 59);
            this.lblTOP07.Name = "lblTOP07";
            this.lblTOP07.Size = new System.Drawing.Size(107, 13);
            this.lblTOP07.TabIndex = 50;
            this.lblTOP07.Text = "TIN (identifikační číslo)";
            // 
            // lblTOP02
            // 
            this.lblTOP02.Location = new System.Drawing.Point(16, 85);
            this.lblTOP02.Name = "lblTOP02";
            this.lblTOP02.Size = new System.Drawing.Size(58, 13);
            this.lblTOP02.TabIndex = 50;
            this.lblTOP02.Text = "Ulice + č. p.";
            // 
            // txtTOP02
            // 
            this.txtTOP02.EditValue = "";
            this.txtTOP02.Location = new System.Drawing.Point(152, 82);
            this.txtTOP02.Name = "txtTOP02";
            this.txtTOP02.Properties.MaxLength = 100;
            this.txtTOP02.Size = new System.Drawing.Size(144, 20);
            this.txtTOP02.TabIndex = 3;
            // 
            // txtTOP03
            // 
            this.txtTOP03.EditValue = "";
            this.txtTOP03.Location = new System.Drawing.Point(152, 133);
            this.txtTOP03.Name = "txtTOP03";
            this.txtTOP03.Properties.MaxLength = 9;
            this.txtTOP03.Size = new System.Drawing.Size(80, 20);
            this.txtTOP03.TabIndex = 5;
            // 
            // txtTOP04
            // 
            this.txtTOP04.EditValue = "";
            this.txtTOP04.Location = new System.Drawing.Point(152, 107);
            this.txtTOP04.Name = "txtTOP04";
            this.txtTOP04.Properties.MaxLength = 35;
            this.txtTOP04.Size = new System.Drawing.Size(144, 20);
            this.txtTOP04.TabIndex = 4;
            // 
            // txtTOP07
            // 
            this.txtTOP07.EditValue = "";
            this.txtTOP07.Location = new System.Drawing.Point(152, 56);
            this.txtTOP07.Name = "txtTOP07";
            this.txtTOP07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTOP07.Properties.MaxLength = 17;
            this.txtTOP07.Size = new System.Drawing.Size(144, 20);
            this.txtTOP07.TabIndex = 2;
            // 
            // btnHPOdebrat
            // 
            this.btnHPOdebrat.Location = new System.Drawing.Point(701, 147);
            this.btnHPOdebrat.Name = "btnHPOdebrat";
            this.btnHPOdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnHPOdebrat.TabIndex = 124;
            this.btnHPOdebrat.Text = "-";
            // 
            // btnHPPridat
            // 
            this.btnHPPridat.Location = new System.Drawing.Point(701, 126);
            this.btnHPPridat.Name = "btnHPPridat";
            this.btnHPPridat.Size = new System.Drawing.Size(48, 21);
            this.btnHPPridat.TabIndex = 123;
            this.btnHPPridat.Text = "+";
            // 
            // btnHPUpravit
            // 
            this.btnHPUpravit.Location = new System.Drawing.Point(701, 169);
            this.btnHPUpravit.Name = "btnHPUpravit";
            this.btnHPUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnHPUpravit.TabIndex = 125;
            this.btnHPUpravit.Text = "Upravit";
            // 
            // gridHP
            // 
            this.gridHP.AllowSorting = false;
            this.gridHP.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridHP.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridHP.CaptionText = "Hospodářská podmínka";
            this.gridHP.DataMember = "";
            this.gridHP.DataSource = this.dtHP;
            this.gridHP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridHP.Location = new System.Drawing.Point(461, 126);
            this.gridHP.Name = "gridHP";
            this.gridHP.ReadOnly = true;
            this.gridHP.RowHeaderWidth = 30;
            this.gridHP.Size = new System.Drawing.Size(232, 102);
            this.gridHP.TabIndex = 122;
            this.gridHP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle8});
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.gridHP;
            this.dataGridTableStyle8.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn16});
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "dtHP";
            this.dataGridTableStyle8.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn16
            // 
            this.dataGridTextBoxColumn16.Format = "";
            this.dataGridTextBoxColumn16.FormatInfo = null;
            this.dataGridTextBoxColumn16.HeaderText = "Kód podmínky";
            this.dataGridTextBoxColumn16.MappingName = "HP01";
            this.dataGridTextBoxColumn16.Width = 110;
            // 
            // btnGHOdebrat
            // 
            this.btnGHOdebrat.Location = new System.Drawing.Point(701, 35);
            this.btnGHOdebrat.Name = "btnGHOdebrat";
            this.btnGHOdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnGHOdebrat.TabIndex = 120;
            this.btnGHOdebrat.Text = "-";
            // 
            // btnGHPridat
            // 
            this.btnGHPridat.Location = new System.Drawing.Point(701, 14);
            this.btnGHPridat.Name = "btnGHPridat";
            this.btnGHPridat.Size = new System.Drawing.Size(48, 21);
            this.btnGHPridat.TabIndex = 119;
            this.btnGHPridat.Text = "+";
            // 
            // btnGHUpravit
            // 
            this.btnGHUpravit.Location = new System.Drawing.Point(701, 57);
            this.btnGHUpravit.Name = "btnGHUpravit";
            this.btnGHUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnGHUpravit.TabIndex = 121;
            this.btnGHUpravit.Text = "Upravit";
            // 
            // gridGH
            // 
            this.gridGH.AllowSorting = false;
            this.gridGH.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGH.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGH.CaptionText = "Zušlechtěné nebo přepracované výrobky";
            this.gridGH.DataMember = "";
            this.gridGH.DataSource = this.dtGH;
            this.gridGH.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGH.Location = new System.Drawing.Point(461, 14);
            this.gridGH.Name = "gridGH";
            this.gridGH.ReadOnly = true;
            this.gridGH.RowHeaderWidth = 30;
            this.gridGH.Size = new System.Drawing.Size(232, 106);
            this.gridGH.TabIndex = 118;
            this.gridGH.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle9});
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.gridGH;
            this.dataGridTableStyle9.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn21,
            this.dataGridTextBoxColumn22});
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "dtGH";
            this.dataGridTableStyle9.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn21
            // 
            this.dataGridTextBoxColumn21.Format = "";
            this.dataGridTextBoxColumn21.FormatInfo = null;
            this.dataGridTextBoxColumn21.HeaderText = "Zbožový kód";
            this.dataGridTextBoxColumn21.MappingName = "GH01";
            this.dataGridTextBoxColumn21.Width = 75;
            // 
            // dataGridTextBoxColumn22
            // 
            this.dataGridTextBoxColumn22.Format = "";
            this.dataGridTextBoxColumn22.FormatInfo = null;
            this.dataGridTextBoxColumn22.HeaderText = "Popis";
            this.dataGridTextBoxColumn22.MappingName = "GH02";
            this.dataGridTextBoxColumn22.Width = 110;
            // 
            // btnCOSUPOdebrat
            // 
            this.btnCOSUPOdebrat.Location = new System.Drawing.Point(701, 255);
            this.btnCOSUPOdebrat.Name = "btnCOSUPOdebrat";
            this.btnCOSUPOdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnCOSUPOdebrat.TabIndex = 116;
            this.btnCOSUPOdebrat.Text = "-";
            // 
            // btnCOSUPPridat
            // 
            this.btnCOSUPPridat.Location = new System.Drawing.Point(701, 234);
            this.btnCOSUPPridat.Name = "btnCOSUPPridat";
            this.btnCOSUPPridat.Size = new System.Drawing.Size(48, 21);
            this.btnCOSUPPridat.TabIndex = 115;
            this.btnCOSUPPridat.Text = "+";
            // 
            // btnCOSUPUpravit
            // 
            this.btnCOSUPUpravit.Location = new System.Drawing.Point(701, 277);
            this.btnCOSUPUpravit.Name = "btnCOSUPUpravit";
            this.btnCOSUPUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnCOSUPUpravit.TabIndex = 117;
            this.btnCOSUPUpravit.Text = "Upravit";
            // 
            // gridCOSUP
            // 
            this.gridCOSUP.AllowSorting = false;
            this.gridCOSUP.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridCOSUP.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCOSUP.CaptionText = "Celní úřad dohledu";
            this.gridCOSUP.DataMember = "";
            this.gridCOSUP.DataSource = this.dtCOSUP;
            this.gridCOSUP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCOSUP.Location = new System.Drawing.Point(461, 234);
            this.gridCOSUP.Name = "gridCOSUP";
            this.gridCOSUP.ReadOnly = true;
            this.gridCOSUP.RowHeaderWidth = 30;
            this.gridCOSUP.Size = new System.Drawing.Size(232, 102);
            this.gridCOSUP.TabIndex = 114;
            this.gridCOSUP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle10});
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.gridCOSUP;
            this.dataGridTableStyle10.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn23});
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.MappingName = "dtCOSUP";
            this.dataGridTableStyle10.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn23
            // 
            this.dataGridTextBoxColumn23.Format = "";
            this.dataGridTextBoxColumn23.FormatInfo = null;
            this.dataGridTextBoxColumn23.HeaderText = "CÚ dohledu";
            this.dataGridTextBoxColumn23.MappingName = "COSUP01";
            this.dataGridTextBoxColumn23.Width = 75;
            // 
            // tpDV1
            // 
            this.tpDV1.Controls.Add(this.grpDV1TCR);
            this.tpDV1.Controls.Add(this.lblDV110BFunction);
            this.tpDV1.Controls.Add(this.txtDV110BFunction);
            this.tpDV1.Controls.Add(this.lblDV110BUser);
            this.tpDV1.Controls.Add(this.txtDV110BUser);
            this.tpDV1.Controls.Add(this.lblDV111B_ER);
            this.tpDV1.Controls.Add(this.txtDV111B_ER);
            this.tpDV1.Controls.Add(this.lblDV105);
            this.tpDV1.Controls.Add(this.txtDV105);
            this.tpDV1.Controls.Add(this.lblDV104);
            this.tpDV1.Controls.Add(this.txtDV104);
            this.tpDV1.Controls.Add(this.chkDV109B);
            this.tpDV1.Controls.Add(this.chkDV109A);
            this.tpDV1.Controls.Add(this.chkDV108B);
            this.tpDV1.Controls.Add(this.chkDV108A);
            this.tpDV1.Controls.Add(this.chkDV107C);
            this.tpDV1.Controls.Add(this.chkDV107B);
            this.tpDV1.Controls.Add(this.chkDV107A);
            this.tpDV1.Name = "tpDV1";
            this.tpDV1.Size = new System.Drawing.Size(767, 608);
            this.tpDV1.Text = "D.V.1";
            // 
            // grpDV1TCR
            // 
            this.grpDV1TCR.Controls.Add(this.DV1TCR05Master);
            this.grpDV1TCR.Controls.Add(this.DV1TCR01Master);
            this.grpDV1TCR.Controls.Add(this.labelControl11);
            this.grpDV1TCR.Controls.Add(this.labelControl12);
            this.grpDV1TCR.Controls.Add(this.labelControl13);
            this.grpDV1TCR.Controls.Add(this.labelControl14);
            this.grpDV1TCR.Controls.Add(this.labelControl15);
            this.grpDV1TCR.Controls.Add(this.labelControl16);
            this.grpDV1TCR.Controls.Add(this.txtDV1TCR02);
            this.grpDV1TCR.Controls.Add(this.txtDV1TCR03);
            this.grpDV1TCR.Controls.Add(this.txtDV1TCR04);
            this.grpDV1TCR.Controls.Add(this.txtDV1TCR07);
            this.grpDV1TCR.Location = new System.Drawing.Point(33, 338);
            this.grpDV1TCR.Name = "grpDV1TCR";
            this.grpDV1TCR.Size = new System.Drawing.Size(352, 207);
            this.grpDV1TCR.TabIndex = 31;
            this.grpDV1TCR.Text = "Prodávající v třístranném obchodu (na tisku nahradí odesílatele)";
            // 
            // DV1TCR05Master
            // 
            this.DV1TCR05Master.EditValue = "";
            this.DV1TCR05Master.Location = new System.Drawing.Point(152, 159);
            this.DV1TCR05Master.Name = "DV1TCR05Master";
            this.DV1TCR05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DV1TCR05Master.Properties.MaxLength = 17;
            this.DV1TCR05Master.Size = new System.Drawing.Size(144, 20);
            this.DV1TCR05Master.TabIndex = 6;
            // 
            // DV1TCR01Master
            // 
            this.DV1TCR01Master.EditValue = "";
            this.DV1TCR01Master.Location = new System.Drawing.Point(152, 30);
            this.DV1TCR01Master.Name = "DV1TCR01Master";
            this.DV1TCR01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DV1TCR01Master.Properties.MaxLength = 17;
            this.DV1TCR01Master.Size = new System.Drawing.Size(144, 20);
            this.DV1TCR01Master.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 110);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 50;
            this.labelControl11.Text = "Město [2]";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 33);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(88, 13);
            this.labelControl12.TabIndex = 50;
            this.labelControl12.Text = "Název / Jméno [2]";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 136);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 13);
            this.labelControl13.TabIndex = 50;
            this.labelControl13.Text = "PSČ [2]";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(15, 162);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(37, 13);
            this.labelControl14.TabIndex = 50;
            this.labelControl14.Text = "Stát [2]";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(15, 59);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(124, 13);
            this.labelControl15.TabIndex = 50;
            this.labelControl15.Text = "TIN (identifikační číslo) [2]";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(16, 85);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(75, 13);
            this.labelControl16.TabIndex = 50;
            this.labelControl16.Text = "Ulice + č. p. [2]";
            // 
            // txtDV1TCR02
            // 
            this.txtDV1TCR02.EditValue = "";
            this.txtDV1TCR02.Location = new System.Drawing.Point(152, 82);
            this.txtDV1TCR02.Name = "txtDV1TCR02";
            this.txtDV1TCR02.Properties.MaxLength = 35;
            this.txtDV1TCR02.Size = new System.Drawing.Size(144, 20);
            this.txtDV1TCR02.TabIndex = 3;
            // 
            // txtDV1TCR03
            // 
            this.txtDV1TCR03.EditValue = "";
            this.txtDV1TCR03.Location = new System.Drawing.Point(152, 133);
            this.txtDV1TCR03.Name = "txtDV1TCR03";
            this.txtDV1TCR03.Properties.MaxLength = 9;
            this.txtDV1TCR03.Size = new System.Drawing.Size(80, 20);
            this.txtDV1TCR03.TabIndex = 5;
            // 
            // txtDV1TCR04
            // 
            this.txtDV1TCR04.EditValue = "";
            this.txtDV1TCR04.Location = new System.Drawing.Point(152, 107);
            this.txtDV1TCR04.Name = "txtDV1TCR04";
            this.txtDV1TCR04.Properties.MaxLength = 35;
            this.txtDV1TCR04.Size = new System.Drawing.Size(144, 20);
            this.txtDV1TCR04.TabIndex = 4;
            // 
            // txtDV1TCR07
            // 
            this.txtDV1TCR07.EditValue = "";
            this.txtDV1TCR07.Location = new System.Drawing.Point(152, 56);
            this.txtDV1TCR07.Name = "txtDV1TCR07";
            this.txtDV1TCR07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDV1TCR07.Properties.MaxLength = 17;
            this.txtDV1TCR07.Size = new System.Drawing.Size(144, 20);
            this.txtDV1TCR07.TabIndex = 2;
            // 
            // lblDV110BFunction
            // 
            this.lblDV110BFunction.Location = new System.Drawing.Point(33, 302);
            this.lblDV110BFunction.Name = "lblDV110BFunction";
            this.lblDV110BFunction.Size = new System.Drawing.Size(64, 13);
            this.lblDV110BFunction.TabIndex = 20;
            this.lblDV110BFunction.Text = "          Funkce";
            // 
            // txtDV110BFunction
            // 
            this.txtDV110BFunction.EditValue = "";
            this.txtDV110BFunction.Location = new System.Drawing.Point(166, 299);
            this.txtDV110BFunction.Name = "txtDV110BFunction";
            this.txtDV110BFunction.Properties.MaxLength = 100;
            this.txtDV110BFunction.Size = new System.Drawing.Size(257, 20);
            this.txtDV110BFunction.TabIndex = 19;
            // 
            // lblDV110BUser
            // 
            this.lblDV110BUser.Location = new System.Drawing.Point(33, 276);
            this.lblDV110BUser.Name = "lblDV110BUser";
            this.lblDV110BUser.Size = new System.Drawing.Size(59, 13);
            this.lblDV110BUser.TabIndex = 18;
            this.lblDV110BUser.Text = "10 b) Jméno";
            // 
            // txtDV110BUser
            // 
            this.txtDV110BUser.EditValue = "";
            this.txtDV110BUser.Location = new System.Drawing.Point(166, 273);
            this.txtDV110BUser.Name = "txtDV110BUser";
            this.txtDV110BUser.Properties.MaxLength = 100;
            this.txtDV110BUser.Size = new System.Drawing.Size(257, 20);
            this.txtDV110BUser.TabIndex = 17;
            // 
            // lblDV111B_ER
            // 
            this.lblDV111B_ER.Location = new System.Drawing.Point(487, 13);
            this.lblDV111B_ER.Name = "lblDV111B_ER";
            this.lblDV111B_ER.Size = new System.Drawing.Size(61, 13);
            this.lblDV111B_ER.TabIndex = 16;
            this.lblDV111B_ER.Text = "Směnný kurz";
            // 
            // txtDV111B_ER
            // 
            this.txtDV111B_ER.EditValue = "";
            this.txtDV111B_ER.Location = new System.Drawing.Point(569, 10);
            this.txtDV111B_ER.Name = "txtDV111B_ER";
            this.txtDV111B_ER.Properties.MaxLength = 100;
            this.txtDV111B_ER.Size = new System.Drawing.Size(73, 20);
            this.txtDV111B_ER.TabIndex = 30;
            // 
            // lblDV105
            // 
            this.lblDV105.Location = new System.Drawing.Point(33, 39);
            this.lblDV105.Name = "lblDV105";
            this.lblDV105.Size = new System.Drawing.Size(115, 13);
            this.lblDV105.TabIndex = 14;
            this.lblDV105.Text = "5 Číslo a datum smlouvy";
            // 
            // txtDV105
            // 
            this.txtDV105.EditValue = "";
            this.txtDV105.Location = new System.Drawing.Point(166, 36);
            this.txtDV105.Name = "txtDV105";
            this.txtDV105.Properties.MaxLength = 100;
            this.txtDV105.Size = new System.Drawing.Size(257, 20);
            this.txtDV105.TabIndex = 3;
            // 
            // lblDV104
            // 
            this.lblDV104.Location = new System.Drawing.Point(33, 13);
            this.lblDV104.Name = "lblDV104";
            this.lblDV104.Size = new System.Drawing.Size(111, 13);
            this.lblDV104.TabIndex = 12;
            this.lblDV104.Text = "4 Číslo a datum faktury";
            // 
            // txtDV104
            // 
            this.txtDV104.EditValue = "";
            this.txtDV104.Location = new System.Drawing.Point(166, 10);
            this.txtDV104.Name = "txtDV104";
            this.txtDV104.Properties.MaxLength = 100;
            this.txtDV104.Size = new System.Drawing.Size(257, 20);
            this.txtDV104.TabIndex = 2;
            // 
            // chkDV109B
            // 
            this.chkDV109B.Location = new System.Drawing.Point(27, 245);
            this.chkDV109B.Name = "chkDV109B";
            this.chkDV109B.Properties.Caption = "   b) Je prodej podmíněn ujednáním o výnosu PRODEJE, PŘEVODU, POUŽITÍ";
            this.chkDV109B.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDV109B.Size = new System.Drawing.Size(396, 20);
            this.chkDV109B.TabIndex = 10;
            // 
            // chkDV109A
            // 
            this.chkDV109A.Location = new System.Drawing.Point(27, 220);
            this.chkDV109A.Name = "chkDV109A";
            this.chkDV109A.Properties.Caption = "9 a) Musí kupující uhradit LICENČNÍ POLATKY";
            this.chkDV109A.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDV109A.Size = new System.Drawing.Size(396, 20);
            this.chkDV109A.TabIndex = 9;
            // 
            // chkDV108B
            // 
            this.chkDV108B.Location = new System.Drawing.Point(27, 179);
            this.chkDV108B.Name = "chkDV108B";
            this.chkDV108B.Properties.Caption = "   b) Jsou prodej nebo cena podrobeny PODMÍNKÁM ...";
            this.chkDV108B.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDV108B.Size = new System.Drawing.Size(396, 20);
            this.chkDV108B.TabIndex = 8;
            // 
            // chkDV108A
            // 
            this.chkDV108A.Location = new System.Drawing.Point(27, 154);
            this.chkDV108A.Name = "chkDV108A";
            this.chkDV108A.Properties.Caption = "8 a) Jsou tu OMEZENÍ, pokud jde o převod nebo použití zboží ..";
            this.chkDV108A.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDV108A.Size = new System.Drawing.Size(396, 20);
            this.chkDV108A.TabIndex = 7;
            // 
            // chkDV107C
            // 
            this.chkDV107C.Location = new System.Drawing.Point(27, 116);
            this.chkDV107C.Name = "chkDV107C";
            this.chkDV107C.Properties.AllowGrayed = true;
            this.chkDV107C.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.chkDV107C.Properties.Caption = "   c) Je hodnota transakce VELMI BLÍZKÁ ...";
            this.chkDV107C.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDV107C.Size = new System.Drawing.Size(396, 20);
            this.chkDV107C.TabIndex = 6;
            // 
            // chkDV107B
            // 
            this.chkDV107B.Location = new System.Drawing.Point(27, 91);
            this.chkDV107B.Name = "chkDV107B";
            this.chkDV107B.Properties.Caption = "   b) OVLIVNILO toto spojení cenu dováženého zboží";
            this.chkDV107B.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDV107B.Size = new System.Drawing.Size(396, 20);
            this.chkDV107B.TabIndex = 5;
            // 
            // chkDV107A
            // 
            this.chkDV107A.Location = new System.Drawing.Point(27, 66);
            this.chkDV107A.Name = "chkDV107A";
            this.chkDV107A.Properties.Caption = "7 a) Jsou kupující a prodávající VE SPOJENÍ";
            this.chkDV107A.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDV107A.Size = new System.Drawing.Size(396, 20);
            this.chkDV107A.TabIndex = 4;
            // 
            // tabZbozi
            // 
            this.tabZbozi.Controls.Add(this.btnTZ);
            this.tabZbozi.Controls.Add(this.btItemDown);
            this.tabZbozi.Controls.Add(this.btItemUp);
            this.tabZbozi.Controls.Add(this.btnTaricKodPopis);
            this.tabZbozi.Controls.Add(this.labelControl8);
            this.tabZbozi.Controls.Add(this.labelControl9);
            this.tabZbozi.Controls.Add(this.labelControl6);
            this.tabZbozi.Controls.Add(this.labelControl7);
            this.tabZbozi.Controls.Add(this.labelControl5);
            this.tabZbozi.Controls.Add(this.labelControl4);
            this.tabZbozi.Controls.Add(this.labelControl3);
            this.tabZbozi.Controls.Add(this.labelControl2);
            this.tabZbozi.Controls.Add(this.tcPolozka);
            this.tabZbozi.Controls.Add(this.gridPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblPolozkyZboziCount);
        }
    }
}
