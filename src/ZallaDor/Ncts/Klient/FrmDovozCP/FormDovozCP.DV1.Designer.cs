namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    using ZallaDor.CommonForms;
    using System;
    using System.CodeDom.Compiler;
    using ZallaDor;

    public partial class FormDovozCP : PostLineBaseForm
    {
        private void InitializeComponentPart6()
        {
            this.lblDV123.Text = "23 Součet C";
            this.txtDV122.EditValue = "";
            this.txtDV122.Location = new System.Drawing.Point(228, 82);
            this.txtDV122.Name = "txtDV122";
            this.txtDV122.Properties.MaxLength = 100;
            this.txtDV122.Size = new System.Drawing.Size(132, 20);
            this.txtDV122.TabIndex = 138;
            // 
            // lblDV122
            // 
            this.lblDV122.Location = new System.Drawing.Point(10, 86);
            this.lblDV122.Name = "lblDV122";
            this.lblDV122.Size = new System.Drawing.Size(195, 13);
            this.lblDV122.TabIndex = 24;
            this.lblDV122.Text = "22 Cla a daně ve Společenství pro dovoz";
            this.txtDV121.EditValue = "";
            this.txtDV121.Location = new System.Drawing.Point(228, 63);
            this.txtDV121.Name = "txtDV121";
            this.txtDV121.Properties.MaxLength = 100;
            this.txtDV121.Size = new System.Drawing.Size(132, 20);
            this.txtDV121.TabIndex = 136;
            // 
            // lblDV121
            // 
            this.lblDV121.Location = new System.Drawing.Point(10, 66);
            this.lblDV121.Name = "lblDV121";
            this.lblDV121.Size = new System.Drawing.Size(67, 13);
            this.lblDV121.TabIndex = 22;
            this.lblDV121.Text = "21 Jiné platby";
            this.txtDV120.EditValue = "";
            this.txtDV120.Location = new System.Drawing.Point(228, 44);
            this.txtDV120.Name = "txtDV120";
            this.txtDV120.Properties.MaxLength = 100;
            this.txtDV120.Size = new System.Drawing.Size(132, 20);
            this.txtDV120.TabIndex = 134;
            // 
            // lblDV120
            // 
            this.lblDV120.Location = new System.Drawing.Point(10, 47);
            this.lblDV120.Name = "lblDV120";
            this.lblDV120.Size = new System.Drawing.Size(170, 13);
            this.lblDV120.TabIndex = 20;
            this.lblDV120.Text = "20 Náklady na konstrukci, stavbu ..";
            this.txtDV119.EditValue = "";
            this.txtDV119.Location = new System.Drawing.Point(228, 25);
            this.txtDV119.Name = "txtDV119";
            this.txtDV119.Properties.MaxLength = 100;
            this.txtDV119.Size = new System.Drawing.Size(132, 20);
            this.txtDV119.TabIndex = 132;
            // 
            // lblDV119
            // 
            this.lblDV119.Location = new System.Drawing.Point(10, 28);
            this.lblDV119.Name = "lblDV119";
            this.lblDV119.Size = new System.Drawing.Size(136, 13);
            this.lblDV119.TabIndex = 18;
            this.lblDV119.Text = "19 Dovozné na místo vstupu";
            // 
            // grpDV1B
            // 
            this.grpDV1B.Controls.Add(this.txtDV118);
            this.grpDV1B.Controls.Add(this.lblDV118);
            this.grpDV1B.Controls.Add(this.txtDV117C);
            this.grpDV1B.Controls.Add(this.lblDV117C);
            this.grpDV1B.Controls.Add(this.txtDV117B);
            this.grpDV1B.Controls.Add(this.lblDV117B);
            this.grpDV1B.Controls.Add(this.txtDV117A);
            this.grpDV1B.Controls.Add(this.lblDV117A);
            this.grpDV1B.Controls.Add(this.txtDV116);
            this.grpDV1B.Controls.Add(this.lblDV116);
            this.grpDV1B.Controls.Add(this.txtDV115);
            this.grpDV1B.Controls.Add(this.lblDV115);
            this.grpDV1B.Controls.Add(this.txtDV114D);
            this.grpDV1B.Controls.Add(this.lblDV114D);
            this.grpDV1B.Controls.Add(this.txtDV114C);
            this.grpDV1B.Controls.Add(this.lblDV114C);
            this.grpDV1B.Controls.Add(this.txtDV114B);
            this.grpDV1B.Controls.Add(this.lblDV114B);
            this.grpDV1B.Controls.Add(this.txtDV114A);
            this.grpDV1B.Controls.Add(this.lblDV114A);
            this.grpDV1B.Controls.Add(this.txtDV113C);
            this.grpDV1B.Controls.Add(this.lblDV113C);
            this.grpDV1B.Controls.Add(this.txtDV113B);
            this.grpDV1B.Controls.Add(this.lblDV113B);
            this.grpDV1B.Controls.Add(this.txtDV113A);
            this.grpDV1B.Controls.Add(this.lblDV113A);
            this.grpDV1B.Location = new System.Drawing.Point(5, 98);
            this.grpDV1B.Name = "grpDV1B";
            this.grpDV1B.Size = new System.Drawing.Size(374, 282);
            this.grpDV1B.TabIndex = 25;
            this.grpDV1B.Text = "B. PŘIRÁŽKY";
            this.txtDV118.EditValue = "";
            this.txtDV118.Location = new System.Drawing.Point(237, 253);
            this.txtDV118.Name = "txtDV118";
            this.txtDV118.Properties.MaxLength = 100;
            this.txtDV118.Properties.ReadOnly = true;
            this.txtDV118.Size = new System.Drawing.Size(132, 20);
            this.txtDV118.TabIndex = 130;
            // 
            // lblDV118
            // 
            this.lblDV118.Location = new System.Drawing.Point(10, 256);
            this.lblDV118.Name = "lblDV118";
            this.lblDV118.Size = new System.Drawing.Size(57, 13);
            this.lblDV118.TabIndex = 42;
            this.lblDV118.Text = "18 Součet B";
            this.txtDV117C.EditValue = "";
            this.txtDV117C.Location = new System.Drawing.Point(237, 234);
            this.txtDV117C.Name = "txtDV117C";
            this.txtDV117C.Properties.MaxLength = 100;
            this.txtDV117C.Size = new System.Drawing.Size(132, 20);
            this.txtDV117C.TabIndex = 128;
            // 
            // lblDV117C
            // 
            this.lblDV117C.Location = new System.Drawing.Point(10, 237);
            this.lblDV117C.Name = "lblDV117C";
            this.lblDV117C.Size = new System.Drawing.Size(68, 13);
            this.lblDV117C.TabIndex = 40;
            this.lblDV117C.Text = "     c) pojištění";
            this.txtDV117B.EditValue = "";
            this.txtDV117B.Location = new System.Drawing.Point(237, 215);
            this.txtDV117B.Name = "txtDV117B";
            this.txtDV117B.Properties.MaxLength = 100;
            this.txtDV117B.Size = new System.Drawing.Size(132, 20);
            this.txtDV117B.TabIndex = 126;
            // 
            // lblDV117B
            // 
            this.lblDV117B.Location = new System.Drawing.Point(10, 218);
            this.lblDV117B.Name = "lblDV117B";
            this.lblDV117B.Size = new System.Drawing.Size(135, 13);
            this.lblDV117B.TabIndex = 38;
            this.lblDV117B.Text = "     b) poplatky za manipulaci";
            this.txtDV117A.EditValue = "";
            this.txtDV117A.Location = new System.Drawing.Point(237, 196);
            this.txtDV117A.Name = "txtDV117A";
            this.txtDV117A.Properties.MaxLength = 100;
            this.txtDV117A.Size = new System.Drawing.Size(132, 20);
            this.txtDV117A.TabIndex = 124;
            // 
            // lblDV117A
            // 
            this.lblDV117A.Location = new System.Drawing.Point(10, 199);
            this.lblDV117A.Name = "lblDV117A";
            this.lblDV117A.Size = new System.Drawing.Size(69, 13);
            this.lblDV117A.TabIndex = 36;
            this.lblDV117A.Text = "17 a) dovozné";
            this.txtDV116.EditValue = "";
            this.txtDV116.Location = new System.Drawing.Point(237, 177);
            this.txtDV116.Name = "txtDV116";
            this.txtDV116.Properties.MaxLength = 100;
            this.txtDV116.Size = new System.Drawing.Size(132, 20);
            this.txtDV116.TabIndex = 122;
            // 
            // lblDV116
            // 
            this.lblDV116.Location = new System.Drawing.Point(10, 180);
            this.lblDV116.Name = "lblDV116";
            this.lblDV116.Size = new System.Drawing.Size(167, 13);
            this.lblDV116.TabIndex = 34;
            this.lblDV116.Text = "16 Výnosy z pozdějšího prodeje, ..";
            this.txtDV115.EditValue = "";
            this.txtDV115.Location = new System.Drawing.Point(237, 158);
            this.txtDV115.Name = "txtDV115";
            this.txtDV115.Properties.MaxLength = 100;
            this.txtDV115.Size = new System.Drawing.Size(132, 20);
            this.txtDV115.TabIndex = 120;
            // 
            // lblDV115
            // 
            this.lblDV115.Location = new System.Drawing.Point(10, 161);
            this.lblDV115.Name = "lblDV115";
            this.lblDV115.Size = new System.Drawing.Size(96, 13);
            this.lblDV115.TabIndex = 32;
            this.lblDV115.Text = "15 Licenční poplatky";
            this.txtDV114D.EditValue = "";
            this.txtDV114D.Location = new System.Drawing.Point(237, 139);
            this.txtDV114D.Name = "txtDV114D";
            this.txtDV114D.Properties.MaxLength = 100;
            this.txtDV114D.Size = new System.Drawing.Size(132, 20);
            this.txtDV114D.TabIndex = 118;
            // 
            // lblDV114D
            // 
            this.lblDV114D.Location = new System.Drawing.Point(10, 142);
            this.lblDV114D.Name = "lblDV114D";
            this.lblDV114D.Size = new System.Drawing.Size(233, 13);
            this.lblDV114D.TabIndex = 30;
            this.lblDV114D.Text = "     d) technika,vývoj,umnělecká práce,design ...";
            this.txtDV114C.EditValue = "";
            this.txtDV114C.Location = new System.Drawing.Point(237, 120);
            this.txtDV114C.Name = "txtDV114C";
            this.txtDV114C.Properties.MaxLength = 100;
            this.txtDV114C.Size = new System.Drawing.Size(132, 20);
            this.txtDV114C.TabIndex = 116;
            // 
            // lblDV114C
            // 
            this.lblDV114C.Location = new System.Drawing.Point(10, 123);
            this.lblDV114C.Name = "lblDV114C";
            this.lblDV114C.Size = new System.Drawing.Size(193, 13);
            this.lblDV114C.TabIndex = 28;
            this.lblDV114C.Text = "     c) materiály spotřebované při výrobě";
            this.txtDV114B.EditValue = "";
            this.txtDV114B.Location = new System.Drawing.Point(237, 101);
            this.txtDV114B.Name = "txtDV114B";
            this.txtDV114B.Properties.MaxLength = 100;
            this.txtDV114B.Size = new System.Drawing.Size(132, 20);
            this.txtDV114B.TabIndex = 114;
            // 
            // lblDV114B
            // 
            this.lblDV114B.Location = new System.Drawing.Point(10, 104);
            this.lblDV114B.Name = "lblDV114B";
            this.lblDV114B.Size = new System.Drawing.Size(207, 13);
            this.lblDV114B.TabIndex = 26;
            this.lblDV114B.Text = "     b) nářadí, matrice, slévačské formy atd.";
            this.txtDV114A.EditValue = "";
            this.txtDV114A.Location = new System.Drawing.Point(237, 82);
            this.txtDV114A.Name = "txtDV114A";
            this.txtDV114A.Properties.MaxLength = 100;
            this.txtDV114A.Size = new System.Drawing.Size(132, 20);
            this.txtDV114A.TabIndex = 112;
            // 
            // lblDV114A
            // 
            this.lblDV114A.Location = new System.Drawing.Point(10, 85);
            this.lblDV114A.Name = "lblDV114A";
            this.lblDV114A.Size = new System.Drawing.Size(126, 13);
            this.lblDV114A.TabIndex = 24;
            this.lblDV114A.Text = "14 a) materiál a součástky";
            this.txtDV113C.EditValue = "";
            this.txtDV113C.Location = new System.Drawing.Point(237, 63);
            this.txtDV113C.Name = "txtDV113C";
            this.txtDV113C.Properties.MaxLength = 100;
            this.txtDV113C.Size = new System.Drawing.Size(132, 20);
            this.txtDV113C.TabIndex = 110;
            // 
            // lblDV113C
            // 
            this.lblDV113C.Location = new System.Drawing.Point(10, 66);
            this.lblDV113C.Name = "lblDV113C";
            this.lblDV113C.Size = new System.Drawing.Size(101, 13);
            this.lblDV113C.TabIndex = 22;
            this.lblDV113C.Text = "     c) nádoby a obaly";
            this.txtDV113B.EditValue = "";
            this.txtDV113B.Location = new System.Drawing.Point(237, 44);
            this.txtDV113B.Name = "txtDV113B";
            this.txtDV113B.Properties.MaxLength = 100;
            this.txtDV113B.Size = new System.Drawing.Size(132, 20);
            this.txtDV113B.TabIndex = 108;
            // 
            // lblDV113B
            // 
            this.lblDV113B.Location = new System.Drawing.Point(10, 47);
            this.lblDV113B.Name = "lblDV113B";
            this.lblDV113B.Size = new System.Drawing.Size(161, 13);
            this.lblDV113B.TabIndex = 20;
            this.lblDV113B.Text = "     b) odměny za sprostředkování";
            this.txtDV113A.EditValue = "";
            this.txtDV113A.Location = new System.Drawing.Point(237, 25);
            this.txtDV113A.Name = "txtDV113A";
            this.txtDV113A.Properties.MaxLength = 100;
            this.txtDV113A.Size = new System.Drawing.Size(132, 20);
            this.txtDV113A.TabIndex = 106;
            // 
            // lblDV113A
            // 
            this.lblDV113A.Location = new System.Drawing.Point(10, 28);
            this.lblDV113A.Name = "lblDV113A";
            this.lblDV113A.Size = new System.Drawing.Size(63, 13);
            this.lblDV113A.TabIndex = 18;
            this.lblDV113A.Text = "13 a) provize";
            // 
            // grpDV1A
            // 
            this.grpDV1A.Controls.Add(this.txtDV112);
            this.grpDV1A.Controls.Add(this.lblDV112);
            this.grpDV1A.Controls.Add(this.txtDV111B);
            this.grpDV1A.Controls.Add(this.lblDV111B);
            this.grpDV1A.Controls.Add(this.txtDV111A);
            this.grpDV1A.Controls.Add(this.lblDV111A);
            this.grpDV1A.Location = new System.Drawing.Point(5, 3);
            this.grpDV1A.Name = "grpDV1A";
            this.grpDV1A.Size = new System.Drawing.Size(374, 89);
            this.grpDV1A.TabIndex = 20;
            this.grpDV1A.Text = "A. Základ výpočtu";
            this.txtDV112.EditValue = "";
            this.txtDV112.Location = new System.Drawing.Point(237, 63);
            this.txtDV112.Name = "txtDV112";
            this.txtDV112.Properties.MaxLength = 100;
            this.txtDV112.Properties.ReadOnly = true;
            this.txtDV112.Size = new System.Drawing.Size(132, 20);
            this.txtDV112.TabIndex = 104;
            // 
            // lblDV112
            // 
            this.lblDV112.Location = new System.Drawing.Point(10, 66);
            this.lblDV112.Name = "lblDV112";
            this.lblDV112.Size = new System.Drawing.Size(147, 13);
            this.lblDV112.TabIndex = 22;
            this.lblDV112.Text = "12 Součet A v NÁRODNÍ MĚNĚ";
            this.txtDV111B.EditValue = "";
            this.txtDV111B.Location = new System.Drawing.Point(237, 44);
            this.txtDV111B.Name = "txtDV111B";
            this.txtDV111B.Properties.MaxLength = 100;
            this.txtDV111B.Size = new System.Drawing.Size(132, 20);
            this.txtDV111B.TabIndex = 102;
            // 
            // lblDV111B
            // 
            this.lblDV111B.Location = new System.Drawing.Point(10, 47);
            this.lblDV111B.Name = "lblDV111B";
            this.lblDV111B.Size = new System.Drawing.Size(100, 13);
            this.lblDV111B.TabIndex = 20;
            this.lblDV111B.Text = "     b) Nepřímé platby";
            this.txtDV111A.EditValue = "";
            this.txtDV111A.Location = new System.Drawing.Point(237, 25);
            this.txtDV111A.Name = "txtDV111A";
            this.txtDV111A.Properties.MaxLength = 100;
            this.txtDV111A.Size = new System.Drawing.Size(132, 20);
            this.txtDV111A.TabIndex = 100;
            // 
            // lblDV111A
            // 
            this.lblDV111A.Location = new System.Drawing.Point(10, 28);
            this.lblDV111A.Name = "lblDV111A";
            this.lblDV111A.Size = new System.Drawing.Size(165, 13);
            this.lblDV111A.TabIndex = 18;
            this.lblDV111A.Text = "11 a) Čistá cena v MĚNĚ FAKTURY";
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
            this.tpDV1.Size = new System.Drawing.Size(1275, 630);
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
            this.DV1TCR05Master.EditValue = "";
            this.DV1TCR05Master.Location = new System.Drawing.Point(152, 159);
            this.DV1TCR05Master.Name = "DV1TCR05Master";
            this.DV1TCR05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DV1TCR05Master.Properties.MaxLength = 17;
            this.DV1TCR05Master.Size = new System.Drawing.Size(144, 20);
            this.DV1TCR05Master.TabIndex = 6;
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
            this.txtDV1TCR02.EditValue = "";
            this.txtDV1TCR02.Location = new System.Drawing.Point(152, 82);
            this.txtDV1TCR02.Name = "txtDV1TCR02";
            this.txtDV1TCR02.Properties.MaxLength = 35;
            this.txtDV1TCR02.Size = new System.Drawing.Size(144, 20);
            this.txtDV1TCR02.TabIndex = 3;
            this.txtDV1TCR03.EditValue = "";
            this.txtDV1TCR03.Location = new System.Drawing.Point(152, 133);
            this.txtDV1TCR03.Name = "txtDV1TCR03";
            this.txtDV1TCR03.Properties.MaxLength = 9;
            this.txtDV1TCR03.Size = new System.Drawing.Size(80, 20);
            this.txtDV1TCR03.TabIndex = 5;
            this.txtDV1TCR04.EditValue = "";
            this.txtDV1TCR04.Location = new System.Drawing.Point(152, 107);
            this.txtDV1TCR04.Name = "txtDV1TCR04";
            this.txtDV1TCR04.Properties.MaxLength = 35;
            this.txtDV1TCR04.Size = new System.Drawing.Size(144, 20);
            this.txtDV1TCR04.TabIndex = 4;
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
            // tabRHU
            // 
            this.tabRHU.Name = "tabRHU";
            this.tabRHU.PageVisible = false;
            this.tabRHU.Size = new System.Drawing.Size(1275, 630);
            this.tabRHU.Text = "Jednorázový ZR";
            // 
            // tabHlavickaOld
            // 
            this.tabHlavickaOld.Name = "tabHlavickaOld";
            this.tabHlavickaOld.PageVisible = false;
            this.tabHlavickaOld.Size = new System.Drawing.Size(1275, 630);
            this.tabHlavickaOld.Text = "Hlavička old";
            // 
            // tabCUZaveryZajisteni
            // 
            this.tabCUZaveryZajisteni.Name = "tabCUZaveryZajisteni";
            this.tabCUZaveryZajisteni.PageVisible = false;
            this.tabCUZaveryZajisteni.Size = new System.Drawing.Size(1275, 630);
            this.tabCUZaveryZajisteni.Text = "CÚ, zajištění";
            // 
            // tabOsoby
            // 
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.PageVisible = false;
            this.tabOsoby.Size = new System.Drawing.Size(1275, 630);
            this.tabOsoby.Text = "Osoby";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btnCeny
            // 
            this.btnCeny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCeny.Location = new System.Drawing.Point(2, 662);
            this.btnCeny.Name = "btnCeny";
            this.btnCeny.Size = new System.Drawing.Size(58, 24);
            this.btnCeny.TabIndex = 5;
            this.btnCeny.Text = "Ceny";
            // 
            // btnVREditor
            // 
            this.btnVREditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVREditor.Location = new System.Drawing.Point(418, 662);
            this.btnVREditor.Name = "btnVREditor";
            this.btnVREditor.Size = new System.Drawing.Size(33, 24);
            this.btnVREditor.TabIndex = 6;
            this.btnVREditor.Text = "Editor validačních pravidel";
            this.btnVREditor.Visible = false;
            // 
            // btnWebTaric
            // 
            this.btnWebTaric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWebTaric.Location = new System.Drawing.Point(66, 662);
            this.btnWebTaric.Name = "btnWebTaric";
            this.btnWebTaric.Size = new System.Drawing.Size(75, 24);
            this.btnWebTaric.TabIndex = 7;
            this.btnWebTaric.Text = "WebTaric";
            // 
            // btnImportPolozek
            // 
            this.btnImportPolozek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportPolozek.Location = new System.Drawing.Point(147, 662);
            this.btnImportPolozek.Name = "btnImportPolozek";
            this.btnImportPolozek.Size = new System.Drawing.Size(78, 24);
            this.btnImportPolozek.TabIndex = 8;
            this.btnImportPolozek.Text = "Import položek";
            // 
            // btPrilohy
            // 
            this.btPrilohy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPrilohy.Location = new System.Drawing.Point(231, 662);
            this.btPrilohy.Name = "btPrilohy";
            this.btPrilohy.Size = new System.Drawing.Size(57, 24);
            this.btPrilohy.TabIndex = 9;
            this.btPrilohy.Text = "Přílohy";
            // 
            // btnDPV
            // 
            this.btnDPV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDPV.Location = new System.Drawing.Point(294, 662);
            this.btnDPV.Name = "btnDPV";
            this.btnDPV.Size = new System.Drawing.Size(57, 24);
            this.btnDPV.TabIndex = 10;
            this.btnDPV.Text = "DPV";
            // 
            // btnQGPA06zSD
            // 
            this.btnQGPA06zSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQGPA06zSD.Location = new System.Drawing.Point(355, 662);
            this.btnQGPA06zSD.Name = "btnQGPA06zSD";
            this.btnQGPA06zSD.Size = new System.Drawing.Size(57, 24);
            this.btnQGPA06zSD.TabIndex = 11;
            this.btnQGPA06zSD.Text = "oz z DU";
            this.btnQGPA06zSD.Visible = false;
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(84, 52);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit1.Properties.MaxLength = 30;
            this.textEdit1.Size = new System.Drawing.Size(263, 20);
            this.textEdit1.TabIndex = 54;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.workspaceManager1.SaveTargetControlSettings = true;
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = new DevExpress.Utils.Animation.PushTransition();
            // 
            // FormDovozCP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(1278, 688);
            this.Controls.Add(this.btnQGPA06zSD);
            this.Controls.Add(this.btnDPV);
            this.Controls.Add(this.btPrilohy);
            this.Controls.Add(this.btnImportPolozek);
            this.Controls.Add(this.btnWebTaric);
            this.Controls.Add(this.btnVREditor);
            this.Controls.Add(this.btnCeny);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.tabControl);

            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FormDovozCP";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDovozCP_FormClosed);
            this.Load += new System.EventHandler(this.FormDovozCP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtDOPRPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGVOZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCOSUP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGMJD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();

            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            this.scHlavicka.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpJednorazovyZR)).EndInit();
            this.grpJednorazovyZR.ResumeLayout(false);
            this.grpJednorazovyZR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQRHU09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQRHU08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTMAN)).EndInit();
            this.grpTMAN.ResumeLayout(false);
            this.grpTMAN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TMAN05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMAN01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTMAN02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTMAN03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTMAN04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTMAN07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTOP)).EndInit();
            this.grpTOP.ResumeLayout(false);
            this.grpTOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TOP05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOP01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTOP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTOP03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTOP04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTOP07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCOSUP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPoznamka)).EndInit();
            this.grpPoznamka.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCelniUrady)).EndInit();
            this.grpCelniUrady.ResumeLayout(false);
            this.grpCelniUrady.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.COCON01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COIMP01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHavarijni)).EndInit();
            this.grpHavarijni.ResumeLayout(false);
            this.grpHavarijni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQPRO01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQH16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHlavicka)).EndInit();
            this.grpHlavicka.ResumeLayout(false);
            this.grpHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtH48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H03Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H09Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H04Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H16NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H03BMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPOPL01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH86.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH49.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriOdjezdu)).EndInit();
            this.grpUmisteniZboziPriOdjezdu.ResumeLayout(false);
            this.grpUmisteniZboziPriOdjezdu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H78Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H63Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTCE_EOT)).EndInit();
            this.grpTCE_EOT.ResumeLayout(false);
            this.grpTCE_EOT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE_EOT06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE_EOT01A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeklarant)).EndInit();
            this.grpDeklarant.ResumeLayout(false);
            this.grpDeklarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDKL05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDKL01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDKL07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).EndInit();
            this.grpZastupce.ResumeLayout(false);
            this.grpZastupce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.REP05NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZucastnenyOdesilatel)).EndInit();
            this.grpZucastnenyOdesilatel.ResumeLayout(false);
            this.grpZucastnenyOdesilatel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCR05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZucastnenyPrijemce)).EndInit();
            this.grpZucastnenyPrijemce.ResumeLayout(false);
            this.grpZucastnenyPrijemce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkutecnyPrijemce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCE05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCE01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUdajeOTransakci)).EndInit();
            this.grpUdajeOTransakci.ResumeLayout(false);
            this.grpUdajeOTransakci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UDVMaster.Properties)).EndInit();

        }
    }
}
