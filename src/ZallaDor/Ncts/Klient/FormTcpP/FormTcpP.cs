/*
 * Edits one TcpP record in a DevExpress form. The record is either created with default metadata
 * or loaded by UUID through the form's own PostLineContext. The constructor captures the
 * connection, codelists and user from FormParams. It fills unset fields with defaults and binds
 * the record to bsTcp before the designer controls are built. It then runs the setup helpers and
 * sets whether the guarantee-amount editor is enabled from the record's guarantee references.
 */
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
using ZallaDor.Ncts.Klient;
using ZallaDor.Gui.Common;
using ZallaDor.Gui.Common.Provider;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormConfirmation;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using static ZallaDor.PostLine.DataEF.Queries;
using ZallaDor.Ncts.Klient;
using static ZallaDor.Ncts.Klient.Frm.FormHelper;
using ZallaDor.Ncts.Klient.Frm.Validace;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FormTcpP
{
    public partial class FormTcpP : XtraForm, IDocumentForm
    {
        #region Proměnné

        /// <summary>
        /// The record being edited, created or loaded in the constructor; teVyseZajisteniSetEnabled
        /// reads its guarantee references.
        /// </summary>
        private TcpP tcpp;
        private readonly PostLineContext dc = new PostLineContext();
        /// <summary>
        /// Typed to TcpP at first; the constructor replaces the DataSource with the actual tcpp
        /// instance.
        /// </summary>
        private readonly BindingSource bsTcp = new BindingSource { DataSource = typeof(TcpP) };
        public Guid? UUID { get; set; }

        /// <summary>
        /// The document type of this form (attachments folder check and attachment window).
        /// </summary>
        public TypDokladu GetTypDokladu => TypDokladu.TcpP;
        private IAppServerConnection serverConnection;
        private Ciselniky cis;
        private DataSet uCis;
        private Uživatel uzivatel;
        private string status;

        #endregion

        /// <summary>
        /// Required: the constructor throws ArgumentNullException when FormParams supplies no
        /// callback.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
        /// <summary>
        /// Static, so it is shared by every FormTcpP instance, and each constructor overwrites it
        /// with its own lookup.
        /// </summary>
        private static BrowserForm _validationBrowserForm;
        private IContainer components;
        
        public FormTcpP(Guid uuid, FormParams formParams, string status = null)
        {
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException("RaiseListInvalidAction");
            // The as-cast yields null when the found window is not a BrowserForm, and the block
            // below is then skipped.
            _validationBrowserForm = FormHelper.FindValidationForm(uuid, typeof(BrowserForm)) as BrowserForm;

            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                // Hiding and then showing with this form as owner brings the validation window
                // back up; DoEvents lets it process pending messages before the slow setup
                // continues.
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }

            UUID = uuid;
            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            // Assigns a static property, so the codelists apply to CZ007C_Validation process-wide,
            // not just to this form.
            ZallaDor.PostLine.DataEF.Validations.CZ007C_Validation.Codelists = cis;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;

            // Guid.Empty marks a new record; any other value is loaded from the database.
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
                tcpp = TcpPGet(uuid, dc, true, true);

            }
            // Forced to false for both new and loaded records.
            tcpp.TransitOperation_simplifiedProcedure = false;
            //incident
            if (!tcpp.TransitOperation_incidentFlag.HasValue)
            {
                tcpp.TransitOperation_incidentFlag = false;
            }

            //ConsignmentType
            if (!tcpp.Consignment_modeOfTransportAtDestination.HasValue)
            {
                // Only set when null, so a value already stored on a loaded record is kept.
                tcpp.Consignment_modeOfTransportAtDestination = 3;
            }

            // Bound to the concrete record before InitializeComponent and BindData run.
            bsTcp.DataSource = tcpp;
            InitializeComponent();

            SetProperties();
            BindData();
            BindCombos();
            BindEvents();
            teVyseZajisteniSetEnabled();
			 
            for (int i = 0; i < xtraTabControl1.Controls.Count; i++)
            {
                xtraTabControl1.Controls[i].Show();
            }
        }

        #region Nastavení editoru, ovladačů, dat, validace fomruláře


        /// <summary>
        /// Enables the amount editor only when the record has at least one guarantee reference, and
        /// shows the first reference's amountToBeCovered. For example, one reference with amount
        /// 1500 gives the text "1500" and an enabled editor. A null or empty list disables the
        /// editor and clears it. If reading the amount throws, the exception is swallowed: the
        /// editor stays enabled and keeps its previous text.
        /// </summary>
        private void teVyseZajisteniSetEnabled()
        {
            bool enable = false;
            if ((tcpp.TemporaryStorage_Guarantee_GuaranteeReference != null) && (tcpp.TemporaryStorage_Guarantee_GuaranteeReference.Count > 0))
            {
                enable = true;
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
                teVyseZajisteni.Text = null;
            }
        }

        #endregion

    }
}
