/*
 * Entry points that prepare the shared service form for one document kind and then open it
 * modally. Every overload follows the same order: it calls ResetujFormServis, stores typDokladu,
 * idDokladu and the state field for that kind, fills the id and current-state labels of that
 * kind's panel, and only then shows the dialog. The v2 flag, the state value or an explicit
 * TypDokladu argument chooses which type and which set of labels is used. Overloads returning
 * DialogResult pass the modal result back, while the void ones discard it. The static
 * activation-code helpers at the end use none of this state.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.Ncts.Klient.DDovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.Ncts.Klient.Dovoz_PN;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.Zaruky;
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Formulář pro zobrazení požadovaného stavu dokladu zasílaný závazkovým 
    /// a následně Celním systémem.
    /// </summary>
    public partial class FormServis : XtraForm
    {
        #region TCP výstupní
        /// <summary>
        /// Zobrazení formuláře
        /// </summary>
        /// <param name="idDokladu">Idetifikátor záznamu v databázi</param>
        /// <param name="tcpVydaneStav">Stav dokladu TCP výstupního (vydaného)</param>
        /// <param name="tcpVydaneStavPopis">Popis stavu</param>
        /// <param name="owner">Vlastník formuláře</param>
        /// <param name="v2">Určuje zda se jedná o zprávy v2 (U_TCP_V2)</param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, TcpVydaneStav tcpVydaneStav, string tcpVydaneStavPopis, IWin32Window owner, bool v2 = false)
        {
            // This runs before any field or label is written, so nothing it sets can overwrite the
            // values assigned below. Every overload keeps this order.
            ResetujFormServis();
            // The numeric value of the state chooses the type. Below 30 gives TCP_vystupni, and 30
            // or above gives TCP_vystupni_storno. For example, a state with value 12 becomes
            // TCP_vystupni and one with value 31 becomes TCP_vystupni_storno.
            this.typDokladu = (int)tcpVydaneStav < 30 ? TypDokladu.TCP_vystupni : TypDokladu.TCP_vystupni_storno;
            // When v2 is true it overrides the split above, so a v2 document is always U_TCP_V2,
            // whatever its state value.
            if (v2) this.typDokladu = TypDokladu.U_TCP_V2;
            this.idDokladu = idDokladu;
            // Both the ordinary and the UVSO panel receive the same id text and, below, the same
            // state text. Both label sets therefore agree regardless of which one is visible.
            this.lblTcpVId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.lblTcpVUVSOId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.tcpVydaneStav = tcpVydaneStav;
            // The caption is joined with the caller's description by a single space. No lookup
            // happens here, so whatever text the caller passes is shown verbatim.
            this.lblTcpVAktualniStav.Text = this.aktualniStavCaption + " " + tcpVydaneStavPopis;
            this.lblTcpVUVSOAktualniStav.Text = this.aktualniStavCaption + " " + tcpVydaneStavPopis;
            
            // The modal result is returned, so the caller can tell whether the dialog ended with
            // OK or Cancel.
            return ShowDialog(owner);
        }
        #endregion
        #region ETD
        /// <summary>
        /// Zobrazení formuláře
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="etdStav"></param>
        /// <param name="etdStavPopis"></param>
        /// <param name="owner"></param>
        /// <param name="v2">Určuje zda se jedná o ETD v2 (I_ETD_V2)</param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, ETDStav etdStav, string etdStavPopis, IWin32Window owner, bool v2 = false)
        {
            ResetujFormServis();
            // Enum order decides direction. States ordered before ETD_Jiz_Odeslano_prichod become
            // the departure (odchod) type, and that state and all later ones become the arrival
            // (prichod) type. The v2 flag only chooses between the V2 pair of types and the older
            // pair.
            this.typDokladu = v2 ? (etdStav < ETDStav.ETD_Jiz_Odeslano_prichod ? TypDokladu.I_ETD_odchod_V2 : TypDokladu.I_ETD_prichod_V2)
                                 : (etdStav < ETDStav.ETD_Jiz_Odeslano_prichod ? TypDokladu.ETD_odchod : TypDokladu.ETD_prichod);
            this.idDokladu = idDokladu;

            // The V2 and the older ETD types use separate label sets (lblTETD* versus lblETD*).
            // Within the chosen set, both the departure and the arrival labels get the same text,
            // so the text is right whichever direction was picked above.
            if (v2)
            {
                this.lblTETDOId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.lblTETDUId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.etdStav = etdStav;
                this.lblTETDOAktualniStav.Text = this.aktualniStavCaption + " " + etdStavPopis;
                this.lblTETDUAktualniStav.Text = this.aktualniStavCaption + " " + etdStavPopis;
            }
            else
            {
                this.lblETDoId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.lblETDuId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.etdStav = etdStav;
                this.lblETDoAktualniStav.Text = this.aktualniStavCaption + " " + etdStavPopis;
                this.lblETDuAktualniStav.Text = this.aktualniStavCaption + " " + etdStavPopis;
            }

            return ShowDialog(owner);
        }
        #endregion
        #region Manifest
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="manifestStav"></param>
        /// <param name="manifestStavPopis"></param>
        /// <param name="owner"></param>
        /// <param name="v2">Určuje zda se jedná o manifest v2 (I_Manifest_V2)</param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, ManifestStav manifestStav, string manifestStavPopis, IWin32Window owner, bool v2 = false)
        {
            ResetujFormServis();
            // Unlike the TCP and ETD overloads, the manifest state plays no part in choosing the
            // type; only v2 selects between I_Manifest_V2 and Manifest.
            this.typDokladu = v2 ? TypDokladu.I_Manifest_V2 : TypDokladu.Manifest;
            this.idDokladu = idDokladu;

            // Testing typDokladu gives the same branch as testing v2, because the type was just
            // derived from v2 alone.
            if (this.typDokladu == TypDokladu.I_Manifest_V2)
            {
                this.lblVManifestId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.manifestStav = manifestStav;
                this.lblVManifestAktualniStav.Text = this.aktualniStavCaption + " " + manifestStavPopis;
            }
            else
            {
                this.lblManifestId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.manifestStav = manifestStav;
                this.lblManifestAktualniStav.Text = this.aktualniStavCaption + " " + manifestStavPopis;
            }

            return base.ShowDialog(owner);
        }
        #endregion
        #region TCP příchozí
        /// <summary>
        /// Zobrazení formuláře
        /// </summary>
        /// <param name="idDokladu">Idetifikátor záznamu v databázi</param>
        /// <param name="tcpPrijateStav">Stav dokladu TCP příchozího</param>
        /// <param name="tcpPrijateStavPopis">Popis stavu</param>
        /// <param name="owner">Vlastník formuláře</param>
        /// <param name="v2">Určuje zda se jedná o zprávy v2 (I_TCP_V2)</param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, TcpPrijateStav tcpPrijateStav, string tcpPrijateStavPopis, IWin32Window owner, bool v2 = false)
        {
            ResetujFormServis();
            // Incoming TCP has one type per version. The v2 path keeps the same lblTcpP* labels
            // and only changes the stored type.
            this.typDokladu = TypDokladu.TCP_prichozi;
            if (v2) this.typDokladu = TypDokladu.I_TCP_V2;
            this.idDokladu = idDokladu;
            this.lblTcpPId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.tcpPrijateStav = tcpPrijateStav;
            this.lblTcpPAktualniStav.Text = this.aktualniStavCaption + " " + tcpPrijateStavPopis;

            return ShowDialog(owner);
        }
        #endregion
        #region Vyvoz
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="vyvozStav"></param>
        /// <param name="vyvozStavPopis"></param>
        /// <param name="owner"></param>
        /// <param name="v2">Určuje zda se jedná o vyvoz v2 (U_Vyvoz_V2)</param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, VyvozStav vyvozStav, string vyvozStavPopis, IWin32Window owner, bool v2 = false)
        {
            ResetujFormServis();
            // This follows the same pattern as the manifest overload: v2 selects U_Vyvoz_V2 and
            // the lblVVyvoz* labels, and otherwise Vyvoz with the lblVyvoz* labels.
            this.typDokladu = v2 ? TypDokladu.U_Vyvoz_V2 : TypDokladu.Vyvoz;
            this.idDokladu = idDokladu;
            if (this.typDokladu == TypDokladu.U_Vyvoz_V2)
            {
                this.lblVVyvozId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.vyvozStav = vyvozStav;
                this.lblVVyvozAktualniStav.Text = this.aktualniStavCaption + " " + vyvozStavPopis;
            }
            else
            {
                this.lblVyvozId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.vyvozStav = vyvozStav;
                this.lblVyvozAktualniStav.Text = this.aktualniStavCaption + " " + vyvozStavPopis;
            }

            return base.ShowDialog(owner);
        }
        #endregion
        #region Výstup
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="vystupStav"></param>
        /// <param name="vystupStavPopis"></param>
        /// <param name="owner"></param>
        /// <param name="v2">Určuje zda se jedná o vystup v2 (U_Vystup_V2)</param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, VystupStav vystupStav, string vystupStavPopis, IWin32Window owner, bool v2 = false)
        {
            ResetujFormServis();
            // Only the non-v2 branch below narrows the radio group; on the V2 path the group's
            // items are left as they are.
            this.typDokladu = v2 ? TypDokladu.U_Vystup_V2 : TypDokladu.Vystup;
            this.idDokladu = idDokladu;

            if (this.typDokladu == TypDokladu.U_Vystup_V2)
            {
                this.lblVVystupId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.vystupStav = vystupStav;
                this.lblVVystupAktualniStav.Text = this.aktualniStavCaption + " " + vystupStavPopis;
            }
            else
            {
                this.lblVystupId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.vystupStav = vystupStav;
                this.lblVystupAktualniStav.Text = this.aktualniStavCaption + " " + vystupStavPopis;

                //Ponechám jen položky odpovídající aktuálnímu stavu (běžné nebo storno)
                var tmpArray = new ArrayList();
                // The wanted items are collected into a separate list before the radio group is
                // cleared. Copying them out keeps them available for re-adding and avoids changing
                // the collection while it is being enumerated.
                foreach (RadioGroupItem radioItem in this.rgVystupStav.Properties.Items)
                {
                    // Items are split by the same threshold as the state. With a state below
                    // VYSTUP_JeZahajenoStorno, only items whose values are below it are kept;
                    // otherwise only items at or above it. The two tests exclude each other, so no
                    // item is added twice. For example, a storno state leaves only the storno
                    // options.
                    if (vystupStav < VystupStav.VYSTUP_JeZahajenoStorno && (VystupStav)radioItem.Value < VystupStav.VYSTUP_JeZahajenoStorno)
                        tmpArray.Add(radioItem);

                    // Each radio item's Value is cast to VystupStav for this comparison, so every
                    // item in the group must carry a value of that enum type or the cast throws.
                    if (vystupStav >= VystupStav.VYSTUP_JeZahajenoStorno && (VystupStav)radioItem.Value >= VystupStav.VYSTUP_JeZahajenoStorno)
                        tmpArray.Add(radioItem);
                }

                // Clearing and re-adding replaces the items in the control itself rather than
                // hiding them.
                this.rgVystupStav.Properties.Items.Clear();

                // The items are re-added in the order they were collected, so the remaining
                // options keep their original relative order.
                foreach (RadioGroupItem item in tmpArray)
                {
                    this.rgVystupStav.Properties.Items.Add(item);
                }
            }

            return base.ShowDialog(owner);
        }
        /// <summary>
        /// Zobrazení formuláře bez mozností editace, pouze se informací
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="vystupStav"></param>
        /// <param name="vystupStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, VystupStav vystupStav, string vystupStavPopis, IWin32Window owner)
        {
            // A call with exactly four arguments binds to this void overload rather than the
            // DialogResult one above, because C# prefers the candidate that needs no default for
            // an optional parameter. The v2 variant is therefore reached only when v2 is passed
            // explicitly. This copy always uses the older Vystup type and labels.
            ResetujFormServis();
            this.typDokladu = TypDokladu.Vystup;
            this.idDokladu = idDokladu;
            this.lblVystupId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.vystupStav = vystupStav;
            this.lblVystupAktualniStav.Text = this.aktualniStavCaption + " " + vystupStavPopis;

            //Ponechám jen položky odpovídající aktuálnímu stavu (běžné nebo storno)
            var tmpArray = new ArrayList();
            // This applies the same narrowing as the overload above, keeping either the ordinary
            // or the storno group of radio items according to the current state.
            foreach (RadioGroupItem radioItem in this.rgVystupStav.Properties.Items)
            {
                if (vystupStav < VystupStav.VYSTUP_JeZahajenoStorno && (VystupStav)radioItem.Value < VystupStav.VYSTUP_JeZahajenoStorno)
                    tmpArray.Add(radioItem);

                if (vystupStav >= VystupStav.VYSTUP_JeZahajenoStorno && (VystupStav)radioItem.Value >= VystupStav.VYSTUP_JeZahajenoStorno)
                    tmpArray.Add(radioItem);
            }

            this.rgVystupStav.Properties.Items.Clear();

            foreach (RadioGroupItem item in tmpArray)
            {
                this.rgVystupStav.Properties.Items.Add(item);
            }

            // The modal result is discarded, so callers of this overload cannot tell OK from
            // Cancel through its return value.
            ShowDialog(owner);
        }
        #endregion
        #region Vystup_EXS
        /// <summary>
        /// Zobrazení formuláře
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="vystupEXSStav"></param>
        /// <param name="vystupEXSStavPopis"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, VystupEXSStav vystupEXSStav, string vystupEXSStavPopis, IWin32Window owner, bool v2 = false)
        {
            ResetujFormServis();
            // When v2 is true, the type is Vystup_EXS_V2 and the id and state are written to the
            // lblVExs* labels.
            this.typDokladu = v2 ? TypDokladu.Vystup_EXS_V2 : TypDokladu.VystupEXS;
            this.idDokladu = idDokladu;

            if (this.typDokladu == TypDokladu.Vystup_EXS_V2)
            {
                this.lblVExsId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.vystupEXSStav = vystupEXSStav;
                this.lblVExsAktualniStav.Text = this.aktualniStavCaption + " " + vystupEXSStavPopis;
            }
            else
            {
                this.lblManifestId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
                this.vystupEXSStav = vystupEXSStav;
                this.lblManifestAktualniStav.Text = this.aktualniStavCaption + " " + vystupEXSStavPopis;
            }

            return base.ShowDialog(owner);
        }
        #endregion
        #region DDovoz ZNH
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="stavDokladu"></param>
        /// <param name="typDokladu"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, int stavDokladu, TypDokladu typDokladu, IWin32Window owner)
        {
            ResetujFormServis();
            // The caller supplies the type directly and the state as a plain int. Each case casts
            // that int to the enum of the chosen type. C# does not check that the number is a
            // defined member, so an undefined value is still stored and passed to
            // DescriptionAttr().
            this.typDokladu = typDokladu;
            this.idDokladu = idDokladu;
            // Each case sets one state field and the two labels of one panel. Unlike the other
            // overloads, the state text comes from the enum's DescriptionAttr() instead of a
            // caller-supplied description. For example, an id of 42 produces the id text
            // "<idDokladuCaption> 42".
            switch (typDokladu)
            {
                case TypDokladu.DDovozZNH:
                    this.ddovozZNHStav = (DDovozZNHStav)stavDokladu;
                    this.lblDDovozZNHAktualniStav.Text = $"{aktualniStavCaption} {((DDovozZNHStav)stavDokladu).DescriptionAttr()}";
                    this.lblDDovozZNHId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.DDovozCP:
                    this.ddovozCPStav = (DDovozCPStav)stavDokladu;
                    this.lblDDovozCPAktualniStav.Text = $"{aktualniStavCaption} {((DDovozCPStav)stavDokladu).DescriptionAttr()}";
                    this.lblDDovozCPId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.Dovoz_DU:
                    this.dovozDUStav = (DovozDUStav)stavDokladu;
                    this.lblDovozDUAktualniStav.Text = $"{aktualniStavCaption} {((DovozDUStav)stavDokladu).DescriptionAttr()}";
                    this.lblDovozDUId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.Dovoz_PN:
                    this.dovozPNStav = (DovozPNStav)stavDokladu;
                    this.lblDovozPNAktualniStav.Text = $"{aktualniStavCaption} {((DovozPNStav)stavDokladu).DescriptionAttr()}";
                    this.lblDovozPNId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                // The V2 cases for TCP, export, exit, EXS, manifest and ETD fill the same labels
                // as the matching enum-typed overloads called with v2 = true, so both entry points
                // leave the same panel filled.
                case TypDokladu.U_TCP_V2:
                    this.tcpVydaneStav = (TcpVydaneStav)stavDokladu;
                    this.lblTcpVAktualniStav.Text = $"{aktualniStavCaption} {((TcpVydaneStav)stavDokladu).DescriptionAttr()}";
                    this.lblTcpVId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.I_TCP_V2:
                    this.tcpPrijateStav = (TcpPrijateStav)stavDokladu;
                    this.lblTcpPAktualniStav.Text = $"{aktualniStavCaption} {((TcpPrijateStav)stavDokladu).DescriptionAttr()}";
                    this.lblTcpPId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.U_Vyvoz_V2:
                    this.vyvozStav = (VyvozStav)stavDokladu;
                    this.lblVVyvozAktualniStav.Text = $"{aktualniStavCaption} {((VyvozStav)stavDokladu).DescriptionAttr()}";
                    this.lblVVyvozId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.U_Vystup_V2:
                    this.vystupStav = (VystupStav)stavDokladu;
                    this.lblVVystupAktualniStav.Text = $"{aktualniStavCaption} {((VystupStav)stavDokladu).DescriptionAttr()}";
                    this.lblVVystupId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.Vystup_EXS_V2:
                    this.vystupEXSStav = (VystupEXSStav)stavDokladu;
                    this.lblVExsAktualniStav.Text = $"{aktualniStavCaption} {((VystupEXSStav)stavDokladu).DescriptionAttr()}";
                    this.lblVExsId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.I_Manifest_V2:
                    this.manifestStav = (ManifestStav)stavDokladu;
                    this.lblVManifestAktualniStav.Text = $"{aktualniStavCaption} {((ManifestStav)stavDokladu).DescriptionAttr()}";
                    this.lblVManifestId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                // Here the ETD direction comes from the type passed in, not from comparing the
                // state with ETD_Jiz_Odeslano_prichod as the ETD overload does.
                case TypDokladu.I_ETD_odchod_V2:
                    this.etdStav = (ETDStav)stavDokladu;
                    this.lblTETDOAktualniStav.Text = $"{aktualniStavCaption} {((ETDStav)stavDokladu).DescriptionAttr()}";
                    this.lblTETDOId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                case TypDokladu.I_ETD_prichod_V2:
                    this.etdStav = (ETDStav)stavDokladu;
                    this.lblTETDUAktualniStav.Text = $"{aktualniStavCaption} {((ETDStav)stavDokladu).DescriptionAttr()}";
                    this.lblTETDUId.Text = $"{idDokladuCaption} {idDokladu}";
                    break;
                // Any other type leaves every state field and label as ResetujFormServis left
                // them. The dialog still opens, with the type and id already stored.
                default:
                    break;
            }
            return base.ShowDialog(owner);
        }
        #endregion
        #region Dovoz_PN
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozPNStav"></param>
        /// <param name="dovozPNStavPopis"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, DovozPNStav dovozPNStav, string dovozPNStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            // The result matches calling the int-based overload with TypDokladu.Dovoz_PN, except
            // that the state label shows the caller's description instead of DescriptionAttr().
            this.typDokladu = TypDokladu.Dovoz_PN;
            this.idDokladu = idDokladu;
            this.lblDovozPNId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozPNStav = dovozPNStav;
            this.lblDovozPNAktualniStav.Text = this.aktualniStavCaption + " " + dovozPNStavPopis;

            return base.ShowDialog(owner);
        }
        #endregion
        #region Dovoz_DU
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozDUStav"></param>
        /// <param name="dovozDUStavPopis"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(int idDokladu, DovozDUStav dovozDUStav, string dovozDUStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            // Like the Dovoz_PN overload, this takes the state text from the caller rather than
            // from the enum, and it returns the modal result.
            this.typDokladu = TypDokladu.Dovoz_DU;
            this.idDokladu = idDokladu;
            this.lblDovozDUId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozDUStav = dovozDUStav;
            this.lblDovozDUAktualniStav.Text = this.aktualniStavCaption + " " + dovozDUStavPopis;
            return base.ShowDialog(owner);
        }
        #endregion
        #region ZAV DOVOZ
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozESDStav"></param>
        /// <param name="dovozESDStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozESDStav dovozESDStav, string dovozESDStavPopis, IWin32Window owner)
        {
            // This overload stores type ESD and fills two label pairs: its own ESD pair and the
            // OPRI pair.
            ResetujFormServis();
            this.typDokladu = TypDokladu.ESD;
            this.idDokladu = idDokladu;
            this.lblDovozESDId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozESDStav = dovozESDStav;
            this.lblDovozESDAktualniStav.Text = this.aktualniStavCaption + " " + dovozESDStavPopis;
            // The OPRI labels copy the finished ESD texts, so after this call both panels show
            // identical id and state lines.
            this.lblDovozOPRIId.Text = lblDovozESDId.Text;
            this.lblDovozOPRIAktualniStav.Text = lblDovozESDAktualniStav.Text;
            ShowDialog(owner);
        }
        /// <summary>
        /// Zobrazení formuláře s možností editace nejedná se o ESD, ale SD
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozSDStav"></param>
        /// <param name="dovozSDStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozSDStav dovozSDStav, string dovozSDStavPopis, IWin32Window owner)
        {
            // This has the same shape as the ESD overload, but with type SD and only the SD
            // labels. The OPRI labels are not written here.
            ResetujFormServis();
            this.typDokladu = TypDokladu.SD;
            this.idDokladu = idDokladu;
            this.lblDovozSDId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozSDStav = dovozSDStav;
            this.lblDovozSDAktualniStav.Text = this.aktualniStavCaption + " " + dovozSDStavPopis;
            ShowDialog(owner);
        }
        #endregion
        #region Dovoz
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozStav"></param>
        /// <param name="dovozStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozCPStav dovozStav, string dovozStavPopis, IWin32Window owner)
        {
            // Dovoz, DovozZNH and DovozZD all write to the same lblDovozId/lblDovozAktualniStav
            // pair, and only the stored type and state field differ. This overload takes a
            // DovozCPStav, keeps it in dovozCPStav, and records the type as Dovoz.
            ResetujFormServis();
            this.typDokladu = TypDokladu.Dovoz;
            this.idDokladu = idDokladu;
            this.lblDovozId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozCPStav = dovozStav;
            this.lblDovozAktualniStav.Text = this.aktualniStavCaption + " " + dovozStavPopis;
            ShowDialog(owner);
        }
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozStav"></param>
        /// <param name="dovozStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozZNHStav dovozStav, string dovozStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            this.typDokladu = TypDokladu.DovozZNH;
            this.idDokladu = idDokladu;
            // The id and state labels are shared with the Dovoz and DovozZD overloads, so the
            // stored typDokladu is the only thing that tells these three cases apart.
            this.lblDovozId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozZNHStav = dovozStav;
            this.lblDovozAktualniStav.Text = this.aktualniStavCaption + " " + dovozStavPopis;
            ShowDialog(owner);
        }
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozStav"></param>
        /// <param name="dovozStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozZDStav dovozStav, string dovozStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            this.typDokladu = TypDokladu.DovozZD;
            this.idDokladu = idDokladu;
            this.lblDovozId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozZDStav = dovozStav;
            this.lblDovozAktualniStav.Text = this.aktualniStavCaption + " " + dovozStavPopis;
            ShowDialog(owner);
        }
        #endregion
        #region VmcS
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="mvcsIdDokladu"></param>
        /// <param name="typDokladu"></param>
        /// <param name="vmcsStav"></param>
        /// <param name="vmcsStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, int mvcsIdDokladu, TypDokladu typDokladu, VMCSStav vmcsStav, string vmcsStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            this.typDokladu = typDokladu;
            this.idDokladu = idDokladu;
            this.mvcsIdDokladu = mvcsIdDokladu;
            // The id label puts both numbers on one line, with the second caption chosen by type.
            // For VYCS, id 12 and mvcsIdDokladu 5 give "<caption> 12        Id dočasného vynětí:
            // 5". Any other type uses "Id manipulace: " instead.
            this.lblVYCSId.Text = idDokladuCaption + " " + idDokladu.ToString() + "        "
                                + (typDokladu == TypDokladu.VYCS ? "Id dočasného vynětí: " : "Id manipulace: ")
                                + mvcsIdDokladu.ToString();
            // The MAC panel reuses the text just built, and the two state labels below receive the
            // same text as each other, so both panels match whichever type was passed.
            this.lblMACId.Text = lblVYCSId.Text;
            this.dovozVMCSStav = vmcsStav;
            this.lblVYCSAktualniStav.Text = this.aktualniStavCaption + " " + vmcsStavPopis;
            this.lblMACSAktualniStav.Text = this.aktualniStavCaption + " " + vmcsStavPopis;

            ShowDialog(owner);
        }
        #endregion
        #region Dovoz ZV
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozZVStav"></param>
        /// <param name="dovozStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozZVStav dovozZVStav, string dovozStavPopis, IWin32Window owner)
        {
            // The ZV, SO and SVP overloads each store their own type and state field and fill
            // their own label pair. Like the other void overloads, they discard the modal result.
            ResetujFormServis();
            this.typDokladu = TypDokladu.DovozZV;
            this.idDokladu = idDokladu;
            this.lblDovozZVId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozZVStav = dovozZVStav;
            this.lblDovozZVAktualniStav.Text = this.aktualniStavCaption + " " + dovozStavPopis;
            ShowDialog(owner);
        }
        #endregion
        #region Dovoz SO
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozSOStav"></param>
        /// <param name="dovozStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozSOStav dovozSOStav, string dovozStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            this.typDokladu = TypDokladu.DovozSO;
            this.idDokladu = idDokladu;
            this.lblDovozSOId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozSOStav = dovozSOStav;
            this.lblDovozSOAktualniStav.Text = this.aktualniStavCaption + " " + dovozStavPopis;
            ShowDialog(owner);
        }
        #endregion
        #region Dovoz SVP
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="dovozSVPStav"></param>
        /// <param name="dovozStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, DovozSVPStav dovozSVPStav, string dovozStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            this.typDokladu = TypDokladu.DovozSVP;
            this.idDokladu = idDokladu;
            this.lblDovozSVPId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.dovozSVPStav = dovozSVPStav;
            this.lblDovozSVPAktualniStav.Text = this.aktualniStavCaption + " " + dovozStavPopis;
            ShowDialog(owner);
        }
        #endregion
        #region Zaruky
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="zarukyDotazStav"></param>
        /// <param name="zarukyDotazStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, ZarukyDotazStav zarukyDotazStav, string zarukyDotazStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            this.typDokladu = TypDokladu.ZarukyDotaz;
            this.idDokladu = idDokladu;
            this.lblDovozSOId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.zarukyDotazStav = zarukyDotazStav;
            this.lblDovozSOAktualniStav.Text = this.aktualniStavCaption + " " + zarukyDotazStavPopis;
            ShowDialog(owner);
        }
        /// <summary>
        /// Zobrazení formuláře s možností editace
        /// </summary>
        /// <param name="idDokladu"></param>
        /// <param name="zarukyRegKodStav"></param>
        /// <param name="zarukyRegKodStavPopis"></param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, ZarukyRegKodStav zarukyRegKodStav, string zarukyRegKodStavPopis, IWin32Window owner)
        {
            ResetujFormServis();
            this.typDokladu = TypDokladu.ZarukyRegKod;
            this.idDokladu = idDokladu;
            this.lblDovozSOId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.zarukyRegKodStav = zarukyRegKodStav;
            this.lblDovozSOAktualniStav.Text = this.aktualniStavCaption + " " + zarukyRegKodStavPopis;
            ShowDialog(owner);
        }
        #endregion
        #region Vyvoz
        /// <summary>
        /// Zobrazení formuláře pro poslední stav CMR vývozu
        /// </summary>
        /// <param name="idDokladu">ID dokladu</param>
        /// <param name="cmrStav">Stav CMR</param>
        /// <param name="cmrStavPopis">Popis stavu CMR</param>
        /// <param name="owner"></param>
        public void ShowDialog(int idDokladu, CMRStav cmrStav, string cmrStavPopis, IWin32Window owner)
        {
            // CMR has its own label pair and state field and is stored with type CMR.
            ResetujFormServis();
            this.typDokladu = TypDokladu.CMR;
            this.idDokladu = idDokladu;
            this.lblCMRId.Text = this.idDokladuCaption + " " + idDokladu.ToString();
            this.cmrStav = cmrStav;
            this.lblCMRAktualniStav.Text = this.aktualniStavCaption + " " + cmrStavPopis;
            ShowDialog(owner);
        }
        #endregion
        #region Aktivacni kod
        /// <summary>
        /// Vygenerování pětimístného inicializačního vektoru
        /// </summary>
        /// <returns></returns>
        public static int GenerujInitVektor()
        {
            // A new Random is created on each call and its result is used directly.
            var rnd = new Random();

            // The upper bound of Random.Next is exclusive, so the vector ranges from 10000 to
            // 33554 and always has five digits.
            return rnd.Next(10000, 33555);
        }
        /// <summary>
        /// Vypočítání aktivačního kódu z inicializačního vektoru
        /// </summary>
        /// <param name="initVektor"></param>
        /// <returns></returns>
        public static int GenerujAktivacniKod(int initVektor)
        {
            // The code is a linear function of the vector: 10000 gives 30255 and 33554 gives
            // 100917, so a generated vector yields a code of five or six digits. For inputs above
            // 715827797 the multiplication wraps around in unchecked int arithmetic.
            return initVektor * 3 + 255;
        }
        /// <summary>
        /// Ověří jestli aktivační kód odpovídá inicializačnímu vektoru
        /// </summary>
        /// <param name="initVektor"></param>
        /// <param name="aktivacniKod"></param>
        /// <returns></returns>
        public static bool OverAktivacniKod(int initVektor, int aktivacniKod)
        {
            // This recomputes the same formula as GenerujAktivacniKod, so a code produced there
            // for the same vector always verifies, wraparound included. For example, vector 12345
            // accepts only 37290.
            return aktivacniKod == (initVektor * 3 + 255);
        }
        /// <summary>
        /// Přepočítá zadaný inicializační vektor na aktivační kód
        /// </summary>
        private void GenerujAktivacniKod_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking turns a typed vector into its code in place, so 12345 becomes 37290.
            // Text that is not a valid int (empty, letters or too large) leaves the box unchanged.
            // A second double-click transforms the shown code again as if it were a vector.
            if (int.TryParse(this.txtAktivacniKod.Text, out int initVektor))
                this.txtAktivacniKod.Text = GenerujAktivacniKod(initVektor).ToString();
        }
        #endregion

        private void rgZarukyDotazStav_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
