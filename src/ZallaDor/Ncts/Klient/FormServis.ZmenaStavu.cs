/*
 * Lets a user override the state of one customs document by hand, or pick a state to hand back to
 * the caller, from a form opened for a single document. The OK handler runs in two phases,
 * switched by the aktivovano field. The first phase checks an activation code with
 * OverAktivacniKod and initVektor, then replaces all tabs with the one tab that matches
 * typDokladu. Later clicks read that tab's radio group. TSK types return the pick through
 * DialogResult and SelectedValue. Other types reload the document by idDokladu, check ownership
 * rights and compare it with the state captured in fields such as tcpVydaneStav, then store the
 * serialized document through appServer.
 */
namespace ZallaDor.Ncts.Klient
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraLayout;
	using DevExpress.XtraTab;
	using ZallaDor.Common;
	using ZallaDor.Ncts.Klient.ETD;
	using ZallaDor.Ncts.Klient.Manifest;
	using ZallaDor.Ncts.Klient.Tcp;
	using ZallaDor.Ncts.Klient.Vyvoz;
	using ZallaDor.Ncts.Klient.Vystup_EXS;
	using ZallaDor.Ncts.Klient.Dovoz;
	using ZallaDor.Ncts.Klient.Dovoz_CP;
	using ZallaDor.Ncts.Klient.Dovoz_SVP;
	using ZallaDor.Ncts.Klient.Dovoz_ZD;
	using ZallaDor.Ncts.Klient.Dovoz_ZNH;
	using ZallaDor.Ncts.Klient.Dovoz_SO;
	using ZallaDor.Ncts.Klient.Dovoz_ZV;
	using ZallaDor.Ncts.Klient.Zaruky;

	public partial class FormServis : XtraForm
	{
		/// <summary>
		/// Handles OK in two phases. The first click checks the activation code and shows the state
		/// tab for the document type. Each later click applies the state picked on that tab and
		/// closes the form.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
            // aktivovano is set only after a valid code, so until then this branch runs on every
            // click and no state can be changed.
            if (!aktivovano)
            {
                // Trimming writes back to the text box, so the user sees the exact text that was
                // checked.
                txtAktivacniKod.Text = txtAktivacniKod.Text.Trim();
                // Empty text is stopped here, before parsing, so an empty box gets its own message
                // and not the invalid-code message from the catch below.
                if (txtAktivacniKod.Text.Length == 0)
                {
                    XtraMessageBox.Show("Není zadán aktivační kód.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returning leaves aktivovano false, so the next click runs the code check
                    // again with whatever the user has typed by then.
                    return;
                }
                // The try wraps both the parse and the whole tab rebuild. Any exception in this
                // block ends in the single invalid-code message shown by the catch.
                try
                {
                    // int.Parse throws on non-numeric or out-of-range input. The catch below
                    // treats that the same as a rejected code, so the user gets one "code not
                    // valid" message either way.
                    if (!OverAktivacniKod(initVektor, int.Parse(txtAktivacniKod.Text)))
                    {
                        // Throwing here sends a rejected code to the same catch and message as a
                        // parse failure.
                        throw new Exception();
                    }
                    else
                    {
                        // Set before the tabs are rebuilt, so the next click goes to the save
                        // branch even if no tab below matches typDokladu.
                        aktivovano = true;
                        // All design-time tabs are removed, so only the tab for this document type
                        // is left. Each type below adds at most one page.
                        ts.TabPages.Clear();
                        // The general issued transit and its TSK variant share tpTcpV and
                        // rgTcpVStav. They split only in the save branch, where the TSK type hands
                        // the value back and does not save.
                        if (typDokladu == TypDokladu.TcpVšeobecný || typDokladu == TypDokladu.TcpVTSCTSK)
                        {
                            ts.TabPages.Add(tpTcpV);
                            // Some types widen the form to 420 to fit their state list. Types that
                            // don't set Width keep the designer width.
                            Width = 420; 
                        }
                        // UVSO has its own tab and radio group, rgTcpVUVSOStav, and keeps the
                        // designer width.
                        if (typDokladu == TypDokladu.TcpVTSC_UVSO)
                        {
                            ts.TabPages.Add(tpTcpVUVSO);                            
                        }
                        // Both received transit types share tpTcpP, so the TSK and non-TSK save
                        // branches both read rgTcpPStav.
                        if (typDokladu == TypDokladu.TcpPříjmový || typDokladu == TypDokladu.TcpPTSCTSK)
                        {
                            ts.TabPages.Add(tpTcpP);
                        }
                        // Plain export uses tpVyvoz. Its TSK variant at the next check gets a
                        // separate tab, so each reads its own radio group on save.
                        if (typDokladu == TypDokladu.Vývoz)
                        {
                            ts.TabPages.Add(tpVyvoz);
                            Width = 420;
                        }
                        // The TSK export tab holds rgVVyvozStav, which the TSK save branch reads
                        // as an int for the caller.
                        if (typDokladu == TypDokladu.VývozTSK)
                        {                            
                            ts.TabPages.Add(tpVVyvoz);
                            Width = 420;
                        }
                        // Plain exit uses tpVystup with rgVystupStav, which is read and saved on
                        // the server in the second phase.
                        if (typDokladu == TypDokladu.Výstup)
                        {
                            ts.TabPages.Add(tpVystup);
                            Width = 420;
                        }
                        // The TSK exit tab holds rgVVystupStav. Its value is returned to the
                        // caller and not saved here.
                        if (typDokladu == TypDokladu.VýstupTSK)
                        {
                            ts.TabPages.Add(tpVVystup);
                            Width = 420;
                        }
                        // EXS exit keeps the designer width. The TSK EXS tab at the next check is
                        // widened to 420.
                        if (typDokladu == TypDokladu.VystupEXS)
                        {
                            ts.TabPages.Add(tpVystupEXS);
                        }
                        // TSK EXS exit reads rgVExsStav from this tab and returns it through
                        // SelectedValue.
                        if (typDokladu == TypDokladu.VýstupEXSTSK)
                        {
                            ts.TabPages.Add(tpVExs);
                            Width = 420;
                        }
                        // This TSK type gets tpDovozPN, and the save branch reads rgDovozPNStav
                        // from it.
                        if (typDokladu == TypDokladu.TranzitPříjemkyTSK)
                        {
                            ts.TabPages.Add(tpDovozPN);
                            Width = 420;
                        }
                        // This TSK type gets tpDovozDU, and the save branch reads rgDovozDUStav
                        // from it.
                        if (typDokladu == TypDokladu.TranzitDopravníUašTSK)
                        {
                            ts.TabPages.Add(tpDovozDU);
                            Width = 420;
                        }
                        // DovozESD is the only type whose tab depends on the state of the document
                        // as well as on its type. For example, a document already at
                        // EXPORTOVANO_NCa_UKONČENO shows tpDovozOpri.
                        if (typDokladu == TypDokladu.DovozESD)
                        {

                            // Documents at or past EXPORTOVANO_NCa_UKONČENO get the tpDovozOpri
                            // tab (rgDovozOPRIStav). Earlier ones get tpDovozESD (rgDovozESDStav).
                            // The save branch at line 495 must use the same threshold to read the
                            // matching radio group.
                            if (dovozESDStav >= DovozESDStav.EXPORTOVANO_NCa_UKONČENO || dovozESDStav == DovozESDStav.EXPORTOVANO_NCa_UKONČENO)                            
                                ts.TabPages.Add(tpDovozOpri);                            
                            else                            
                                ts.TabPages.Add(tpDovozESD);
                            
                        }
                        // SVP gets its own tab and keeps the designer width.
                        if (typDokladu == TypDokladu.DovozSVP)
                        {
                            ts.TabPages.Add(tpDovozSVP);
                        }
                        // Non-TSK ZNH uses tpDovozZNH with rgDovozZNHStav. The TSK variant below
                        // uses tpDDovozZNH with rgDDovozZNHStav.
                        if (typDokladu == TypDokladu.DovozZNH)
                        {
                            ts.TabPages.Add(tpDovozZNH);
                        }
                        // TSK ZNH has its own tab, so its radio group is separate from the non-TSK
                        // one.
                        if (typDokladu == TypDokladu.DovozZNHTSK)
                        {
                            ts.TabPages.Add(tpDDovozZNH);
                        }
                        // TSK CP gets tpDDovozCP. The non-TSK parent document is reached through
                        // the Dovoz type and tpDovoz further down.
                        if (typDokladu == TypDokladu.DovozCPTSK)
                        {
                            ts.TabPages.Add(tpDDovozCP);
                        }
                        // ZD gets tpDovozZD, whose group rgDovozZDStav is cast to DovozZDStav on
                        // save.
                        if (typDokladu == TypDokladu.DovozZD)
                        {
                            ts.TabPages.Add(tpDovozZD);
                        }
                        // Sending ETD gets tpETDo. Destination ETD at the next check gets tpETDu,
                        // although both load the same ETD class on save.
                        if (typDokladu == TypDokladu.ETDOdeslání)
                        {
                            ts.TabPages.Add(tpETDo);
                        }
                        if (typDokladu == TypDokladu.ETDUrčení)
                        {
                            ts.TabPages.Add(tpETDu);
                        }
                        // The two TSK ETD types each get their own tab, tpTETDO and tpTETDU, read
                        // by the matching TSK save branches.
                        if (typDokladu == TypDokladu.ETDOdeslánííTSK)
                        {
                            ts.TabPages.Add(tpTETDO);
                        }
                        if (typDokladu == TypDokladu.ETDUrčeníTSK)
                        {
                            ts.TabPages.Add(tpTETDU);
                        }
                        // Manifest gets tpManifest. Its TSK variant at the next check uses
                        // tpVManifest and returns the value instead.
                        if (typDokladu == TypDokladu.Manifest)
                        {
                            ts.TabPages.Add(tpManifest);
                        }
                        if (typDokladu == TypDokladu.ManifestTSK)
                        {
                            ts.TabPages.Add(tpVManifest);
                        }
                        // Import SD gets tpDovozSD, and its save passes an extra argument to
                        // UpravDovozSD.
                        if (typDokladu == TypDokladu.DovozSD)
                        {
                            ts.TabPages.Add(tpDovozSD);
                        }
                        if (typDokladu == TypDokladu.Dovoz)
                        {
                            // Written as 900 - 185, so the Dovoz form is 715 wide.
                            Width = 900 - 185;
                            ts.TabPages.Add(tpDovoz);
                        }
                        // ZV gets tpDovozZV, saved through UpravDovozZV in the second phase.
                        if (typDokladu == TypDokladu.DovozZV)
                        {
                            ts.TabPages.Add(tpDovozZV);
                        }
                        // SO gets tpDovozSO, saved through UpravDovozSO in the second phase.
                        if (typDokladu == TypDokladu.DovozSO)
                        {
                            ts.TabPages.Add(tpDovozSO);
                        }
                        // Guarantee queries and registration codes each get their own tab and
                        // radio group.
                        if (typDokladu == TypDokladu.ZárukyDotaz)
                        {
                            ts.TabPages.Add(tpZarukyDotaz);
                        }
                        if (typDokladu == TypDokladu.ZárukyRegKod)
                        {
                            ts.TabPages.Add(tpZarukyRegKod);
                        }
                        if (typDokladu == TypDokladu.CMR)
                        {
                            ts.TabPages.Add(tpCMR);
                        }
                        // VYCS and MACS get their own tabs. On save they share the Dovoz branch,
                        // which edits a child record inside the DovozCP document.
                        if (typDokladu == TypDokladu.VYCS)
                        {
                            ts.TabPages.Add(tpVYCS);
                        }
						if (typDokladu == TypDokladu.MACS)
						{
							ts.TabPages.Add(tpMACS);
						}
					}
				}
                catch (Exception)
                {
                    // The same message covers a non-numeric code, a code that is too large for int
                    // and a code that OverAktivacniKod rejects. The form stays open so the user
                    // can type the code again.
                    XtraMessageBox.Show("Aktivační kód není platný.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
				// TSK types don't write to the server here. They hand the chosen state back
				// through DialogResult.OK and SelectedValue, and the caller applies it. All other
				// types reload the document, check rights and the state, and save it themselves.
				if (typDokladu == TypDokladu.TcpVTSCTSK)
				{
					// SelectedIndex is -1 while no radio item is picked. The index is used to read
					// Items below, so that case must be stopped first.
					if (rgTcpVStav.SelectedIndex == -1)
					{
						// The form stays open with the state tab still shown, so the user can pick
						// a state and press OK again.
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// Setting DialogResult marks the dialog as accepted. A caller that used
					// ShowDialog sees OK and then reads SelectedValue.
					DialogResult = DialogResult.OK;
					// The item's Value is stored as int. The caller has to cast it back to the
					// enum of its document type.
					SelectedValue = (int)rgTcpVStav.Properties.Items[rgTcpVStav.SelectedIndex].Value;
					// Close ends the dialog right after the value is stored. The caller applies
					// the state itself, so nothing is sent to the server here.
					Close();
					// The return stops the later checks from running for this type.
					return;
				}
				// Non-TSK save pattern: reload the current document from the server, check
				// ownership rights, confirm the state hasn't changed since the dialog opened, then
				// set Stav and PredchoziStav and save. Reloading stops the save from overwriting
				// changes made meanwhile.
				if (typDokladu == TypDokladu.TcpVšeobecný)
				{
					// Each non-TSK branch checks its own radio group for a pick before any server
					// call, so a missing pick costs no round trip.
					if (rgTcpVStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// Wait cursor only for the server round trip. It goes back to default before
					// any message box, so the box is not shown with a busy cursor.
					Cursor.Current = Cursors.WaitCursor;
					// The document is fetched by idDokladu as a string and parsed with ciselniky
					// into a TcpVydane object. The checks and the save below work on this fresh
					// copy.
					TcpVydane databazeTcpVydane = TcpVydane.Parse(ciselniky, appServer.NačtiTcpVydané(idDokladu));
					// The cursor is reset before the rights and state checks, because either one
					// can show a message box.
					Cursor.Current = Cursors.Default;
					// Access rule: the owner may always edit. Anyone else needs the company-wide
					// takeover right. Failing that, they need the same workplace as the owner plus
					// the workplace takeover right. The right flags are tested as bits of the long
					// Oprávnění mask.
					if (appServer.Uživatel.Id != databazeTcpVydane.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy)) == 0)
					{
						// Example: a user from another workplace who holds only the workplace
						// right fails the workplace comparison and is refused. The same user in
						// the owner's workplace passes.
						if (databazeTcpVydane.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu tranzitu. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitů v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							// The form closes on a rights failure, so the user can't just pick
							// another state and retry.
							Close();
							// Returning after Close keeps the rest of the handler from running on
							// a closing form.
							return;
						}
					}
					// tcpVydaneStav is the state seen when the dialog was opened. If the server
					// copy differs, for example after a customs message arrived, the save is
					// refused, so a newer state is not overwritten.
					if (tcpVydaneStav != databazeTcpVydane.Stav) {
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						// The form closes without a save. The user has to reopen the service
						// module to see the new state and choose again.
						return;
					}

					// The wait cursor is set again because it was reset before the checks that may
					// show a message.
					Cursor.Current = Cursors.WaitCursor;
					// The value is cast to TcpVydaneStav, so the radio items for this tab must
					// hold values of that enum.
					databazeTcpVydane.Stav = (TcpVydaneStav)rgTcpVStav.Properties.Items[rgTcpVStav.SelectedIndex].Value;
					// PredchoziStav keeps the state from before the manual change, so the change
					// can be traced on the stored document.
					databazeTcpVydane.PredchoziStav = tcpVydaneStav;
					// The whole document is sent back as its serialized string, not just the state
					// field.
					appServer.UpravTcpVydané(databazeTcpVydane.ToString(), false, true);
					// The cursor is reset after the save returns, before the form closes.
					Cursor.Current = Cursors.Default;

					// Unlike the TSK branches, this path leaves DialogResult and SelectedValue
					// untouched. The change has already been stored on the server.
					Close();
				}
				// A new if chain starts here. Every branch tests a different typDokladu value, so
				// at most one branch runs per click.
				if (typDokladu == TypDokladu.TcpVTSC_UVSO)
				{
					// This branch reads rgTcpVUVSOStav, the group on tpTcpVUVSO, not the group of
					// the general issued transit.
					if (rgTcpVUVSOStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The call is the same one the general issued transit uses. The UVSO items
					// must therefore hold TcpVydaneStav values, because they are cast to that enum
					// below.
					TcpVydane databazeTcpVydane = TcpVydane.Parse(ciselniky, appServer.NačtiTcpVydané(idDokladu));
					Cursor.Current = Cursors.Default;
					// UVSO documents are checked with the same transit takeover rights as the
					// general issued transit.
					if (appServer.Uživatel.Id != databazeTcpVydane.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy)) == 0)
					{
						if (databazeTcpVydane.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu tranzitu. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitů v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// Same stale-state check as the general issued transit. This tab has its own
					// radio group, but it loads and saves the same TcpVydane document.
					if (tcpVydaneStav != databazeTcpVydane.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					
					Cursor.Current = Cursors.WaitCursor;
					// The pick comes from the UVSO group and is cast to the same enum the general
					// issued transit uses.
					databazeTcpVydane.Stav = (TcpVydaneStav)rgTcpVUVSOStav.Properties.Items[rgTcpVUVSOStav.SelectedIndex].Value;
					databazeTcpVydane.PredchoziStav = tcpVydaneStav;
					// The save call and its flags are the same as for the general issued transit.
					appServer.UpravTcpVydané(databazeTcpVydane.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.TcpPříjmový)
				{
					// rgTcpPStav is also read by the TSK received branch below. This check only
					// guards the non-TSK path.
					if (rgTcpPStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// Received transits load through a different call and type than issued ones,
					// but follow the same rights and stale-state rules.
					TcpPrijate databazeTcpPrijate = TcpPrijate.Parse(ciselniky, appServer.NačtiTcpPřijaté(idDokladu));
					Cursor.Current = Cursors.Default;
					// Received transits use the same transit takeover rights as issued ones,
					// tested against the owner fields of the reloaded TcpPrijate.
					if (appServer.Uživatel.Id != databazeTcpPrijate.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy)) == 0)
					{
						if (databazeTcpPrijate.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu tranzitu. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitů v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}

					// The comparison uses tcpPrijateStav, the received-transit state captured at
					// open, not tcpVydaneStav.
					if(tcpPrijateStav != databazeTcpPrijate.Stav) {
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}

					Cursor.Current = Cursors.WaitCursor;					
					// The same rgTcpPStav items also feed the TSK branch below as ints, so one set
					// of items serves both uses.
					databazeTcpPrijate.Stav = (TcpPrijateStav)rgTcpPStav.Properties.Items[rgTcpPStav.SelectedIndex].Value;
					databazeTcpPrijate.PredchoziStav = tcpPrijateStav;
					// Received transits are stored through UpravTcpPřijaté with the same two flags
					// as issued ones.
					appServer.UpravTcpPřijaté(databazeTcpPrijate.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				// TSK received transit shares rgTcpPStav with the non-TSK received type. Only the
				// way the result is delivered differs: here it goes to the caller, with no server
				// save.
				if (typDokladu == TypDokladu.TcpPTSCTSK)
				{
					// rgTcpPStav is the group shared with the non-TSK received type, because both
					// use tpTcpP.
					if (rgTcpPStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}					
					DialogResult = DialogResult.OK;
					// The selected item's Value is cast to int for SelectedValue. The caller turns
					// it back into its own state type.
					SelectedValue = (int)rgTcpPStav.Properties.Items[rgTcpPStav.SelectedIndex].Value;
					// No return follows, but the remaining branches form an else-if chain with
					// this one, so nothing else runs after it.
					Close();					
				}
				else if (typDokladu == TypDokladu.Vývoz)
				{
					// Export reads rgVyvozStav from tpVyvoz, not the TSK group rgVVyvozStav.
					if (rgVyvozStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The extra false argument is passed to VyvozData.Parse only for export
					// documents.
					VyvozData databazeVyvoz = VyvozData.Parse(ciselniky, appServer.NačtiVyvoz(idDokladu), false);
					Cursor.Current = Cursors.Default;
					// Export uses its own takeover rights (VývozPřevzetíVlastnictví and the
					// workplace variant), not the transit ones.
					if (appServer.Uživatel.Id != databazeVyvoz.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy)) == 0)
					{
						// The workplace test follows the same pattern as for transits, but uses
						// the export rights.
						if (databazeVyvoz.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu vývozu. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitů v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}

					// vyvozStav is the export state captured at open. If it differs from the
					// reloaded copy, the form closes without saving.
					if(vyvozStav != databazeVyvoz.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}

					Cursor.Current = Cursors.WaitCursor;
					// The item value is cast to VyvozStav, so the export radio items must hold
					// that enum.
					databazeVyvoz.Stav = (VyvozStav)rgVyvozStav.Properties.Items[rgVyvozStav.SelectedIndex].Value;
					databazeVyvoz.PredchoziStav = vyvozStav;
					// Export is stored through UpravVyvoz with the same two flags as the transit
					// saves.
					appServer.UpravVyvoz(databazeVyvoz.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.VývozTSK)
				{
					// TSK export reads its own group, rgVVyvozStav, and returns the value without
					// loading the document.
					if (rgVVyvozStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}					
					DialogResult = DialogResult.OK;
					// The value goes back as int, as in the other TSK branches.
					SelectedValue = (int)rgVVyvozStav.Properties.Items[rgVVyvozStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.Výstup)
				{
					// Exit reads rgVystupStav from tpVystup.
					if (rgVystupStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// Exit documents skip the ownership check and only guard against a changed
					// state before saving.
					VystupData databazeVystup = VystupData.Parse(ciselniky, appServer.NačtiVystup(idDokladu));
					Cursor.Current = Cursors.Default;
					// With no ownership check, this comparison is the only guard before the exit
					// document is overwritten.
					if (vystupStav != databazeVystup.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to VystupStav, and PredchoziStav keeps the state captured
					// at open.
					databazeVystup.Stav = (VystupStav)rgVystupStav.Properties.Items[rgVystupStav.SelectedIndex].Value;
					databazeVystup.PredchoziStav = vystupStav;
					// Exit is stored through UpravVystup with the same two flags as the other
					// typed saves.
					appServer.UpravVystup(databazeVystup.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.VýstupTSK)
				{
					// TSK exit reads rgVVystupStav and does no server work.
					if (rgVVystupStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}					
					DialogResult = DialogResult.OK;
					SelectedValue = (int)rgVVystupStav.Properties.Items[rgVVystupStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.VystupEXS)
				{
					// EXS exit reads rgVystupEXSStav from tpVystupEXS.
					if (rgVystupEXSStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// EXS exit has no ownership check either. The stale-state check still applies.
					VystupEXS databazeVystupEXS = VystupEXS.Parse(ciselniky, appServer.NactiVystupEXS(idDokladu));
					Cursor.Current = Cursors.Default;
					// vystupEXSStav is the EXS state captured at open. A mismatch with the
					// reloaded copy cancels the save.
					if (vystupEXSStav != databazeVystupEXS.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The item value is cast to VystupEXSStav before it replaces the reloaded
					// state.
					databazeVystupEXS.Stav = (VystupEXSStav)rgVystupEXSStav.Properties.Items[rgVystupEXSStav.SelectedIndex].Value;
					databazeVystupEXS.PredchoziStav = vystupEXSStav;
					// The EXS load call is NactiVystupEXS and the save call is UpravVystupEXS,
					// each specific to this type.
					appServer.UpravVystupEXS(databazeVystupEXS.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.VýstupEXSTSK)
				{
					// TSK EXS reads rgVExsStav from tpVExs.
					if (rgVExsStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}

					DialogResult = DialogResult.OK;
					// The pick is handed back as int. The caller applies it to the EXS document.
					SelectedValue = (int)rgVExsStav.Properties.Items[rgVExsStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.TranzitPříjemkyTSK)
				{
					// This TSK branch reads rgDovozPNStav from tpDovozPN.
					if (rgDovozPNStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}

					DialogResult = DialogResult.OK;
					// The value goes back as int through SelectedValue, with DialogResult set to
					// OK.
					SelectedValue = (int)rgDovozPNStav.Properties.Items[rgDovozPNStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.TranzitDopravníUašTSK)
				{
					// This TSK branch reads rgDovozDUStav from tpDovozDU.
					if (rgDovozDUStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}

					DialogResult = DialogResult.OK;
					// The value goes back as int through SelectedValue, with DialogResult set to
					// OK.
					SelectedValue = (int)rgDovozDUStav.Properties.Items[rgDovozDUStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.DovozESD)
				{

					// The save may go ahead when either radio group has a pick. Which one is
					// actually read is decided at line 495 from the state seen at open, matching
					// the tab chosen at line 107.
					if (rgDovozESDStav.SelectedIndex == -1 && rgDovozOPRIStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The ESD document is loaded by idDokladu through NactiDovozESD and parsed
					// with ciselniky.
					DovozESD databazeDovozESD = DovozESD.Parse(ciselniky, appServer.NactiDovozESD(idDokladu));
					Cursor.Current = Cursors.Default;
					// Import ESD is checked with the import takeover rights, not the transit or
					// export ones.
					if (appServer.Uživatel.Id != databazeDovozESD.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozESD.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu DovozESD. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitů v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// Once this check passes, the server state equals dovozESDStav. The tab shown
					// at activation and the group read below then still match the document.
					if (dovozESDStav != databazeDovozESD.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// Must use the same threshold as tab selection. Otherwise the index of the
					// hidden, unpicked group (-1) would be used to index Items.
					if (dovozESDStav < DovozESDStav.EXPORTOVANO_NCa_UKONČENO)					    
					    databazeDovozESD.Stav = (DovozESDStav)rgDovozESDStav.Properties.Items[rgDovozESDStav.SelectedIndex].Value;
					else
						databazeDovozESD.Stav = (DovozESDStav)rgDovozOPRIStav.Properties.Items[rgDovozOPRIStav.SelectedIndex].Value;
					// PredchoziStav takes the state seen at open, which equals the server state
					// after the check above.
					databazeDovozESD.PredchoziStav = dovozESDStav;
					// ESD is stored through UpravDovozESD with the same two flags as the other
					// typed saves.
					appServer.UpravDovozESD(databazeDovozESD.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.DovozSD)
				{
					// Import SD reads rgDovozSDStav from tpDovozSD.
					if (rgDovozSDStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The SD document is loaded through NactiDovozSD and parsed with ciselniky.
					DovozSD databazeDovozSD = DovozSD.Parse(ciselniky, appServer.NactiDovozSD(idDokladu));
					Cursor.Current = Cursors.Default;
					// Import SD uses the import takeover rights, like ESD.
					if (appServer.Uživatel.Id != databazeDovozSD.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozSD.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu DovozSD. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitů v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// dovozSDStav is the SD state captured at open. A mismatch closes the form
					// without saving.
					if (dovozSDStav != databazeDovozSD.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to DovozSDStav before it replaces the reloaded state.
					databazeDovozSD.Stav = (DovozSDStav)rgDovozSDStav.Properties.Items[rgDovozSDStav.SelectedIndex].Value;
					databazeDovozSD.PredchoziStav = dovozSDStav;
					// DovozSD is the only type whose update call takes a fourth argument.
					appServer.UpravDovozSD(databazeDovozSD.ToString(), false, true, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.Dovoz || typDokladu == TypDokladu.VYCS || typDokladu == TypDokladu.MACS)
				{
					// Dovoz, VYCS and MACS all load and save the parent DovozCP document. Only the
					// tab for the current type is shown, so a pick in any one group is enough
					// here. The switch below then reads the group for typDokladu.
					if (rgDovozStav.SelectedIndex == -1 && rgVYCSStav.SelectedIndex == -1 && rgMACSStav.SelectedIndex == -1)
					{
						// The message appears only when none of the three groups has a pick.
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// All three types load the same DovozCP by idDokladu. For VYCS and MACS the
					// child record is found later by mvcsIdDokladu.
					DovozCP databazeDovozCP = DovozCP.Parse(ciselniky, appServer.NactiDovozCP(idDokladu));
					Cursor.Current = Cursors.Default;
					// The rights check runs against the parent's owner for all three types, with
					// the import takeover rights.
					if (appServer.Uživatel.Id != databazeDovozCP.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozCP.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Dovoz. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// The stale-state check compares only the parent Dovoz state. VYCS and MACS
					// change a child record, so their own state is not checked against the server.
					if (typDokladu == TypDokladu.Dovoz && dovozCPStav != databazeDovozCP.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The switch picks which group is read and which part of the loaded document
					// changes, all on the one reloaded DovozCP.
					switch (typDokladu){
						case TypDokladu.VYCS:
							// The child record is found by mvcsIdDokladu among the reloaded
							// parent's VYCS items. Its Stav is set and the whole parent is saved.
							// PredchoziStav is not set for child records.
							databazeDovozCP.VYCS.Cast<VYCS>().Where(p => p.Id == mvcsIdDokladu).FirstOrDefault().Stav = (VMCSStav)rgVYCSStav.Properties.Items[rgVYCSStav.SelectedIndex].Value;							
							// The child's new Stav sits in the in-memory parent until the single
							// save after the switch.
							break;
						case TypDokladu.MACS:
							// Same as VYCS, but for the MACS collection. Both child types share
							// the VMCSStav enum.
							databazeDovozCP.MACS.Cast<MACS>().Where(p => p.Id == mvcsIdDokladu).FirstOrDefault().Stav = (VMCSStav)rgMACSStav.Properties.Items[rgMACSStav.SelectedIndex].Value;
							break;
						// Any typDokladu other than VYCS and MACS that reaches this switch is
						// treated as Dovoz. Within this branch that can only be Dovoz.
						default: //TypDokladu.Dovoz
							// Only the parent Dovoz state records PredchoziStav.
							databazeDovozCP.Stav = (DovozCPStav)rgDovozStav.Properties.Items[rgDovozStav.SelectedIndex].Value;
							databazeDovozCP.PredchoziStav = dovozCPStav;
							break;
					}
					// One save covers all three cases, because the child records are serialized
					// inside the parent document.
					appServer.UpravDovozCP(databazeDovozCP.ToString(), false, true);
					// The cursor is reset after the single save that covers all three types.
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.DovozZV)
				{
					// ZV reads rgDovozZVStav from tpDovozZV.
					if (rgDovozZVStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // ZV has its own load call, NactiDovozZV, and parses with ciselniky, unlike
                    // ZNH and ZD further down.
                    DovozZV databazeDovozZV = DovozZV.Parse(ciselniky, appServer.NactiDovozZV(idDokladu));
					Cursor.Current = Cursors.Default;
					// ZV uses the import takeover rights, like the other import types.
					if (appServer.Uživatel.Id != databazeDovozZV.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozZV.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Dovoz. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
                    // dovozZVStav is the ZV state captured at open. A mismatch with the server
                    // copy cancels the save.
                    if (dovozZVStav != databazeDovozZV.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // The pick is cast to DovozZVStav, so the ZV radio items must hold that enum.
                    databazeDovozZV.Stav = (DovozZVStav)rgDovozZVStav.Properties.Items[rgDovozZVStav.SelectedIndex].Value;
                    databazeDovozZV.PredchoziStav = dovozZVStav;
                    // ZV is stored through UpravDovozZV with the same two flags as the other typed
                    // saves.
                    appServer.UpravDovozZV(databazeDovozZV.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.DovozSO)
				{
					// SO reads rgDovozSOStav from tpDovozSO.
					if (rgDovozSOStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // SO has its own load call, NactiDovozSO, and parses with ciselniky.
                    DovozSO databazeDovozSO = DovozSO.Parse(ciselniky, appServer.NactiDovozSO(idDokladu));
					Cursor.Current = Cursors.Default;
					if (appServer.Uživatel.Id != databazeDovozSO.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozSO.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Dovoz SO. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
                    // dovozSOStav is the SO state captured at open. A mismatch cancels the save.
                    if (dovozSOStav != databazeDovozSO.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // The pick is cast to DovozSOStav, and PredchoziStav keeps the state from
                    // before the change.
                    databazeDovozSO.Stav = (DovozSOStav)rgDovozSOStav.Properties.Items[rgDovozSOStav.SelectedIndex].Value;
                    databazeDovozSO.PredchoziStav = dovozSOStav;
                    // SO is stored through UpravDovozSO with the same two flags as the other typed
                    // saves.
                    appServer.UpravDovozSO(databazeDovozSO.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.DovozSVP)
				{
					// SVP reads rgDovozSVPStav from tpDovozSVP.
					if (rgDovozSVPStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // SVP has its own load call, NactiDovozSVP, and parses with ciselniky.
                    DovozSVP databazeDovozSVP = DovozSVP.Parse(ciselniky, appServer.NactiDovozSVP(idDokladu));
					Cursor.Current = Cursors.Default;
					if (appServer.Uživatel.Id != databazeDovozSVP.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozSVP.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Dovoz SVP. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
                    // dovozSVPStav is the SVP state captured at open. A mismatch cancels the save.
                    if (dovozSVPStav != databazeDovozSVP.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // The pick is cast to DovozSVPStav before it replaces the reloaded state.
                    databazeDovozSVP.Stav = (DovozSVPStav)rgDovozSVPStav.Properties.Items[rgDovozSVPStav.SelectedIndex].Value;
                    databazeDovozSVP.PredchoziStav = dovozSVPStav;
                    // SVP is stored through UpravDovozSVP with the same two flags as the other
                    // typed saves.
                    appServer.UpravDovozSVP(databazeDovozSVP.ToString(), false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.DovozZNH)
				{
					// ZNH reads rgDovozZNHStav, not the TSK group rgDDovozZNHStav.
					if (rgDovozZNHStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// ZNH loads through the generic NactiDoklad call with its type and parses
					// without ciselniky. It saves through UpravDoklad with the same type.
					DovozZNH databazeDovozZNH = DovozZNH.Parse(appServer.NactiDoklad(idDokladu, TypDokladu.DovozZNH));
					Cursor.Current = Cursors.Default;
					if (appServer.Uživatel.Id != databazeDovozZNH.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozZNH.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Dovoz ZNH. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// dovozZNHStav is the ZNH state captured at open. A mismatch cancels the save.
					if (dovozZNHStav != databazeDovozZNH.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to DovozZNHStav before it replaces the reloaded state.
					databazeDovozZNH.Stav = (DovozZNHStav)rgDovozZNHStav.Properties.Items[rgDovozZNHStav.SelectedIndex].Value;
					databazeDovozZNH.PredchoziStav = dovozZNHStav;
					// The type passed to UpravDoklad must match the one used to load, because the
					// generic call serves several document types.
					appServer.UpravDoklad(databazeDovozZNH.ToString(), TypDokladu.DovozZNH, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.DovozZNHTSK)
				{
					// TSK ZNH reads rgDDovozZNHStav from tpDDovozZNH and skips all server work.
					if (rgDDovozZNHStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					DialogResult = DialogResult.OK;
					SelectedValue = (int)rgDDovozZNHStav.Properties.Items[rgDDovozZNHStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.DovozCPTSK)
				{
					// TSK CP reads rgDDovozCPStav from tpDDovozCP and hands the value back to the
					// caller.
					if (rgDDovozCPStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					DialogResult = DialogResult.OK;
					SelectedValue = (int)rgDDovozCPStav.Properties.Items[rgDDovozCPStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.DovozZD)
				{
					// ZD reads rgDovozZDStav from tpDovozZD.
					if (rgDovozZDStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// ZD uses the generic load and save calls, like ZNH.
					DovozZD databazeDovozZD = DovozZD.Parse(appServer.NactiDoklad(idDokladu, TypDokladu.DovozZD));
					Cursor.Current = Cursors.Default;
					// ZD uses the import takeover rights, like ZNH.
					if (appServer.Uživatel.Id != databazeDovozZD.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeDovozZD.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Dovoz ZD. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// dovozZDStav is the ZD state captured at open. A mismatch cancels the save.
					if (dovozZDStav != databazeDovozZD.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to DovozZDStav before it replaces the reloaded state.
					databazeDovozZD.Stav = (DovozZDStav)rgDovozZDStav.Properties.Items[rgDovozZDStav.SelectedIndex].Value;
					databazeDovozZD.PredchoziStav = dovozZDStav;
					// ZD is stored through the generic UpravDoklad with its own type, like ZNH.
					appServer.UpravDoklad(databazeDovozZD.ToString(), TypDokladu.DovozZD, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.ETDOdeslání)
				{
					// Sending ETD reads rgETDoStav from tpETDo.
					if (rgETDoStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // ETD is fully qualified because ETD is also a namespace imported above.
                    // Sending and destination ETD share the class and the etdStav field and differ
                    // only in the TypDokladu passed.
                    ETD.ETD etd = ETD.ETD.Parse(ciselniky, appServer.NactiDoklad(idDokladu, TypDokladu.ETDOdeslání));
					Cursor.Current = Cursors.Default;
					// ETD and Manifest are checked with the import takeover rights, not transit
					// rights.
					if (appServer.Uživatel.Id != etd.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (etd.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu ETD Odeslání. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// The reloaded ETD state is compared with etdStav. A mismatch closes the form
					// without saving.
					if (etdStav != etd.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to ETDStav, the enum shared by both ETD directions.
					etd.Stav = (ETDStav)rgETDoStav.Properties.Items[rgETDoStav.SelectedIndex].Value;
					etd.PredchoziStav = etdStav;
					// ETD passes four arguments to UpravDoklad, where ZNH and ZD pass three.
					appServer.UpravDoklad(etd.ToString(), TypDokladu.ETDOdeslání, false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.ETDUrčení)
				{
					// Destination ETD reads rgETDuStav from tpETDu, not the sending group.
					if (rgETDuStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The type passed must be ETDUrčení, so that the generic call reads idDokladu
					// as a destination document.
					ETD.ETD etd = ETD.ETD.Parse(ciselniky, appServer.NactiDoklad(idDokladu, TypDokladu.ETDUrčení));
					Cursor.Current = Cursors.Default;
					// Destination ETD is checked with the same import takeover rights as sending
					// ETD.
					if (appServer.Uživatel.Id != etd.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (etd.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu ETD Určení. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// The same etdStav comparison as for sending ETD guards this save.
					if (etdStav != etd.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick comes from the destination group and is cast to ETDStav.
					etd.Stav = (ETDStav)rgETDuStav.Properties.Items[rgETDuStav.SelectedIndex].Value;
					etd.PredchoziStav = etdStav;
					// The save passes ETDUrčení with the same four-argument form as sending ETD.
					appServer.UpravDoklad(etd.ToString(), TypDokladu.ETDUrčení, false, true);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.ETDOdeslánííTSK)
				{
					// TSK sending ETD reads rgTETDOStav and returns the value without loading the
					// document.
					if (rgTETDOStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					DialogResult = DialogResult.OK;
					SelectedValue = (int)rgTETDOStav.Properties.Items[rgTETDOStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.ETDUrčeníTSK)
				{
					// TSK destination ETD reads rgTETDUStav and returns the value without loading
					// the document.
					if (rgTETDUStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					DialogResult = DialogResult.OK;
					SelectedValue = (int)rgTETDUStav.Properties.Items[rgTETDUStav.SelectedIndex].Value;
					Close();
				}				
				else if (typDokladu == TypDokladu.Manifest)
				{
					// Manifest reads rgManifestStav from tpManifest.
					if (rgManifestStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// Manifest.Manifest is fully qualified for the same reason as ETD.ETD, because
					// Manifest is also an imported namespace.
					Manifest.Manifest databazeManifest = Manifest.Manifest.Parse(ciselniky, appServer.NactiDoklad(idDokladu, TypDokladu.Manifest));
					Cursor.Current = Cursors.Default;
					// Manifest is checked with the import takeover rights.
					if (appServer.Uživatel.Id != databazeManifest.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy)) == 0)
					{
						if (databazeManifest.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Manifestu. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví tranzitů v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// manifestStav is the Manifest state captured at open. A mismatch cancels the
					// save.
					if (manifestStav != databazeManifest.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to ManifestStav before it replaces the reloaded state.
					databazeManifest.Stav = (ManifestStav)rgManifestStav.Properties.Items[rgManifestStav.SelectedIndex].Value;
					databazeManifest.PredchoziStav = manifestStav;
					// Manifest calls UpravDoklad with only the document and its type.
					appServer.UpravDoklad(databazeManifest.ToString(), TypDokladu.Manifest);
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.ManifestTSK)
				{
					// TSK Manifest reads rgVManifestStav from tpVManifest and hands the value
					// back.
					if (rgVManifestStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					DialogResult = DialogResult.OK;
					SelectedValue = (int)rgVManifestStav.Properties.Items[rgVManifestStav.SelectedIndex].Value;
					Close();
				}
				else if (typDokladu == TypDokladu.ZárukyDotaz)
				{
					// Guarantee queries read rgZarukyDotazStav from tpZarukyDotaz.
					if (rgZarukyDotazStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // Guarantee queries have their own load call, NactiZarukyDotaz, and parse with
                    // ciselniky.
                    ZarukyDotaz databazeZarukyDotaz = ZarukyDotaz.Parse(ciselniky, appServer.NactiZarukyDotaz(idDokladu));
					Cursor.Current = Cursors.Default;
					// Guarantee queries and registration codes both use the ZárukyDotaz takeover
					// rights.
					if (appServer.Uživatel.Id != databazeZarukyDotaz.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy)) == 0)
					{
						if (databazeZarukyDotaz.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Zaruky Dotaz. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// zarukyDotazStav is the query state captured at open. A mismatch cancels the
					// save.
					if (zarukyDotazStav != databazeZarukyDotaz.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to ZarukyDotazStav, and PredchoziStav keeps the state from
					// before the change.
					databazeZarukyDotaz.Stav = (ZarukyDotazStav)rgZarukyDotazStav.Properties.Items[rgZarukyDotazStav.SelectedIndex].Value;
					databazeZarukyDotaz.PredchoziStav = zarukyDotazStav;
					// Guarantee updates take only the serialized document, with no extra flags.
					appServer.UpravZarukyDotaz(databazeZarukyDotaz.ToString());
					Cursor.Current = Cursors.Default;

					Close();
				}
				else if (typDokladu == TypDokladu.ZárukyRegKod)
				{
					// Registration codes read rgZarukyRegKodStav from tpZarukyRegKod.
					if (rgZarukyRegKodStav.SelectedIndex == -1)
					{
						XtraMessageBox.Show("Není vybrán nový stav dokladu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
                    // Registration codes have their own load call, NactiZarukyRegKod, and parse
                    // with ciselniky.
                    ZarukyRegKod databazeZarukyRegKod = ZarukyRegKod.Parse(ciselniky, appServer.NactiZarukyRegKod(idDokladu));
					Cursor.Current = Cursors.Default;
					// Registration codes use the same guarantee takeover rights as guarantee
					// queries.
					if (appServer.Uživatel.Id != databazeZarukyRegKod.VlastnikId && (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy)) == 0)
					{
						if (databazeZarukyRegKod.VlastnikPracoviste != appServer.Uživatel.Pracoviště || (appServer.Uživatel.Oprávnění & (Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště)) == 0)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění pro úpravu Zaruky RegKod. Pro tuto operaci je vyžadováno oprávnění Převzetí vlastnictví dovozu v rámci celé firmy nebo oprávnění Převzetí vlastnictví tranzitů v rámci pracoviště.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							Close();
							return;
						}
					}
					// zarukyRegKodStav is the state captured at open. A mismatch cancels the save.
					if (zarukyRegKodStav != databazeZarukyRegKod.Stav)
					{
						XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						Close();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The pick is cast to ZarukyRegKodStav before it replaces the reloaded state.
					databazeZarukyRegKod.Stav = (ZarukyRegKodStav)rgZarukyRegKodStav.Properties.Items[rgZarukyRegKodStav.SelectedIndex].Value;
					databazeZarukyRegKod.PredchoziStav = zarukyRegKodStav;
					// Registration codes are stored with the same single-argument call form as
					// guarantee queries.
					appServer.UpravZarukyRegKod(databazeZarukyRegKod.ToString());
					Cursor.Current = Cursors.Default;

					Close();
				}
			}
		}
	}
}
