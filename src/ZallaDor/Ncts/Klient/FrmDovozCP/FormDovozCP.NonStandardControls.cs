/*
 * Creates at runtime the editors that the designer layout only marks with placeholder controls.
 * These are DevExpress ButtonEdit and NctsButtonEdit text boxes for free-text parties and
 * identifiers, and GridCombo or SearchCombo lookups for codes such as countries, units, currencies
 * and customs offices. Each block follows the same order: construct the editor into a form field,
 * set its name and its length cap or drop-down width, declare its code and description columns,
 * then hand the placeholder, the new editor and the target group's Controls collection to
 * ReplaceControl. No block binds data, so every lookup leaves this method with an empty list. The
 * fields assigned here are shared with the rest of the partial class, which sees the configured
 * editors only after this method has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;

using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	///		Sumární popis pro FormDovozCP.
	/// </summary>
	public partial class FormDovozCP : PostLineBaseForm
	{
		/// <summary>
		/// Runs top to bottom with no branching, and each block touches only its own field,
		/// placeholder and group. An exception in any block stops all later blocks, so their fields
		/// are never assigned by this call.
		/// </summary>
		private void SetNonStandardControls()
		{
			//Deklarant

			txtTDKL01 = new DevExpress.XtraEditors.ButtonEdit();
			// Set to an empty string rather than null, so code reading EditValue before the user
			// types gets a string.
			txtTDKL01.EditValue = "";
			txtTDKL01.Name = "txtTDKL01";
			// Caps typed input at 250 characters. The same cap is used for all four party name
			// editors at the top of the method.
			txtTDKL01.Properties.MaxLength = 250;
			// Called last, after the editor is fully configured. The first argument is the
			// designer placeholder and the third is the collection of the group box that receives
			// the editor, here grpDeklarant.
			ReplaceControl(TDKL01Master, txtTDKL01, grpDeklarant.Controls);

			//Zúčastněný příjemce

			txtTCE01 = new DevExpress.XtraEditors.ButtonEdit();
			txtTCE01.EditValue = "";
			txtTCE01.Name = "txtTCE01";
			txtTCE01.Properties.MaxLength = 250;
			ReplaceControl(TCE01Master, txtTCE01, grpZucastnenyPrijemce.Controls);

			//Zúčastněný odesílatel

			txtTCR01 = new DevExpress.XtraEditors.ButtonEdit();
			txtTCR01.EditValue = "";
			txtTCR01.Name = "txtTCR01";
			txtTCR01.Properties.MaxLength = 250;
			ReplaceControl(TCR01Master, txtTCR01, grpZucastnenyOdesilatel.Controls);

			//DV1 Zúčastněný odesílatel

			txtDV1TCR01 = new DevExpress.XtraEditors.ButtonEdit();
			txtDV1TCR01.EditValue = "";
			txtDV1TCR01.Name = "txtDV1TCR01";
			txtDV1TCR01.Properties.MaxLength = 250;
			ReplaceControl(DV1TCR01Master, txtDV1TCR01, grpDV1TCR.Controls);

			//Control for H03 – Type of declaration

			cmbH03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// Adds column key DEKLL with width 50 and caption Kód, then POPIS at 150 with caption
			// Popis. Every combo below uses the same key, width, caption argument order.
			cmbH03.AddColumn("DEKLL", 50, "Kód");
			cmbH03.AddColumn("POPIS", 150, "Popis");			
			cmbH03.Name = "cmbH03";
			// Wider than the columns together: 50 + 150 = 200, so the drop-down has 245 to spare
			// beyond the two columns.
			cmbH03.DropDownWidth = 445;
			ReplaceControl(H03Master, cmbH03, this.grpHlavicka.Controls);


			// A second type combo placed in the same header group as cmbH03, with DRUHJSD as its
			// code column and the same 445 drop-down width.
			cmbH03B = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbH03B.Name = "cmbH03B";
			cmbH03B.AddColumn("DRUHJSD", 50, "Kód");
			cmbH03B.AddColumn("POPIS", 150, "Popis");
			cmbH03B.DropDownWidth = 445;
			ReplaceControl(H03BMaster, cmbH03B, this.grpHlavicka.Controls);


			//Control pro H04 - Země vystavení

			cmbH04 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// No DropDownWidth is set for cmbH04 or cmbH09, so both keep whatever width GridCombo
			// starts with.
			cmbH04.Name = "cmbH04";
			cmbH04.AddColumn("ZEME", 50, "Kód");
			cmbH04.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(H04Master, cmbH04, this.grpHlavicka.Controls);

			//Control pro H09 - Země expedice

			cmbH09 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbH09.Name = "cmbH09";
			// The only editor in this method given an explicit TabIndex. All others keep their
			// default TabIndex or whatever ReplaceControl gives them.
			cmbH09.TabIndex = 6;
			cmbH09.AddColumn("ZEME", 50, "Kód");
			cmbH09.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(H09Master, cmbH09, this.grpHlavicka.Controls);

			//Control for H78

			cmbH78 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();			
			cmbH78.DropDownWidth = 300;
			// The control is named "cmbH15", not after its field, so any lookup by Name must use
			// that string.
			cmbH78.Name = "cmbH15";
			cmbH78.AddColumn("CELU", 50, "Číslo CÚ");
			cmbH78.AddColumn("POPIS", 150, "Název CÚ");
		
			ReplaceControl(H78Master, cmbH78, this.grpUmisteniZboziPriOdjezdu.Controls);

			// Control for H16N

			cmbH16N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// At 210 the drop-down is only 10 wider than the 50 + 150 = 200 taken by its two
			// columns.
			cmbH16N.DropDownWidth = 210;
			cmbH16N.Name = "cmbH16N";
			cmbH16N.AddColumn("ZPZAST", 50, "Kód");
			cmbH16N.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(H16NMaster, cmbH16N, this.grpHlavicka.Controls);


			// Control for H17

			cmbH17 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbH17.Name = "cmbH17";
			cmbH17.DropDownWidth = 238;
			cmbH17.AddColumn("DRUDO", 50, "Kód");
			// Uses POPIS2 for the description column, as cmbH17H does, where every other combo
			// uses POPIS.
			cmbH17.AddColumn("POPIS2", 150, "Popis");
			ReplaceControl(H17Master, cmbH17, this.grpDPPrijezd.Controls);




			// Control for H17H

			cmbH17H = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbH17H.Name = "cmbH17H";
			cmbH17H.DropDownWidth = 238;
			cmbH17H.AddColumn("DRUDO", 50, "Kód");
			cmbH17H.AddColumn("POPIS2", 150, "Popis");
			ReplaceControl(H17HMaster, cmbH17H, this.grpDPPrijezd.Controls);

			//Controls for G16N

			cmbG16N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// The DataSource, DisplayMember, SelectedValue and ValueMember assignments in this and
			// later blocks leave the combo with no bound list and no selection. The lists stay
			// empty until something assigns a DataSource.
			cmbG16N.DataSource = null;
			cmbG16N.DisplayMember = "";
			cmbG16N.DropDownWidth = 350;
			cmbG16N.Name = "cmbG16N";
			cmbG16N.SelectedValue = null;
			cmbG16N.ValueMember = "";
			// The code column here is 30 wide, against 50 in the header combos, so the two columns
			// total 180 inside a 350 drop-down.
			cmbG16N.AddColumn("ODPADY", 30, "Kód");
			cmbG16N.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G16NMaster, cmbG16N, this.grpZboziOdpady.Controls);
			
			//Controls for G17N

			cmbG17N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// Same setup as cmbG16N and placed in the same group, differing only in its ODPADYZV
			// code column.
			cmbG17N.DataSource = null;
			cmbG17N.DisplayMember = "";
			cmbG17N.DropDownWidth = 350;
			cmbG17N.Name = "cmbG17N";
			cmbG17N.SelectedValue = null;
			cmbG17N.ValueMember = "";
			cmbG17N.AddColumn("ODPADYZV", 30, "Kód");
			cmbG17N.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G17NMaster, cmbG17N, this.grpZboziOdpady.Controls);


			//Controls for TDKL05 - Country

			cmbTDKL05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// The country lookups TDKL05, REP05N, TCR05, DV1TCR05, TOP05, TMAN05 and TCE05 share
			// ZEME and POPIS columns and a 200 drop-down width. Each is placed in its own party
			// group.
			cmbTDKL05.DataSource = null;
			cmbTDKL05.DisplayMember = "";
			cmbTDKL05.DropDownWidth = 200;
			cmbTDKL05.Name = "cmbTDKL05";
			cmbTDKL05.SelectedValue = null;
			cmbTDKL05.ValueMember = "";
			cmbTDKL05.AddColumn("ZEME", 30, "Kód");
			cmbTDKL05.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(TDKL05Master, cmbTDKL05, this.grpDeklarant.Controls);

			//Controls for REP05N - Country

			cmbREP05N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbREP05N.DataSource = null;
			cmbREP05N.DisplayMember = "";
			cmbREP05N.DropDownWidth = 200;
			cmbREP05N.Name = "cmbREP05N";
			cmbREP05N.SelectedValue = null;
			cmbREP05N.ValueMember = "";
			cmbREP05N.AddColumn("ZEME", 30, "Kód");
			cmbREP05N.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(REP05NMaster, cmbREP05N, this.grpZastupce.Controls);

			//Controls for TCR05 - Country

			cmbTCR05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbTCR05.DataSource = null;
			cmbTCR05.DisplayMember = "";
			cmbTCR05.DropDownWidth = 200;
			cmbTCR05.Name = "cmbTCR05";
			cmbTCR05.SelectedValue = null;
			cmbTCR05.ValueMember = "";
			cmbTCR05.AddColumn("ZEME", 30, "Kód");
			cmbTCR05.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(TCR05Master, cmbTCR05, this.grpZucastnenyOdesilatel.Controls);

			//Controls for DV1TCR05 - Country

			cmbDV1TCR05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbDV1TCR05.DataSource = null;
			cmbDV1TCR05.DisplayMember = "";
			cmbDV1TCR05.DropDownWidth = 200;
			cmbDV1TCR05.Name = "cmbDV1TCR05";
			cmbDV1TCR05.SelectedValue = null;
			cmbDV1TCR05.ValueMember = "";
			cmbDV1TCR05.AddColumn("ZEME", 30, "Kód");
			cmbDV1TCR05.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(DV1TCR05Master, cmbDV1TCR05, this.grpDV1TCR.Controls);

			//Controls for TOP05 - Country

			cmbTOP05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbTOP05.DataSource = null;
			cmbTOP05.DisplayMember = "";
			cmbTOP05.DropDownWidth = 200;
			cmbTOP05.Name = "cmbTOP05";
			cmbTOP05.SelectedValue = null;
			cmbTOP05.ValueMember = "";
			cmbTOP05.AddColumn("ZEME", 30, "Kód");
			cmbTOP05.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(TOP05Master, cmbTOP05, this.grpTOP.Controls);

			//Controls for TMAN05 - Country

			cmbTMAN05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbTMAN05.DataSource = null;
			cmbTMAN05.DisplayMember = "";
			cmbTMAN05.DropDownWidth = 200;
			cmbTMAN05.Name = "cmbTMAN05";
			cmbTMAN05.SelectedValue = null;
			cmbTMAN05.ValueMember = "";
			cmbTMAN05.AddColumn("ZEME", 30, "Kód");
			cmbTMAN05.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(TMAN05Master, cmbTMAN05, this.grpTMAN.Controls);

			//Controls for TCE05 - Country

			cmbTCE05 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbTCE05.DataSource = null;
			cmbTCE05.DisplayMember = "";
			cmbTCE05.DropDownWidth = 200;
			cmbTCE05.Name = "cmbTCE05";
			cmbTCE05.SelectedValue = null;
			cmbTCE05.ValueMember = "";
			cmbTCE05.AddColumn("ZEME", 30, "Kód");
			cmbTCE05.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(TCE05Master, cmbTCE05, this.grpZucastnenyPrijemce.Controls);


			//Controls for DODP01 – Dodací podmínky

			cmbDODP01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// A 450 drop-down against a column total of 30 + 150 = 180, leaving 270 beyond the
			// columns.
			cmbDODP01.DataSource = null;
			cmbDODP01.DisplayMember = "";
			cmbDODP01.DropDownWidth = 450;
			cmbDODP01.Name = "cmbDODP01";
			cmbDODP01.SelectedValue = null;
			cmbDODP01.ValueMember = "";
			cmbDODP01.AddColumn("DODP", 30, "Kód");
			cmbDODP01.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(DODP01Master, cmbDODP01, this.grpDodaciPodminky.Controls);


			//Controls for GU01 – Jistota

			cmbGU01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// Placed into gcGU rather than a grp group box, but otherwise set up like the other
			// code lookups.
			cmbGU01.DataSource = null;
			cmbGU01.DisplayMember = "";
			cmbGU01.DropDownWidth = 450;
			cmbGU01.Name = "cmbGU01";
			cmbGU01.SelectedValue = null;
			cmbGU01.ValueMember = "";
			cmbGU01.AddColumn("JISTOTA", 30, "Kód");
			cmbGU01.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GU01Master, cmbGU01, this.gcGU.Controls);
			// Moves the new combo to the top of gcGU's z-order, so it is drawn over any sibling in
			// gcGU that overlaps its bounds.
			cmbGU01.BringToFront();



			//Controls for G09

			cmbG09 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			// G09, G09Q and G12 use identical UPLACS and POPIS columns and the same 450 width, and
			// all three go into gcPolozka.
			cmbG09.DataSource = null;
			cmbG09.DisplayMember = "";
			cmbG09.DropDownWidth = 450;
			cmbG09.Name = "cmbG09";
			cmbG09.SelectedValue = null;
			cmbG09.ValueMember = "";
			cmbG09.AddColumn("UPLACS", 30, "Kód");
			cmbG09.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G09Master, cmbG09, this.gcPolozka.Controls);


			//Controls for G09Q

			cmbG09Q = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbG09Q.DataSource = null;
			cmbG09Q.DisplayMember = "";
			cmbG09Q.DropDownWidth = 450;
			cmbG09Q.Name = "cmbG09Q";
			cmbG09Q.SelectedValue = null;
			cmbG09Q.ValueMember = "";
			cmbG09Q.AddColumn("UPLACS", 30, "Kód");
			cmbG09Q.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G09QMaster, cmbG09Q, this.gcPolozka.Controls);

			//Controls for G12

			cmbG12 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbG12.DataSource = null;
			cmbG12.DisplayMember = "";
			cmbG12.DropDownWidth = 450;
			cmbG12.Name = "cmbG12";
			cmbG12.SelectedValue = null;
			cmbG12.ValueMember = "";
			cmbG12.AddColumn("UPLACS", 30, "Kód");
			cmbG12.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G12Master, cmbG12, this.gcPolozka.Controls);

			//Controls for GZB03

			cmbGZB03 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			// GZB03 through GZB08 are six identical SearchCombo blocks keyed on PKOD. Each is
			// placed into grpHSCeny through its own placeholder.
			cmbGZB03.DataSource = null;
			cmbGZB03.DisplayMember = "";
			cmbGZB03.DropDownWidth = 450;
			cmbGZB03.Name = "cmbGZB03";
			cmbGZB03.SelectedValue = null;
			cmbGZB03.ValueMember = "";
			cmbGZB03.AddColumn("PKOD", 30, "Kód");
			cmbGZB03.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GZB03Master, cmbGZB03, this.grpHSCeny.Controls);


			//Controls for GZB04

			cmbGZB04 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			cmbGZB04.DataSource = null;
			cmbGZB04.DisplayMember = "";
			cmbGZB04.DropDownWidth = 450;
			cmbGZB04.Name = "cmbGZB04";
			cmbGZB04.SelectedValue = null;
			cmbGZB04.ValueMember = "";
			cmbGZB04.AddColumn("PKOD", 30, "Kód");
			cmbGZB04.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GZB04Master, cmbGZB04, this.grpHSCeny.Controls);

			//Controls for GZB05

			cmbGZB05 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			cmbGZB05.DataSource = null;
			cmbGZB05.DisplayMember = "";
			cmbGZB05.DropDownWidth = 450;
			cmbGZB05.Name = "cmbGZB05";
			cmbGZB05.SelectedValue = null;
			cmbGZB05.ValueMember = "";
			cmbGZB05.AddColumn("PKOD", 30, "Kód");
			cmbGZB05.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GZB05Master, cmbGZB05, this.grpHSCeny.Controls);

			//Controls for GZB06

			cmbGZB06 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			cmbGZB06.DataSource = null;
			cmbGZB06.DisplayMember = "";
			cmbGZB06.DropDownWidth = 450;
			cmbGZB06.Name = "cmbGZB06";
			cmbGZB06.SelectedValue = null;
			cmbGZB06.ValueMember = "";
			cmbGZB06.AddColumn("PKOD", 30, "Kód");
			cmbGZB06.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GZB06Master, cmbGZB06, this.grpHSCeny.Controls);

			//Controls for GZB07

			cmbGZB07 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			cmbGZB07.DataSource = null;
			cmbGZB07.DisplayMember = "";
			cmbGZB07.DropDownWidth = 450;
			cmbGZB07.Name = "cmbGZB07";
			cmbGZB07.SelectedValue = null;
			cmbGZB07.ValueMember = "";
			cmbGZB07.AddColumn("PKOD", 30, "Kód");
			cmbGZB07.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GZB07Master, cmbGZB07, this.grpHSCeny.Controls);

			//Controls for GZB08

			cmbGZB08 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			cmbGZB08.DataSource = null;
			cmbGZB08.DisplayMember = "";
			cmbGZB08.DropDownWidth = 450;
			cmbGZB08.Name = "cmbGZB08";
			cmbGZB08.SelectedValue = null;
			cmbGZB08.ValueMember = "";
			cmbGZB08.AddColumn("PKOD", 30, "Kód");
			cmbGZB08.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GZB08Master, cmbGZB08, this.grpHSCeny.Controls);

			//Controls for GMJ03

			cmbGMJ03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbGMJ03.DataSource = null;
			cmbGMJ03.DisplayMember = "";
			cmbGMJ03.DropDownWidth = 450;
			cmbGMJ03.Name = "cmbGMJ03";
			cmbGMJ03.SelectedValue = null;
			cmbGMJ03.ValueMember = "";
			// GMJ03 and GKV03 share the UPRESNENI column key but go into different groups, grpGMJ
			// and grpGKV.
			cmbGMJ03.AddColumn("UPRESNENI", 30, "Kód");
			cmbGMJ03.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GMJ03Master, cmbGMJ03, this.grpGMJ.Controls);

			//Controls for GKV03

			cmbGKV03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbGKV03.DataSource = null;
			cmbGKV03.DisplayMember = "";
			cmbGKV03.DropDownWidth = 450;
			cmbGKV03.Name = "cmbGKV03";
			cmbGKV03.SelectedValue = null;
			cmbGKV03.ValueMember = "";
			cmbGKV03.AddColumn("UPRESNENI", 30, "Kód");
			cmbGKV03.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GKV03Master, cmbGKV03, this.grpGKV.Controls);


			//Controls for DODP03 – Místo převzetí zboží

			cmbDODP03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbDODP03.DataSource = null;
			cmbDODP03.DisplayMember = "";
			cmbDODP03.DropDownWidth = 450;
			cmbDODP03.Name = "cmbDODP03";
			cmbDODP03.SelectedValue = null;
			cmbDODP03.ValueMember = "";
			cmbDODP03.AddColumn("MISTOPN", 30, "Kód");
			cmbDODP03.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(DODP03Master, cmbDODP03, this.grpDodaciPodminky.Controls);

			//Controls for RHU03	- Typ skladu

			cmbRHU03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbRHU03.DataSource = null;
			cmbRHU03.DisplayMember = "";
			cmbRHU03.DropDownWidth = 450;
			// The field cmbRHU03 carries the name "cmbSKL01", so lookups by Name must use that
			// string.
			cmbRHU03.Name = "cmbSKL01";
			cmbRHU03.SelectedValue = null;
			cmbRHU03.ValueMember = "";
			cmbRHU03.AddColumn("TYPSKL", 30, "Kód");
			cmbRHU03.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(RHU03Master, cmbRHU03, this.grpRHU.Controls);

			//Controls for TRAN01	- Měna fakturování

			cmbTRAN01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbTRAN01.DataSource = null;
			cmbTRAN01.DisplayMember = "";
			cmbTRAN01.DropDownWidth = 450;
			cmbTRAN01.Name = "cmbTRAN01";
			cmbTRAN01.SelectedValue = null;
			cmbTRAN01.ValueMember = "";
			cmbTRAN01.AddColumn("MENA", 30, "Kód");
			cmbTRAN01.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(TRAN01Master, cmbTRAN01, this.grpUdajeOTransakci.Controls);

			//Controls for TRAN04

			cmbTRAN04 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbTRAN04.DataSource = null;
			cmbTRAN04.DisplayMember = "";
			cmbTRAN04.DropDownWidth = 450;
			cmbTRAN04.Name = "cmbTRAN04";
			cmbTRAN04.SelectedValue = null;
			cmbTRAN04.ValueMember = "";
			// TRAN04 and UDV widen the description column to 250, giving 30 + 250 = 280 inside a
			// 450 drop-down.
			cmbTRAN04.AddColumn("KOD", 30, "Kód");
			cmbTRAN04.AddColumn("POPIS", 250, "Popis");
			ReplaceControl(TRAN04Master, cmbTRAN04, this.grpUdajeOTransakci.Controls);

			//Controls for UDV

			
			cmbUDV = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbUDV.DataSource = null;
			cmbUDV.DisplayMember = "";
			cmbUDV.DropDownWidth = 450;
			cmbUDV.Name = "cmbUDV";
			cmbUDV.SelectedValue = null;
			cmbUDV.ValueMember = "";
			cmbUDV.AddColumn("UDV", 30, "Kód");
			cmbUDV.AddColumn("POPIS", 250, "Popis");
			// The only editor in this method that gets event handlers. Both are attached before
			// ReplaceControl, so they are in place by the time the combo joins grpUdajeOTransakci.
			cmbUDV.TextChanged += cmbUDV_TextChanged;
			cmbUDV.Leave += cmbUDV_Leave;
			ReplaceControl(textEdit_UDVMaster, cmbUDV, grpUdajeOTransakci.Controls);



			//--------------------------------------------------------------
			//Celni urady
			//--------------------------------------------------------------

			//Controls for COIMP01 – Celní úřady

			cmbCOIMP01 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			cmbCOIMP01.DataSource = null;
			cmbCOIMP01.DisplayMember = "";
			cmbCOIMP01.DropDownWidth = 450;
			// The field cmbCOIMP01 carries the name "cmbCOEXP01", so lookups by Name must use that
			// string.
			cmbCOIMP01.Name = "cmbCOEXP01";
			cmbCOIMP01.SelectedValue = null;
			cmbCOIMP01.ValueMember = "";
			cmbCOIMP01.AddColumn("CELU", 50, "Číslo CÚ");
			cmbCOIMP01.AddColumn("POPIS", 150, "Název CÚ");
			// A third column, ULICE, makes the columns total 50 + 150 + 150 = 350 inside the 450
			// drop-down. COCON01 below keeps only the first two columns.
			cmbCOIMP01.AddColumn("ULICE", 150, "Ulice");			
			ReplaceControl(COIMP01Master, cmbCOIMP01, this.grpCelniUrady.Controls);

			//Controls for G21

			cmbG21 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbG21.DataSource = null;
			cmbG21.DisplayMember = "";
			cmbG21.DropDownWidth = 250;
			cmbG21.Name = "cmbG21";
			cmbG21.SelectedValue = null;
			cmbG21.ValueMember = "";
			cmbG21.AddColumn("ZEME", 30, "Kód");
			cmbG21.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G21Master, cmbG21, this.gcPolozka.Controls);


			//Controls for GMJ01	 - Netto hmotnost

			cmbGMJ01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbGMJ01.DataSource = null;
			cmbGMJ01.DisplayMember = "";
			cmbGMJ01.DropDownWidth = 250;
			cmbGMJ01.Name = "cmbGMJ01";
			cmbGMJ01.SelectedValue = null;
			cmbGMJ01.ValueMember = "";
			cmbGMJ01.AddColumn("MJT", 30, "Kód");
			cmbGMJ01.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GMJ01Master, cmbGMJ01, this.grpGMJ.Controls);


			//Controls for GKV01	 - Statistická hodnota

			cmbGKV01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbGKV01.DataSource = null;
			cmbGKV01.DisplayMember = "";
			cmbGKV01.DropDownWidth = 250;
			cmbGKV01.Name = "cmbGKV01";
			cmbGKV01.SelectedValue = null;
			cmbGKV01.ValueMember = "";
			cmbGKV01.AddColumn("MJT", 30, "Kód");
			cmbGKV01.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GKV01Master, cmbGKV01, this.grpGKV.Controls);

			//Controls for GMJZ01	 - Doplňková jednotka

			cmbGMJZ01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbGMJZ01.DataSource = null;
			cmbGMJZ01.DisplayMember = "";
			cmbGMJZ01.DropDownWidth = 250;
			cmbGMJZ01.Name = "cmbGMJZ01";
			cmbGMJZ01.SelectedValue = null;
			cmbGMJZ01.ValueMember = "";
			cmbGMJZ01.AddColumn("MJT", 30, "Kód");
			cmbGMJZ01.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(GMJZ01Master, cmbGMJZ01, this.grpGMJZ.Controls);


			//Controls for G25

			cmbG25 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbG25.DataSource = null;
			cmbG25.DisplayMember = "";
			cmbG25.DropDownWidth = 250;
			cmbG25.Name = "cmbG25";
			cmbG25.SelectedValue = null;
			cmbG25.ValueMember = "";
			cmbG25.AddColumn("REZIM_EU", 30, "Kód");
			cmbG25.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G25Master, cmbG25, this.gcPolozka.Controls);

			//Controls for G36

			cmbG36 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbG36.DataSource = null;
			cmbG36.DisplayMember = "";
			cmbG36.DropDownWidth = 250;
			// The field cmbG36 carries the name "cmbG10", so lookups by Name must use that string.
			cmbG36.Name = "cmbG10";
			cmbG36.SelectedValue = null;
			cmbG36.ValueMember = "";
			cmbG36.AddColumn("ZEME", 30, "Kód");
			cmbG36.AddColumn("POPIS", 150, "Popis");
			ReplaceControl(G36Master, cmbG36, this.gcPolozka.Controls);

			// Controls for H63

			txtH63 = new NctsButtonEdit();
			txtH63.EditValue = "";
			// The field txtH63 carries the name "txtH07", so lookups by Name must use that string.
			txtH63.Name = "txtH07";
			// Caps input at 17 characters, far below the 250 allowed for the party name editors.
			txtH63.Properties.MaxLength = 17;
			ReplaceControl(H63Master, txtH63, this.grpUmisteniZboziPriOdjezdu.Controls);

			//Controls for I047 - Identifikátor subjektu dle GS1 nebo vlastní kód

			txtIdSubjektu = new NctsButtonEdit();
			txtIdSubjektu.EditValue = "";
			txtIdSubjektu.Name = "txtIdSubjektu";
			// Caps the subject identifier at 50 characters before placing it in grpPovoleni.
			txtIdSubjektu.Properties.MaxLength = 50;
			ReplaceControl(IdSubjektuMaster, txtIdSubjektu, this.grpPovoleni.Controls);

			//Controls for GZB01

			txtGZB01 = new NctsButtonEdit();
			txtGZB01.EditValue = "";
			// The field txtGZB01 carries the name "txtG02", so lookups by Name must use that
			// string.
			txtGZB01.Name = "txtG02";
			txtGZB01.Properties.MaxLength = 10;
			// Appends a glyph-style button after any buttons the editor already has.
			txtGZB01.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
			// Index 1 is the button just added only if exactly one button already sat at index 0.
			// With any other starting count, this line sets the image on a different button or
			// fails on a missing one. It uses the imgInternetExplorer field as it stands when this
			// line runs.
			txtGZB01.Properties.Buttons[1].Image = imgInternetExplorer;
			// Narrows the added button to a width of 12.
			txtGZB01.Properties.Buttons[1].Width = 12;
			// Turns off DevExpress automatic height, so the editor keeps the height it is given
			// instead of one calculated from its font.
			txtGZB01.Properties.AutoHeight = false;
			// The placeholder passed here is G01Master, although the field is txtGZB01.
			ReplaceControl(G01Master, txtGZB01, this.grpHSCeny.Controls);

			//Controls for COCON01 – Pobočka závislého celního úřadu

			cmbCOCON01 = new ZallaDor.Ncts.Klient.Frm.SearchCombo();
			// Set up like cmbCOIMP01 in the same grpCelniUrady group, but without the ULICE
			// column.
			cmbCOCON01.DataSource = null;
			cmbCOCON01.DisplayMember = "";
			cmbCOCON01.DropDownWidth = 450;
			cmbCOCON01.Name = "cmbCOCON01";
			cmbCOCON01.SelectedValue = null;
			cmbCOCON01.ValueMember = "";
			cmbCOCON01.AddColumn("CELU", 50, "Číslo CÚ");
			cmbCOCON01.AddColumn("POPIS", 150, "Název CÚ");			
			ReplaceControl(COCON01Master, cmbCOCON01, this.grpCelniUrady.Controls);


			//----------------------------------------------------------------------
			//Popl01
			//----------------------------------------------------------------------

			cmbPOPL01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			cmbPOPL01.DataSource = null;
			cmbPOPL01.DisplayMember = "";
			cmbPOPL01.DropDownWidth = 300;
			cmbPOPL01.Name = "cmbPOPL01";
			cmbPOPL01.SelectedValue = null;
			cmbPOPL01.ValueMember = "";
			cmbPOPL01.AddColumn("ZPP", 30, "Kód");
			// Narrows POPIS to 120, so the columns total 30 + 120 = 150 inside a 300 drop-down.
			cmbPOPL01.AddColumn("POPIS", 120, "Popis");
			ReplaceControl(cmbPOPL01Master, cmbPOPL01, this.grpHlavicka.Controls);

			//Controls for TOP01

			txtTOP01 = new DevExpress.XtraEditors.ButtonEdit();
			// Starts empty like the other text editors, so EditValue reads as a string before any
			// input.
			txtTOP01.EditValue = "";
			txtTOP01.Name = "txtTOP01";
			// TOP01 and TMAN01 are capped at 35 characters, unlike the 250 of the party name
			// editors at the top of the method.
			txtTOP01.Properties.MaxLength = 35;
			ReplaceControl(TOP01Master, txtTOP01, grpTOP.Controls);

			// Follows the TOP01 block exactly, but is placed into grpTMAN through TMAN01Master.
			txtTMAN01 = new DevExpress.XtraEditors.ButtonEdit();
			txtTMAN01.EditValue = "";
			txtTMAN01.Name = "txtTMAN01";
			txtTMAN01.Properties.MaxLength = 35;
			ReplaceControl(TMAN01Master, txtTMAN01, grpTMAN.Controls);
		}
	}
}
