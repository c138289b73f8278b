/*
 * Lays out the form's customs-office, seals, container, temporary-storage and persons sections,
 * wires their button handlers, and builds the shared dataset whose tables feed the read-only
 * grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.CommonForms;


namespace ZallaDor.Ncts.Klient.FormETD
{
    public partial class FormETD : PostLineBaseForm
    {
        /// <summary>
        /// Each grid binds to dsGridsData through DataMember, so that string must match a table
        /// name set here, such as "dtGUF" for gridGUF.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)brtGUF_Add);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)btGUF_Del);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)btGUF_Edit);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)gridGUF);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)cmbGU01D);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)lblGU01D);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)cmbH27);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)lblH27);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)lblSKL01);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)txtSKL01);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)lblH24D);
            ((System.Windows.Forms.Control)grpDSU).Controls.Add((System.Windows.Forms.Control)txtH24D);
            ((Control)grpDSU).Location = new System.Drawing.Point(8, 389);
            ((Control)grpDSU).Name = "grpDSU";
            ((Control)grpDSU).Size = new Size(740, 170);
            ((Control)grpDSU).TabIndex = 3;
            ((Control)grpDSU).Text = "Dočasné uskladnění";
            this.cmbSKL02.DataSource = null;
            this.cmbSKL02.DisplayMember = "";
            this.cmbSKL02.DropDownWidth = 150;
            ((Control)this.cmbSKL02).Location = new Point(164, 99);
            ((Control)this.cmbSKL02).Name = "cmbSKL02";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbSKL02).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbSKL02).Properties).NullText = "";
            this.cmbSKL02.SelectedValue = null;
            ((Control)this.cmbSKL02).Size = new Size(132, 20);
            ((Control)this.cmbSKL02).TabIndex = 3;
            this.cmbSKL02.ValueMember = "";
            ((Control)this.lblSKL02).Location = new Point(19, 102);
            ((Control)this.lblSKL02).Name = "lblSKL02";
            ((Control)this.lblSKL02).Size = new Size(106, 13);
            ((Control)this.lblSKL02).TabIndex = 275;
            ((Control)this.lblSKL02).Text = "Typ dočasného skladu";
            ((Control)this.lblGUF).Location = new Point(320, 31);
            ((Control)this.lblGUF).Name = "lblGUF";
            ((Control)this.lblGUF).Size = new Size(106, 13);
            ((Control)this.lblGUF).TabIndex = 273;
            ((Control)this.lblGUF).Text = "OZNAČENÍ ZAJIŠTĚNÍ";
            ((Control)this.brtGUF_Add).Location = new Point(572, 24);
            ((Control)this.brtGUF_Add).Name = "brtGUF_Add";
            ((Control)this.brtGUF_Add).Size = new Size(48, 25);
            ((Control)this.brtGUF_Add).TabIndex = 5;
            ((Control)this.brtGUF_Add).Text = "+";
            ((Control)this.brtGUF_Add).Click += new EventHandler(btGUF_Add_Click);
            ((Control)this.btGUF_Del).Location = new Point(628, 24);
            ((Control)this.btGUF_Del).Name = "btGUF_Del";
            ((Control)this.btGUF_Del).Size = new Size(48, 25);
            ((Control)this.btGUF_Del).TabIndex = 6;
            ((Control)this.btGUF_Del).Text = "-";
            ((Control)this.btGUF_Del).Click += new EventHandler(btGUF_Del_Click);
            ((Control)this.btGUF_Edit).Location = new Point(684, 24);
            ((Control)this.btGUF_Edit).Name = "btGUF_Edit";
            ((Control)this.btGUF_Edit).Size = new Size(48, 25);
            ((Control)this.btGUF_Edit).TabIndex = 7;
            ((Control)this.btGUF_Edit).Text = "Upravit";
            ((Control)this.btGUF_Edit).Click += new EventHandler(btGUF_Edit_Click);
            this.gridGUF.DataMember = "dtGUF";
            this.gridGUF.DataSource = (object)this.dsGridsData;
            ((Control)this.gridGUF).Location = new Point(317, 55);
            this.gridGUF.MainView = (BaseView)this.gridView11;
            ((Control)this.gridGUF).Name = "gridGUF";
            ((Control)this.gridGUF).Size = new Size(415, 103);
            ((Control)this.gridGUF).TabIndex = 8;
            this.gridGUF.ViewCollection.AddRange(new BaseView[1]
            {
                (BaseView) this.gridView11
            });
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new DataTable[12]
            {
                this.dtDOR,
                this.dtCO,
                this.dtSIID,
                this.dtG,
                this.dtGC,
                this.dtGP,
                this.dtGPA,
                this.dtGPD,
                this.dtGSM,
                this.dtGDOR,
                this.dtGUF,
                this.dtSKL02
            });
            this.dtDOR.Columns.AddRange(new DataColumn[3] { this.DOR01, this.DOR02, this.DOR_NAZEV });
            this.dtDOR.TableName = "dtDOR";
            this.DOR01.Caption = "Role";
            this.DOR01.ColumnName = "DOR01";
            this.DOR02.Caption = "EORI";
            this.DOR02.ColumnName = "DOR02";
            this.DOR_NAZEV.Caption = "Název";
            this.DOR_NAZEV.ColumnName = "DOR_NAZEV";
            this.dtCO.Columns.AddRange(new DataColumn[1]
            {
                this.CO01
            });
            this.dtCO.TableName = "dtCO";
            this.CO01.Caption = "Číslo kontejneru";
            this.CO01.ColumnName = "CO01";
            this.dtSIID.Columns.AddRange(new DataColumn[1]
            {
                this.SIID01
            });
            this.dtSIID.TableName = "dtSIID";
            this.SIID01.Caption = "Označení závěr";
            this.SIID01.ColumnName = "SIID01";
            this.dtG.Columns.AddRange(new DataColumn[3] { this.id, this.code, this.description });
            this.dtG.TableName = "dtG";
            this.id.Caption = "Číslo položky";
            this.id.ColumnName = "id";
            this.id.DataType = typeof(int);
            this.code.Caption = "Zbožový kód";
            this.code.ColumnName = "code";
            this.description.Caption = "Popis";
            this.description.ColumnName = "description";
            this.dtGC.Columns.AddRange(new DataColumn[1]
            {
                this.dtGC01
            });
            this.dtGC.TableName = "dtGC";
            this.dtGC01.Caption = "Číslo kontejneru";
            this.dtGC01.ColumnName = "GC01";
            this.dtGP.Columns.AddRange(new DataColumn[3]
            {
                this.GP03,
                this.GP04,
                this.GP01
            });
            this.dtGP.TableName = "dtGP";
            this.GP03.Caption = "Druh";
            this.GP03.ColumnName = "GP03";
            this.GP04.Caption = "Počet";
            this.GP04.ColumnName = "GP04";
            this.GP01.Caption = "Značky a čísla";
            this.GP01.ColumnName = "GP01";
            this.dtGPA.Columns.AddRange(new DataColumn[2]
            {
                this.GPA01,
                this.GPA02
            });
            this.dtGPA.TableName = "dtGPA";
            this.GPA01.Caption = "Druh";
            this.GPA01.ColumnName = "GPA01";
            this.GPA02.Caption = "Označení";
            this.GPA02.ColumnName = "GPA02";
            this.dtGPD.Columns.AddRange(new DataColumn[2]
            {
                this.GPD01,
                this.GPD02
            });
            this.dtGPD.TableName = "dtGPD";
            this.GPD01.Caption = "Druh";
            this.GPD01.ColumnName = "GPD01";
            this.GPD02.Caption = "Označení";
            this.GPD02.ColumnName = "GPD02";
            this.dtGSM.Columns.AddRange(new DataColumn[2]
            {
                this.GSM03,
                this.GSM01
            });
            this.dtGSM.TableName = "dtGSM";
            this.GSM03.Caption = "Kód";
            this.GSM03.ColumnName = "GSM03";
            this.GSM01.Caption = "Text";
            this.GSM01.ColumnName = "GSM01";
            this.dtGDOR.Columns.AddRange(new DataColumn[3]
            {
                this.GDOR01,
                this.GDOR02,
                this.GDOR_NAZEV
            });
            this.dtGDOR.TableName = "dtGDOR";
            this.GDOR01.Caption = "Role";
            this.GDOR01.ColumnName = "GDOR01";
            this.GDOR02.Caption = "EORI";
            this.GDOR02.ColumnName = "GDOR02";
            this.GDOR_NAZEV.Caption = "Název";
            this.GDOR_NAZEV.ColumnName = "GDOR_NAZEV";
            this.dtGUF.Columns.AddRange(new DataColumn[3]
            {
                this.GUF01,
                this.GUF02VS,
                this.GUF01Z
            });
            this.dtGUF.TableName = "dtGUF";
            this.GUF01.Caption = "GRN";
            this.GUF01.ColumnName = "GUF01";
            this.GUF02VS.Caption = "Variabilní symbol";
            this.GUF02VS.ColumnName = "GUF02VS";
            this.GUF01Z.Caption = "Označení zahraničního zajištění";
            this.GUF01Z.ColumnName = "GUF01Z";
            this.dtSKL02.Columns.AddRange(new DataColumn[2]
            {
                this.Typ,
                this.Popis
            });
            this.dtSKL02.TableName = "dtSKL02";
            this.Typ.Caption = "Typ";
            this.Typ.ColumnName = "Typ";
            this.Popis.Caption = "Popis";
            this.Popis.ColumnName = "Popis";
            this.gridView11.Columns.AddRange(new GridColumn[3]
            {
                this.colGUF01,
                this.colGUF02VS,
                this.colGUF01Z
            });
            this.gridView11.GridControl = this.gridGUF;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView11.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView11.OptionsBehavior.Editable = false;
            this.gridView11.OptionsCustomization.AllowGroup = false;
            this.gridView11.OptionsFind.AllowFindPanel = false;
            this.gridView11.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            this.colGUF01.FieldName = "GUF01";
            this.colGUF01.Name = "colGUF01";
            this.colGUF01.Visible = true;
            this.colGUF01.VisibleIndex = 0;
            this.colGUF02VS.FieldName = "GUF02VS";
            this.colGUF02VS.Name = "colGUF02VS";
            this.colGUF02VS.Visible = true;
            this.colGUF02VS.VisibleIndex = 1;
            this.colGUF01Z.FieldName = "GUF01Z";
            this.colGUF01Z.Name = "colGUF01Z";
            this.colGUF01Z.Visible = true;
            this.colGUF01Z.VisibleIndex = 2;
            this.cmbGU01D.DataSource = null;
            this.cmbGU01D.DisplayMember = "";
            this.cmbGU01D.DropDownWidth = 150;
            ((Control)this.cmbGU01D).Location = new Point(165, 127);
            ((Control)this.cmbGU01D).Name = "cmbGU01D";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbGU01D).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbGU01D).Properties).NullText = "";
            this.cmbGU01D.SelectedValue = null;
            ((Control)this.cmbGU01D).Size = new Size(132, 20);
            ((Control)this.cmbGU01D).TabIndex = 4;
            this.cmbGU01D.ValueMember = "";
            ((Control)this.lblGU01D).Location = new Point(20, 130);
            ((Control)this.lblGU01D).Name = "lblGU01D";
            ((Control)this.lblGU01D).Size = new Size(81, 13);
            ((Control)this.lblGU01D).TabIndex = 268;
            ((Control)this.lblGU01D).Text = "Druh zajištění DS";
            this.cmbH27.DataSource = null;
            this.cmbH27.DisplayMember = "";
            this.cmbH27.DropDownWidth = 150;
            ((Control)this.cmbH27).Location = new Point(164, 52);
            ((Control)this.cmbH27).Name = "cmbH27";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbH27).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbH27).Properties).NullText = "";
            this.cmbH27.SelectedValue = null;
            ((Control)this.cmbH27).Size = new Size(132, 20);
            ((Control)this.cmbH27).TabIndex = 1;
            this.cmbH27.ValueMember = "";
            ((Control)this.lblH27).Location = new Point(19, 55);
            ((Control)this.lblH27).Name = "lblH27";
            ((Control)this.lblH27).Size = new Size(76, 13);
            ((Control)this.lblH27).TabIndex = 266;
            ((Control)this.lblH27).Text = "Způsob proclení";
            this.lblSKL01.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblSKL01).Location = new Point(19, 79);
            ((Control)this.lblSKL01).Name = "lblSKL01";
            ((Control)this.lblSKL01).Size = new Size(139, 17);
            ((Control)this.lblSKL01).TabIndex = 12;
            ((Control)this.lblSKL01).Text = "Číslo povolení";
            ((Control)this.txtSKL01).Location = new Point(164, 76);
            ((Control)this.txtSKL01).Name = "txtSKL01";
            this.txtSKL01.Properties.MaxLength = 35;
            ((Control)this.txtSKL01).Size = new Size(131, 20);
            ((Control)this.txtSKL01).TabIndex = 2;
            this.lblH24D.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblH24D).Location = new Point(19, 31);
            ((Control)this.lblH24D).Name = "lblH24D";
            ((Control)this.lblH24D).Size = new Size(140, 13);
            ((Control)this.lblH24D).TabIndex = 10;
            ((Control)this.lblH24D).Text = "Navržená výše zajištění v DS";
            ((Control)this.txtH24D).Location = new Point(165, 28);
            ((Control)this.txtH24D).Name = "txtH24D";
            this.txtH24D.Properties.MaxLength = 10;
            ((Control)this.txtH24D).Size = new Size(131, 20);
            ((Control)this.txtH24D).TabIndex = 0;
            ((Control)this.txtH24D).Validating += new CancelEventHandler(txtH24D_Validating);
            ((Control)this.gcDOR).Controls.Add((Control)this.btDOR_Add);
            ((Control)this.gcDOR).Controls.Add((Control)this.btDOR_Del);
            ((Control)this.gcDOR).Controls.Add((Control)this.btDOR_Edit);
            ((Control)this.gcDOR).Controls.Add((Control)this.gridDOR);
            ((Control)this.gcDOR).Location = new Point(320, 222);
            ((Control)this.gcDOR).Name = "gcDOR";
            ((Control)this.gcDOR).Size = new Size(428, 162);
            ((Control)this.gcDOR).TabIndex = 2;
            ((Control)this.gcDOR).Text = "Účastnící dodavatelského řetězce";
            ((Control)this.btDOR_Add).Location = new Point(260, 23);
            ((Control)this.btDOR_Add).Name = "btDOR_Add";
            ((Control)this.btDOR_Add).Size = new Size(48, 25);
            ((Control)this.btDOR_Add).TabIndex = 0;
            ((Control)this.btDOR_Add).Text = "+";
            ((Control)this.btDOR_Add).Click += new EventHandler(btDOR_Add_Click);
            ((Control)this.btDOR_Del).Location = new Point(316, 23);
            ((Control)this.btDOR_Del).Name = "btDOR_Del";
            ((Control)this.btDOR_Del).Size = new Size(48, 25);
            ((Control)this.btDOR_Del).TabIndex = 1;
            ((Control)this.btDOR_Del).Text = "-";
            ((Control)this.btDOR_Del).Click += new EventHandler(btDOR_Del_Click);
            ((Control)this.btDOR_Edit).Location = new Point(372, 23);
            ((Control)this.btDOR_Edit).Name = "btDOR_Edit";
            ((Control)this.btDOR_Edit).Size = new Size(48, 25);
            ((Control)this.btDOR_Edit).TabIndex = 2;
            ((Control)this.btDOR_Edit).Text = "Upravit";
            ((Control)this.btDOR_Edit).Click += new EventHandler(btDOR_Edit_Click);
            this.gridDOR.DataMember = "dtDOR";
            this.gridDOR.DataSource = (object)this.dsGridsData;
            ((Control)this.gridDOR).Location = new Point(5, 54);
            this.gridDOR.MainView = (BaseView)this.gridView1;
            ((Control)this.gridDOR).Name = "gridDOR";
            ((Control)this.gridDOR).Size = new Size(415, 103);
            ((Control)this.gridDOR).TabIndex = 3;
            this.gridDOR.ViewCollection.AddRange(new BaseView[1]
            {
                (BaseView) this.gridView1
            });
            ((ColumnView)this.gridView1).Columns.AddRange(new GridColumn[3]
            {
                this.colDOR01,
                this.colDOR02,
                this.colDOR_NAZEV
            });
            ((BaseView)this.gridView1).GridControl = this.gridDOR;
            ((BaseView)this.gridView1).Name = "gridView1";
            ((ColumnViewOptionsBehavior)this.gridView1.OptionsBehavior).AllowAddRows = DefaultBoolean.False;
            ((ColumnViewOptionsBehavior)this.gridView1.OptionsBehavior).AllowDeleteRows = DefaultBoolean.False;
            ((ColumnViewOptionsBehavior)this.gridView1.OptionsBehavior).Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            ((ColumnViewOptionsFind)this.gridView1.OptionsFind).AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colDOR01.FieldName = "DOR01";
            this.colDOR01.Name = "colDOR01";
            this.colDOR01.Visible = true;
            this.colDOR01.VisibleIndex = 0;
            this.colDOR01.Width = 30;
            this.colDOR02.FieldName = "DOR02";
            this.colDOR02.Name = "colDOR02";
            this.colDOR02.Visible = true;
            this.colDOR02.VisibleIndex = 1;
            this.colDOR02.Width = 132;
            this.colDOR_NAZEV.FieldName = "DOR_NAZEV";
            this.colDOR_NAZEV.Name = "colDOR_NAZEV";
            this.colDOR_NAZEV.Visible = true;
            this.colDOR_NAZEV.VisibleIndex = 2;
            this.colDOR_NAZEV.Width = 181;
            ((Control)this.grpCelniUrady).Controls.Add((Control)this.cmbCOP01);
            ((Control)this.grpCelniUrady).Controls.Add((Control)this.lblCOP01);
            ((Control)this.grpCelniUrady).Controls.Add((Control)this.cmbCODP01);
            ((Control)this.grpCelniUrady).Controls.Add((Control)this.cmbCODS01);
            ((Control)this.grpCelniUrady).Controls.Add((Control)this.lblCUOdeslani);
            ((Control)this.grpCelniUrady).Controls.Add((Control)this.lblCUUrceni);
            ((Control)this.grpCelniUrady).Location = new Point(8, 9);
            ((Control)this.grpCelniUrady).Name = "grpCelniUrady";
            ((Control)this.grpCelniUrady).Size = new Size(304, 108);
            ((Control)this.grpCelniUrady).TabIndex = 0;
            ((Control)this.grpCelniUrady).Text = "Celní úřady";
            this.cmbCOP01.DataSource = null;
            this.cmbCOP01.DisplayMember = "";
            this.cmbCOP01.DropDownWidth = 450;
            ((Control)this.cmbCOP01).Location = new Point(175, 76);
            ((Control)this.cmbCOP01).Name = "cmbCOP01";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbCOP01).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbCOP01).Properties).NullText = "";
            this.cmbCOP01.SelectedValue = null;
            ((Control)this.cmbCOP01).Size = new Size(121, 20);
            ((Control)this.cmbCOP01).TabIndex = 3;
            this.cmbCOP01.ValueMember = "";
            this.lblCOP01.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblCOP01).Location = new Point(21, 79);
            ((Control)this.lblCOP01).Name = "lblCOP01";
            ((Control)this.lblCOP01).Size = new Size(120, 17);
            ((Control)this.lblCOP01).TabIndex = 4;
            ((Control)this.lblCOP01).Text = "CÚ  předložení zboží";
            this.cmbCODP01.DataSource = null;
            this.cmbCODP01.DisplayMember = "";
            this.cmbCODP01.DropDownWidth = 450;
            ((Control)this.cmbCODP01).Location = new Point(176, 25);
            ((Control)this.cmbCODP01).Name = "cmbCODP01";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbCODP01).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbCODP01).Properties).NullText = "";
            this.cmbCODP01.SelectedValue = null;
            ((Control)this.cmbCODP01).Size = new Size(121, 20);
            ((Control)this.cmbCODP01).TabIndex = 0;
            this.cmbCODP01.ValueMember = "";
            this.cmbCODS01.DataSource = null;
            this.cmbCODS01.DisplayMember = "";
            this.cmbCODS01.DropDownWidth = 450;
            ((Control)this.cmbCODS01).Location = new Point(176, 50);
            ((Control)this.cmbCODS01).Name = "cmbCODS01";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbCODS01).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbCODS01).Properties).NullText = "";
            this.cmbCODS01.SelectedValue = null;
            ((Control)this.cmbCODS01).Size = new Size(121, 20);
            ((Control)this.cmbCODS01).TabIndex = 1;
            this.cmbCODS01.ValueMember = "";
            this.lblCUOdeslani.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblCUOdeslani).Location = new Point(22, 28);
            ((Control)this.lblCUOdeslani).Name = "lblCUOdeslani";
            ((Control)this.lblCUOdeslani).Size = new Size(84, 13);
            ((Control)this.lblCUOdeslani).TabIndex = 0;
            ((Control)this.lblCUOdeslani).Text = "CÚ odeslání";
            this.lblCUUrceni.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblCUUrceni).Location = new Point(22, 53);
            ((Control)this.lblCUUrceni).Name = "lblCUUrceni";
            ((Control)this.lblCUUrceni).Size = new Size(46, 13);
            ((Control)this.lblCUUrceni).TabIndex = 2;
            ((Control)this.lblCUUrceni).Text = "CÚ určení";
            ((Control)this.grpSIID).Controls.Add((Control)this.gridSIID);
            ((Control)this.grpSIID).Controls.Add((Control)this.btSIID_Add);
            ((Control)this.grpSIID).Controls.Add((Control)this.btSIID_Del);
            ((Control)this.grpSIID).Controls.Add((Control)this.btSIID_Edit);
            ((Control)this.grpSIID).Controls.Add((Control)this.lblSI01);
            ((Control)this.grpSIID).Controls.Add((Control)this.txtSI01);
            ((Control)this.grpSIID).Location = new Point(320, 9);
            ((Control)this.grpSIID).Name = "grpSIID";
            ((Control)this.grpSIID).Size = new Size(428, 207);
            ((Control)this.grpSIID).TabIndex = 1;
            ((Control)this.grpSIID).Text = "Závěry";
            this.gridSIID.DataMember = "dtSIID";
            this.gridSIID.DataSource = (object)this.dsGridsData;
            ((Control)this.gridSIID).Location = new Point(8, 53);
            this.gridSIID.MainView = (BaseView)this.gridView3;
            ((Control)this.gridSIID).Name = "gridSIID";
            ((Control)this.gridSIID).Size = new Size(412, 147);
            ((Control)this.gridSIID).TabIndex = 4;
            this.gridSIID.ViewCollection.AddRange(new BaseView[1]
            {
                (BaseView) this.gridView3
            });
            ((ColumnView)this.gridView3).Columns.AddRange(new GridColumn[1]
            {
                this.colSIID01
            });
            ((BaseView)this.gridView3).GridControl = this.gridSIID;
            ((BaseView)this.gridView3).Name = "gridView3";
            ((ColumnViewOptionsBehavior)this.gridView3.OptionsBehavior).AllowAddRows = DefaultBoolean.False;
            ((ColumnViewOptionsBehavior)this.gridView3.OptionsBehavior).AllowDeleteRows = DefaultBoolean.False;
            ((ColumnViewOptionsBehavior)this.gridView3.OptionsBehavior).Editable = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            ((ColumnViewOptionsFind)this.gridView3.OptionsFind).AllowFindPanel = false;
            this.gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.colSIID01.FieldName = "SIID01";
            this.colSIID01.Name = "colSIID01";
            this.colSIID01.Visible = true;
            this.colSIID01.VisibleIndex = 0;
            ((Control)this.btSIID_Add).Location = new Point(260, 24);
            ((Control)this.btSIID_Add).Name = "btSIID_Add";
            ((Control)this.btSIID_Add).Size = new Size(48, 25);
            ((Control)this.btSIID_Add).TabIndex = 1;
            ((Control)this.btSIID_Add).Text = "+";
            ((Control)this.btSIID_Add).Click += new EventHandler(btSIID_Add_Click);
            ((Control)this.btSIID_Del).Location = new Point(316, 24);
            ((Control)this.btSIID_Del).Name = "btSIID_Del";
            ((Control)this.btSIID_Del).Size = new Size(48, 25);
            ((Control)this.btSIID_Del).TabIndex = 2;
            ((Control)this.btSIID_Del).Text = "-";
            ((Control)this.btSIID_Del).Click += new EventHandler(btSIID_Del_Click);
            ((Control)this.btSIID_Edit).Location = new Point(372, 24);
            ((Control)this.btSIID_Edit).Name = "btSIID_Edit";
            ((Control)this.btSIID_Edit).Size = new Size(48, 25);
            ((Control)this.btSIID_Edit).TabIndex = 3;
            ((Control)this.btSIID_Edit).Text = "Upravit";
            ((Control)this.btSIID_Edit).Click += new EventHandler(btSIID_Edit_Click);
            this.lblSI01.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblSI01).Location = new Point(14, 30);
            ((Control)this.lblSI01).Name = "lblSI01";
            ((Control)this.lblSI01).Size = new Size(57, 13);
            ((Control)this.lblSI01).TabIndex = 0;
            ((Control)this.lblSI01).Text = "Počet závěr";
            ((Control)this.txtSI01).Location = new Point(77, 27);
            ((Control)this.txtSI01).Name = "txtSI01";
            this.txtSI01.Properties.MaxLength = 4;
            ((Control)this.txtSI01).Size = new Size(100, 20);
            ((Control)this.txtSI01).TabIndex = 0;
            ((Control)this.txtSI01).Validating += new CancelEventHandler(CeleCislo4_Validating);
            ((Control)this.grpCO).Controls.Add((Control)this.gridCO);
            ((Control)this.grpCO).Controls.Add((Control)this.btCO_Add);
            ((Control)this.grpCO).Controls.Add((Control)this.btCO_Del);
            ((Control)this.grpCO).Controls.Add((Control)this.btCO_Edit);
            ((Control)this.grpCO).Location = new Point(8, 123);
            ((Control)this.grpCO).Name = "grpCO";
            ((Control)this.grpCO).Size = new Size(304, 260);
            ((Control)this.grpCO).TabIndex = 6;
            ((Control)this.grpCO).Text = "Kontejnery";
            this.gridCO.DataMember = "dtCO";
            this.gridCO.DataSource = (object)this.dsGridsData;
            ((Control)this.gridCO).Location = new Point(8, 56);
            this.gridCO.MainView = (BaseView)this.gridView2;
            ((Control)this.gridCO).Name = "gridCO";
            ((Control)this.gridCO).Size = new Size(288, 195);
            ((Control)this.gridCO).TabIndex = 0;
            this.gridCO.ViewCollection.AddRange(new BaseView[1]
            {
                (BaseView) this.gridView2
            });
            ((ColumnView)this.gridView2).Columns.AddRange(new GridColumn[1]
            {
                this.colCO01
            });
            ((BaseView)this.gridView2).GridControl = this.gridCO;
            ((BaseView)this.gridView2).Name = "gridView2";
            ((ColumnViewOptionsBehavior)this.gridView2.OptionsBehavior).AllowAddRows = DefaultBoolean.False;
            ((ColumnViewOptionsBehavior)this.gridView2.OptionsBehavior).AllowDeleteRows = DefaultBoolean.False;
            ((ColumnViewOptionsBehavior)this.gridView2.OptionsBehavior).Editable = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            ((ColumnViewOptionsFind)this.gridView2.OptionsFind).AllowFindPanel = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.colCO01.FieldName = "CO01";
            this.colCO01.Name = "colCO01";
            this.colCO01.Visible = true;
            this.colCO01.VisibleIndex = 0;
            ((Control)this.btCO_Add).Location = new Point(136, 25);
            ((Control)this.btCO_Add).Name = "btCO_Add";
            ((Control)this.btCO_Add).Size = new Size(48, 25);
            ((Control)this.btCO_Add).TabIndex = 1;
            ((Control)this.btCO_Add).Text = "+";
            ((Control)this.btCO_Add).Click += new EventHandler(btCO_Add_Click);
            ((Control)this.btCO_Del).Location = new Point(192, 25);
            ((Control)this.btCO_Del).Name = "btCO_Del";
            ((Control)this.btCO_Del).Size = new Size(48, 25);
            ((Control)this.btCO_Del).TabIndex = 2;
            ((Control)this.btCO_Del).Text = "-";
            ((Control)this.btCO_Del).Click += new EventHandler(btCO_Del_Click);
            ((Control)this.btCO_Edit).Location = new Point(248, 25);
            ((Control)this.btCO_Edit).Name = "btCO_Edit";
            ((Control)this.btCO_Edit).Size = new Size(48, 25);
            ((Control)this.btCO_Edit).TabIndex = 3;
            ((Control)this.btCO_Edit).Text = "Upravit";
            ((Control)this.btCO_Edit).Click += new EventHandler(btCO_Edit_Click);

            ((Control)this.tabOsoby).Controls.Add((Control)this.grpTCR);
            ((Control)this.tabOsoby).Controls.Add((Control)this.grpTSD);
            ((Control)this.tabOsoby).Controls.Add((Control)this.grpZastupce);
            ((Control)this.tabOsoby).Controls.Add((Control)this.grpZucastnenyPrijemce);
            ((Control)this.tabOsoby).Controls.Add((Control)this.grpHlavniPovinny);
            ((Control)this.tabOsoby).Controls.Add((Control)this.grpREPU);
            ((Control)this.tabOsoby).Name = "tabOsoby";
            this.tabOsoby.Size = new Size(762, 653);
            ((Control)this.tabOsoby).Text = "Osoby";
            ((Control)this.grpTCR).Controls.Add((Control)this.cmbTCR05);
            ((Control)this.grpTCR).Controls.Add((Control)this.labelControl7);
            ((Control)this.grpTCR).Controls.Add((Control)this.labelControl8);
            ((Control)this.grpTCR).Controls.Add((Control)this.labelControl9);
            ((Control)this.grpTCR).Controls.Add((Control)this.labelControl10);
            ((Control)this.grpTCR).Controls.Add((Control)this.labelControl11);
            ((Control)this.grpTCR).Controls.Add((Control)this.labelControl12);
            ((Control)this.grpTCR).Controls.Add((Control)this.txtTCR01);
            ((Control)this.grpTCR).Controls.Add((Control)this.txtTCR02);
            ((Control)this.grpTCR).Controls.Add((Control)this.txtTCR03);
            ((Control)this.grpTCR).Controls.Add((Control)this.txtTCR04);
            ((Control)this.grpTCR).Controls.Add((Control)this.txtTCR07);
            ((Control)this.grpTCR).Location = new Point(392, 399);
            ((Control)this.grpTCR).Name = "grpTCR";
            ((Control)this.grpTCR).Size = new Size(352, 182);
            ((Control)this.grpTCR).TabIndex = 11;
            ((Control)this.grpTCR).Text = "Odesilatel [D02]";
            this.cmbTCR05.DataSource = null;
            this.cmbTCR05.DisplayMember = "";
            this.cmbTCR05.DropDownWidth = 200;
            ((Control)this.cmbTCR05).Location = new Point(152, 155);
            ((Control)this.cmbTCR05).Name = "cmbTCR05";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbTCR05).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbTCR05).Properties).NullText = "";
            this.cmbTCR05.SelectedValue = null;
            ((Control)this.cmbTCR05).Size = new Size(144, 20);
            ((Control)this.cmbTCR05).TabIndex = 5;
            this.cmbTCR05.ValueMember = "";
            this.labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl7).Location = new Point(22, 105);
            ((Control)this.labelControl7).Name = "labelControl7";
            ((Control)this.labelControl7).Size = new Size(29, 13);
            ((Control)this.labelControl7).TabIndex = 6;
            ((Control)this.labelControl7).Text = "Město";
            this.labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl8).Location = new Point(22, 28);
            ((Control)this.labelControl8).Name = "labelControl8";
            ((Control)this.labelControl8).Size = new Size(71, 13);
            ((Control)this.labelControl8).TabIndex = 0;
            ((Control)this.labelControl8).Text = "Název / Jméno";
            this.labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl9).Location = new Point(22, 131);
            ((Control)this.labelControl9).Name = "labelControl9";
            ((Control)this.labelControl9).Size = new Size(19, 13);
            ((Control)this.labelControl9).TabIndex = 8;
            ((Control)this.labelControl9).Text = "PSČ";
            this.labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl10).Location = new Point(22, 160);
            ((Control)this.labelControl10).Name = "labelControl10";
            ((Control)this.labelControl10).Size = new Size(20, 13);
            ((Control)this.labelControl10).TabIndex = 10;
            ((Control)this.labelControl10).Text = "Stát";
            this.labelControl11.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl11).Location = new Point(22, 54);
            ((Control)this.labelControl11).Name = "labelControl11";
            ((Control)this.labelControl11).Size = new Size(107, 13);
            ((Control)this.labelControl11).TabIndex = 2;
            ((Control)this.labelControl11).Text = "TIN (identifikační číslo)";
            this.labelControl12.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl12).Location = new Point(22, 80);
            ((Control)this.labelControl12).Name = "labelControl12";
            ((Control)this.labelControl12).Size = new Size(58, 13);
            ((Control)this.labelControl12).TabIndex = 4;
            ((Control)this.labelControl12).Text = "Ulice + č. p.";
            this.txtTCR01.EditValue = (object)"";
            ((Control)this.txtTCR01).Location = new Point(152, 26);
            ((Control)this.txtTCR01).Name = "txtTCR01";
            this.txtTCR01.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton()
            });
            ((RepositoryItemTextEdit)this.txtTCR01.Properties).MaxLength = 35;
            ((Control)this.txtTCR01).Size = new Size(144, 20);
            ((Control)this.txtTCR01).TabIndex = 0;
            this.txtTCR01.ButtonClick += new ButtonPressedEventHandler(TxtTCR01_ButtonClick);
            ((Control)this.txtTCR02).Location = new Point(152, 78);
            ((Control)this.txtTCR02).Name = "txtTCR02";
            this.txtTCR02.Properties.MaxLength = 100;
            ((Control)this.txtTCR02).Size = new Size(144, 20);
            ((Control)this.txtTCR02).TabIndex = 2;
            ((Control)this.txtTCR03).Location = new Point(152, 129);
            ((Control)this.txtTCR03).Name = "txtTCR03";
            this.txtTCR03.Properties.MaxLength = 9;
            ((Control)this.txtTCR03).Size = new Size(80, 20);
            ((Control)this.txtTCR03).TabIndex = 4;
            ((Control)this.txtTCR04).Location = new Point(152, 103);
            ((Control)this.txtTCR04).Name = "txtTCR04";
            this.txtTCR04.Properties.MaxLength = 35;
            ((Control)this.txtTCR04).Size = new Size(144, 20);
            ((Control)this.txtTCR04).TabIndex = 3;
            ((Control)this.txtTCR07).Location = new Point(152, 52);
            ((Control)this.txtTCR07).Name = "txtTCR07";
            this.txtTCR07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtTCR07.Properties.MaxLength = 17;
            ((Control)this.txtTCR07).Size = new Size(144, 20);
            ((Control)this.txtTCR07).TabIndex = 1;
            ((Control)this.grpTSD).Controls.Add((Control)this.cmbTSD05);
            ((Control)this.grpTSD).Controls.Add((Control)this.labelControl1);
            ((Control)this.grpTSD).Controls.Add((Control)this.labelControl2);
            ((Control)this.grpTSD).Controls.Add((Control)this.labelControl3);
            ((Control)this.grpTSD).Controls.Add((Control)this.labelControl4);
            ((Control)this.grpTSD).Controls.Add((Control)this.labelControl5);
            ((Control)this.grpTSD).Controls.Add((Control)this.labelControl6);
            ((Control)this.grpTSD).Controls.Add((Control)this.txtTSD01);
            ((Control)this.grpTSD).Controls.Add((Control)this.txtTSD02);
            ((Control)this.grpTSD).Controls.Add((Control)this.txtTSD03);
            ((Control)this.grpTSD).Controls.Add((Control)this.txtTSD04);
            ((Control)this.grpTSD).Controls.Add((Control)this.txtTSD07);
            ((Control)this.grpTSD).Location = new Point(16, 399);
            ((Control)this.grpTSD).Name = "grpTSD";
            ((Control)this.grpTSD).Size = new Size(352, 182);
            ((Control)this.grpTSD).TabIndex = 4;
            ((Control)this.grpTSD).Text = "Osoba podávající SD";
            this.cmbTSD05.DataSource = null;
            this.cmbTSD05.DisplayMember = "";
            this.cmbTSD05.DropDownWidth = 200;
            ((Control)this.cmbTSD05).Location = new Point(152, 155);
            ((Control)this.cmbTSD05).Name = "cmbTSD05";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbTSD05).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbTSD05).Properties).NullText = "";
            this.cmbTSD05.SelectedValue = null;
            ((Control)this.cmbTSD05).Size = new Size(144, 20);
            ((Control)this.cmbTSD05).TabIndex = 5;
            this.cmbTSD05.ValueMember = "";
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl1).Location = new Point(22, 105);
            ((Control)this.labelControl1).Name = "labelControl1";
            ((Control)this.labelControl1).Size = new Size(29, 13);
            ((Control)this.labelControl1).TabIndex = 6;
            ((Control)this.labelControl1).Text = "Město";
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl2).Location = new Point(22, 28);
            ((Control)this.labelControl2).Name = "labelControl2";
            ((Control)this.labelControl2).Size = new Size(71, 13);
            ((Control)this.labelControl2).TabIndex = 0;
            ((Control)this.labelControl2).Text = "Název / Jméno";
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl3).Location = new Point(22, 131);
            ((Control)this.labelControl3).Name = "labelControl3";
            ((Control)this.labelControl3).Size = new Size(19, 13);
            ((Control)this.labelControl3).TabIndex = 8;
            ((Control)this.labelControl3).Text = "PSČ";
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl4).Location = new Point(22, 160);
            ((Control)this.labelControl4).Name = "labelControl4";
            ((Control)this.labelControl4).Size = new Size(20, 13);
            ((Control)this.labelControl4).TabIndex = 10;
            ((Control)this.labelControl4).Text = "Stát";
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl5).Location = new Point(22, 54);
            ((Control)this.labelControl5).Name = "labelControl5";
            ((Control)this.labelControl5).Size = new Size(107, 13);
            ((Control)this.labelControl5).TabIndex = 2;
            ((Control)this.labelControl5).Text = "TIN (identifikační číslo)";
            this.labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.labelControl6).Location = new Point(22, 80);
            ((Control)this.labelControl6).Name = "labelControl6";
            ((Control)this.labelControl6).Size = new Size(58, 13);
            ((Control)this.labelControl6).TabIndex = 4;
            ((Control)this.labelControl6).Text = "Ulice + č. p.";
            this.txtTSD01.EditValue = (object)"";
            ((Control)this.txtTSD01).Location = new Point(152, 26);
            ((Control)this.txtTSD01).Name = "txtTSD01";
            this.txtTSD01.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton()
            });
            ((RepositoryItemTextEdit)this.txtTSD01.Properties).MaxLength = 35;
            ((Control)this.txtTSD01).Size = new Size(144, 20);
            ((Control)this.txtTSD01).TabIndex = 0;
            this.txtTSD01.ButtonClick += new ButtonPressedEventHandler(txtTSD01_ButtonClick);

            ((Control)this.txtTSD02).Location = new Point(152, 78);
            ((Control)this.txtTSD02).Name = "txtTSD02";
            this.txtTSD02.Properties.MaxLength = 100;
            ((Control)this.txtTSD02).Size = new Size(144, 20);
            ((Control)this.txtTSD02).TabIndex = 2;
            ((Control)this.txtTSD03).Location = new Point(152, 129);
            ((Control)this.txtTSD03).Name = "txtTSD03";
            this.txtTSD03.Properties.MaxLength = 9;
            ((Control)this.txtTSD03).Size = new Size(80, 20);
            ((Control)this.txtTSD03).TabIndex = 4;
            ((Control)this.txtTSD04).Location = new Point(152, 103);
            ((Control)this.txtTSD04).Name = "txtTSD04";
            this.txtTSD04.Properties.MaxLength = 35;
            ((Control)this.txtTSD04).Size = new Size(144, 20);
            ((Control)this.txtTSD04).TabIndex = 3;
            ((Control)this.txtTSD07).Location = new Point(152, 52);
            ((Control)this.txtTSD07).Name = "txtTSD07";
            this.txtTSD07.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtTSD07.Properties.MaxLength = 17;
            ((Control)this.txtTSD07).Size = new Size(144, 20);
            ((Control)this.txtTSD07).TabIndex = 1;
            ((Control)this.grpZastupce).Controls.Add((Control)this.simpleButton_SetREP);
            ((Control)this.grpZastupce).Controls.Add((Control)this.cmbREP05N);
            ((Control)this.grpZastupce).Controls.Add((Control)this.lblZastupceMesto);
            ((Control)this.grpZastupce).Controls.Add((Control)this.lblZastupceNazev);
            ((Control)this.grpZastupce).Controls.Add((Control)this.lblZastupcePSC);
            ((Control)this.grpZastupce).Controls.Add((Control)this.lblZastupceStat);
            ((Control)this.grpZastupce).Controls.Add((Control)this.lblZastupceTIN);
            ((Control)this.grpZastupce).Controls.Add((Control)this.lblZastupceUlice);
            ((Control)this.grpZastupce).Controls.Add((Control)this.txtREP01N);
            ((Control)this.grpZastupce).Controls.Add((Control)this.txtREP02N);
            ((Control)this.grpZastupce).Controls.Add((Control)this.txtREP03N);
            ((Control)this.grpZastupce).Controls.Add((Control)this.txtREP04N);
            ((Control)this.grpZastupce).Controls.Add((Control)this.txtREP07N);
            ((Control)this.grpZastupce).Location = new Point(392, 203);
            ((Control)this.grpZastupce).Name = "grpZastupce";
            ((Control)this.grpZastupce).Size = new Size(352, 182);
            ((Control)this.grpZastupce).TabIndex = 3;
            ((Control)this.grpZastupce).Text = "Zástupce odeslání [D50]";
            ((Control)this.simpleButton_SetREP).Location = new Point(302, 25);
            ((Control)this.simpleButton_SetREP).Name = "simpleButton_SetREP";
            ((Control)this.simpleButton_SetREP).Size = new Size(45, 25);
            ((Control)this.simpleButton_SetREP).TabIndex = 6;
            ((Control)this.simpleButton_SetREP).Text = "<--";
            ((Control)this.simpleButton_SetREP).Click += new EventHandler(simpleButton_SetREP_Click);
            this.cmbREP05N.DataSource = null;
            this.cmbREP05N.DisplayMember = "";
            this.cmbREP05N.DropDownWidth = 200;
            ((Control)this.cmbREP05N).Location = new Point(152, 155);
            ((Control)this.cmbREP05N).Name = "cmbREP05N";
            ((RepositoryItemButtonEdit)((GridLookUpEdit)this.cmbREP05N).Properties).Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Clear)
            });
            ((RepositoryItem)((GridLookUpEdit)this.cmbREP05N).Properties).NullText = "";
            this.cmbREP05N.SelectedValue = null;
            ((Control)this.cmbREP05N).Size = new Size(144, 20);
            ((Control)this.cmbREP05N).TabIndex = 5;
            this.cmbREP05N.ValueMember = "";
            this.lblZastupceMesto.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblZastupceMesto).Location = new Point(21, 106);
            ((Control)this.lblZastupceMesto).Name = "lblZastupceMesto";
            ((Control)this.lblZastupceMesto).Size = new Size(29, 13);
            ((Control)this.lblZastupceMesto).TabIndex = 10;
            ((Control)this.lblZastupceMesto).Text = "Město";
            this.lblZastupceNazev.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblZastupceNazev).Location = new Point(22, 30);
            ((Control)this.lblZastupceNazev).Name = "lblZastupceNazev";
            ((Control)this.lblZastupceNazev).Size = new Size(30, 13);
            ((Control)this.lblZastupceNazev).TabIndex = 4;
            ((Control)this.lblZastupceNazev).Text = "Název";
            this.lblZastupcePSC.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblZastupcePSC).Location = new Point(21, 132);
            ((Control)this.lblZastupcePSC).Name = "lblZastupcePSC";
            ((Control)this.lblZastupcePSC).Size = new Size(19, 13);
            ((Control)this.lblZastupcePSC).TabIndex = 12;
            ((Control)this.lblZastupcePSC).Text = "PSČ";
            this.lblZastupceStat.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblZastupceStat).Location = new Point(21, 159);
            ((Control)this.lblZastupceStat).Name = "lblZastupceStat";
            ((Control)this.lblZastupceStat).Size = new Size(20, 13);
            ((Control)this.lblZastupceStat).TabIndex = 14;
            ((Control)this.lblZastupceStat).Text = "Stát";
            this.lblZastupceTIN.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblZastupceTIN).Location = new Point(22, 55);
            ((Control)this.lblZastupceTIN).Name = "lblZastupceTIN";
            ((Control)this.lblZastupceTIN).Size = new Size(107, 13);
            ((Control)this.lblZastupceTIN).TabIndex = 6;
            ((Control)this.lblZastupceTIN).Text = "TIN (identifikační číslo)";
            this.lblZastupceUlice.AutoSizeMode = LabelAutoSizeMode.None;
            ((Control)this.lblZastupceUlice).Location = new Point(22, 81);
        }
    }
}
