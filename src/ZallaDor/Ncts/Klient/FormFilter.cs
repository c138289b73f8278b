/*
 * Edits a Filtr object in a modal dialog and switches on only the fields that the module type
 * uses. The constructor stores the caller's Filtr and module type, builds the controls, and
 * relabels the party captions. It then copies every filter member into a control, wires the
 * handlers, and disables the fields the module type does not use. The Filtr is the shared state:
 * BindData reads it into the controls, and btnOK_Click writes every control back into it, either
 * from OK directly or from Reset + OK after the controls are cleared. Each of the four date boxes
 * is checked when the user leaves it, and accepts an in-range date, a whole number or nothing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meltaRex.Base.Enums;

namespace ZallaDor.Ncts.Klient {
    /// <summary>
    /// Dialog that edits a Filtr in place. It reads the filter into the controls, and only
    /// btnOK_Click writes them back. Closing with Storno leaves the Filtr untouched.
    /// </summary>
    public class FormFilter : XtraForm {
        /// <summary>
        /// This is the caller's object, not a copy. btnOK_Click overwrites its fields directly, so
        /// the caller sees the new values after the dialog closes.
        /// </summary>
        public Filtr f;
        /// <summary>
        /// Set once by the constructor and read only by UpdateUI and SetEnabled, which each run
        /// once, so the captions and enabled fields follow the module type the dialog was opened
        /// with.
        /// </summary>
        private TypModuluEnum typModulu;
        /// <summary>
        /// Initializes a new instance of the <see cref="FormFilter"/> class.
        /// </summary>
        /// <param name="f">The f.</param>
        /// <param name="typModulu">The typ modulu.</param>
        public FormFilter(Filtr f, TypModuluEnum typModulu) {
            // The controls only exist after InitializeComponent, so it must run before any of the
            // steps that touch them. SetEnabled runs last so it applies to the values BindData has
            // loaded.
            this.f = f;
            this.typModulu = typModulu;
            InitializeComponent();
            // UpdateUI touches only label captions and BindData only editor values, so the order
            // of these two calls does not matter.
            UpdateUI();
            BindData();
            // Setting Text in BindData does not raise Validating, so a date string loaded from the
            // Filtr is not checked until the user leaves that box.
            BindEvents();
            SetEnabled();
        }
        /// <summary>
        /// Updates the UI.
        /// </summary>
        private void UpdateUI() {
            // The two import _v2 types relabel the parties as exporter/importer. Every other type
            // uses consignor/consignee. The top group and the second group have separate labels,
            // so each pair is set twice.
            switch (typModulu) {
                // Both import types share one branch. For example, DovozCP_v2 shows Vývozce and
                // Dovozce in the top group and in the Datový zdroj group alike.
                case TypModuluEnum.DovozCP_v2:
                case TypModuluEnum.DovozZNH_v2: {
                        lblOdesilatel.Text = "Vývozce";
                        lblOdesilatel2.Text = "Vývozce";
                        lblPrijemce.Text = "Dovozce";
                        lblPrijemce2.Text = "Dovozce";
                        lblOdesilatelTin.Text = "TIN vývozce";
                        lblOdesilatel2Tin.Text = "TIN vývozce";
                        lblPrijemceTin.Text = "TIN dovozce";
                        lblPrijemce2Tin.Text = "TIN dovozce";
                        break;
                    }
                // Every other value, listed in the enum or not, lands here. The designer captions
                // are overwritten each time the dialog opens, so the captions seen at run time are
                // the ones set in this method.
                default: {
                        lblOdesilatel.Text = "Odesílatel";
                        lblOdesilatel2.Text = "Odesílatel";
                        lblPrijemce.Text = "Příjemce";
                        lblPrijemce2.Text = "Příjemce";
                        lblOdesilatelTin.Text = "TIN odesílatele";
                        lblOdesilatel2Tin.Text = "TIN odesílatele";
                        lblPrijemceTin.Text = "TIN Příjemce";
                        lblPrijemce2Tin.Text = "TIN Příjemce";
                        break;
                    }
            }
        }
        private void SetEnabled() {
            // Every optional field starts disabled here. Each case below then only enables what
            // its document type uses. A type with no case, or one falling to default, leaves all
            // of these disabled.
            teDodaciPodminka.Enabled = false;
            teRezim.Enabled = false;
            tePredchoziRezim.Enabled = false;
            teSPZ.Enabled = false;
            teZbozovyKod.Enabled = false;
            teTransportDocument.Enabled = false;
            tePreviousDocument.Enabled = false;
            teSupportingDocument.Enabled = false;
            teCisloKontejneru.Enabled = false;
            teAuthorisation.Enabled = false;
            teUCR.Enabled = false;
            teConsignor_name.Enabled = false;
            teConsignor_in.Enabled = false;
            teConsignee_name.Enabled = false;
            teConsignee_in.Enabled = false;
            switch (typModulu) {
                // DovozCP_v2 enables every field reset above except the delivery-terms box.
                case TypModuluEnum.DovozCP_v2: {
                        teRezim.Enabled = true;
                        tePredchoziRezim.Enabled = true;
                        teSPZ.Enabled = true;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teAuthorisation.Enabled = true;
                        teUCR.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                case TypModuluEnum.DovozZNH_v2: {
                        teRezim.Enabled = true;
                        // These two lines repeat the disabled state already set above. DovozZNH_v2
                        // differs from DovozCP_v2 only by not allowing the previous procedure and
                        // the vehicle plate.
                        tePredchoziRezim.Enabled = false;
                        teSPZ.Enabled = false;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teAuthorisation.Enabled = true;
                        teUCR.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                // Vyvoz_v2 is the only case that enables teDodaciPodminka, and so it enables all
                // fifteen fields reset above.
                case TypModuluEnum.Vyvoz_v2: {
                        teDodaciPodminka.Enabled = true;
                        teRezim.Enabled = true;
                        tePredchoziRezim.Enabled = true;
                        teSPZ.Enabled = true;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teAuthorisation.Enabled = true;
                        teUCR.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                // Vystup_v2 enables the same fourteen fields as DovozCP_v2.
                case TypModuluEnum.Vystup_v2: {
                        teRezim.Enabled = true;
                        tePredchoziRezim.Enabled = true;
                        teSPZ.Enabled = true;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teAuthorisation.Enabled = true;
                        teUCR.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                // Compared with Vystup_v2, the EXS type leaves both procedure fields, the vehicle
                // plate and the authorisation disabled.
                case TypModuluEnum.VystupEXS_v2: {// Výstup EXS
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teUCR.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                case TypModuluEnum.Manifest_v2: {// Manifest
                        // For Manifest, the top-group party and TIN boxes are switched off as
                        // well. No other case touches them, so for every other type they keep the
                        // enabled state set in the designer.
                        teOdesilatel.Enabled = teOdesilatelTin.Enabled =
                            tePrijemce.Enabled = teTinPrijemce.Enabled = false;
                        // Besides the plate, goods code and transport document, only the four
                        // party fields of the lower group are enabled. The previous and supporting
                        // documents, container, authorisation, UCR and both procedure fields stay
                        // disabled.
                        teSPZ.Enabled = true;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                case TypModuluEnum.TranzitVydany_v2:
                case TypModuluEnum.ETDO_v2:
                case TypModuluEnum.ETDU_v2: {//Tanzitní doklad výdajový
                        // The three transit values share this branch, which enables everything
                        // except teRezim and teDodaciPodminka.
                        tePredchoziRezim.Enabled = true;
                        teSPZ.Enabled = true;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teAuthorisation.Enabled = true;
                        teUCR.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                // This case is the same as the issued-transit case except that the UCR field stays
                // disabled.
                case TypModuluEnum.TranzitPrijaty_v2: {//Tanzitní doklad příjmový
                        tePredchoziRezim.Enabled = true;
                        teSPZ.Enabled = true;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teAuthorisation.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                // DovozDU enables neither procedure field nor UCR.
                case TypModuluEnum.DovozDU: {
                        teSPZ.Enabled = true;
                        teZbozovyKod.Enabled = true;
                        teTransportDocument.Enabled = true;
                        tePreviousDocument.Enabled = true;
                        teSupportingDocument.Enabled = true;
                        teCisloKontejneru.Enabled = true;
                        teAuthorisation.Enabled = true;
                        teConsignor_name.Enabled = true;
                        teConsignor_in.Enabled = true;
                        teConsignee_name.Enabled = true;
                        teConsignee_in.Enabled = true;
                        break;
                    }
                // These three named values share the empty default branch with any value not
                // listed, so all fifteen optional fields stay disabled for them.
                case TypModuluEnum.DovozZNH:
                case TypModuluEnum.Intrastat:
                case TypModuluEnum.DovozPN:
                default: {
                        break;
                    }
            }
        }
        /// <summary>
        /// Binds the events.
        /// </summary>
        private void BindEvents() {
            // OK and Storno are wired here, while Reset, Reset + OK and Shown are wired in
            // InitializeComponent. BindEvents runs once, from the constructor, so each of these
            // buttons gets exactly one Click handler.
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnStorno.Click += new EventHandler(BtnStorno_Click);

            // All four date boxes share one handler and one ErrorProvider. Each error is set per
            // control, so a message on one box does not affect the others.
            this.teVytvorenoOd.Validating += new CancelEventHandler(Datum_Validating);
            this.teVytvorenoDo.Validating += new CancelEventHandler(Datum_Validating);
            this.teUpravenoOd.Validating += new CancelEventHandler(Datum_Validating);
            this.teUpravenoDo.Validating += new CancelEventHandler(Datum_Validating);
        }
        /// <summary>
        /// Valids the datum.
        /// </summary>
        /// <param name="txtDatum">The text datum.</param>
        /// <returns></returns>
        private bool ValidDatum(string txtDatum) {
            // Any exception from parsing, such as a FormatException for "abc", is swallowed by the
            // catch and reported as false, so the caller sees only true or false.
            try {
                // The text is parsed by Convert.ToDateTime with the current culture, so which
                // day/month order is accepted depends on the machine's regional settings.
                DateTime datum = Convert.ToDateTime(txtDatum);
                // The date is compared as a yyyyMMdd string. With fixed-width digits, string order
                // matches date order. For example, 2.3.2015 becomes "20150302", which sorts after
                // "20000101" and before "20990101", so it is accepted.
                if (datum.ToString("yyyyMMdd").CompareTo("20000101") < 0) {
                    // Below the lower bound. For example, 31.12.1999 gives "19991231", which
                    // compares below "20000101".
                    return false;
                } else if (datum.ToString("yyyyMMdd").CompareTo("20990101") > 0) {
                    // Above the upper bound. For example, 2.1.2099 gives "20990102", which
                    // compares above "20990101". Only the date part is formatted, so 1.1.2099 at
                    // any time of day still gives "20990101" and passes.
                    return false;
                } else {
                    // Both bounds are inclusive, because a CompareTo result of 0 falls through to
                    // here, so 1.1.2000 and 1.1.2099 are accepted.
                    return true;
                }
            } catch {
                return false;
            }
        }
        /// <summary>
        /// Handles the Validating event of the Datum control.
        /// Datumy se mohou zadávat ve 2 formátech:
        /// platné datum v rozsahu 1.1.2000 až 1.1.2099, nebo celé číslo.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="ea">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void Datum_Validating(object sender, CancelEventArgs ea) {
            // The cast relies on this handler being attached only to the four TextEdit date boxes
            // in BindEvents.
            TextEdit txtBox = (TextEdit)sender;
            // Cancel the event and select the text to be corrected by the user.
            string sDatum = txtBox.Text.Trim();
            // An empty or whitespace-only entry means no date filter. It skips both checks and
            // falls through to clear the error.
            if (sDatum.Length > 0) {
                //pokud je to ve správném formátu, tak nechám
                if (!ValidDatum(sDatum)) {
                    //pokud není nahoře nechám projít a tady to zahodím
                    try {
                        // The text is accepted as either a date in range or a whole number. A
                        // whole number is kept as typed and is not turned into a date here. Text
                        // that is neither, such as "abc", lands in the catch.
                        int.Parse(sDatum);
                    } catch {
                        // Reached for text that is neither an in-range date nor an int. For
                        // example, "12345678901" is all digits but overflows int, so int.Parse
                        // throws and the entry is rejected. A date before 2000, such as 1.1.1990,
                        // is rejected the same way.
                        errorProvider.SetError(txtBox, "Toto pole musí obsahovat buď platné datum" +
                            " (v rozsahu 1.1.2000 až 1.1.2099), nebo celé číslo.");
                        txtBox.SelectAll();
                        // Cancelling Validating keeps focus in this box, so the user cannot leave
                        // it until the entry is fixed or cleared. SelectAll highlights the text so
                        // it can be retyped at once.
                        ea.Cancel = true;
                        // Returning here skips the clearing call below, so the error icon stays
                        // until a later Validating run on this box succeeds.
                        return;
                    }
                }
            }
            // Confirm that the entry is valid and clear the ErrorProvider.
            errorProvider.SetError(txtBox, "");
        }
        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            // The selected index is used directly as the FiltrVlastník value. The radio items must
            // therefore stay in the same order as the enum values (0 Vše, 1 Pracoviště, 2 Vlastní,
            // 3 Nefiltrovat).
            f.Vlastník = (FiltrVlastník)(byte)rgUser.SelectedIndex;
            // ShowDelted is the Filtr member paired with ceShowDeleted, and BindData reads it back
            // from the same member.
            f.ShowDelted = ceShowDeleted.Checked;
            // Text is read from every field, including ones SetEnabled disabled. A value loaded
            // into a disabled field by BindData is written back unchanged.
            f.Odesilatel = teOdesilatel.Text.Trim();
            // Because of Trim, leading and trailing spaces typed by the user are never stored, and
            // a field left blank is stored as an empty string.
            f.Tin = teOdesilatelTin.Text.Trim();
            f.Příjemce = tePrijemce.Text.Trim();
            f.TinPrijemce = teTinPrijemce.Text.Trim();
            f.DodaciPodminka = teDodaciPodminka.Text.Trim();
            f.RezimG23 = teRezim.Text.Trim();
            f.PredchoziRezim = tePredchoziRezim.Text.Trim();
            f.SPZ = teSPZ.Text.Trim();
            f.ZbozovyKod = teZbozovyKod.Text.Trim();
            f.TransportDocument = teTransportDocument.Text.Trim();
            f.PreviousDocument = tePreviousDocument.Text.Trim();
            f.SupportingDocument = teSupportingDocument.Text.Trim();
            f.CisloKontejneru = teCisloKontejneru.Text.Trim();
            f.Authorisation = teAuthorisation.Text.Trim();
            // The UCR box is stored in CisloZasilky, and BindData fills teUCR from that same
            // member, so the two sides must be renamed together.
            f.CisloZasilky = teUCR.Text.Trim();
            f.Consignor_name = teConsignor_name.Text.Trim();
            f.Consignor_in = teConsignor_in.Text.Trim();
            f.Consignee_name = teConsignee_name.Text.Trim();
            f.Consignee_in = teConsignee_in.Text.Trim();
            // The date fields are stored as trimmed text, not as DateTime, so an integer entry
            // accepted by Datum_Validating reaches the filter as-is.
            f.ÚpravaMladšíNež = teUpravenoOd.Text.Trim();
            f.ÚpravaStaršíNež = teUpravenoDo.Text.Trim();
            f.VytvořeníMladšíNež = teVytvorenoOd.Text.Trim();
            f.VytvořeníStaršíNež = teVytvorenoDo.Text.Trim();

            // The button also has DialogResult OK, so the caller sees OK after this Close.
            this.Close();
        }
        /// <summary>
        /// Binds the data.
        /// </summary>
        private void BindData() {
            // This is the reverse of the cast in btnOK_Click. The enum value selects the radio
            // item at the same position.
            rgUser.SelectedIndex = (int)f.Vlastník;
            // Every assignment here has a matching line in btnOK_Click and in btReset_Click. A
            // field added to one of the three methods must be added to the other two for its value
            // to round-trip.
            ceShowDeleted.Checked = f.ShowDelted;
            teOdesilatel.Text = f.Odesilatel;
            teOdesilatelTin.Text = f.Tin;
            tePrijemce.Text = f.Příjemce;
            teTinPrijemce.Text = f.TinPrijemce;
            teDodaciPodminka.Text = f.DodaciPodminka;
            teRezim.Text = f.RezimG23;
            tePredchoziRezim.Text = f.PredchoziRezim;
            teSPZ.Text = f.SPZ;
            teZbozovyKod.Text = f.ZbozovyKod;
            teTransportDocument.Text = f.TransportDocument;
            tePreviousDocument.Text = f.PreviousDocument;
            teSupportingDocument.Text = f.SupportingDocument;
            teCisloKontejneru.Text = f.CisloKontejneru;
            teAuthorisation.Text = f.Authorisation;
            teUCR.Text = f.CisloZasilky;
            teConsignor_name.Text = f.Consignor_name;
            teConsignor_in.Text = f.Consignor_in;
            teConsignee_name.Text = f.Consignee_name;
            teConsignee_in.Text = f.Consignee_in;
            // Date texts are loaded as stored, without parsing, so an integer entry saved earlier
            // reappears exactly as typed.
            teUpravenoOd.Text = f.ÚpravaMladšíNež;
            teUpravenoDo.Text = f.ÚpravaStaršíNež;
            teVytvorenoOd.Text = f.VytvořeníMladšíNež;
            teVytvorenoDo.Text = f.VytvořeníStaršíNež;
        }

        /// <summary>
        /// Handles the Click event of the btReset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btReset_Click(object sender, EventArgs e) {
            // Index 3 is the "Nefiltrovat" item, so a reset removes the owner restriction rather
            // than selecting "Vše".
            rgUser.SelectedIndex = 3;
            // The reset only clears the controls. The Filtr itself changes only if OK follows.
            ceShowDeleted.Checked = false;
            // Disabled fields are cleared as well. A value loaded into a field the module type
            // does not use is therefore lost once OK or Reset + OK follows.
            teOdesilatel.Text = "";
            teOdesilatelTin.Text = "";
            tePrijemce.Text = "";
            teTinPrijemce.Text = "";
            teDodaciPodminka.Text = "";
            teRezim.Text = "";
            tePredchoziRezim.Text = "";
            teSPZ.Text = "";
            teZbozovyKod.Text = "";
            teTransportDocument.Text = "";
            tePreviousDocument.Text = "";
            teSupportingDocument.Text = "";
            teCisloKontejneru.Text = "";
            teAuthorisation.Text = "";
            teUCR.Text = "";
            teConsignor_name.Text = "";
            teConsignor_in.Text = "";
            teConsignee_name.Text = "";
            teConsignee_in.Text = "";
            // The cleared date boxes are empty, which Datum_Validating treats as no date filter
            // and accepts.
            teUpravenoOd.Text = "";
            teUpravenoDo.Text = "";
            teVytvorenoOd.Text = "";
            teVytvorenoDo.Text = "";
        }
        /// <summary>
        /// Handles the Click event of the btResetOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btResetOK_Click(object sender, EventArgs e) {
            // The controls are cleared first so that btnOK_Click then copies the empty values into
            // the Filtr. In the other order the old values would be saved. Both handlers ignore
            // their arguments, so null is passed.
            btReset_Click(null, null);
            // btnOK_Click closes the form itself, and btResetOK also carries DialogResult OK. The
            // caller therefore sees OK with every text member empty, ShowDelted false and Vlastník
            // set from index 3.
            btnOK_Click(null, null);
        }

        /// <summary>
        /// Handles the Click event of the BtnStorno control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnStorno_Click(object sender, EventArgs e) {
            // The button also has DialogResult Cancel, and nothing is copied into the Filtr on
            // this path.
            Close();
        }
        /// <summary>
        /// Handles the Shown event of the FormFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FormFilter_Shown(object sender, EventArgs e) {
        }
        /// <summary>
        /// This one provider shows the error icon and message next to whichever date box failed
        /// validation.
        /// </summary>
        ErrorProvider errorProvider = new ErrorProvider();

        #region Vygenerovaný designer kód
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is never assigned in InitializeComponent, so it stays null and this
            // branch does not run. base.Dispose then disposes the form and its child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, then wraps the property setup in BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout so the editors and group boxes apply their settings in one
        /// pass. It wires only Reset, Reset + OK and Shown; OK and Storno get their handlers in
        /// BindEvents. AcceptButton and CancelButton tie Enter to OK and Escape to Storno, and
        /// UpdateUI replaces the party captions set here.
        /// </summary>
        private void InitializeComponent() {
            this.rgUser = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.ceShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.teOdesilatel = new DevExpress.XtraEditors.TextEdit();
            this.lblOdesilatel = new DevExpress.XtraEditors.LabelControl();
            this.teOdesilatelTin = new DevExpress.XtraEditors.TextEdit();
            this.lblOdesilatelTin = new DevExpress.XtraEditors.LabelControl();
            this.teTinPrijemce = new DevExpress.XtraEditors.TextEdit();
            this.lblPrijemceTin = new DevExpress.XtraEditors.LabelControl();
            this.lblPrijemce = new DevExpress.XtraEditors.LabelControl();
            this.tePrijemce = new DevExpress.XtraEditors.TextEdit();
            this.teDodaciPodminka = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teRezim = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tePredchoziRezim = new DevExpress.XtraEditors.TextEdit();
            this.lblSPZ = new DevExpress.XtraEditors.LabelControl();
            this.teSPZ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teZbozovyKod = new DevExpress.XtraEditors.TextEdit();
            this.lblCisloZasilky = new DevExpress.XtraEditors.LabelControl();
            this.teTransportDocument = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tePreviousDocument = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teSupportingDocument = new DevExpress.XtraEditors.TextEdit();
            this.llblCisloKontejneru = new DevExpress.XtraEditors.LabelControl();
            this.teCisloKontejneru = new DevExpress.XtraEditors.TextEdit();
            this.btReset = new DevExpress.XtraEditors.SimpleButton();
            this.btResetOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.teVytvorenoDo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.teVytvorenoOd = new DevExpress.XtraEditors.TextEdit();
            this.teUpravenoDo = new DevExpress.XtraEditors.TextEdit();
            this.lblÚpravaMladšíNež = new DevExpress.XtraEditors.LabelControl();
            this.lblÚpravaStaršíNež = new DevExpress.XtraEditors.LabelControl();
            this.teUpravenoOd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblOdesilatel2Tin = new DevExpress.XtraEditors.LabelControl();
            this.teConsignor_in = new DevExpress.XtraEditors.TextEdit();
            this.lblOdesilatel2 = new DevExpress.XtraEditors.LabelControl();
            this.teConsignor_name = new DevExpress.XtraEditors.TextEdit();
            this.teConsignee_name = new DevExpress.XtraEditors.TextEdit();
            this.lblPrijemce2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPrijemce2Tin = new DevExpress.XtraEditors.LabelControl();
            this.teConsignee_in = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teUCR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teAuthorisation = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdesilatel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdesilatelTin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTinPrijemce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrijemce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDodaciPodminka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRezim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePredchoziRezim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSPZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZbozovyKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransportDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePreviousDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSupportingDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCisloKontejneru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVytvorenoDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVytvorenoOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUpravenoDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUpravenoOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignor_in.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignor_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignee_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignee_in.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUCR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorisation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgUser
            // 
            this.rgUser.Location = new System.Drawing.Point(57, 30);
            this.rgUser.Name = "rgUser";
            this.rgUser.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)(0), "Vše"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)(1), "Pracoviště"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)(2), "Vlastní"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)(3), "Nefiltrovat")});
            this.rgUser.Size = new System.Drawing.Size(346, 24);
            this.rgUser.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Vlastník";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(356, 536);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(278, 536);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(72, 26);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            // 
            // ceShowDeleted
            // 
            this.ceShowDeleted.Location = new System.Drawing.Point(13, 83);
            this.ceShowDeleted.Name = "ceShowDeleted";
            this.ceShowDeleted.Properties.Caption = "Zobrazit smazané";
            this.ceShowDeleted.Size = new System.Drawing.Size(179, 20);
            this.ceShowDeleted.TabIndex = 4;
            // 
            // teOdesilatel
            // 
            this.teOdesilatel.EditValue = "";
            this.teOdesilatel.Location = new System.Drawing.Point(104, 62);
            this.teOdesilatel.Name = "teOdesilatel";
            this.teOdesilatel.Size = new System.Drawing.Size(100, 20);
            this.teOdesilatel.TabIndex = 1;
            // 
            // lblOdesilatel
            // 
            this.lblOdesilatel.Location = new System.Drawing.Point(15, 65);
            this.lblOdesilatel.Name = "lblOdesilatel";
            this.lblOdesilatel.Size = new System.Drawing.Size(47, 13);
            this.lblOdesilatel.TabIndex = 34;
            this.lblOdesilatel.Text = "Odesilatel";
            // 
            // teOdesilatelTin
            // 
            this.teOdesilatelTin.EditValue = "";
            this.teOdesilatelTin.Location = new System.Drawing.Point(303, 62);
            this.teOdesilatelTin.Name = "teOdesilatelTin";
            this.teOdesilatelTin.Size = new System.Drawing.Size(100, 20);
            this.teOdesilatelTin.TabIndex = 2;
            // 
            // lblOdesilatelTin
            // 
            this.lblOdesilatelTin.Location = new System.Drawing.Point(226, 65);
            this.lblOdesilatelTin.Name = "lblOdesilatelTin";
            this.lblOdesilatelTin.Size = new System.Drawing.Size(71, 13);
            this.lblOdesilatelTin.TabIndex = 35;
            this.lblOdesilatelTin.Text = "TIN odesílatele";
            // 
            // teTinPrijemce
            // 
            this.teTinPrijemce.EditValue = "";
            this.teTinPrijemce.Location = new System.Drawing.Point(303, 88);
            this.teTinPrijemce.Name = "teTinPrijemce";
            this.teTinPrijemce.Size = new System.Drawing.Size(100, 20);
            this.teTinPrijemce.TabIndex = 4;
            // 
            // lblPrijemceTin
            // 
            this.lblPrijemceTin.Location = new System.Drawing.Point(226, 91);
            this.lblPrijemceTin.Name = "lblPrijemceTin";
            this.lblPrijemceTin.Size = new System.Drawing.Size(60, 13);
            this.lblPrijemceTin.TabIndex = 48;
            this.lblPrijemceTin.Text = "TIN příjemce";
            // 
            // lblPrijemce
            // 
            this.lblPrijemce.Location = new System.Drawing.Point(15, 91);
            this.lblPrijemce.Name = "lblPrijemce";
            this.lblPrijemce.Size = new System.Drawing.Size(40, 13);
            this.lblPrijemce.TabIndex = 47;
            this.lblPrijemce.Text = "Příjemce";
            // 
            // tePrijemce
            // 
            this.tePrijemce.EditValue = "";
            this.tePrijemce.Location = new System.Drawing.Point(104, 88);
            this.tePrijemce.Name = "tePrijemce";
            this.tePrijemce.Size = new System.Drawing.Size(100, 20);
            this.tePrijemce.TabIndex = 3;
            // 
            // teDodaciPodminka
            // 
            this.teDodaciPodminka.EditValue = "";
            this.teDodaciPodminka.Location = new System.Drawing.Point(104, 114);
            this.teDodaciPodminka.Name = "teDodaciPodminka";
            this.teDodaciPodminka.Size = new System.Drawing.Size(100, 20);
            this.teDodaciPodminka.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 117);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "Dodací podmínka";
            // 
            // teRezim
            // 
            this.teRezim.EditValue = "";
            this.teRezim.Location = new System.Drawing.Point(85, 135);
            this.teRezim.Name = "teRezim";
            this.teRezim.Size = new System.Drawing.Size(100, 20);
            this.teRezim.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(213, 138);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 54;
            this.labelControl3.Text = "Předchozí režim";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 138);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "Režim";
            // 
            // tePredchoziRezim
            // 
            this.tePredchoziRezim.EditValue = "";
            this.tePredchoziRezim.Location = new System.Drawing.Point(303, 135);
            this.tePredchoziRezim.Name = "tePredchoziRezim";
            this.tePredchoziRezim.Size = new System.Drawing.Size(100, 20);
            this.tePredchoziRezim.TabIndex = 8;
            // 
            // lblSPZ
            // 
            this.lblSPZ.Location = new System.Drawing.Point(213, 112);
            this.lblSPZ.Name = "lblSPZ";
            this.lblSPZ.Size = new System.Drawing.Size(18, 13);
            this.lblSPZ.TabIndex = 58;
            this.lblSPZ.Text = "SPZ";
            // 
            // teSPZ
            // 
            this.teSPZ.EditValue = "";
            this.teSPZ.Location = new System.Drawing.Point(303, 109);
            this.teSPZ.Name = "teSPZ";
            this.teSPZ.Size = new System.Drawing.Size(100, 20);
            this.teSPZ.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 112);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 13);
            this.labelControl5.TabIndex = 60;
            this.labelControl5.Text = "Zbožový kód";
            // 
            // teZbozovyKod
            // 
            this.teZbozovyKod.EditValue = "";
            this.teZbozovyKod.Location = new System.Drawing.Point(85, 109);
            this.teZbozovyKod.Name = "teZbozovyKod";
            this.teZbozovyKod.Size = new System.Drawing.Size(100, 20);
            this.teZbozovyKod.TabIndex = 5;
            // 
            // lblCisloZasilky
            // 
            this.lblCisloZasilky.Location = new System.Drawing.Point(13, 164);
            this.lblCisloZasilky.Name = "lblCisloZasilky";
            this.lblCisloZasilky.Size = new System.Drawing.Size(80, 13);
            this.lblCisloZasilky.TabIndex = 62;
            this.lblCisloZasilky.Text = "Přepravní doklad";
            // 
            // teTransportDocument
            // 
            this.teTransportDocument.EditValue = "";
            this.teTransportDocument.Location = new System.Drawing.Point(117, 161);
            this.teTransportDocument.Name = "teTransportDocument";
            this.teTransportDocument.Size = new System.Drawing.Size(285, 20);
            this.teTransportDocument.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 190);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 13);
            this.labelControl7.TabIndex = 64;
            this.labelControl7.Text = "Předchozí doklad";
            // 
            // tePreviousDocument
            // 
            this.tePreviousDocument.EditValue = "";
            this.tePreviousDocument.Location = new System.Drawing.Point(117, 187);
            this.tePreviousDocument.Name = "tePreviousDocument";
            this.tePreviousDocument.Size = new System.Drawing.Size(285, 20);
            this.tePreviousDocument.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 216);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 66;
            this.labelControl8.Text = "Podklad";
            // 
            // teSupportingDocument
            // 
            this.teSupportingDocument.EditValue = "";
            this.teSupportingDocument.Location = new System.Drawing.Point(117, 213);
            this.teSupportingDocument.Name = "teSupportingDocument";
            this.teSupportingDocument.Size = new System.Drawing.Size(285, 20);
            this.teSupportingDocument.TabIndex = 11;
            // 
            // llblCisloKontejneru
            // 
            this.llblCisloKontejneru.Location = new System.Drawing.Point(13, 241);
            this.llblCisloKontejneru.Name = "llblCisloKontejneru";
            this.llblCisloKontejneru.Size = new System.Drawing.Size(59, 13);
            this.llblCisloKontejneru.TabIndex = 68;
            this.llblCisloKontejneru.Text = "Kontejner č.";
            // 
            // teCisloKontejneru
            // 
            this.teCisloKontejneru.EditValue = "";
            this.teCisloKontejneru.Location = new System.Drawing.Point(117, 238);
            this.teCisloKontejneru.Name = "teCisloKontejneru";
            this.teCisloKontejneru.Size = new System.Drawing.Size(285, 20);
            this.teCisloKontejneru.TabIndex = 12;
            // 
            // btReset
            // 
            this.btReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btReset.Location = new System.Drawing.Point(6, 536);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(72, 26);
            this.btReset.TabIndex = 5;
            this.btReset.Text = "Reset";
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // btResetOK
            // 
            this.btResetOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btResetOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btResetOK.Location = new System.Drawing.Point(84, 536);
            this.btResetOK.Name = "btResetOK";
            this.btResetOK.Size = new System.Drawing.Size(72, 26);
            this.btResetOK.TabIndex = 4;
            this.btResetOK.Text = "Reset + OK";
            this.btResetOK.Click += new System.EventHandler(this.btResetOK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rgUser);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblOdesilatelTin);
            this.groupControl1.Controls.Add(this.teOdesilatelTin);
            this.groupControl1.Controls.Add(this.lblOdesilatel);
            this.groupControl1.Controls.Add(this.teOdesilatel);
            this.groupControl1.Controls.Add(this.tePrijemce);
            this.groupControl1.Controls.Add(this.lblPrijemce);
            this.groupControl1.Controls.Add(this.lblPrijemceTin);
            this.groupControl1.Controls.Add(this.teTinPrijemce);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.teDodaciPodminka);
            this.groupControl1.Location = new System.Drawing.Point(12, -1);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(422, 144);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Filtrační řádek seznamu dokladů";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.teVytvorenoDo);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.teVytvorenoOd);
            this.groupControl2.Controls.Add(this.teUpravenoDo);
            this.groupControl2.Controls.Add(this.lblÚpravaMladšíNež);
            this.groupControl2.Controls.Add(this.lblÚpravaStaršíNež);
            this.groupControl2.Controls.Add(this.teUpravenoOd);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.lblOdesilatel2Tin);
            this.groupControl2.Controls.Add(this.teConsignor_in);
            this.groupControl2.Controls.Add(this.lblOdesilatel2);
            this.groupControl2.Controls.Add(this.teConsignor_name);
            this.groupControl2.Controls.Add(this.teConsignee_name);
            this.groupControl2.Controls.Add(this.lblPrijemce2);
            this.groupControl2.Controls.Add(this.lblPrijemce2Tin);
            this.groupControl2.Controls.Add(this.teConsignee_in);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.teUCR);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.teAuthorisation);
            this.groupControl2.Controls.Add(this.teSPZ);
            this.groupControl2.Controls.Add(this.ceShowDeleted);
            this.groupControl2.Controls.Add(this.tePredchoziRezim);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.llblCisloKontejneru);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.teCisloKontejneru);
            this.groupControl2.Controls.Add(this.teRezim);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.lblSPZ);
            this.groupControl2.Controls.Add(this.teSupportingDocument);
            this.groupControl2.Controls.Add(this.teZbozovyKod);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.tePreviousDocument);
            this.groupControl2.Controls.Add(this.teTransportDocument);
            this.groupControl2.Controls.Add(this.lblCisloZasilky);
            this.groupControl2.Location = new System.Drawing.Point(12, 149);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(422, 377);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Datový zdroj";
            // 
            // teVytvorenoDo
            // 
            this.teVytvorenoDo.EditValue = "";
            this.teVytvorenoDo.Location = new System.Drawing.Point(302, 56);
            this.teVytvorenoDo.Name = "teVytvorenoDo";
            this.teVytvorenoDo.Size = new System.Drawing.Size(100, 20);
            this.teVytvorenoDo.TabIndex = 3;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(139, 59);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(15, 13);
            this.labelControl17.TabIndex = 89;
            this.labelControl17.Text = "OD";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(282, 59);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(15, 13);
            this.labelControl18.TabIndex = 90;
            this.labelControl18.Text = "DO";
            // 
            // teVytvorenoOd
            // 
            this.teVytvorenoOd.EditValue = "";
            this.teVytvorenoOd.Location = new System.Drawing.Point(162, 56);
            this.teVytvorenoOd.Name = "teVytvorenoOd";
            this.teVytvorenoOd.Size = new System.Drawing.Size(100, 20);
            this.teVytvorenoOd.TabIndex = 2;
            // 
            // teUpravenoDo
            // 
            this.teUpravenoDo.EditValue = "";
            this.teUpravenoDo.Location = new System.Drawing.Point(302, 30);
            this.teUpravenoDo.Name = "teUpravenoDo";
            this.teUpravenoDo.Size = new System.Drawing.Size(100, 20);
            this.teUpravenoDo.TabIndex = 1;
            // 
            // lblÚpravaMladšíNež
            // 
            this.lblÚpravaMladšíNež.Location = new System.Drawing.Point(139, 33);
            this.lblÚpravaMladšíNež.Name = "lblÚpravaMladšíNež";
            this.lblÚpravaMladšíNež.Size = new System.Drawing.Size(15, 13);
            this.lblÚpravaMladšíNež.TabIndex = 85;
            this.lblÚpravaMladšíNež.Text = "OD";
            // 
            // lblÚpravaStaršíNež
            // 
            this.lblÚpravaStaršíNež.Location = new System.Drawing.Point(282, 33);
            this.lblÚpravaStaršíNež.Name = "lblÚpravaStaršíNež";
            this.lblÚpravaStaršíNež.Size = new System.Drawing.Size(15, 13);
            this.lblÚpravaStaršíNež.TabIndex = 86;
            this.lblÚpravaStaršíNež.Text = "DO";
            // 
            // teUpravenoOd
            // 
            this.teUpravenoOd.EditValue = "";
            this.teUpravenoOd.Location = new System.Drawing.Point(162, 30);
            this.teUpravenoOd.Name = "teUpravenoOd";
            this.teUpravenoOd.Size = new System.Drawing.Size(100, 20);
            this.teUpravenoOd.TabIndex = 0;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(13, 59);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(81, 13);
            this.labelControl16.TabIndex = 82;
            this.labelControl16.Text = "Datum vytvoření";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 33);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.TabIndex = 81;
            this.labelControl15.Text = "Datum poslední úpravy";
            // 
            // lblOdesilatel2Tin
            // 
            this.lblOdesilatel2Tin.Location = new System.Drawing.Point(226, 326);
            this.lblOdesilatel2Tin.Name = "lblOdesilatel2Tin";
            this.lblOdesilatel2Tin.Size = new System.Drawing.Size(71, 13);
            this.lblOdesilatel2Tin.TabIndex = 78;
            this.lblOdesilatel2Tin.Text = "TIN odesílatele";
            // 
            // teConsignor_in
            // 
            this.teConsignor_in.EditValue = "";
            this.teConsignor_in.Location = new System.Drawing.Point(304, 323);
            this.teConsignor_in.Name = "teConsignor_in";
            this.teConsignor_in.Size = new System.Drawing.Size(100, 20);
            this.teConsignor_in.TabIndex = 16;
            // 
            // lblOdesilatel2
            // 
            this.lblOdesilatel2.Location = new System.Drawing.Point(15, 326);
            this.lblOdesilatel2.Name = "lblOdesilatel2";
            this.lblOdesilatel2.Size = new System.Drawing.Size(47, 13);
            this.lblOdesilatel2.TabIndex = 77;
            this.lblOdesilatel2.Text = "Odesilatel";
            // 
            // teConsignor_name
            // 
            this.teConsignor_name.EditValue = "";
            this.teConsignor_name.Location = new System.Drawing.Point(87, 323);
            this.teConsignor_name.Name = "teConsignor_name";
            this.teConsignor_name.Size = new System.Drawing.Size(100, 20);
            this.teConsignor_name.TabIndex = 15;
            // 
            // teConsignee_name
            // 
            this.teConsignee_name.EditValue = "";
            this.teConsignee_name.Location = new System.Drawing.Point(87, 349);
            this.teConsignee_name.Name = "teConsignee_name";
            this.teConsignee_name.Size = new System.Drawing.Size(100, 20);
            this.teConsignee_name.TabIndex = 17;
            // 
            // lblPrijemce2
            // 
            this.lblPrijemce2.Location = new System.Drawing.Point(15, 352);
            this.lblPrijemce2.Name = "lblPrijemce2";
            this.lblPrijemce2.Size = new System.Drawing.Size(40, 13);
            this.lblPrijemce2.TabIndex = 79;
            this.lblPrijemce2.Text = "Příjemce";
            // 
            // lblPrijemce2Tin
            // 
            this.lblPrijemce2Tin.Location = new System.Drawing.Point(226, 352);
            this.lblPrijemce2Tin.Name = "lblPrijemce2Tin";
            this.lblPrijemce2Tin.Size = new System.Drawing.Size(60, 13);
            this.lblPrijemce2Tin.TabIndex = 80;
            this.lblPrijemce2Tin.Text = "TIN příjemce";
            // 
            // teConsignee_in
            // 
            this.teConsignee_in.EditValue = "";
            this.teConsignee_in.Location = new System.Drawing.Point(304, 349);
            this.teConsignee_in.Name = "teConsignee_in";
            this.teConsignee_in.Size = new System.Drawing.Size(100, 20);
            this.teConsignee_in.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 293);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(99, 13);
            this.labelControl10.TabIndex = 72;
            this.labelControl10.Text = "Referenční číslo UCR";
            // 
            // teUCR
            // 
            this.teUCR.EditValue = "";
            this.teUCR.Location = new System.Drawing.Point(117, 290);
            this.teUCR.Name = "teUCR";
            this.teUCR.Size = new System.Drawing.Size(285, 20);
            this.teUCR.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 267);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(41, 13);
            this.labelControl9.TabIndex = 70;
            this.labelControl9.Text = "Povolení";
            // 
            // teAuthorisation
            // 
            this.teAuthorisation.EditValue = "";
            this.teAuthorisation.Location = new System.Drawing.Point(117, 264);
            this.teAuthorisation.Name = "teAuthorisation";
            this.teAuthorisation.Size = new System.Drawing.Size(285, 20);
            this.teAuthorisation.TabIndex = 13;
            // 
            // FormFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(440, 574);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btResetOK);
            this.Controls.Add(this.btReset);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FILTR";
            this.Shown += new System.EventHandler(this.FormFilter_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rgUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdesilatel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdesilatelTin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTinPrijemce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrijemce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDodaciPodminka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRezim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePredchoziRezim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSPZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZbozovyKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransportDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePreviousDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSupportingDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCisloKontejneru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVytvorenoDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVytvorenoOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUpravenoDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUpravenoOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignor_in.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignor_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignee_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignee_in.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorisation.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Four items whose positions 0 to 3 are written and read as FiltrVlastník values by
        /// btnOK_Click and BindData.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Carries DialogResult OK and is the form's AcceptButton, so pressing Enter runs
        /// btnOK_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// Carries DialogResult Cancel and is the CancelButton, so Escape closes the dialog without
        /// writing to the Filtr.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.CheckEdit ceShowDeleted;
        /// <summary>
        /// teOdesilatel, teOdesilatelTin, tePrijemce and teTinPrijemce are the top-group party
        /// boxes, and only Manifest_v2 disables them in SetEnabled.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teOdesilatel;
        private DevExpress.XtraEditors.LabelControl lblOdesilatel;
        private DevExpress.XtraEditors.TextEdit teOdesilatelTin;
        private DevExpress.XtraEditors.LabelControl lblOdesilatelTin;
        private DevExpress.XtraEditors.TextEdit teTinPrijemce;
        private DevExpress.XtraEditors.LabelControl lblPrijemceTin;
        private DevExpress.XtraEditors.LabelControl lblPrijemce;
        private DevExpress.XtraEditors.TextEdit tePrijemce;
        /// <summary>
        /// Enabled only for Vyvoz_v2.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teDodaciPodminka;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teRezim;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit tePredchoziRezim;
        private DevExpress.XtraEditors.LabelControl lblSPZ;
        private DevExpress.XtraEditors.TextEdit teSPZ;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teZbozovyKod;
        private DevExpress.XtraEditors.LabelControl lblCisloZasilky;
        private DevExpress.XtraEditors.TextEdit teTransportDocument;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit tePreviousDocument;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teSupportingDocument;
        private DevExpress.XtraEditors.LabelControl llblCisloKontejneru;
        private DevExpress.XtraEditors.TextEdit teCisloKontejneru;
        /// <summary>
        /// Has no DialogResult, so Reset leaves the dialog open with cleared controls.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btReset;
        /// <summary>
        /// Carries DialogResult OK like btnOK, so Reset + OK closes the dialog with an OK result.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btResetOK;
        /// <summary>
        /// groupControl1 holds the owner choice and the top party boxes. groupControl2 holds the
        /// date range boxes, ceShowDeleted and the remaining document fields.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teAuthorisation;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Its text is stored in Filtr.CisloZasilky.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teUCR;
        private DevExpress.XtraEditors.LabelControl lblOdesilatel2Tin;
        private DevExpress.XtraEditors.TextEdit teConsignor_in;
        private DevExpress.XtraEditors.LabelControl lblOdesilatel2;
        private DevExpress.XtraEditors.TextEdit teConsignor_name;
        private DevExpress.XtraEditors.TextEdit teConsignee_name;
        private DevExpress.XtraEditors.LabelControl lblPrijemce2;
        private DevExpress.XtraEditors.LabelControl lblPrijemce2Tin;
        private DevExpress.XtraEditors.TextEdit teConsignee_in;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// teVytvorenoDo, teVytvorenoOd, teUpravenoDo and teUpravenoOd are the only editors with a
        /// Validating handler, attached in BindEvents.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teVytvorenoDo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit teVytvorenoOd;
        private DevExpress.XtraEditors.TextEdit teUpravenoDo;
        private DevExpress.XtraEditors.LabelControl lblÚpravaMladšíNež;
        private DevExpress.XtraEditors.LabelControl lblÚpravaStaršíNež;
        private DevExpress.XtraEditors.TextEdit teUpravenoOd;
        #endregion
    }
}
