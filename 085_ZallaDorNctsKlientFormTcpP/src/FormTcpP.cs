using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows.Forms;
using CommonForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IAppServer;
using ZallaDor.Gui.Common;
using ZallaDor.Gui.Common.Provider;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormConfirmation;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using static ZallaDor.PostLine.DataEF.Queries;
using ZallaDor.User;
using static ZallaDor.Ncts.Klient.Frm.FormHelper;
using ZallaDor.Ncts.Klient.Frm.Validace;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FormTcpP
{
    public partial class FormTcpP : XtraForm, IDocumentForm
    {
        #region Proměnné

        private TcpP tcpp;
        /// <summary>
        /// One context for the whole life of the form; the record in tcpp is loaded through it.
        /// </summary>
        private readonly PostLineContext dc = new PostLineContext();
        /// <summary>
        /// Typed with TcpP so the bindings have the property layout before a record exists; the
        /// constructor swaps in the actual instance.
        /// </summary>
        private readonly BindingSource bsTcp = new BindingSource { DataSource = typeof(TcpP) };
        public Guid? UUID { get; set; }
        private IAppServerConnection serverConnection;
        private Ciselniky cis;
        private DataSet uCis;
        private Uživatel uzivatel;
        private string status;

        #endregion

        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
        private static BrowserForm _validationBrowserForm;
        private IContainer components;
        private SimpleButton btZavrit;
        private SimpleButton btUlozit;
        private XtraTabPage xtraTabPage1;
        private GroupControl gcTraderAtDestination;
        private GridCombo gcTraderAtDestination_communicationLanguageAtDestination;
        private GridView gridView35;
        private LabelControl labelControl46;
        private ButtonEdit beTraderAtDestination_identificationNumber;
        private LabelControl labelControl64;
        private GroupControl gcTemporaryStorage;
        private LabelControl labelControl22;
        private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress;
        private LabelControl labelControl23;
        private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber;
        private LabelControl labelControl24;
        private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_name;
        private GridCombo gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country;
        private GridView gridView11;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private TextEdit teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode;
        private TextEdit teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber;
        private ButtonEdit beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber;
        private GridCombo gcTemporaryStorage_LocationOfGoods_Address_country;
        private GridView gridView10;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private TextEdit teTemporaryStorage_LocationOfGoods_Address_streetAndNumber;
        private TextEdit teTemporaryStorage_LocationOfGoods_Address_postcode;
        private TextEdit teTemporaryStorage_LocationOfGoods_Address_city;
        private TextEdit teTemporaryStorage_LocationOfGoods_GNSS_longitude;
        private LabelControl labelControl7;
        private TextEdit teTemporaryStorage_LocationOfGoods_GNSS_latitude;
        private LabelControl labelControl8;
        private ButtonEdit beTemporaryStorage_LocationOfGoods_authorisationNumber;
        private LabelControl labelControl9;
        private GridCombo gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber;
        private GridView gridView8;
        private LabelControl labelControl10;
        private GridCombo gcTemporaryStorage_LocationOfGoods_UNLocode;
        private GridView gridView9;
        private TextEdit teTemporaryStorage_LocationOfGoods_additionalIdentifier;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl3;
        private GridCombo gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification;
        private GridView gridView5;
        private LabelControl labelControl6;
        private GridCombo gcTemporaryStorage_LocationOfGoods_typeOfLocation;
        private GridView gridView6;
        private SimpleButton btGuaranteeReferenceAdd;
        private SimpleButton btGuaranteeReferenceDel;
        private SimpleButton btGuaranteeReferenceEdit;
        private GridControl gridGuaranteeReference;
        private GridView gridView4;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private TextEdit teTemporaryStorage_Guarantee_otherGuaranteeReference;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private GridCombo gcTemporaryStorage_Guarantee_guaranteeType;
        private GridView gridView3;
        private GroupControl gcLocationOfGoods;
        private GridCombo gcConsignment_LocationOfGoods_PostcodeAddress_country;
        private GridView gridView51;
        private LabelControl labelControl92;
        private LabelControl labelControl97;
        private LabelControl labelControl98;
        private TextEdit teConsignment_LocationOfGoods_PostcodeAddress_postcode;
        private TextEdit teConsignment_LocationOfGoods_PostcodeAddress_houseNumber;
        private ButtonEdit beConsignment_LocationOfGoods_EconomicOperator_identificationNumber;
        private GridCombo gcConsignment_LocationOfGoods_Address_country;
        private GridView gridView50;
        private LabelControl labelControl88;
        private TextEdit teConsignment_LocationOfGoods_ContactPerson_eMailAddress;
        private LabelControl labelControl89;
        private TextEdit teConsignment_LocationOfGoods_ContactPerson_phoneNumber;
        private LabelControl labelControl90;
        private TextEdit teConsignment_LocationOfGoods_ContactPerson_name;
        private LabelControl labelControl91;
        private LabelControl labelControl93;
        private LabelControl labelControl94;
        private LabelControl labelControl95;
        private LabelControl labelControl96;
        private TextEdit teConsignment_LocationOfGoods_Address_streetAndNumber;
        private TextEdit teConsignment_LocationOfGoods_Address_postcode;
        private TextEdit teConsignment_LocationOfGoods_Address_city;
        private TextEdit teConsignment_LocationOfGoods_GNSS_longitude;
        private LabelControl labelControl87;
        private TextEdit teConsignment_LocationOfGoods_GNSS_latitude;
        private LabelControl labelControl86;
        private ButtonEdit beConsignment_LocationOfGoods_authorisationNumber;
        private LabelControl labelControl85;
        private GridCombo gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber;
        private GridView gridView49;
        private LabelControl labelControl84;
        private GridCombo gcConsignment_LocationOfGoods_UNLocode;
        private GridView gridView48;
        private TextEdit teConsignment_LocationOfGoods_additionalIdentifier;
        private LabelControl labelControl83;
        private LabelControl labelControl82;
        private LabelControl labelControl81;
        private GridCombo gcConsignment_LocationOfGoods_qualifierOfIdentification;
        private GridView gridView47;
        private LabelControl labelControl80;
        private GridCombo gcConsignment_LocationOfGoods_typeOfLocation;
        private GridView gridView46;
        private SimpleButton btPreviousENSAdd;
        private SimpleButton btPreviousENSDel;
        private SimpleButton btPreviousENSEdit;
        private GridControl gridPreviousENS;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GroupControl gcTranzitOperation;
        private LabelControl labelControl11;
        private GridCombo gcCustomsOfficeOfDestinationActual_referenceNumber;
        private GridView gridView7;
        private TextEdit teTransitOperation_MRN;
        private LabelControl labelControl1;
        private LabelControl labelControl99;
        private TextEdit teMetadata_Poznamka;
        private ButtonEdit beMetadata_IdSubjektu;
        private LabelControl lblIdSubjektu;
        private TextEdit teMetadata_Nazev;
        private LabelControl lblNazev;
        private XtraTabControl xtraTabControl1;
        private GroupControl gcFreeZone;
        private LabelControl labelControl25;
        private TextEdit teFreeZone_identificationNumber;
        private LabelControl labelControl26;
        private TextEdit teFreeZone_freeZoneID;
        private LabelControl labelControl27;
        private DateEdit deTransitOperation_arrivalNotificationDateAndTime;
        private GroupControl gcAuthorisation;
        private SimpleButton btAuthorisationAdd;
        private SimpleButton btAuthorisationDel;
        private SimpleButton btAuthorisationEdit;
        private GridControl gridAuthorisation;
        private GridView gvAuthorisation;
        private GridColumn gcSequenceNumber;
        private GridColumn gcType;
        private GridColumn gcReferenceNumber;
        private GroupControl gcPreviousENS;
        private PanelControl panelConsignment_LocationOfGoods_ContactPerson;
        private PanelControl panelConsignment_LocationOfGoods_GNSS;
        private PanelControl panelConsignment_LocationOfGoods_Address;
        private PanelControl panelConsignment_LocationOfGoods_PostcodeAddress;
        private GroupControl groupControlGuaranteeReference;
        private PanelControl panelTemporaryStorage_LocationOfGoods_GNSS;
        private PanelControl panelTemporaryStorage_LocationOfGoods_ContactPerson;
        private PanelControl panelTemporaryStorage_LocationOfGoods_PostcodeAddress;
        private PanelControl panelTemporaryStorage_LocationOfGoods_Address;
        private LabelControl labelControl2;
        private GridCombo gcTemporaryStorage_customsClearanceMethod;
        private GridView gridView2;
        private SimpleButton btPrilohy;
        private SimpleButton btNow;
        
        public FormTcpP(Guid uuid, FormParams formParams, string status = null)
        {
            // Fails fast when the list-refresh callback is missing, before any other state is
            // touched, so the form is never half-built without it.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException("RaiseListInvalidAction");
            // The field is static, so every open instance shares it and the most recently
            // constructed form replaces the reference.
            _validationBrowserForm = FormHelper.FindValidationForm(uuid, typeof(BrowserForm)) as BrowserForm;

            if (_validationBrowserForm != null)
            {
                // Hidden first so it can be shown again with this form as its owner, because
                // WinForms will not re-show a form with an owner while it is already visible.
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                // Pumps pending window messages so the re-owned form is redrawn before the slower
                // load below starts.
                Application.DoEvents();
            }

            UUID = uuid;
            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;

            // An empty UUID means a new record, so defaults are filled in here instead of loading
            // from the database.
            if (uuid == Guid.Empty)
            {
                tcpp = new TcpP();
                tcpp.Metadata_Stav = 1; // Nově vytvořený
                tcpp.Metadata_Status = status; //  doplnění příznaku, pokud je tcp vytvořen na základě požadavku
                tcpp.Metadata_Vytvoreno = DateTime.Now;
                tcpp.Metadata_Aktivni = true;
                tcpp.TransitOperation_arrivalNotificationDateAndTime = DateTime.Now; //default 
                if (this.status == "D") // doplní název pro IdSubjektu nastavený jako demo 
                {
                    tcpp.Metadata_Nazev = "DEMO";
                }
                
            } else
            {
                // Loaded through the form's own context, so the same context later saves the
                // changes to this instance.
                tcpp = TcpPGet(uuid, dc, true, true);

            }
            // Forced to false for new and loaded records alike, so any stored value is overwritten
            // each time the form opens.
            tcpp.TransitOperation_simplifiedProcedure = false;
            //incident
            if (!tcpp.TransitOperation_incidentFlag.HasValue)
            {
                // Replaces a null with false so the bound editor always has a definite value; a
                // stored true or false is kept.
                tcpp.TransitOperation_incidentFlag = false;
            }

            //ConsignmentType
            if (!tcpp.Consignment_modeOfTransportAtDestination.HasValue)
            {
                // Used only when no mode is stored; an existing value is never changed.
                tcpp.Consignment_modeOfTransportAtDestination = 3;
            }

            // The binding source gets the real instance before InitializeComponent, so the
            // designer bindings attach to this record and not to an empty item.
            bsTcp.DataSource = tcpp;
            InitializeComponent();

            // SetProperties, BindData, BindCombos and BindEvents run in this order after
            // InitializeComponent, because each of them works on controls that InitializeComponent
            // creates.
            SetProperties();
            BindData();
            BindCombos();
            BindEvents();
            // Runs after binding so the amount box reflects the guarantee references of the record
            // just loaded or created.
            teVyseZajisteniSetEnabled();
			 
            // Calls Show on every control held directly by the tab control.
            for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
            {
                xtraTabControl1.Controls[i].Show();
            }
        }

        #region Nastavení editoru, ovladačů, dat, validace fomruláře

        private LabelControl lblVyseZajisteniCelnihoDluhu;
        private TextEdit teVyseZajisteni;
        private GridCombo gcConsignment_modeOfTransportAtDestination;
        private GridView gridView12;
        private LabelControl labelControl32;
        private SimpleButton btKontrola;

        /// <summary>
        /// The guarantee amount box is enabled only when at least one guarantee reference exists.
        /// It shows the amount of the first reference only, even when there are several.
        /// </summary>
        private void teVyseZajisteniSetEnabled()
        {
            bool enable = false;
            // A null list and an empty list are both treated as having no guarantee, which
            // disables and clears the box.
            if ((tcpp.TemporaryStorage_Guarantee_GuaranteeReference != null) && (tcpp.TemporaryStorage_Guarantee_GuaranteeReference.Count > 0))
            {
                enable = true;
                // Any failure while reading the first amount is ignored. In that case the box
                // keeps its previous text and still becomes enabled.
                try
                {
                    teVyseZajisteni.Text = tcpp.TemporaryStorage_Guarantee_GuaranteeReference[0].amountToBeCovered.ToString();
                }
                catch (Exception)
                {
                }                     
            }
            if(enable)
            {
                teVyseZajisteni.Enabled = true;
            } else
            {
                teVyseZajisteni.Enabled = false;
                // Clearing the text when disabling keeps an amount from an earlier state from
                // staying on screen.
                teVyseZajisteni.Text = null;
            }
        }

        #endregion

    }
}
