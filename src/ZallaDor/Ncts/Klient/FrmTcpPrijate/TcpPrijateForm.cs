/*
 * Declares the state of the TcpPrijateForm partial class and contains no methods. Most fields are
 * controls: tab pages, group boxes, labels, DevExpress text, button and lookup editors, check
 * boxes, buttons, typed grids, and many DataGrid table styles and text-box columns. The rest are
 * the DataSet, DataTables and DataColumns behind the guarantee and SKL02 lists, plus the form's
 * working state. That state includes the code-list set cis, the document tcpp whose QDORS and EV
 * collections the handlers edit, the connection db, the user code lists and several flags. The
 * event-handling part of the class binds the lookup editors to cis tables and fills editors from
 * dialog results. It also copies the event editors into tcpp.EV whenever gridEV changes row.
 */
namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using ZallaDor.CommonForms;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient.FrmVyvoz;
    using ZallaDor.Ncts.Klient.Tcp;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using NctsLookUpEdit = ZallaDor.Ncts.Klient.Frm.NctsLookUpEdit;

    public partial class TcpPrijateForm : PostLineBaseForm
    {
        #region Pole komponent

        /// <summary>
        /// These fields are shared by every part of the partial TcpPrijateForm class, so renaming,
        /// retyping or removing one here breaks the other parts at compile time.
        /// </summary>
        private SimpleButton btnUlozit;
        private LabelControl lblOznaceniZajisteni;
        private SimpleButton btnOznaceniZajisteniUpravit;
        private SimpleButton btnOznaceniZajisteniPridat;
        private SimpleButton btnOznaceniZajisteniOdebrat;
        private LabelControl lblDruhZajisteni;
        private LabelControl label17;
        private LabelControl lblKodVysledkuKotroly;
        private LabelControl lblOznaceniZaver;
        private LabelControl lblPocetZaver;
        private SimpleButton btnOznaceniZaverUpravit;
        private SimpleButton btnOznaceniZaverPridat;
        private SimpleButton btnOznaceniZaverOdebrat;
        private SimpleButton btnCUTranzitniPridat;
        private SimpleButton btnCUTranzitniOdebrat;
        private XtraTabPage tabHlavicka;
        private NctsTextBox txtH01;
        private XtraTabPage tabOsoby;
        private NctsTextBox txtH30;
        private GroupControl grpUmisteniZboziPriPrijezdu;
        private NctsTextBox txtH60;
        private NctsButtonEdit txtH61;
        private NctsTextBox txtH62;
        private NctsButtonEdit txtH63;
        private LabelControl lblH63;
        private LabelControl lblH30;
        private LabelControl lblH62;
        private LabelControl lblH60;
        private LabelControl lblH61;
        private LabelControl lblQDOR07;
        private LabelControl lblH01;
        private LabelControl lblH78;
        private GroupControl grpQDORS;
        /// <summary>
        /// The grid fields use their own grid types rather than a common base type. Code in other
        /// parts can therefore call members specific to each type without a cast, and changing a
        /// declared type here breaks those calls.
        /// </summary>
        private QDORSGrid gridQDORS;
        private XtraTabPage tabDopravniProstredky;
        /// <summary>
        /// VyberAdresu("TD") fills the TD editors together from one address book entry: txtTD01
        /// gets the name, txtTD02 the street, txtTD03 the postal code, txtTD04 the city, cmbTD05
        /// the state and txtTD07 the TIN, and then focus goes to txtTD01. Whatever was typed there
        /// before is overwritten, with empty text where the address part is null.
        /// </summary>
        private GroupControl grpTD;
        private LabelControl lblTD05;
        private NctsTextBox txtTD04;
        private LabelControl lblTD04;
        private NctsTextBox txtTD03;
        private LabelControl lblTD03;
        private NctsTextBox txtTD02;
        private LabelControl lblTD02;
        private NctsTextBox txtTD07;
        private LabelControl lblTD07;
        private LabelControl lblTD01;
        private LabelControl lblCOP01;
        /// <summary>
        /// Its click handler adds one entry to tcpp.EV and one numbered row to TempTables.EV,
        /// selects the new last grid row, and unlocks txtEV01, cmbEV03, chkEV04, cmbEVI10 and
        /// pcUdalosti. Once TempTables.EV holds 9 rows the click does nothing, so a tenth event
        /// cannot be created from this button.
        /// </summary>
        private SimpleButton btnEVPridat;
        /// <summary>
        /// CurrentRowIndex of this grid is also the index into tcpp.EV. On each row change the
        /// editors are first written into the event at the old index and then reloaded from the
        /// event at the new index, so the event tabs show one event at a time. The grid rows carry
        /// only sequence numbers; the event content lives in tcpp.EV.
        /// </summary>
        private EVGrid gridEV;
        /// <summary>
        /// Stored as the integer 1 when ticked and 0 otherwise. A loaded value other than 1, for
        /// example 2, shows as unticked and is written back as 0 the next time gridEV changes row.
        /// </summary>
        private CheckEdit chkEV04;
        private LabelControl lblEV01;
        /// <summary>
        /// This editor and the event text editors txtEVI05, txtEVI07, txtEVI02, txtEVT07 and
        /// txtEVT10 are trimmed before saving, and text that is empty after trimming is stored as
        /// null, so both "   " and "" become null.
        /// </summary>
        private NctsTextBox txtEV01;
        private LabelControl lblEV03;
        private XtraTabPage tabUdalosti;
        /// <summary>
        /// Enabled when an event is added. When the last event is removed, the first page is
        /// selected before the control is disabled, so the next added event opens on that page.
        /// </summary>
        private XtraTabControl pcUdalosti;
        private XtraTabPage tabUdalost;
        private XtraTabPage tabPrekladka;
        private XtraTabPage tabZavery;
        /// <summary>
        /// VyberIdSubjektu moves focus forward from the filled control among the controls of this
        /// tab control's selected page, without wrapping back to the first control. The control it
        /// receives should therefore sit on the page that is currently shown.
        /// </summary>
        private XtraTabControl pcTranzitPrijaty;
        private LabelControl lblEVI10;
        private NctsTextBox txtEVI07;
        private LabelControl lblEVI07;
        /// <summary>
        /// The date text goes through the Datum cast in UpdateTppUdalost, which runs whenever
        /// gridEV changes row. Whatever that conversion does with badly formed text happens at that
        /// moment, not while the text is typed.
        /// </summary>
        private NctsTextBox txtEVI04;
        private LabelControl lblEVI04;
        private NctsTextBox txtEVI05;
        private LabelControl lblEVI05;
        /// <summary>
        /// A memo editor saved with the same trim and empty-to-null rule as the single-line fields.
        /// Line breaks inside the text are kept, while leading and trailing whitespace, including
        /// line breaks, is dropped.
        /// </summary>
        private NctsMemoEdit txtEVI02;
        /// <summary>
        /// Saved with the same 1-or-0 rule as chkEV04.
        /// </summary>
        private CheckEdit chkEVI01;
        private LabelControl lblEVI02;
        private NctsTextBox txtEVT10;
        private LabelControl lblEVT10;
        private LabelControl lblEVT12;
        private LabelControl lblEVT04;
        private LabelControl lblEVT06;
        /// <summary>
        /// Follows the same load and save path as txtEVI04, using the EVT06 value of the current
        /// event.
        /// </summary>
        private NctsTextBox txtEVT06;
        private NctsTextBox txtEVT07;
        private LabelControl lblEVT07;
        private GroupControl grpEVTC;
        private SimpleButton btnEVTCPridat;
        /// <summary>
        /// Refreshed through UpdateGridEVTC each time gridEV changes row. Its backing table
        /// TempTables.EVTC is cleared when the last event is removed.
        /// </summary>
        private EVTCGrid gridEVTC;
        private GroupControl grpQEVT;
        private SimpleButton btnQEVTPridat;
        /// <summary>
        /// Refreshed through UpdateGridQEVT on every row change of gridEV. TempTables.QEVT is
        /// cleared together with the other event child tables when no event is left.
        /// </summary>
        private QEVTGrid gridQEVT;
        /// <summary>
        /// Removes the QDORS row at the grid's current index. With no selected row (index -1) the
        /// click does nothing.
        /// </summary>
        private SimpleButton btnQDORSOdebrat;
        /// <summary>
        /// Its handler ignores clicks once tcpp.QDORS holds 3 rows. The dialog receives the trimmed
        /// display text of cmbQDOR07. On OK the identity is stored trimmed, or null when the box is
        /// empty. Whitespace-only text becomes an empty string, not null. The nationality is null
        /// when none is chosen, and LNG is passed alongside.
        /// </summary>
        private SimpleButton btnQDORSPridat;
        private GroupControl grpEVSIID;
        /// <summary>
        /// Refreshed through UpdateGridEVSIID on each row change. EVSI01 of an event is recomputed
        /// from its EVSIID count in UpdateTppUdalost, so it reflects the entries present when that
        /// event is next saved.
        /// </summary>
        private EVSIIDGrid gridEVSIID;
        private SimpleButton btnEVSIIDPridat;
        /// <summary>
        /// This field has no initializer, so it stays null until some part of the class assigns it.
        /// Code that disposes through it has to handle that null case.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These references are not readonly and can be replaced after construction. Any object
        /// that captured an earlier instance keeps using the old one.
        /// </summary>
        private Ciselniky cis;
        /// <summary>
        /// Holds the document being edited. The handlers change its QDORS and EV collections in
        /// place. tcpp.EV is kept the same length as TempTables.EV, so code that adds or removes an
        /// event has to change both.
        /// </summary>
        private TcpPrijate tcpp;
        private SimpleButton btnKontrola;
        /// <summary>
        /// Its handler replaces the selected QDORS entry with a new one built from the dialog,
        /// using the grid index as the position. When the dialog is not confirmed with OK, the
        /// entry is left as it was.
        /// </summary>
        private SimpleButton btnQDORSUpravit;
        private SimpleButton btnQEVTUpravit;
        private SimpleButton btnQEVTOdebrat;
        private SimpleButton btnEVTCUpravit;
        private SimpleButton btnEVTCOdebrat;
        private SimpleButton btnEVSIIDUpravit;
        private SimpleButton btnEVSIIDOdebrat;
        /// <summary>
        /// Passed, with cis and the user code lists, to the four lookup dialogs opened by this
        /// form: the address book, the subject-ID list, the approved-location code list and the
        /// warehouse permit list.
        /// </summary>
        private IAppServerConnection db;
        /// <summary>
        /// Its click handler calls Close and saves nothing itself.
        /// </summary>
        private SimpleButton btnZavrit;
        /// <summary>
        /// Because the field is readonly, only a field initializer or a constructor of this class
        /// can assign it. With no initializer here, it stays null unless a constructor sets it, and
        /// no later method can change it.
        /// </summary>
        private readonly string LNG;
        /// <summary>
        /// Bound to the shared celu table. The list is sorted by POPIS, but the editor shows and
        /// stores the CELU code, so the value read from it is the code and not the description.
        /// </summary>
        private NctsLookUpEdit cmbCOP01;
        /// <summary>
        /// Bound to a copy of the celu table taken when BindCombos runs. Rows added to the shared
        /// table afterwards do not appear in this list.
        /// </summary>
        private NctsLookUpEdit cmbH78;
        /// <summary>
        /// VyberAdresu writes the address state straight into EditValue, or an empty string when
        /// the state is null, rather than picking a row from the list.
        /// </summary>
        private NctsLookUpEdit cmbTD05;
        /// <summary>
        /// Saved as the trimmed string of EditValue, or null when nothing is selected. cmbEVI10 and
        /// cmbEVT12 follow the same rule, and all three are cleared to null when the stored value
        /// is null.
        /// </summary>
        private NctsLookUpEdit cmbEV03;
        private NctsLookUpEdit cmbEVI10;
        /// <summary>
        /// Bound to drudo, like cmbQDOR07. On save the trimmed value goes through the CeleCislo
        /// cast, and null gives default(CeleCislo). On load a value is shown only when EVT04 is
        /// set, cast back to string.
        /// </summary>
        private NctsLookUpEdit cmbEVT04;
        private NctsLookUpEdit cmbEVT12;
        private GroupControl grpEV;
        private NctsTextBox txtNazevDokladu;
        private CheckEdit chkH64;
        private LabelControl lblNazevDokladu;
        private SimpleButton button1;
        private NctsTextBox textBox1;
        private GroupControl groupBox1;
        private GroupControl groupBox2;
        /// <summary>
        /// These labels are public, unlike the other controls, so code outside this class can reach
        /// them. Renaming them or narrowing their access breaks that outside code, not just the
        /// other parts of this form.
        /// </summary>
        public LabelControl lblEditValueKD;
        public LabelControl lblLookUpTextKD;
        public LabelControl lblTextKD;
        public LabelControl lblLookUpTextKP;
        public LabelControl lblEditValueKP;
        private GroupControl groupBox3;
        public LabelControl lblLookUpTextKU;
        public LabelControl lblEditValueKU;
        /// <summary>
        /// Its trimmed Text, not its EditValue, is passed to the transport-means dialog on add and
        /// on edit. The dialog therefore receives the shown DRUDO text.
        /// </summary>
        private NctsLookUpEdit cmbQDOR07;
        public LabelControl lblKeyValueKU;
        public LabelControl lblKeyValueKP;
        public LabelControl lblKeyValueKD;
        public LabelControl lblTextKP;
        public LabelControl lblTextKU;
        /// <summary>
        /// This string starts as null, so any read before the first assignment sees null rather
        /// than an empty string.
        /// </summary>
        private string obsahDokladu;
        /// <summary>
        /// The form reference and the flag two lines below are independent fields. A non-null
        /// formKontrola alone does not show whether it has been shown, so code that changes one
        /// must keep the other consistent.
        /// </summary>
        private BrowserForm formKontrola;
        private SimpleButton button2;
        /// <summary>
        /// Its handler deletes the event at the selected index from tcpp.EV, removes the last row
        /// of TempTables.EV and then calls UpdateGridEV. When the removed event was the last one,
        /// all event editors are emptied and locked again.
        /// </summary>
        private SimpleButton btnEVOdebrat;
        /// <summary>
        /// The explicit false is the same as the default value for bool. It is written out only for
        /// readability and changes nothing.
        /// </summary>
        private bool formKontrolaShown = false;
        /// <summary>
        /// The identifier contains diacritics, which C# accepts. Searches and references must use
        /// the exact accented spelling, so a plain-ASCII spelling finds nothing.
        /// </summary>
        private bool zavíráníHlavníhoFormuláře = false;
        /// <summary>
        /// This name also uses accented letters and must be written exactly as declared. As a
        /// DataSet, it can only take tables that do not already belong to another DataSet.
        /// </summary>
        private DataSet uživatelskéČíselníky;
        private NctsButtonEdit txtTD01;
        private LabelControl lblIdSubjektu;
        private NctsButtonEdit txtIdSubjektu;
        /// <summary>
        /// The field is typed as the base Form. Members that exist only on a derived main window
        /// are not reachable through it without a cast, and that cast fails at run time if the
        /// assigned form is of another type.
        /// </summary>
        private System.Windows.Forms.Form FormMain;
        /// <summary>
        /// This stays false until some code sets it. Any logic gated on it treats a fresh form as
        /// having none.
        /// </summary>
        private bool hasMrn = false;
        private LabelControl lblPoznamka;
        private MemoEdit txtPoznamka;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// The numeric suffixes on these table styles and text-box columns are only identifiers.
        /// Nothing in the language ties a column to the style declared just before it, so the
        /// pairing comes from how they are wired up elsewhere in the class.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTextBoxColumn dataGridTextBoxColumn5;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTextBoxColumn dataGridTextBoxColumn6;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTextBoxColumn dataGridTextBoxColumn7;
        private LabelControl label1;
        private NctsTextBox txtH24D;
        private LabelControl label2;
        private GroupControl grpSklad;
        private LabelControl label3;
        private NctsButtonEdit txtSKL01;
        private LabelControl label4;
        private NctsTextBox txtSKLA01;
        private LabelControl label5;
        private NctsTextBox txtSKLA02;
        private LabelControl label6;
        private NctsTextBox txtSKLA03;
        private LabelControl label7;
        private NctsTextBox txtSKLA04;
        private LabelControl label8;
        private NctsTextBox txtSKLA05;
        private DataGridTableStyle dataGridTableStyle6;
        private DataGridTextBoxColumn dataGridTextBoxColumn8;
        private DataGridTextBoxColumn dataGridTextBoxColumn9;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTextBoxColumn dataGridTextBoxColumn10;
        private DataGridTextBoxColumn dataGridTextBoxColumn11;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTextBoxColumn dataGridTextBoxColumn12;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTextBoxColumn dataGridTextBoxColumn13;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTextBoxColumn dataGridTextBoxColumn14;
        /// <summary>
        /// Lists cs_jistota sorted by POPIS and shows and stores the JISTOTA code.
        /// </summary>
        private NctsLookUpEdit cmbGU01D;
        private LabelControl label9;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTextBoxColumn dataGridTextBoxColumn15;
        private DataGridTextBoxColumn dataGridTextBoxColumn16;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTextBoxColumn dataGridTextBoxColumn17;
        private DataGridTextBoxColumn dataGridTextBoxColumn18;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTextBoxColumn dataGridTextBoxColumn19;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTextBoxColumn dataGridTextBoxColumn20;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTextBoxColumn dataGridTextBoxColumn21;
        /// <summary>
        /// Its rows come from dtGUF. The add handler detaches the grid, appends the row and
        /// reattaches the grid. The remove handler deletes the dtGUF row at the grid's current
        /// index, so the grid has to show dtGUF rows in table order for the intended row to be
        /// removed.
        /// </summary>
        private NctsGrid gridGUF;
        /// <summary>
        /// A DataTable can belong to only one DataSet at a time. Adding dtGUF to dsGridData while
        /// it is still in another set throws an ArgumentException, so it has to be removed from the
        /// first set before it is added here.
        /// </summary>
        private DataSet dsGridData;
        /// <summary>
        /// The GUF add handler fixes the column positions: 0 holds GUF01, 1 GUF02VS, 2 GUF03, 3
        /// GUF05 and 4 GUF01Z, so the table needs at least five columns. Empty dialog fields are
        /// stored as empty strings, not null, unlike the event fields.
        /// </summary>
        private DataTable dtGUF;
        /// <summary>
        /// A DataColumn can belong to only one DataTable. Reusing one of these column objects in a
        /// second table throws unless it is first removed from the table that holds it.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTextBoxColumn dataGridTextBoxColumn22;
        private DataGridTextBoxColumn dataGridTextBoxColumn23;
        private DataGridTextBoxColumn dataGridTextBoxColumn24;
        private SimpleButton btnGUFOdebrat;
        private SimpleButton btnGUFPridat;
        private SimpleButton btnGUFUpravit;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTextBoxColumn dataGridTextBoxColumn25;
        private DataGridTextBoxColumn dataGridTextBoxColumn26;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTextBoxColumn dataGridTextBoxColumn27;
        private DataGridTextBoxColumn dataGridTextBoxColumn28;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTextBoxColumn dataGridTextBoxColumn29;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTextBoxColumn dataGridTextBoxColumn30;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTextBoxColumn dataGridTextBoxColumn31;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTextBoxColumn dataGridTextBoxColumn32;
        private DataGridTextBoxColumn dataGridTextBoxColumn33;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTextBoxColumn dataGridTextBoxColumn34;
        private DataGridTextBoxColumn dataGridTextBoxColumn35;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTextBoxColumn dataGridTextBoxColumn36;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTextBoxColumn dataGridTextBoxColumn37;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTextBoxColumn dataGridTextBoxColumn38;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTextBoxColumn dataGridTextBoxColumn39;
        private DataGridTextBoxColumn dataGridTextBoxColumn40;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTextBoxColumn dataGridTextBoxColumn41;
        private DataGridTextBoxColumn dataGridTextBoxColumn42;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTextBoxColumn dataGridTextBoxColumn43;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTextBoxColumn dataGridTextBoxColumn44;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTextBoxColumn dataGridTextBoxColumn45;
        private DataGridTableStyle dataGridTableStyle32;
        private DataGridTextBoxColumn dataGridTextBoxColumn46;
        private DataGridTextBoxColumn dataGridTextBoxColumn47;
        private DataGridTableStyle dataGridTableStyle33;
        private DataGridTextBoxColumn dataGridTextBoxColumn48;
        private DataGridTextBoxColumn dataGridTextBoxColumn49;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTextBoxColumn dataGridTextBoxColumn50;
        private DataGridTableStyle dataGridTableStyle35;
        private DataGridTextBoxColumn dataGridTextBoxColumn51;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTextBoxColumn dataGridTextBoxColumn52;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTextBoxColumn dataGridTextBoxColumn53;
        private DataGridTextBoxColumn dataGridTextBoxColumn54;
        private DataGridTableStyle dataGridTableStyle38;
        private DataGridTextBoxColumn dataGridTextBoxColumn55;
        private DataGridTextBoxColumn dataGridTextBoxColumn56;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTextBoxColumn dataGridTextBoxColumn57;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTextBoxColumn dataGridTextBoxColumn58;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTextBoxColumn dataGridTextBoxColumn59;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTextBoxColumn dataGridTextBoxColumn60;
        private DataGridTextBoxColumn dataGridTextBoxColumn61;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTextBoxColumn dataGridTextBoxColumn62;
        private DataGridTextBoxColumn dataGridTextBoxColumn63;
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTextBoxColumn dataGridTextBoxColumn64;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTextBoxColumn dataGridTextBoxColumn65;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTextBoxColumn dataGridTextBoxColumn66;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTextBoxColumn dataGridTextBoxColumn67;
        private DataGridTextBoxColumn dataGridTextBoxColumn68;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTextBoxColumn dataGridTextBoxColumn69;
        private DataGridTextBoxColumn dataGridTextBoxColumn70;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTextBoxColumn dataGridTextBoxColumn71;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTextBoxColumn dataGridTextBoxColumn72;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTextBoxColumn dataGridTextBoxColumn73;
        private DataGridTableStyle dataGridTableStyle52;
        private DataGridTextBoxColumn dataGridTextBoxColumn74;
        private DataGridTextBoxColumn dataGridTextBoxColumn75;
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTextBoxColumn dataGridTextBoxColumn76;
        private DataGridTextBoxColumn dataGridTextBoxColumn77;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTextBoxColumn dataGridTextBoxColumn78;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTextBoxColumn dataGridTextBoxColumn79;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTextBoxColumn dataGridTextBoxColumn80;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTextBoxColumn dataGridTextBoxColumn81;
        private DataGridTextBoxColumn dataGridTextBoxColumn82;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTextBoxColumn dataGridTextBoxColumn83;
        private DataGridTextBoxColumn dataGridTextBoxColumn84;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTextBoxColumn dataGridTextBoxColumn85;
        private DataGridTableStyle dataGridTableStyle60;
        private DataGridTextBoxColumn dataGridTextBoxColumn86;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTextBoxColumn dataGridTextBoxColumn87;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTextBoxColumn dataGridTextBoxColumn88;
        private DataGridTextBoxColumn dataGridTextBoxColumn89;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTextBoxColumn dataGridTextBoxColumn90;
        private DataGridTextBoxColumn dataGridTextBoxColumn91;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTextBoxColumn dataGridTextBoxColumn92;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTextBoxColumn dataGridTextBoxColumn93;
        private DataGridTableStyle dataGridTableStyle66;
        private DataGridTextBoxColumn dataGridTextBoxColumn94;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTextBoxColumn dataGridTextBoxColumn95;
        private DataGridTextBoxColumn dataGridTextBoxColumn96;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTextBoxColumn dataGridTextBoxColumn97;
        private DataGridTextBoxColumn dataGridTextBoxColumn98;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTextBoxColumn dataGridTextBoxColumn99;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTextBoxColumn dataGridTextBoxColumn100;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTextBoxColumn dataGridTextBoxColumn101;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTextBoxColumn dataGridTextBoxColumn102;
        private DataGridTextBoxColumn dataGridTextBoxColumn103;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTextBoxColumn dataGridTextBoxColumn104;
        private DataGridTextBoxColumn dataGridTextBoxColumn105;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTextBoxColumn dataGridTextBoxColumn106;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTextBoxColumn dataGridTextBoxColumn107;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTextBoxColumn dataGridTextBoxColumn108;
        /// <summary>
        /// Receives the permit number from the subject-ID dialog, but only while it is enabled, and
        /// only after the dialog closes with OK and the chosen ID has been written into the calling
        /// control.
        /// </summary>
        private NctsTextBox txtZJP02;
        private LabelControl lblZJP02;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTextBoxColumn dataGridTextBoxColumn109;
        private DataGridTextBoxColumn dataGridTextBoxColumn110;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTextBoxColumn dataGridTextBoxColumn111;
        private DataGridTextBoxColumn dataGridTextBoxColumn112;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTextBoxColumn dataGridTextBoxColumn113;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTextBoxColumn dataGridTextBoxColumn114;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTextBoxColumn dataGridTextBoxColumn115;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTextBoxColumn dataGridTextBoxColumn116;
        private DataGridTextBoxColumn dataGridTextBoxColumn117;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTextBoxColumn dataGridTextBoxColumn118;
        private DataGridTextBoxColumn dataGridTextBoxColumn119;
        private DataGridTableStyle dataGridTableStyle84;
        private DataGridTextBoxColumn dataGridTextBoxColumn120;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTextBoxColumn dataGridTextBoxColumn121;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTextBoxColumn dataGridTextBoxColumn122;
        private LabelControl labelControl1;
        private DataGridTableStyle dataGridTableStyle87;
        private DataGridTextBoxColumn dataGridTextBoxColumn123;
        private DataGridTextBoxColumn dataGridTextBoxColumn124;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTextBoxColumn dataGridTextBoxColumn125;
        private DataGridTextBoxColumn dataGridTextBoxColumn126;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTextBoxColumn dataGridTextBoxColumn127;
        private DataGridTableStyle dataGridTableStyle90;
        private DataGridTextBoxColumn dataGridTextBoxColumn128;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTextBoxColumn dataGridTextBoxColumn129;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTextBoxColumn dataGridTextBoxColumn130;
        private DataGridTextBoxColumn dataGridTextBoxColumn131;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTextBoxColumn dataGridTextBoxColumn132;
        private DataGridTextBoxColumn dataGridTextBoxColumn133;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTextBoxColumn dataGridTextBoxColumn134;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTextBoxColumn dataGridTextBoxColumn135;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTextBoxColumn dataGridTextBoxColumn136;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTextBoxColumn dataGridTextBoxColumn137;
        private DataGridTextBoxColumn dataGridTextBoxColumn138;
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTextBoxColumn dataGridTextBoxColumn139;
        private DataGridTextBoxColumn dataGridTextBoxColumn140;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTextBoxColumn dataGridTextBoxColumn141;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTextBoxColumn dataGridTextBoxColumn142;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTextBoxColumn dataGridTextBoxColumn143;
        /// <summary>
        /// Its list is dtSKL02, whose six fixed rows are added in BindCombos, with the Typ column
        /// both displayed and stored.
        /// </summary>
        private NctsLookUpEdit cmbSKL02;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTextBoxColumn dataGridTextBoxColumn144;
        private DataGridTextBoxColumn dataGridTextBoxColumn145;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTextBoxColumn dataGridTextBoxColumn146;
        private DataGridTextBoxColumn dataGridTextBoxColumn147;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTextBoxColumn dataGridTextBoxColumn148;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTextBoxColumn dataGridTextBoxColumn149;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTextBoxColumn dataGridTextBoxColumn150;
        /// <summary>
        /// The same single-owner rule applies to this table: it can sit in at most one DataSet. Its
        /// columns likewise cannot be shared with dtGUF or any other table.
        /// </summary>
        private DataTable dtSKL02;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        /// <summary>
        /// Lists cs_zpuproc sorted by POPIS and shows and stores the ZPUPROC code.
        /// </summary>
        private NctsLookUpEdit cmbH27;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGridTextBoxColumn dataGridTextBoxColumn151;
        private DataGridTextBoxColumn dataGridTextBoxColumn152;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTextBoxColumn dataGridTextBoxColumn153;
        private DataGridTextBoxColumn dataGridTextBoxColumn154;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTextBoxColumn dataGridTextBoxColumn155;
        private DataGridTableStyle dataGridTableStyle110;
        private DataGridTextBoxColumn dataGridTextBoxColumn156;
        private DataGridTableStyle dataGridTableStyle111;
        private DataGridTextBoxColumn dataGridTextBoxColumn157;
        private NctsTextBox txtSVP01;
        private LabelControl labelControl2;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTextBoxColumn dataGridTextBoxColumn158;
        private DataGridTextBoxColumn dataGridTextBoxColumn159;
        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTextBoxColumn dataGridTextBoxColumn160;
        private DataGridTextBoxColumn dataGridTextBoxColumn161;
        private DataGridTableStyle dataGridTableStyle114;
        private DataGridTextBoxColumn dataGridTextBoxColumn162;
        private DataGridTableStyle dataGridTableStyle115;
        private DataGridTextBoxColumn dataGridTextBoxColumn163;
        private DataGridTableStyle dataGridTableStyle116;
        private DataGridTextBoxColumn dataGridTextBoxColumn164;
        /// <summary>
        /// VyberAdresu("SVP") fills only this editor, with the address TIN or an empty string when
        /// the TIN is null, and then gives it focus.
        /// </summary>
        private NctsButtonEdit txtSVP07;
        private LabelControl lblSVP07;
        private DataGridTableStyle dataGridTableStyle117;
        private DataGridTextBoxColumn dataGridTextBoxColumn165;
        private DataGridTextBoxColumn dataGridTextBoxColumn166;
        private DataGridTableStyle dataGridTableStyle118;
        private DataGridTextBoxColumn dataGridTextBoxColumn167;
        private DataGridTextBoxColumn dataGridTextBoxColumn168;
        private DataGridTableStyle dataGridTableStyle119;
        private DataGridTextBoxColumn dataGridTextBoxColumn169;
        private DataGridTableStyle dataGridTableStyle120;
        private DataGridTextBoxColumn dataGridTextBoxColumn170;
        private DataGridTableStyle dataGridTableStyle121;
        private DataGridTextBoxColumn dataGridTextBoxColumn171;
        private DataGridTableStyle dataGridTableStyle122;
        private DataGridTextBoxColumn dataGridTextBoxColumn172;
        private DataGridTextBoxColumn dataGridTextBoxColumn173;
        private DataGridTableStyle dataGridTableStyle123;
        private DataGridTextBoxColumn dataGridTextBoxColumn174;
        private DataGridTextBoxColumn dataGridTextBoxColumn175;
        private DataGridTableStyle dataGridTableStyle124;
        private DataGridTextBoxColumn dataGridTextBoxColumn176;
        private DataGridTableStyle dataGridTableStyle125;
        private DataGridTextBoxColumn dataGridTextBoxColumn177;
        private DataGridTableStyle dataGridTableStyle126;
        private DataGridTextBoxColumn dataGridTextBoxColumn178;
        private DataGridTableStyle dataGridTableStyle127;
        private DataGridTextBoxColumn dataGridTextBoxColumn179;
        private DataGridTextBoxColumn dataGridTextBoxColumn180;
        private DataGridTableStyle dataGridTableStyle128;
        private DataGridTextBoxColumn dataGridTextBoxColumn181;
        private DataGridTextBoxColumn dataGridTextBoxColumn182;
        private DataGridTableStyle dataGridTableStyle129;
        private DataGridTextBoxColumn dataGridTextBoxColumn183;
        private DataGridTableStyle dataGridTableStyle130;
        private DataGridTextBoxColumn dataGridTextBoxColumn184;
        private DataGridTableStyle dataGridTableStyle131;
        private DataGridTextBoxColumn dataGridTextBoxColumn185;
        private DataGridTableStyle dataGridTableStyle132;
        private DataGridTextBoxColumn dataGridTextBoxColumn186;
        private DataGridTextBoxColumn dataGridTextBoxColumn187;
        private DataGridTableStyle dataGridTableStyle133;
        private DataGridTextBoxColumn dataGridTextBoxColumn188;
        private DataGridTextBoxColumn dataGridTextBoxColumn189;
        private DataGridTableStyle dataGridTableStyle134;
        private DataGridTextBoxColumn dataGridTextBoxColumn190;
        private DataGridTableStyle dataGridTableStyle135;
        private DataGridTextBoxColumn dataGridTextBoxColumn191;
        private DataGridTableStyle dataGridTableStyle136;
        private DataGridTextBoxColumn dataGridTextBoxColumn192;
        private NctsTextBox txtH81;
        private LabelControl labelControl3;
        private DataGridTableStyle dataGridTableStyle137;
        private DataGridTextBoxColumn dataGridTextBoxColumn193;
        private DataGridTextBoxColumn dataGridTextBoxColumn194;
        private DataGridTableStyle dataGridTableStyle138;
        private DataGridTextBoxColumn dataGridTextBoxColumn195;
        private DataGridTextBoxColumn dataGridTextBoxColumn196;
        private DataGridTableStyle dataGridTableStyle139;
        private DataGridTextBoxColumn dataGridTextBoxColumn197;
        private DataGridTableStyle dataGridTableStyle140;
        private DataGridTextBoxColumn dataGridTextBoxColumn198;
        private DataGridTableStyle dataGridTableStyle141;
        private DataGridTextBoxColumn dataGridTextBoxColumn199;
        /// <summary>
        /// This flag defaults to false because it has no initializer. Its accented name has to be
        /// written exactly as declared.
        /// </summary>
        private bool šablona;
        private DataGridTableStyle dataGridTableStyle142;
        private DataGridTextBoxColumn dataGridTextBoxColumn200;
        private DataGridTextBoxColumn dataGridTextBoxColumn201;
        private DataGridTableStyle dataGridTableStyle143;
        private DataGridTextBoxColumn dataGridTextBoxColumn202;
        private DataGridTextBoxColumn dataGridTextBoxColumn203;
        private DataGridTableStyle dataGridTableStyle144;
        private DataGridTextBoxColumn dataGridTextBoxColumn204;
        private DataGridTableStyle dataGridTableStyle145;
        private DataGridTextBoxColumn dataGridTextBoxColumn205;
        private DataGridTableStyle dataGridTableStyle146;
        private DataGridTextBoxColumn dataGridTextBoxColumn206;
        private LabelControl labelControl4;
        private NctsTextBox txtSKL05;
        private DataGridTableStyle dataGridTableStyle147;
        private DataGridTextBoxColumn dataGridTextBoxColumn207;
        private DataGridTextBoxColumn dataGridTextBoxColumn208;
        private DataGridTableStyle dataGridTableStyle148;
        private DataGridTextBoxColumn dataGridTextBoxColumn209;
        private DataGridTextBoxColumn dataGridTextBoxColumn210;
        private DataGridTableStyle dataGridTableStyle149;
        private DataGridTextBoxColumn dataGridTextBoxColumn211;
        private DataGridTableStyle dataGridTableStyle150;
        private DataGridTextBoxColumn dataGridTextBoxColumn212;
        private DataGridTableStyle dataGridTableStyle151;
        private DataGridTextBoxColumn dataGridTextBoxColumn213;
        private DataGridTableStyle dataGridTableStyle152;
        private DataGridTextBoxColumn dataGridTextBoxColumn214;
        private DataGridTextBoxColumn dataGridTextBoxColumn215;
        private DataGridTableStyle dataGridTableStyle153;
        private DataGridTextBoxColumn dataGridTextBoxColumn216;
        private DataGridTextBoxColumn dataGridTextBoxColumn217;
        private DataGridTableStyle dataGridTableStyle154;
        private DataGridTextBoxColumn dataGridTextBoxColumn218;
        private DataGridTableStyle dataGridTableStyle155;
        private DataGridTextBoxColumn dataGridTextBoxColumn219;
        private DataGridTableStyle dataGridTableStyle156;
        private DataGridTextBoxColumn dataGridTextBoxColumn220;
        private DataGridTableStyle dataGridTableStyle157;
        private DataGridTextBoxColumn dataGridTextBoxColumn221;
        private DataGridTextBoxColumn dataGridTextBoxColumn222;
        private DataGridTableStyle dataGridTableStyle158;
        private DataGridTextBoxColumn dataGridTextBoxColumn223;
        private DataGridTextBoxColumn dataGridTextBoxColumn224;
        private DataGridTableStyle dataGridTableStyle159;
        private DataGridTextBoxColumn dataGridTextBoxColumn225;
        private DataGridTableStyle dataGridTableStyle160;
        private DataGridTextBoxColumn dataGridTextBoxColumn226;
        private DataGridTableStyle dataGridTableStyle161;
        private DataGridTextBoxColumn dataGridTextBoxColumn227;
        /// <summary>
        /// Like obsahDokladu, this string is null until assigned. Comparisons against it should
        /// expect null on a form that has not yet set it.
        /// </summary>
        private string status;
        #endregion Pole komponent
    }
}
