/*
 * Builds, signs and sends customs messages from dialog forms and grid selections, switches the
 * active module, and records module use against the licence session. Each handler that sends
 * reloads the stored document through Páťa and parses it with Číselníky. It then fills fields from
 * the form or the current time, turns the document into message text with Transform, and builds a
 * routing envelope with ECR20Helpers. It signs the text by ref with the user's certificate and
 * hands it to Páťa only when signing returns true. The Send*InECREnvelope20 methods instead take
 * text that is already signed, log before and after, and turn any failure into a log entry plus an
 * optional dialog. AktivujModul pauses event processing, swaps the module, reports a licence value
 * through SetLastConnectTime, and then records module use once per session, queueing the call for
 * retry if it fails.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using meltaRex.Base.Enums;
using meltaRex.UserControls.Moduly;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using System;
using System.Windows.Forms;
using GC = System.GC;

namespace meltaRex.Controllers
{
	public partial class MainController
    {
        #region tlačítka

        #region <---GLOBÁLNÍ ČÁST--->

        #region Vyvoz
        /// <summary>
        /// Passes already signed message text to Páťa.OdešliTcpP together with the document id, MRN
        /// and message name. Every exception is caught here, so a caller never sees a failed send
        /// as an exception, only as a log entry and perhaps a dialog.
        /// </summary>
        public void SendTcpPInECREnvelope20(int dokladId, string zpráva, String mrn, String zpravaNazev, Boolean isSilent = false)
        {
            Log.Write(String.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}", dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliTcpP(zpráva, dokladId, mrn, zpravaNazev );
                Log.Write(String.Format("Zpráva odeslána - {1} s ID {0}", dokladId, zpravaNazev));
            }
            catch (Exception e)
            {
                // isSilent suppresses only the dialog. The failure is still logged with the full
                // exception text, so batch callers can send without modal interruptions.
                if (!isSilent)
                {
                    XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + e.ToString());
            }
        }

        #endregion

        #region Vystup
        /// <summary>
        /// Same send pattern as the method above, but it forwards an LRN to Páťa.OdešliVVystup.
        /// </summary>
        public void SendVVystupInECREnvelope20(int dokladId, string zpráva, String lrn, String zpravaNazev, Boolean isSilent = false)
        {
            Log.Write(String.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}", dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliVVystup(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(String.Format("Zpráva odeslána - {1} s ID {0}", dokladId, zpravaNazev));
            }
            catch (Exception e)
            {
                if (!isSilent)
                {
                    XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + e.ToString());
            }
        }
        #endregion

        #region Vyvoz
        /// <summary>
        /// Same send pattern, forwarding to Páťa.OdešliVVyvoz. Of these five send methods, it is
        /// the only one that also resets the cursor in its catch.
        /// </summary>
        public void SendVVyvozInECREnvelope20(int dokladId, string zpráva, String lrn, String zpravaNazev, Boolean isSilent = false)
        {
            Log.Write(String.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}", dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliVVyvoz(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(String.Format("Zpráva odeslána - {1} s ID {0}", dokladId, zpravaNazev));
            }
            catch (Exception e)
            {
                // Sets the default cursor before the error dialog, so a wait cursor set by the
                // caller does not stay over the dialog.
                Cursor.Current = Cursors.Default;
                if (!isSilent)
                {
                    XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + e.ToString());
            }
        }

        #endregion

        #region Vyvoz
        /// <summary>
        /// Same send pattern, forwarding the signed manifest message to Páťa.OdešliVManifest.
        /// </summary>
        public void SendVManifestInECREnvelope20(int dokladId, string zpráva, String lrn, String zpravaNazev, Boolean isSilent = false)
        {
            Log.Write(String.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}", dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliVManifest(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(String.Format("Zpráva odeslána - {1} s ID {0}", dokladId, zpravaNazev));
            }
            catch (Exception e)
            {
                if (!isSilent)
                {
                    XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + e.ToString());
            }
        }
        #endregion

        #region Vystup
        /// <summary>
        /// Same send pattern, forwarding to Páťa.OdešliVExs.
        /// </summary>
        public void SendVExsInECREnvelope20(int dokladId, string zpráva, String lrn, String zpravaNazev, Boolean isSilent = false)
        {
            Log.Write(String.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}", dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliVExs(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(String.Format("Zpráva odeslána - {1} s ID {0}", dokladId, zpravaNazev));
            }
            catch (Exception e)
            {
                if (!isSilent)
                {
                    XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + e.ToString());
            }
        }
        #endregion

        #region Vyvoz
        #region Odeslat D_N_ZMANIF - Storno Manifest
        /// <summary>
        /// Stornování Manifestu. 
        /// Akce: Odeslání zprávy D_N_ZMANIF
        /// </summary>
        internal void StornoManifest(Int32 id)
        {
            // Only an explicit No aborts. Nothing is loaded, transformed or sent before the user
            // confirms.
            var dialResult = XtraMessageBox.Show("Opravdu chcete tento manifest stornovat?\n(Pokud ne, stačí tento formulář zavřít klávesou\n ESCAPE či křížkem v levo nahoře)", "Potvrzení storna", MessageBoxButtons.YesNo);
            if (dialResult == DialogResult.No)
            {
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String zpravaNazev = "D_N_ZMANIF";
                // The storno is built from the stored state of the document, not from an open
                // form. MH08 is set to the current time before Transform, so that timestamp goes
                // into the message.
                VystupData doklad = VystupData.Parse(Číselníky, Páťa.NačtiVystup(id));
                doklad.MH08 = new Datum(DateTime.Now);

                // Transform produces the text for the named message type. A copy is written to a
                // fixed local file before signing, so that file holds the unsigned version.
                String zpracovanaZprava = doklad.Transform(zpravaNazev);
                DokladyHelper.WriteStringToFile(zpracovanaZprava, "c:\\temp\\D_N_ZMANIF.xml");

                // Saves the cursor, which is already the wait cursor, and restores it in the inner
                // finally. The outer finally then sets the default cursor in every case.
                Cursor kurzor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The routing envelope is built from the document's H01/H02 header fields,
                    // subject id, scenario GUID, the message code and "NCTS". The same values go
                    // into the signing call below.
                    String xRoutingReq = ECR20Helpers.GetECREnvelope20((int)doklad.Id, doklad.H01, doklad.H02, doklad.IdSubjektu, doklad.GuidScenare, "CZ549A", "NCTS", false);
                    // The signing call replaces zpracovanaZprava with the signed text. If it
                    // returns false, nothing is sent and no message is shown here.
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)doklad.Id, zpravaNazev, ref zpracovanaZprava, xRoutingReq, this.Uživatel.PodpisovýCertifikát, false))
                    {
                        Páťa.StornujVystup(zpracovanaZprava, doklad.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = kurzor;
                }
            }
            catch (Exception e)
            {
                // Any exception from loading, parsing, transforming, signing or sending ends here.
                // The user sees its message and nothing further is retried.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se stornovat vývoz.\n" + e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #endregion

        #region Vystup
        #region Odeslat D_N_RUKOV - Storno výstupu
        /// <summary>
        /// Storno výstupu
        /// Akce: Odeslání zprávy D_N_RUKOV
        /// </summary>
        internal void StornoFormOKVystup(object sender, EventArgs ea)
        {
            // The sender must be a SimpleButton whose direct Parent is the StornoForm. A different
            // sender makes this cast throw before the try block, outside the error handling below.
            ZallaDor.Ncts.Klient.FrmVyvoz.StornoForm xSand = (ZallaDor.Ncts.Klient.FrmVyvoz.StornoForm)((DevExpress.XtraEditors.SimpleButton)sender).Parent;

            // Whitespace-only input counts as empty. Focus goes back to the field and the form
            // stays open, because this return comes before the finally that closes it.
            if (xSand.txtDůvodStorna.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Chcete-li výstup stornovat, musíte udat důvod do textového pole nahoře.\nPokud storno provést nechcete, stačí formulář zavřít klávesou ESCAPE\n či křížkem vlevo nahoře.");
                xSand.txtDůvodStorna.Focus();
                return;
            }

            var dialResult = XtraMessageBox.Show("Opravdu chcete tento výstup stornovat?\n(Pokud ne, stačí tento formulář zavřít klávesou\n ESCAPE či křížkem v levo nahoře)", "Potvrzení storna", MessageBoxButtons.YesNo);
            if (dialResult == DialogResult.No)
            {
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String zpravaNazev = "D_N_RUKOV";
                // Loads the document by the Id the storno form carries. QRUKO01 gets the current
                // time and QRUKO02 gets the reason text as typed; trimming is used only for the
                // emptiness check.
                VystupData doklad = VystupData.Parse(Číselníky, Páťa.NačtiVystup(xSand.Id));

                doklad.QRUKO01 = new Datum(DateTime.Now);
                doklad.QRUKO02 = xSand.txtDůvodStorna.Text;

                String zpracovanaZprava = doklad.Transform(zpravaNazev);
                DokladyHelper.WriteStringToFile(zpracovanaZprava, "c:\\temp\\D_N_RUKOV.xml");

                Cursor kurzor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Same envelope, sign and send sequence as the manifest storno, with its own
                    // message code.
                    String xRoutingReq = ECR20Helpers.GetECREnvelope20((int)doklad.Id, doklad.H01, doklad.H02, doklad.IdSubjektu, doklad.GuidScenare, "CZ570A", "NCTS", false);
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)doklad.Id, zpravaNazev, ref zpracovanaZprava, xRoutingReq, this.Uživatel.PodpisovýCertifikát, false))
                    {
                        Páťa.StornujVystup(zpracovanaZprava, doklad.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = kurzor;
                }
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se stornovat vývoz.\n" + e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Runs once the user has confirmed, so the form closes after success, after an
                // exception and after a false signing result. It does not close after the two
                // early returns above.
                xSand.Close();
            }
        }
        #endregion
        #endregion

        #region TcpP
        #region Odeslat L3O
        /// <summary>
        /// Vytvoření dávky L3O
        /// </summary>
        internal void FormL3OOK(object sender, EventArgs ea)
        {
            // Reads the date range from the L3O form's deOd and deDo fields and asks Páťa to build
            // the batch. The form is closed in the finally once the user has confirmed.
            ZallaDor.Ncts.Klient.FrmTcpVydane.FormL3O xSand = (ZallaDor.Ncts.Klient.FrmTcpVydane.FormL3O)(((DevExpress.XtraEditors.SimpleButton)sender).Parent);

            var dialResult = XtraMessageBox.Show("Opravdu chcete vytvořit dávku L3O ?\n(Pokud ne, stačí tento formulář zavřít klávesou\n ESCAPE či křížkem v levo nahoře)", "Potvrzení dávky L3O", MessageBoxButtons.YesNo);
            if (dialResult == DialogResult.No)
            {
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Convert.ToDateTime parses with the current culture. Text that does not parse
                // throws FormatException, which the catch reports as wrongly entered input
                // parameters.
                DateTime datumOD = Convert.ToDateTime(xSand.deOd.Text);
                DateTime datumDO = Convert.ToDateTime(xSand.deDo.Text);

                // The returned batch name is shown to the user. An empty string means no records
                // matched and no batch was made.
                String dasvak = Páťa.OdesliL3OzTcpVproLM(datumOD, datumDO);
                if (dasvak == "")
                {
                    XtraMessageBox.Show("Nebyly nalezeny žádné záznamy pro vytvoření dávky.");
                }
                else
                {
                    XtraMessageBox.Show("Dávka: " + dasvak + ".L3O byla vytvořena.");
                }
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit dávku L3O.\n Chybně zadané vstupní parametry.\n" + e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                xSand.Close();
            }
        }
        #endregion

        #region Odeslat I_VYK - informace pro vykladku
        /// <summary>
        /// Odeslání informací o vykládce pro všechny vybrané uvolněné doklady
        /// </summary>
        internal void VyberInfoOVykladceFormOdeslat(object sender, EventArgs ea)
        {
            // Each selected id is loaded and parsed here only to check its state, and the called
            // method loads it again. Only documents in state Uvolnen are sent; the others are
            // skipped silently.
            foreach (long tid in this.GridTcpP.selectedId)
            {
                Int32 id = (Int32)tid;
                TcpPrijate tcp = TcpPrijate.Parse(Číselníky, Páťa.NačtiTcpPřijaté(id));
                if (tcp.Stav == TcpPrijateStav.Uvolnen) 
                {
                    // The same sender is passed on every iteration, so all selected documents are
                    // sent with the same unloading values read from one form. If a TIR field fails
                    // validation, each iteration shows the error and returns without sending.
                    InfoOVykladceFormOdeslat(sender, ea, id);
                }
            }
        }

        /// <summary>
        /// Odeslání informací pro vykladce
        /// </summary>
        public void InfoOVykladceFormOdeslat(object sender, EventArgs ea, int id = -1)
        {
            // The cast goes through Control, so any control whose direct Parent is an
            // InfoOVykladceForm can raise this handler.
            ZallaDor.Ncts.Klient.InfoOVykladceForm xSand = (ZallaDor.Ncts.Klient.InfoOVykladceForm)(((Control)sender).Parent);

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The default id of -1 means the focused row of GridTcpP is used, while the batch
                // caller passes explicit ids. If no row is focused, the resulting exception is
                // caught below.
                if(id < 0)
                    id = (Int32)this.GridTcpP.FocusedDataRow["Id"];
                TcpPrijate tcpDokl = TcpPrijate.Parse(Číselníky, Páťa.NačtiTcpPřijaté(id));

                // The Datum conversion of the typed date is evaluated inside the try, so a
                // conversion failure ends in the catch below. Each checkbox maps to CeleCislo 1 or
                // 0.
                tcpDokl.VYK01 = (Datum)xSand.txtVYK01.Text;
                tcpDokl.VYK02 = xSand.chkVYK02.Checked ? new CeleCislo(1) : new CeleCislo(0);
                // Empty text gives null, and other text is trimmed. For example, "  " passes the
                // length test and becomes "".
                tcpDokl.VYK03 = xSand.txtVYK03.Text.Length > 0 ? xSand.txtVYK03.Text.Trim() : null;
                tcpDokl.VYK04 = xSand.chkVYK04.Checked ? new CeleCislo(1) : new CeleCislo(0);

                // CRES10 comes from the checkbox only when SI01 is set and positive, or when the
                // first EV entry has EVSI01 set and positive. For example, with SI01 unset and
                // EV[0].EVSI01 = 2, the checkbox is used. The Count check keeps EV[0] from being
                // read on an empty list.
                if ((tcpDokl.SI01.IsSet && (Int32)tcpDokl.SI01 > 0) || (tcpDokl.EV.Count > 0 && ((EV)tcpDokl.EV[0]).EVSI01.IsSet && (Int32)((EV)tcpDokl.EV[0]).EVSI01 > 0) )
                {
                    tcpDokl.CRES10 = xSand.chkCRES10.Checked ? new CeleCislo(1) : new CeleCislo(0);
                }
                else
                {
                    tcpDokl.CRES10 = new CeleCislo();
                }

                // Empty text gives a default CeleCislo. Otherwise the value must parse as an
                // integer from 0 to 999: "0" is accepted, while "1000", "-1" and "1.5" are
                // rejected.
                if (string.IsNullOrEmpty(xSand.txtQUKO05.Text))
                {
                    tcpDokl.QUKO05 = new CeleCislo();
                }
                else
                {
                    int qUKO05;
                    if (int.TryParse(xSand.txtQUKO05.Text, out qUKO05) && qUKO05 > -1 && qUKO05 < 1000)
                    {
                        tcpDokl.QUKO05 = new CeleCislo(qUKO05);
                    }
                    else
                    {
                        XtraMessageBox.Show("Číslo listu TIR karnetu musí být celé číslo v rozsahu 0 - 999.", "Chyba");
                        xSand.txtQUKO05.SelectAll();
                        xSand.txtQUKO05.Focus();
                        // This return runs the finally that resets the cursor but skips the Close
                        // after the try. The form stays open with the bad value selected so it can
                        // be corrected.
                        return;
                    }
                }
                // Same rule as QUKO05 with the range 1 to 9, so "0" and "10" are rejected.
                if (string.IsNullOrEmpty(xSand.txtQUKO06.Text))
                {
                    tcpDokl.QUKO06 = new CeleCislo();
                }
                else
                {
                    int qUKO06;
                    if (int.TryParse(xSand.txtQUKO06.Text, out qUKO06) && qUKO06 > 0 && qUKO06 < 10)
                    {
                        tcpDokl.QUKO06 = new CeleCislo(qUKO06);
                    }
                    else
                    {
                        XtraMessageBox.Show("Kód TIR vykládky musí být celé číslo v rozsahu 1 - 9.", "Chyba");
                        xSand.txtQUKO06.SelectAll();
                        xSand.txtQUKO06.Focus();
                        return;
                    }
                }

                // All validation finishes before Transform, so a rejected field never leads to a
                // signed or sent message.
                String zpravaNazev = "D_I_VYK";
                String zpracovanaZprava = tcpDokl.Transform(zpravaNazev);

                Cursor kurzor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Same envelope, sign and send sequence as the storno handlers, with this
                    // message's code and Páťa.OdešliInfoOVykládce as the sender.
                    String xRoutingReq = ECR20Helpers.GetECREnvelope20((int)tcpDokl.Id, tcpDokl.H01, tcpDokl.H02, tcpDokl.IdSubjektu, tcpDokl.GuidScenare, "CZ044A", "NCTS", false);
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)tcpDokl.Id, zpravaNazev, ref zpracovanaZprava, xRoutingReq, this.Uživatel.PodpisovýCertifikát, false))
                    {
                        Páťa.OdešliInfoOVykládce(zpracovanaZprava, tcpDokl.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = kurzor;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Nepodařilo se odeslat informace o vykládce.\n" + e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // The form closes after success, after a caught exception and after a false signing
            // result. Only the validation returns skip it.
            xSand.Close();
        }
        #endregion


        #endregion

        #region Vystup
        #region Odeslat I_VYST - informace pro výstup
        /// <summary>
        /// Odeslání informací o výstupu pro všechny vybrané uvolněné doklady
        /// </summary>
        internal void VyberInfoOVystupuFormOdeslat(object sender, EventArgs ea)
        {
            // Same batch pattern as for unloading: each selected id in GridVystup is checked for
            // state Uvolnen, and the same form supplies the values for every send.
            foreach (long tid in this.GridVystup.selectedId)
            {
                Int32 id = (Int32)tid;
                VystupData tcp = VystupData.Parse(Číselníky, Páťa.NačtiVystup(id));
                if (tcp.Stav == VystupStav.Uvolnen)
                {
                    InfoOVystupuFormOdeslat(sender, ea, id);
                }
            }
        }
        /// <summary>
        /// Odeslání informací o výstupu
        /// </summary>
        internal void InfoOVystupuFormOdeslat(object sender, EventArgs ea, int id= -1)
        {
            // The sender's direct Parent must be an InfoOVystupuForm. The default id of -1 means
            // the focused row of GridVystup is used.
            ZallaDor.Ncts.Klient.InfoOVystupuForm xSand = (ZallaDor.Ncts.Klient.InfoOVystupuForm)(((Control)sender).Parent);

            try
            {
                String zpravaNazev = "D_I_VYST";
                Cursor.Current = Cursors.WaitCursor;

                if (id < 0)
                    id = (Int32)this.GridVystup.FocusedDataRow["Id"];
                VystupData doklad = VystupData.Parse(Číselníky, Páťa.NačtiVystup(id));
                doklad.CRES15 = (Datum)xSand.txtCRES15.Text;
                doklad.CRES17 = (xSand.chkCRES17.Checked ? new CeleCislo(1) : new CeleCislo(0));
                // CRES10 is taken from the checkbox only when SI01 is set and SIID is not null; it
                // is not checked whether SI01 is positive. Otherwise the loaded value is cleared
                // with UnSet, so a stored CRES10 is not sent.
                if ( doklad.SI01.IsSet && doklad.SIID !=null)
                    doklad.CRES10 = xSand.chkCRES10.Checked ? new CeleCislo(1) : new CeleCislo(0);
                else
                    doklad.CRES10.UnSet();

                String zpracovanaZprava = doklad.Transform(zpravaNazev);

                Cursor kurzor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Same envelope, sign and send sequence, with this message's code and
                    // Páťa.OdešliInfoOVystupu as the sender.
                    String xRoutingReq = ECR20Helpers.GetECREnvelope20((int)doklad.Id, doklad.H01, doklad.H02, doklad.IdSubjektu, doklad.GuidScenare, "CZ618A", "NCTS", false);
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)doklad.Id, zpravaNazev, ref zpracovanaZprava, xRoutingReq, this.Uživatel.PodpisovýCertifikát, false))
                    {
                        Páťa.OdešliInfoOVystupu(zpracovanaZprava, doklad.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = kurzor;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Nepodařilo se odeslat informace o výstupu.\n" + e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // This handler has no early returns inside the try, so the form closes on every
                // path. During a batch, the first call therefore closes the form that later
                // iterations still read.
                xSand.Close();
            }
        }
        #endregion


        #endregion
        #endregion

        #region Události GENERÁLNÍ FUNKCE
        /// <summary>
        /// The clicked nav bar link (sender) is the key into the general-module table of the active
        /// module type. The chosen module gets the focused row's Id, or -1 when the grid has no
        /// rows. Any other module type does nothing.
        /// </summary>
        public void GeneralLinkClick(object sender, NavBarLinkEventArgs ea)
        {
            if  (ModulyController.aktualniTypModulu == TypModuluEnum.TranzitVydany)
                ((ZallaDor.Ncts.Klient.Module.IGeneralModule)ObecnéModulyTcpV[sender]).ObecnáFunkce(Páťa, Číselníky, uživatelskéČíselníky, mainForm, this.GridTcpV.DataRowCount == 0 ? -1 : (Int32)this.GridTcpV.FocusedDataRow["Id"]);
            else if (ModulyController.aktualniTypModulu == TypModuluEnum.TranzitPrijaty)
                ((ZallaDor.Ncts.Klient.Module.IGeneralModule)ObecnéModulyTcpP[sender]).ObecnáFunkce(Páťa, Číselníky, uživatelskéČíselníky, mainForm, this.GridTcpP.DataRowCount == 0 ? -1 : (Int32)this.GridTcpP.FocusedDataRow["Id"]);
            else if (ModulyController.aktualniTypModulu == TypModuluEnum.Vyvoz)
                ((ZallaDor.Ncts.Klient.Module.IGeneralModule)ObecnéModulyVyvoz[sender]).ObecnáFunkce(Páťa, Číselníky, uživatelskéČíselníky, mainForm, this.GridVyvoz.DataRowCount == 0 ? -1 : (Int32)this.GridVyvoz.FocusedDataRow["Id"]);
            else if (ModulyController.aktualniTypModulu == TypModuluEnum.Vystup)
                ((ZallaDor.Ncts.Klient.Module.IGeneralModule)ObecnéModulyVystup[sender]).ObecnáFunkce(Páťa, Číselníky, uživatelskéČíselníky, mainForm, this.GridVystup.DataRowCount == 0 ? -1 : (Int32)this.GridVystup.FocusedDataRow["Id"]);
        }
        #endregion

        #endregion

        #region Licence

        /// <summary>
        /// StopEventProcessing is undone in the finally, so event processing resumes even if
        /// activation throws.
        /// </summary>
        public void AktivujModul(TypModuluEnum typModulu)
        {
            StopEventProcessing();
            try
            {
                // Runs before aktualniTypModulu is updated, because HideColumnChooser uses the old
                // value to find the outgoing module.
                HideColumnChooser(typModulu);

                XucBaseModul novyModul = ModulyController.GetModul(typModulu, true, true);

                ModulyController.aktualniTypModulu = typModulu;
                // The active tab is saved as the enum's integer value.
                Uživatel.Nastavení.ČísloAktivníZáložky = (Int32)typModulu;
                // Rebuilds the action set for the new module type.
                AkceVsechny.Clear();
                AkceVsechny.Init(this);

                // For DovozCP and DovozZNH, the list is reloaded only when IsDataValid is false,
                // so data already loaded is kept. Every other type reloads the list each time. A
                // GC.Collect follows in both cases.
                if (typModulu == TypModuluEnum.DovozCP || typModulu == TypModuluEnum.DovozZNH)
                {
                    if (!novyModul.IsDataValid)
                    {
                        novyModul.NactiSeznam(null);
                    }

                    GC.Collect();
                }
                else
                {
                    novyModul.NactiSeznam(null);
                    GC.Collect();
                }

                novyModul.ActivateModul();

                // Modul is assigned after ActivateModul and before FireAktivovanModul, so
                // listeners of that event see the new module.
                Modul = novyModul;
                FireAktivovanModul();


                // Modules without Grid use GridM, and only GridM gets the user's column filter
                // here (the settings page has neither).
                if (novyModul.Grid == null && novyModul.GridM != null)
                {
                    novyModul.GridM.SetColumnFilter(Uživatel, ModulyController.aktualniTypModulu);
                }

                // The licence type, a power of two, is turned into its ordinal. For example, 8
                // becomes 4. If that licence is not enabled, 1000000 is added, giving 1000004. A
                // result of 0 gets no offset.
                var jeDO = GetLicenceTypeUint(typModulu);
                long timestampLicencniUdalosti = ConverLicHashToLicNum(jeDO);
                if (timestampLicencniUdalosti > 0 && !MeltaRexLicenseManager.Static.IsEnabled((ZallaDor.Common.MeltaRexLicenseManager.LicenseType)jeDO))
                {
                    timestampLicencniUdalosti += 1000000;
                }

                Páťa.SetLastConnectTime(timestampLicencniUdalosti);

                // Runs after the module is fully switched. Its failures are queued inside it, not
                // thrown.
                ZaznamenejPouzitiModulu(typModulu);
            }
            finally
            {
                StartEventProcessing();
            }
        }
        #endregion

        /// <summary>
        /// Zaznamená použití modulu na AppServeru přes ZahajPouzitiModulu, v rámci licenční session jen jednou pro každý modul.
        /// Při chybě komunikace se modul vyřadí ze seznamu aktivovaných a akce se uloží do fronty k pozdějšímu odeslání.
        /// </summary>
        private void ZaznamenejPouzitiModulu(TypModuluEnum typModulu)
        {
            // Returns early when there is no session, when the module has no licence code, or when
            // it has a licence type that is not enabled.
            if (LicenceSessionId is null) return;

            string modulKod = GetLicenceModulKod(typModulu);
            if (modulKod is null) return;

            long jeDO = GetLicenceTypeUint(typModulu);
            if (jeDO > 0 && !MeltaRexLicenseManager.Static.IsEnabled((ZallaDor.Common.MeltaRexLicenseManager.LicenseType)jeDO)) return;

            long sessionId;
            lock (licenceLock)
            {
                // Checks the session again inside the lock, since the property check above ran
                // without it. Add returns false for a code already recorded, so each module is
                // recorded at most once per session. The session id is copied while the lock is
                // held.
                if (licenceSessionId is null) return;
                if (!AktivovaneModuly.Add(modulKod)) return; // již aktivován v této session
                sessionId = licenceSessionId.Value;
            }

            // The key is created once and captured by the action, so a queued retry sends the same
            // key as the first attempt.
            Guid idempotencyKey = Guid.NewGuid();

            var doAkce = new Action<IAppServerConnection>(conn =>
            {
                var pouzitiModuluId = conn.ZahajPouzitiModulu(sessionId, modulKod, idempotencyKey);
                // -2 marks the licence as waiting for approval and counts as handled. Any other
                // value of 0 or less throws, and a positive id is accepted without being stored.
                if (pouzitiModuluId == -2)
                {
                    OznacLicenciCekaNaSchvaleni();
                    return;
                }
                if (pouzitiModuluId <= 0)
                {
                    throw new System.InvalidOperationException(
                        "ZahajPouzitiModulu vrátilo neplatné PouzitiModuluId: " + pouzitiModuluId);
                }
            });
            try
            {
                // Tried once synchronously against Páťa. On any exception, including the one
                // thrown above, the code is removed from the set and the same action is queued in
                // LicenceEventQueue for later.
                doAkce(Páťa);
            }
            catch (Exception)
            {
                lock (licenceLock)
                {
                    AktivovaneModuly.Remove(modulKod);
                }

                LicenceEventQueue.Enqueue(doAkce);
            }
        }

        /// <summary>
        /// Closes the column customization window of the module being left. Nothing happens when no
        /// module is active or the same type is activated again. Modules without Grid use GridM,
        /// and Invoke moves the call onto the control's UI thread when needed.
        /// </summary>
        private static void HideColumnChooser(TypModuluEnum typModulu)
        {
            var aktualniTypModulu = ModulyController.aktualniTypModulu;

            if (aktualniTypModulu == TypModuluEnum.None || aktualniTypModulu == typModulu) return;

            XucBaseModul aktualniModul = ModulyController.GetModul(aktualniTypModulu, true, true);
            if (aktualniModul?.Grid == null)
            {
                if (aktualniModul.GridM?.InvokeRequired == true)
                    aktualniModul.GridM.Invoke(new Action(() =>
                    {
                        aktualniModul.GridM?.gridView.HideCustomization();
                    }));
                else
                    aktualniModul.GridM?.gridView.HideCustomization();
                return;
            }
            // if the grid control has column chooser - close it
            if (aktualniModul?.Grid != null)
            {
                if (aktualniModul.Grid.InvokeRequired)
                    aktualniModul.Grid.Invoke(new Action(() =>
                    {
                        aktualniModul.Grid?.gridView.HideCustomization();
                    }));
                else
                    aktualniModul.Grid?.gridView.HideCustomization();
            }
        }

        #region Licenční systém

        /// <summary>
        /// Převede typ licence (mocninu dvou) na její pořadové číslo.
        /// Hodnoty 0 a 1 vrací beze změny, nenalezenou hodnotu převede na 0.
        /// </summary>
        private long ConverLicHashToLicNum(long licenceType)
        {
            // Returns 0 and 1 unchanged. The loop covers 2^1 to 2^30, giving ordinals 2 to 31: for
            // example, 2 gives 2, 4 gives 3 and 8 gives 4. Any other value, such as 6 or 2^31,
            // gives 0.
            if (licenceType == 0 || licenceType == 1)
                return licenceType;

            long poradi = 2;
            for (long i = 2; i < 32; ++i)
            {
                if (poradi == licenceType) // poradi == 2^(i-1)
                    return i;
                poradi <<= 1;
            }
            return 0;
        }

        #endregion
    }
}
