/*
 * Wires the form's buttons, checkboxes, text editors and combos to their handlers, and holds a
 * group of those handlers. They mirror goods-item editors into the goods grid, validate integer
 * fields, open modal picker dialogs, compute the guarantee amount and handle keyboard shortcuts.
 * Item editors write into grid row IndexPoložkyZboží+1, so item index i always maps to grid row
 * i+1. Picker dialogs receive uživatelskéČíselníky and hand an updated copy back after they close.
 * BindEvents must run once, after the controls are created.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm{

		/// <summary>
		/// Subscribes with +=, so calling it twice would run every handler twice per event. Several
		/// handlers are shared: txtVelkeCislo_Validating serves txtG18N and txtH24N,
		/// pr84_Validating serves five fields, and PravidloR41 serves three controls.
		/// </summary>
		private void BindEvents()
		{	
			#region ctrls
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
			// Uses a CancelEventHandler, so the handler can cancel the close by setting Cancel.
			this.Closing += new CancelEventHandler(this.TcpVydaneForm_Closing);
			this.btnImportDovozSD.Click += new System.EventHandler(this.btnImportDovozSD_Click);
			this.btnDPOdjezdPridat.Click += new System.EventHandler(this.btnDPOdjezdPridat_Click);
			this.btnDPOdjezdOdebrat.Click += new System.EventHandler(this.btnDPOdjezdOdebrat_Click);
			this.btnDPOdjezdUpravit.Click += new System.EventHandler(this.btnDPOdjezdUpravit_Click);
			this.btnDPHranicePridat.Click += new System.EventHandler(this.btnDPHranicePridat_Click);
			this.btnDPHraniceOdebrat.Click += new System.EventHandler(this.btnDPHraniceOdebrat_Click);
			this.btnDPHraniceUpravit.Click += new System.EventHandler(this.btnDPHraniceUpravit_Click);
			this.btnOznaceniZaverPridat.Click += new System.EventHandler(this.btnOznaceniZaverPridat_Click);
			this.btnOznaceniZaverOdebrat.Click += new System.EventHandler(this.btnOznaceniZaverOdebrat_Click);
			this.btnOznaceniZaverUpravit.Click += new System.EventHandler(this.btnOznaceniZaverUpravit_Click);
			this.btnCUTranzitniPridat.Click += new System.EventHandler(this.btnCUTranzitniPridat_Click);
			this.btnCUTranzitniOdebrat.Click += new System.EventHandler(this.btnCUTranzitniOdebrat_Click);
			this.btnZajisteniPridat.Click += new System.EventHandler(this.btnZajisteniPridat_Click);
			this.btnZajisteniPridatZCiselniku.Click += new System.EventHandler(this.btnZajisteniPridatZCiselniku_Click);
			this.btnZajisteniOdebrat.Click += new System.EventHandler(this.btnZajisteniOdebrat_Click);
			this.btnZajisteniUpravit.Click += new System.EventHandler(this.btnZajisteniUpravit_Click);
			this.btnPolozkyZboziPridat.Click += new System.EventHandler(this.btnPolozkyZboziPridat_Click);
			this.btnPolozkyZboziOdebrat.Click += new System.EventHandler(this.btnPolozkyZboziOdebrat_Click);
			this.btnKontejneryPridat.Click += new System.EventHandler(this.btnKontejneryPridat_Click);
			this.btnKontejneryOdebrat.Click += new System.EventHandler(this.btnKontejneryOdebrat_Click);
			this.btnKontejneryUpravit.Click += new System.EventHandler(this.btnKontejneryUpravit_Click);
			this.btnZvlastniZaznamyPridat.Click += new System.EventHandler(this.btnZvlastniZaznamyPridat_Click);
			this.btnZvlastniZaznamyOdebrat.Click += new System.EventHandler(this.btnZvlastniZaznamyOdebrat_Click);
			this.btnZvlastniZaznamyUpravit.Click += new System.EventHandler(this.btnZvlastniZaznamyUpravit_Click);
			this.btnNakladoveKusyPridat.Click += new System.EventHandler(this.btnNakladoveKusyPridat_Click);
			this.btnNakladoveKusyOdebrat.Click += new System.EventHandler(this.btnNakladoveKusyOdebrat_Click);
			this.btnNakladoveKusyUpravit.Click += new System.EventHandler(this.btnNakladoveKusyUpravit_Click);
			this.btnPredchoziDokladyPridat.Click += new System.EventHandler(this.btnPredchoziDokladyPridat_Click);
			this.btnPredchoziDokladyOdebrat.Click += new System.EventHandler(this.btnPredchoziDokladyOdebrat_Click);
			this.btnPredchoziDokladyUpravit.Click += new System.EventHandler(this.btnPredchoziDokladyUpravit_Click);
			this.btnPredlozeneDokladyPridat.Click += new System.EventHandler(this.btnPredlozeneDokladyPridat_Click);
			this.btnPredlozeneDokladyOdebrat.Click += new System.EventHandler(this.btnPredlozeneDokladyOdebrat_Click);
			this.btnPredlozeneDokladyUpravit.Click += new System.EventHandler(this.btnPredlozeneDokladyUpravit_Click);
			this.btnZucastnenyPrijemceUpravit.Click += new System.EventHandler(this.btnZucastnenyPrijemceUpravit_Click);
			this.btnZucastnenyOdesilatelUpravit.Click += new System.EventHandler(this.btnZucastnenyOdesilatelUpravit_Click);
			this.btnGSTCRUpravit.Click += new System.EventHandler(this.btnGSTCRUpravit_Click);
			this.btnGSTCROdstranit.Click += new System.EventHandler(this.btnGSTCROdstranit_Click);
			this.btnGSTCEUpravit.Click += new System.EventHandler(this.btnGSTCEUpravit_Click);
			this.btnGSTCEOdstranit.Click += new System.EventHandler(this.btnGSTCEOdstranit_Click);
			this.btnTrasaPridat.Click += new System.EventHandler(this.btnTrasaPridat_Click);
			this.btnTrasaOdebrat.Click += new System.EventHandler(this.btnTrasaOdebrat_Click);
			this.btnTrasaUpravit.Click += new System.EventHandler(this.btnTrasaUpravit_Click);
			this.btnTaricKodPopis.Click += new System.EventHandler(this.btnTaricKodPopis_Click);
			this.btnKopirovatZPredchozi.Click += new System.EventHandler(this.btnKopirovatZPredchozi_Click);
			// Focus changes in the two grids are routed to their own handlers, which keep the
			// editors in step with the selected row.
			this.gridPolozkyZbozi.CellFocusChange += new SourceGrid.CellEventHandler(this.gridPolozkyZbozi_CellFocusChange);
			this.gridZajisteni.CellFocusChange += new SourceGrid.CellEventHandler(this.gridZajisteni_CellFocusChange);
			#endregion ctrls
			this.chkZemeOdeslaniProZasilku.CheckedChanged += new System.EventHandler(this.chkZemeOdeslaniProZasilku_CheckedChanged);
			this.chkZemeUrceniProZasilku.CheckedChanged += new System.EventHandler(this.chkZemeUrceniProZasilku_CheckedChanged);
			this.chkZucastnenyOdesilatelProZasilku.CheckedChanged += new System.EventHandler(this.chkZucastnenyOdesilatelProZasilku_CheckedChanged);
			this.chkZucastnenyPrijemceProZasilku.CheckedChanged += new System.EventHandler(this.chkZucastnenyPrijemceProZasilku_CheckedChanged);
			// These checkboxes toggle dependent parts of the form through their CheckedChanged
			// handlers.
			this.chkH65.CheckedChanged += new System.EventHandler(this.chkH65_CheckedChanged);
			this.chkH51.CheckedChanged += new System.EventHandler(this.chkH51_CheckedChanged);
			this.chkQH16.CheckedChanged  +=new EventHandler(this.chkQH16_CheckedChanged);
			this.txtG06.Validating += new CancelEventHandler(this.txtG06_Validating);
			this.txtG08.Validating += new System.ComponentModel.CancelEventHandler(this.txtG08_Validating);
			// txtG18N also gets a TextChanged handler below, so every keystroke reaches the grid,
			// while this check runs only when focus leaves the field.
			this.txtG18N.Validating += new CancelEventHandler(this.txtVelkeCislo_Validating);
			this.txtG08N.Validating += new CancelEventHandler(this.txtG08N_Validating);
			this.txtH24N.Validating += new CancelEventHandler(this.txtVelkeCislo_Validating);
			this.txtCRES03.Validating += new CancelEventHandler(this.txtCRES03_Validating);
			this.txtSI01.Validating += new CancelEventHandler(this.txtSI01_Validating);
			this.seSazbaCelníhoDluhu.Validating += new CancelEventHandler(this.seSazbaCelníhoDluhu_Validating);
			// One validator is shared by five unrelated fields.
			this.txtTP07.Validating	 += new CancelEventHandler(this.pr84_Validating);
			this.txtREP07N.Validating += new CancelEventHandler(this.pr84_Validating);
			this.txtTCR07.Validating += new CancelEventHandler(this.pr84_Validating);
			this.txtTCE07.Validating += new CancelEventHandler(this.pr84_Validating);
			this.txtTACE07.Validating += new CancelEventHandler(this.pr84_Validating);
			this.txtH36.Validating	+= new CancelEventHandler(this.txtH36_Validating);
			this.cmbH17.Validating +=new CancelEventHandler(this.cmbH17_Validating);
			this.cmbH16N.Leave += new EventHandler(cmbH16N_Leave);
			this.cmbG16N.EditValueChanged += new EventHandler(cmbG16N_ValueChanged);			
			this.cmbQPRO06.EditValueChanged += new EventHandler(cmbQPRO06_ValueChanged);			
			this.txtG04.KeyUp  +=new KeyEventHandler(txtG04_KeyUp);			
			// PravidloR41 re-runs whenever any of H05, H85 or H15 changes, so it sees the combined
			// state of all three.
			txtH05.TextChanged +=new System.EventHandler (this.PravidloR41);
			txtH85.TextChanged +=new System.EventHandler (this.PravidloR41);
			cmbH15.EditValueChanged +=new System.EventHandler (this.PravidloR41);


			#region adress ctrls
			this.txtTP01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTP01_ButtonClick);
			this.txtTCR01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTCR01_ButtonClick);
			this.txtTCE01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTCE01_ButtonClick);			
			// The three address fields share one KeyDown handler, which tells them apart by
			// control Name.
			this.txtTP01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
			this.txtTCR01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
			this.txtTCE01.KeyDown += new KeyEventHandler(txtAdresa_KeyDown);
			this.txtSTCE01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSTCE01_ButtonClick);
			this.txtSTCR01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSTCR01_ButtonClick);
			this.txtSPRE01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSPRE01_ButtonClick);
			// A form-level shortcut handler for switching tab pages with Ctrl+1 to Ctrl+4.
			this.KeyDown += new KeyEventHandler(TcpVydaneForm_KeyDown);
			#endregion adress ctrls
			// These handlers declare EventArgs, so they accept ButtonPressedEventArgs by delegate
			// contravariance.
			this.txtIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_Activate);
			this.txtH07.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH07_Activate);
			this.txtG02.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtG02_ButtonClick);
			this.txtG02.KeyDown += new KeyEventHandler(this.txtG02_KeyDown);
			this.txtH24N.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH24N_Activate);
			this.txtG02.TextChanged += new System.EventHandler(this.txtG02_TextChanged);
			this.cmbG03.EditValueChanged +=new EventHandler(this.cmbG03_ValueChanged);
			this.txtG18N.TextChanged += new System.EventHandler(this.txtG18N_TextChanged);
			this.txtG04.TextChanged  +=new EventHandler(this.txtG04_TextChanged);
			this.cmbH03.Leave +=new EventHandler(this.cmbH03_Leave);
			this.txtNazev.Leave +=new EventHandler(this.txtNazev_Leave);
			// The three transport fields share one decimal validator.
			this.txtDopravaProcentaCZ.Validating +=new CancelEventHandler(this.DesetinneCislo_Validating);
			this.txtDopravaProcentaMimoEU.Validating +=new CancelEventHandler(this.DesetinneCislo_Validating);
			this.txtDopravaCastka.Validating +=new CancelEventHandler(this.DesetinneCislo_Validating);
			// Changing the destination refills both transport percentage fields from the lookup
			// table.
			this.cmbDopravaDestinace.EditValueChanged +=new EventHandler(this.SetDopravaProcenta);
		}

		/// <summary>
		/// Finds the first row of GetDopravaPomer() whose Destinace equals the selected value. For
		/// example, a destination of "O'Neil" becomes the filter Destinace='O''Neil'. If nothing is
		/// selected, the value is blank or no row matches, both percentage fields keep their
		/// current text.
		/// </summary>
		private void SetDopravaProcenta(object sender, EventArgs ea){
			if( cmbDopravaDestinace.EditValue != null && cmbDopravaDestinace.EditValue.ToString().Trim().Length > 0 ){
				// Single quotes are doubled because the value is placed inside a quoted
				// DataTable.Select filter literal, where a lone quote would end the string.
				DataRow[] drows = GetDopravaPomer().Select("Destinace='"+cmbDopravaDestinace.EditValue.ToString().Replace("'", "''")+"'");
				if( drows.Length > 0 ){
					txtDopravaProcentaMimoEU.Text = drows[0]["MimoEU"].ToString();
					txtDopravaProcentaCZ.Text = drows[0]["CZ"].ToString();
				}
			}
		}
		/// <summary>
		/// Trims first so that NazevDokladu works with the trimmed name.
		/// </summary>
		private void txtNazev_Leave(object sender, EventArgs ea){
			txtNazev.Text = txtNazev.Text.Trim();
			NazevDokladu();
		}
		/// <summary>
		/// Only the value "T-" enables G03. Any other value, or no selection, clears the combo,
		/// sets G03 to null on every item in tcpv.G and blanks the ceg03 cell on grid rows 1 to
		/// Count, so the model and the grid agree.
		/// </summary>
		private void cmbH03_Leave(object sender, EventArgs ea){
			if ( cmbH03.SelectedValue != null &&  cmbH03.SelectedValue.ToString() == "T-" ){
				cmbG03.Enabled = true;
			} else {
				cmbG03.SelectedValue  = "";
				cmbG03.Enabled = false;
				foreach (G g in tcpv.G){
					g.G03 = null ;
				}
				for ( int i = 0; i<tcpv.G.Count ; ++i ){
					// Uses the item index plus one to skip the grid's first row. This needs at
					// least Count+1 rows in the grid.
					gridPolozkyZbozi[i+1,  (int)Sloupec.ceg03].Value ="";
				}
				gridPolozkyZbozi.AutoSizeColumn((int)Sloupec.ceg03,10);
			}
		}
		private void txtSI01_Validating(object sender, System.ComponentModel.CancelEventArgs ea) {
			try {
				// The CeleCislo conversion throws on text it cannot parse, and a parsed value
				// below 1 is thrown explicitly, so both reach the same catch. For example, ""
				// passes, "12" passes, "0" fails and "abc" fails.
				if ( ((TextEdit)sender).Text.Length > 0  && (CeleCislo)(((TextEdit)sender).Text) < 1 ){ // pokud je prazdny text nema cenu ho parsovat, jedino, bude-li spatnej, je-li null, parserror nenastane
					throw new Exception();
				} 

				// Clears any earlier error once the value is accepted.
				errProvider.SetError((TextEdit)sender ,"");
			} catch {
				// Setting Cancel keeps focus in the field, and selecting the whole text lets the
				// user type straight over it.
				ea.Cancel =  true;
				((TextEdit)sender).Select(0,((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender ,"Toto pole m\u016Fže obsahovat pouze celé číslo větší než 0 (max 4 místa). Nejsou-li závěry použity, nevyplňujte."); 
			}
		}

		/// <summary>
		/// Same pattern as txtSI01_Validating without the lower bound. Empty text or any value the
		/// CeleCislo conversion accepts passes, including 0 and negative numbers.
		/// </summary>
		private void CeleCislo_Validating(object sender, System.ComponentModel.CancelEventArgs ea) {
			try {
				if (((TextEdit)sender).Text.Length > 0){ // pokud je prazdny text nema cenu ho parsovat, jedino, bude-li spatnej, je-li null, parserror nenastane
					// The variable is only there to force the conversion, which throws on bad
					// input.
					CeleCislo c = (CeleCislo) ((TextEdit)sender).Text;
				} 
				errProvider.SetError((TextEdit)sender ,"");
			} catch {
				ea.Cancel =  true;
				((TextEdit)sender).Select(0,((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender ,"Toto pole může obsahovat pouze celé číslo."); 
			}
		}

		/// <summary>
		/// Mirrors the editor into the current item's row. Item index 0 writes grid row 1, then the
		/// column is resized to fit.
		/// </summary>
		private void txtG02_TextChanged(object sender, System.EventArgs ea){
			gridPolozkyZbozi[this.IndexPoložkyZboží+1 , (int)Sloupec.ceg02].Value = txtG02.Text ;
			gridPolozkyZbozi.AutoSizeColumn((int)Sloupec.ceg02,10);
		}
		/// <summary>
		/// A null selection writes an empty string, so the cell never keeps the previous item's
		/// code.
		/// </summary>
		private void cmbG03_ValueChanged(object sender, System.EventArgs ea){
			if ( cmbG03.SelectedValue != null){
				gridPolozkyZbozi[this.IndexPoložkyZboží+1 , (int)Sloupec.ceg03 ].Value =  cmbG03.SelectedValue.ToString() ;
				gridPolozkyZbozi.AutoSizeColumn((int)Sloupec.ceg03,10);
			
			} else {
				gridPolozkyZbozi[this.IndexPoložkyZboží+1 , (int)Sloupec.ceg03 ].Value =  "" ;
				gridPolozkyZbozi.AutoSizeColumn((int)Sloupec.ceg03,10);
			}
		}
		/// <summary>
		/// Mirrors the value into the grid on every change, independently of the Validating check
		/// on the same field.
		/// </summary>
		private void txtG18N_TextChanged(object sender, System.EventArgs ea){
			gridPolozkyZbozi[this.IndexPoložkyZboží+1 , (int)Sloupec.ceg18N].Value = txtG18N.Text ;
			gridPolozkyZbozi.AutoSizeColumn((int)Sloupec.ceg18N,10);
		}
		private void txtG04_TextChanged(object sender, System.EventArgs ea){
			gridPolozkyZbozi[this.IndexPoložkyZboží+1 , (int)Sloupec.ceg04].Value = txtG04.Text ;
			gridPolozkyZbozi.AutoSizeColumn((int)Sloupec.ceg04,10);
		}
		/// <summary>
		/// Opens the subject picker modally. The user code lists are copied back whether the dialog
		/// ends in OK or not, so edits made inside it are kept. On OK, the subject id is filled,
		/// and ZJP02 and the code number are filled only if those editors are enabled.
		/// </summary>
		private void txtIdSubjektu_Activate(object sender, System.EventArgs ea){
			IdSubjektuSeznamForm SeznF = new IdSubjektuSeznamForm(this.Páťa,cis,uživatelskéČíselníky,true );
			SeznF.Icon = this.Icon;
			DialogResult Res = SeznF.ShowDialog();
			uživatelskéČíselníky = SeznF.UživatelskéČíselníky;
			if (Res == DialogResult.OK) {
				txtIdSubjektu.Text = SeznF.VybranéIdSubjektu;
				if(  txtZJP02.Enabled ){
					txtZJP02.Text = SeznF.VybranéČísloJednacíhoPovolení;
				}
				if(  txtKodoveCislo.Enabled ){
					txtKodoveCislo.Text = SeznF.VybranéKódovéČíslo;
				}
				// Walks the tab order from the departure-location group until it finds a control
				// that is both a tab stop and enabled, then focuses it.
				System.Windows.Forms.Control aCtrl = this.GetNextControl(grpUmisteniZboziPriOdjezdu,true);
				while( !aCtrl.TabStop || !aCtrl.Enabled ){
					aCtrl = this.GetNextControl(aCtrl,true);
				}
				aCtrl.Focus();
			}
			// A form shown with ShowDialog is not disposed on close, so it must be disposed here.
			SeznF.Dispose();
		}

		/// <summary>
		/// Same flow as the subject picker. On OK, focus goes to txtNazev for national transit and
		/// to chkH51 otherwise.
		/// </summary>
		private void txtH07_Activate(object sender, System.EventArgs ea){
			KódSchválenéhoUZSeznamForm SeznF = new KódSchválenéhoUZSeznamForm(this.Páťa,cis,uživatelskéČíselníky, true );
			SeznF.Icon = this.Icon;
			DialogResult Res = SeznF.ShowDialog();
			uživatelskéČíselníky = SeznF.UživatelskéČíselníky;
			if (Res == DialogResult.OK) {
				txtH07.Text = SeznF.VybranýKódSchválenéhoUZ;
				if( this._národníTranzit ){
					this.txtNazev.Focus();
				} else {
					this.chkH51.Focus();
				}
			}
			SeznF.Dispose();
		}

		/// <summary>
		/// Button 0 opens the commodity picker seeded with the current code. A null id or
		/// description leaves that field unchanged. Setting txtG02 or txtG04 fires their
		/// TextChanged handlers, which update the grid row. Button 1 starts Internet Explorer with
		/// the TaricURL app setting.
		/// </summary>
		private void txtG02_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e){
			if ( (this.txtG02.Properties.Buttons[0] == e.Button) ){
				FormMiniCIT SeznF = new FormMiniCIT(this.Páťa,cis, txtG02.Text);
				SeznF.Icon = this.Icon;
				if (SeznF.ShowDialog() == DialogResult.OK) {
					if( SeznF.VybranéId != null ){
						txtG02.Text = SeznF.VybranéId;		
					}
					if( SeznF.VybranýPopis != null ){
						txtG04.Text = SeznF.VybranýPopis;		
					}
					this.txtG06.Focus();
				}
			} else if (this.txtG02.Properties.Buttons[1] == e.Button) {
				System.Diagnostics.Process.Start("iexplore.exe", System.Configuration.ConfigurationSettings.AppSettings["TaricURL"]);
			}
		}
		private void txtG02_KeyDown(object sender, KeyEventArgs e) {
			if( e.Control && e.KeyCode == Keys.T ) {
				// Ctrl+T builds arguments around Buttons[1], so the shortcut behaves exactly like
				// clicking the second button. Other keys are left unhandled and pass through.
				this.txtG02_ButtonClick(sender,new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(this.txtG02.Properties.Buttons[1]));
				e.Handled = true;
			}
			else e.Handled = false;
		}

		/// <summary>
		/// Computes the guarantee as the sum, over all items, of each item's G18N times the ratio
		/// SazbaCelníhoDluhu.Ratio returns for tcpv.SazbaCelnihoDluhu, rounded up to a whole
		/// number. For example, if the items are 1000 and 502 and the ratio is 0.1, the total is
		/// 150.2 and the result is 151. A missing rate or any item without G18N shows an error and
		/// leaves the field empty.
		/// </summary>
		private void txtH24N_Activate(object sender, System.EventArgs ea){
			this.txtH24N.Text=""; // aby kdyz neco prasne, ze nam odstranil puvodni hodnotu autoresultu, pokud zpetne nastane DialogResult.OK , coz by nemelo nastat

			if(this.seSazbaCelníhoDluhu.Text.Length == 0) {
				DevExpress.XtraEditors.XtraMessageBox.Show("Sazba cla, nutná pro výpočet výše zajištění celního dluhu, není vyplněna.", "Chyba",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}

			// Copies the editor values into tcpv before summing, so recently typed item values are
			// counted.
			this.UpdateTcp();

			float celkovaHodnota = 0;
			for (int i = 0; i<tcpv.G.Count; i++){
				G jednaPolozka = (G)tcpv.G[i];
				if (jednaPolozka.G18N.IsSet) {
						celkovaHodnota += jednaPolozka.G18N * SazbaCelníhoDluhu.Ratio(tcpv.SazbaCelnihoDluhu);
				} else {
					// The message uses a 1-based item number, i+1, to match the grid rows.
					DevExpress.XtraEditors.XtraMessageBox.Show("Není vyplněna celní hodnota zboží u položky č. " + (i+1).ToString() + ".", "Chyba",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}
			}
            // Ceiling rounds up, and the result is cast to long before conversion to VelkeCislo
            // for display.
            this.txtH24N.Text = ((VelkeCislo)(long)System.Math.Ceiling((double)celkovaHodnota)).ToString();
		}

		/// <summary>
		/// Ctrl+1 to Ctrl+4 select tab pages 0 to 3 and focus the first field of that page. The
		/// page only switches if the tab control actually takes focus, but the key is marked
		/// handled either way.
		/// </summary>
		private void TcpVydaneForm_KeyDown(object sender, KeyEventArgs e){
			if( e.Control && e.KeyCode == Keys.D1 ) {
				tabControl.Focus();
				if( tabControl.Focused ) {
					tabControl.SelectedTabPage = tabControl.TabPages[0];
					txtNazev.Focus();
				}
				e.Handled = true;
			} else if( e.Control && e.KeyCode == Keys.D2 ) {
				tabControl.Focus();
				if( tabControl.Focused ) {
					tabControl.SelectedTabPage = tabControl.TabPages[1];
					chkZucastnenyOdesilatelProZasilku.Focus();
				}
				e.Handled = true;
			} else if( e.Control && e.KeyCode == Keys.D3 ) {
				tabControl.Focus();
				if( tabControl.Focused ) {
					tabControl.SelectedTabPage = tabControl.TabPages[2];
					cmbCODP01.Focus();
				}
				e.Handled = true;
			} else if( e.Control && e.KeyCode == Keys.D4 ) {
				tabControl.Focus();
				if( tabControl.Focused ) {
					tabControl.SelectedTabPage = tabControl.TabPages[3];
					txtG02.Focus();
				}
				e.Handled = true;
			}
		}

		#region adress ctrls
		/// <summary>
		/// Ctrl+Enter opens the address picker for the party code that matches the sender's Name.
		/// Renaming one of these controls would make the shortcut do nothing for it, and all other
		/// keys are ignored.
		/// </summary>
		private void txtAdresa_KeyDown(object sender, KeyEventArgs e) {
			if( e.Control  && e.KeyCode == Keys.Return ) {
				switch(((DevExpress.XtraEditors.TextEdit)sender).Name){
					case "txtTP01":  VyberZAdresáře("TP");
						break;
					case "txtTCR01": VyberZAdresáře("TCR");
						break;
					case "txtTCE01": VyberZAdresáře("TCE");
						break;
				}
			}
		}
		/// <summary>
		/// The lookup button does the same as Ctrl+Enter in this field.
		/// </summary>
		private void txtTP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("TP");
		}

		private void txtTCE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("TCE");
		}

		private void txtTCR01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("TCR");
		}
		/// <summary>
		/// The STCR, STCE and SPRE address fields open the picker only through their button, with
		/// no keyboard shortcut.
		/// </summary>
		private void txtSTCR01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("STCR");
		}
		private void txtSTCE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("STCE");
		}
		private void txtSPRE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			VyberZAdresáře("SPRE");
		}
		#endregion adress ctrls

	}
}
