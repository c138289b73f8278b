/*
 * Shows one import document's temporary removals (VYCS) and handling operations (MACS) in two
 * read-only grids. From here the user can create, edit, delete, print and electronically send
 * them. The document is loaded from the application server into the dovoz field, and each grid row
 * is rebuilt from its VYCS or MACS list. The Id stored in each row is also the index into that
 * list. Edits happen in separate dialogs that get the shared dovoz object, and each save sends the
 * whole serialized document back to the server. The navigation bar group picks the visible tab,
 * the enabled links follow the state of the focused row, and sending ends by reloading the
 * document from the server.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.IO;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using Log = ZallaDor.Common.Log;

#endregion

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozManSez : XtraForm
    {

        /// <summary>
        /// Rebuilt on each access from the current user's local application data folder. The print
        /// settings files for both reports are read from and written to this folder.
        /// </summary>
        string PostLineDataDirectoryPath { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PostLine"); } }


        /// <summary>
        /// The document on screen. DataRefresh replaces it whole, so any local change the server
        /// has not received is dropped on reload.
        /// </summary>
        private DovozCP dovoz;
        private Ciselniky cis;
        private Uživatel uzivatel;
        /// <summary>
        /// Server connection used to load, save and send the document and to obtain the scenario
        /// GUID.
        /// </summary>
        private IAppServerConnection Páťa;
        private Form formMain;

        public FormDovozManSez(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Uživatel uzivatel, Form fm, Int32 Id)
            : base()
        {
            this.cis = cis;
            this.Páťa = Páťa;
            this.uzivatel = uzivatel;
            this.formMain = fm;

            dovoz = DovozCP.Parse(cis, Páťa.NactiDovozCP(Id));

            InitializeComponent();

            // Appended after InitializeComponent because the designer code sets the base caption,
            // which would overwrite anything written earlier. A null H01 or Nazev becomes empty
            // text.
            Text += ": " + (dovoz.H01 != null ? dovoz.H01 : "") + " " + (dovoz.Nazev != null ? dovoz.Nazev : "");

            // With the tab headers hidden, the only way to switch tabs is through the navigation
            // bar groups, handled by SetActiveTab.
            tcCS.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The tables are filled before the menus are set, because SetVyMenu and SetMaMenu read
            // the state from the focused grid row.
            UpdateDtMa();
            UpdateDtVy();
            SetActiveTab();
            SetVyMenu();
            SetMaMenu();
        }

        private void UpdateDtVy()
        {
            // The focused row handle is saved before the rows are cleared and reapplied
            // afterwards, so the selection stays at the same position after every rebuild.
            int activeRow = gvVy.FocusedRowHandle;
            dtVy.Rows.Clear();
            foreach (VYCS vy in dovoz.VYCS)
            {
                DataRow r = dtVy.NewRow();
                // The Id column is typed long and the StavId column has no type, so these values
                // are stored converted. The getters below read them back through ToString and
                // Convert.ToInt32, which works for either form.
                r[dcVyId] = (Int32)vy.Id;
                r[dcVyNazev] = vy.Nazev;
                // The visible state text comes from the enum's description attribute. The numeric
                // value in the hidden StavId column is what drives the menu rules.
                r[dcVyStav] = ExtraAttr.DescriptionAttr(vy.Stav);
                r[dcVyStavId] = (Int32)vy.Stav;

                //hlavicka
                if (vy.QVYCS01.IsSet)
                {
                    // Optional header values are written only when set. Otherwise the cell stays
                    // DBNull and the grid shows it empty.
                    r[dcQVYCS01] = (DateTime)vy.QVYCS01;
                }
                if (vy.QVYCS04.IsSet)
                {
                    r[dcQVYCS04] = (Int32)vy.QVYCS04;
                }
                if (vy.QVYCS05.IsSet)
                {
                    r[dcQVYCS05] = (DateTime)vy.QVYCS05;
                }
                dtVy.Rows.Add(r);
            }
            // Any exception from restoring the focus, for example when fewer rows exist now, is
            // ignored.
            try
            {
                gvVy.FocusedRowHandle = activeRow;
            }
            catch { }
        }

        /// <summary>
        /// Same rebuild as UpdateDtVy, done for the MACS list, with QMA01, QMA04 and QMA05 filled
        /// only when set.
        /// </summary>
        private void UpdateDtMa()
        {
            int activeRow = gvMa.FocusedRowHandle;
            dtMa.Rows.Clear();
            foreach (MACS ma in dovoz.MACS)
            {
                DataRow r = dtMa.NewRow();
                r[dcMaId] = (Int32)ma.Id;
                r[dcMaNazev] = ma.Nazev;
                r[dcMaStav] = ExtraAttr.DescriptionAttr(ma.Stav);
                r[dcMaStavId] = (Int32)ma.Stav;

                //hlavicka
                if (ma.QMA01.IsSet)
                {
                    r[dcQMA01] = (DateTime)ma.QMA01;
                }
                if (ma.QMA04.IsSet)
                {
                    r[dcQMA04] = (Int32)ma.QMA04;
                }
                if (ma.QMA05.IsSet)
                {
                    r[dcQMA05] = (DateTime)ma.QMA05;
                }
                dtMa.Rows.Add(r);
            }
            try
            {
                gvMa.FocusedRowHandle = activeRow;
            }
            catch { }
        }

        #region Menu events

        private void nbMenu_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            SetActiveTab();
        }

        private void SetActiveTab()
        {
            // Maps the active group to its tab by the group's Name. A group with any other name
            // leaves the tab unchanged.
            switch (nbMenu.ActiveGroup.Name)
            {
                case "navDocasneVyneti":
                    tcCS.SelectedTabPage = tabVy;
                    break;
                case "navManipulace":
                    tcCS.SelectedTabPage = tabMa;
                    break;
            }
        }


        /// <summary>
        /// Sends the whole serialized document, not only the changed record. Then copies the
        /// server's returned NaposledyUpraveno into the local copy.
        /// </summary>
        private void UlozDovoz()
        {
            String data = dovoz.ToString();
            UpravaVysledek sr = Páťa.UpravDovozCP(data);
            dovoz.NaposledyUpraveno = sr.NaposledyUpraveno;
        }

        #endregion

        #region VYCS
        private void navVyNovy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Id -1 asks FormVYCS for a new record. The document is saved only when the dialog
            // closes with OK, but the grid and menu are rebuilt in every case.
            Form fd = new FormVYCS(this.dovoz, -1);
            fd.ShowDialog();
            if (fd.DialogResult == DialogResult.OK)
            {
                UlozDovoz();
            }
            UpdateDtVy();
            SetVyMenu();
        }



        /// <summary>
        /// Returns the focused row's Id, which equals the record's index in dovoz.VYCS. Every
        /// exception is swallowed, so it returns -1 when no value can be read or parsed, such as
        /// with no focused row or an empty cell.
        /// </summary>
        private int GetFocusedVyId()
        {
            int focusedRow = -1;
            try
            {
                focusedRow = Convert.ToInt32(gvVy.GetFocusedRowCellValue(coldcId).ToString());
            }
            catch { }
            return focusedRow;
        }

        /// <summary>
        /// Returns the focused row's numeric state, or -1 when it can't be read. SetVyMenu treats
        /// -1 as no selection.
        /// </summary>
        private int GetFocusedVyStavId()
        {
            int vyStavId = -1;
            try
            {
                vyStavId = Convert.ToInt32(gvVy.GetFocusedRowCellValue(coldcStavId).ToString());
            }
            catch { }
            return vyStavId;
        }

        private void VYCSUpravit()
        {
            Form fd = new FormVYCS(this.dovoz, GetFocusedVyId());
            fd.ShowDialog();
            if (fd.DialogResult == DialogResult.OK)
            {
                UlozDovoz();
            }
            UpdateDtVy();
            SetVyMenu();
        }

        private void navVyUpravit_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            VYCSUpravit();
        }

        private void gcVy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Editing by double-click is checked against the edit link, so it follows the same
            // state rule: only a record in state Pripraveno.
            if (navVyUpravit.Enabled == true)
            {
                VYCSUpravit();
            }
        }

        private void navVySmazat_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (XtraMessageBox.Show("Opravdu smazat vynětí z CS", "SMAZAT", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Removes by list index, which works because Ids equal positions. The loop then
                // renumbers the rest to keep that rule. Example: deleting Id 1 from Ids 0, 1, 2
                // leaves two records, renumbered 0 and 1.
                dovoz.VYCS.RemoveAt(GetFocusedVyId());
                for (int i = 0; i < dovoz.VYCS.Count; i++)
                {
                    ((VYCS)dovoz.VYCS[i]).Id = (CeleCislo)i;
                }
                // The save comes after the renumbering, so the server receives the new Ids.
                UlozDovoz();
                UpdateDtVy();
            }
            SetVyMenu();
        }

        private void SetVyMenu()
        {
            // Starts with every link off except New. A missing or unreadable focused row (state
            // -1) therefore leaves only New usable.
            navVyNovy.Enabled = true;
            navVyUpravit.Enabled = false;
            navVyOdeslat.Enabled = false;
            navVyOdeslatVraceni.Enabled = false;
            navVySmazat.Enabled = false;
            navVyProhlednout.Enabled = false;

            VMCSStav stav = (VMCSStav)GetFocusedVyStavId();
            if ((int)stav < 0) return;

            // Any focused record can be deleted and viewed. Edit and send are allowed only in
            // Pripraveno, and sending the return only in Povoleno. The print-all link is not
            // touched here.
            navVySmazat.Enabled = true;
            navVyProhlednout.Enabled = true;
            navVyUpravit.Enabled = stav == VMCSStav.Pripraveno;
            navVyOdeslat.Enabled = stav == VMCSStav.Pripraveno;
            navVyOdeslatVraceni.Enabled = stav == VMCSStav.Povoleno;

        }

        private void gvVy_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetVyMenu();
        }
        #endregion

        #region MACS

        private void navMaNovy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Form fd = new FormMACS(this.dovoz, -1);
            fd.ShowDialog();
            if (fd.DialogResult == DialogResult.OK)
            {
                UlozDovoz();
            }
            UpdateDtMa();
            SetMaMenu();
        }

        private int GetFocusedMaId()
        {
            int focusedRow = -1;
            try
            {
                focusedRow = Convert.ToInt32(gvMa.GetFocusedRowCellValue(coldcMaId).ToString());
            }
            catch { }
            return focusedRow;
        }

        private int GetFocusedMaStavId()
        {
            int maStavId = -1;
            try
            {
                maStavId = Convert.ToInt32(gvMa.GetFocusedRowCellValue(coldcMaStavId).ToString());
            }
            catch { }
            return maStavId;
        }


        private void MACSUpravit()
        {
            Form fd = new FormMACS(this.dovoz, GetFocusedMaId());
            fd.ShowDialog();
            if (fd.DialogResult == DialogResult.OK)
            {
                UlozDovoz();
            }
            UpdateDtMa();
            SetMaMenu();
        }



        private void navMaUpravit_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            MACSUpravit();
        }

        private void gcMa_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (navMaUpravit.Enabled)
            {
                MACSUpravit();
            }
        }

        private void navMaSmazat_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (XtraMessageBox.Show("Opravdu smazat manipulaci z CS", "SMAZAT", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dovoz.MACS.RemoveAt(GetFocusedMaId());
                for (int i = 0; i < dovoz.MACS.Count; i++)
                {
                    ((MACS)dovoz.MACS[i]).Id = (CeleCislo)i;
                }
                UlozDovoz();
                UpdateDtMa();
            }
            SetMaMenu();
        }

        private void SetMaMenu()
        {
            navMaNovy.Enabled = true;
            navMaUpravit.Enabled = false;
            navMaOdeslat.Enabled = false;
            navMaOdeslatUkonceni.Enabled = false;
            navMaSmazat.Enabled = false;

            // Same scheme as SetVyMenu. Here editing is also allowed in Povoleno and Ukonceno, and
            // the end message can be sent from Povoleno or Ukonceno. The view and print-all links
            // are not changed here.
            VMCSStav stav = (VMCSStav)GetFocusedMaStavId();
            if ((int)stav < 0) return;

            navMaSmazat.Enabled = true;
            navMaUpravit.Enabled = (stav == VMCSStav.Pripraveno || stav == VMCSStav.Povoleno || stav == VMCSStav.Ukonceno);
            navMaOdeslat.Enabled = (stav == VMCSStav.Pripraveno);
            navMaOdeslatUkonceni.Enabled = (stav == VMCSStav.Povoleno || stav == VMCSStav.Ukonceno);
        }

        private void gvMa_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetMaMenu();
        }
        #endregion

        private void gridContexMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The Servis item opens a dialog for the focused record of the tab chosen by the
            // active group. It passes the document Id, record Id, document type, state and state
            // text. The document is reloaded afterwards whichever item was clicked.
            if (e.ClickedItem == miServis)
            {
                FormServis frm = new FormServis(Páťa, cis);
                if (nbMenu.ActiveGroup == navDocasneVyneti)
                {
                    frm.ShowDialog((int)dovoz.Id, GetFocusedVyId(), TypDokladu.Dovoz_VYCS, (VMCSStav)GetFocusedVyStavId(), ExtraAttr.DescriptionAttr((VMCSStav)GetFocusedVyStavId()), this);
                }
                else if (nbMenu.ActiveGroup == navManipulace)
                {
                    frm.ShowDialog((int)dovoz.Id, GetFocusedMaId(), TypDokladu.Dovoz_MACS, (VMCSStav)GetFocusedMaStavId(), ExtraAttr.DescriptionAttr((VMCSStav)GetFocusedMaStavId()), this);
                }
            }
            DataRefresh();
        }

        private void FormDovozManSez_KeyDown(object sender, KeyEventArgs e)
        {
            // Works even while a grid has focus, because the designer sets KeyPreview on the form.
            if (e.KeyData == Keys.F5)
            {
                DataRefresh();
            }
        }

        private void DataRefresh()
        {
            // Reloads by the current document Id, then rebuilds both grids and both menus in the
            // same order as the constructor.
            dovoz = DovozCP.Parse(cis, Páťa.NactiDovozCP((int)dovoz.Id));
            UpdateDtMa();
            UpdateDtVy();
            SetActiveTab();
            SetVyMenu();
            SetMaMenu();
        }

        #region ODESLAT


        /// <summary>
        /// Builds, signs and sends one of four message codes for the focused record. The outer
        /// finally calls DataRefresh on every exit, including the early returns for a missing
        /// certificate, missing permission or unknown code.
        /// </summary>
        void OdesliDovozManipulace(String zpravaKod)
        {
            this.navVyOdeslat.Enabled = false;
            this.navVyOdeslatVraceni.Enabled = false;
            this.navMaOdeslat.Enabled = false;
            this.navMaOdeslatUkonceni.Enabled = false;
            SetVyMenu();
            SetMaMenu();

            try
            {
                if (uzivatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení."
                        , "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    // Permissions are a flag set, and sending requires the Dovoz_odeslatdovoz bit
                    // to be present.
                    if ((uzivatel.Oprávnění & Oprávnění.Dovoz_odeslatdovoz) == Oprávnění.None)
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu Dovoz.", "Nedostatečná oprávnění"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    String xml = "";
                    string colibriKod = "";
                    // The copy is made by serializing and parsing the document, so the message
                    // fields set below do not alter dovoz. Only the record's Stav is changed on
                    // dovoz itself.
                    DovozCP kopie = DovozCP.Parse(cis, dovoz.ToString());
                    switch (zpravaKod)
                    {
                        case "CZ440A":
                            // The focused Id is used directly as the index into dovoz.VYCS.
                            VYCS vyo = (VYCS)dovoz.VYCS[GetFocusedVyId()];
                            kopie.QVYCS06 = vyo.QVYCS06;
                            // The new state is set on dovoz, which is sent to the server with the
                            // message. If signing or sending fails, DataRefresh in the finally
                            // reloads the document and this change is lost.
                            vyo.Stav = VMCSStav.Zahajeno;
                            // Goods item i of the copy is paired with item i of the removal's
                            // goods list, so that list needs at least as many entries as kopie.G.
                            // An unset or zero quantity clears its unit and leaves an empty
                            // number; otherwise the removal's quantity replaces the document's.
                            // Example: a GMJ02 of 0 gives GMJ01 null and an empty GMJ02.
                            for (int i = 0; i < kopie.G.Count; i++)
                            {
                                GVYCS gvc = (GVYCS)vyo.GVYCS[i];
                                G gm = (G)kopie.G[i];
                                if (!gvc.GMJ02.IsSet || gvc.GMJ02 == 0)
                                {
                                    gm.GMJ01 = null;
                                    gm.GMJ02 = new DesetinneCislo();
                                }
                                else gm.GMJ02 = gvc.GMJ02;
                                if (!gvc.GMJZ02.IsSet || gvc.GMJZ02 == 0)
                                {
                                    gm.GMJZ01 = null;
                                    gm.GMJZ02 = new DesetinneCislo();
                                }
                                else
                                    gm.GMJZ02 = gvc.GMJZ02;

                            }
                            // Transform produces the message body for the named message. The same
                            // name is passed on as colibriKod for signing and sending.
                            xml += kopie.Transform("D_N_VYCS");
                            colibriKod = "D_N_VYCS";
                            break;
                        case "CZ442A":
                            // The return message carries the removal's sequence number QVYCS04 and
                            // moves the removal to UkonceniZahajeno.
                            VYCS vrt = (VYCS)dovoz.VYCS[GetFocusedVyId()];
                            kopie.QVYCS04 = vrt.QVYCS04;
                            vrt.Stav = VMCSStav.UkonceniZahajeno;
                            xml += kopie.Transform("D_N_VRACS");
                            colibriKod = "D_N_VRACS";
                            break;
                        case "CZ444A":
                            MACS mao = (MACS)dovoz.MACS[GetFocusedMaId()];
                            kopie.QMA06 = mao.QMA06;
                            kopie.QMA07 = mao.QMA07;
                            kopie.QMA08 = mao.QMA08;
                            mao.Stav = VMCSStav.Zahajeno;

                            // Uses the same quantity rule as a removal. In addition, GZBMA01 and
                            // GZBMA02 are copied as a pair only when GZBMA01 is non-empty;
                            // otherwise both are cleared.
                            for (int i = 0; i < kopie.G.Count; i++)
                            {
                                GMACS gmc = (GMACS)mao.GMACS[i];
                                G gm = (G)kopie.G[i];
                                if (!gmc.GMJ02.IsSet || gmc.GMJ02 == 0)
                                {
                                    gm.GMJ01 = null;
                                    gm.GMJ02 = new DesetinneCislo();
                                }
                                else gm.GMJ02 = gmc.GMJ02;
                                if (!gmc.GMJZ02.IsSet || gmc.GMJZ02 == 0)
                                {
                                    gm.GMJZ01 = null;
                                    gm.GMJZ02 = new DesetinneCislo();
                                }
                                else
                                    gm.GMJZ02 = gmc.GMJZ02;
                                if ((gmc.GZBMA01 != null) && (gmc.GZBMA01.Length > 0))
                                {
                                    gm.GZBMA01 = gmc.GZBMA01;
                                    gm.GZBMA02 = gmc.GZBMA02;
                                }
                                else
                                {
                                    gm.GZBMA01 = null;
                                    gm.GZBMA02 = null;
                                }

                            }

                            xml += kopie.Transform("D_N_ZMA");
                            colibriKod = "D_N_ZMA";
                            break;
                        case "CZ446A":
                            MACS mao1 = (MACS)dovoz.MACS[GetFocusedMaId()];
                            // The end message carries the sequence number QMA04. For each goods
                            // item, G51 is taken from the operation when set and non-zero,
                            // otherwise left as an empty number.
                            kopie.QMA04 = mao1.QMA04;
                            mao1.Stav = VMCSStav.UkonceniZahajeno;

                            for (int i = 0; i < kopie.G.Count; i++)
                            {
                                GMACS gmc = (GMACS)mao1.GMACS[i];
                                G gm = (G)kopie.G[i];
                                if (!gmc.G51.IsSet || gmc.G51 == 0)
                                {
                                    gm.G51 = new CeleCislo();
                                }
                                else gm.G51 = gmc.G51;
                            }

                            xml += kopie.Transform("D_N_KMA");
                            colibriKod = "D_N_KMA";
                            break;
                        default:
                            // An unknown code sends nothing, but the outer finally still reloads
                            // the document.
                            return;
                    }
                    if (kopie.DeklarantGuidScenare == null)
                    {
                        kopie.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    }

                    Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu dovozCP s ID {0}", kopie.Id));
                    System.Windows.Forms.Cursor cursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The scenario GUID supplied by the server, upper-cased, replaces any
                        // value set just above.
                        kopie.DeklarantGuidScenare = Páťa.GetScenarioGuid("").ToUpper();
                        string ecrEnvelope = ECR20Helpers.GetECREnvelope20((int)kopie.Id, kopie.H01, kopie.H02, kopie.IdSubjektu, kopie.GuidScenare, zpravaKod, "ICS", false);
                        // xml is passed by ref, and whatever it holds after this call is what
                        // OdesliDovozCP sends. If signing returns false, nothing is sent and no
                        // message is shown here.
                        bool podepsano = ECR20Helpers.SignMessageInECREnvelope20((int)kopie.Id, colibriKod, ref xml, ecrEnvelope, uzivatel.PodpisovýCertifikát, false);
                        if (podepsano)
                        {
                            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu dovozCP s ID {0}", kopie.Id));
                            try
                            {
                                // The message is sent together with the full serialized dovoz,
                                // which already includes the record's new Stav.
                                Páťa.OdesliDovozCP(xml, dovoz.ToString(), colibriKod);
                                Log.Write(string.Format("Zpráva odeslána - dovozCP - manipulace s ID {0}", kopie.Id));
                            }
                            catch (Exception ex)
                            {
                                // The wait cursor is reset before the error box is shown. The
                                // finally then restores the cursor saved before sending.
                                Cursor.Current = Cursors.Default;
                                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
                            }
                        }
                    }
                    finally
                    {
                        Cursor.Current = cursor;
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Catches failures from building the message, such as indexing the focused
                    // record or Transform. It shows the error and logs it before the finally
                    // reloads.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
                    return;
                }
            }
            finally
            {
                DataRefresh();
            }
        }

        /// <summary>
        /// Counts removals and handling operations in either sent state, Zahajeno or
        /// UkonceniZahajeno, across both lists.
        /// </summary>
        int PocetOdeslanych()
        {
            int count = 0;
            foreach (VYCS vy in dovoz.VYCS)
            {
                if (vy.Stav == VMCSStav.Zahajeno || vy.Stav == VMCSStav.UkonceniZahajeno)
                {
                    count++;
                }
            }
            foreach (MACS ma in dovoz.MACS)
            {
                if (ma.Stav == VMCSStav.Zahajeno || ma.Stav == VMCSStav.UkonceniZahajeno)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Only one record across both lists may be in a sent state, so any such record blocks
        /// every send. Example: one operation in Zahajeno also blocks sending a removal.
        /// </summary>
        private void navVyOdeslat_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            //NE PRO VECHNY ODESLANE !!! Jen pro ty zahajene nebo vracene!
            if (PocetOdeslanych() > 0)
            {
                XtraMessageBox.Show("Ve stavu odesláno nebo odesláno ukoncení je možno mít pouze jedno vynětí nebo manipulaci.",
                    "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OdesliDovozManipulace("CZ440A");
        }

        private void navVyOdeslatVraceni_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            //NE PRO VECHNY ODESLANE !!! Jen pro ty zahajene nebo vracene!
            if (PocetOdeslanych() > 0)
            {
                XtraMessageBox.Show("Ve stavu odesláno nebo odesláno ukoncení je možno mít pouze jedno vynětí nebo manipulaci.",
                    "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OdesliDovozManipulace("CZ442A");

        }

        private void navMaOdeslat_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            //NE PRO VECHNY ODESLANE !!! Jen pro ty zahajene nebo vracene!
            if (PocetOdeslanych() > 0)
            {
                XtraMessageBox.Show("Ve stavu odesláno nebo odesláno ukoncení je možno mít pouze jedno vynětí nebo manipulaci.",
                    "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OdesliDovozManipulace("CZ444A");
        }

        private void navMaOdeslatUkonceni_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            //NE PRO VECHNY ODESLANE !!! Jen pro ty zahajene nebo vracene!
            if (PocetOdeslanych() > 0)
            {
                XtraMessageBox.Show("Ve stavu odesláno nebo odesláno ukoncení je možno mít pouze jedno vynětí nebo manipulaci.",
                    "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OdesliDovozManipulace("CZ446A");
        }
        #endregion

        #region TISK DETAIL

        /// <summary>
        /// Print-all passes -1 and view passes the focused Id. Settings are loaded from this
        /// report's own file, and whatever settings the report holds after showing are saved back.
        /// Errors are only logged; the user sees no message.
        /// </summary>
        void TiskVYCS(int Id = -1)
        {

            try
            {

                string fileToReadSettings = Path.Combine(this.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozVYCS.xml");
                ZallaDor.Reports.ReportDovozManipulace.ReportDovozVYCS report = new ZallaDor.Reports.ReportDovozManipulace.ReportDovozVYCS(dovoz.ToString(), Id);

                report.Show(ZallaDor.Reports.PrintSettings.Load(fileToReadSettings));


                if (report.PrintSettings != null)
                {
                    report.PrintSettings.Save(fileToReadSettings);
                }
            }
            catch (Exception ex)
            {
                Log.Write("Ceny - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }


        void TiskMACS(int Id = -1)
        {

            try
            {
                string fileToReadSettings = Path.Combine(this.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozMACS.xml");
                // Same steps as TiskVYCS, using the MACS report and its own settings file.
                ZallaDor.Reports.ReportDovozManipulace.ReportDovozMACS report = new ZallaDor.Reports.ReportDovozManipulace.ReportDovozMACS(dovoz.ToString(), Id);

                report.Show(ZallaDor.Reports.PrintSettings.Load(fileToReadSettings));

                if (report.PrintSettings != null)
                {
                    report.PrintSettings.Save(fileToReadSettings);
                }
            }
            catch (Exception ex)
            {
                Log.Write("Ceny - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }



        #endregion


        #region VYCS

        private void navVyProhlednout_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The view link is enabled only when the focused state is readable, so this normally
            // passes the focused record's Id.
            TiskVYCS(GetFocusedVyId());
        }

        private void navTisknoutVse_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            TiskVYCS(-1);
        }
        #endregion


        #region MACS

        private void navMaProhlednout_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            TiskMACS(GetFocusedMaId());
        }

        private void navMaTisknoutVse_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            TiskMACS(-1);
        }

        #endregion
    }
}
