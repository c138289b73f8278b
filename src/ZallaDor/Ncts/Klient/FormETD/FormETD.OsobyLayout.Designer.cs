using System;
using DevExpress.Data;

namespace ZallaDor.Ncts.Klient.FormETD
{
    public partial class FormETD
    {
        private void InitializeComponentPart3()
        {

            //
            // lblZastupceUlice
            //
            this.lblZastupceUlice.Name = "lblZastupceUlice";
            this.lblZastupceUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZastupceUlice.TabIndex = 8;
            this.lblZastupceUlice.Text = "Ulice + č. p.";
            //
            // txtREP01N
            //
            this.txtREP01N.Location = new System.Drawing.Point(152, 26);
            this.txtREP01N.Name = "txtREP01N";
            this.txtREP01N.Properties.MaxLength = 250;
            this.txtREP01N.Size = new System.Drawing.Size(144, 20);
            this.txtREP01N.TabIndex = 0;
            //
            // txtREP02N
            //
            this.txtREP02N.Location = new System.Drawing.Point(152, 77);
            this.txtREP02N.Name = "txtREP02N";
            this.txtREP02N.Properties.MaxLength = 100;
            this.txtREP02N.Size = new System.Drawing.Size(144, 20);
            this.txtREP02N.TabIndex = 2;
            //
            // txtREP03N
            //
            this.txtREP03N.Location = new System.Drawing.Point(152, 129);
            this.txtREP03N.Name = "txtREP03N";
            this.txtREP03N.Properties.MaxLength = 9;
            this.txtREP03N.Size = new System.Drawing.Size(80, 20);
            this.txtREP03N.TabIndex = 4;
            //
            // txtREP04N
            //
            this.txtREP04N.Location = new System.Drawing.Point(152, 103);
            this.txtREP04N.Name = "txtREP04N";
            this.txtREP04N.Properties.MaxLength = 35;
            this.txtREP04N.Size = new System.Drawing.Size(144, 20);
            this.txtREP04N.TabIndex = 3;
            //
            // txtREP07N
            //
            this.txtREP07N.Location = new System.Drawing.Point(152, 51);
            this.txtREP07N.Name = "txtREP07N";
            this.txtREP07N.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtREP07N.Properties.MaxLength = 17;
            this.txtREP07N.Size = new System.Drawing.Size(144, 20);
            this.txtREP07N.TabIndex = 1;
            //
            // grpZucastnenyPrijemce
            //
            this.grpZucastnenyPrijemce.Controls.Add(this.cmbTCE05);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceMesto);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceNazevJmeno);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemcePSC);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceStat);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceTIN);
            this.grpZucastnenyPrijemce.Controls.Add(this.lblZucastnenyPrijemceUlice);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE01);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE02);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE03);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE04);
            this.grpZucastnenyPrijemce.Controls.Add(this.txtTCE07);
            this.grpZucastnenyPrijemce.Location = new System.Drawing.Point(16, 203);
            this.grpZucastnenyPrijemce.Name = "grpZucastnenyPrijemce";
            this.grpZucastnenyPrijemce.Size = new System.Drawing.Size(352, 182);
            this.grpZucastnenyPrijemce.TabIndex = 1;
            this.grpZucastnenyPrijemce.Text = "Příjemce [D08]";
            //
            // cmbTCE05
            //
            this.cmbTCE05.DataSource = null;
            this.cmbTCE05.DisplayMember = "";
            this.cmbTCE05.DropDownWidth = 200;
            this.cmbTCE05.Location = new System.Drawing.Point(152, 155);
            this.cmbTCE05.Name = "cmbTCE05";
            this.cmbTCE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTCE05.Properties.NullText = "";
            this.cmbTCE05.SelectedValue = null;
            this.cmbTCE05.Size = new System.Drawing.Size(144, 20);
            this.cmbTCE05.TabIndex = 5;
            this.cmbTCE05.ValueMember = "";
            //
            // lblZucastnenyPrijemceMesto
            //
            this.lblZucastnenyPrijemceMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceMesto.Location = new System.Drawing.Point(22, 105);
            this.lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            this.lblZucastnenyPrijemceMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyPrijemceMesto.TabIndex = 6;
            this.lblZucastnenyPrijemceMesto.Text = "Město";
            //
            // lblZucastnenyPrijemceNazevJmeno
            //
            this.lblZucastnenyPrijemceNazevJmeno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceNazevJmeno.Location = new System.Drawing.Point(22, 28);
            this.lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            this.lblZucastnenyPrijemceNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyPrijemceNazevJmeno.TabIndex = 0;
            this.lblZucastnenyPrijemceNazevJmeno.Text = "Název / Jméno";
            //
            // lblZucastnenyPrijemcePSC
            //
            this.lblZucastnenyPrijemcePSC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemcePSC.Location = new System.Drawing.Point(22, 131);
            this.lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            this.lblZucastnenyPrijemcePSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPrijemcePSC.TabIndex = 8;
            this.lblZucastnenyPrijemcePSC.Text = "PSČ";
            //
            // lblZucastnenyPrijemceStat
            //
            this.lblZucastnenyPrijemceStat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceStat.Location = new System.Drawing.Point(22, 160);
            this.lblZucastnenyPrijemceStat.Name = "lblZucastnenyPrijemceStat";
            this.lblZucastnenyPrijemceStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyPrijemceStat.TabIndex = 10;
            this.lblZucastnenyPrijemceStat.Text = "Stát";
            //
            // lblZucastnenyPrijemceTIN
            //
            this.lblZucastnenyPrijemceTIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceTIN.Location = new System.Drawing.Point(22, 54);
            this.lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            this.lblZucastnenyPrijemceTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZucastnenyPrijemceTIN.TabIndex = 2;
            this.lblZucastnenyPrijemceTIN.Text = "TIN (identifikační číslo)";
            //
            // lblZucastnenyPrijemceUlice
            //
            this.lblZucastnenyPrijemceUlice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyPrijemceUlice.Location = new System.Drawing.Point(22, 80);
            this.lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            this.lblZucastnenyPrijemceUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyPrijemceUlice.TabIndex = 4;
            this.lblZucastnenyPrijemceUlice.Text = "Ulice + č. p.";
            //
            // txtTCE01
            //
            this.txtTCE01.EditValue = "";
            this.txtTCE01.Location = new System.Drawing.Point(152, 26);
            this.txtTCE01.Name = "txtTCE01";
            this.txtTCE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTCE01.Properties.MaxLength = 35;
            this.txtTCE01.Size = new System.Drawing.Size(144, 20);
            this.txtTCE01.TabIndex = 0;
            this.txtTCE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTCE01_ButtonClick);
            //
            // txtTCE02
            //
            this.txtTCE02.Location = new System.Drawing.Point(152, 78);
            this.txtTCE02.Name = "txtTCE02";
            this.txtTCE02.Properties.MaxLength = 100;
            this.txtTCE02.Size = new System.Drawing.Size(144, 20);
            this.txtTCE02.TabIndex = 2;
            //
            // txtTCE03
            //
            this.txtTCE03.Location = new System.Drawing.Point(152, 129);
            this.txtTCE03.Name = "txtTCE03";
            this.txtTCE03.Properties.MaxLength = 9;
            this.txtTCE03.Size = new System.Drawing.Size(80, 20);
            this.txtTCE03.TabIndex = 4;
            //
            // txtTCE04
            //
            this.txtTCE04.Location = new System.Drawing.Point(152, 103);
            this.txtTCE04.Name = "txtTCE04";
            this.txtTCE04.Properties.MaxLength = 35;
            this.txtTCE04.Size = new System.Drawing.Size(144, 20);
            this.txtTCE04.TabIndex = 3;
            //
            // txtTCE07
            //
            this.txtTCE07.Location = new System.Drawing.Point(152, 52);
            this.txtTCE07.Name = "txtTCE07";
            this.txtTCE07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCE07.Properties.MaxLength = 17;
            this.txtTCE07.Size = new System.Drawing.Size(144, 20);
            this.txtTCE07.TabIndex = 1;
            //
            // grpHlavniPovinny
            //
            this.grpHlavniPovinny.Controls.Add(this.cmbTP05);
            this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyMesto);
            this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyNazevJmeno);
            this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyPSC);
            this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyStat);
            this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyTIN);
            this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyUlice);
            this.grpHlavniPovinny.Controls.Add(this.txtTP01);
            this.grpHlavniPovinny.Controls.Add(this.txtTP02);
            this.grpHlavniPovinny.Controls.Add(this.txtTP03);
            this.grpHlavniPovinny.Controls.Add(this.txtTP04);
            this.grpHlavniPovinny.Controls.Add(this.txtTP07);
            this.grpHlavniPovinny.Location = new System.Drawing.Point(392, 9);
            this.grpHlavniPovinny.Name = "grpHlavniPovinny";
            this.grpHlavniPovinny.Size = new System.Drawing.Size(352, 181);
            this.grpHlavniPovinny.TabIndex = 2;
            this.grpHlavniPovinny.Text = "Držitel režimu [D50]";
            //
            // cmbTP05
            //
            this.cmbTP05.DataSource = null;
            this.cmbTP05.DisplayMember = "";
            this.cmbTP05.DropDownWidth = 200;
            this.cmbTP05.Location = new System.Drawing.Point(152, 154);
            this.cmbTP05.Name = "cmbTP05";
            this.cmbTP05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTP05.Properties.NullText = "";
            this.cmbTP05.SelectedValue = null;
            this.cmbTP05.Size = new System.Drawing.Size(144, 20);
            this.cmbTP05.TabIndex = 5;
            this.cmbTP05.ValueMember = "";
            //
            // lblHlavniPovinnyMesto
            //
            this.lblHlavniPovinnyMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHlavniPovinnyMesto.Location = new System.Drawing.Point(21, 107);
            this.lblHlavniPovinnyMesto.Name = "lblHlavniPovinnyMesto";
            this.lblHlavniPovinnyMesto.Size = new System.Drawing.Size(29, 13);
            this.lblHlavniPovinnyMesto.TabIndex = 6;
            this.lblHlavniPovinnyMesto.Text = "Město";
            //
            // lblHlavniPovinnyNazevJmeno
            //
            this.lblHlavniPovinnyNazevJmeno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHlavniPovinnyNazevJmeno.Location = new System.Drawing.Point(22, 29);
            this.lblHlavniPovinnyNazevJmeno.Name = "lblHlavniPovinnyNazevJmeno";
            this.lblHlavniPovinnyNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblHlavniPovinnyNazevJmeno.TabIndex = 0;
            this.lblHlavniPovinnyNazevJmeno.Text = "Název / Jméno";
            //
            // lblHlavniPovinnyPSC
            //
            this.lblHlavniPovinnyPSC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHlavniPovinnyPSC.Location = new System.Drawing.Point(22, 133);
            this.lblHlavniPovinnyPSC.Name = "lblHlavniPovinnyPSC";
            this.lblHlavniPovinnyPSC.Size = new System.Drawing.Size(19, 13);
            this.lblHlavniPovinnyPSC.TabIndex = 8;
            this.lblHlavniPovinnyPSC.Text = "PSČ";
            //
            // lblHlavniPovinnyStat
            //
            this.lblHlavniPovinnyStat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHlavniPovinnyStat.Location = new System.Drawing.Point(21, 158);
            this.lblHlavniPovinnyStat.Name = "lblHlavniPovinnyStat";
            this.lblHlavniPovinnyStat.Size = new System.Drawing.Size(20, 13);
            this.lblHlavniPovinnyStat.TabIndex = 10;
            this.lblHlavniPovinnyStat.Text = "Stát";
            //
            // lblHlavniPovinnyTIN
            //
            this.lblHlavniPovinnyTIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHlavniPovinnyTIN.Location = new System.Drawing.Point(21, 55);
            this.lblHlavniPovinnyTIN.Name = "lblHlavniPovinnyTIN";
            this.lblHlavniPovinnyTIN.Size = new System.Drawing.Size(107, 13);
            this.lblHlavniPovinnyTIN.TabIndex = 2;
            this.lblHlavniPovinnyTIN.Text = "TIN (identifikační číslo)";
            //
            // lblHlavniPovinnyUlice
            //
            this.lblHlavniPovinnyUlice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHlavniPovinnyUlice.Location = new System.Drawing.Point(21, 81);
            this.lblHlavniPovinnyUlice.Name = "lblHlavniPovinnyUlice";
            this.lblHlavniPovinnyUlice.Size = new System.Drawing.Size(58, 13);
            this.lblHlavniPovinnyUlice.TabIndex = 4;
            this.lblHlavniPovinnyUlice.Text = "Ulice + č. p.";
            //
            // txtTP01
            //
            this.txtTP01.EditValue = "";
            this.txtTP01.Location = new System.Drawing.Point(152, 25);
            this.txtTP01.Name = "txtTP01";
            this.txtTP01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTP01.Properties.MaxLength = 35;
            this.txtTP01.Size = new System.Drawing.Size(144, 20);
            this.txtTP01.TabIndex = 0;
            this.txtTP01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTP01_ButtonClick);
            //
            // txtTP02
            //
            this.txtTP02.Location = new System.Drawing.Point(152, 77);
            this.txtTP02.Name = "txtTP02";
            this.txtTP02.Properties.MaxLength = 100;
            this.txtTP02.Size = new System.Drawing.Size(144, 20);
            this.txtTP02.TabIndex = 2;
            //
            // txtTP03
            //
            this.txtTP03.Location = new System.Drawing.Point(152, 129);
            this.txtTP03.Name = "txtTP03";
            this.txtTP03.Properties.MaxLength = 9;
            this.txtTP03.Size = new System.Drawing.Size(80, 20);
            this.txtTP03.TabIndex = 4;
            //
            // txtTP04
            //
            this.txtTP04.Location = new System.Drawing.Point(152, 103);
            this.txtTP04.Name = "txtTP04";
            this.txtTP04.Properties.MaxLength = 35;
            this.txtTP04.Size = new System.Drawing.Size(144, 20);
            this.txtTP04.TabIndex = 3;
            //
            // txtTP07
            //
            this.txtTP07.Location = new System.Drawing.Point(152, 51);
            this.txtTP07.Name = "txtTP07";
            this.txtTP07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTP07.Properties.MaxLength = 17;
            this.txtTP07.Size = new System.Drawing.Size(144, 20);
            this.txtTP07.TabIndex = 1;
            //
            // grpREPU
            //
            this.grpREPU.Controls.Add(this.cmbREP05U);
            this.grpREPU.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            this.grpREPU.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            this.grpREPU.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            this.grpREPU.Controls.Add(this.lblZucastnenyOdesilatelStat);
            this.grpREPU.Controls.Add(this.lblZucastnenyOdesilatelTIN);
            this.grpREPU.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            this.grpREPU.Controls.Add(this.txtREP01U);
            this.grpREPU.Controls.Add(this.txtREP02U);
            this.grpREPU.Controls.Add(this.txtREP03U);
            this.grpREPU.Controls.Add(this.txtREP04U);
            this.grpREPU.Controls.Add(this.txtREP07U);
            this.grpREPU.Location = new System.Drawing.Point(16, 9);
            this.grpREPU.Name = "grpREPU";
            this.grpREPU.Size = new System.Drawing.Size(352, 181);
            this.grpREPU.TabIndex = 0;
            this.grpREPU.Text = "Zástupce určení";
            //
            // cmbREP05U
            //
            this.cmbREP05U.DataSource = null;
            this.cmbREP05U.DisplayMember = "";
            this.cmbREP05U.DropDownWidth = 200;
            this.cmbREP05U.Location = new System.Drawing.Point(152, 155);
            this.cmbREP05U.Name = "cmbREP05U";
            this.cmbREP05U.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbREP05U.Properties.NullText = "";
            this.cmbREP05U.SelectedValue = null;
            this.cmbREP05U.Size = new System.Drawing.Size(144, 20);
            this.cmbREP05U.TabIndex = 5;
            this.cmbREP05U.ValueMember = "";
            //
            // lblZucastnenyOdesilatelMesto
            //
            this.lblZucastnenyOdesilatelMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(22, 107);
            this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyOdesilatelMesto.TabIndex = 6;
            this.lblZucastnenyOdesilatelMesto.Text = "Město";
            //
            // lblZucastnenyOdesilatelNazevJmeno
            //
            this.lblZucastnenyOdesilatelNazevJmeno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(22, 29);
            this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 0;
            this.lblZucastnenyOdesilatelNazevJmeno.Text = "Název / Jméno";
            //
            // lblZucastnenyOdesilatelPSC
            //
            this.lblZucastnenyOdesilatelPSC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(22, 133);
            this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyOdesilatelPSC.TabIndex = 8;
            this.lblZucastnenyOdesilatelPSC.Text = "PSČ";
            //
            // lblZucastnenyOdesilatelStat
            //
            this.lblZucastnenyOdesilatelStat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(22, 158);
            this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyOdesilatelStat.TabIndex = 10;
            this.lblZucastnenyOdesilatelStat.Text = "Stát";
            //
            // lblZucastnenyOdesilatelTIN
            //
            this.lblZucastnenyOdesilatelTIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyOdesilatelTIN.Location = new System.Drawing.Point(22, 55);
            this.lblZucastnenyOdesilatelTIN.Name = "lblZucastnenyOdesilatelTIN";
            this.lblZucastnenyOdesilatelTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZucastnenyOdesilatelTIN.TabIndex = 2;
            this.lblZucastnenyOdesilatelTIN.Text = "TIN (identifikační číslo)";
            //
            // lblZucastnenyOdesilatelUlice
            //
            this.lblZucastnenyOdesilatelUlice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(22, 81);
            this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyOdesilatelUlice.TabIndex = 4;
            this.lblZucastnenyOdesilatelUlice.Text = "Ulice + č. p.";
            //
            // txtREP01U
            //
            this.txtREP01U.EditValue = "";
            this.txtREP01U.Location = new System.Drawing.Point(152, 26);
            this.txtREP01U.Name = "txtREP01U";
            this.txtREP01U.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtREP01U.Properties.MaxLength = 35;
            this.txtREP01U.Size = new System.Drawing.Size(144, 20);
            this.txtREP01U.TabIndex = 0;
            this.txtREP01U.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtREP01U_ButtonClick);
            //
            // txtREP02U
            //
            this.txtREP02U.Location = new System.Drawing.Point(152, 78);
            this.txtREP02U.Name = "txtREP02U";
            this.txtREP02U.Properties.MaxLength = 100;
            this.txtREP02U.Size = new System.Drawing.Size(144, 20);
            this.txtREP02U.TabIndex = 2;
            //
            // txtREP03U
            //
            this.txtREP03U.Location = new System.Drawing.Point(152, 130);
            this.txtREP03U.Name = "txtREP03U";
            this.txtREP03U.Properties.MaxLength = 9;
            this.txtREP03U.Size = new System.Drawing.Size(80, 20);
            this.txtREP03U.TabIndex = 4;
            //
            // txtREP04U
            //
            this.txtREP04U.Location = new System.Drawing.Point(152, 104);
            this.txtREP04U.Name = "txtREP04U";
            this.txtREP04U.Properties.MaxLength = 35;
            this.txtREP04U.Size = new System.Drawing.Size(144, 20);
            this.txtREP04U.TabIndex = 3;
            //
            // txtREP07U
            //
            this.txtREP07U.Location = new System.Drawing.Point(152, 52);
            this.txtREP07U.Name = "txtREP07U";
            this.txtREP07U.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtREP07U.Properties.MaxLength = 17;
            this.txtREP07U.Size = new System.Drawing.Size(144, 20);
            this.txtREP07U.TabIndex = 1;
            //
            // tabZbozi
            //
            this.tabZbozi.Controls.Add(this.btnGTCROdstranit);
            this.tabZbozi.Controls.Add(this.btnGTCRUpravit);
            this.tabZbozi.Controls.Add(this.labelControl13);
            this.tabZbozi.Controls.Add(this.txtGTCR01);
            this.tabZbozi.Controls.Add(this.lblG54);
            this.tabZbozi.Controls.Add(this.txtG54);
            this.tabZbozi.Controls.Add(this.cmbG53);
            this.tabZbozi.Controls.Add(this.lblG53);
            this.tabZbozi.Controls.Add(this.lblG52);
            this.tabZbozi.Controls.Add(this.txtG52);
            this.tabZbozi.Controls.Add(this.cmbG51);
            this.tabZbozi.Controls.Add(this.lblG51);
            this.tabZbozi.Controls.Add(this.groupControl1);
            this.tabZbozi.Controls.Add(this.btnGTCEOdstranit);
            this.tabZbozi.Controls.Add(this.gridGSM);
            this.tabZbozi.Controls.Add(this.gridGPD);
            this.tabZbozi.Controls.Add(this.gridGPA);
            this.tabZbozi.Controls.Add(this.gridGP);
            this.tabZbozi.Controls.Add(this.gridGC);
            this.tabZbozi.Controls.Add(this.lblG50);
            this.tabZbozi.Controls.Add(this.txtG50);
            this.tabZbozi.Controls.Add(this.txtG03);
            this.tabZbozi.Controls.Add(this.gridG);
            this.tabZbozi.Controls.Add(this.btItemDown);
            this.tabZbozi.Controls.Add(this.btItemUp);
            this.tabZbozi.Controls.Add(this.lblG24);
            this.tabZbozi.Controls.Add(this.txtG24);
            this.tabZbozi.Controls.Add(this.lblG44);
            this.tabZbozi.Controls.Add(this.txtG44);
            this.tabZbozi.Controls.Add(this.btGP_Del);
            this.tabZbozi.Controls.Add(this.btGP_Add);
            this.tabZbozi.Controls.Add(this.btGP_Edit);
            this.tabZbozi.Controls.Add(this.btnGC_Del);
            this.tabZbozi.Controls.Add(this.btnGC_Add);
            this.tabZbozi.Controls.Add(this.btnGC_Edit);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.btGPA_Del);
            this.tabZbozi.Controls.Add(this.btGPA_Add);
            this.tabZbozi.Controls.Add(this.btGPA_Edit);
            this.tabZbozi.Controls.Add(this.btGPD_Del);
            this.tabZbozi.Controls.Add(this.btGPD_Add);
            this.tabZbozi.Controls.Add(this.btGPD_Edit);
            this.tabZbozi.Controls.Add(this.btnZbozovyKod);
            this.tabZbozi.Controls.Add(this.btnZucastnenyPrijemceUpravit);
            this.tabZbozi.Controls.Add(this.btGSM_Del);
            this.tabZbozi.Controls.Add(this.btGSM_Add);
            this.tabZbozi.Controls.Add(this.btGSM_Edit);
            this.tabZbozi.Controls.Add(this.txtG02);
            this.tabZbozi.Controls.Add(this.cmbG11);
            this.tabZbozi.Controls.Add(this.lblHrubaHmotnost);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblTextoveOznaceni);
            this.tabZbozi.Controls.Add(this.lblZboziDruhProhlaseni);
            this.tabZbozi.Controls.Add(this.lblZboziZemeUrceni);
            this.tabZbozi.Controls.Add(this.lblZbozovyKod);
            this.tabZbozi.Controls.Add(this.lblZucastnenyPrijemce);
            this.tabZbozi.Controls.Add(this.txtG04);
            this.tabZbozi.Controls.Add(this.txtG06);
            this.tabZbozi.Controls.Add(this.txtGTCE01);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(762, 653);
            this.tabZbozi.Text = "Zboží";
            //
            // btnGTCROdstranit
            //
            this.btnGTCROdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGTCROdstranit.Appearance.Options.UseFont = true;
            this.btnGTCROdstranit.Location = new System.Drawing.Point(433, 148);
            this.btnGTCROdstranit.Name = "btnGTCROdstranit";
            this.btnGTCROdstranit.Size = new System.Drawing.Size(22, 19);
            this.btnGTCROdstranit.TabIndex = 274;
            this.btnGTCROdstranit.Text = "X";
            this.btnGTCROdstranit.Click += new System.EventHandler(this.BtnGTCROdstranit_Click);
            //
            // btnGTCRUpravit
            //
            this.btnGTCRUpravit.Location = new System.Drawing.Point(408, 148);
            this.btnGTCRUpravit.Name = "btnGTCRUpravit";
            this.btnGTCRUpravit.Size = new System.Drawing.Size(22, 19);
            this.btnGTCRUpravit.TabIndex = 272;
            this.btnGTCRUpravit.Text = "...";
            this.btnGTCRUpravit.Click += new System.EventHandler(this.BtnGTCRUpravit_Click);
            //
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(249, 129);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(47, 13);
            this.labelControl13.TabIndex = 273;
            this.labelControl13.Text = "Odesílatel";
            //
            // txtGTCR01
            //
            this.txtGTCR01.Location = new System.Drawing.Point(249, 148);
            this.txtGTCR01.Name = "txtGTCR01";
            this.txtGTCR01.Properties.MaxLength = 250;
            this.txtGTCR01.Properties.ReadOnly = true;
            this.txtGTCR01.Size = new System.Drawing.Size(155, 20);
            this.txtGTCR01.TabIndex = 271;
            this.txtGTCR01.TabStop = false;
            //
            // lblG54
            //
            this.lblG54.Location = new System.Drawing.Point(22, 241);
            this.lblG54.Name = "lblG54";
            this.lblG54.Size = new System.Drawing.Size(43, 13);
            this.lblG54.TabIndex = 270;
            this.lblG54.Text = "Paragraf";
            //
            // txtG54
            //
            this.txtG54.Location = new System.Drawing.Point(113, 238);
            this.txtG54.Name = "txtG54";
            this.txtG54.Size = new System.Drawing.Size(120, 20);
            this.txtG54.TabIndex = 269;
            //
            // cmbG53
            //
            this.cmbG53.DataSource = null;
            this.cmbG53.DisplayMember = "";
            this.cmbG53.DropDownWidth = 150;
            this.cmbG53.Location = new System.Drawing.Point(337, 248);
            this.cmbG53.Name = "cmbG53";
            this.cmbG53.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbG53.Properties.NullText = "";
            this.cmbG53.SelectedValue = null;
            this.cmbG53.Size = new System.Drawing.Size(121, 20);
            this.cmbG53.TabIndex = 13;
            this.cmbG53.ValueMember = "";
            //
            // lblG53
            //
            this.lblG53.Location = new System.Drawing.Point(249, 249);
            this.lblG53.Name = "lblG53";
            this.lblG53.Size = new System.Drawing.Size(47, 13);
            this.lblG53.TabIndex = 268;
            this.lblG53.Text = "Kód měny";
            //
            // lblG52
            //
            this.lblG52.Location = new System.Drawing.Point(248, 227);
            this.lblG52.Name = "lblG52";
            this.lblG52.Size = new System.Drawing.Size(53, 13);
            this.lblG52.TabIndex = 266;
            this.lblG52.Text = "Cena zboží";
            //
            // txtG52
            //
            this.txtG52.Location = new System.Drawing.Point(337, 224);
            this.txtG52.Name = "txtG52";
            this.txtG52.Size = new System.Drawing.Size(120, 20);
            this.txtG52.TabIndex = 12;
            this.txtG52.Validating += new System.ComponentModel.CancelEventHandler(this.txtG52_Validating);
            //
            // cmbG51
            //
            this.cmbG51.DataSource = null;
            this.cmbG51.DisplayMember = "";
            this.cmbG51.DropDownWidth = 150;
            this.cmbG51.Location = new System.Drawing.Point(336, 200);
            this.cmbG51.Name = "cmbG51";
            this.cmbG51.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbG51.Properties.NullText = "";
            this.cmbG51.SelectedValue = null;
            this.cmbG51.Size = new System.Drawing.Size(121, 20);
            this.cmbG51.TabIndex = 11;
            this.cmbG51.ValueMember = "";
            //
            // lblG51
            //
            this.lblG51.Location = new System.Drawing.Point(248, 204);
            this.lblG51.Name = "lblG51";
            this.lblG51.Size = new System.Drawing.Size(76, 13);
            this.lblG51.TabIndex = 264;
            this.lblG51.Text = "Způsob proclení";
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.btGDOR_Add);
            this.groupControl1.Controls.Add(this.btGDOR_Del);
            this.groupControl1.Controls.Add(this.btGDOR_Edit);
            this.groupControl1.Controls.Add(this.gridGDOR);
            this.groupControl1.Location = new System.Drawing.Point(13, 278);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(428, 163);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "Účastnící dodavatelského řetězce";
            //
            // btGDOR_Add
            //
            this.btGDOR_Add.Location = new System.Drawing.Point(260, 23);
            this.btGDOR_Add.Name = "btGDOR_Add";
            this.btGDOR_Add.Size = new System.Drawing.Size(48, 25);
            this.btGDOR_Add.TabIndex = 0;
            this.btGDOR_Add.Text = "+";
            this.btGDOR_Add.Click += new System.EventHandler(this.btGDOR_Add_Click);
            //
            // btGDOR_Del
            //
            this.btGDOR_Del.Location = new System.Drawing.Point(316, 23);
            this.btGDOR_Del.Name = "btGDOR_Del";
            this.btGDOR_Del.Size = new System.Drawing.Size(48, 25);
            this.btGDOR_Del.TabIndex = 1;
            this.btGDOR_Del.Text = "-";
            this.btGDOR_Del.Click += new System.EventHandler(this.btGDOR_Del_Click);
            //
            // btGDOR_Edit
            //
            this.btGDOR_Edit.Location = new System.Drawing.Point(372, 23);
            this.btGDOR_Edit.Name = "btGDOR_Edit";
            this.btGDOR_Edit.Size = new System.Drawing.Size(48, 25);
            this.btGDOR_Edit.TabIndex = 2;
            this.btGDOR_Edit.Text = "Upravit";
            this.btGDOR_Edit.Click += new System.EventHandler(this.btGDOR_Edit_Click);
            //
            // gridGDOR
            //
            this.gridGDOR.DataMember = "dtGDOR";
            this.gridGDOR.DataSource = this.dsGridsData;
            this.gridGDOR.Location = new System.Drawing.Point(5, 54);
            this.gridGDOR.MainView = this.gridView10;
            this.gridGDOR.Name = "gridGDOR";
            this.gridGDOR.Size = new System.Drawing.Size(415, 102);
            this.gridGDOR.TabIndex = 3;
            this.gridGDOR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            //
            // gridView10
            //
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGDOR01,
            this.colGDOR02,
            this.colGDOR_NAZEV});
            this.gridView10.GridControl = this.gridGDOR;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsBehavior.Editable = false;
            this.gridView10.OptionsCustomization.AllowGroup = false;
            this.gridView10.OptionsFind.AllowFindPanel = false;
            this.gridView10.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            //
            // colGDOR01
            //
            this.colGDOR01.FieldName = "GDOR01";
            this.colGDOR01.Name = "colGDOR01";
            this.colGDOR01.Visible = true;
            this.colGDOR01.VisibleIndex = 0;
            this.colGDOR01.Width = 44;
            //
            // colGDOR02
            //
            this.colGDOR02.FieldName = "GDOR02";
            this.colGDOR02.Name = "colGDOR02";
            this.colGDOR02.Visible = true;
            this.colGDOR02.VisibleIndex = 1;
            this.colGDOR02.Width = 175;
            //
            // colGDOR_NAZEV
            //
            this.colGDOR_NAZEV.FieldName = "GDOR_NAZEV";
            this.colGDOR_NAZEV.Name = "colGDOR_NAZEV";
            this.colGDOR_NAZEV.Visible = true;
            this.colGDOR_NAZEV.VisibleIndex = 2;
            this.colGDOR_NAZEV.Width = 178;
            //
            // btnGTCEOdstranit
            //
            this.btnGTCEOdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGTCEOdstranit.Appearance.Options.UseFont = true;
            this.btnGTCEOdstranit.Location = new System.Drawing.Point(432, 106);
            this.btnGTCEOdstranit.Name = "btnGTCEOdstranit";
            this.btnGTCEOdstranit.Size = new System.Drawing.Size(22, 19);
            this.btnGTCEOdstranit.TabIndex = 9;
            this.btnGTCEOdstranit.Text = "X";
            this.btnGTCEOdstranit.Click += new System.EventHandler(this.btnGTCEOdstranit_Click);
            //
            // gridGSM
            //
            this.gridGSM.DataMember = "dtGSM";
            this.gridGSM.DataSource = this.dsGridsData;
            this.gridGSM.Location = new System.Drawing.Point(463, 492);
            this.gridGSM.MainView = this.gridView9;
            this.gridGSM.Name = "gridGSM";
            this.gridGSM.Size = new System.Drawing.Size(246, 114);
            this.gridGSM.TabIndex = 31;
            this.gridGSM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            //
            // gridView9
            //
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGSM03,
            this.colGSM01});
            this.gridView9.GridControl = this.gridGSM;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsCustomization.AllowGroup = false;
            this.gridView9.OptionsFind.AllowFindPanel = false;
            this.gridView9.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.OptionsView.ShowViewCaption = true;
            this.gridView9.ViewCaption = "Zvláštní záznamy";
            //
            // colGSM03
            //
            this.colGSM03.Caption = "Kód";
            this.colGSM03.FieldName = "GSM03";
            this.colGSM03.Name = "colGSM03";
            this.colGSM03.Visible = true;
            this.colGSM03.VisibleIndex = 0;
            this.colGSM03.Width = 42;
            //
            // colGSM01
            //
            this.colGSM01.Caption = "Text";
            this.colGSM01.FieldName = "GSM01";
            this.colGSM01.Name = "colGSM01";
            this.colGSM01.Visible = true;
            this.colGSM01.VisibleIndex = 1;
            this.colGSM01.Width = 186;
            //
            // gridGPD
            //
            this.gridGPD.DataMember = "dtGPD";
            this.gridGPD.DataSource = this.dsGridsData;
            this.gridGPD.Location = new System.Drawing.Point(463, 373);
            this.gridGPD.MainView = this.gridView8;
            this.gridGPD.Name = "gridGPD";
            this.gridGPD.Size = new System.Drawing.Size(246, 113);
            this.gridGPD.TabIndex = 27;
            this.gridGPD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            //
            // gridView8
            //
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGPD01,
            this.colGPD02});
            this.gridView8.GridControl = this.gridGPD;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsCustomization.AllowGroup = false;
            this.gridView8.OptionsFind.AllowFindPanel = false;
            this.gridView8.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.OptionsView.ShowViewCaption = true;
            this.gridView8.ViewCaption = "Předložené doklady";
            //
            // colGPD01
            //
            this.colGPD01.FieldName = "GPD01";
            this.colGPD01.Name = "colGPD01";
            this.colGPD01.Visible = true;
            this.colGPD01.VisibleIndex = 0;
            this.colGPD01.Width = 35;
            //
            // colGPD02
            //
            this.colGPD02.FieldName = "GPD02";
            this.colGPD02.Name = "colGPD02";
            this.colGPD02.Visible = true;
            this.colGPD02.VisibleIndex = 1;
            this.colGPD02.Width = 193;
            //
            // gridGPA
            //
            this.gridGPA.DataMember = "dtGPA";
            this.gridGPA.DataSource = this.dsGridsData;
            this.gridGPA.Location = new System.Drawing.Point(463, 253);
            this.gridGPA.MainView = this.gridView7;
            this.gridGPA.Name = "gridGPA";
            this.gridGPA.Size = new System.Drawing.Size(246, 114);
            this.gridGPA.TabIndex = 23;
            this.gridGPA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            //
            // gridView7
            //
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGPA01,
            this.colGPA02});
            this.gridView7.GridControl = this.gridGPA;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsFind.AllowFindPanel = false;
            this.gridView7.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsView.ShowViewCaption = true;
            this.gridView7.ViewCaption = "Předchozí doklady";
            //
            // colGPA01
            //
            this.colGPA01.FieldName = "GPA01";
            this.colGPA01.Name = "colGPA01";
            this.colGPA01.Visible = true;
            this.colGPA01.VisibleIndex = 0;
            this.colGPA01.Width = 35;
            //
            // colGPA02
            //
            this.colGPA02.FieldName = "GPA02";
            this.colGPA02.Name = "colGPA02";
            this.colGPA02.Visible = true;
            this.colGPA02.VisibleIndex = 1;
            this.colGPA02.Width = 193;
            //
            // gridGP
            //
            this.gridGP.DataMember = "dtGP";
            this.gridGP.DataSource = this.dsGridsData;
            this.gridGP.Location = new System.Drawing.Point(463, 130);
            this.gridGP.MainView = this.gridView6;
            this.gridGP.Name = "gridGP";
            this.gridGP.Size = new System.Drawing.Size(246, 117);
            this.gridGP.TabIndex = 19;
            this.gridGP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            //
            // gridView6
            //
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGP03,
            this.colGP04,
            this.colGP01});
            this.gridView6.GridControl = this.gridGP;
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
            this.gridView6.ViewCaption = "Nákladové kusy";
            //
            // colGP03
            //
            this.colGP03.FieldName = "GP03";
            this.colGP03.Name = "colGP03";
            this.colGP03.Visible = true;
            this.colGP03.VisibleIndex = 0;
            this.colGP03.Width = 35;
            //
            // colGP04
            //
            this.colGP04.AppearanceCell.Options.UseTextOptions = true;
            this.colGP04.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGP04.FieldName = "GP04";
            this.colGP04.Name = "colGP04";
            this.colGP04.Visible = true;
            this.colGP04.VisibleIndex = 1;
            this.colGP04.Width = 48;
            //
            // colGP01
            //
            this.colGP01.FieldName = "GP01";
            this.colGP01.Name = "colGP01";
            this.colGP01.Visible = true;
            this.colGP01.VisibleIndex = 2;
            this.colGP01.Width = 145;
            //
            // gridGC
            //
            this.gridGC.DataMember = "dtGC";
            this.gridGC.DataSource = this.dsGridsData;
            this.gridGC.Location = new System.Drawing.Point(462, 10);
            this.gridGC.MainView = this.gridView5;
            this.gridGC.Name = "gridGC";
            this.gridGC.Size = new System.Drawing.Size(246, 114);
            this.gridGC.TabIndex = 15;
            this.gridGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            //
            // gridView5
            //
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGC01});
            this.gridView5.GridControl = this.gridGC;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsBehavior.Editable = false;
        }
    }
}
