namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    partial class FormVyvoz
    {
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
        }

        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, System.Windows.Forms.Control.ControlCollection col)
        {
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
        }

        private void SetNonStandardControls()
        {
			this.txtTP01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTP01.EditValue = "";
			this.txtTP01.Name = "txtTP01";
			this.txtTP01.Properties.MaxLength = 250;
			ReplaceControl(this.TP01Master, this.txtTP01, this.grpHlavniPovinny.Controls);
			
			this.txtTDKL01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTDKL01.EditValue = "";
			this.txtTDKL01.Name = "txtTDKL01";
			this.txtTDKL01.Properties.MaxLength = 250;
			ReplaceControl(this.TDKL01Master, this.txtTDKL01, this.grpDeklarant.Controls);
			
            this.txtTCE01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTCE01.EditValue = "";
			this.txtTCE01.Name = "txtTCE01";
            this.txtTCE01.Properties.MaxLength = 35; // Podle Help aplikace na NTCS je TCE01 Name a Address Max length 35.
            ReplaceControl(this.TCE01Master, this.txtTCE01, this.grpZucastnenyPrijemce.Controls);
			
			this.txtTCR01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTCR01.EditValue = "";
			this.txtTCR01.Name = "txtTCR01";
			this.txtTCR01.Properties.MaxLength = 250;
			ReplaceControl(this.TCR01Master, this.txtTCR01, this.grpZucastnenyOdesilatel.Controls);
			
			this.cmbH03 = new NewCombo();
			this.cmbH03.PřidejSloupec("DEKLL", 50, "Kód");
			this.cmbH03.PřidejSloupec("POPIS", 150, "Popis");
			this.cmbH03.Name = "cmbH03";
			this.cmbH03.DropDownWidth = 445;
			ReplaceControl(this.H03Master, this.cmbH03, this.tabHlavicka.Controls);

            this.cmbH03B = new NewCombo();
			this.cmbH03B.Name = "cmbH03";
            this.cmbH03B.PřidejSloupec("DRUHJSD", 50, "Kód");
            this.cmbH03B.PřidejSloupec("POPIS", 150, "Popis");
            this.cmbH03B.DropDownWidth = 445;
            ReplaceControl(this.H03BMaster, this.cmbH03B, this.tabHlavicka.Controls);

            this.cmbH04 = new NewCombo();
			this.cmbH04.Name = "cmbH04";
            this.cmbH04.PřidejSloupec("ZEME", 50, "Kód");
            this.cmbH04.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(this.H04Master, this.cmbH04, this.tabHlavicka.Controls);

			this.cmbH09 = new NewCombo();
			this.cmbH09.Name = "cmbH09";            
			this.cmbH09.TabIndex = 6;
			this.cmbH09.PřidejSloupec("ZEME", 50, "Kód");
			this.cmbH09.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.H09Master, this.cmbH09, this.tabHlavicka.Controls);
			
			this.cmbH15 = new NewCombo();
			this.cmbH15.DropDownWidth = 300;
			this.cmbH15.Name = "cmbH15";
			this.cmbH15.PřidejSloupec("CELU", 50, "Číslo CÚ");
			this.cmbH15.PřidejSloupec("POPIS", 150, "Název CÚ");
			ReplaceControl(this.H15Master, this.cmbH15, this.grpUmisteniZboziPriOdjezdu.Controls);

			this.cmbH16N = new NewCombo();
			this.cmbH16N.DropDownWidth = 210;
			this.cmbH16N.Name = "cmbH16N";
			this.cmbH16N.PřidejSloupec("ZPZAST", 50, "Kód");
			this.cmbH16N.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.H16NMaster, this.cmbH16N, this.tabHlavicka.Controls);
			
			this.cmbH17 = new NewCombo();
			this.cmbH17.Name = "cmbH17";
			this.cmbH17.DropDownWidth = 238;
			this.cmbH17.PřidejSloupec("DRUDO", 50, "Kód");
			this.cmbH17.PřidejSloupec("POPIS2", 150, "Popis");
			ReplaceControl(this.H17Master, this.cmbH17, this.tabHlavicka.Controls);
			
			this.cmbH17H = new NewCombo();
			this.cmbH17H.Name = "cmbH17H";
			this.cmbH17H.DropDownWidth = 238;
			this.cmbH17H.PřidejSloupec("DRUDO", 50, "Kód");
			this.cmbH17H.PřidejSloupec("POPIS2", 150, "Popis");
			ReplaceControl(this.H17HMaster, this.cmbH17H, this.tabHlavicka.Controls);

			this.cmbG16N = new NewCombo();
			this.cmbG16N.DataSource = null;
			this.cmbG16N.DisplayMember = "";
			this.cmbG16N.DropDownWidth = 350;
			this.cmbG16N.Name = "cmbG16N";
			this.cmbG16N.SelectedValue = null;
			this.cmbG16N.ValueMember = "";
			this.cmbG16N.PřidejSloupec("ODPADY", 30, "Kód");
			this.cmbG16N.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.G16NMaster, this.cmbG16N, this.grpZboziOdpady.Controls);

			this.cmbG17N = new NewCombo();
			this.cmbG17N.DataSource = null;
			this.cmbG17N.DisplayMember = "";
			this.cmbG17N.DropDownWidth = 350;
			this.cmbG17N.Name = "cmbG17N";
			this.cmbG17N.SelectedValue = null;
			this.cmbG17N.ValueMember = "";
			this.cmbG17N.PřidejSloupec("ODPADYZV", 30, "Kód");
			this.cmbG17N.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.G17NMaster, this.cmbG17N, this.grpZboziOdpady.Controls);
			
			this.cmbTP05 = new NewCombo();
			this.cmbTP05.DataSource = null;
			this.cmbTP05.DisplayMember = "";
			this.cmbTP05.DropDownWidth = 200;
			this.cmbTP05.Name = "cmbTP05";
			this.cmbTP05.SelectedValue = null;
			this.cmbTP05.ValueMember = "";
			this.cmbTP05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTP05.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.TP05Master, this.cmbTP05, this.grpHlavniPovinny.Controls);

			this.cmbTDKL05 = new NewCombo();
			this.cmbTDKL05.DataSource = null;
			this.cmbTDKL05.DisplayMember = "";
			this.cmbTDKL05.DropDownWidth = 200;
			this.cmbTDKL05.Name = "cmbTDKL05";
			this.cmbTDKL05.SelectedValue = null;
			this.cmbTDKL05.ValueMember = "";
			this.cmbTDKL05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTDKL05.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.TDKL05Master, this.cmbTDKL05, this.grpDeklarant.Controls);

			this.cmbREP05N = new NewCombo();
			this.cmbREP05N.DataSource = null;
			this.cmbREP05N.DisplayMember = "";
			this.cmbREP05N.DropDownWidth = 200;
			this.cmbREP05N.Name = "cmbREP05N";
			this.cmbREP05N.SelectedValue = null;
			this.cmbREP05N.ValueMember = "";
			this.cmbREP05N.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbREP05N.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.REP05NMaster, this.cmbREP05N, this.grpZastupce.Controls);

			this.cmbTCR05 = new NewCombo();
			this.cmbTCR05.DataSource = null;
			this.cmbTCR05.DisplayMember = "";
			this.cmbTCR05.DropDownWidth = 200;
			this.cmbTCR05.Name = "cmbTCR05";
			this.cmbTCR05.SelectedValue = null;
			this.cmbTCR05.ValueMember = "";
			this.cmbTCR05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTCR05.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.TCR05Master, this.cmbTCR05, this.grpZucastnenyOdesilatel.Controls);

			this.cmbTCE05 = new NewCombo();
			this.cmbTCE05.DataSource = null;
			this.cmbTCE05.DisplayMember = "";
			this.cmbTCE05.DropDownWidth = 200;
			this.cmbTCE05.Name = "cmbTCE05";
			this.cmbTCE05.SelectedValue = null;
			this.cmbTCE05.ValueMember = "";
			this.cmbTCE05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTCE05.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.TCE05Master, this.cmbTCE05, this.grpZucastnenyPrijemce.Controls);

			this.cmbDODP01 = new NewCombo();
			this.cmbDODP01.DataSource = null;
			this.cmbDODP01.DisplayMember = "";
			this.cmbDODP01.DropDownWidth = 450;
			this.cmbDODP01.Name = "cmbDODP01";
			this.cmbDODP01.SelectedValue = null;
			this.cmbDODP01.ValueMember = "";
			this.cmbDODP01.PřidejSloupec("DODP", 30, "Kód");
			this.cmbDODP01.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.DODP01Master, this.cmbDODP01, this.grpDodaciPodminky.Controls);
			
			this.cmbDODP03 = new NewCombo();
			this.cmbDODP03.DataSource = null;
			this.cmbDODP03.DisplayMember = "";
			this.cmbDODP03.DropDownWidth = 450;
			this.cmbDODP03.Name = "cmbDODP03";
			this.cmbDODP03.SelectedValue = null;
			this.cmbDODP03.ValueMember = "";
			this.cmbDODP03.PřidejSloupec("MISTOPN", 30, "Kód");
			this.cmbDODP03.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.DODP03Master, this.cmbDODP03, this.grpDodaciPodminky.Controls);
			
			this.cmbSKL01 = new NewCombo();
			this.cmbSKL01.DataSource = null;
			this.cmbSKL01.DisplayMember = "";
			this.cmbSKL01.DropDownWidth = 450;
			this.cmbSKL01.Name = "cmbSKL01";
			this.cmbSKL01.SelectedValue = null;
			this.cmbSKL01.ValueMember = "";
			this.cmbSKL01.PřidejSloupec("TYPSKL", 30, "Kód");
			this.cmbSKL01.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.SKL01Master, this.cmbSKL01, this.grpOznaceniSkladu.Controls);
			
			this.cmbTRAN01 = new NewCombo();
			this.cmbTRAN01.DataSource = null;
			this.cmbTRAN01.DisplayMember = "";
			this.cmbTRAN01.DropDownWidth = 450;
			this.cmbTRAN01.Name = "cmbTRAN01";
			this.cmbTRAN01.SelectedValue = null;
			this.cmbTRAN01.ValueMember = "";
			this.cmbTRAN01.PřidejSloupec("MENA", 30, "Kód");
			this.cmbTRAN01.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.TRAN01Master, this.cmbTRAN01, this.grpUdajeOTransakci.Controls);
            this.cmbTRAN01.TextChanged += new System.EventHandler(this.cmbTRAN01_TextChanged);
            this.cmbTRAN01.Validated += new System.EventHandler(this.cmbTRAN01_Validated);

            this.cmbTRAN04 = new NewCombo();
			this.cmbTRAN04.DataSource = null;
			this.cmbTRAN04.DisplayMember = "";
			this.cmbTRAN04.DropDownWidth = 450;
			this.cmbTRAN04.Name = "cmbTRAN04";
			this.cmbTRAN04.SelectedValue = null;
			this.cmbTRAN04.ValueMember = "";
			this.cmbTRAN04.PřidejSloupec("KOD", 30, "Kód");
            this.cmbTRAN04.PřidejSloupec("POPIS", 250, "Popis");
			ReplaceControl(this.TRAN04Master, this.cmbTRAN04, this.grpUdajeOTransakci.Controls);
			
			this.cmbCOEXP01 = new NewCombo();
			this.cmbCOEXP01.DataSource = null;
			this.cmbCOEXP01.DisplayMember = "";
			this.cmbCOEXP01.DropDownWidth = 450;
			this.cmbCOEXP01.Name = "cmbCOEXP01";
			this.cmbCOEXP01.SelectedValue = null;
			this.cmbCOEXP01.ValueMember = "";
			this.cmbCOEXP01.PřidejSloupec("CELU", 50, "Číslo CÚ");
			this.cmbCOEXP01.PřidejSloupec("POPIS", 150, "Název CÚ");
			this.cmbCOEXP01.PřidejSloupec("ULICE", 150, "Ulice");
			ReplaceControl(this.COEXP01Master, this.cmbCOEXP01, this.grpCelniUrady.Controls);

			this.cmbCOEXIT01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.cmbCOEXIT01.DataSource = null;
			this.cmbCOEXIT01.DisplayMember = "";
			this.cmbCOEXIT01.DropDownWidth = 450;
			this.cmbCOEXIT01.Name = "cmbCOEXIT01";
			this.cmbCOEXIT01.SelectedValue = null;
			this.cmbCOEXIT01.ValueMember = "";
			ReplaceControl(this.COEXIT01Master, this.cmbCOEXIT01, this.grpCelniUrady.Controls);
			
			this.cmbG21 = new NewCombo();
			this.cmbG21.DataSource = null;
			this.cmbG21.DisplayMember = "";
			this.cmbG21.DropDownWidth = 250;
			this.cmbG21.Name = "cmbG21";
			this.cmbG21.SelectedValue = null;
			this.cmbG21.ValueMember = "";
			this.cmbG21.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbG21.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.G21Master, this.cmbG21, this.tabZbozi.Controls);
			
			this.cmbG22 = new NewCombo();
			this.cmbG22.DataSource = null;
			this.cmbG22.DisplayMember = "";
			this.cmbG22.DropDownWidth = 250;
			this.cmbG22.Name = "cmbG22";
			this.cmbG22.SelectedValue = null;
			this.cmbG22.ValueMember = "";
			this.cmbG22.PřidejSloupec("KRAJ", 30, "Kód");
			this.cmbG22.PřidejSloupec("POPIS", 150, "Popis");
			this.cmbG22.Visible = false;
			ReplaceControl(this.G22Master, this.cmbG22, this.tabZbozi.Controls);
			
			this.cmbG25 = new NewCombo();
			this.cmbG25.DataSource = null;
			this.cmbG25.DisplayMember = "";
			this.cmbG25.DropDownWidth = 250;
			this.cmbG25.Name = "cmbG25";
			this.cmbG25.SelectedValue = null;
			this.cmbG25.ValueMember = "";
			this.cmbG25.PřidejSloupec("REZIM_EU", 30, "Kód");
			this.cmbG25.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.G25Master, this.cmbG25, this.tabZbozi.Controls);
			
			this.cmbG29 = new NewCombo();
			this.cmbG29.DataSource = null;
			this.cmbG29.DisplayMember = "";
			this.cmbG29.DropDownWidth = 350;
			this.cmbG29.Name = "cmbG29";
			this.cmbG29.SelectedValue = null;
			this.cmbG29.ValueMember = "";
			this.cmbG29.PřidejSloupec("JM", 30, "Kód");
			this.cmbG29.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.G29Master, this.cmbG29, this.tabZbozi.Controls);
			
			this.cmbGZB03 = new NewCombo();
			this.cmbGZB03.DataSource = null;
			this.cmbGZB03.DisplayMember = "";
			this.cmbGZB03.DropDownWidth = 350;
			this.cmbGZB03.Name = "cmbGZB03";
			this.cmbGZB03.SelectedValue = null;
			this.cmbGZB03.ValueMember = "";
			this.cmbGZB03.PřidejSloupec("PKOD", 30, "Kód");
			this.cmbGZB03.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.GZB03Master, this.cmbGZB03, this.tabZbozi.Controls);
			
			this.cmbGZB04 = new NewCombo();
			this.cmbGZB04.DataSource = null;
			this.cmbGZB04.DisplayMember = "";
			this.cmbGZB04.DropDownWidth = 350;
			this.cmbGZB04.Name = "cmbGZB04";
			this.cmbGZB04.SelectedValue = null;
			this.cmbGZB04.ValueMember = "";
			this.cmbGZB04.PřidejSloupec("PKOD", 30, "Kód");
			this.cmbGZB04.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.GZB04Master, this.cmbGZB04, this.tabZbozi.Controls);
			
			this.cmbGZB05 = new NewCombo();
			this.cmbGZB05.DataSource = null;
			this.cmbGZB05.DisplayMember = "";
			this.cmbGZB05.DropDownWidth = 350;
			this.cmbGZB05.Name = "cmbGZB05";
			this.cmbGZB05.SelectedValue = null;
			this.cmbGZB05.ValueMember = "";
			this.cmbGZB05.PřidejSloupec("PKOD", 30, "Kód");
			this.cmbGZB05.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.GZB05Master, this.cmbGZB05, this.tabZbozi.Controls);
			
			this.cmbGZB06 = new NewCombo();
			this.cmbGZB06.DataSource = null;
			this.cmbGZB06.DisplayMember = "";
			this.cmbGZB06.DropDownWidth = 350;
			this.cmbGZB06.Name = "cmbGZB06";
			this.cmbGZB06.SelectedValue = null;
			this.cmbGZB06.ValueMember = "";
			this.cmbGZB06.PřidejSloupec("PKOD", 30, "Kód");
			this.cmbGZB06.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.GZB06Master, this.cmbGZB06, this.tabZbozi.Controls);
			
			this.cmbGZB07 = new NewCombo();
			this.cmbGZB07.DataSource = null;
			this.cmbGZB07.DisplayMember = "";
			this.cmbGZB07.DropDownWidth = 350;
			this.cmbGZB07.Name = "cmbGZB07";
			this.cmbGZB07.SelectedValue = null;
			this.cmbGZB07.ValueMember = "";
			this.cmbGZB07.PřidejSloupec("PKOD", 30, "Kód");
			this.cmbGZB07.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.GZB07Master, this.cmbGZB07, this.tabZbozi.Controls);
			
			this.cmbGMJZ01 = new NewCombo();
			this.cmbGMJZ01.DataSource = null;
			this.cmbGMJZ01.DisplayMember = "";
			this.cmbGMJZ01.DropDownWidth = 350;
			this.cmbGMJZ01.Name = "cmbGMJZ01";
			this.cmbGMJZ01.SelectedValue = null;
			this.cmbGMJZ01.ValueMember = "";
			this.cmbGMJZ01.PřidejSloupec("JM", 30, "Kód");
			this.cmbGMJZ01.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.GMJZ01Master, this.cmbGMJZ01, this.tabZbozi.Controls);
			
			this.cmbG10 = new NewCombo();
			this.cmbG10.DataSource = null;
			this.cmbG10.DisplayMember = "";
			this.cmbG10.DropDownWidth = 250;
			this.cmbG10.Name = "cmbG10";
			this.cmbG10.SelectedValue = null;
			this.cmbG10.ValueMember = "";
			this.cmbG10.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbG10.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.G10Master, this.cmbG10, this.tabZbozi.Controls);
			
			this.cmbG11 = new NewCombo();
			this.cmbG11.DataSource = null;
			this.cmbG11.DisplayMember = "";
			this.cmbG11.DropDownWidth = 250;
			this.cmbG11.Name = "cmbG11";
			this.cmbG11.SelectedValue = null;
			this.cmbG11.ValueMember = "";
			this.cmbG11.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbG11.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.G11Master, this.cmbG11, this.tabZbozi.Controls);
			
			this.txtH07 = new NctsButtonEdit();
			this.txtH07.EditValue = "";
			this.txtH07.Name = "txtH07";
			this.txtH07.Properties.MaxLength = 35;
			ReplaceControl(this.H07Master, this.txtH07, this.grpUmisteniZboziPriOdjezdu.Controls);

			this.txtIdSubjektu = new NctsButtonEdit();
			this.txtIdSubjektu.EditValue = "";
			this.txtIdSubjektu.Name = "txtIdSubjektu";
			this.txtIdSubjektu.Properties.MaxLength = 50; // Podle Help aplikace na NTCS je CONIGNEXP Max length 50.
			ReplaceControl(this.IdSubjektuMaster, this.txtIdSubjektu, this.tabHlavicka.Controls);
			
			this.txtG02 = new NctsButtonEdit();
			this.txtG02.EditValue = "";
			this.txtG02.Name = "txtG02";
			this.txtG02.Properties.MaxLength = 10; // Podle Help aplikace na NTCS je GU02 Max length 10.
			this.txtG02.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
            this.txtG02.Properties.Buttons[1].Image = imgInternetExplorer;
            this.txtG02.Properties.Buttons[1].Width = 12;
            this.txtG02.Properties.AutoHeight = false;
			ReplaceControl(this.G02Master, this.txtG02, this.tabZbozi.Controls);
			
			this.cmbCOCON01 = new NewCombo();
			this.cmbCOCON01.DataSource = null;
			this.cmbCOCON01.DisplayMember = "";
			this.cmbCOCON01.DropDownWidth = 450;
			this.cmbCOCON01.Name = "cmbCOCON01";
			this.cmbCOCON01.SelectedValue = null;
			this.cmbCOCON01.ValueMember = "";
			this.cmbCOCON01.PřidejSloupec("CELU", 50, "Číslo CÚ");
			this.cmbCOCON01.PřidejSloupec("POPIS", 150, "Název CÚ");
			ReplaceControl(this.COCON01Master, this.cmbCOCON01, this.tabHlavicka.Controls);
			
			this.cmbH12 = new NewCombo();
			this.cmbH12.DataSource = null;
			this.cmbH12.DisplayMember = "";
			this.cmbH12.DropDownWidth = 450;
			this.cmbH12.Name = "cmbH12";
			this.cmbH12.SelectedValue = null;
			this.cmbH12.ValueMember = "";
			this.cmbH12.PřidejSloupec("UKAZVOKO", 30, "Kód");
			this.cmbH12.PřidejSloupec("POPIS", 250, "Popis");
			ReplaceControl(this.cmbH12Master, this.cmbH12, this.tabHlavicka.Controls);

			this.cmbH13 = new NewCombo();
			this.cmbH13.DataSource = null;
			this.cmbH13.DisplayMember = "";
			this.cmbH13.DropDownWidth = 450;
			this.cmbH13.Name = "cmbH13";
			this.cmbH13.SelectedValue = null;
			this.cmbH13.ValueMember = "";
			this.cmbH13.PřidejSloupec("PLATPRE", 30, "Kód");
			this.cmbH13.PřidejSloupec("POPIS", 250, "Popis");
			ReplaceControl(this.cmbH13Master, this.cmbH13, this.tabHlavicka.Controls);

			this.cmbG41 = new NewCombo();
			this.cmbG41.DataSource = null;
			this.cmbG41.DisplayMember = "";
			this.cmbG41.DropDownWidth = 450;
			this.cmbG41.Name = "cmbG41";
			this.cmbG41.SelectedValue = null;
			this.cmbG41.ValueMember = "";
			this.cmbG41.PřidejSloupec("PLATPRE", 30, "Kód");
			this.cmbG41.PřidejSloupec("POPIS", 250, "Popis");
			ReplaceControl(this.cmbG41Master, this.cmbG41, this.tabZbozi.Controls);

			this.txtTOP01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTOP01.EditValue = "";
			this.txtTOP01.Name = "txtTOP01";
			this.txtTOP01.Properties.MaxLength = 35;
			ReplaceControl(this.TOP01Master, this.txtTOP01, this.grpTOP.Controls);
			
			this.txtTMAN01 = new DevExpress.XtraEditors.ButtonEdit();
			this.txtTMAN01.EditValue = "";
			this.txtTMAN01.Name = "txtTMAN01";
			this.txtTMAN01.Properties.MaxLength = 35;
			ReplaceControl(this.TMAN01Master, this.txtTMAN01, this.grpTMAN.Controls);

			this.cmbTOP05 = new NewCombo();
			this.cmbTOP05.DataSource = null;
			this.cmbTOP05.DisplayMember = "";
			this.cmbTOP05.DropDownWidth = 200;
			this.cmbTOP05.Name = "cmbTOP05";
			this.cmbTOP05.SelectedValue = null;
			this.cmbTOP05.ValueMember = "";
			this.cmbTOP05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTOP05.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.TOP05Master, this.cmbTOP05, this.grpTOP.Controls);

			this.cmbTMAN05 = new NewCombo();
			this.cmbTMAN05.DataSource = null;
			this.cmbTMAN05.DisplayMember = "";
			this.cmbTMAN05.DropDownWidth = 200;
			this.cmbTMAN05.Name = "cmbTMAN05";
			this.cmbTMAN05.SelectedValue = null;
			this.cmbTMAN05.ValueMember = "";
			this.cmbTMAN05.PřidejSloupec("ZEME", 30, "Kód");
			this.cmbTMAN05.PřidejSloupec("POPIS", 150, "Popis");
			ReplaceControl(this.TMAN05Master, this.cmbTMAN05, this.grpTMAN.Controls);
		}
    }
}
