/*
 * Sets up the goods-tab grids, fields and buttons with their handlers, then ends initialization
 * and resumes the form's layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.CommonForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FormETD
{
    public partial class FormETD : PostLineBaseForm
    {
        /// <summary>
        /// The closing EndInit and ResumeLayout calls finish setup for the whole form.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // gridView5
            //
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsFind.AllowFindPanel = false;
            this.gridView5.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsView.ShowViewCaption = true;
            this.gridView5.ViewCaption = "Kontejnery";
            //
            // colGC01
            //
            this.colGC01.FieldName = "GC01";
            this.colGC01.Name = "colGC01";
            this.colGC01.Visible = true;
            this.colGC01.VisibleIndex = 0;
            //
            // lblG50
            //
            this.lblG50.Location = new System.Drawing.Point(248, 179);
            this.lblG50.Name = "lblG50";
            this.lblG50.Size = new System.Drawing.Size(40, 13);
            this.lblG50.TabIndex = 131;
            this.lblG50.Text = "CUS kód";
            //
            // txtG50
            //
            this.txtG50.Location = new System.Drawing.Point(336, 176);
            this.txtG50.Name = "txtG50";
            this.txtG50.Properties.MaxLength = 4;
            this.txtG50.Size = new System.Drawing.Size(120, 20);
            this.txtG50.TabIndex = 10;
            //
            // txtG03
            //
            this.txtG03.Location = new System.Drawing.Point(111, 138);
            this.txtG03.Name = "txtG03";
            this.txtG03.Properties.MaxLength = 5;
            this.txtG03.Size = new System.Drawing.Size(121, 20);
            this.txtG03.TabIndex = 4;
            //
            // gridG
            //
            this.gridG.DataMember = "dtG";
            this.gridG.DataSource = this.dsGridsData;
            this.gridG.Location = new System.Drawing.Point(10, 475);
            this.gridG.MainView = this.gridView4;
            this.gridG.Name = "gridG";
            this.gridG.Size = new System.Drawing.Size(444, 174);
            this.gridG.TabIndex = 39;
            this.gridG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            //
            // gridView4
            //
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colcode,
            this.coldescription});
            this.gridView4.GridControl = this.gridG;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsFind.AllowFindPanel = false;
            this.gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            //
            // colid
            //
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 69;
            //
            // colcode
            //
            this.colcode.FieldName = "code";
            this.colcode.Name = "colcode";
            this.colcode.Visible = true;
            this.colcode.VisibleIndex = 1;
            this.colcode.Width = 83;
            //
            // coldescription
            //
            this.coldescription.FieldName = "description";
            this.coldescription.Name = "coldescription";
            this.coldescription.Visible = true;
            this.coldescription.VisibleIndex = 2;
            this.coldescription.Width = 274;
            //
            // btItemDown
            //
            this.btItemDown.Location = new System.Drawing.Point(432, 448);
            this.btItemDown.Name = "btItemDown";
            this.btItemDown.Size = new System.Drawing.Size(22, 22);
            this.btItemDown.TabIndex = 38;
            this.btItemDown.Text = "˅";
            this.btItemDown.Click += new System.EventHandler(this.btItemDown_Click);
            //
            // btItemUp
            //
            this.btItemUp.Location = new System.Drawing.Point(409, 448);
            this.btItemUp.Name = "btItemUp";
            this.btItemUp.Size = new System.Drawing.Size(22, 22);
            this.btItemUp.TabIndex = 37;
            this.btItemUp.Text = "˄";
            this.btItemUp.Click += new System.EventHandler(this.btItemUp_Click);
            //
            // lblG24
            //
            this.lblG24.Location = new System.Drawing.Point(9, 167);
            this.lblG24.Name = "lblG24";
            this.lblG24.Size = new System.Drawing.Size(74, 13);
            this.lblG24.TabIndex = 103;
            this.lblG24.Text = "Předchozí režim";
            //
            // txtG24
            //
            this.txtG24.Location = new System.Drawing.Point(111, 164);
            this.txtG24.Name = "txtG24";
            this.txtG24.Properties.MaxLength = 4;
            this.txtG24.Size = new System.Drawing.Size(120, 20);
            this.txtG24.TabIndex = 5;
            //
            // lblG44
            //
            this.lblG44.Location = new System.Drawing.Point(11, 191);
            this.lblG44.Name = "lblG44";
            this.lblG44.Size = new System.Drawing.Size(106, 13);
            this.lblG44.TabIndex = 100;
            this.lblG44.Text = "Referenční číslo / UCR";
            //
            // txtG44
            //
            this.txtG44.Location = new System.Drawing.Point(13, 212);
            this.txtG44.Name = "txtG44";
            this.txtG44.Properties.MaxLength = 70;
            this.txtG44.Size = new System.Drawing.Size(220, 20);
            this.txtG44.TabIndex = 6;
            //
            // btGP_Del
            //
            this.btGP_Del.Location = new System.Drawing.Point(711, 155);
            this.btGP_Del.Name = "btGP_Del";
            this.btGP_Del.Size = new System.Drawing.Size(48, 25);
            this.btGP_Del.TabIndex = 21;
            this.btGP_Del.Text = "-";
            this.btGP_Del.Click += new System.EventHandler(this.btGP_Del_Click);
            //
            // btGP_Add
            //
            this.btGP_Add.Location = new System.Drawing.Point(711, 129);
            this.btGP_Add.Name = "btGP_Add";
            this.btGP_Add.Size = new System.Drawing.Size(48, 25);
            this.btGP_Add.TabIndex = 20;
            this.btGP_Add.Text = "+";
            this.btGP_Add.Click += new System.EventHandler(this.btGP_Add_Click);
            //
            // btGP_Edit
            //
            this.btGP_Edit.Location = new System.Drawing.Point(711, 181);
            this.btGP_Edit.Name = "btGP_Edit";
            this.btGP_Edit.Size = new System.Drawing.Size(48, 25);
            this.btGP_Edit.TabIndex = 22;
            this.btGP_Edit.Text = "Upravit";
            this.btGP_Edit.Click += new System.EventHandler(this.btGP_Edit_Click);
            //
            // btnGC_Del
            //
            this.btnGC_Del.Location = new System.Drawing.Point(712, 35);
            this.btnGC_Del.Name = "btnGC_Del";
            this.btnGC_Del.Size = new System.Drawing.Size(48, 25);
            this.btnGC_Del.TabIndex = 17;
            this.btnGC_Del.Text = "-";
            this.btnGC_Del.Click += new System.EventHandler(this.btGC_Del_Click);
            //
            // btnGC_Add
            //
            this.btnGC_Add.Location = new System.Drawing.Point(712, 9);
            this.btnGC_Add.Name = "btnGC_Add";
            this.btnGC_Add.Size = new System.Drawing.Size(48, 25);
            this.btnGC_Add.TabIndex = 16;
            this.btnGC_Add.Text = "+";
            this.btnGC_Add.Click += new System.EventHandler(this.btGC_Add_Click);
            //
            // btnGC_Edit
            //
            this.btnGC_Edit.Location = new System.Drawing.Point(712, 61);
            this.btnGC_Edit.Name = "btnGC_Edit";
            this.btnGC_Edit.Size = new System.Drawing.Size(48, 25);
            this.btnGC_Edit.TabIndex = 18;
            this.btnGC_Edit.Text = "Upravit";
            this.btnGC_Edit.Click += new System.EventHandler(this.btGC_Edit_Click);
            //
            // btnPolozkyZboziOdebrat
            //
            this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(324, 448);
            this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
            this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(79, 22);
            this.btnPolozkyZboziOdebrat.TabIndex = 36;
            this.btnPolozkyZboziOdebrat.Text = "-";
            this.btnPolozkyZboziOdebrat.Click += new System.EventHandler(this.btnPolozkyZboziOdebrat_Click);
            //
            // btnPolozkyZboziPridat
            //
            this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(244, 448);
            this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
            this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(79, 22);
            this.btnPolozkyZboziPridat.TabIndex = 35;
            this.btnPolozkyZboziPridat.Text = "+";
            this.btnPolozkyZboziPridat.Click += new System.EventHandler(this.btnPolozkyZboziPridat_Click);
            //
            // btGPA_Del
            //
            this.btGPA_Del.Location = new System.Drawing.Point(710, 278);
            this.btGPA_Del.Name = "btGPA_Del";
            this.btGPA_Del.Size = new System.Drawing.Size(48, 25);
            this.btGPA_Del.TabIndex = 25;
            this.btGPA_Del.Text = "-";
            this.btGPA_Del.Click += new System.EventHandler(this.btGPA_Del_Click);
            //
            // btGPA_Add
            //
            this.btGPA_Add.Location = new System.Drawing.Point(710, 253);
            this.btGPA_Add.Name = "btGPA_Add";
            this.btGPA_Add.Size = new System.Drawing.Size(48, 24);
            this.btGPA_Add.TabIndex = 24;
            this.btGPA_Add.Text = "+";
            this.btGPA_Add.Click += new System.EventHandler(this.btGPA_Add_Click);
            //
            // btGPA_Edit
            //
            this.btGPA_Edit.Location = new System.Drawing.Point(710, 304);
            this.btGPA_Edit.Name = "btGPA_Edit";
            this.btGPA_Edit.Size = new System.Drawing.Size(48, 25);
            this.btGPA_Edit.TabIndex = 26;
            this.btGPA_Edit.Text = "Upravit";
            this.btGPA_Edit.Click += new System.EventHandler(this.btGPA_Edit_Click);
            //
            // btGPD_Del
            //
            this.btGPD_Del.Location = new System.Drawing.Point(710, 399);
            this.btGPD_Del.Name = "btGPD_Del";
            this.btGPD_Del.Size = new System.Drawing.Size(48, 24);
            this.btGPD_Del.TabIndex = 29;
            this.btGPD_Del.Text = "-";
            this.btGPD_Del.Click += new System.EventHandler(this.btGPD_Del_Click);
            //
            // btGPD_Add
            //
            this.btGPD_Add.Location = new System.Drawing.Point(710, 373);
            this.btGPD_Add.Name = "btGPD_Add";
            this.btGPD_Add.Size = new System.Drawing.Size(48, 24);
            this.btGPD_Add.TabIndex = 28;
            this.btGPD_Add.Text = "+";
            this.btGPD_Add.Click += new System.EventHandler(this.btGPD_Add_Click);
            //
            // btGPD_Edit
            //
            this.btGPD_Edit.Location = new System.Drawing.Point(710, 424);
            this.btGPD_Edit.Name = "btGPD_Edit";
            this.btGPD_Edit.Size = new System.Drawing.Size(48, 25);
            this.btGPD_Edit.TabIndex = 30;
            this.btGPD_Edit.Text = "Upravit";
            this.btGPD_Edit.Click += new System.EventHandler(this.btGPD_Edit_Click);
            //
            // btnZbozovyKod
            //
            this.btnZbozovyKod.Location = new System.Drawing.Point(435, 9);
            this.btnZbozovyKod.Name = "btnZbozovyKod";
            this.btnZbozovyKod.Size = new System.Drawing.Size(22, 21);
            this.btnZbozovyKod.TabIndex = 15;
            this.btnZbozovyKod.Text = "...";
            this.btnZbozovyKod.Visible = false;
            //
            // btnZucastnenyPrijemceUpravit
            //
            this.btnZucastnenyPrijemceUpravit.Location = new System.Drawing.Point(407, 106);
            this.btnZucastnenyPrijemceUpravit.Name = "btnZucastnenyPrijemceUpravit";
            this.btnZucastnenyPrijemceUpravit.Size = new System.Drawing.Size(22, 19);
            this.btnZucastnenyPrijemceUpravit.TabIndex = 8;
            this.btnZucastnenyPrijemceUpravit.Text = "...";
            this.btnZucastnenyPrijemceUpravit.Click += new System.EventHandler(this.btnZucastnenyPrijemceUpravit_Click);
            //
            // btGSM_Del
            //
            this.btGSM_Del.Location = new System.Drawing.Point(710, 518);
            this.btGSM_Del.Name = "btGSM_Del";
            this.btGSM_Del.Size = new System.Drawing.Size(48, 24);
            this.btGSM_Del.TabIndex = 33;
            this.btGSM_Del.Text = "-";
            this.btGSM_Del.Click += new System.EventHandler(this.btGSM_Del_Click);
            //
            // btGSM_Add
            //
            this.btGSM_Add.Location = new System.Drawing.Point(710, 492);
            this.btGSM_Add.Name = "btGSM_Add";
            this.btGSM_Add.Size = new System.Drawing.Size(48, 25);
            this.btGSM_Add.TabIndex = 32;
            this.btGSM_Add.Text = "+";
            this.btGSM_Add.Click += new System.EventHandler(this.btGSM_Add_Click);
            //
            // btGSM_Edit
            //
            this.btGSM_Edit.Location = new System.Drawing.Point(710, 544);
            this.btGSM_Edit.Name = "btGSM_Edit";
            this.btGSM_Edit.Size = new System.Drawing.Size(48, 24);
            this.btGSM_Edit.TabIndex = 34;
            this.btGSM_Edit.Text = "Upravit";
            this.btGSM_Edit.Click += new System.EventHandler(this.btGSM_Edit_Click);
            //
            // txtG02
            //
            this.txtG02.EditValue = "";
            this.txtG02.Location = new System.Drawing.Point(320, 9);
            this.txtG02.Name = "txtG02";
            this.txtG02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtG02.Size = new System.Drawing.Size(137, 20);
            this.txtG02.TabIndex = 0;
            this.txtG02.Validating += new System.ComponentModel.CancelEventHandler(this.txtG02_Validating);
            //
            // cmbG11
            //
            this.cmbG11.DataSource = null;
            this.cmbG11.DisplayMember = "";
            this.cmbG11.DropDownWidth = 150;
            this.cmbG11.Location = new System.Drawing.Point(112, 112);
            this.cmbG11.Name = "cmbG11";
            this.cmbG11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbG11.Properties.NullText = "";
            this.cmbG11.SelectedValue = null;
            this.cmbG11.Size = new System.Drawing.Size(121, 20);
            this.cmbG11.TabIndex = 3;
            this.cmbG11.ValueMember = "";
            //
            // lblHrubaHmotnost
            //
            this.lblHrubaHmotnost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblHrubaHmotnost.Location = new System.Drawing.Point(8, 86);
            this.lblHrubaHmotnost.Name = "lblHrubaHmotnost";
            this.lblHrubaHmotnost.Size = new System.Drawing.Size(96, 26);
            this.lblHrubaHmotnost.TabIndex = 22;
            this.lblHrubaHmotnost.Text = "Hrubá hmotnost [D35]";
            //
            // lblPolozkyZbozi
            //
            this.lblPolozkyZbozi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPolozkyZbozi.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPolozkyZbozi.Appearance.Options.UseFont = true;
            this.lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
            this.lblPolozkyZbozi.Location = new System.Drawing.Point(10, 452);
            this.lblPolozkyZbozi.Name = "lblPolozkyZbozi";
            this.lblPolozkyZbozi.Size = new System.Drawing.Size(96, 16);
            this.lblPolozkyZbozi.TabIndex = 41;
            this.lblPolozkyZbozi.Text = "Položky zboží";
            //
            // lblTextoveOznaceni
            //
            this.lblTextoveOznaceni.Location = new System.Drawing.Point(8, 12);
            this.lblTextoveOznaceni.Name = "lblTextoveOznaceni";
            this.lblTextoveOznaceni.Size = new System.Drawing.Size(151, 13);
            this.lblTextoveOznaceni.TabIndex = 20;
            this.lblTextoveOznaceni.Text = "Textové označení (popis) [D31]";
            //
            // lblZboziDruhProhlaseni
            //
            this.lblZboziDruhProhlaseni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblZboziDruhProhlaseni.Location = new System.Drawing.Point(7, 138);
            this.lblZboziDruhProhlaseni.Name = "lblZboziDruhProhlaseni";
            this.lblZboziDruhProhlaseni.Size = new System.Drawing.Size(98, 26);
            this.lblZboziDruhProhlaseni.TabIndex = 16;
            this.lblZboziDruhProhlaseni.Text = "Druh prohlášení [D01]";
            //
            // lblZboziZemeUrceni
            //
            this.lblZboziZemeUrceni.Location = new System.Drawing.Point(8, 115);
            this.lblZboziZemeUrceni.Name = "lblZboziZemeUrceni";
            this.lblZboziZemeUrceni.Size = new System.Drawing.Size(59, 13);
            this.lblZboziZemeUrceni.TabIndex = 31;
            this.lblZboziZemeUrceni.Text = "Země určení";
            //
            // lblZbozovyKod
            //
            this.lblZbozovyKod.Location = new System.Drawing.Point(223, 12);
            this.lblZbozovyKod.Name = "lblZbozovyKod";
            this.lblZbozovyKod.Size = new System.Drawing.Size(91, 13);
            this.lblZbozovyKod.TabIndex = 13;
            this.lblZbozovyKod.Text = "Zbožový kód [D33]";
            //
            // lblZucastnenyPrijemce
            //
            this.lblZucastnenyPrijemce.Location = new System.Drawing.Point(248, 87);
            this.lblZucastnenyPrijemce.Name = "lblZucastnenyPrijemce";
            this.lblZucastnenyPrijemce.Size = new System.Drawing.Size(40, 13);
            this.lblZucastnenyPrijemce.TabIndex = 8;
            this.lblZucastnenyPrijemce.Text = "Příjemce";
            //
            // txtG04
            //
            this.txtG04.Location = new System.Drawing.Point(8, 34);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 260;
            this.txtG04.Size = new System.Drawing.Size(448, 44);
            this.txtG04.TabIndex = 1;
            this.txtG04.Validating += new System.ComponentModel.CancelEventHandler(this.txtG04_Validating);
            //
            // txtG06
            //
            this.txtG06.Location = new System.Drawing.Point(112, 86);
            this.txtG06.Name = "txtG06";
            this.txtG06.Size = new System.Drawing.Size(120, 20);
            this.txtG06.TabIndex = 2;
            this.txtG06.Validating += new System.ComponentModel.CancelEventHandler(this.txtG06_Validating);
            //
            // txtGTCE01
            //
            this.txtGTCE01.Location = new System.Drawing.Point(248, 106);
            this.txtGTCE01.Name = "txtGTCE01";
            this.txtGTCE01.Properties.MaxLength = 250;
            this.txtGTCE01.Properties.ReadOnly = true;
            this.txtGTCE01.Size = new System.Drawing.Size(155, 20);
            this.txtGTCE01.TabIndex = 7;
            this.txtGTCE01.TabStop = false;
            //
            // errProvider
            //
            this.errProvider.ContainerControl = this;
            //
            // FormETD
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 721);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.tabControl);
            this.Name = "FormETD";
            this.Text = "ETD";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtH02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVI02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH36.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPO02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPO01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNAKL02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNAKL01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH91.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deH91.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH16U.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH16N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdSubjektu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.tabCUZaveryZajisteni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDSU)).EndInit();
            this.grpDSU.ResumeLayout(false);
            this.grpDSU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSKL02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSIID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGDOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKL02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH24D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDOR)).EndInit();
            this.gcDOR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCelniUrady)).EndInit();
            this.grpCelniUrady.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCODP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCODS01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSIID)).EndInit();
            this.grpSIID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSIID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSI01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCO)).EndInit();
            this.grpCO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabOsoby.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTCR)).EndInit();
            this.grpTCR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCR05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCR07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTSD)).EndInit();
            this.grpTSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTSD05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSD07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZastupce)).EndInit();
            this.grpZastupce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbREP05N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZucastnenyPrijemce)).EndInit();
            this.grpZucastnenyPrijemce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTCE05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCE07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHlavniPovinny)).EndInit();
            this.grpHlavniPovinny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTP05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREPU)).EndInit();
            this.grpREPU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbREP05U.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP01U.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP02U.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP03U.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP04U.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREP07U.Properties)).EndInit();
            this.tabZbozi.ResumeLayout(false);
            this.tabZbozi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCR01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG54.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGDOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbG11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTCE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
