/*
 * Moves one goods item of this.dovoz.G between the data object and the controls of the goods tab,
 * in both directions. UpdateTabPolozkyZbozi reads the item at IndexPoložkyZboží into text boxes,
 * combo boxes and a three-state check box. UpdateDovozPolozkyZbozi writes the same controls back
 * to the item at a given index. The two sides share conventions that must stay paired: null or an
 * empty selected value for a missing code, IsSet and UnSet for optional values, Indeterminate for
 * an unset G35, and a code split after eight characters. The count label reads the item grid's row
 * count, so it belongs after that grid is refreshed.
 */
using System;
using System.Windows.Forms;
using WF = System.Windows.Forms;
using Nz = ZallaDor;
using ZallaDor;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.CommonForms;
using SourceGrid;
using SourceGrid.Cells.Editors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Refreshes the whole goods-item tab from the item at IndexPoložkyZboží. Every control
        /// gets a value, either the stored one or an empty or indeterminate state, so nothing from
        /// the previously shown item stays on screen. That index must be valid for this.dovoz.G, or
        /// the indexer below fails before any control changes.
        /// </summary>
        private void UpdateTabPolozkyZbozi()
        {
            // The sub-grids are rebuilt before the scalar fields. The whole tab is then enabled or
            // disabled in one pass at the end.
            UpdateGridNakladoveKusy();
            // These grid calls take no arguments, so the item they show is not passed in from
            // here. This method reads IndexPoložkyZboží itself only after all of them have run.
            UpdateGridKontejnery();
            UpdateGridPredchoziDoklady();
            UpdateGridPredlozeneDoklady();
            UpdateGridZvlastniZaznamy();
            UpdateGridChemickeLatky();
            UpdateGridGVOZ();
            UpdateGridGMJD();
            
            // The list is not typed, so each element is cast. An element of another type throws
            // here.
            ZallaDor.Ncts.Klient.Dovoz_CP.G polozkaZbozi = (ZallaDor.Ncts.Klient.Dovoz_CP.G)this.dovoz.G[IndexPoložkyZboží];
            if (polozkaZbozi.GZB01 != null)
            {
                // GZB01 goes into the box as stored, and any spaces it holds are kept. Trimming
                // happens only when the box is saved.
                this.txtGZB01.Text = polozkaZbozi.GZB01;
            }
            else
            {
                // Both branches assign rather than leave the box alone because the next step
                // appends. Without a reset, GZB02 would be tacked onto the previous item's code.
                this.txtGZB01.Text = "";
            }
            // The text box shows GZB01 and GZB02 joined into one code. On save,
            // UpdateDovozPolozkyZbozi splits them again after the eighth character. If this
            // concatenation or the split position changes, the two methods stop round-tripping.
            if (polozkaZbozi.GZB02 != null)
            {
                // If GZB01 is null and GZB02 is set, the box shows only GZB02. Saving then moves
                // it. For example, GZB02 "90" alone comes back as GZB01 "90" with GZB02 null.
                this.txtGZB01.Text += polozkaZbozi.GZB02;
            }

            if (polozkaZbozi.GZB03 != null)
            {
                // Each combo is driven through SelectedValue, so the stored code is matched
                // against the combo's value list rather than typed in as text. GZB04 to GZB08
                // below repeat this pattern unchanged.
                this.cmbGZB03.SelectedValue = polozkaZbozi.GZB03;
            }
            else
            {
                // An empty string stands for "no code". On save, a selected value of length zero
                // is written back as null.
                this.cmbGZB03.SelectedValue = "";
            }

            if (polozkaZbozi.GZB04 != null)
            {
                this.cmbGZB04.SelectedValue = polozkaZbozi.GZB04;
            }
            else
            {
                this.cmbGZB04.SelectedValue = "";
            }

            if (polozkaZbozi.GZB05 != null)
            {
                this.cmbGZB05.SelectedValue = polozkaZbozi.GZB05;
            }
            else
            {
                this.cmbGZB05.SelectedValue = "";
            }

            if (polozkaZbozi.GZB06 != null)
            {
                this.cmbGZB06.SelectedValue = polozkaZbozi.GZB06;
            }
            else
            {
                this.cmbGZB06.SelectedValue = "";
            }

            if (polozkaZbozi.GZB07 != null)
            {
                this.cmbGZB07.SelectedValue = polozkaZbozi.GZB07;
            }
            else
            {
                this.cmbGZB07.SelectedValue = "";
            }

            // GZB08 is the last of the GZB codes. The save side reads GZB03 to GZB08 in the same
            // order, each from the combo of the same name.
            if (polozkaZbozi.GZB08 != null)
            {
                this.cmbGZB08.SelectedValue = polozkaZbozi.GZB08;
            }
            else
            {
                this.cmbGZB08.SelectedValue = "";
            }
            // This is assigned without a null check. A null G04 leaves the box empty, the same as
            // the other string fields.
            this.txtG04.Text = polozkaZbozi.G04;
            // Fields with IsSet are optional values rather than strings. An unset value is shown
            // as an empty box, and saving an empty box calls UnSet, so unset survives a load/save
            // cycle.
            if (polozkaZbozi.G06.IsSet)
            {
                // ToString produces the text that the save side later assigns back through the
                // field's string conversion. The displayed format must be one that conversion
                // accepts, or a value would not survive a load/save cycle.
                this.txtG06.Text = polozkaZbozi.G06.ToString();
            }
            else
            {
                this.txtG06.Text = "";
            }
            if (polozkaZbozi.G08.IsSet)
            {
                this.txtG08.Text = polozkaZbozi.G08.ToString();
            }
            else
            {
                this.txtG08.Text = "";
            }


            // G09 and G09Q are separate combos and are loaded independently. The save side writes
            // each back from its own combo, so one can be set while the other is empty.
            if (polozkaZbozi.G09 != null)
            {
                this.cmbG09.SelectedValue = polozkaZbozi.G09;
            }
            else
            {
                this.cmbG09.SelectedValue = "";
            }

            if (polozkaZbozi.G09Q != null)
            {
                this.cmbG09Q.SelectedValue = polozkaZbozi.G09Q;
            }
            else
            {
                this.cmbG09Q.SelectedValue = "";
            }

            if (polozkaZbozi.G12 != null)
            {
                this.cmbG12.SelectedValue = polozkaZbozi.G12;
            }
            else
            {
                this.cmbG12.SelectedValue = "";
            }

            // G13 and G14 are optional values like G06. An unset one leaves its box empty rather
            // than showing a default number.
            if (polozkaZbozi.G13.IsSet)
            {
                this.txtG13.Text = polozkaZbozi.G13.ToString();
            }
            else
            {
                this.txtG13.Text = "";
            }
            if (polozkaZbozi.G14.IsSet)
            {
                this.txtG14.Text = polozkaZbozi.G14.ToString();
            }
            else
            {
                this.txtG14.Text = "";
            }

            // G15N is assigned without a null check, like G04. On save, an empty or
            // whitespace-only box turns it back into null.
            this.txtG15N.Text = polozkaZbozi.G15N;

            // G17N is filled before G16N here, while the save side reads G16N first. Each
            // assignment touches only its own control and field.
            if (polozkaZbozi.G17N != null)
            {
                this.cmbG17N.SelectedValue = polozkaZbozi.G17N;
            }
            else
            {
                this.cmbG17N.SelectedValue = "";
            }

            if (polozkaZbozi.G16N != null)
            {
                this.cmbG16N.SelectedValue = polozkaZbozi.G16N;
            }
            else
            {
                this.cmbG16N.SelectedValue = "";
            }

            if (polozkaZbozi.G21 != null)
            {
                this.cmbG21.SelectedValue = polozkaZbozi.G21;
            }
            else
            {
                this.cmbG21.SelectedValue = "";
            }

            if (polozkaZbozi.G25 != null)
            {
                this.cmbG25.SelectedValue = polozkaZbozi.G25;
            }
            else
            {
                this.cmbG25.SelectedValue = "";
            }

            // On load, G25D uses the same null test as its neighbours. An empty string stored by
            // the save side therefore takes the non-null branch and sets the same empty selection,
            // so the display matches either way.
            if (polozkaZbozi.G25D != null)
            {
                this.cmbG25D.SelectedValue = polozkaZbozi.G25D;
            }
            else
            {
                this.cmbG25D.SelectedValue = "";
            }

            if (polozkaZbozi.G27.IsSet)
            {
                this.txtG27.Text = polozkaZbozi.G27.ToString();
            }
            else
            {
                this.txtG27.Text = "";
            }

            if (polozkaZbozi.G34.IsSet)
            {
                this.txtG34.Text = polozkaZbozi.G34.ToString();
            }
            else
            {
                this.txtG34.Text = "";
            }

            // chkG35 is used as a three-state box. Indeterminate means the value is unset.
            if (polozkaZbozi.G35.IsSet)
            {
                // Only a stored 1 shows as checked. Any other set value shows as unchecked, and
                // saving the form then writes 0.
                this.chkG35.Checked = (polozkaZbozi.G35 == 1L ? true : false);
            }
            else
            {
                // Setting Indeterminate from code works whatever the box's ThreeState setting is.
                // Whether a user click can bring the box back to Indeterminate, and so back to
                // unset, depends on that setting.
                this.chkG35.CheckState = CheckState.Indeterminate;
            }

            if (polozkaZbozi.G36 != null)
            {
                this.cmbG36.SelectedValue = polozkaZbozi.G36;
            }
            else
            {
                this.cmbG36.SelectedValue = "";
            }

            if (polozkaZbozi.G38.IsSet)
            {
                this.txtG38.Text = polozkaZbozi.G38.ToString();
            }
            else
            {
                this.txtG38.Text = "";
            }
            if (polozkaZbozi.G39.IsSet)
            {
                this.txtG39.Text = polozkaZbozi.G39.ToString();
            }
            else
            {
                this.txtG39.Text = "";
            }

            // This null check and the direct assignments used for G04 and G15N leave a text box in
            // the same state when the value is null.
            if (polozkaZbozi.G43 != null)
            {
                this.txtG43.Text = polozkaZbozi.G43;
            }
            else
            {
                this.txtG43.Text = "";
            }

            if (polozkaZbozi.G45.IsSet)
            {
                this.txtG45.Text = polozkaZbozi.G45.ToString();
            }
            else
            {
                this.txtG45.Text = "";
            }

            // GTCR01 and GTCE01 are assigned straight from the item, so a null shows as an empty
            // box. Both are trimmed, and set to null when empty, on save.
            this.txtGTCR01.Text = polozkaZbozi.GTCR01;
            this.txtGTCE01.Text = polozkaZbozi.GTCE01;
            // GMJ01 to GMJ03 are two combo codes around one optional value, GMJ02. Each is loaded
            // on its own, and nothing here checks that they agree with each other.
            if (polozkaZbozi.GMJ01 != null)
            {
                this.cmbGMJ01.SelectedValue = polozkaZbozi.GMJ01;
            }
            else
            {
                this.cmbGMJ01.SelectedValue = "";
            }

            if (polozkaZbozi.GMJ02.IsSet)
            {
                this.txtGMJ02.Text = polozkaZbozi.GMJ02.ToString();
            }
            else
            {
                this.txtGMJ02.Text = "";
            }
            if (polozkaZbozi.GMJ03 != null)
            {
                this.cmbGMJ03.SelectedValue = polozkaZbozi.GMJ03;
            }
            else
            {
                this.cmbGMJ03.SelectedValue = "";
            }
            // The GKV group mixes two combos, an optional value and a plain text box (GKV04). Each
            // member uses the load pattern of its own control type.
            if (polozkaZbozi.GKV01 != null)
            {
                this.cmbGKV01.SelectedValue = polozkaZbozi.GKV01;
            }
            else
            {
                this.cmbGKV01.SelectedValue = "";
            }

            if (polozkaZbozi.GKV02.IsSet)
            {
                this.txtGKV02.Text = polozkaZbozi.GKV02.ToString();
            }
            else
            {
                this.txtGKV02.Text = "";
            }

            if (polozkaZbozi.GKV03 != null)
            {
                this.cmbGKV03.SelectedValue = polozkaZbozi.GKV03;
            }
            else
            {
                this.cmbGKV03.SelectedValue = "";
            }

            if (polozkaZbozi.GKV04 != null)
            {
                this.txtGKV04.Text = polozkaZbozi.GKV04;
            }
            else
            {
                this.txtGKV04.Text = "";
            }
            // GMP01 is plain text in a text box, not a combo. It is copied as is rather than
            // matched against a value list.
            if (polozkaZbozi.GMP01 != null)
            {
                this.txtGMP01.Text = polozkaZbozi.GMP01;
            }
            else
            {
                this.txtGMP01.Text = "";
            }
            // GMJZ01 and GMJZ02 pair a combo code with an optional value, the same shape as GMJ01
            // and GMJ02.
            if (polozkaZbozi.GMJZ01 != null)
            {
                this.cmbGMJZ01.SelectedValue = polozkaZbozi.GMJZ01;
            }
            else
            {
                this.cmbGMJZ01.SelectedValue = "";
            }
            if (polozkaZbozi.GMJZ02.IsSet)
            {
                this.txtGMJZ02.Text = polozkaZbozi.GMJZ02.ToString();
            }
            else
            {
                this.txtGMJZ02.Text = "";
            }


            // The DV boxes drop the field's leading G, so GDV111A pairs with txtDV111A. Every DV
            // field needs a matching load line here and a save line in UpdateDovozPolozkyZbozi.
            if (polozkaZbozi.GDV111A.IsSet)
            {
                this.txtDV111A.Text = polozkaZbozi.GDV111A.ToString();
            }
            else
            {
                this.txtDV111A.Text = "";
            }
            if (polozkaZbozi.GDV111B.IsSet)
            {
                this.txtDV111B.Text = polozkaZbozi.GDV111B.ToString();
            }
            else
            {
                this.txtDV111B.Text = "";
            }
            if (polozkaZbozi.GDV112.IsSet)
            {
                this.txtDV112.Text = polozkaZbozi.GDV112.ToString();
            }
            else
            {
                this.txtDV112.Text = "";
            }
            if (polozkaZbozi.GDV113A.IsSet)
            {
                this.txtDV113A.Text = polozkaZbozi.GDV113A.ToString();
            }
            else
            {
                this.txtDV113A.Text = "";
            }
            if (polozkaZbozi.GDV113B.IsSet)
            {
                this.txtDV113B.Text = polozkaZbozi.GDV113B.ToString();
            }
            else
            {
                this.txtDV113B.Text = "";
            }
            if (polozkaZbozi.GDV113C.IsSet)
            {
                this.txtDV113C.Text = polozkaZbozi.GDV113C.ToString();
            }
            else
            {
                this.txtDV113C.Text = "";
            }
            if (polozkaZbozi.GDV114A.IsSet)
            {
                this.txtDV114A.Text = polozkaZbozi.GDV114A.ToString();
            }
            else
            {
                this.txtDV114A.Text = "";
            }
            if (polozkaZbozi.GDV114B.IsSet)
            {
                this.txtDV114B.Text = polozkaZbozi.GDV114B.ToString();
            }
            else
            {
                this.txtDV114B.Text = "";
            }
            if (polozkaZbozi.GDV114C.IsSet)
            {
                this.txtDV114C.Text = polozkaZbozi.GDV114C.ToString();
            }
            else
            {
                this.txtDV114C.Text = "";
            }
            if (polozkaZbozi.GDV114D.IsSet)
            {
                this.txtDV114D.Text = polozkaZbozi.GDV114D.ToString();
            }
            else
            {
                this.txtDV114D.Text = "";
            }
            // GDV115 and GDV116 have no lettered variants. The save side lists the DV fields in
            // this same order, so a field missing from one side is easy to spot.
            if (polozkaZbozi.GDV115.IsSet)
            {
                this.txtDV115.Text = polozkaZbozi.GDV115.ToString();
            }
            else
            {
                this.txtDV115.Text = "";
            }
            if (polozkaZbozi.GDV116.IsSet)
            {
                this.txtDV116.Text = polozkaZbozi.GDV116.ToString();
            }
            else
            {
                this.txtDV116.Text = "";
            }
            if (polozkaZbozi.GDV117A.IsSet)
            {
                this.txtDV117A.Text = polozkaZbozi.GDV117A.ToString();
            }
            else
            {
                this.txtDV117A.Text = "";
            }
            if (polozkaZbozi.GDV117B.IsSet)
            {
                this.txtDV117B.Text = polozkaZbozi.GDV117B.ToString();
            }
            else
            {
                this.txtDV117B.Text = "";
            }
            if (polozkaZbozi.GDV117C.IsSet)
            {
                this.txtDV117C.Text = polozkaZbozi.GDV117C.ToString();
            }
            else
            {
                this.txtDV117C.Text = "";
            }
            if (polozkaZbozi.GDV118.IsSet)
            {
                this.txtDV118.Text = polozkaZbozi.GDV118.ToString();
            }
            else
            {
                this.txtDV118.Text = "";
            }
            if (polozkaZbozi.GDV119.IsSet)
            {
                this.txtDV119.Text = polozkaZbozi.GDV119.ToString();
            }
            else
            {
                this.txtDV119.Text = "";
            }
            // GDV120 to GDV124 finish the DV block. Each one read here is written back by
            // UpdateDovozPolozkyZbozi in the same position.
            if (polozkaZbozi.GDV120.IsSet)
            {
                this.txtDV120.Text = polozkaZbozi.GDV120.ToString();
            }
            else
            {
                this.txtDV120.Text = "";
            }
            if (polozkaZbozi.GDV121.IsSet)
            {
                this.txtDV121.Text = polozkaZbozi.GDV121.ToString();
            }
            else
            {
                this.txtDV121.Text = "";
            }
            if (polozkaZbozi.GDV122.IsSet)
            {
                this.txtDV122.Text = polozkaZbozi.GDV122.ToString();
            }
            else
            {
                this.txtDV122.Text = "";
            }
            if (polozkaZbozi.GDV123.IsSet)
            {
                this.txtDV123.Text = polozkaZbozi.GDV123.ToString();
            }
            else
            {
                this.txtDV123.Text = "";
            }
            if (polozkaZbozi.GDV124.IsSet)
            {
                this.txtDV124.Text = polozkaZbozi.GDV124.ToString();
            }
            else
            {
                this.txtDV124.Text = "";
            }
            // This runs after all values are filled, so the enabled state is applied to controls
            // that already hold this item's data.
            SetEnabledDNCPCollection(this.tabZbozi.Controls);
        }

        /// <summary>
        /// Writes the controls back to the item at Index. Index is passed in and does not have to
        /// be the current IndexPoložkyZboží. This lets the caller save the item whose values are
        /// still on screen before switching to another one. Text is trimmed, and empty input
        /// becomes null or UnSet, never an empty string. The one exception is G25D, noted at its
        /// line.
        /// </summary>
        private void UpdateDovozPolozkyZbozi(int Index)
        {
            // Index is used as given. An index outside this.dovoz.G fails here, before any field
            // is written, so no partial save happens.
            ZallaDor.Ncts.Klient.Dovoz_CP.G polozkaZbozi = (ZallaDor.Ncts.Klient.Dovoz_CP.G)this.dovoz.G[Index];
            // Whitespace-only input counts as empty and is stored as null.
            polozkaZbozi.GZB01 = (this.txtGZB01.Text.Trim().Length > 0 ? this.txtGZB01.Text.Trim() : null);
            // GZB02 is cleared first, so a code of eight characters or fewer leaves no stale tail
            // from an earlier save.
            polozkaZbozi.GZB02 = null;
            // Anything past eight characters moves to GZB02. For example, "1234567890" is stored
            // as GZB01 "12345678" and GZB02 "90". Exactly eight characters stay entirely in GZB01.
            if (polozkaZbozi.GZB01 != null && polozkaZbozi.GZB01.Length > 8)
            {
                // The tail is cut first, while GZB01 still holds the full code. If the truncation
                // ran first, this line would read an eight-character string and store an empty
                // GZB02 instead of the tail.
                polozkaZbozi.GZB02 = polozkaZbozi.GZB01.Substring(8, polozkaZbozi.GZB01.Length - 8);
                polozkaZbozi.GZB01 = polozkaZbozi.GZB01.Substring(0, 8);
            }

            // The length is tested before trimming, so a value made only of spaces passes the test
            // and is stored as an empty string.
            polozkaZbozi.GZB03 = (this.cmbGZB03.SelectedValue != null && this.cmbGZB03.SelectedValue.ToString().Length > 0 ? this.cmbGZB03.SelectedValue.ToString().Trim() : null);
            // ToString means any value the combo exposes is stored as its text. For example, a
            // numeric selected value 5 becomes the string "5".
            polozkaZbozi.GZB04 = (this.cmbGZB04.SelectedValue != null && this.cmbGZB04.SelectedValue.ToString().Length > 0 ? this.cmbGZB04.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.GZB05 = (this.cmbGZB05.SelectedValue != null && this.cmbGZB05.SelectedValue.ToString().Length > 0 ? this.cmbGZB05.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.GZB06 = (this.cmbGZB06.SelectedValue != null && this.cmbGZB06.SelectedValue.ToString().Length > 0 ? this.cmbGZB06.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.GZB07 = (this.cmbGZB07.SelectedValue != null && this.cmbGZB07.SelectedValue.ToString().Length > 0 ? this.cmbGZB07.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.GZB08 = (this.cmbGZB08.SelectedValue != null && this.cmbGZB08.SelectedValue.ToString().Length > 0 ? this.cmbGZB08.SelectedValue.ToString().Trim() : null);
            // G04 is trimmed before it is stored, so spaces typed around the text are dropped. For
            // example, " AB " is stored as "AB".
            polozkaZbozi.G04 = (this.txtG04.Text.Trim().Length > 0 ? this.txtG04.Text.Trim() : null);
            // Assigning the trimmed text relies on the field type's conversion from string. That
            // conversion decides how malformed numbers are handled.
            if (this.txtG06.Text.Trim().Length > 0)
            {
                polozkaZbozi.G06 = this.txtG06.Text.Trim();
            }
            else
            {
                // UnSet makes IsSet false, which is exactly what the load side tests. The next
                // refresh therefore shows this box empty.
                polozkaZbozi.G06.UnSet();
            }
            if (this.txtG08.Text.Trim().Length > 0)
            {
                polozkaZbozi.G08 = this.txtG08.Text.Trim();
            }
            else
            {
                polozkaZbozi.G08.UnSet();
            }

            // G09 and G09Q are saved independently, so one may be null while the other holds a
            // code.
            polozkaZbozi.G09 = (this.cmbG09.SelectedValue != null && this.cmbG09.SelectedValue.ToString().Length > 0 ? this.cmbG09.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.G09Q = (this.cmbG09Q.SelectedValue != null && this.cmbG09Q.SelectedValue.ToString().Length > 0 ? this.cmbG09Q.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.G12 = (this.cmbG12.SelectedValue != null && this.cmbG12.SelectedValue.ToString().Length > 0 ? this.cmbG12.SelectedValue.ToString().Trim() : null);

            if (this.txtG13.Text.Trim().Length > 0)
            {
                polozkaZbozi.G13 = this.txtG13.Text.Trim();
            }
            else
            {
                polozkaZbozi.G13.UnSet();
            }
            if (this.txtG14.Text.Trim().Length > 0)
            {
                polozkaZbozi.G14 = this.txtG14.Text.Trim();
            }
            else
            {
                polozkaZbozi.G14.UnSet();
            }

            // An all-space G15N is stored as null. On the next load the box shows empty rather
            // than the spaces.
            polozkaZbozi.G15N = (this.txtG15N.Text.Trim().Length > 0 ? this.txtG15N.Text.Trim() : null);

            // G16N is written before G17N here, the reverse of the load order. Each line touches
            // only its own field, so the order does not change the result.
            polozkaZbozi.G16N = (this.cmbG16N.SelectedValue != null && this.cmbG16N.SelectedValue.ToString().Length > 0 ? this.cmbG16N.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.G17N = (this.cmbG17N.SelectedValue != null && this.cmbG17N.SelectedValue.ToString().Length > 0 ? this.cmbG17N.SelectedValue.ToString().Trim() : null);

            polozkaZbozi.G21 = (this.cmbG21.SelectedValue != null && this.cmbG21.SelectedValue.ToString().Length > 0 ? this.cmbG21.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.G25 = (this.cmbG25.SelectedValue != null && this.cmbG25.SelectedValue.ToString().Length > 0 ? this.cmbG25.SelectedValue.ToString().Trim() : null);
            // This check tests for null only, unlike the neighbouring combo fields. An empty
            // selected value is therefore stored as an empty string, not null.
            polozkaZbozi.G25D = (this.cmbG25D.SelectedValue != null ? this.cmbG25D.SelectedValue.ToString().Trim() : null);

            // For G27 and G34, any text that is not blank is handed to the field's conversion,
            // changed only by trimming. Only a blank box leads to UnSet.
            if (this.txtG27.Text.Trim().Length > 0)
            {
                polozkaZbozi.G27 = this.txtG27.Text.Trim();
            }
            else
            {
                polozkaZbozi.G27.UnSet();
            }
            if (this.txtG34.Text.Trim().Length > 0)
            {
                polozkaZbozi.G34 = this.txtG34.Text.Trim();
            }
            else
            {
                polozkaZbozi.G34.UnSet();
            }
            // Indeterminate maps back to UnSet. The other two states store 1 for checked and 0 for
            // unchecked, which mirrors the load side.
            if (chkG35.CheckState == CheckState.Indeterminate)
            {
                polozkaZbozi.G35.UnSet();
            }
            else
            {
                // The value is written as a long to match the 1L comparison used when loading.
                polozkaZbozi.G35 = (chkG35.Checked == true ? 1L : 0);
            }
            polozkaZbozi.G36 = (this.cmbG36.SelectedValue != null && this.cmbG36.SelectedValue.ToString().Length > 0 ? this.cmbG36.SelectedValue.ToString().Trim() : null);

            if (this.txtG38.Text.Trim().Length > 0)
            {
                polozkaZbozi.G38 = this.txtG38.Text.Trim();
            }
            else
            {
                polozkaZbozi.G38.UnSet();
            }
            if (this.txtG39.Text.Trim().Length > 0)
            {
                polozkaZbozi.G39 = this.txtG39.Text.Trim();
            }
            else
            {
                polozkaZbozi.G39.UnSet();
            }

            // G43 is plain text, so the same trim-and-null rule applies as for G04.
            polozkaZbozi.G43 = (this.txtG43.Text.Trim().Length > 0 ? this.txtG43.Text.Trim() : null);
            if (this.txtG45.Text.Trim().Length > 0)
            {
                polozkaZbozi.G45 = this.txtG45.Text.Trim();
            }
            else
            {
                polozkaZbozi.G45.UnSet();
            }


            // GTCR01 and GTCE01 are loaded without null checks. Storing null for empty input keeps
            // them showing as empty boxes on the next load.
            polozkaZbozi.GTCR01 = (this.txtGTCR01.Text.Trim().Length > 0 ? this.txtGTCR01.Text.Trim() : null);
            polozkaZbozi.GTCE01 = (this.txtGTCE01.Text.Trim().Length > 0 ? this.txtGTCE01.Text.Trim() : null);
            polozkaZbozi.GMJ01 = (this.cmbGMJ01.SelectedValue != null && this.cmbGMJ01.SelectedValue.ToString().Length > 0 ? this.cmbGMJ01.SelectedValue.ToString().Trim() : null);

            if (this.txtGMJ02.Text.Trim().Length > 0)
            {
                polozkaZbozi.GMJ02 = this.txtGMJ02.Text.Trim();
            }
            else
            {
                polozkaZbozi.GMJ02.UnSet();
            }

            // GMJ03 is read after GMJ02, matching the load order of the group. Like GMJ01, it
            // becomes null when nothing is selected.
            polozkaZbozi.GMJ03 = (this.cmbGMJ03.SelectedValue != null && this.cmbGMJ03.SelectedValue.ToString().Length > 0 ? this.cmbGMJ03.SelectedValue.ToString().Trim() : null);
            polozkaZbozi.GKV01 = (this.cmbGKV01.SelectedValue != null && this.cmbGKV01.SelectedValue.ToString().Length > 0 ? this.cmbGKV01.SelectedValue.ToString().Trim() : null);

            if (this.txtGKV02.Text.Trim().Length > 0)
            {
                polozkaZbozi.GKV02 = this.txtGKV02.Text.Trim();
            }
            else
            {
                polozkaZbozi.GKV02.UnSet();
            }

            polozkaZbozi.GKV03 = (this.cmbGKV03.SelectedValue != null && this.cmbGKV03.SelectedValue.ToString().Length > 0 ? this.cmbGKV03.SelectedValue.ToString().Trim() : null);
            // GKV04 is a text box even though its neighbours GKV01 and GKV03 are combos. It
            // therefore follows the text rule, not the SelectedValue rule.
            polozkaZbozi.GKV04 = (this.txtGKV04.Text.Trim().Length > 0 ? this.txtGKV04.Text.Trim() : null);

            polozkaZbozi.GMP01 = (this.txtGMP01.Text.Trim().Length > 0 ? this.txtGMP01.Text.Trim() : null);
            // GMJZ01 follows the combo rule and GMJZ02 below follows the optional-value rule,
            // mirroring how the load side pairs them.
            polozkaZbozi.GMJZ01 = (this.cmbGMJZ01.SelectedValue != null && this.cmbGMJZ01.SelectedValue.ToString().Length > 0 ? this.cmbGMJZ01.SelectedValue.ToString().Trim() : null);

            if (this.txtGMJZ02.Text.Trim().Length > 0)
            {
                polozkaZbozi.GMJZ02 = this.txtGMJZ02.Text.Trim();
            }
            else
            {
                polozkaZbozi.GMJZ02.UnSet();
            }

            // Each DV field follows the same rule: trimmed text if present, otherwise UnSet, so a
            // cleared box removes a previously stored amount.
            if (this.txtDV111A.Text.Trim().Length > 0)
            {
                // Worked example: "  12.5 " is trimmed to "12.5" and assigned. "   " counts as
                // empty and unsets GDV111A.
                polozkaZbozi.GDV111A = this.txtDV111A.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV111A.UnSet();
            }
            if (this.txtDV111B.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV111B = this.txtDV111B.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV111B.UnSet();
            }
            if (this.txtDV112.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV112 = this.txtDV112.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV112.UnSet();
            }
            if (this.txtDV113A.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV113A = this.txtDV113A.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV113A.UnSet();
            }
            if (this.txtDV113B.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV113B = this.txtDV113B.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV113B.UnSet();
            }
            if (this.txtDV113C.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV113C = this.txtDV113C.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV113C.UnSet();
            }
            if (this.txtDV114A.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV114A = this.txtDV114A.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV114A.UnSet();
            }
            if (this.txtDV114B.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV114B = this.txtDV114B.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV114B.UnSet();
            }
            if (this.txtDV114C.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV114C = this.txtDV114C.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV114C.UnSet();
            }
            if (this.txtDV114D.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV114D = this.txtDV114D.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV114D.UnSet();
            }
            // GDV115 to GDV124 continue the block without lettered variants. The order matches the
            // load side field for field.
            if (this.txtDV115.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV115 = this.txtDV115.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV115.UnSet();
            }
            if (this.txtDV116.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV116 = this.txtDV116.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV116.UnSet();
            }
            if (this.txtDV117A.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV117A = this.txtDV117A.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV117A.UnSet();
            }
            if (this.txtDV117B.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV117B = this.txtDV117B.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV117B.UnSet();
            }
            if (this.txtDV117C.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV117C = this.txtDV117C.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV117C.UnSet();
            }
            if (this.txtDV118.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV118 = this.txtDV118.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV118.UnSet();
            }
            if (this.txtDV119.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV119 = this.txtDV119.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV119.UnSet();
            }
            if (this.txtDV120.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV120 = this.txtDV120.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV120.UnSet();
            }
            if (this.txtDV121.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV121 = this.txtDV121.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV121.UnSet();
            }
            if (this.txtDV122.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV122 = this.txtDV122.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV122.UnSet();
            }
            if (this.txtDV123.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV123 = this.txtDV123.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV123.UnSet();
            }
            // GDV124 is the last write. Nothing after it refreshes the grids, the tab or the count
            // label, so the screen keeps showing the controls exactly as they were typed.
            if (this.txtDV124.Text.Trim().Length > 0)
            {
                polozkaZbozi.GDV124 = this.txtDV124.Text.Trim();
            }
            else
            {
                polozkaZbozi.GDV124.UnSet();
            }
        }

        /// <summary>
        /// Refreshes the item grid for the currently selected goods item only.
        /// </summary>
        private void UpdateGridPolozkyZbozi()
        {
            // The current index is always passed. Refreshing another item's row means calling the
            // overload with that index directly.
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }

        /// <summary>
        /// Shows the position as one-based, over the grid's row count minus one row. For example,
        /// index 0 in a grid of 4 rows gives "(1/3)". Rows is read directly, so the grid must be
        /// filled before this runs, or the total is stale.
        /// </summary>
        private void UpdateGridPolozkyZboziLabel()
        {
            // With only one grid row, the total is zero. For example, index 0 then shows "(1/0)".
            this.lblPolozkyZboziCount.Text = string.Format("({0}/{1})", IndexPoložkyZboží + 1, this.gridPolozkyZbozi.Rows - 1);
        }
    }
}
