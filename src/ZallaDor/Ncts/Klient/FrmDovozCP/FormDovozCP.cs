/*
 * Declares the private fields of one part of the FormDovozCP form, a PostLineBaseForm subclass,
 * and no methods. The fields are DevExpress buttons, tab pages, text, check and memo editors,
 * grids with their views and columns, GridCombo and SearchCombo pickers, and the dsGridsData
 * DataSet with its DataTables and DataColumns. Many editors come in families keyed by a shared
 * code, such as a ...Master TextEdit beside a cmb... combo, and searching by that code is how
 * related controls across the tab pages are found. The rest hold form state: two DovozCP objects,
 * an IAppServerConnection, a Form reference, a second DataSet, strings, flags and an index. Two
 * using aliases bind NctsButtonEdit and NctsGrid to the types in the FrmTcpVydane and FrmDovozESD
 * namespaces, so both names mean only those types in this class.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using ZallaDor.CommonForms;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.DovozReport;
using ZallaDor.Ncts.Klient.DovozReport_XML_Datasety;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.WinKlient.Dovoz_CP;
using ZallaDor.WinKlient.Funkce;
using ZallaDor.WinKlient.GUI;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;
using NctsGrid = ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public partial class FormDovozCP : PostLineBaseForm
		{
			#region Objekty načtené z DataSetu         
			#region Externí slovník
			/// <summary>
			/// This partial part only declares the form's fields. Every control and table below is
			/// null until something assigns it, so code that touches them must run after that
			/// assignment.
			/// </summary>
			private SimpleButton btExterniData;
		#endregion

        #region Tlačítka
        /// <summary>
        /// A SimpleButton raises Click only while Enabled is true, so disabling one of these four
        /// buttons stops its handler from running without detaching it.
        /// </summary>
        private SimpleButton btnZavrit;
		private SimpleButton btnStorno;
		private SimpleButton btnKontrola;
		private SimpleButton btnUlozit;
		#endregion

        #region HLAVIČKA
        #region Combo
        /// <summary>
        /// This block mixes two combo types: GridCombo from cmbDODP01 to cmbG12, and SearchCombo
        /// from cmbGZB03 to cmbCOIMP01. Code that loops over or casts these fields as one type must
        /// allow for both.
        /// </summary>
        private GridCombo cmbDODP01;
		private GridCombo cmbDODP03;
		private GridCombo cmbRHU03;
		private GridCombo cmbTRAN01;
		private GridCombo cmbTRAN04;
		private GridCombo cmbUDV;
		private GridCombo cmbGU01;
		private GridCombo cmbG09;
        private GridCombo cmbG09Q;
		private GridCombo cmbG12;
		private SearchCombo cmbGZB03;
		private SearchCombo cmbGZB04;
		private SearchCombo cmbGZB05;
		private SearchCombo cmbGZB06;
		private SearchCombo cmbGZB07;
		private SearchCombo cmbGZB08;
		private SearchCombo cmbCOIMP01;
		#endregion

        #region Tabs
        /// <summary>
        /// XtraTabPage fields are declared in several places here, including tabRHU, tabHlavicka
        /// and tpDV1 further down. The declarations alone do not fix which tab control holds each
        /// page.
        /// </summary>
        private XtraTabControl tabControl;
		private XtraTabPage tabCUZaveryZajisteni;
		/// <summary>
		/// Both this field and tabHlavicka, declared later, are XtraTabPage fields with similar
		/// names, so check which one code refers to before changing either page.
		/// </summary>
		private XtraTabPage tabHlavickaOld;
		private XtraTabPage tabOsoby;
		private XtraTabPage tabZbozi;
		#endregion
        #endregion
			
		#region ZBOŽÍ
		#region Combo
		/// <summary>
		/// Goods combos are split across two regions that are both named ZBOŽÍ. The second one
		/// holds cmbPOPL01 to cmbTMAN05, so search both regions when looking for a goods combo.
		/// </summary>
		private GridCombo cmbG21;
		private GridCombo cmbGMJ01;
		private GridCombo cmbGKV01;
		private GridCombo cmbGMJZ01;
		private GridCombo cmbG22;
		private GridCombo cmbG25;
		private GridCombo cmbG36;
		private GridCombo cmbG11;
		private GridCombo cmbG16N;
		private GridCombo cmbG17N;
		private GridCombo cmbG29;

		#endregion
		#endregion

		#region Objekty v hlavičce
		#region Combo
		/// <summary>
		/// cmbH78 and cmbCOCON01 in this header block are SearchCombo fields, while the others are
		/// GridCombo fields. Keep the declared type in mind when calling members on them.
		/// </summary>
		private GridCombo cmbH03;
		private GridCombo cmbH03B;
		private GridCombo cmbH04;
		private GridCombo cmbH09;
		private SearchCombo cmbH78;
		private GridCombo cmbH16N;
		private GridCombo cmbH17;
		private GridCombo cmbH17H;
		private GridCombo cmbREP05N;
		private GridCombo cmbTCE05;
		private GridCombo cmbTCR05;
        private GridCombo cmbDV1TCR05;
        private GridCombo cmbTDKL05;
		private SearchCombo cmbCOCON01;
		#endregion
		#region Textová pole, Buttony
		/// <summary>
		/// NctsButtonEdit here is the aliased FrmTcpVydane type, used for txtGZB01, txtH63 and
		/// txtIdSubjektu. txtTCE01, txtTCR01 and txtTDKL01 just below are plain DevExpress
		/// ButtonEdit fields, so the two groups do not share members beyond what the alias type
		/// inherits.
		/// </summary>
		private NctsButtonEdit txtGZB01;
		private NctsButtonEdit txtH63;
		/// <summary>
		/// A DevExpress ButtonEdit raises ButtonClick when one of its embedded buttons is pressed,
		/// separately from EditValueChanged for typed text, so the two paths need their own
		/// handlers.
		/// </summary>
		private ButtonEdit txtTCE01;
        private ButtonEdit txtTCR01;
        private ButtonEdit txtTDKL01;
		private NctsButtonEdit txtIdSubjektu;

        #endregion
        #endregion

        #region ZBOŽÍ
        #region Combo
        /// <summary>
        /// cmbTOP05 and cmbTMAN05 sit in this goods region, but the TOP and TMAN group controls
        /// they pair with are declared near the end, so look them up by code rather than by region.
        /// </summary>
        private GridCombo cmbPOPL01;
		private GridCombo cmbG41;
		private GridCombo cmbGMJ03;
		private GridCombo cmbGKV03;
		private GridCombo cmbTOP05;
		private GridCombo cmbTMAN05;
		#endregion

        #endregion

        #region DATASETY
        /// <summary>
        /// A ResourceManager looks up resources by name for a given culture and falls back to the
        /// neutral resources when no culture-specific value exists.
        /// </summary>
        private System.Resources.ResourceManager rm;
		private Ciselniky cis;
		/// <summary>
		/// Both fields have the same DovozCP type. Keep them separate when changing code, because
		/// assigning one to the other makes both names refer to the same object.
		/// </summary>
		private Dovoz_CP.DovozCP dovoz;
		private Dovoz_CP.DovozCP dovozP;
		/// <summary>
		/// This identifier and others such as Uživatel, zavíráníHlavníhoFormuláře and
		/// uživatelskéČíselníky use non-ASCII letters, which C# allows. The source file must keep
		/// an encoding that preserves them, or these names stop compiling.
		/// </summary>
		private IAppServerConnection Páťa;
		/// <summary>
		/// The field has the same name as its type. In an expression such as Uživatel.X, C#
		/// resolves X as a static member of the type or an instance member of the field, depending
		/// on what X is.
		/// </summary>
		private Uživatel Uživatel;
		/// <summary>
		/// Typed as the plain Windows Forms Form, so only Form members can be used through this
		/// reference without a cast.
		/// </summary>
		private System.Windows.Forms.Form FormMain;
		private string obsahDokladu;
		/// <summary>
		/// This starts false. It is the only field in this part given an explicit initial value,
		/// although false is also the default for a bool field.
		/// </summary>
		private bool zavíráníHlavníhoFormuláře = false;
		/// <summary>
		/// A second DataSet, separate from dsGridsData. A DataTable can belong to only one DataSet
		/// at a time, and adding it to another throws ArgumentException.
		/// </summary>
		private DataSet uživatelskéČíselníky;
		private string status;
		/// <summary>
		/// This int field defaults to 0 until it is assigned, so 0 cannot tell "first item" apart
		/// from "not yet set".
		/// </summary>
		private int IndexPoložkyZboží;
		private bool šablona;
		private BrowserForm bf;
        /// <summary>
        /// This defaults to false. Code that reads it before anything sets it will see false.
        /// </summary>
        private bool formKontrolaShown;
        /// <summary>
        /// Despite its name, this holds a VREditor instance rather than a flag. It stays null until
        /// it is assigned, so callers must check for null before using it.
        /// </summary>
        private VREditor formVREditorShown;
        #endregion

        #region NctsStringEdit.SetErrorText

        /// <summary>
        /// An ErrorProvider shows an error icon beside a control once error text is set for that
        /// control, and clears the icon when the text is set back to empty.
        /// </summary>
        private ErrorProvider errProvider;

        #endregion

        #region var DataSet
        /// <summary>
        /// This DataSet holds the in-memory grid tables declared as dtGUF, dtDOPRPR, dtGH, dtGVOZ,
        /// dtCOSUP, dtGMJD, dtHP and dtG. Their DataColumn fields define each table's schema, so
        /// renaming or removing a column breaks any binding or lookup that uses that column's name.
        /// </summary>
        private DataSet dsGridsData;
        /// <summary>
        /// Rows in a DataTable are matched to bound grids and editors through the
        /// DataColumn.ColumnName strings, not through the names of these C# fields.
        /// </summary>
        private DataTable dtGUF;
        /// <summary>
        /// The numbered dataColumnN fields do not name their table. The table that owns each one is
        /// set when it is added to that table's Columns collection, and a column can be in only one
        /// table.
        /// </summary>
        private DataColumn dataColumn1;
        #endregion

        /// <summary>
        /// Components added to this container are disposed together with it when the container
        /// itself is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private XtraTabPage tabRHU;
        /// <summary>
        /// Shares the DOPRPR code with gridDOPRPR and its columns colDOPRPR01 and colDOPRPR02
        /// further down, so change them together when renaming.
        /// </summary>
        private DataTable dtDOPRPR;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        /// <summary>
        /// Shares its code with gridGH and the btnGH buttons. In the same way, dtGVOZ goes with
        /// gridGVOZ, dtCOSUP with gridCOSUP, dtGMJD with gridGMJD and dtHP with gridHP.
        /// </summary>
        private DataTable dtGH;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataTable dtGVOZ;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataTable dtCOSUP;
        private DataColumn dataColumn16;
        private DataTable dtGMJD;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        /// <summary>
        /// The checkbox and text field names on this page follow the DV1 numbering, with letter
        /// suffixes such as A, B and C for sub-boxes. Keep that pattern when adding fields so
        /// related controls can still be found by name.
        /// </summary>
        private XtraTabPage tpDV1;
        /// <summary>
        /// Separate CheckEdit controls are independent. Checking chkDV107A does not clear chkDV107B
        /// or chkDV107C unless code does so, and the same holds for the 108 and 109 pairs.
        /// </summary>
        private CheckEdit chkDV107B;
        private CheckEdit chkDV107A;
        private CheckEdit chkDV107C;
        private CheckEdit chkDV109B;
        private CheckEdit chkDV109A;
        private CheckEdit chkDV108B;
        private CheckEdit chkDV108A;
        /// <summary>
        /// Each lbl field is paired with a txt field of the same code, for example lblDV105 with
        /// txtDV105. A LabelControl only displays its Text and holds no value to save.
        /// </summary>
        private LabelControl lblDV105;
        private TextEdit txtDV105;
        private LabelControl lblDV104;
        private TextEdit txtDV104;
        /// <summary>
        /// txtDV111B_ER is a separate control from txtDV111B, which is declared further down.
        /// Reading or setting one does not affect the other.
        /// </summary>
        private LabelControl lblDV111B_ER;
        private TextEdit txtDV111B_ER;
        private LabelControl lblDV110BFunction;
        private TextEdit txtDV110BFunction;
        private LabelControl lblDV110BUser;
        private TextEdit txtDV110BUser;
        private SimpleButton btnCeny;
        private SimpleButton btnVREditor;
        private DataColumn dataColumn21;
        private DataTable dtHP;
        private DataColumn dataColumn22;
        private ButtonEdit txtTOP01;
        private ButtonEdit txtTMAN01;
        /// <summary>
        /// Each party group pairs ...Master text edits with the combo of the same code, for example
        /// DV1TCR05Master with cmbDV1TCR05. Keep that pairing when renaming a control.
        /// </summary>
        private GroupControl grpDV1TCR;
        private TextEdit DV1TCR05Master;
        /// <summary>
        /// The 01 code has both a Master TextEdit and the ButtonEdit txtDV1TCR01, the same split as
        /// TCR01Master with txtTCR01 and TDKL01Master with txtTDKL01.
        /// </summary>
        private TextEdit DV1TCR01Master;
        private ButtonEdit txtDV1TCR01;
        /// <summary>
        /// The generic labelControlN names do not say which field each one captions. Only the Text
        /// each label is given shows its role.
        /// </summary>
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private TextEdit txtDV1TCR02;
        private TextEdit txtDV1TCR03;
        private TextEdit txtDV1TCR04;
        private TextEdit txtDV1TCR07;
        private SimpleButton btnWebTaric;
        private SimpleButton btnImportPolozek;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private SimpleButton btPrilohy;
        private SimpleButton btnDPV;
        private SimpleButton btnQGPA06zSD;
        private TextEdit textEdit1;
        private XtraTabPage tabHlavicka;
        /// <summary>
        /// An XtraScrollableControl scrolls its child controls once they extend past its visible
        /// area, so the groups placed in it can be taller than the page. scPolozka behaves the same
        /// way for the item area.
        /// </summary>
        private XtraScrollableControl scHlavicka;
        private GroupControl grpTCE_EOT;
        private TextEdit txtTCE_EOT06;
        private LabelControl lblEOT06;
        private SimpleButton btnSetEOT01A;
        private TextEdit txtTCE_EOT01A;
        private LabelControl blbEOT01A;
        private SimpleButton btnTDKLtoTCE;
        private GroupControl grpDeklarant;
        private LabelControl lblTDKL09;
        private TextEdit txtTDKL09;
        /// <summary>
        /// The declarant (TDKL), consignor (TCR), consignee (TCE), transport operator (TOP) and
        /// TMAN groups all share the fields 01 to 05 and 07, with 05 backed by a combo. Changes
        /// made to one group's layout usually need to be repeated in the others.
        /// </summary>
        private TextEdit TDKL05Master;
        private TextEdit TDKL01Master;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private TextEdit txtTDKL02;
        private TextEdit txtTDKL03;
        private TextEdit txtTDKL04;
        private TextEdit txtTDKL07;
        private GroupControl grpZastupce;
        private SimpleButton simpleButton_SetREP;
        private TextEdit REP05NMaster;
        private LabelControl lblZastupceFunkce;
        private LabelControl lblZastupceJmenoPovereneho;
        private LabelControl lblZastupceMesto;
        private LabelControl lblZastupceNazev;
        private LabelControl lblZastupcePSC;
        private LabelControl lblZastupceStat;
        private LabelControl lblZastupceTIN;
        private LabelControl lblZastupceUlice;
        /// <summary>
        /// This group holds two families: txtREP01 and txtREP02 without a suffix, and txtREP01N to
        /// txtREP07N with the N suffix. They are separate controls, so text entered in one is not
        /// seen in the other.
        /// </summary>
        private TextEdit txtREP01;
        private TextEdit txtREP01N;
        private TextEdit txtREP02;
        private TextEdit txtREP02N;
        private TextEdit txtREP03N;
        private TextEdit txtREP04N;
        private TextEdit txtREP07N;
        private GroupControl grpZucastnenyOdesilatel;
        private TextEdit TCR05Master;
        private TextEdit TCR01Master;
        private LabelControl lblZucastnenyOdesilatelMesto;
        private LabelControl lblZucastnenyOdesilatelNazevJmeno;
        private LabelControl lblZucastnenyOdesilatelPSC;
        private LabelControl lblZucastnenyOdesilatelStat;
        private LabelControl lblZucastnenyOdesilatelTIN;
        private LabelControl lblZucastnenyOdesilatelUlice;
        private TextEdit txtTCR02;
        private TextEdit txtTCR03;
        private TextEdit txtTCR04;
        private TextEdit txtTCR07;
        private GroupControl grpZucastnenyPrijemce;
        private CheckEdit chkSkutecnyPrijemce;
        private LabelControl lblTCE08;
        private TextEdit txtTCE08;
        private TextEdit TCE05Master;
        private TextEdit TCE01Master;
        private LabelControl lblZucastnenyPrijemceMesto;
        private LabelControl lblZucastnenyPrijemceNazevJmeno;
        private LabelControl lblZucastnenyPrijemcePSC;
        private LabelControl lblZucastnenyPrijemceStat;
        private LabelControl lblZucastnenyPrijemceTIN;
        private LabelControl lblZucastnenyPrijemceUlice;
        private TextEdit txtTCE02;
        private TextEdit txtTCE03;
        private TextEdit txtTCE04;
        private TextEdit txtTCE07;
        private LabelControl labelControl1;
        /// <summary>
        /// Pairs with cmbUDV but is named textEdit_UDVMaster rather than UDVMaster, so a search for
        /// the usual ...Master pattern misses it.
        /// </summary>
        private TextEdit textEdit_UDVMaster;
        private TextEdit txtG23;
        private LabelControl label21;
        private LabelControl label22;
        private TextEdit txtG24;
        private GroupControl grpUdajeOTransakci;
        private LabelControl lblTRAN02;
        private TextEdit txtTRAN02;
        private LabelControl lblTRAN03;
        private TextEdit txtTRAN03;
        private TextEdit TRAN04Master;
        private LabelControl lblTRAN04;
        private TextEdit TRAN01Master;
        private LabelControl lblTRAN01;
        private GroupControl grpRHU;
        private CheckEdit chkRHU04;
        private TextEdit txtRHU02;
        private TextEdit RHU03Master;
        private LabelControl label11;
        private LabelControl label12;
        private GroupControl grpCelniUrady;
        /// <summary>
        /// COIMP01Master and COCON01Master pair with SearchCombo fields rather than GridCombo
        /// fields, so code that treats every ...Master partner as a GridCombo must allow for both
        /// types.
        /// </summary>
        private TextEdit COIMP01Master;
        private LabelControl lblCOIMP01;
        private TextEdit COCON01Master;
        private LabelControl lblCUKontroly;
        private GroupControl grpDPPrijezd;
        /// <summary>
        /// These three buttons share the btnDPPrijezd prefix and differ only by the suffix. The
        /// GUF, GMJD, GVOZ, HP, GH, COSUP and item-detail buttons use the same suffix set.
        /// </summary>
        private SimpleButton btnDPPrijezdPridat;
        private SimpleButton btnDPPrijezdOdebrat;
        private SimpleButton btnDPPrijezdUpravit;
        private GroupControl grpDodaciPodminky;
        private TextEdit DODP03Master;
        private TextEdit txtDODP02;
        private TextEdit DODP01Master;
        private LabelControl label9;
        private LabelControl label8;
        private LabelControl label7;
        private GroupControl gcGU;
        private SimpleButton btnZajisteniPridatZCiselniku;
        private SimpleButton btnGUFPridat;
        private SimpleButton btnGUFOdebrat;
        private SimpleButton btnGUFUpravit;
        private TextEdit GU01Master;
        private TextEdit txtH88;
        private LabelControl labelControl20;
        private LabelControl labelControl17;
        private CheckEdit chkH86;
        private TextEdit txtH01;
        private LabelControl lblH01;
        private TextEdit txtQPRO01;
        private LabelControl lblQPRO01;
        private CheckEdit chkQH16;
        private CheckEdit chkH49;
        private GroupControl grpPovoleni;
        private TextEdit txtODPL01;
        private LabelControl lblODPL01;
        private SimpleButton btnNazev8Duplicita;
        private TextEdit txtCCR02;
        private LabelControl labelControl18;
        private SimpleButton simpleButton_ImportFormSD;
        private LabelControl lbl48;
        private TextEdit txtH48;
        private LabelControl lblH45;
        private TextEdit txtH45;
        private TextEdit txtQH68;
        private LabelControl lblQH68;
        private TextEdit txtH06;
        private LabelControl lblH06;
        private TextEdit H17HMaster;
        private LabelControl lblDruhDopravyNaHranici;
        private CheckEdit chkQH41;
        private LabelControl lblH12;
        private LabelControl lblDruhProhlaseniB;
        private TextEdit H03BMaster;
        /// <summary>
        /// Despite its cmb prefix this field is a TextEdit. It follows the ...Master pattern for
        /// the combo cmbPOPL01.
        /// </summary>
        private TextEdit cmbPOPL01Master;
        private GroupControl grpUmisteniZboziPriOdjezdu;
        private TextEdit H78Master;
        private TextEdit H63Master;
        private LabelControl lblKodSchvalenehoUZ;
        private LabelControl lblPracovisteCUPriOdjezdu;
        private LabelControl lblSjednaneUZ;
        private TextEdit txtH62;
        /// <summary>
        /// IdSubjektuMaster and H63Master pair with the NctsButtonEdit fields txtIdSubjektu and
        /// txtH63 rather than with a combo.
        /// </summary>
        private TextEdit IdSubjektuMaster;
        private TextEdit H16NMaster;
        private TextEdit H17Master;
        private TextEdit H04Master;
        private TextEdit H09Master;
        private TextEdit H03Master;
        private CheckEdit chkH25;
        private CheckEdit chkH65;
        private LabelControl lblQH57;
        private TextEdit txtQH57;
        private LabelControl lblDruhDopravyVeVnitrozemi;
        private LabelControl lblDruhProhlaseniA;
        private LabelControl lblKodUcineniDeklarace;
        private LabelControl lblNazev;
        private LabelControl lblZemeOdeslani;
        private LabelControl lblZemeUrceni;
        private TextEdit txtNazev;
        private TextEdit txtZJP02;
        private LabelControl lblIdSubjektu;
        private LabelControl lblCisloJednacihoPovoleni;
        private SimpleButton btHlavicka;
        private SimpleButton btZajisteni;
        private SimpleButton btCU;
        private SimpleButton btOsoby;
        private SimpleButton btEnd;
        /// <summary>
        /// This SplitContainerControl holds the goods-item area. The gridG list with its columns
        /// and the item detail tabs tcPolozka are declared below.
        /// </summary>
        private SplitContainerControl splitPolozka;
        private SimpleButton btnTZ;
        private SimpleButton btItemDown;
        private SimpleButton btItemUp;
        private SimpleButton btnTaricKodPopis;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private SimpleButton btnPolozkyZboziOdebrat;
        private SimpleButton btnPolozkyZboziPridat;
        private SimpleButton btnZbozovyKod;
        private LabelControl label20;
        private TextEdit G01Master;
        /// <summary>
        /// GZB03Master to GZB08Master pair with the SearchCombo fields cmbGZB03 to cmbGZB08
        /// declared at the top, not with GridCombo fields.
        /// </summary>
        private TextEdit GZB07Master;
        private TextEdit GZB03Master;
        private TextEdit GZB04Master;
        private TextEdit GZB05Master;
        private TextEdit GZB06Master;
        private TextEdit GZB08Master;
        private LabelControl lblG02Mj;
        private TextEdit txtG27;
        private LabelControl lblCelniHodnota;
        private TextEdit txtG38;
        private LabelControl lblG38;
        private TextEdit txtG13;
        private LabelControl lblG13;
        /// <summary>
        /// A second XtraTabControl beside tabControl. A control has only one parent at a time, so
        /// moving a page such as tpDV1p into the other control removes it from this one.
        /// </summary>
        private XtraTabControl tcPolozka;
        private XtraTabPage tpPolozka1;
        private XtraScrollableControl scPolozka;
        private ZvlastniZaznamyGrid gridZvlastniZaznamy;
        private SimpleButton btnZvlastniZaznamyOdebrat;
        private SimpleButton btnZvlastniZaznamyPridat;
        private SimpleButton btnZvlastniZaznamyUpravit;
        private GroupControl grpGKV;
        private TextEdit txtGKV04;
        private LabelControl lblGKV04;
        private TextEdit GKV01Master;
        private TextEdit GKV03Master;
        private LabelControl lblGKV01;
        private LabelControl lblGKV03;
        private LabelControl lblGKV02;
        private TextEdit txtGKV02;
        private SimpleButton btnGMJDOdebrat;
        private SimpleButton btnGMJDPridat;
        private SimpleButton btnGMJDUpravit;
        /// <summary>
        /// NctsGrid here is the alias for the FrmDovozESD type, as it is for gridHP, gridGH and
        /// gridCOSUP. gridGVOZ and the other item grids use their own grid types.
        /// </summary>
        private NctsGrid gridGMJD;
        private GVOZGrid gridGVOZ;
        private ChemickeLatkyGrid gridChemickeLatky;
        private SimpleButton btnGVOZOdebrat;
        private SimpleButton btnChemickeLatkyOdebrat;
        private SimpleButton btnChemickeLatkyPridat;
        private TextEdit txtGTCR01;
        private LabelControl lblZucastnenyPrijemce;
        private SimpleButton btnGVOZPridat;
        private LabelControl lblZucastnenyOdesilatel;
        private SimpleButton btnChemickeLatkyUpravit;
        private SimpleButton btnGTCEUpravit;
        private SimpleButton btnGVOZUpravit;
        private SimpleButton btnGTCRUpravit;
        private TextEdit txtGTCE01;
        private GroupControl grpGMJZ;
        private TextEdit GMJZ01Master;
        private LabelControl lblGMJZ01;
        private LabelControl lblGMJZ02;
        private TextEdit txtGMJZ02;
        private GroupControl grpGMJ;
        private SimpleButton btG08ToGMJ02;
        private TextEdit GMJ01Master;
        private TextEdit GMJ03Master;
        private LabelControl lblGMJ01;
        private LabelControl lblGMJ03;
        private LabelControl lblGMJ02;
        private TextEdit txtGMJ02;
        private SimpleButton btnKontejneryOdebrat;
        private SimpleButton btnKontejneryPridat;
        private SimpleButton btnKontejneryUpravit;
        private SimpleButton btnNakladoveKusyOdebrat;
        private SimpleButton btnNakladoveKusyPridat;
        private SimpleButton btnNakladoveKusyUpravit;
        private SimpleButton btnPredchoziDokladyOdebrat;
        private SimpleButton btnPredchoziDokladyPridat;
        private SimpleButton btnPredchoziDokladyUpravit;
        private SimpleButton btnPredlozeneDokladyOdebrat;
        private SimpleButton btnPredlozeneDokladyPridat;
        private SimpleButton btnPredlozeneDokladyUpravit;
        private KontejneryGrid gridKontejnery;
        private MemoEdit txtG04;
        private PredchoziDokladyGrid gridPredchoziDoklady;
        private PredlozeneDokladyGrid gridPredlozeneDoklady;
        private GroupControl grpZboziOdpady;
        private TextEdit G17NMaster;
        private TextEdit G16NMaster;
        private LabelControl lblEvidencniCislo;
        private LabelControl lblKod;
        private LabelControl lblZpusobVyuziti;
        private TextEdit txtG15N;
        private NakladoveKusyGrid gridNakladoveKusy;
        private SimpleButton btnZboziHistory;
        private SimpleButton btImGPA;
        private SimpleButton btnPredchoziDokladySeznam;
        private SimpleButton btnDopCert;
        private SimpleButton btZaznamy;
        private SimpleButton btnKopirovatZPredchozi;
        private XtraTabPage tpPolozka2;
        private XtraTabPage tpDV1p;
        private GroupControl grpDV124;
        private TextEdit txtDV124;
        private LabelControl lblDV124;
        private GroupControl grpDV1C;
        private TextEdit txtDV123;
        private LabelControl lblDV123;
        private TextEdit txtDV122;
        private LabelControl lblDV122;
        private TextEdit txtDV121;
        private LabelControl lblDV121;
        private TextEdit txtDV120;
        private LabelControl lblDV120;
        private TextEdit txtDV119;
        private LabelControl lblDV119;
        private GroupControl grpDV1B;
        private TextEdit txtDV118;
        private LabelControl lblDV118;
        private TextEdit txtDV117C;
        private LabelControl lblDV117C;
        private TextEdit txtDV117B;
        private LabelControl lblDV117B;
        private TextEdit txtDV117A;
        private LabelControl lblDV117A;
        private TextEdit txtDV116;
        private LabelControl lblDV116;
        private TextEdit txtDV115;
        private LabelControl lblDV115;
        private TextEdit txtDV114D;
        private LabelControl lblDV114D;
        private TextEdit txtDV114C;
        private LabelControl lblDV114C;
        private TextEdit txtDV114B;
        private LabelControl lblDV114B;
        private TextEdit txtDV114A;
        private LabelControl lblDV114A;
        private TextEdit txtDV113C;
        private LabelControl lblDV113C;
        private TextEdit txtDV113B;
        private LabelControl lblDV113B;
        private TextEdit txtDV113A;
        private LabelControl lblDV113A;
        private GroupControl grpDV1A;
        private TextEdit txtDV112;
        private LabelControl lblDV112;
        private TextEdit txtDV111B;
        private LabelControl lblDV111B;
        private TextEdit txtDV111A;
        private LabelControl lblDV111A;
        /// <summary>
        /// A GridControl shows rows through its view, and each GridColumn displays the source
        /// column named by its FieldName. A mismatch leaves that column empty rather than raising
        /// an error.
        /// </summary>
        private GridControl gridDOPRPR;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colDOPRPR01;
        private DevExpress.XtraGrid.Columns.GridColumn colDOPRPR02;
        private GroupControl grpHlavicka;
        private GroupControl grpHavarijni;
        private GroupControl grpPoznamka;
        private GroupControl grpJednorazovyZR;
        private LabelControl labelControl10;
        private TextEdit txtQRHU09;
        private CheckEdit chkQRHU08;
        private GroupControl grpTMAN;
        private TextEdit TMAN05Master;
        private TextEdit TMAN01Master;
        private LabelControl lblTMAN04;
        private LabelControl lblTMAN01;
        private LabelControl lblTMAN03;
        private LabelControl lblTMAN05;
        private LabelControl lblTMAN07;
        private LabelControl lblTMAN02;
        private TextEdit txtTMAN02;
        private TextEdit txtTMAN03;
        private TextEdit txtTMAN04;
        private TextEdit txtTMAN07;
        private GroupControl grpTOP;
        private TextEdit TOP05Master;
        private TextEdit TOP01Master;
        private LabelControl lblTOP04;
        private LabelControl lblTOP01;
        private LabelControl lblTOP03;
        private LabelControl lblTOP05;
        private LabelControl lblTOP07;
        private LabelControl lblTOP02;
        private TextEdit txtTOP02;
        private TextEdit txtTOP03;
        private TextEdit txtTOP04;
        private TextEdit txtTOP07;
        private SimpleButton btnHPOdebrat;
        private SimpleButton btnHPPridat;
        private SimpleButton btnHPUpravit;
        private NctsGrid gridHP;
        private SimpleButton btnGHOdebrat;
        private SimpleButton btnGHPridat;
        private SimpleButton btnGHUpravit;
        private NctsGrid gridGH;
        private SimpleButton btnCOSUPOdebrat;
        private SimpleButton btnCOSUPPridat;
        private SimpleButton btnCOSUPUpravit;
        private NctsGrid gridCOSUP;
        private SimpleButton btH45Sum;
        private GroupControl grpHSCeny;
        private DevExpress.XtraGrid.GridControl gridG;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewG;
        /// <summary>
        /// Each dcG column in this table is declared alongside a colG grid column with the same
        /// suffix, for example dcG01 with colG01. If the grid binds to this table by field name,
        /// renaming either one without the other leaves that grid column empty.
        /// </summary>
        private DataTable dtG;
        private DataColumn dcG01;
        private DataColumn dcGZB;
        private DataColumn dcG13;
        private DataColumn dcG27;
        private DataColumn dcG38;
        private DevExpress.XtraGrid.Columns.GridColumn colG01;
        private DevExpress.XtraGrid.Columns.GridColumn colGZB;
        private DevExpress.XtraGrid.Columns.GridColumn colG13;
        private DevExpress.XtraGrid.Columns.GridColumn colG27;
        private DevExpress.XtraGrid.Columns.GridColumn colG38;
        private DataColumn dcG04;
        private DevExpress.XtraGrid.Columns.GridColumn colG04;
        private GroupControl gcPopis;
		private GroupControl gcPolozka;
		private LabelControl labelControl19;
		private TextEdit txtG45;
		private LabelControl lblG09Q;
		private TextEdit G09QMaster;
		private CheckEdit chkG35;
		private LabelControl lblGMP01;
		private TextEdit txtGMP01;
		private LabelControl lblG43;
		private TextEdit txtG43;
		/// <summary>
		/// Declared among the item controls rather than in either ZBOŽÍ combo region. It sits next
		/// to G25Master, which pairs with cmbG25, not with this field.
		/// </summary>
		private GridCombo cmbG25D;
		private LabelControl labelControl21;
		private TextEdit G25Master;
		private LabelControl label23;
		private TextEdit txtG39;
		private LabelControl lblG39;
		private LabelControl lblG12;
		private TextEdit G12Master;
		private LabelControl lblG36;
		private TextEdit txtG34;
		private TextEdit txtG14;
		private LabelControl lblVlastniHmotnost;
		private LabelControl lblG14;
		private LabelControl lblHrubaHmotnost;
		private TextEdit G21Master;
		private LabelControl lblG09;
		private LabelControl lblZemePuvodu;
		private TextEdit G36Master;
		private TextEdit txtG08;
		private LabelControl lblG34;
		private TextEdit G09Master;
		private TextEdit txtG06;
        #endregion

        /// <summary>
        /// A DevExpress WorkspaceManager can save and restore the layout of the form's DevExpress
        /// controls, so renaming controls can stop a previously saved layout from being applied.
        /// </summary>
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        /// <summary>
        /// dtGUF, gridGUF, colGUF01 and the btnGUF buttons all share the GUF code, so a rename
        /// needs to cover each of them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridGUF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGUF01;
        /// <summary>
        /// A MemoEdit is a multi-line text editor. Unlike the single-line TextEdit fields, its
        /// value can contain line breaks.
        /// </summary>
        private MemoEdit txtPoznamka;
		/// <summary>
		/// System.Drawing.Bitmap implements IDisposable and holds a GDI+ image handle, which
		/// Dispose releases.
		/// </summary>
		private System.Drawing.Bitmap imgInternetExplorer;
	}
}
