/*
 * Lays out and binds this form's grids, fields and buttons, then ends batched initialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld
    {
        /// <summary>
        /// The EndInit and ResumeLayout calls come last, so they apply only after every property
        /// above is set.
        /// </summary>
        private void InitializeComponentPart6() {
            // 
            // btnGMJDUpravit
            // 
            this.btnGMJDUpravit.Location = new System.Drawing.Point(701, 192);
            this.btnGMJDUpravit.Name = "btnGMJDUpravit";
            this.btnGMJDUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnGMJDUpravit.TabIndex = 123;
            this.btnGMJDUpravit.Text = "Upravit";
            this.btnGMJDUpravit.Click += new System.EventHandler(this.btnGMJDUpravit_Click);
            // 
            // gridGMJD
            // 
            this.gridGMJD.AllowSorting = false;
            this.gridGMJD.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGMJD.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGMJD.CaptionText = "Mj pro výpočet cel a daní [31,47]";
            this.gridGMJD.DataMember = "";
            this.gridGMJD.DataSource = this.dtGMJD;
            this.gridGMJD.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGMJD.Location = new System.Drawing.Point(461, 149);
            this.gridGMJD.Name = "gridGMJD";
            this.gridGMJD.ReadOnly = true;
            this.gridGMJD.RowHeaderWidth = 30;
            this.gridGMJD.Size = new System.Drawing.Size(232, 71);
            this.gridGMJD.TabIndex = 120;
            this.gridGMJD.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsGMJD});
            // 
            // dgtsGMJD
            // 
            this.dgtsGMJD.DataGrid = this.gridGMJD;
            this.dgtsGMJD.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn17,
            this.dataGridTextBoxColumn18,
            this.dataGridTextBoxColumn19,
            this.dataGridTextBoxColumn20});
            this.dgtsGMJD.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgtsGMJD.MappingName = "dtGMJD";
            this.dgtsGMJD.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn17
            // 
            this.dataGridTextBoxColumn17.Format = "";
            this.dataGridTextBoxColumn17.FormatInfo = null;
            this.dataGridTextBoxColumn17.HeaderText = "Mj";
            this.dataGridTextBoxColumn17.MappingName = "GMJD01";
            this.dataGridTextBoxColumn17.Width = 25;
            // 
            // dataGridTextBoxColumn18
            // 
            this.dataGridTextBoxColumn18.Format = "";
            this.dataGridTextBoxColumn18.FormatInfo = null;
            this.dataGridTextBoxColumn18.HeaderText = "Množství";
            this.dataGridTextBoxColumn18.MappingName = "GMJD02";
            this.dataGridTextBoxColumn18.Width = 60;
            // 
            // dataGridTextBoxColumn19
            // 
            this.dataGridTextBoxColumn19.Format = "";
            this.dataGridTextBoxColumn19.FormatInfo = null;
            this.dataGridTextBoxColumn19.HeaderText = "Up.Mj";
            this.dataGridTextBoxColumn19.MappingName = "GMJD03";
            this.dataGridTextBoxColumn19.Width = 40;
            // 
            // dataGridTextBoxColumn20
            // 
            this.dataGridTextBoxColumn20.Format = "";
            this.dataGridTextBoxColumn20.FormatInfo = null;
            this.dataGridTextBoxColumn20.HeaderText = "P.k.SPD";
            this.dataGridTextBoxColumn20.MappingName = "GMJD04";
            this.dataGridTextBoxColumn20.Width = 45;
            // 
            // gridGVOZ
            // 
            this.gridGVOZ.AllowSorting = false;
            this.gridGVOZ.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGVOZ.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGVOZ.CaptionText = "Motorová vozidla [31]";
            this.gridGVOZ.DataMember = "";
            this.gridGVOZ.DataSource = this.dtGVOZ;
            this.gridGVOZ.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGVOZ.Location = new System.Drawing.Point(461, 75);
            this.gridGVOZ.Name = "gridGVOZ";
            this.gridGVOZ.ReadOnly = true;
            this.gridGVOZ.RowHeaderWidth = 30;
            this.gridGVOZ.Size = new System.Drawing.Size(232, 71);
            this.gridGVOZ.TabIndex = 83;
            this.gridGVOZ.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsGVOZ});
            // 
            // dgtsGVOZ
            // 
            this.dgtsGVOZ.DataGrid = this.gridGVOZ;
            this.dgtsGVOZ.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn13});
            this.dgtsGVOZ.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgtsGVOZ.MappingName = "dtGVOZ";
            this.dgtsGVOZ.RowHeaderWidth = 30;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Typ";
            this.dataGridTextBoxColumn1.MappingName = "GVOZ01";
            this.dataGridTextBoxColumn1.Width = 50;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Rok";
            this.dataGridTextBoxColumn2.MappingName = "GVOZ02";
            this.dataGridTextBoxColumn2.Width = 40;
            // 
            // dataGridTextBoxColumn13
            // 
            this.dataGridTextBoxColumn13.Format = "";
            this.dataGridTextBoxColumn13.FormatInfo = null;
            this.dataGridTextBoxColumn13.HeaderText = "VIN";
            this.dataGridTextBoxColumn13.MappingName = "GVOZ03";
            this.dataGridTextBoxColumn13.Width = 50;
            // 
            // gridChemickeLatky
            // 
            this.gridChemickeLatky.AllowSorting = false;
            this.gridChemickeLatky.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridChemickeLatky.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridChemickeLatky.CaptionText = "Chemické látky [31]";
            this.gridChemickeLatky.DataMember = "";
            this.gridChemickeLatky.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridChemickeLatky.Location = new System.Drawing.Point(461, 3);
            this.gridChemickeLatky.Name = "gridChemickeLatky";
            this.gridChemickeLatky.ReadOnly = true;
            this.gridChemickeLatky.RowHeaderWidth = 18;
            this.gridChemickeLatky.Size = new System.Drawing.Size(232, 71);
            this.gridChemickeLatky.TabIndex = 49;
            // 
            // btnGVOZOdebrat
            // 
            this.btnGVOZOdebrat.Location = new System.Drawing.Point(701, 96);
            this.btnGVOZOdebrat.Name = "btnGVOZOdebrat";
            this.btnGVOZOdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnGVOZOdebrat.TabIndex = 85;
            this.btnGVOZOdebrat.Text = "-";
            // 
            // txtGTCR01
            // 
            this.txtGTCR01.EditValue = "";
            this.txtGTCR01.Location = new System.Drawing.Point(246, 21);
            this.txtGTCR01.Name = "txtGTCR01";
            this.txtGTCR01.Properties.MaxLength = 250;
            this.txtGTCR01.Properties.ReadOnly = true;
            this.txtGTCR01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCR01.TabIndex = 10;
            this.txtGTCR01.TabStop = false;
            // 
            // lblZucastnenyPrijemce
            // 
            this.lblZucastnenyPrijemce.Location = new System.Drawing.Point(248, 42);
            this.lblZucastnenyPrijemce.Name = "lblZucastnenyPrijemce";
            this.lblZucastnenyPrijemce.Size = new System.Drawing.Size(40, 13);
            this.lblZucastnenyPrijemce.TabIndex = 69;
            this.lblZucastnenyPrijemce.Text = "Příjemce";
            // 
            // btnGVOZPridat
            // 
            this.btnGVOZPridat.Location = new System.Drawing.Point(701, 75);
            this.btnGVOZPridat.Name = "btnGVOZPridat";
            this.btnGVOZPridat.Size = new System.Drawing.Size(48, 21);
            this.btnGVOZPridat.TabIndex = 84;
            this.btnGVOZPridat.Text = "+";
            // 
            // lblZucastnenyOdesilatel
            // 
            this.lblZucastnenyOdesilatel.Location = new System.Drawing.Point(248, 6);
            this.lblZucastnenyOdesilatel.Name = "lblZucastnenyOdesilatel";
            this.lblZucastnenyOdesilatel.Size = new System.Drawing.Size(47, 13);
            this.lblZucastnenyOdesilatel.TabIndex = 68;
            this.lblZucastnenyOdesilatel.Text = "Odesílatel";
            // 
            // btnGTCEUpravit
            // 
            this.btnGTCEUpravit.Location = new System.Drawing.Point(428, 56);
            this.btnGTCEUpravit.Name = "btnGTCEUpravit";
            this.btnGTCEUpravit.Size = new System.Drawing.Size(22, 22);
            this.btnGTCEUpravit.TabIndex = 16;
            this.btnGTCEUpravit.Text = "...";
            // 
            // btnGVOZUpravit
            // 
            this.btnGVOZUpravit.Location = new System.Drawing.Point(701, 118);
            this.btnGVOZUpravit.Name = "btnGVOZUpravit";
            this.btnGVOZUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnGVOZUpravit.TabIndex = 86;
            this.btnGVOZUpravit.Text = "Upravit";
            // 
            // btnGTCRUpravit
            // 
            this.btnGTCRUpravit.Location = new System.Drawing.Point(428, 19);
            this.btnGTCRUpravit.Name = "btnGTCRUpravit";
            this.btnGTCRUpravit.Size = new System.Drawing.Size(22, 22);
            this.btnGTCRUpravit.TabIndex = 12;
            this.btnGTCRUpravit.Text = "...";
            // 
            // lblG43
            // 
            this.lblG43.Location = new System.Drawing.Point(5, 11);
            this.lblG43.Name = "lblG43";
            this.lblG43.Size = new System.Drawing.Size(92, 13);
            this.lblG43.TabIndex = 94;
            this.lblG43.Text = "Evc daňového dok.";
            // 
            // txtGTCE01
            // 
            this.txtGTCE01.EditValue = "";
            this.txtGTCE01.Location = new System.Drawing.Point(246, 58);
            this.txtGTCE01.Name = "txtGTCE01";
            this.txtGTCE01.Properties.MaxLength = 250;
            this.txtGTCE01.Properties.ReadOnly = true;
            this.txtGTCE01.Size = new System.Drawing.Size(176, 20);
            this.txtGTCE01.TabIndex = 14;
            this.txtGTCE01.TabStop = false;
            // 
            // txtG43
            // 
            this.txtG43.EditValue = "";
            this.txtG43.Location = new System.Drawing.Point(111, 8);
            this.txtG43.Name = "txtG43";
            this.txtG43.Properties.MaxLength = 13;
            this.txtG43.Size = new System.Drawing.Size(120, 20);
            this.txtG43.TabIndex = 2;
            // 
            // tpDV1p
            // 
            this.tpDV1p.Controls.Add(this.grpDV124);
            this.tpDV1p.Controls.Add(this.grpDV1C);
            this.tpDV1p.Controls.Add(this.grpDV1B);
            this.tpDV1p.Controls.Add(this.grpDV1A);
            this.tpDV1p.Name = "tpDV1p";
            this.tpDV1p.Size = new System.Drawing.Size(756, 397);
            this.tpDV1p.Text = "D.V. 1";
            // 
            // grpDV124
            // 
            this.grpDV124.Controls.Add(this.txtDV124);
            this.grpDV124.Controls.Add(this.lblDV124);
            this.grpDV124.Location = new System.Drawing.Point(385, 330);
            this.grpDV124.Name = "grpDV124";
            this.grpDV124.Size = new System.Drawing.Size(366, 50);
            this.grpDV124.TabIndex = 35;
            this.grpDV124.Text = "Prohlášená hodnota";
            // 
            // txtDV124
            // 
            this.txtDV124.EditValue = "";
            this.txtDV124.Location = new System.Drawing.Point(228, 25);
            this.txtDV124.Name = "txtDV124";
            this.txtDV124.Properties.MaxLength = 100;
            this.txtDV124.Properties.ReadOnly = true;
            this.txtDV124.Size = new System.Drawing.Size(132, 20);
            this.txtDV124.TabIndex = 142;
            // 
            // lblDV124
            // 
            this.lblDV124.Location = new System.Drawing.Point(10, 28);
            this.lblDV124.Name = "lblDV124";
            this.lblDV124.Size = new System.Drawing.Size(177, 13);
            this.lblDV124.TabIndex = 18;
            this.lblDV124.Text = "24 PROHLÁŠENÁ HODNOTA (A+B-C)";
            // 
            // grpDV1C
            // 
            this.grpDV1C.Controls.Add(this.txtDV123);
            this.grpDV1C.Controls.Add(this.lblDV123);
            this.grpDV1C.Controls.Add(this.txtDV122);
            this.grpDV1C.Controls.Add(this.lblDV122);
            this.grpDV1C.Controls.Add(this.txtDV121);
            this.grpDV1C.Controls.Add(this.lblDV121);
            this.grpDV1C.Controls.Add(this.txtDV120);
            this.grpDV1C.Controls.Add(this.lblDV120);
            this.grpDV1C.Controls.Add(this.txtDV119);
            this.grpDV1C.Controls.Add(this.lblDV119);
            this.grpDV1C.Location = new System.Drawing.Point(385, 3);
            this.grpDV1C.Name = "grpDV1C";
            this.grpDV1C.Size = new System.Drawing.Size(366, 127);
            this.grpDV1C.TabIndex = 30;
            this.grpDV1C.Text = "C. SRÁŽKY";
            // 
            // txtDV123
            // 
            this.txtDV123.EditValue = "";
            this.txtDV123.Location = new System.Drawing.Point(228, 101);
            this.txtDV123.Name = "txtDV123";
            this.txtDV123.Properties.MaxLength = 100;
            this.txtDV123.Properties.ReadOnly = true;
            this.txtDV123.Size = new System.Drawing.Size(132, 20);
            this.txtDV123.TabIndex = 140;
            // 
            // lblDV123
            // 
            this.lblDV123.Location = new System.Drawing.Point(10, 104);
            this.lblDV123.Name = "lblDV123";
            this.lblDV123.Size = new System.Drawing.Size(58, 13);
            this.lblDV123.TabIndex = 26;
            this.lblDV123.Text = "23 Součet C";
            // 
            // txtDV122
            // 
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
            // 
            // txtDV121
            // 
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
            // 
            // txtDV120
            // 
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
            // 
            // txtDV119
            // 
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
            // 
            // txtDV118
            // 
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
            // 
            // txtDV117C
            // 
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
            // 
            // txtDV117B
            // 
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
            // 
            // txtDV117A
            // 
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
            // 
            // txtDV116
            // 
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
            // 
            // txtDV115
            // 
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
            // 
            // txtDV114D
            // 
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
            // 
            // txtDV114C
            // 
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
            // 
            // txtDV114B
            // 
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
            // 
            // txtDV114A
            // 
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
            // 
            // txtDV113C
            // 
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
            // 
            // txtDV113B
            // 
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
            // 
            // txtDV113A
            // 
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
            // 
            // txtDV112
            // 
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
            // 
            // txtDV111B
            // 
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
            // 
            // txtDV111A
            // 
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
            // gridPolozkyZbozi
            // 
            this.gridPolozkyZbozi.AutoSizeMinHeight = 10;
            this.gridPolozkyZbozi.AutoSizeMinWidth = 10;
            this.gridPolozkyZbozi.AutoStretchColumnsToFitWidth = false;
            this.gridPolozkyZbozi.BackColor = System.Drawing.Color.White;
            this.gridPolozkyZbozi.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
            this.gridPolozkyZbozi.CellsContainerToolTipText = "";
            this.gridPolozkyZbozi.Cols = 0;
            this.gridPolozkyZbozi.CustomScrollArea = new System.Drawing.Size(0, 0);
            this.gridPolozkyZbozi.CustomScrollPosition = new System.Drawing.Point(0, 0);
            this.gridPolozkyZbozi.EnableMultiSelection = false;
            this.gridPolozkyZbozi.EnableRowColSpan = false;
            this.gridPolozkyZbozi.FixedCols = 0;
            this.gridPolozkyZbozi.FixedRows = 0;
            this.gridPolozkyZbozi.GridContextMenu = SourceGrid.GridContextMenu.None;
            this.gridPolozkyZbozi.GridScrollPosition = new System.Drawing.Point(0, 0);
            this.gridPolozkyZbozi.Location = new System.Drawing.Point(3, 28);
            this.gridPolozkyZbozi.Name = "gridPolozkyZbozi";
            this.gridPolozkyZbozi.Redraw = true;
            this.gridPolozkyZbozi.Rows = 0;
            this.gridPolozkyZbozi.Size = new System.Drawing.Size(448, 118);
            this.gridPolozkyZbozi.TabIndex = 88;
            this.gridPolozkyZbozi.ToolTipActive = true;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(456, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Zbož.kód";
            // 
            // G01Master
            // 
            this.G01Master.EditValue = "";
            this.G01Master.Location = new System.Drawing.Point(504, 5);
            this.G01Master.Name = "G01Master";
            this.G01Master.Size = new System.Drawing.Size(118, 20);
            this.G01Master.TabIndex = 1;
            // 
            // GZB07Master
            // 
            this.GZB07Master.EditValue = "";
            this.GZB07Master.Location = new System.Drawing.Point(645, 59);
            this.GZB07Master.Name = "GZB07Master";
            this.GZB07Master.Properties.MaxLength = 4;
            this.GZB07Master.Size = new System.Drawing.Size(47, 20);
            this.GZB07Master.TabIndex = 6;
            // 
            // GZB03Master
            // 
            this.GZB03Master.EditValue = "";
            this.GZB03Master.Location = new System.Drawing.Point(458, 59);
            this.GZB03Master.Name = "GZB03Master";
            this.GZB03Master.Properties.MaxLength = 4;
            this.GZB03Master.Size = new System.Drawing.Size(47, 20);
            this.GZB03Master.TabIndex = 2;
            // 
            // GZB04Master
            // 
            this.GZB04Master.EditValue = "";
            this.GZB04Master.Location = new System.Drawing.Point(505, 59);
            this.GZB04Master.Name = "GZB04Master";
            this.GZB04Master.Properties.MaxLength = 4;
            this.GZB04Master.Size = new System.Drawing.Size(47, 20);
            this.GZB04Master.TabIndex = 3;
            // 
            // GZB05Master
            // 
            this.GZB05Master.EditValue = "";
            this.GZB05Master.Location = new System.Drawing.Point(551, 59);
            this.GZB05Master.Name = "GZB05Master";
            this.GZB05Master.Properties.MaxLength = 4;
            this.GZB05Master.Size = new System.Drawing.Size(47, 20);
            this.GZB05Master.TabIndex = 4;
            // 
            // GZB06Master
            // 
            this.GZB06Master.EditValue = "";
            this.GZB06Master.Location = new System.Drawing.Point(598, 59);
            this.GZB06Master.Name = "GZB06Master";
            this.GZB06Master.Properties.MaxLength = 4;
            this.GZB06Master.Size = new System.Drawing.Size(47, 20);
            this.GZB06Master.TabIndex = 5;
            // 
            // GZB08Master
            // 
            this.GZB08Master.EditValue = "";
            this.GZB08Master.Location = new System.Drawing.Point(691, 59);
            this.GZB08Master.Name = "GZB08Master";
            this.GZB08Master.Properties.MaxLength = 4;
            this.GZB08Master.Size = new System.Drawing.Size(47, 20);
            this.GZB08Master.TabIndex = 7;
            // 
            // lblG02Mj
            // 
            this.lblG02Mj.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblG02Mj.Appearance.Options.UseForeColor = true;
            this.lblG02Mj.Location = new System.Drawing.Point(486, 55);
            this.lblG02Mj.Name = "lblG02Mj";
            this.lblG02Mj.Size = new System.Drawing.Size(0, 13);
            this.lblG02Mj.TabIndex = 82;
            // 
            // txtG27
            // 
            this.txtG27.EditValue = "";
            this.txtG27.Location = new System.Drawing.Point(588, 105);
            this.txtG27.Name = "txtG27";
            this.txtG27.Properties.MaxLength = 11;
            this.txtG27.Size = new System.Drawing.Size(120, 20);
            this.txtG27.TabIndex = 9;
            // 
            // txtG38
            // 
            this.txtG38.EditValue = "";
            this.txtG38.Location = new System.Drawing.Point(588, 127);
            this.txtG38.Name = "txtG38";
            this.txtG38.Properties.MaxLength = 11;
            this.txtG38.Size = new System.Drawing.Size(120, 20);
            this.txtG38.TabIndex = 10;
            // 
            // lblG38
            // 
            this.lblG38.Location = new System.Drawing.Point(466, 130);
            this.lblG38.Name = "lblG38";
            this.lblG38.Size = new System.Drawing.Size(89, 13);
            this.lblG38.TabIndex = 79;
            this.lblG38.Text = "Celní hodnota [47]";
            // 
            // txtG13
            // 
            this.txtG13.EditValue = "";
            this.txtG13.Location = new System.Drawing.Point(588, 83);
            this.txtG13.Name = "txtG13";
            this.txtG13.Properties.MaxLength = 10;
            this.txtG13.Size = new System.Drawing.Size(120, 20);
            this.txtG13.TabIndex = 8;
            // 
            // lblG13
            // 
            this.lblG13.Location = new System.Drawing.Point(466, 86);
            this.lblG13.Name = "lblG13";
            this.lblG13.Size = new System.Drawing.Size(101, 13);
            this.lblG13.TabIndex = 76;
            this.lblG13.Text = "Cena za položku [42]";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btnCeny
            // 
            this.btnCeny.Location = new System.Drawing.Point(7, 639);
            this.btnCeny.Name = "btnCeny";
            this.btnCeny.Size = new System.Drawing.Size(58, 25);
            this.btnCeny.TabIndex = 5;
            this.btnCeny.Text = "Ceny";
            // 
            // btnVREditor
            // 
            this.btnVREditor.Location = new System.Drawing.Point(423, 639);
            this.btnVREditor.Name = "btnVREditor";
            this.btnVREditor.Size = new System.Drawing.Size(33, 25);
            this.btnVREditor.TabIndex = 6;
            this.btnVREditor.Text = "Editor validačních pravidel";
            this.btnVREditor.Visible = false;
            // 
            // btnWebTaric
            // 
            this.btnWebTaric.Location = new System.Drawing.Point(71, 639);
            this.btnWebTaric.Name = "btnWebTaric";
            this.btnWebTaric.Size = new System.Drawing.Size(75, 25);
            this.btnWebTaric.TabIndex = 7;
            this.btnWebTaric.Text = "WebTaric";
            // 
            // btnImportPolozek
            // 
            this.btnImportPolozek.Location = new System.Drawing.Point(152, 639);
            this.btnImportPolozek.Name = "btnImportPolozek";
            this.btnImportPolozek.Size = new System.Drawing.Size(78, 25);
            this.btnImportPolozek.TabIndex = 8;
            this.btnImportPolozek.Text = "Import položek";
            // 
            // btPrilohy
            // 
            this.btPrilohy.Location = new System.Drawing.Point(236, 639);
            this.btPrilohy.Name = "btPrilohy";
            this.btPrilohy.Size = new System.Drawing.Size(57, 25);
            this.btPrilohy.TabIndex = 9;
            this.btPrilohy.Text = "Přílohy";
            // 
            // btnDPV
            // 
            this.btnDPV.Location = new System.Drawing.Point(299, 639);
            this.btnDPV.Name = "btnDPV";
            this.btnDPV.Size = new System.Drawing.Size(57, 25);
            this.btnDPV.TabIndex = 10;
            this.btnDPV.Text = "DPV";
            // 
            // btnQGPA06zSD
            // 
            this.btnQGPA06zSD.Location = new System.Drawing.Point(360, 639);
            this.btnQGPA06zSD.Name = "btnQGPA06zSD";
            this.btnQGPA06zSD.Size = new System.Drawing.Size(57, 25);
            this.btnQGPA06zSD.TabIndex = 11;
            this.btnQGPA06zSD.Text = "oz z SD";
            this.btnQGPA06zSD.Visible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(84, 52);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit1.Properties.MaxLength = 30;
            this.textEdit1.Size = new System.Drawing.Size(263, 20);
            this.textEdit1.TabIndex = 54;
            // 
            // FormDovozCPOld
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(772, 668);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDovozCPOld";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDovozCP_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriOdjezdu)).EndInit();
            this.grpUmisteniZboziPriOdjezdu.ResumeLayout(false);
            this.grpUmisteniZboziPriOdjezdu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H78Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H63Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grpDodaciPodminky)).EndInit();
            this.grpDodaciPodminky.ResumeLayout(false);
            this.grpDodaciPodminky.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DODP03Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDODP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DODP01Master.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkSkutecnyPrijemce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCE05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCE01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCelniUrady)).EndInit();
            this.grpCelniUrady.ResumeLayout(false);
            this.grpCelniUrady.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.COIMP01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COCON01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDPPrijezd)).EndInit();
            this.grpDPPrijezd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDPPrijezd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOPRPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGVOZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCOSUP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGMJD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH65.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPredchoziDoklady.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcALPS)).EndInit();
            this.pcALPS.ResumeLayout(false);
            this.pcALPS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbUcetniIdentifikace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDopravneCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH88.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH86.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQPRO01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQH16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkH49.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpODPL)).EndInit();
            this.grpODPL.ResumeLayout(false);
            this.grpODPL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtODPL01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQH68.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H17HMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQH41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H03BMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPOPL01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H16NMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H17Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H04Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H09Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H03Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQH57.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.tabCUZaveryZajisteni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRezim)).EndInit();
            this.grpRezim.ResumeLayout(false);
            this.grpRezim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UDVMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG23.Properties)).EndInit();
        }
    }
}
