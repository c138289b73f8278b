using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Sets layout, input length limits and handlers for the routes, persons, goods and hidden
        /// transport tabs.
        /// </summary>
        private void InitializeComponentPart17()
        {
            //
            // txtH21
            //
            this.txtH21.TabIndex = 77;

            //
            // lblH22
            //
            this.lblH22.Location = new System.Drawing.Point(368, 425);
            this.lblH22.Name = "lblH22";
            this.lblH22.Size = new System.Drawing.Size(70, 13);
            this.lblH22.TabIndex = 74;
            this.lblH22.Text = "Místo vykládky";

            //
            // txtH22
            //
            this.txtH22.Location = new System.Drawing.Point(512, 422);
            this.txtH22.Name = "txtH22";
            this.txtH22.Properties.MaxLength = 35;
            this.txtH22.Size = new System.Drawing.Size(216, 20);
            this.txtH22.TabIndex = 75;

            //
            // lblH11
            //
            this.lblH11.Location = new System.Drawing.Point(368, 399);
            this.lblH11.Name = "lblH11";
            this.lblH11.Size = new System.Drawing.Size(122, 13);
            this.lblH11.TabIndex = 72;
            this.lblH11.Text = "Referenční číslo přepravy";

            //
            // txtH11
            //
            this.txtH11.Location = new System.Drawing.Point(512, 396);
            this.txtH11.Name = "txtH11";
            this.txtH11.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtH11.Properties.MaxLength = 35;
            this.txtH11.Size = new System.Drawing.Size(216, 20);
            this.txtH11.TabIndex = 73;

            //
            // txtH06
            //
            this.txtH06.Location = new System.Drawing.Point(368, 345);
            this.txtH06.Name = "txtH06";
            this.txtH06.Properties.MaxLength = 70;
            this.txtH06.Size = new System.Drawing.Size(305, 20);
            this.txtH06.TabIndex = 69;

            //
            // lblH06
            //
            this.lblH06.Location = new System.Drawing.Point(369, 324);
            this.lblH06.Name = "lblH06";
            this.lblH06.Size = new System.Drawing.Size(157, 13);
            this.lblH06.TabIndex = 68;
            this.lblH06.Text = "Jedinečné referenční číslo zásilky";

            //
            // lblH13
            //
            this.lblH13.Location = new System.Drawing.Point(369, 293);
            this.lblH13.Name = "lblH13";
            this.lblH13.Size = new System.Drawing.Size(159, 13);
            this.lblH13.TabIndex = 67;
            this.lblH13.Text = "Kód způsobu platby přepravného";

            //
            // cmbH13Master
            //
            this.cmbH13Master.Location = new System.Drawing.Point(585, 293);
            this.cmbH13Master.Name = "cmbH13Master";
            this.cmbH13Master.Size = new System.Drawing.Size(88, 20);
            this.cmbH13Master.TabIndex = 66;

            //
            // lblH12
            //
            this.lblH12.Location = new System.Drawing.Point(369, 267);
            this.lblH12.Name = "lblH12";
            this.lblH12.Size = new System.Drawing.Size(172, 13);
            this.lblH12.TabIndex = 65;
            this.lblH12.Text = "Ukazatel dalších zvláštních okolností";

            //
            // cmbH12Master
            //
            this.cmbH12Master.Location = new System.Drawing.Point(585, 265);
            this.cmbH12Master.Name = "cmbH12Master";
            this.cmbH12Master.Size = new System.Drawing.Size(88, 20);
            this.cmbH12Master.TabIndex = 64;

            //
            // txtCRES03
            //
            this.txtCRES03.Location = new System.Drawing.Point(224, 190);
            this.txtCRES03.Name = "txtCRES03";
            this.txtCRES03.Size = new System.Drawing.Size(112, 20);
            this.txtCRES03.TabIndex = 10;

            //
            // txtNazev
            //
            this.txtNazev.Location = new System.Drawing.Point(224, 9);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(120, 20);
            this.txtNazev.TabIndex = 2;

            //
            // txtTACE07
            //
            this.txtTACE07.Location = new System.Drawing.Point(224, 345);
            this.txtTACE07.Name = "txtTACE07";
            this.txtTACE07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtTACE07.Properties.MaxLength = 17;
            this.txtTACE07.Size = new System.Drawing.Size(120, 20);
            this.txtTACE07.TabIndex = 25;
            this.txtTACE07.Visible = false;

            //
            // txtZJP02
            //
            this.txtZJP02.Location = new System.Drawing.Point(568, 35);
            this.txtZJP02.Name = "txtZJP02";
            this.txtZJP02.Properties.MaxLength = 35;
            this.txtZJP02.Size = new System.Drawing.Size(144, 20);
            this.txtZJP02.TabIndex = 27;

            //
            // txtKodoveCislo
            //
            this.txtKodoveCislo.Location = new System.Drawing.Point(568, 60);
            this.txtKodoveCislo.Name = "txtKodoveCislo";
            this.txtKodoveCislo.Properties.MaxLength = 50;
            this.txtKodoveCislo.Size = new System.Drawing.Size(144, 20);
            this.txtKodoveCislo.TabIndex = 27;

            //
            // txtPoznamka
            //
            this.txtPoznamka.Location = new System.Drawing.Point(8, 415);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(342, 132);
            this.txtPoznamka.TabIndex = 29;

            //
            // seSazbaCelníhoDluhu
            //
            this.seSazbaCelníhoDluhu.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSazbaCelníhoDluhu.Location = new System.Drawing.Point(224, 319);
            this.seSazbaCelníhoDluhu.Name = "seSazbaCelníhoDluhu";
            this.seSazbaCelníhoDluhu.Properties.IsFloatValue = false;
            this.seSazbaCelníhoDluhu.Properties.Mask.EditMask = "N00";
            this.seSazbaCelníhoDluhu.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.seSazbaCelníhoDluhu.Size = new System.Drawing.Size(120, 20);
            this.seSazbaCelníhoDluhu.TabIndex = 24;

            //
            // tabCUZaveryZajisteni
            //
            this.tabCUZaveryZajisteni.Controls.Add(this.lblPNRZ01);
            this.tabCUZaveryZajisteni.Controls.Add(this.txtPNRZ01);
            this.tabCUZaveryZajisteni.Controls.Add(this.chkQH76);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpCelniUrady);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpDPOdjezd);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpZavery);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpZajisteni);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpZavaznaTrasa);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpDopravniProstredekPriPrestupuHranice);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpTrasa);
            this.tabCUZaveryZajisteni.Name = "tabCUZaveryZajisteni";
            this.tabCUZaveryZajisteni.Size = new System.Drawing.Size(766, 656);
            this.tabCUZaveryZajisteni.Text = "CÚ, závěry, zajištění";

            //
            // lblPNRZ01
            //
            this.lblPNRZ01.Location = new System.Drawing.Point(16, 579);
            this.lblPNRZ01.Name = "lblPNRZ01";
            this.lblPNRZ01.Size = new System.Drawing.Size(155, 13);
            this.lblPNRZ01.TabIndex = 26;
            this.lblPNRZ01.Text = "Číslo pov. neuvádět reg. značku";

            //
            // txtPNRZ01
            //
            this.txtPNRZ01.Location = new System.Drawing.Point(192, 576);
            this.txtPNRZ01.Name = "txtPNRZ01";
            this.txtPNRZ01.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtPNRZ01.Properties.MaxLength = 35;
            this.txtPNRZ01.Size = new System.Drawing.Size(120, 20);
            this.txtPNRZ01.TabIndex = 27;

            //
            // chkQH76
            //
            this.chkQH76.Location = new System.Drawing.Point(12, 546);
            this.chkQH76.Name = "chkQH76";
            this.chkQH76.Properties.Caption = "Jsou splněny podmínky pro nepřiložení celní závěry?";
            this.chkQH76.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkQH76.Size = new System.Drawing.Size(284, 20);
            this.chkQH76.TabIndex = 7;

            //
            // grpTrasa
            //
            this.grpTrasa.Controls.Add(this.gridTrasa);
            this.grpTrasa.Controls.Add(this.btnTrasaPridat);
            this.grpTrasa.Controls.Add(this.btnTrasaOdebrat);
            this.grpTrasa.Controls.Add(this.btnTrasaUpravit);
            this.grpTrasa.Location = new System.Drawing.Point(612, 445);
            this.grpTrasa.Name = "grpTrasa";
            this.grpTrasa.Size = new System.Drawing.Size(136, 204);
            this.grpTrasa.TabIndex = 6;
            this.grpTrasa.Text = "Trasa";

            //
            // gridTrasa
            //
            this.gridTrasa.AllowSorting = false;
            this.gridTrasa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridTrasa.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridTrasa.CaptionText = "Trasa";
            this.gridTrasa.DataMember = "";
            this.gridTrasa.DataSource = this.dtTrasa;
            this.gridTrasa.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridTrasa.Location = new System.Drawing.Point(8, 25);
            this.gridTrasa.Name = "gridTrasa";
            this.gridTrasa.ReadOnly = true;
            this.gridTrasa.RowHeaderWidth = 18;
            this.gridTrasa.Size = new System.Drawing.Size(64, 173);
            this.gridTrasa.TabIndex = 5;

            //
            // dtTrasa
            //
            this.dtTrasa.Columns.AddRange(new System.Data.DataColumn[]
            {
                this.dataColumn1
            });
            this.dtTrasa.TableName = "dtTrasa";

            this.dataColumn1.Caption = "Země";
            this.dataColumn1.ColumnName = "Zeme";

            //
            // btnTrasaPridat
            //
            this.btnTrasaPridat.Location = new System.Drawing.Point(80, 26);
            this.btnTrasaPridat.Name = "btnTrasaPridat";
            this.btnTrasaPridat.Size = new System.Drawing.Size(48, 25);
            this.btnTrasaPridat.TabIndex = 2;
            this.btnTrasaPridat.Text = "+";

            //
            // btnTrasaOdebrat
            //
            this.btnTrasaOdebrat.Location = new System.Drawing.Point(80, 60);
            this.btnTrasaOdebrat.Name = "btnTrasaOdebrat";
            this.btnTrasaOdebrat.Size = new System.Drawing.Size(48, 25);
            this.btnTrasaOdebrat.TabIndex = 3;
            this.btnTrasaOdebrat.Text = "-";

            //
            // btnTrasaUpravit
            //
            this.btnTrasaUpravit.Location = new System.Drawing.Point(80, 95);
            this.btnTrasaUpravit.Name = "btnTrasaUpravit";
            this.btnTrasaUpravit.Size = new System.Drawing.Size(48, 25);
            this.btnTrasaUpravit.TabIndex = 4;
            this.btnTrasaUpravit.Text = "Upravit";

            //
            // tabOsoby
            //
            this.tabOsoby.Controls.Add(this.grpZastupce);
            this.tabOsoby.Controls.Add(this.grpZucastnenyPrijemce);
            this.tabOsoby.Controls.Add(this.grpSECURITY);
            this.tabOsoby.Controls.Add(this.grpHlavniPovinny);
            this.tabOsoby.Controls.Add(this.grpZucastnenyOdesilatel);
            this.tabOsoby.Controls.Add(this.chkZucastnenyOdesilatelProZasilku);
            this.tabOsoby.Controls.Add(this.chkZucastnenyPrijemceProZasilku);
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.Size = new System.Drawing.Size(766, 656);
            this.tabOsoby.Text = "Osoby";
            this.tabOsoby.Click += new System.EventHandler(this.tabOsoby_Click);

            //
            // grpSECURITY
            //
            this.grpSECURITY.Controls.Add(this.lblSecurityPrepravce);
            this.grpSECURITY.Controls.Add(this.lblSecurityPrijemce);
            this.grpSECURITY.Controls.Add(this.lblSecurityOdesilatel);
            this.grpSECURITY.Controls.Add(this.cmbSPRE05);
            this.grpSECURITY.Controls.Add(this.txtSPRE01);
            this.grpSECURITY.Controls.Add(this.txtSPRE02);
            this.grpSECURITY.Controls.Add(this.txtSPRE03);
            this.grpSECURITY.Controls.Add(this.txtSPRE04);
            this.grpSECURITY.Controls.Add(this.txtSPRE07);
            this.grpSECURITY.Controls.Add(this.cmbSTCE05);
            this.grpSECURITY.Controls.Add(this.txtSTCE01);
            this.grpSECURITY.Controls.Add(this.txtSTCE02);
            this.grpSECURITY.Controls.Add(this.txtSTCE03);
            this.grpSECURITY.Controls.Add(this.txtSTCE04);
            this.grpSECURITY.Controls.Add(this.txtSTCE07);
            this.grpSECURITY.Controls.Add(this.cmbSTCR05);
            this.grpSECURITY.Controls.Add(this.lblSecurityMesto);
            this.grpSECURITY.Controls.Add(this.lblSecurityNazev);
            this.grpSECURITY.Controls.Add(this.lblSecurityPSC);
            this.grpSECURITY.Controls.Add(this.lblSecurityStat);
            this.grpSECURITY.Controls.Add(this.lblSecurityTIN);
            this.grpSECURITY.Controls.Add(this.lblSecurityUlice);
            this.grpSECURITY.Controls.Add(this.txtSTCR01);
            this.grpSECURITY.Controls.Add(this.txtSTCR02);
            this.grpSECURITY.Controls.Add(this.txtSTCR03);
            this.grpSECURITY.Controls.Add(this.txtSTCR04);
            this.grpSECURITY.Controls.Add(this.txtSTCR07);
            this.grpSECURITY.Location = new System.Drawing.Point(16, 433);
            this.grpSECURITY.Name = "grpSECURITY";
            this.grpSECURITY.Size = new System.Drawing.Size(728, 197);
            this.grpSECURITY.TabIndex = 6;
            this.grpSECURITY.Text = "SECURITY";
            this.grpSECURITY.Enter += new System.EventHandler(this.grpSECURITY_Enter);

            //
            // lblSecurityPrepravce
            //
            this.lblSecurityPrepravce.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityPrepravce.Location = new System.Drawing.Point(486, 24);
            this.lblSecurityPrepravce.Name = "lblSecurityPrepravce";
            this.lblSecurityPrepravce.Size = new System.Drawing.Size(49, 13);
            this.lblSecurityPrepravce.TabIndex = 26;
            this.lblSecurityPrepravce.Text = "Přepravce";

            //
            // lblSecurityPrijemce
            //
            this.lblSecurityPrijemce.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityPrijemce.Location = new System.Drawing.Point(318, 24);
            this.lblSecurityPrijemce.Name = "lblSecurityPrijemce";
            this.lblSecurityPrijemce.Size = new System.Drawing.Size(40, 13);
            this.lblSecurityPrijemce.TabIndex = 25;
            this.lblSecurityPrijemce.Text = "Příjemce";

            //
            // lblSecurityOdesilatel
            //
            this.lblSecurityOdesilatel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityOdesilatel.Location = new System.Drawing.Point(150, 24);
            this.lblSecurityOdesilatel.Name = "lblSecurityOdesilatel";
            this.lblSecurityOdesilatel.Size = new System.Drawing.Size(47, 13);
            this.lblSecurityOdesilatel.TabIndex = 24;
            this.lblSecurityOdesilatel.Text = "Odesílatel";

            //
            // cmbSPRE05
            //
            this.cmbSPRE05.DataSource = null;
            this.cmbSPRE05.DisplayMember = "";
            this.cmbSPRE05.DropDownWidth = 200;
            this.cmbSPRE05.Location = new System.Drawing.Point(480, 171);
            this.cmbSPRE05.Name = "cmbSPRE05";
            this.cmbSPRE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.cmbSPRE05.Properties.NullText = "";
            this.cmbSPRE05.SelectedValue = null;
            this.cmbSPRE05.Size = new System.Drawing.Size(144, 20);
            this.cmbSPRE05.TabIndex = 23;
            this.cmbSPRE05.ValueMember = "";

            //
            // txtSPRE01
            //
            this.txtSPRE01.EditValue = "";
            this.txtSPRE01.Location = new System.Drawing.Point(480, 42);
            this.txtSPRE01.Name = "txtSPRE01";
            this.txtSPRE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new EditorButton()
            });
            this.txtSPRE01.Properties.MaxLength = 35;
            this.txtSPRE01.Size = new System.Drawing.Size(144, 20);
            this.txtSPRE01.TabIndex = 18;

            //
            // txtSPRE02
            //
            this.txtSPRE02.Location = new System.Drawing.Point(480, 94);
            this.txtSPRE02.Name = "txtSPRE02";
            this.txtSPRE02.Properties.MaxLength = 100;
            this.txtSPRE02.Size = new System.Drawing.Size(144, 20);
            this.txtSPRE02.TabIndex = 20;

            //
            // txtSPRE03
            //
            this.txtSPRE03.Location = new System.Drawing.Point(480, 145);
            this.txtSPRE03.Name = "txtSPRE03";
            this.txtSPRE03.Properties.MaxLength = 9;
            this.txtSPRE03.Size = new System.Drawing.Size(80, 20);
            this.txtSPRE03.TabIndex = 22;

            //
            // txtSPRE04
            //
            this.txtSPRE04.Location = new System.Drawing.Point(480, 120);
            this.txtSPRE04.Name = "txtSPRE04";
            this.txtSPRE04.Properties.MaxLength = 35;
            this.txtSPRE04.Size = new System.Drawing.Size(144, 20);
            this.txtSPRE04.TabIndex = 21;

            //
            // txtSPRE07
            //
            this.txtSPRE07.Location = new System.Drawing.Point(480, 68);
            this.txtSPRE07.Name = "txtSPRE07";
            this.txtSPRE07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtSPRE07.Properties.MaxLength = 17;
            this.txtSPRE07.Size = new System.Drawing.Size(144, 20);
            this.txtSPRE07.TabIndex = 19;

            //
            // cmbSTCE05
            //
            this.cmbSTCE05.DataSource = null;
            this.cmbSTCE05.DisplayMember = "";
            this.cmbSTCE05.DropDownWidth = 200;
            this.cmbSTCE05.Location = new System.Drawing.Point(312, 171);
            this.cmbSTCE05.Name = "cmbSTCE05";
            this.cmbSTCE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.cmbSTCE05.Properties.NullText = "";
            this.cmbSTCE05.SelectedValue = null;
            this.cmbSTCE05.Size = new System.Drawing.Size(144, 20);
            this.cmbSTCE05.TabIndex = 17;
            this.cmbSTCE05.ValueMember = "";

            //
            // txtSTCE01
            //
            this.txtSTCE01.EditValue = "";
            this.txtSTCE01.Location = new System.Drawing.Point(312, 42);
            this.txtSTCE01.Name = "txtSTCE01";
            this.txtSTCE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new EditorButton()
            });
            this.txtSTCE01.Properties.MaxLength = 35;
            this.txtSTCE01.Size = new System.Drawing.Size(144, 20);
            this.txtSTCE01.TabIndex = 12;

            //
            // txtSTCE02
            //
            this.txtSTCE02.Location = new System.Drawing.Point(312, 94);
            this.txtSTCE02.Name = "txtSTCE02";
            this.txtSTCE02.Properties.MaxLength = 100;
            this.txtSTCE02.Size = new System.Drawing.Size(144, 20);
            this.txtSTCE02.TabIndex = 14;

            //
            // txtSTCE03
            //
            this.txtSTCE03.Location = new System.Drawing.Point(312, 145);
            this.txtSTCE03.Name = "txtSTCE03";
            this.txtSTCE03.Properties.MaxLength = 9;
            this.txtSTCE03.Size = new System.Drawing.Size(80, 20);
            this.txtSTCE03.TabIndex = 16;

            //
            // txtSTCE04
            //
            this.txtSTCE04.Location = new System.Drawing.Point(312, 120);
            this.txtSTCE04.Name = "txtSTCE04";
            this.txtSTCE04.Properties.MaxLength = 35;
            this.txtSTCE04.Size = new System.Drawing.Size(144, 20);
            this.txtSTCE04.TabIndex = 15;

            //
            // txtSTCE07
            //
            this.txtSTCE07.Location = new System.Drawing.Point(312, 68);
            this.txtSTCE07.Name = "txtSTCE07";
            this.txtSTCE07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtSTCE07.Properties.MaxLength = 17;
            this.txtSTCE07.Size = new System.Drawing.Size(144, 20);
            this.txtSTCE07.TabIndex = 13;

            //
            // cmbSTCR05
            //
            this.cmbSTCR05.DataSource = null;
            this.cmbSTCR05.DisplayMember = "";
            this.cmbSTCR05.DropDownWidth = 200;
            this.cmbSTCR05.Location = new System.Drawing.Point(144, 171);
            this.cmbSTCR05.Name = "cmbSTCR05";
            this.cmbSTCR05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.cmbSTCR05.Properties.NullText = "";
            this.cmbSTCR05.SelectedValue = null;
            this.cmbSTCR05.Size = new System.Drawing.Size(144, 20);
            this.cmbSTCR05.TabIndex = 11;
            this.cmbSTCR05.ValueMember = "";

            //
            // lblSecurityMesto
            //
            this.lblSecurityMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityMesto.Location = new System.Drawing.Point(14, 128);
            this.lblSecurityMesto.Name = "lblSecurityMesto";
            this.lblSecurityMesto.Size = new System.Drawing.Size(29, 13);
            this.lblSecurityMesto.TabIndex = 6;
            this.lblSecurityMesto.Text = "Město";

            //
            // lblSecurityNazev
            //
            this.lblSecurityNazev.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityNazev.Location = new System.Drawing.Point(14, 50);
            this.lblSecurityNazev.Name = "lblSecurityNazev";
            this.lblSecurityNazev.Size = new System.Drawing.Size(71, 13);
            this.lblSecurityNazev.TabIndex = 0;
            this.lblSecurityNazev.Text = "Název / Jméno";

            //
            // lblSecurityPSC
            //
            this.lblSecurityPSC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityPSC.Location = new System.Drawing.Point(14, 152);
            this.lblSecurityPSC.Name = "lblSecurityPSC";
            this.lblSecurityPSC.Size = new System.Drawing.Size(19, 13);
            this.lblSecurityPSC.TabIndex = 8;
            this.lblSecurityPSC.Text = "PSČ";

            //
            // lblSecurityStat
            //
            this.lblSecurityStat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityStat.Location = new System.Drawing.Point(14, 178);
            this.lblSecurityStat.Name = "lblSecurityStat";
            this.lblSecurityStat.Size = new System.Drawing.Size(20, 13);
            this.lblSecurityStat.TabIndex = 10;
            this.lblSecurityStat.Text = "Stát";

            //
            // lblSecurityTIN
            //
            this.lblSecurityTIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityTIN.Location = new System.Drawing.Point(14, 76);
            this.lblSecurityTIN.Name = "lblSecurityTIN";
            this.lblSecurityTIN.Size = new System.Drawing.Size(107, 13);
            this.lblSecurityTIN.TabIndex = 2;
            this.lblSecurityTIN.Text = "TIN (identifikační číslo)";

            //
            // lblSecurityUlice
            //
            this.lblSecurityUlice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityUlice.Location = new System.Drawing.Point(14, 102);
            this.lblSecurityUlice.Name = "lblSecurityUlice";
            this.lblSecurityUlice.Size = new System.Drawing.Size(58, 13);
            this.lblSecurityUlice.TabIndex = 4;
            this.lblSecurityUlice.Text = "Ulice + č. p.";

            //
            // txtSTCR01
            //
            this.txtSTCR01.EditValue = "";
            this.txtSTCR01.Location = new System.Drawing.Point(144, 42);
            this.txtSTCR01.Name = "txtSTCR01";
            this.txtSTCR01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new EditorButton()
            });
            this.txtSTCR01.Properties.MaxLength = 35;
            this.txtSTCR01.Size = new System.Drawing.Size(144, 20);
            this.txtSTCR01.TabIndex = 1;

            //
            // txtSTCR02
            //
            this.txtSTCR02.Location = new System.Drawing.Point(144, 94);
            this.txtSTCR02.Name = "txtSTCR02";
            this.txtSTCR02.Properties.MaxLength = 100;
            this.txtSTCR02.Size = new System.Drawing.Size(144, 20);
            this.txtSTCR02.TabIndex = 5;

            //
            // txtSTCR03
            //
            this.txtSTCR03.Location = new System.Drawing.Point(144, 145);
            this.txtSTCR03.Name = "txtSTCR03";
            this.txtSTCR03.Properties.MaxLength = 9;
            this.txtSTCR03.Size = new System.Drawing.Size(80, 20);
            this.txtSTCR03.TabIndex = 9;

            //
            // txtSTCR04
            //
            this.txtSTCR04.Location = new System.Drawing.Point(144, 120);
            this.txtSTCR04.Name = "txtSTCR04";
            this.txtSTCR04.Properties.MaxLength = 35;
            this.txtSTCR04.Size = new System.Drawing.Size(144, 20);
            this.txtSTCR04.TabIndex = 7;

            //
            // txtSTCR07
            //
            this.txtSTCR07.Location = new System.Drawing.Point(144, 68);
            this.txtSTCR07.Name = "txtSTCR07";
            this.txtSTCR07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtSTCR07.Properties.MaxLength = 17;
            this.txtSTCR07.Size = new System.Drawing.Size(144, 20);
            this.txtSTCR07.TabIndex = 3;

            //
            // tabZbozi
            //
            this.tabZbozi.Controls.Add(this.btZaznamy);
            this.tabZbozi.Controls.Add(this.btnRecalcHH);
            this.tabZbozi.Controls.Add(this.btItemDown);
            this.tabZbozi.Controls.Add(this.btItemUp);
            this.tabZbozi.Controls.Add(this.btnKopirovatZPredchozi);
            this.tabZbozi.Controls.Add(this.btnTaricKodPopis);
            this.tabZbozi.Controls.Add(this.lblG24);
            this.tabZbozi.Controls.Add(this.txtG24);
            this.tabZbozi.Controls.Add(this.grpSecurityPolozka);
            this.tabZbozi.Controls.Add(this.lblG44);
            this.tabZbozi.Controls.Add(this.txtG44);
            this.tabZbozi.Controls.Add(this.lblG41);
            this.tabZbozi.Controls.Add(this.cmbG41Master);
            this.tabZbozi.Controls.Add(this.lblG40);
            this.tabZbozi.Controls.Add(this.txtG40);
            this.tabZbozi.Controls.Add(this.btnKontejneryOdebrat);
            this.tabZbozi.Controls.Add(this.btnKontejneryPridat);
            this.tabZbozi.Controls.Add(this.btnKontejneryUpravit);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyOdebrat);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyPridat);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyUpravit);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.btnPredchoziDokladyOdebrat);
            this.tabZbozi.Controls.Add(this.btnPredchoziDokladyPridat);
            this.tabZbozi.Controls.Add(this.btnPredchoziDokladyUpravit);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyOdebrat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyPridat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyUpravit);
            this.tabZbozi.Controls.Add(this.btnZbozovyKod);
            this.tabZbozi.Controls.Add(this.btnZucastnenyOdesilatelUpravit);
            this.tabZbozi.Controls.Add(this.btnZucastnenyPrijemceUpravit);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyOdebrat);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyPridat);
            this.tabZbozi.Controls.Add(this.btnZvlastniZaznamyUpravit);
            this.tabZbozi.Controls.Add(this.txtG02);
            this.tabZbozi.Controls.Add(this.cmbG03);
            this.tabZbozi.Controls.Add(this.cmbG10);
            this.tabZbozi.Controls.Add(this.cmbG11);
            this.tabZbozi.Controls.Add(this.gridKontejnery);
            this.tabZbozi.Controls.Add(this.gridNakladoveKusy);
            this.tabZbozi.Controls.Add(this.gridPredchoziDoklady);
            this.tabZbozi.Controls.Add(this.gridPredlozeneDoklady);
            this.tabZbozi.Controls.Add(this.gridZvlastniZaznamy);
            this.tabZbozi.Controls.Add(this.gridPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.grpZboziOdpady);
            this.tabZbozi.Controls.Add(this.lblCelniHodnota);
            this.tabZbozi.Controls.Add(this.lblHrubaHmotnost);
            this.tabZbozi.Controls.Add(this.lblMnozstviVSmj);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblTextoveOznaceni);
            this.tabZbozi.Controls.Add(this.lblVlastniHmotnost);
            this.tabZbozi.Controls.Add(this.lblZboziDruhProhlaseni);
            this.tabZbozi.Controls.Add(this.lblZboziZemeOdeslani);
            this.tabZbozi.Controls.Add(this.lblZboziZemeUrceni);
            this.tabZbozi.Controls.Add(this.lblZbozovyKod);
            this.tabZbozi.Controls.Add(this.lblZucastnenyOdesilatel);
            this.tabZbozi.Controls.Add(this.lblZucastnenyPrijemce);
            this.tabZbozi.Controls.Add(this.txtG04);
            this.tabZbozi.Controls.Add(this.txtG06);
            this.tabZbozi.Controls.Add(this.txtG08);
            this.tabZbozi.Controls.Add(this.txtG08N);
            this.tabZbozi.Controls.Add(this.txtG18N);
            this.tabZbozi.Controls.Add(this.txtGTCE01);
            this.tabZbozi.Controls.Add(this.txtGTCR01);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(766, 656);
            this.tabZbozi.Text = "Zboží";

            //
            // btZaznamy
            //
            this.btZaznamy.Location = new System.Drawing.Point(638, 626);
            this.btZaznamy.Name = "btZaznamy";
            this.btZaznamy.Size = new System.Drawing.Size(120, 21);
            this.btZaznamy.TabIndex = 129;
            this.btZaznamy.Text = "Záznamy";
            this.btZaznamy.Click += new System.EventHandler(this.btZaznamy_Click);

            //
            // btnRecalcHH
            //
            this.btnRecalcHH.Location = new System.Drawing.Point(214, 85);
            this.btnRecalcHH.Name = "btnRecalcHH";
            this.btnRecalcHH.Size = new System.Drawing.Size(18, 21);
            this.btnRecalcHH.TabIndex = 128;
            this.btnRecalcHH.Text = ".";
            this.btnRecalcHH.Click += new System.EventHandler(this.btnRecalcHH_Click);

            //
            // btItemDown
            //
            this.btItemDown.Location = new System.Drawing.Point(432, 448);
            this.btItemDown.Name = "btItemDown";
            this.btItemDown.Size = new System.Drawing.Size(22, 22);
            this.btItemDown.TabIndex = 127;
            this.btItemDown.Text = "˅";
            this.btItemDown.Click += new System.EventHandler(this.btItemDown_Click);

            //
            // btItemUp
            //
            this.btItemUp.Location = new System.Drawing.Point(409, 448);
            this.btItemUp.Name = "btItemUp";
            this.btItemUp.Size = new System.Drawing.Size(22, 22);
            this.btItemUp.TabIndex = 126;
            this.btItemUp.Text = "˄";
            this.btItemUp.Click += new System.EventHandler(this.btItemUp_Click);

            //
            // btnKopirovatZPredchozi
            //
            this.btnKopirovatZPredchozi.Location = new System.Drawing.Point(638, 554);
            this.btnKopirovatZPredchozi.Name = "btnKopirovatZPredchozi";
            this.btnKopirovatZPredchozi.Size = new System.Drawing.Size(120, 21);
            this.btnKopirovatZPredchozi.TabIndex = 109;
            this.btnKopirovatZPredchozi.Text = "Kopírovat z předchozí";

            //
            // btnTaricKodPopis
            //
            this.btnTaricKodPopis.Location = new System.Drawing.Point(472, 9);
            this.btnTaricKodPopis.Name = "btnTaricKodPopis";
            this.btnTaricKodPopis.Size = new System.Drawing.Size(105, 21);
            this.btnTaricKodPopis.TabIndex = 108;
            this.btnTaricKodPopis.Text = "Historie 31<=>33";

            //
            // lblG24
            //
            this.lblG24.Location = new System.Drawing.Point(10, 273);
            this.lblG24.Name = "lblG24";
            this.lblG24.Size = new System.Drawing.Size(74, 13);
            this.lblG24.TabIndex = 103;
            this.lblG24.Text = "Předchozí režim";

            //
            // txtG24
            //
            this.txtG24.Location = new System.Drawing.Point(112, 270);
            this.txtG24.Name = "txtG24";
            this.txtG24.Properties.MaxLength = 4;
            this.txtG24.Size = new System.Drawing.Size(120, 20);
            this.txtG24.TabIndex = 10;

            //
            // grpSecurityPolozka
            //
            this.grpSecurityPolozka.Controls.Add(this.btnGSTCEOdstranit);
            this.grpSecurityPolozka.Controls.Add(this.btnGSTCROdstranit);
            this.grpSecurityPolozka.Controls.Add(this.btnGSTCEUpravit);
            this.grpSecurityPolozka.Controls.Add(this.txtGSTCE01);
            this.grpSecurityPolozka.Controls.Add(this.lblGSTCE);
            this.grpSecurityPolozka.Controls.Add(this.btnGSTCRUpravit);
            this.grpSecurityPolozka.Controls.Add(this.txtGSTCR01);
            this.grpSecurityPolozka.Controls.Add(this.lblGSTCR);
            this.grpSecurityPolozka.Location = new System.Drawing.Point(8, 371);
            this.grpSecurityPolozka.Name = "grpSecurityPolozka";
            this.grpSecurityPolozka.Size = new System.Drawing.Size(312, 70);
            this.grpSecurityPolozka.TabIndex = 101;
            this.grpSecurityPolozka.Text = "SECURITY";

            //
            // btnGSTCEOdstranit
            //
            this.btnGSTCEOdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnGSTCEOdstranit.Appearance.Options.UseFont = true;
            this.btnGSTCEOdstranit.Location = new System.Drawing.Point(282, 45);
            this.btnGSTCEOdstranit.Name = "btnGSTCEOdstranit";
            this.btnGSTCEOdstranit.Size = new System.Drawing.Size(22, 22);
            this.btnGSTCEOdstranit.TabIndex = 50;
            this.btnGSTCEOdstranit.Text = "X";

            //
            // btnGSTCROdstranit
            //
            this.btnGSTCROdstranit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnGSTCROdstranit.Appearance.Options.UseFont = true;
            this.btnGSTCROdstranit.Location = new System.Drawing.Point(282, 24);
            this.btnGSTCROdstranit.Name = "btnGSTCROdstranit";
            this.btnGSTCROdstranit.Size = new System.Drawing.Size(22, 21);
            this.btnGSTCROdstranit.TabIndex = 49;
            this.btnGSTCROdstranit.Text = "X";

            //
            // btnGSTCEUpravit
            //
            this.btnGSTCEUpravit.Location = new System.Drawing.Point(255, 45);
            this.btnGSTCEUpravit.Name = "btnGSTCEUpravit";
            this.btnGSTCEUpravit.Size = new System.Drawing.Size(22, 22);
            this.btnGSTCEUpravit.TabIndex = 47;
            this.btnGSTCEUpravit.Text = "...";

            //
            // txtGSTCE01
            //
            this.txtGSTCE01.Location = new System.Drawing.Point(71, 45);
            this.txtGSTCE01.Name = "txtGSTCE01";
            this.txtGSTCE01.Properties.MaxLength = 35;
            this.txtGSTCE01.Properties.ReadOnly = true;
            this.txtGSTCE01.Size = new System.Drawing.Size(176, 20);
            this.txtGSTCE01.TabIndex = 48;
            this.txtGSTCE01.TabStop = false;

            //
            // lblGSTCE
            //
            this.lblGSTCE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGSTCE.Location = new System.Drawing.Point(10, 44);
            this.lblGSTCE.Name = "lblGSTCE";
            this.lblGSTCE.Size = new System.Drawing.Size(40, 13);
            this.lblGSTCE.TabIndex = 46;
            this.lblGSTCE.Text = "Příjemce";

            //
            // btnGSTCRUpravit
            //
            this.btnGSTCRUpravit.Location = new System.Drawing.Point(255, 24);
            this.btnGSTCRUpravit.Name = "btnGSTCRUpravit";
            this.btnGSTCRUpravit.Size = new System.Drawing.Size(22, 21);
            this.btnGSTCRUpravit.TabIndex = 44;
            this.btnGSTCRUpravit.Text = "...";

            //
            // txtGSTCR01
            //
            this.txtGSTCR01.Location = new System.Drawing.Point(71, 24);
            this.txtGSTCR01.Name = "txtGSTCR01";
            this.txtGSTCR01.Properties.MaxLength = 35;
            this.txtGSTCR01.Properties.ReadOnly = true;
            this.txtGSTCR01.Size = new System.Drawing.Size(176, 20);
            this.txtGSTCR01.TabIndex = 45;
            this.txtGSTCR01.TabStop = false;

            //
            // lblGSTCR
            //
            this.lblGSTCR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGSTCR.Location = new System.Drawing.Point(11, 27);
            this.lblGSTCR.Name = "lblGSTCR";
            this.lblGSTCR.Size = new System.Drawing.Size(47, 13);
            this.lblGSTCR.TabIndex = 6;
            this.lblGSTCR.Text = "Odesílatel";

            //
            // lblG44
            //
            this.lblG44.Location = new System.Drawing.Point(8, 324);
            this.lblG44.Name = "lblG44";
            this.lblG44.Size = new System.Drawing.Size(105, 13);
            this.lblG44.TabIndex = 100;
            this.lblG44.Text = "Jedinečné číslo zásilky";

            //
            // txtG44
            //
            this.txtG44.Location = new System.Drawing.Point(10, 345);
            this.txtG44.Name = "txtG44";
            this.txtG44.Properties.MaxLength = 70;
            this.txtG44.Size = new System.Drawing.Size(444, 20);
            this.txtG44.TabIndex = 99;

            //
            // lblG41
            //
            this.lblG41.Location = new System.Drawing.Point(248, 305);
            this.lblG41.Name = "lblG41";
            this.lblG41.Size = new System.Drawing.Size(159, 13);
            this.lblG41.TabIndex = 98;
            this.lblG41.Text = "Kód způsobu platby přepravného";

            //
            // cmbG41Master
            //
            this.cmbG41Master.Location = new System.Drawing.Point(420, 302);
            this.cmbG41Master.Name = "cmbG41Master";
            this.cmbG41Master.Size = new System.Drawing.Size(34, 20);
            this.cmbG41Master.TabIndex = 97;

            //
            // lblG40
            //
            this.lblG40.Location = new System.Drawing.Point(10, 305);
            this.lblG40.Name = "lblG40";
            this.lblG40.Size = new System.Drawing.Size(140, 13);
            this.lblG40.TabIndex = 96;
            this.lblG40.Text = "Kód OSN pro nebezpečné zb.";

            //
            // txtG40
            //
            this.txtG40.Location = new System.Drawing.Point(170, 302);
            this.txtG40.Name = "txtG40";
            this.txtG40.Properties.MaxLength = 4;
            this.txtG40.Size = new System.Drawing.Size(62, 20);
            this.txtG40.TabIndex = 95;

            //
            // txtG04
            //
            this.txtG04.Location = new System.Drawing.Point(8, 34);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 260;
            this.txtG04.Size = new System.Drawing.Size(448, 44);
            this.txtG04.TabIndex = 2;

            //
            // txtG06
            //
            this.txtG06.Location = new System.Drawing.Point(112, 86);
            this.txtG06.Name = "txtG06";
            this.txtG06.Size = new System.Drawing.Size(96, 20);
            this.txtG06.TabIndex = 3;

            //
            // txtG08
            //
            this.txtG08.Location = new System.Drawing.Point(112, 112);
            this.txtG08.Name = "txtG08";
            this.txtG08.Size = new System.Drawing.Size(120, 20);
            this.txtG08.TabIndex = 4;

            //
            // txtG08N
            //
            this.txtG08N.Location = new System.Drawing.Point(112, 164);
            this.txtG08N.Name = "txtG08N";
            this.txtG08N.Size = new System.Drawing.Size(120, 20);
            this.txtG08N.TabIndex = 6;

            //
            // txtG18N
            //
            this.txtG18N.Location = new System.Drawing.Point(112, 138);
            this.txtG18N.Name = "txtG18N";
            this.txtG18N.Size = new System.Drawing.Size(120, 20);
            this.txtG18N.TabIndex = 5;

            //
            // txtGTCE01
            //
            this.txtGTCE01.Location = new System.Drawing.Point(248, 276);
            this.txtGTCE01.Name = "txtGTCE01";
            this.txtGTCE01.Properties.MaxLength = 250;
            this.txtGTCE01.Properties.ReadOnly = true;
            this.txtGTCE01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCE01.TabIndex = 42;
            this.txtGTCE01.TabStop = false;

            //
            // txtGTCR01
            //
            this.txtGTCR01.Location = new System.Drawing.Point(248, 224);
            this.txtGTCR01.Name = "txtGTCR01";
            this.txtGTCR01.Properties.MaxLength = 250;
            this.txtGTCR01.Properties.ReadOnly = true;
            this.txtGTCR01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCR01.TabIndex = 43;
            this.txtGTCR01.TabStop = false;

            //
            // tabDoprava
            //
            this.tabDoprava.Controls.Add(this.lblDopravaHradi);
            this.tabDoprava.Controls.Add(this.rgDopravaHradi);
            this.tabDoprava.Controls.Add(this.labelControl2);
            this.tabDoprava.Controls.Add(this.labelControl1);
            this.tabDoprava.Controls.Add(this.lblDopravaProcentaCZ);
            this.tabDoprava.Controls.Add(this.txtDopravaProcentaCZ);
            this.tabDoprava.Controls.Add(this.lblDopravaProcentaMimoEU);
            this.tabDoprava.Controls.Add(this.txtDopravaProcentaMimoEU);
            this.tabDoprava.Controls.Add(this.lblDopravaDestinace);
            this.tabDoprava.Controls.Add(this.cmbDopravaDestinace);
            this.tabDoprava.Controls.Add(this.lbldopravaMena);
            this.tabDoprava.Controls.Add(this.txtDopravaMena);
            this.tabDoprava.Controls.Add(this.lblDopravaCastka);
            this.tabDoprava.Controls.Add(this.txtDopravaCastka);
            this.tabDoprava.Name = "tabDoprava";
            this.tabDoprava.PageVisible = false;
            this.tabDoprava.Size = new System.Drawing.Size(766, 656);
            this.tabDoprava.Text = "Doprava";

            //
            // lblDopravaHradi
            //
            this.lblDopravaHradi.Location = new System.Drawing.Point(25, 129);
            this.lblDopravaHradi.Name = "lblDopravaHradi";
            this.lblDopravaHradi.Size = new System.Drawing.Size(75, 13);
            this.lblDopravaHradi.TabIndex = 48;
            this.lblDopravaHradi.Text = "Dopravné hradí";

            //
            // rgDopravaHradi
            //
            this.rgDopravaHradi.EditValue = ((short)1);
            this.rgDopravaHradi.Location = new System.Drawing.Point(127, 129);
            this.rgDopravaHradi.Name = "rgDopravaHradi";
            this.rgDopravaHradi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new RadioGroupItem((short)1, "PŘÍJEMCE"),
                new RadioGroupItem((short)2, "ODESÍLATEL"),
                new RadioGroupItem((short)3, "TŘETÍ STRANA")
            });
            this.rgDopravaHradi.Size = new System.Drawing.Size(126, 58);
            this.rgDopravaHradi.TabIndex = 47;

            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(438, 78);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 46;
            this.labelControl2.Text = "%";

            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(326, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "%";

            //
            // lblDopravaProcentaCZ
            //
            this.lblDopravaProcentaCZ.Location = new System.Drawing.Point(353, 78);
            this.lblDopravaProcentaCZ.Name = "lblDopravaProcentaCZ";
            this.lblDopravaProcentaCZ.Size = new System.Drawing.Size(23, 13);
            this.lblDopravaProcentaCZ.TabIndex = 44;
            this.lblDopravaProcentaCZ.Text = "v ČR";

            //
            // txtDopravaProcentaCZ
            //
            this.txtDopravaProcentaCZ.Location = new System.Drawing.Point(385, 75);
            this.txtDopravaProcentaCZ.Name = "txtDopravaProcentaCZ";
            this.txtDopravaProcentaCZ.Size = new System.Drawing.Size(47, 20);
        }
    }
}
