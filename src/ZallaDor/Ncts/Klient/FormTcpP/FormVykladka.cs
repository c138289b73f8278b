/*
 * Shows a DevExpress dialog for unloading data: a TIR voucher number, a TIR unloading code, the
 * actual customs office of destination, a trader identification number, three check boxes, a date
 * and two remarks. The constructor keeps the server connection and the two code-list sources,
 * builds the controls, fills both combos, and then sets the mask, the handlers and the starting
 * values. The button in the trader field opens the address book, and the picked address's TIN is
 * copied back into that field. The seal-state check box drives a label that names its three
 * states.
 */
using ZallaDor.Ncts.Common.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Dokl;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace ZallaDor.Ncts.Klient.FormTcpP {
	/// <summary>
	/// Dialog that collects unloading data, and the caller reads the public editors after it closes
	/// with OK.
	/// </summary>
	public class FormVykladka:DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// These three are kept only to be passed on to the address book dialog; cis also supplies
		/// the customs office table in BindCombos.
		/// </summary>
		IAppServerConnection serverConnection;
		Ciselniky cis;
		DataSet uCis;

		private System.ComponentModel.IContainer components=null;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		private DevExpress.XtraEditors.LabelControl labelControl64;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl lcUnloadingRemark_stateOfSeals_State;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		public GridCombo gcTransitOperation_TIRUnloadingCode;
		public DevExpress.XtraEditors.TextEdit teTransitOperation_TIRVoucherNumber;
		public DevExpress.XtraEditors.MemoEdit meTransitOperation_otherThingsToReport;
		public GridCombo gcCustomsOfficeOfDestinationActual_referenceNumber;
		public DevExpress.XtraEditors.ButtonEdit beTraderAtDestination_identificationNumber;
		public DevExpress.XtraEditors.CheckEdit ceUnloadingRemark_conform;
		public DevExpress.XtraEditors.CheckEdit ceUnloadingRemark_unloadingCompletion;
		public DevExpress.XtraEditors.DateEdit deUnloadingRemark_unloadingDate;
		public DevExpress.XtraEditors.CheckEdit ceUnloadingRemark_stateOfSeals;
		public DevExpress.XtraEditors.MemoEdit meUnloadingRemark_unloadingRemark;
		public DevExpress.XtraEditors.SimpleButton btStorno;
		private DevExpress.XtraEditors.SimpleButton btUlozit;

		public FormVykladka(IAppServerConnection Páťa,Ciselniky cis,DataSet uživatelskéČíselníky) {
			this.serverConnection=Páťa;
			this.cis=cis;
			this.uCis=uživatelskéČíselníky;
			// This must run before BindCombos and the mask and handler lines below, because it
			// creates the controls they use; until then those fields are null.
			InitializeComponent();
			this.BindCombos();
			// The numeric mask "##" limits the voucher number to at most two digits, which is
			// stricter than the designer's MaxLength of 100.
			this.teTransitOperation_TIRVoucherNumber.Properties.Mask.EditMask="##";
			this.teTransitOperation_TIRVoucherNumber.Properties.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.beTraderAtDestination_identificationNumber.ButtonClick+=beTraderAtDestination_identificationNumber_ButtonClick;
			ceUnloadingRemark_stateOfSeals.CheckStateChanged+=ceUnloadingRemark_stateOfSeals_CheckStateChanged;
			// The handler is called once by hand because subscribing does not raise it, and the
			// designer starts the seal check in its grayed state, so without this call the label
			// would keep its designer text "Stav" instead of "nevyplněno".
			this.ceUnloadingRemark_stateOfSeals_CheckStateChanged(null,null);
			// The unloading date starts as today, replacing the empty value the designer sets.
			this.deUnloadingRemark_unloadingDate.EditValue=System.DateTime.Today;
		}

		/// <summary>
		/// Fills the two combos. Each one gets its popup columns first, then its DataSource, then
		/// its display and value members.
		/// </summary>
		private void BindCombos() {
			// The keys 0, 1 and 2 become the values of the TIR code combo. In the popup each key
			// appears under "Kód" and its text under "Popis", so picking "Částečná" stores 2.
			Dictionary<int?,string> listK=new Dictionary<int?,string>();
			listK.Add(0,"Žádná");
			listK.Add(1,"Finální");
			listK.Add(2,"Částečná");
			this.gcTransitOperation_TIRUnloadingCode.AddColumn("Key",50,"Kód");
			this.gcTransitOperation_TIRUnloadingCode.AddColumn("Value",150,"Popis");
			this.gcTransitOperation_TIRUnloadingCode.DataSource=listK;
			// Both members are "Key", so the closed combo shows the code (0, 1 or 2) and not its
			// description.
			this.gcTransitOperation_TIRUnloadingCode.DisplayMember="Key";
			this.gcTransitOperation_TIRUnloadingCode.ValueMember="Key";

			this.gcCustomsOfficeOfDestinationActual_referenceNumber.DropDownWidth=300;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.AddColumn("CELU_DES",60,"Číslo CÚ");
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.AddColumn("POPIS",150,"Název CÚ");
			// The cs_CELU_DES table from cis is handed to Ciselniky.CreateOptional together with
			// the POPIS and CELU_DES column names. Both the display and the value member are
			// CELU_DES, so the selected value is the office number shown in the box.
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.DataSource=Ciselniky.CreateOptional(cis.Tables["cs_CELU_DES"],new string[] { "POPIS","CELU_DES" },null,false);
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.DisplayMember="CELU_DES";
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.ValueMember="CELU_DES";
		}

		private void beTraderAtDestination_identificationNumber_ButtonClick(object sender,ButtonPressedEventArgs e) {
			VyberZAdresáře("TraderAtDestination");
		}

		/// <summary>
		/// Vybere záznam z adresáře
		/// </summary>
		/// <param name="Element">Identifikátor, do kterého se má záznam vložit</param>
		void VyberZAdresáře(string Element) {
			// Each button click builds a new address book with the same connection and code lists
			// this form received.
			AdresarForm ad=new AdresarForm(serverConnection,cis,uCis,true);
			ad.Icon=this.Icon;
			// The address book is disposed on every way out: when cancelled, when nothing was
			// picked, and after a successful pick.
			if(ad.ShowDialog(this)==DialogResult.Cancel) { ad.Dispose(); return; }
			Adresa adresa=ad.VybranáAdresa;
			// The dialog can close without Cancel and still have no address, so this is checked
			// separately.
			if(adresa==null) { ad.Dispose(); return; }
			// Přehození do klíče
			if(Element=="TraderAtDestination") {
				// Only the TIN of the address is taken over, and any other Element value leaves
				// the form unchanged.
				this.beTraderAtDestination_identificationNumber.Text=adresa.TIN;
			}
			ad.Dispose();
		}

		/// <summary>
		/// Maps the three states of a check box to the label text: checked gives "Ano", unchecked
		/// gives "Ne", and grayed (indeterminate) gives "nevyplněno".
		/// </summary>
		string CheckEditState(DevExpress.XtraEditors.CheckEdit ce) {
			if(ce.CheckState==CheckState.Checked) return "Ano";
			else if(ce.CheckState==CheckState.Unchecked) return "Ne";
			else return "nevyplněno";
		}

		/// <summary>
		/// Runs on every seal-state change and once from the constructor with null arguments, so it
		/// must not read sender or e.
		/// </summary>
		void ceUnloadingRemark_stateOfSeals_CheckStateChanged(object sender,EventArgs e) {
			this.lcUnloadingRemark_stateOfSeals_State.Text=CheckEditState(ceUnloadingRemark_stateOfSeals);
		}

		/// <summary>
		/// The child editors are in Controls and are released by base.Dispose. The components
		/// container is disposed only when disposing is true and the container exists.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing&&(components!=null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Because btUlozit returns OK and btStorno returns Cancel, and both are
		/// set as AcceptButton and CancelButton, Enter and Esc close the dialog with those results.
		/// The seal box starts grayed because its EditValue "Null" equals its ValueGrayed.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(FormVykladka));
			this.labelControl5=new DevExpress.XtraEditors.LabelControl();
			this.gcTransitOperation_TIRUnloadingCode=new GridCombo();
			this.gridView2=new DevExpress.XtraGrid.Views.Grid.GridView();
			this.teTransitOperation_TIRVoucherNumber=new DevExpress.XtraEditors.TextEdit();
			this.labelControl1=new DevExpress.XtraEditors.LabelControl();
			this.meTransitOperation_otherThingsToReport=new DevExpress.XtraEditors.MemoEdit();
			this.labelControl8=new DevExpress.XtraEditors.LabelControl();
			this.labelControl11=new DevExpress.XtraEditors.LabelControl();
			this.gcCustomsOfficeOfDestinationActual_referenceNumber=new GridCombo();
			this.gridView7=new DevExpress.XtraGrid.Views.Grid.GridView();
			this.beTraderAtDestination_identificationNumber=new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl64=new DevExpress.XtraEditors.LabelControl();
			this.ceUnloadingRemark_conform=new DevExpress.XtraEditors.CheckEdit();
			this.ceUnloadingRemark_unloadingCompletion=new DevExpress.XtraEditors.CheckEdit();
			this.labelControl9=new DevExpress.XtraEditors.LabelControl();
			this.deUnloadingRemark_unloadingDate=new DevExpress.XtraEditors.DateEdit();
			this.lcUnloadingRemark_stateOfSeals_State=new DevExpress.XtraEditors.LabelControl();
			this.ceUnloadingRemark_stateOfSeals=new DevExpress.XtraEditors.CheckEdit();
			this.meUnloadingRemark_unloadingRemark=new DevExpress.XtraEditors.MemoEdit();
			this.labelControl2=new DevExpress.XtraEditors.LabelControl();
			this.btStorno=new DevExpress.XtraEditors.SimpleButton();
			this.btUlozit=new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gcTransitOperation_TIRUnloadingCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teTransitOperation_TIRVoucherNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meTransitOperation_otherThingsToReport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beTraderAtDestination_identificationNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnloadingRemark_conform.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnloadingRemark_unloadingCompletion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deUnloadingRemark_unloadingDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deUnloadingRemark_unloadingDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnloadingRemark_stateOfSeals.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meUnloadingRemark_unloadingRemark.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl5
			// 
			this.labelControl5.ImeMode=System.Windows.Forms.ImeMode.Disable;
			this.labelControl5.Location=new System.Drawing.Point(12,100);
			this.labelControl5.Name="labelControl5";
			this.labelControl5.Size=new System.Drawing.Size(92,13);
			this.labelControl5.TabIndex=220;
			this.labelControl5.Text="Kód vykládky u TIR";
			// 
			// gcTransitOperation_TIRUnloadingCode
			// 
			this.gcTransitOperation_TIRUnloadingCode.DataSource=null;
			this.gcTransitOperation_TIRUnloadingCode.DisplayMember="";
			this.gcTransitOperation_TIRUnloadingCode.DropDownWidth=0;
			this.gcTransitOperation_TIRUnloadingCode.Location=new System.Drawing.Point(271,97);
			this.gcTransitOperation_TIRUnloadingCode.Name="gcTransitOperation_TIRUnloadingCode";
			this.gcTransitOperation_TIRUnloadingCode.Properties.AllowMouseWheel=false;
			this.gcTransitOperation_TIRUnloadingCode.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
			this.gcTransitOperation_TIRUnloadingCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcTransitOperation_TIRUnloadingCode.Properties.NullText="";
			this.gcTransitOperation_TIRUnloadingCode.Properties.PopupView=this.gridView2;
			this.gcTransitOperation_TIRUnloadingCode.Properties.ShowDropDown=DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcTransitOperation_TIRUnloadingCode.SelectedValue=null;
			this.gcTransitOperation_TIRUnloadingCode.Size=new System.Drawing.Size(70,20);
			this.gcTransitOperation_TIRUnloadingCode.TabIndex=2;
			this.gcTransitOperation_TIRUnloadingCode.ValueMember="";
			// 
			// gridView2
			// 
			this.gridView2.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView2.Name="gridView2";
			this.gridView2.OptionsBehavior.AutoPopulateColumns=false;
			this.gridView2.OptionsSelection.EnableAppearanceFocusedCell=false;
			this.gridView2.OptionsView.ShowAutoFilterRow=true;
			this.gridView2.OptionsView.ShowGroupPanel=false;
			// 
			// teTransitOperation_TIRVoucherNumber
			// 
			this.teTransitOperation_TIRVoucherNumber.EditValue="";
			this.teTransitOperation_TIRVoucherNumber.Location=new System.Drawing.Point(271,71);
			this.teTransitOperation_TIRVoucherNumber.Name="teTransitOperation_TIRVoucherNumber";
			this.teTransitOperation_TIRVoucherNumber.Properties.MaxLength=100;
			this.teTransitOperation_TIRVoucherNumber.Properties.Tag="Metadata_Nazev";
			this.teTransitOperation_TIRVoucherNumber.Size=new System.Drawing.Size(70,20);
			this.teTransitOperation_TIRVoucherNumber.TabIndex=1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location=new System.Drawing.Point(12,74);
			this.labelControl1.Name="labelControl1";
			this.labelControl1.Size=new System.Drawing.Size(104,13);
			this.labelControl1.TabIndex=228;
			this.labelControl1.Text="Číslo listu karnetu TIR";
			// 
			// meTransitOperation_otherThingsToReport
			// 
			this.meTransitOperation_otherThingsToReport.Location=new System.Drawing.Point(12,19);
			this.meTransitOperation_otherThingsToReport.Name="meTransitOperation_otherThingsToReport";
			this.meTransitOperation_otherThingsToReport.Properties.MaxLength=512;
			this.meTransitOperation_otherThingsToReport.Size=new System.Drawing.Size(504,46);
			this.meTransitOperation_otherThingsToReport.TabIndex=0;
			// 
			// labelControl8
			// 
			this.labelControl8.Location=new System.Drawing.Point(12,0);
			this.labelControl8.Name="labelControl8";
			this.labelControl8.Size=new System.Drawing.Size(142,13);
			this.labelControl8.TabIndex=229;
			this.labelControl8.Text="Ostatní informace k nahlášení";
			// 
			// labelControl11
			// 
			this.labelControl11.Location=new System.Drawing.Point(12,126);
			this.labelControl11.Name="labelControl11";
			this.labelControl11.Size=new System.Drawing.Size(117,13);
			this.labelControl11.TabIndex=232;
			this.labelControl11.Text="CÚ URČENÍ (SKUTEČNÝ)";
			// 
			// gcCustomsOfficeOfDestinationActual_referenceNumber
			// 
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.DataSource=null;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.DisplayMember="";
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.DropDownWidth=0;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Location=new System.Drawing.Point(271,123);
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Name="gcCustomsOfficeOfDestinationActual_referenceNumber";
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.AllowMouseWheel=false;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.NullText="";
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.PopupView=this.gridView7;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.ShowDropDown=DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.SelectedValue=null;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.Size=new System.Drawing.Size(96,20);
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.TabIndex=3;
			this.gcCustomsOfficeOfDestinationActual_referenceNumber.ValueMember="";
			// 
			// gridView7
			// 
			this.gridView7.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView7.Name="gridView7";
			this.gridView7.OptionsBehavior.AutoPopulateColumns=false;
			this.gridView7.OptionsSelection.EnableAppearanceFocusedCell=false;
			this.gridView7.OptionsView.ShowAutoFilterRow=true;
			this.gridView7.OptionsView.ShowGroupPanel=false;
			// 
			// beTraderAtDestination_identificationNumber
			// 
			this.beTraderAtDestination_identificationNumber.Location=new System.Drawing.Point(271,149);
			this.beTraderAtDestination_identificationNumber.Name="beTraderAtDestination_identificationNumber";
			this.beTraderAtDestination_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beTraderAtDestination_identificationNumber.Properties.MaxLength=17;
			this.beTraderAtDestination_identificationNumber.Properties.Tag="Metadata_IdSubjektu";
			this.beTraderAtDestination_identificationNumber.Size=new System.Drawing.Size(154,20);
			this.beTraderAtDestination_identificationNumber.TabIndex=4;
			// 
			// labelControl64
			// 
			this.labelControl64.Location=new System.Drawing.Point(12,152);
			this.labelControl64.Margin=new System.Windows.Forms.Padding(2);
			this.labelControl64.Name="labelControl64";
			this.labelControl64.Size=new System.Drawing.Size(234,13);
			this.labelControl64.TabIndex=233;
			this.labelControl64.Text="OBCHODNÍK V MÍSTĚ URČENÍ - Identifikační číslo";
			// 
			// ceUnloadingRemark_conform
			// 
			this.ceUnloadingRemark_conform.EditValue=true;
			this.ceUnloadingRemark_conform.Location=new System.Drawing.Point(12,170);
			this.ceUnloadingRemark_conform.Name="ceUnloadingRemark_conform";
			this.ceUnloadingRemark_conform.Properties.Caption="Zboží souhlasí";
			this.ceUnloadingRemark_conform.Properties.GlyphAlignment=DevExpress.Utils.HorzAlignment.Far;
			this.ceUnloadingRemark_conform.Size=new System.Drawing.Size(276,20);
			this.ceUnloadingRemark_conform.TabIndex=5;
			// 
			// ceUnloadingRemark_unloadingCompletion
			// 
			this.ceUnloadingRemark_unloadingCompletion.EditValue=true;
			this.ceUnloadingRemark_unloadingCompletion.Location=new System.Drawing.Point(12,196);
			this.ceUnloadingRemark_unloadingCompletion.Name="ceUnloadingRemark_unloadingCompletion";
			this.ceUnloadingRemark_unloadingCompletion.Properties.Caption="Vykládka dokončena";
			this.ceUnloadingRemark_unloadingCompletion.Properties.GlyphAlignment=DevExpress.Utils.HorzAlignment.Far;
			this.ceUnloadingRemark_unloadingCompletion.Size=new System.Drawing.Size(276,20);
			this.ceUnloadingRemark_unloadingCompletion.TabIndex=6;
			// 
			// labelControl9
			// 
			this.labelControl9.Location=new System.Drawing.Point(12,225);
			this.labelControl9.Name="labelControl9";
			this.labelControl9.Size=new System.Drawing.Size(76,13);
			this.labelControl9.TabIndex=238;
			this.labelControl9.Text="Datum vykládky";
			// 
			// deUnloadingRemark_unloadingDate
			// 
			this.deUnloadingRemark_unloadingDate.EditValue=null;
			this.deUnloadingRemark_unloadingDate.Location=new System.Drawing.Point(271,222);
			this.deUnloadingRemark_unloadingDate.Name="deUnloadingRemark_unloadingDate";
			this.deUnloadingRemark_unloadingDate.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
			this.deUnloadingRemark_unloadingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deUnloadingRemark_unloadingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deUnloadingRemark_unloadingDate.Size=new System.Drawing.Size(100,20);
			this.deUnloadingRemark_unloadingDate.TabIndex=7;
			// 
			// lcUnloadingRemark_stateOfSeals_State
			// 
			this.lcUnloadingRemark_stateOfSeals_State.Appearance.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(128)))),((int)(((byte)(128)))),((int)(((byte)(255)))));
			this.lcUnloadingRemark_stateOfSeals_State.Appearance.Options.UseForeColor=true;
			this.lcUnloadingRemark_stateOfSeals_State.ImeMode=System.Windows.Forms.ImeMode.Disable;
			this.lcUnloadingRemark_stateOfSeals_State.Location=new System.Drawing.Point(294,249);
			this.lcUnloadingRemark_stateOfSeals_State.Name="lcUnloadingRemark_stateOfSeals_State";
			this.lcUnloadingRemark_stateOfSeals_State.Size=new System.Drawing.Size(22,13);
			this.lcUnloadingRemark_stateOfSeals_State.TabIndex=300;
			this.lcUnloadingRemark_stateOfSeals_State.Text="Stav";
			// 
			// ceUnloadingRemark_stateOfSeals
			// 
			this.ceUnloadingRemark_stateOfSeals.EditValue="Null";
			this.ceUnloadingRemark_stateOfSeals.Location=new System.Drawing.Point(12,246);
			this.ceUnloadingRemark_stateOfSeals.Name="ceUnloadingRemark_stateOfSeals";
			this.ceUnloadingRemark_stateOfSeals.Properties.AllowGrayed=true;
			this.ceUnloadingRemark_stateOfSeals.Properties.Caption="Stav závěr";
			this.ceUnloadingRemark_stateOfSeals.Properties.GlyphAlignment=DevExpress.Utils.HorzAlignment.Far;
			this.ceUnloadingRemark_stateOfSeals.Properties.NullStyle=DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			this.ceUnloadingRemark_stateOfSeals.Properties.ValueGrayed="Null";
			this.ceUnloadingRemark_stateOfSeals.Size=new System.Drawing.Size(276,20);
			this.ceUnloadingRemark_stateOfSeals.TabIndex=8;
			// 
			// meUnloadingRemark_unloadingRemark
			// 
			this.meUnloadingRemark_unloadingRemark.Location=new System.Drawing.Point(12,291);
			this.meUnloadingRemark_unloadingRemark.Name="meUnloadingRemark_unloadingRemark";
			this.meUnloadingRemark_unloadingRemark.Properties.MaxLength=512;
			this.meUnloadingRemark_unloadingRemark.Size=new System.Drawing.Size(504,46);
			this.meUnloadingRemark_unloadingRemark.TabIndex=9;
			// 
			// labelControl2
			// 
			this.labelControl2.Location=new System.Drawing.Point(12,272);
			this.labelControl2.Name="labelControl2";
			this.labelControl2.Size=new System.Drawing.Size(101,13);
			this.labelControl2.TabIndex=301;
			this.labelControl2.Text="Poznámky k vykládce";
			// 
			// btStorno
			// 
			this.btStorno.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right)));
			this.btStorno.DialogResult=System.Windows.Forms.DialogResult.Cancel;
			this.btStorno.Location=new System.Drawing.Point(441,353);
			this.btStorno.Name="btStorno";
			this.btStorno.Size=new System.Drawing.Size(75,24);
			this.btStorno.TabIndex=303;
			this.btStorno.Text="Storno";
			// 
			// btUlozit
			// 
			this.btUlozit.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right)));
			this.btUlozit.DialogResult=System.Windows.Forms.DialogResult.OK;
			this.btUlozit.Location=new System.Drawing.Point(360,353);
			this.btUlozit.Name="btUlozit";
			this.btUlozit.Size=new System.Drawing.Size(75,24);
			this.btUlozit.TabIndex=302;
			this.btUlozit.Text="Uložit";
			// 
			// FormVykladka
			// 
			this.AcceptButton=this.btUlozit;
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton=this.btStorno;
			this.ClientSize=new System.Drawing.Size(528,389);
			this.Controls.Add(this.btStorno);
			this.Controls.Add(this.btUlozit);
			this.Controls.Add(this.meUnloadingRemark_unloadingRemark);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.lcUnloadingRemark_stateOfSeals_State);
			this.Controls.Add(this.ceUnloadingRemark_stateOfSeals);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.deUnloadingRemark_unloadingDate);
			this.Controls.Add(this.ceUnloadingRemark_unloadingCompletion);
			this.Controls.Add(this.ceUnloadingRemark_conform);
			this.Controls.Add(this.beTraderAtDestination_identificationNumber);
			this.Controls.Add(this.labelControl64);
			this.Controls.Add(this.labelControl11);
			this.Controls.Add(this.gcCustomsOfficeOfDestinationActual_referenceNumber);
			this.Controls.Add(this.meTransitOperation_otherThingsToReport);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.teTransitOperation_TIRVoucherNumber);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.gcTransitOperation_TIRUnloadingCode);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IconOptions.LargeImage=((System.Drawing.Image)(resources.GetObject("FormVykladka.IconOptions.LargeImage")));
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="FormVykladka";
			this.SizeGripStyle=System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text="ODESLÁNÍ INFORMACE O VYKLÁDCE";
			((System.ComponentModel.ISupportInitialize)(this.gcTransitOperation_TIRUnloadingCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teTransitOperation_TIRVoucherNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meTransitOperation_otherThingsToReport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beTraderAtDestination_identificationNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnloadingRemark_conform.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnloadingRemark_unloadingCompletion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deUnloadingRemark_unloadingDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deUnloadingRemark_unloadingDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnloadingRemark_stateOfSeals.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meUnloadingRemark_unloadingRemark.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
