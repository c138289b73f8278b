/*
 * Edits one transit declaration (TcpV) in a DevExpress form that keeps a single PostLineContext
 * for its whole lifetime. The constructor loads the entity through that context or creates a new
 * one. It fills defaults for nullable flags and binds the controls through three BindingSources:
 * the declaration, the currently selected house consignment and the currently selected consignment
 * item. It also makes sure at least one house consignment and one item exist. Save runs a change
 * check against the stored copy, moves the state, marks newly created items for insertion, fills
 * derived fields, writes through the same context, then logs and notifies the document list.
 * VyberZAdresáře copies a chosen address-book entry into one party's fields, and two helpers keep
 * the guarantee amount editor and the first guarantee reference in step.
 */
#pragma warning disable 1591

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZallaDor.Ncts.Gui.Data;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient.Print;
    using ZallaDor.PostLine.DataEF;
    using ZallaDor.PostLine.DataEF.Models;
    using ZallaDor.PostLine.DataEF.Models.TcpV;
    using ZallaDor.PostLine.DataEF.Validations;
    using ZallaDor.PostLine.DataEF.Interfaces;
    using System.Xml;
    using ZallaDor.Ncts.Gui;
    using ZallaDor.PostLine.DataEF.Models.CancellationCancellationDecision;
    using Microsoft.EntityFrameworkCore;
    using DevExpress.XtraPrinting;
    using ZallaDor.Ncts.Klient;

    /// <summary>
    /// Formulář pro editaci tranzitního prohlášení.
    /// </summary>
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, Ncts.Klient.Frm.IDocumentForm
    {
        /// <summary>
        /// Set from the constructor argument; Guid.Empty there means a new declaration is created
        /// instead of loaded.
        /// </summary>
        public Guid? UUID { get; set; }

        public object ConfigurationManager { get; private set; }

        /// <summary>
        /// UUIDs of consignment items created during this session; Save marks each listed item as
        /// Added so the context inserts it, then empties the list after every save.
        /// </summary>
        List<Guid> NewGoodsItems = new List<Guid>();


        /// <summary>
        /// The declaration is loaded through this context and saved through it, so change tracking
        /// covers the whole editing session.
        /// </summary>
        PostLineContext formDataContext = new PostLineContext();

        /// <summary>
        /// Typed with the TcpV type so bindings know the schema; the constructor later replaces
        /// DataSource with the actual entity.
        /// </summary>
        BindingSource bsTcp = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.TcpV.TcpV) };

        /// <summary>
        /// Holds the currently selected house consignment; the code casts DataSource back to a
        /// single HouseConsignment, so DataSource is an entity instance, not a list.
        /// </summary>
        BindingSource hc = new BindingSource() {DataSource = typeof(PostLine.DataEF.Models.TcpV.HouseConsignment) };

        /// <summary>
        /// Holds the currently selected consignment item; the CI_Consignee case casts DataSource to
        /// a single ConsignmentItem.
        /// </summary>
        BindingSource ci = new BindingSource() { DataSource = typeof(PostLine.DataEF.Models.TcpV.ConsignmentItem) };


        /// <summary>
        /// True only when the Priravik app setting exists and equals "true" case-insensitively
        /// after trimming; a missing key gives false.
        /// </summary>
        private bool isPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";

        string lastDescription = string.Empty;

        private DataSet uCis;
        private Uživatel uzivatel;
        private string status;
        /// <summary>
        /// Static, so all instances of this form share it and each constructor overwrites it.
        /// </summary>
        private static WebViewForm _validationWebViewForm;
        /// <summary>
        /// Called by Save with the document ID, the operation and the document type so the document
        /// list can refresh.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;

        public FormTcpV(Guid uuid, global::CommonForms.FormParams formParams, string status = null)
        {
            // The callback is required; a null value throws ArgumentNullException before any other
            // setup runs.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction)); ;

            // If a validation window already exists for this UUID, it is hidden and shown again
            // owned by this form, and DoEvents lets it repaint before the rest of the constructor
            // runs.
            _validationWebViewForm = (Gui.WebViewForm)FormHelper.FindValidationForm(uuid, typeof(Gui.WebViewForm));
            if (_validationWebViewForm != null)
            {
                _validationWebViewForm.Hide();
                _validationWebViewForm.Show(this);
                Application.DoEvents();
            }

            this.UUID = uuid;
            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            // Hands the same code lists to the CZ015C validation, which reads them from a static
            // member.
            CZ015C_Validation.Codelists = cis;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;

            // Only leading and trailing '%' are trimmed, so a rate such as "2,5%" becomes "2,5"
            // before conversion with the current culture.
            char[] charsARA = new char[] { '%' };

            // A new declaration starts in state 1 with the given status; in the "D" status its
            // name is set to "DEMO".
            if (uuid == Guid.Empty)
            {
                tcpv = new PostLine.DataEF.Models.TcpV.TcpV();
                tcpv.Metadata_Stav = 1;
                tcpv.Metadata_Status = status;
                tcpv.Metadata_Vytvoreno = DateTime.Now;
                tcpv.Metadata_Aktivni = true;
                if (this.status == "D")
                    tcpv.Metadata_Nazev = "DEMO";

                try
                {
                    // If the rate is missing or unparsable, the exception is swallowed and the
                    // rate is left unset.
                    tcpv.Metadata_SazbaCelnihoDluhu = Convert.ToDecimal(uzivatel.Nastavení.SazbaCelníhoDluhu.Trim(charsARA));
                }
                catch { }
            }

            else
            {
                // An existing declaration is loaded through the form's own context so that later
                // edits are tracked for Save.
                tcpv = PostLine.DataEF.Queries.TcpVGet(uuid, formDataContext, true, true);

                //aby byl nadřazený doklad, pokud je importovaný v konektoru od jiného dopravce.
                tcpv.Consignment_PreviousDocument.Where(pd => pd.houseConsignmentSequenceNumber == 0).ToList().ForEach(pd => pd.houseConsignmentSequenceNumber = null);

                // The same zero-to-null rule applies to the previous documents of every
                // consignment item in every house consignment.
                tcpv.Consignment_HouseConsignment.SelectMany(hc => hc.ConsignmentItem).SelectMany(ci => ci.PreviousDocument).Where(pd => pd.houseConsignmentSequenceNumber == 0).ToList().ForEach(pd => pd.houseConsignmentSequenceNumber = null);
            }

            // Missing flags default to false so the bound editors always see a value; a stored
            // value is kept.
            if (!tcpv.TransitOperation_fallbackProcedure.HasValue) tcpv.TransitOperation_fallbackProcedure = false;
            if (!tcpv.TransitOperation_bindingItinerary.HasValue) tcpv.TransitOperation_bindingItinerary = false;
            if (!tcpv.TransitOperation_reducedDatasetIndicator.HasValue) tcpv.TransitOperation_reducedDatasetIndicator = false;

          

            // The entity is attached before the controls are created, and BindData then binds them
            // to it.
            bsTcp.DataSource = tcpv;

            InitializeComponent();
            SetProperties();

            SetItemsGridsEnabled();

            BindCombos();
            BindData();

            for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
                xtraTabControl1.Controls[i].Show();

            gcMetadata_DopravaDestinace.EditValue = tcpv.Metadata_DopravaDestinace;


            BindEvents();

            // The amendment type flag is enabled only when the state differs from 1, the state
            // given to new declarations.
            if (tcpv.Metadata_Stav != 1)            
                gcTransitOperation_amendmentTypeFlag.Enabled = true;
            

            // The stored value is 1-based and the radio group index is 0-based; a null value
            // defaults to 1, which selects index 0.
            if (!tcpv.Metadata_DopravaHradi.HasValue) tcpv.Metadata_DopravaHradi = 1;
            rgMetadata_DopravaHradi.SelectedIndex = tcpv.Metadata_DopravaHradi.Value - 1;

            // The add handlers are called with null sender and args, so a declaration always opens
            // with at least one house consignment and the current one with at least one item.
            if (tcpv.Consignment_HouseConsignment.Count == 0)
                btHouseConsignmentAdd_Click(null, null);

            if (((PostLine.DataEF.Models.TcpV.HouseConsignment)this.hc.DataSource).ConsignmentItem.Count == 0)
                btConsignmentItemAdd_Click(null, null);


            // Runs last, after the guarantees are loaded and bound, so the editor reflects the
            // stored amount.
            beVyseZajisteniSetEnabled();
        }


        /// <summary>
        /// Enables the amount editor only when the first guarantee has at least one reference, and
        /// then shows that reference's amountToBeCovered; otherwise the editor is disabled and
        /// cleared, and formatting errors are ignored.
        /// </summary>
        private void beVyseZajisteniSetEnabled ()
        {
            bool TB = false;

            if (tcpv.Guarantee != null && tcpv.Guarantee.Count > 0)
            {
                Guarantee g = tcpv.Guarantee[0];

                if (g.GuaranteeReference != null && g.GuaranteeReference.Count > 0)
                {
                    TB = true;
                    try { beVyseZajisteni.Text = g.GuaranteeReference[0].amountToBeCovered.ToString(); }
                    catch { }
                }
            }


            if (TB){
                beVyseZajisteni.Enabled = true;
            }


            else
            {
                beVyseZajisteni.Enabled = false;
                beVyseZajisteni.Text = null;
            }
        }

        /// <summary>
        /// Parses the editor text into amountToBeCovered of the first reference of the first
        /// guarantee; text that fails to convert throws, the exception is swallowed, and the old
        /// amount stays.
        /// </summary>
        private void AmountToBeCoveredSet ()
        {
            if (tcpv.Guarantee != null && tcpv.Guarantee.Count > 0)
            {
                Guarantee g = tcpv.Guarantee[0];

                if (g.GuaranteeReference != null && g.GuaranteeReference.Count > 0)
                {
                    try { g.GuaranteeReference[0].amountToBeCovered = Convert.ToDecimal(beVyseZajisteni.Text); }
                    catch { }
                }
            }
        }


        /// <summary>
        /// Builds a Destinace/MimoEU/CZ table from DopravaPomer.xml next to the executable; without
        /// the file, it returns the empty table with only its columns.
        /// </summary>
        System.Data.DataTable GetDopravaPomer()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Destinace", System.Type.GetType("System.String"));
            dt.Columns.Add("MimoEU", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("CZ", System.Type.GetType("System.Decimal"));

            string pathExe = Path.GetDirectoryName(Application.ExecutablePath);
            string pathDopravaPomer = pathExe + Path.DirectorySeparatorChar + "DopravaPomer.xml";

            if (File.Exists(pathDopravaPomer))
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(pathDopravaPomer);
                SimpleXmlDocumentReader xdr = new SimpleXmlDocumentReader(xd);

                // XPath positions are 1-based, so with three ROW elements the loop reads ROW[1] to
                // ROW[3]; the node count is queried again on each pass.
                for (int i = 1; i <= xdr.SelectNodes("/*/ROW").Count; i++)
                {
                    System.Data.DataRow _r = dt.NewRow();
                    _r["Destinace"] = xdr.GetNodeAsString("/*/ROW[" + i + "]/Destinace");
                    _r["MimoEU"] = (decimal)xdr.GetNodeAsDesetinneCislo("/*/ROW[" + i + "]/MimoEU");
                    _r["CZ"] = (decimal)xdr.GetNodeAsDesetinneCislo("/*/ROW[" + i + "]/CZ");
                    dt.Rows.Add(_r);
                }
            }

            return dt;
        }


        void Save()
        {
            // A declaration with a null status cannot be saved while this form runs in the "D"
            // status; the user is warned and nothing is written.
            if (tcpv.Metadata_Status == null && status == "D")
            {
                XtraMessageBox.Show(@"Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            formDataContext.AutoTruncateStringToMaxLength();
            var newItem = tcpv.UUID == Guid.Empty;
            if (!newItem)
            {
                //ochrana dat pred jinym uzivatelem
                var OriginalItem = PostLine.DataEF.Queries.TcpVGet(tcpv.UUID, null, false, true);
                if (OriginalItem.Metadata_Aktivni == false || OriginalItem.Metadata_Stav != tcpv.Metadata_Stav || OriginalItem.Metadata_NaposledyUpraveno != tcpv.Metadata_NaposledyUpraveno)
                    XtraMessageBox.Show(@"Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //umožní uložit doklad, neřeší se stav, ohledně odchylek se bude řešit dál
            }

            if (newItem)
            {
                formDataContext.TcpV.Add(tcpv);
            }

            // Any state other than 1 or 20 is remembered and moved to 20; for example, state 5
            // gives PredchoziStav 5 and Stav 20, while states 1 and 20 stay unchanged.
            if (tcpv.Metadata_Stav != 1 && tcpv.Metadata_Stav != 20)
            {
                tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
                tcpv.Metadata_Stav = 20;
            }

            foreach (var hc in tcpv.Consignment_HouseConsignment)
            {
                foreach (var gi in hc.ConsignmentItem)
                {
                    // Without the explicit Added state, an item with a preset UUID added to a
                    // loaded declaration would not be inserted as new.
                    if (NewGoodsItems.Contains(gi.UUID))
                        formDataContext.Entry(gi).State = EntityState.Added;
                }
            }
            NewGoodsItems.Clear(); //Musí se vyprázdnit bez rozlišení, jestli se jedná o nový doklad nebo ne

            // One timestamp, eight days from now, goes to every office of transit without an
            // estimated arrival; existing estimates are kept.
            var expectedDateTime = DateTime.Now.AddDays(8);
            tcpv.CustomsOfficeOfTransitDeclared.Where(item => !item.arrivalDateAndTimeEstimated.HasValue)
                                               .ToList()
                                               .ForEach(item => item.arrivalDateAndTimeEstimated = expectedDateTime);


            // The item count and the gross mass totals are computed before SaveChanges so the
            // stored summary matches the items being written.
            tcpv.Metadata_PocetPolozek = ConsignmentItemCount();

            // Server time rather than local time is stored, so the comparison at the next save
            // uses the same clock for every client.
            tcpv.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            tcpv.Metadata_VlastnikId = uzivatel.Id;
            tcpv.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;

            CountGrossMass();

            formDataContext.SaveChanges();

            // Logging and list notification come after SaveChanges, so tcpv.ID refers to the saved
            // row.
            if (newItem)
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel vytvořil TcpV s id {0}", tcpv.ID), LogTypAkce.VytvořenDokladCTPT);
                _invalidateRaiseListInvalidAction(tcpv.ID, TypOperace.Create, TypDokladu.TcpV);
            }
            else
            {
                // After the state step above, every non-new declaration is in state 20 unless it
                // was in state 1, so the else branch logs edits of state-1 declarations.
                if (tcpv.Metadata_Stav == 20)
                {
                    serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel upravil TcpV s id {0}", tcpv.ID), LogTypAkce.EditaceDokladuCTPT);
                }
                else
                {
                    serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel upravil TcpV s id {0}", tcpv.ID), LogTypAkce.EditaceRozpracovanéhoDokladuCTPT);
                }
                _invalidateRaiseListInvalidAction(tcpv.ID, TypOperace.Update, TypDokladu.TcpV);
            }
        }

      
        /// <summary>
        /// Cancel or an empty selection disposes the dialog and leaves the declaration unchanged;
        /// otherwise the address passes through TruncateV2 and is copied into the party named by
        /// Element, and an unknown Element copies nothing.
        /// </summary>
        void VyberZAdresáře(string Element)
        {
            var f = new Frm.AdresarForm(serverConnection, cis, uCis, true);
            f.Icon = this.Icon;
            if (f.ShowDialog(this) == DialogResult.Cancel)
            {
                f.Dispose();
                return;
            }

            var a = f.VybranáAdresa;
            if (a == null)
            {
                f.Dispose();
                return;
            }

            a = f.TruncateV2(a);

            switch (Element)
            {
                case "HolderOfTheTransitProcedure":
                    tcpv.HolderOfTheTransitProcedure_name = a.NázevJméno;
                    tcpv.HolderOfTheTransitProcedure_identificationNumber = a.TIN;
                    // The address-book Fax value is what fills the holder's TIR identification
                    // number.
                    tcpv.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber = a.Fax;
                    tcpv.HolderOfTheTransitProcedure_Address_streetAndNumber = a.Ulice;
                    tcpv.HolderOfTheTransitProcedure_Address_city = a.Město;
                    tcpv.HolderOfTheTransitProcedure_Address_postcode = a.PSČ;
                    tcpv.HolderOfTheTransitProcedure_Address_country = a.Stát;
                    tcpv.HolderOfTheTransitProcedure_ContactPerson_name = a.Osoba;
                    tcpv.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = a.Tel;
                    tcpv.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = a.Email;

                    // ResetBindings(false) reloads values into the bound controls without
                    // rebuilding the binding schema.
                    bsTcp.ResetBindings(false);
                    break;

                case "Representative":
                    // For the representative, only the TIN and contact person are copied, and no
                    // name or address.
                    tcpv.Representative_identificationNumber = a.TIN;
                    tcpv.Representative_ContactPerson_name = a.Osoba;
                    tcpv.Representative_ContactPerson_phoneNumber = a.Tel;
                    tcpv.Representative_ContactPerson_eMailAddress = a.Email;
                    bsTcp.ResetBindings(false);
                    break;

                case "Consignment_Carrier":
                    tcpv.Consignment_Carrier_identificationNumber = a.TIN;
                    tcpv.Consignment_Carrier_ContactPerson_name = a.Osoba;
                    tcpv.Consignment_Carrier_ContactPerson_phoneNumber = a.Tel;
                    tcpv.Consignment_Carrier_ContactPerson_eMailAddress = a.Email;
                    bsTcp.ResetBindings(false);
                    break;

                case "Consignment_LocationOfGoods_EconomicOperator":
                    tcpv.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = a.TIN;
                    bsTcp.ResetBindings(false);
                    break;

                case "Consignment_Consignor":
                    tcpv.Consignment_Consignor_name = a.NázevJméno;
                    tcpv.Consignment_Consignor_identificationNumber = a.TIN;
                    tcpv.Consignment_Consignor_Address_streetAndNumber = a.Ulice;
                    tcpv.Consignment_Consignor_Address_city = a.Město;
                    tcpv.Consignment_Consignor_Address_postcode = a.PSČ;
                    tcpv.Consignment_Consignor_Address_country = a.Stát;
                    tcpv.Consignment_Consignor_ContactPerson_name = a.Osoba;
                    tcpv.Consignment_Consignor_ContactPerson_phoneNumber = a.Tel;
                    tcpv.Consignment_Consignor_ContactPerson_eMailAddress = a.Email;

                    bsTcp.ResetBindings(false);
                    break;

                case "Consignment_Consignee":
                    tcpv.Consignment_Consignee_name = a.NázevJméno;
                    tcpv.Consignment_Consignee_identificationNumber = a.TIN;
                    tcpv.Consignment_Consignee_Address_streetAndNumber = a.Ulice;
                    tcpv.Consignment_Consignee_Address_city = a.Město;
                    tcpv.Consignment_Consignee_Address_postcode = a.PSČ;
                    tcpv.Consignment_Consignee_Address_country = a.Stát;

                    bsTcp.ResetBindings(false);
                    break;

                case "HC_Consignor":
                    // House consignment cases write into the currently bound house consignment, so
                    // the grid and the bindings are both refreshed to show the new values.
                    HouseConsignment hc = (HouseConsignment)this.hc.DataSource;
                    hc.Consignor_name = a.NázevJméno;
                    hc.Consignor_identificationNumber = a.TIN;
                    hc.Consignor_Address_streetAndNumber = a.Ulice;
                    hc.Consignor_Address_city = a.Město;
                    hc.Consignor_Address_postcode = a.PSČ;
                    hc.Consignor_Address_country = a.Stát;
                    hc.Consignor_ContactPerson_name = a.Osoba;
                    hc.Consignor_ContactPerson_phoneNumber = a.Tel;
                    hc.Consignor_ContactPerson_eMailAddress = a.Email;
                    gridHouseConsignment.RefreshDataSource();
                    this.hc.ResetBindings(false);
                    break;

                case "HC_Consignee":
                    HouseConsignment _hc = (HouseConsignment)this.hc.DataSource;
                    _hc.Consignee_name = a.NázevJméno;
                    _hc.Consignee_identificationNumber = a.TIN;
                    _hc.Consignee_Address_streetAndNumber = a.Ulice;
                    _hc.Consignee_Address_city = a.Město;
                    _hc.Consignee_Address_postcode = a.PSČ;
                    _hc.Consignee_Address_country = a.Stát;
                    gridHouseConsignment.RefreshDataSource();
                    this.hc.ResetBindings(false);
                    break;

                case "CI_Consignee":
                    // The item case writes into the currently bound consignment item and refreshes
                    // only its binding.
                    ConsignmentItem _ci = (ConsignmentItem)this.ci.DataSource;
                    _ci.Consignee_name = a.NázevJméno;
                    _ci.Consignee_identificationNumber = a.TIN;
                    _ci.Consignee_Address_streetAndNumber = a.Ulice;
                    _ci.Consignee_Address_city = a.Město;
                    _ci.Consignee_Address_postcode = a.PSČ;
                    _ci.Consignee_Address_country = a.Stát;
                    ci.ResetBindings(false);
                    break;
            }
            // The dialog is disposed on every path that reaches the switch, including an Element
            // that matches no case.
            f.Dispose();
        }
    }
}
