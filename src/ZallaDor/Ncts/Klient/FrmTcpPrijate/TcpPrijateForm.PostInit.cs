/*
 * Sets up the editors on this form: a handler that lets one text field accept only decimal digits,
 * the buttons, length limits, casing and popup behaviour of the text and lookup editors, and the
 * columns each lookup lists. PostInitializeComponents sets editor properties only. InitCombos adds
 * two display columns to each lookup, naming them by data field. Each lookup needs its columns
 * added before any indexer lookup by field name, which InitCombos keeps by adding both columns
 * first and then centering the code column.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZallaDor.CommonForms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
    public partial class TcpPrijateForm : PostLineBaseForm
    {
        /// <summary>
        /// Vetoes an edit as soon as the proposed text contains anything other than the characters
        /// 0 to 9. Cancelling leaves the editor on its previous value, so typing "12a" over "12"
        /// keeps "12". Null and the empty string pass, because there is nothing to check.
        /// </summary>
        private void txtH24D_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Assumes the editor proposes string values; the loop below reads this variable
                // directly.
                string newText = e.NewValue as string;
                foreach (char znak in newText)
                {
                    // Compares character codes, so only the ASCII digits pass; spaces, signs,
                    // separators and digits from other scripts all cancel the change.
                    if (znak < '0' || znak > '9')
                    {
                        e.Cancel = true;
                        // One bad character is enough to reject the whole value, so the rest is
                        // not checked.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same property pattern to each editor. Text editors get one default button,
        /// plus upper-casing and a maximum length where set. Lookups get a combo button, a ten-row
        /// popup, blank null text, auto-complete search and typed text entry.
        /// </summary>
        protected void PostInitializeComponents()
        {
            // MaxLength 30 caps what the user can type into this field.
            txtIdSubjektu.Properties.Buttons.AddRange(new[] { new EditorButton() });
            txtIdSubjektu.Properties.Properties.MaxLength = 30;

            // The Combo button is the lookup's only opener, because ShowDropDown.Never below stops
            // a click on the text area from opening the popup.
            cmbQDOR07.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbQDOR07.Properties.DropDownRows = 10;
            // An empty NullText shows an unset lookup as a blank box rather than placeholder text.
            cmbQDOR07.Properties.NullText = "";
            // Popup widths differ by list: 300 here and for cmbEVT04, cmbSKL02 and cmbH27, 280 for
            // cmbH78, cmbCOP01 and cmbGU01D, and 160 for the country lookups.
            cmbQDOR07.Properties.PopupWidth = 300;
            // With AutoComplete, typed text is completed from the first matching list entry, and
            // TextEditStyles.Standard below keeps the box typeable so this search can work.
            cmbQDOR07.Properties.SearchMode = SearchMode.AutoComplete;
            cmbQDOR07.Properties.ShowDropDown = ShowDropDown.Never;
            cmbQDOR07.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbH78.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbH78.Properties.DropDownRows = 10;
            cmbH78.Properties.NullText = "";
            cmbH78.Properties.PopupWidth = 280;
            cmbH78.Properties.SearchMode = SearchMode.AutoComplete;
            cmbH78.Properties.ShowDropDown = ShowDropDown.Never;
            cmbH78.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbCOP01.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbCOP01.Properties.DropDownRows = 10;
            cmbCOP01.Properties.NullText = "";
            cmbCOP01.Properties.PopupWidth = 280;
            cmbCOP01.Properties.SearchMode = SearchMode.AutoComplete;
            cmbCOP01.Properties.ShowDropDown = ShowDropDown.Never;
            cmbCOP01.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbGU01D.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbGU01D.Properties.DropDownRows = 10;
            cmbGU01D.Properties.NullText = "";
            cmbGU01D.Properties.PopupWidth = 280;
            cmbGU01D.Properties.SearchMode = SearchMode.AutoComplete;
            cmbGU01D.Properties.ShowDropDown = ShowDropDown.Never;
            cmbGU01D.Properties.TextEditStyle = TextEditStyles.Standard;

            txtH63.Properties.Buttons.AddRange(new[] { new EditorButton() });
            // Upper casing converts letters as they are typed, so the stored value is already
            // upper case. With MaxLength 17 the field holds at most 17 characters.
            txtH63.Properties.Properties.CharacterCasing = CharacterCasing.Upper;
            txtH63.Properties.Properties.MaxLength = 17;

            txtSKL01.Properties.Buttons.AddRange(new[] { new EditorButton() });
            // Only the casing is set here, so unlike txtH63 and txtH61 this field has no length
            // limit.
            txtSKL01.Properties.Properties.CharacterCasing = CharacterCasing.Upper;

            txtH61.Properties.Buttons.AddRange(new[] { new EditorButton() });
            txtH61.Properties.Properties.CharacterCasing = CharacterCasing.Upper;
            txtH61.Properties.Properties.MaxLength = 17;

            // Gets a button but no casing or length settings.
            txtTD01.Properties.Buttons.AddRange(new[] { new EditorButton() });

            cmbTD05.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbTD05.Properties.DropDownRows = 10;
            cmbTD05.Properties.NullText = "";
            cmbTD05.Properties.PopupWidth = 160;
            cmbTD05.Properties.SearchMode = SearchMode.AutoComplete;
            cmbTD05.Properties.ShowDropDown = ShowDropDown.Never;
            cmbTD05.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbEV03.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbEV03.Properties.DropDownRows = 10;
            // This lookup starts disabled and is the only editor in this method set so.
            cmbEV03.Properties.Enabled = false;
            cmbEV03.Properties.NullText = "";
            cmbEV03.Properties.PopupWidth = 160;
            cmbEV03.Properties.SearchMode = SearchMode.AutoComplete;
            cmbEV03.Properties.ShowDropDown = ShowDropDown.Never;
            cmbEV03.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbEVI10.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbEVI10.Properties.DropDownRows = 10;
            cmbEVI10.Properties.NullText = "";
            cmbEVI10.Properties.PopupWidth = 160;
            cmbEVI10.Properties.SearchMode = SearchMode.AutoComplete;
            cmbEVI10.Properties.ShowDropDown = ShowDropDown.Never;
            cmbEVI10.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbEVT12.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbEVT12.Properties.DropDownRows = 10;
            cmbEVT12.Properties.NullText = "";
            cmbEVT12.Properties.PopupWidth = 160;
            cmbEVT12.Properties.SearchMode = SearchMode.AutoComplete;
            cmbEVT12.Properties.ShowDropDown = ShowDropDown.Never;
            cmbEVT12.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbEVT04.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbEVT04.Properties.DropDownRows = 10;
            cmbEVT04.Properties.NullText = "";
            cmbEVT04.Properties.PopupWidth = 300;
            cmbEVT04.Properties.SearchMode = SearchMode.AutoComplete;
            cmbEVT04.Properties.ShowDropDown = ShowDropDown.Never;
            cmbEVT04.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbSKL02.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbSKL02.Properties.DropDownRows = 10;
            cmbSKL02.Properties.NullText = "";
            cmbSKL02.Properties.PopupWidth = 300;
            cmbSKL02.Properties.SearchMode = SearchMode.AutoComplete;
            cmbSKL02.Properties.ShowDropDown = ShowDropDown.Never;
            cmbSKL02.Properties.TextEditStyle = TextEditStyles.Standard;

            cmbH27.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbH27.Properties.DropDownRows = 10;
            cmbH27.Properties.NullText = "";
            cmbH27.Properties.PopupWidth = 300;
            cmbH27.Properties.SearchMode = SearchMode.AutoComplete;
            cmbH27.Properties.ShowDropDown = ShowDropDown.Never;
            cmbH27.Properties.TextEditStyle = TextEditStyles.Standard;
        }

        /// <summary>
        /// Each LookUpColumnInfo takes a data field name, a column width and a header caption. The
        /// field name must match a field of the data the lookup lists, or the column has nothing to
        /// show.
        /// </summary>
        private void InitCombos()
        {
            // For cmbH78 the two columns take 55 + 170 = 225 pixels, which fits inside the
            // 280-pixel popup set earlier.
            this.cmbH78.Properties.Columns.Add(new LookUpColumnInfo("CELU", 55, "Kód"));
            this.cmbH78.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 170, "Název celního úřadu"));
            // The indexer finds the column by the field name just added, so this line must follow
            // the Add calls.
            this.cmbH78.Properties.Columns["CELU"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            // The transport-mode lookups, this one and cmbEVT04, share the DRUDO/POPIS2 layout
            // with a narrow 30-pixel code column.
            this.cmbQDOR07.Properties.Columns.Add(new LookUpColumnInfo("DRUDO", 30, "Kód"));
            this.cmbQDOR07.Properties.Columns.Add(new LookUpColumnInfo("POPIS2", 150, "Druh dopravy"));
            this.cmbQDOR07.Properties.Columns["DRUDO"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbCOP01.Properties.Columns.Add(new LookUpColumnInfo("CELU", 55, "Kód"));
            this.cmbCOP01.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 170, "Název celního úřadu"));
            this.cmbCOP01.Properties.Columns["CELU"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            // The guarantee lookup uses the same 55/170 widths as the office lookups but reads the
            // JISTOTA field.
            this.cmbGU01D.Properties.Columns.Add(new LookUpColumnInfo("JISTOTA", 55, "Druh"));
            this.cmbGU01D.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 170, "Popisu"));
            this.cmbGU01D.Properties.Columns["JISTOTA"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            // All four country lookups (cmbTD05, cmbEV03, cmbEVI10, cmbEVT12) use the same
            // ZEME/POPIS layout, 60 + 120 = 180 pixels, wider than their 160-pixel popups.
            this.cmbTD05.Properties.Columns.Add(new LookUpColumnInfo("ZEME", 60, "Kód"));
            this.cmbTD05.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 120, "Název země"));
            this.cmbTD05.Properties.Columns["ZEME"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbEV03.Properties.Columns.Add(new LookUpColumnInfo("ZEME", 60, "Kód"));
            this.cmbEV03.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 120, "Název země"));
            this.cmbEV03.Properties.Columns["ZEME"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbEVI10.Properties.Columns.Add(new LookUpColumnInfo("ZEME", 60, "Kód"));
            this.cmbEVI10.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 120, "Název země"));
            this.cmbEVI10.Properties.Columns["ZEME"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbEVT04.Properties.Columns.Add(new LookUpColumnInfo("DRUDO", 30, "Kód"));
            this.cmbEVT04.Properties.Columns.Add(new LookUpColumnInfo("POPIS2", 150, "Druh dopravy"));
            this.cmbEVT04.Properties.Columns["DRUDO"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            this.cmbEVT12.Properties.Columns.Add(new LookUpColumnInfo("ZEME", 60, "Kód"));
            this.cmbEVT12.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 120, "Název země"));
            this.cmbEVT12.Properties.Columns["ZEME"].Alignment = DevExpress.Utils.HorzAlignment.Center;

            // The field names here are mixed case, unlike the upper-case names of the other
            // lookups. The code column is left uncentered. The columns total 100 + 250 = 350
            // pixels against a 300-pixel popup.
            this.cmbSKL02.Properties.Columns.Add(new LookUpColumnInfo("Typ", 100, "Kód"));
            this.cmbSKL02.Properties.Columns.Add(new LookUpColumnInfo("Popis", 250, "Popis"));

            // Like cmbSKL02, this lookup gets 100/250 columns and no centered code column.
            this.cmbH27.Properties.Columns.Add(new LookUpColumnInfo("ZPUPROC", 100, "Kód"));
            this.cmbH27.Properties.Columns.Add(new LookUpColumnInfo("POPIS", 250, "Popis"));
        }

        private void InitButtonEdits()
        {
        }
    }
}
