/*
 * Opens the evidence register (a modal list of documents) that matches a configured document type,
 * either unfiltered or limited to a given set of document ids. EvidenceBook takes its server
 * connection, code lists, user, document type and optional variant when constructed, and its two
 * Show overloads switch on the document type to pick, set up and show the form. Document types
 * with no matching case raise EvidenceBookException. FPU separately wraps the C runtime
 * floating-point control word so invalid-operation exceptions can be masked.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Statistics
{
    /// <summary>
    /// Holds a P/Invoke into the C runtime's floating-point control; the empty constructor adds
    /// nothing, and runFPU is static, so no instance is needed.
    /// </summary>
    class FPU
    {
        /// <summary>
        /// _MCW_EM covers all exception-mask bits of the control word, including the _EM_INVALID
        /// bit 0x10.
        /// </summary>
        const Int32 _MCW_EM = 0x0008001F;
        const Int32 _EM_INVALID = 0x00000010;

        [DllImport("msvcrt.dll")]
        static extern Int32 _controlfp(Int32 IN_New, Int32 IN_Mask);

        public FPU()
        {
        }

        /// <summary>
        /// The change applies to the floating-point environment of the calling thread, so other
        /// threads keep their own settings.
        /// </summary>
        public static void runFPU()
        {
            // The mask limits the change to the _EM_INVALID bit, and _MCW_EM has that bit set, so
            // invalid-operation exceptions become masked while the other mask bits keep their
            // values; the returned control word is discarded.
            _controlfp(_MCW_EM, _EM_INVALID);
        }

    }
    /// <summary>
    /// Both Show overloads throw this from their default case when the document type has no
    /// register form.
    /// </summary>
    [Serializable]
    public class EvidenceBookException : System.Exception
    {
        public EvidenceBookException(string message) : base(message)
        {
        }
    }

    public class EvidenceBook
    {
        private ZallaDor.Ncts.Klient.IAppServerConnection appServer;
        private ZallaDor.Ncts.Klient.Ciselniky ciselniky;
        private ZallaDor.Ncts.Klient.TypDokladu typDokladu;
        /// <summary>
        /// Compared only against the exact, case-sensitive "CY" for DovozCP; the bool constructor
        /// never assigns it, so it stays "" there.
        /// </summary>
        private string varianta = "";
        private bool showPriravik;
        private ZallaDor.Ncts.Klient.Uživatel uzivatel;

        /// <summary>
        /// This constructor leaves showPriravik false, so the Tcp register opens without the PriraVik
        /// export option.
        /// </summary>
        public EvidenceBook(ZallaDor.Ncts.Klient.IAppServerConnection appServer,
            ZallaDor.Ncts.Klient.Ciselniky ciselniky,
            ZallaDor.Ncts.Klient.Uživatel uzivatel,
            ZallaDor.Ncts.Klient.TypDokladu typDokladu,
            string varianta = "")
        {
            this.appServer = appServer;
            this.ciselniky = ciselniky;
            this.typDokladu = typDokladu;
            this.varianta = varianta;
            this.uzivatel = uzivatel;
        }

        /// <summary>
        /// Unlike the other constructor, this one never sets varianta, so DovozCP always opens the
        /// plain FormDovozCP form.
        /// </summary>
        public EvidenceBook(ZallaDor.Ncts.Klient.IAppServerConnection appServer,
            ZallaDor.Ncts.Klient.Ciselniky ciselniky,
            ZallaDor.Ncts.Klient.Uživatel uzivatel,
            ZallaDor.Ncts.Klient.TypDokladu typDokladu,
            bool showPriravikExport)
        {
            this.appServer = appServer;
            this.ciselniky = ciselniky;
            this.typDokladu = typDokladu;
            this.showPriravik = showPriravikExport;
            this.uzivatel = uzivatel;
        }

        /// <summary>
        /// Each case builds the form for the type, copies the icon, clears vybraneDoklady so all
        /// records are listed, and blocks in ShowDialog until the user closes it.
        /// </summary>
        public void Show(IWin32Window owner, Icon icon)
        {
            switch (typDokladu)
            {
                case ZallaDor.Ncts.Klient.TypDokladu.Tcp:
                    {
                        // Only this unfiltered Tcp path passes showPriravik, so the export option
                        // depends on which constructor was used.
                        FormTcpVydane f = new FormTcpVydane(appServer, ciselniky, uzivatel, showPriravik);
                        f.Icon = icon;
                        f.vybraneDoklady = false;
                        f.ShowDialog(owner);
                        break;
                    }
                // Nhp and Davky share FormTcpPrijate, which receives typDokladu to tell the two
                // apart.
                case ZallaDor.Ncts.Klient.TypDokladu.Nhp:
                case ZallaDor.Ncts.Klient.TypDokladu.Davky:
                    {
                        FormTcpPrijate f = new FormTcpPrijate(appServer, ciselniky, uzivatel, typDokladu);
                        f.Icon = icon;
                        f.vybraneDoklady = false;
                        f.ShowDialog(owner);
                        break;
                    }
                case ZallaDor.Ncts.Klient.TypDokladu.Vyvoz:
                    {
                        FormVyvoz f = new FormVyvoz(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = false;
                        f.ShowDialog(owner);
                        break;
                    }
                case ZallaDor.Ncts.Klient.TypDokladu.Vystup:
                    {
                        FormVystup f = new FormVystup(appServer, ciselniky);
                        f.Icon = icon;
                        f.vybraneDoklady = false;
                        f.ShowDialog(owner);
                        break;
                    }
                case ZallaDor.Ncts.Klient.TypDokladu.DovozCP:
                    // The null check covers a null passed to the first constructor, which would
                    // replace the "" default.
                    if (varianta != null && varianta == "CY")
                    {
                        FormDovozCP_CY f = new FormDovozCP_CY(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = false;
                        f.ShowDialog(owner);
                    }
                    else
                    {
                        FormDovozCP f = new FormDovozCP(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = false;
                        f.ShowDialog(owner);
                    }
                    break;
                // SD is handled only by this unfiltered overload; the filtered overload sends it
                // to its default case.
                case ZallaDor.Ncts.Klient.TypDokladu.SD:
                    {
                        FormDovozSD f = new FormDovozSD(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = false;
                        f.ShowDialog(owner);
                        break;
                    }
                // Any type not listed above, such as one added to TypDokladu later, lands here and
                // throws.
                default:
                    throw new EvidenceBookException("Evidenční kniha pro požadovaný typ dokladu není implementována.");
            }
        }

        /// <summary>
        /// Same dispatch as the unfiltered Show, but vybraneDoklady is set to true and Id is handed
        /// to the form unchanged, null or empty arrays included, so the register can be limited to
        /// those records.
        /// </summary>
        public void Show(IWin32Window owner, Icon icon, int[] Id)
        {
            switch (typDokladu)
            {
                case ZallaDor.Ncts.Klient.TypDokladu.Tcp:
                    {
                        // Unlike the unfiltered Show, this path does not pass showPriravik to the
                        // form.
                        FormTcpVydane f = new FormTcpVydane(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = true;
                        // The Tcp and Nhp/Davky forms take the ids through tcpId, while the other
                        // forms use Id.
                        f.tcpId = Id;
                        f.ShowDialog(owner);
                        break;
                    }

                case ZallaDor.Ncts.Klient.TypDokladu.Nhp:
                case ZallaDor.Ncts.Klient.TypDokladu.Davky:
                    {
                        FormTcpPrijate f = new FormTcpPrijate(appServer, ciselniky, uzivatel, typDokladu);
                        f.Icon = icon;
                        f.vybraneDoklady = true;
                        f.tcpId = Id;
                        f.ShowDialog(owner);
                        break;
                    }
                case ZallaDor.Ncts.Klient.TypDokladu.Vyvoz:
                    {
                        FormVyvoz f = new FormVyvoz(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = true;
                        // The export, exit and CP forms receive the id array through their Id
                        // field.
                        f.Id = Id;
                        f.ShowDialog(owner);
                        break;
                    }
                case ZallaDor.Ncts.Klient.TypDokladu.Vystup:
                    {
                        FormVystup f = new FormVystup(appServer, ciselniky);
                        f.Icon = icon;
                        f.vybraneDoklady = true;
                        f.Id = Id;
                        f.ShowDialog(owner);
                        break;
                    }
                case ZallaDor.Ncts.Klient.TypDokladu.DovozCP:
                    // The same "CY" variant choice as in the unfiltered overload decides between
                    // the two CP forms.
                    if (varianta != null && varianta == "CY")
                    {
                        FormDovozCP_CY f = new FormDovozCP_CY(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = true;
                        f.Id = Id;
                        f.ShowDialog(owner);
                    }
                    else
                    {
                        FormDovozCP f = new FormDovozCP(appServer, ciselniky, uzivatel);
                        f.Icon = icon;
                        f.vybraneDoklady = true;
                        f.Id = Id;
                        f.ShowDialog(owner);
                    }
                    break;
                // With no SD case here, calling this overload for SD throws instead of opening
                // FormDovozSD.
                default:
                    throw new EvidenceBookException("Evidenční kniha pro požadovaný typ dokladu není implementována.");
            }
        }


    }
}
