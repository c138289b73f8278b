/*
 * Runs the per-user workload statistic for one document type. It shows a filter dialog, then uses
 * the user's permission flags and the filter's logged-in-user checkbox to decide whether the
 * statistic may run. If allowed, it runs the query in a modal wait dialog and packs the returned
 * table, the filter values and a display label into a VUResult. VykonUzivatelu keeps the
 * connection and document type given at construction, and Show reads the filter form's controls
 * directly and hands them to the wait form. A cancelled filter, a permission refusal, a failed
 * query or an empty table all end in null, while an unsupported type throws
 * VykonUzivateluException.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;

using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using DevExpress.XtraEditors.Controls;
using ZallaDor;
using TypOprávnění = ZallaDor.Ncts.Klient.Oprávnění;

namespace ZallaDor.Ncts.Statistics
{
    /// <summary>
    /// Thrown by Show when the chosen document type has no statistic implemented; it carries only a
    /// message.
    /// </summary>
    [Serializable()]
    public class VykonUzivateluException : ApplicationException
    {
        /// <summary>
        /// The message is passed unchanged to the base exception.
        /// </summary>
        public VykonUzivateluException(string message)
            : base(message)
        { }
    }


    /// <summary>
    /// Entry point for the per-user workload statistics of one document type: filter dialog,
    /// permission check, background query, labelled result.
    /// </summary>
    public class VykonUzivatelu
    {
        /// <summary>
        /// Supplies the current user's permission flags for the check in Show, and is handed to the
        /// wait form that runs the query.
        /// </summary>
        private IAppServerConnection appServer;
        private Ciselniky ciselniky;
        /// <summary>
        /// Decides which permission flag is tested, whether the logged-in-user checkbox can lift
        /// the requirement, and which label the result gets.
        /// </summary>
        private TypDokladu typDokladu;


        /// <summary>
        /// Arguments are stored without checks, so a null appServer fails only once Show reads the
        /// user's permissions.
        /// </summary>
        public VykonUzivatelu(IAppServerConnection appServer, Ciselniky ciselniky, TypDokladu typDokladu)
        {
            this.appServer = appServer;
            this.ciselniky = ciselniky;
            this.typDokladu = typDokladu;
        }

        /// <summary>
        /// Zobrazí formulář pro zadání filtrovacích kriterií.
        /// </summary>
        public VUResult Show(IWin32Window owner, System.Drawing.Icon icon)
        {
            // Assigned on every branch that does not throw, so the single return at the end always
            // has a value.
            VUResult result;

            //Show the filter form
            using (Vykon.FormFilter fFilter = new Vykon.FormFilter(typDokladu))
            {
                fFilter.Icon = icon;

                // Any outcome other than OK, such as Cancel or closing the window, skips the check
                // and the query and returns null.
                if (fFilter.ShowDialog(owner) == DialogResult.OK)
                {
                    // True means the user may not produce the company-wide statistic and the query
                    // must not run.
                    bool omezeni = false;
                    switch (typDokladu)
                    {
                        case TypDokladu.TcpVydane:
                        case TypDokladu.NTZI:
                            // Bitwise test: if the user's flags lack the company-wide flag for
                            // issued transit documents, the AND gives 0 and the statistic is
                            // restricted regardless of the checkbox.
                            omezeni = (appServer.Uživatel.Oprávnění & TypOprávnění.VIDIM_CELOU_FIRMU_DOKLADY_VYDANE_TRANZITNI) == 0;
                            break;
                        case TypDokladu.TcpPrijate:
                        case TypDokladu.NTZIE:
                            // For TIE and NTZIE, checking "logged-in user only" lifts the
                            // company-wide permission requirement. The same holds for TPE and
                            // NTZIIE below; the other types always require the permission.
                            omezeni = !fFilter.chkPrihlasenyUzivatel.Checked && (appServer.Uživatel.Oprávnění & TypOprávnění.VIDIM_CELOU_FIRMU_DOKLADY_VYDANE_TRANZITNI) == 0;
                            break;
                        case TypDokladu.TP:
                        case TypDokladu.NTZII:
                            // Same test as above, but with the company-wide flag for received
                            // transit documents.
                            omezeni = (appServer.Uživatel.Oprávnění & TypOprávnění.VIDIM_CELOU_FIRMU_DOKLADY_PRIJATE_TRANZITNI) == 0;
                            break;
                        case TypDokladu.TPE:
                        case TypDokladu.NTZIIE:
                            omezeni = !fFilter.chkPrihlasenyUzivatel.Checked && (appServer.Uživatel.Oprávnění & TypOprávnění.VIDIM_CELOU_FIRMU_DOKLADY_PRIJATE_TRANZITNI) == 0;
                            break;
                        case TypDokladu.NCTS_IMPORT:
                        case TypDokladu.EIMPORT:
                        case TypDokladu.IMPORT_LOKALNI:
                        case TypDokladu.DovozCP:
                            // All four import types share one flag, so one missing flag restricts
                            // every import statistic.
                            omezeni = (appServer.Uživatel.Oprávnění & TypOprávnění.VIDIM_CELOU_FIRMU_DOKLADY_DOVOZNI_V2) == 0;
                            break;
                        default:
                            // Types outside this list, DIO included, throw here before any query
                            // runs, even though DIO has a label below.
                            throw new VykonUzivateluException("Statistika výkonu uživatelů pro požadovaný typ dokladu není implementována.");
                    }
                    // When restricted, the user only sees a warning and result becomes null; the
                    // wait form and query are never created.
                    if (omezeni)
                    {
                        // Only TIE and TPE get the message pointing to the logged-in-user
                        // checkbox. NTZIE and NTZIIE share that checkbox rule but get the
                        // representative wording.
                        if (typDokladu == TypDokladu.TcpPrijate || typDokladu == TypDokladu.TPE)
                        {
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění pro generování statistiky pro všechny uživatele. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení dokladů daného typu v rámci celé firmy, nicméně zaškrtnutím políčka 'Statistika pouze pro přihl. uživ.' si můžete nechat vygenerovat statistiku pouze pro váš účet.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění pro generování statistiky pro všechny uživatele. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení dokladů daného typu v rámci celé firmy, nicméně zaškrtnutím políčka 'Statistika pro zástupce' si můžete nechat vygenerovat statistiku pouze pro váš účet.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        result = null;
                    }
                    else
                    {
                        //Show the splash form - with SQL 
                        using (Vykon.FormWaitSql fWaitSql = new Vykon.FormWaitSql(typDokladu, appServer, fFilter.deOd.DateTime, fFilter.deDo.DateTime, fFilter.FiltrIndex, fFilter.textEdit_Zastupce.Text, fFilter.chkPrihlasenyUzivatel.Checked))
                        {
                            // Blocks until the wait form closes. Its dialog result is ignored;
                            // only listTcp shows whether the query produced data.
                            fWaitSql.ShowDialog(owner);

                            // Null means the query threw in the wait dialog, which already showed
                            // the error, so nothing more is reported here.
                            if (fWaitSql.listTcp == null)
                            {
                                fWaitSql.Close();
                                // The using block disposes this form again. Form.Dispose tolerates
                                // a repeated call.
                                fWaitSql.Dispose();
                                result = null;
                            }
                            else if (fWaitSql.listTcp.Rows.Count == 0)
                            {
                                // An empty table counts as information, not an error, and still
                                // yields null, so callers never receive a result with zero rows.
                                XtraMessageBox.Show("Zadaným kriteriím nevyhovují žádné záznamy.", "Informace",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                result = null;
                            }
                            else
                            {
                                // DataSource holds a reference to the wait form's table, not a
                                // copy. State is the combo's displayed text rather than its index,
                                // and the dates come from the filter's date editors.
                                VUResult r = new VUResult
                                {
                                    DataSource = fWaitSql.listTcp,
                                    DateFrom = fFilter.deOd.DateTime,
                                    DateTo = fFilter.deDo.DateTime,
                                    State = fFilter.cmbStav.Text,
                                };

                                // Types not listed leave DocumentTypeName null. Only types allowed
                                // by the permission switch above can reach this point.
                                switch (typDokladu)
                                {
                                    case TypDokladu.EIMPORT:
                                        r.DocumentTypeName = "Dovoz SD";
                                        break;
                                    case TypDokladu.DIO:
                                        r.DocumentTypeName = "Dovoz DU";
                                        break;
                                    case TypDokladu.NCTS_IMPORT:
                                        r.DocumentTypeName = "Dovoz ESD";
                                        break;
                                    case TypDokladu.TcpPrijate:
                                    case TypDokladu.NTZIE:
                                        r.DocumentTypeName = "Tranzit přijatý";
                                        break;
                                    case TypDokladu.TcpVydane:
                                    case TypDokladu.NTZI:
                                        r.DocumentTypeName = "Tranzit vydaný";
                                        break;
                                    case TypDokladu.TP:
                                    case TypDokladu.NTZII:
                                        r.DocumentTypeName = "Vývoz";
                                        break;
                                    case TypDokladu.TPE:
                                    case TypDokladu.NTZIIE:
                                        r.DocumentTypeName = "Vývoz-Výstup";
                                        break;
                                    case TypDokladu.IMPORT_LOKALNI:
                                    case TypDokladu.DovozCP:
                                        r.DocumentTypeName = "Dovoz CP";
                                        break;
                                }

                                result = r;
                            }
                        } //Using
                    }
                }
                else
                {
                    result = null;
                }

            } //Using

            // Non-null only when the query returned at least one row.
            return result;
        }
    }


    //###########################################################################################
    /// <summary>
    /// Trida pro predani parametru mezi tridami
    /// </summary>
    public class VUResult
    {
        /// <summary>
        /// The table produced by the wait form. Show sets it only when the table has at least one
        /// row.
        /// </summary>
        public DataTable DataSource { get; set; }
        /// <summary>
        /// Start of the period the user entered in the filter form.
        /// </summary>
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// End of the period the user entered in the filter form.
        /// </summary>
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Text shown in the filter's state combo at the time Show built the result.
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// Display label picked by Show. Several type codes share one label; for example, TP and
        /// NTZII both give "Vývoz", and IMPORT_LOKALNI and DovozCP both give "Dovoz CP".
        /// </summary>
        public string DocumentTypeName { get; set; }

        /// <summary>
        /// Empty constructor; Show fills all properties through an object initializer.
        /// </summary>
        public VUResult()
        { }
    }
}
