/*
 * Moves one goods item's data between the item in dovoz.G and the controls of the goods-items tab,
 * and keeps the goods-items summary table dtG and the packages grid in step. UpdateTabPolozkyZbozi
 * refreshes the sub-grids and then fills each text box, combo box and check box from the item at
 * IndexPoložkyZboží. UpdateDovozPolozkyZbozi reads the same controls back into the item at a given
 * index. Blank text and empty selections become null or an unset value, and null or unset values
 * are shown as empty controls. InitGridPolozkyZbozi rebuilds dtG with one row per item and fills
 * each row through UpdateGridPolozkyZbozi, matching rows to items by position.
 */
using System.Data;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public partial class FormDovozCP
	{
		#region TabPolozkyZbozi

		/// <summary>
		/// Metoda update tabu Položky zboží.
		/// </summary>
		private void UpdateTabPolozkyZbozi()
		{
			// The sub-grids are refreshed before the single-value fields. UpdateGridNakladoveKusy,
			// shown below, reads its item through IndexPoložkyZboží, so that index must point at
			// the wanted item before this method is called.
			UpdateGridNakladoveKusy();
			UpdateGridKontejnery();
			UpdateGridPredchoziDoklady();
			UpdateGridPredlozeneDoklady();
			UpdateGridZvlastniZaznamy();
			UpdateGridChemickeLatky();
			UpdateGridGVOZ();
			UpdateGridGMJD();

			// The cast requires the element at IndexPoložkyZboží to be a Dovoz_CP.G. A different
			// type, or an index outside dovoz.G, throws here before any control is touched.
			Dovoz_CP.G poloziZbozi = (Dovoz_CP.G)dovoz.G[IndexPoložkyZboží];

			// GZB01 and GZB02 share the single text box txtGZB01, with GZB02 appended when
			// present. For example, "12345678" and "90" are shown as "1234567890".
			// UpdateDovozPolozkyZbozi splits this text back after eight characters.
			if (poloziZbozi.GZB01 != null)
				txtGZB01.Text = poloziZbozi.GZB01;
			else
				txtGZB01.Text = "";
			if (poloziZbozi.GZB02 != null)
				txtGZB01.Text += poloziZbozi.GZB02;

			// Combo boxes follow one pattern. A null value is shown by setting SelectedValue to an
			// empty string. The reverse path in UpdateDovozPolozkyZbozi turns a null or empty
			// selection back into null.
			if (poloziZbozi.GZB03 != null)
				cmbGZB03.SelectedValue = poloziZbozi.GZB03;
			else
				cmbGZB03.SelectedValue = "";
			if (poloziZbozi.GZB04 != null)
				cmbGZB04.SelectedValue = poloziZbozi.GZB04;
			else
				cmbGZB04.SelectedValue = "";
			if (poloziZbozi.GZB05 != null)
				cmbGZB05.SelectedValue = poloziZbozi.GZB05;
			else
				cmbGZB05.SelectedValue = "";
			if (poloziZbozi.GZB06 != null)
				cmbGZB06.SelectedValue = poloziZbozi.GZB06;
			else
				cmbGZB06.SelectedValue = "";
			if (poloziZbozi.GZB07 != null)
				cmbGZB07.SelectedValue = poloziZbozi.GZB07;
			else
				cmbGZB07.SelectedValue = "";
			if (poloziZbozi.GZB08 != null)
				cmbGZB08.SelectedValue = poloziZbozi.GZB08;
			else
				cmbGZB08.SelectedValue = "";

			// G04 is assigned without a null check, unlike most fields. When read back, blank text
			// is stored as null.
			txtG04.Text = poloziZbozi.G04;
			// G06 and the other fields tested with IsSet carry their own set flag. An unset value
			// is shown as empty text, and UpdateDovozPolozkyZbozi calls UnSet when the text is
			// blank, so absence survives a round trip.
			if (poloziZbozi.G06.IsSet)
				txtG06.Text = poloziZbozi.G06.ToString();
			else
				txtG06.Text = "";
			if (poloziZbozi.G08.IsSet)
				txtG08.Text = poloziZbozi.G08.ToString();
			else
				txtG08.Text = "";

			if (poloziZbozi.G09 != null)
				cmbG09.SelectedValue = poloziZbozi.G09;
			else
				cmbG09.SelectedValue = "";
			if (poloziZbozi.G09Q != null)
				cmbG09Q.SelectedValue = poloziZbozi.G09Q;
			else
				cmbG09Q.SelectedValue = "";
			if (poloziZbozi.G12 != null)
				cmbG12.SelectedValue = poloziZbozi.G12;
			else
				cmbG12.SelectedValue = "";

			if (poloziZbozi.G13.IsSet)
				txtG13.Text = poloziZbozi.G13.ToString();
			else
				txtG13.Text = "";
			if (poloziZbozi.G14.IsSet)
				txtG14.Text = poloziZbozi.G14.ToString();
			else
				txtG14.Text = "";

			txtG15N.Text = poloziZbozi.G15N;

			if (poloziZbozi.G17N != null)
				cmbG17N.SelectedValue = poloziZbozi.G17N;
			else
				cmbG17N.SelectedValue = "";
			if (poloziZbozi.G16N != null)
				cmbG16N.SelectedValue = poloziZbozi.G16N;
			else
				cmbG16N.SelectedValue = "";

			if (poloziZbozi.G21 != null)
				cmbG21.SelectedValue = poloziZbozi.G21;
			else
				cmbG21.SelectedValue = "";

			if (poloziZbozi.G25 != null)
				cmbG25.SelectedValue = poloziZbozi.G25;
			else
				cmbG25.SelectedValue = "";

			if (poloziZbozi.G25D != null)
				cmbG25D.SelectedValue = poloziZbozi.G25D;
			else
				cmbG25D.SelectedValue = "";

			if (poloziZbozi.G27.IsSet)
				txtG27.Text = poloziZbozi.G27.ToString();
			else
				txtG27.Text = "";

			if (poloziZbozi.G34.IsSet)
				txtG34.Text = poloziZbozi.G34.ToString();
			else
				txtG34.Text = "";
			// The check box is three-state. A set value of 1 checks it, and any other set value
			// such as 0 clears it. An unset value shows Indeterminate, which the reverse path maps
			// back to UnSet.
			if (poloziZbozi.G35.IsSet)
				chkG35.Checked = poloziZbozi.G35 == 1L ? true : false;
			else
				chkG35.CheckState = CheckState.Indeterminate;
			if (poloziZbozi.G36 != null)
				cmbG36.SelectedValue = poloziZbozi.G36;
			else
				cmbG36.SelectedValue = "";

			if (poloziZbozi.G38.IsSet)
				txtG38.Text = poloziZbozi.G38.ToString();
			else
				txtG38.Text = "";
			if (poloziZbozi.G39.IsSet)
				txtG39.Text = poloziZbozi.G39.ToString();
			else
				txtG39.Text = "";

			if (poloziZbozi.G43 != null)
				txtG43.Text = poloziZbozi.G43;
			else
				txtG43.Text = "";
			if (poloziZbozi.G45.IsSet)
				txtG45.Text = poloziZbozi.G45.ToString();
			else
				txtG45.Text = "";

			// GTCR01 and GTCE01 are assigned directly. When read back, blank text is stored as
			// null.
			txtGTCR01.Text = poloziZbozi.GTCR01;
			txtGTCE01.Text = poloziZbozi.GTCE01;

			if (poloziZbozi.GMJ01 != null)
				cmbGMJ01.SelectedValue = poloziZbozi.GMJ01;
			else
				cmbGMJ01.SelectedValue = "";
			if (poloziZbozi.GMJ02.IsSet)
				txtGMJ02.Text = poloziZbozi.GMJ02.ToString();
			else
				txtGMJ02.Text = "";
			if (poloziZbozi.GMJ03 != null)
				cmbGMJ03.SelectedValue = poloziZbozi.GMJ03;
			else
				cmbGMJ03.SelectedValue = "";

			if (poloziZbozi.GKV01 != null)
				cmbGKV01.SelectedValue = poloziZbozi.GKV01;
			else
				cmbGKV01.SelectedValue = "";
			if (poloziZbozi.GKV02.IsSet)
				txtGKV02.Text = poloziZbozi.GKV02.ToString();
			else
				txtGKV02.Text = "";
			if (poloziZbozi.GKV03 != null)
				cmbGKV03.SelectedValue = poloziZbozi.GKV03;
			else
				cmbGKV03.SelectedValue = "";
			if (poloziZbozi.GKV04 != null)
				txtGKV04.Text = poloziZbozi.GKV04;
			else
				txtGKV04.Text = "";

			if (poloziZbozi.GMP01 != null)
				txtGMP01.Text = poloziZbozi.GMP01;
			else
				txtGMP01.Text = "";
			if (poloziZbozi.GMJZ01 != null)
				cmbGMJZ01.SelectedValue = poloziZbozi.GMJZ01;
			else
				cmbGMJZ01.SelectedValue = "";
			if (poloziZbozi.GMJZ02.IsSet)
				txtGMJZ02.Text = poloziZbozi.GMJZ02.ToString();
			else
				txtGMJZ02.Text = "";

			// The DV fields from here to the end of the method all use the same set-or-empty
			// pattern, each paired with a text box of the matching suffix.
			if (poloziZbozi.GDV111A.IsSet)
				txtDV111A.Text = poloziZbozi.GDV111A.ToString();
			else
				txtDV111A.Text = "";
			if (poloziZbozi.GDV111B.IsSet)
				txtDV111B.Text = poloziZbozi.GDV111B.ToString();
			else
				txtDV111B.Text = "";
			if (poloziZbozi.GDV112.IsSet)
				txtDV112.Text = poloziZbozi.GDV112.ToString();
			else
				txtDV112.Text = "";

			if (poloziZbozi.GDV113A.IsSet)
				txtDV113A.Text = poloziZbozi.GDV113A.ToString();
			else
				txtDV113A.Text = "";
			if (poloziZbozi.GDV113B.IsSet)
				txtDV113B.Text = poloziZbozi.GDV113B.ToString();
			else
				txtDV113B.Text = "";
			if (poloziZbozi.GDV113C.IsSet)
				txtDV113C.Text = poloziZbozi.GDV113C.ToString();
			else
				txtDV113C.Text = "";

			if (poloziZbozi.GDV114A.IsSet)
				txtDV114A.Text = poloziZbozi.GDV114A.ToString();
			else
				txtDV114A.Text = "";
			if (poloziZbozi.GDV114B.IsSet)
				txtDV114B.Text = poloziZbozi.GDV114B.ToString();
			else
				txtDV114B.Text = "";
			if (poloziZbozi.GDV114C.IsSet)
				txtDV114C.Text = poloziZbozi.GDV114C.ToString();
			else
				txtDV114C.Text = "";
			if (poloziZbozi.GDV114D.IsSet)
				txtDV114D.Text = poloziZbozi.GDV114D.ToString();
			else
				txtDV114D.Text = "";

			if (poloziZbozi.GDV115.IsSet)
				txtDV115.Text = poloziZbozi.GDV115.ToString();
			else
				txtDV115.Text = "";
			if (poloziZbozi.GDV116.IsSet)
				txtDV116.Text = poloziZbozi.GDV116.ToString();
			else
				txtDV116.Text = "";
			if (poloziZbozi.GDV117A.IsSet)
				txtDV117A.Text = poloziZbozi.GDV117A.ToString();
			else
				txtDV117A.Text = "";
			if (poloziZbozi.GDV117B.IsSet)
				txtDV117B.Text = poloziZbozi.GDV117B.ToString();
			else
				txtDV117B.Text = "";
			if (poloziZbozi.GDV117C.IsSet)
				txtDV117C.Text = poloziZbozi.GDV117C.ToString();
			else
				txtDV117C.Text = "";

			if (poloziZbozi.GDV118.IsSet)
				txtDV118.Text = poloziZbozi.GDV118.ToString();
			else
				txtDV118.Text = "";
			if (poloziZbozi.GDV119.IsSet)
				txtDV119.Text = poloziZbozi.GDV119.ToString();
			else
				txtDV119.Text = "";
			if (poloziZbozi.GDV120.IsSet)
				txtDV120.Text = poloziZbozi.GDV120.ToString();
			else
				txtDV120.Text = "";
			if (poloziZbozi.GDV121.IsSet)
				txtDV121.Text = poloziZbozi.GDV121.ToString();
			else
				txtDV121.Text = "";
			if (poloziZbozi.GDV122.IsSet)
				txtDV122.Text = poloziZbozi.GDV122.ToString();
			else
				txtDV122.Text = "";
			if (poloziZbozi.GDV123.IsSet)
				txtDV123.Text = poloziZbozi.GDV123.ToString();
			else
				txtDV123.Text = "";
			if (poloziZbozi.GDV124.IsSet)
				txtDV124.Text = poloziZbozi.GDV124.ToString();
			else
				txtDV124.Text = "";

			// Runs last, after every control on tabZbozi holds the item's values.
			SetEnabledDNCPCollection(tabZbozi.Controls);
		}

		/// <summary>
		/// Update Dc kolekce tabu polozky zbozi.
		/// </summary>
		/// <param name="Index">index g.</param>
		private void UpdateDovozPolozkyZbozi(int Index)
		{
			// Writes into the item at Index, which is passed in and does not have to equal
			// IndexPoložkyZboží. Text is trimmed before it is tested and before it is stored.
			Dovoz_CP.G poloziZbozi = (Dovoz_CP.G)dovoz.G[Index];
			poloziZbozi.GZB01 = txtGZB01.Text.Trim().Length > 0 ? txtGZB01.Text.Trim() : null;
			// GZB02 is cleared first so that a remainder from an earlier, longer code does not
			// survive when the text is now eight characters or fewer.
			poloziZbozi.GZB02 = null;
			// Text longer than eight characters is split. The first eight go to GZB01 and the rest
			// to GZB02. For example, "1234567890" becomes "12345678" and "90", while "1234567"
			// stays whole in GZB01 and GZB02 stays null.
			if (poloziZbozi.GZB01 != null && poloziZbozi.GZB01.Length > 8)
			{
				poloziZbozi.GZB02 = poloziZbozi.GZB01.Substring(8, poloziZbozi.GZB01.Length - 8);
				poloziZbozi.GZB01 = poloziZbozi.GZB01.Substring(0, 8);
			}
			// A combo value is stored trimmed only when SelectedValue is non-null and its string
			// is non-empty. Otherwise the field becomes null.
			poloziZbozi.GZB03 = cmbGZB03.SelectedValue != null && cmbGZB03.SelectedValue.ToString().Length > 0 ? cmbGZB03.SelectedValue.ToString().Trim() : null;
			poloziZbozi.GZB04 = cmbGZB04.SelectedValue != null && cmbGZB04.SelectedValue.ToString().Length > 0 ? cmbGZB04.SelectedValue.ToString().Trim() : null;
			poloziZbozi.GZB05 = cmbGZB05.SelectedValue != null && cmbGZB05.SelectedValue.ToString().Length > 0 ? cmbGZB05.SelectedValue.ToString().Trim() : null;
			poloziZbozi.GZB06 = cmbGZB06.SelectedValue != null && cmbGZB06.SelectedValue.ToString().Length > 0 ? cmbGZB06.SelectedValue.ToString().Trim() : null;
			poloziZbozi.GZB07 = cmbGZB07.SelectedValue != null && cmbGZB07.SelectedValue.ToString().Length > 0 ? cmbGZB07.SelectedValue.ToString().Trim() : null;
			poloziZbozi.GZB08 = cmbGZB08.SelectedValue != null && cmbGZB08.SelectedValue.ToString().Length > 0 ? cmbGZB08.SelectedValue.ToString().Trim() : null;

			poloziZbozi.G04 = txtG04.Text.Trim().Length > 0 ? txtG04.Text.Trim() : null;
			// Non-blank text is assigned as a string, which relies on the field type converting
			// from string. Blank text calls UnSet, so IsSet turns false and UpdateTabPolozkyZbozi
			// later shows an empty box.
			if (txtG06.Text.Trim().Length > 0)
				poloziZbozi.G06 = txtG06.Text.Trim();
			else
				poloziZbozi.G06.UnSet();
			if (txtG08.Text.Trim().Length > 0)
				poloziZbozi.G08 = txtG08.Text.Trim();
			else
				poloziZbozi.G08.UnSet();
			poloziZbozi.G09 = cmbG09.SelectedValue != null && cmbG09.SelectedValue.ToString().Length > 0 ? cmbG09.SelectedValue.ToString().Trim() : null;
			poloziZbozi.G09Q = cmbG09Q.SelectedValue != null && cmbG09Q.SelectedValue.ToString().Length > 0 ? cmbG09Q.SelectedValue.ToString().Trim() : null;
			poloziZbozi.G12 = cmbG12.SelectedValue != null && cmbG12.SelectedValue.ToString().Length > 0 ? cmbG12.SelectedValue.ToString().Trim() : null;
			if (txtG13.Text.Trim().Length > 0)
				poloziZbozi.G13 = txtG13.Text.Trim();
			else
				poloziZbozi.G13.UnSet();
			if (txtG14.Text.Trim().Length > 0)
				poloziZbozi.G14 = txtG14.Text.Trim();
			else
				poloziZbozi.G14.UnSet();
			poloziZbozi.G15N = txtG15N.Text.Trim().Length > 0 ? txtG15N.Text.Trim() : null;
			poloziZbozi.G16N = cmbG16N.SelectedValue != null && cmbG16N.SelectedValue.ToString().Length > 0 ? cmbG16N.SelectedValue.ToString().Trim() : null;
			poloziZbozi.G17N = cmbG17N.SelectedValue != null && cmbG17N.SelectedValue.ToString().Length > 0 ? cmbG17N.SelectedValue.ToString().Trim() : null;
			poloziZbozi.G21 = cmbG21.SelectedValue != null && cmbG21.SelectedValue.ToString().Length > 0 ? cmbG21.SelectedValue.ToString().Trim() : null;
			poloziZbozi.G25 = cmbG25.SelectedValue != null && cmbG25.SelectedValue.ToString().Length > 0 ? cmbG25.SelectedValue.ToString().Trim() : null;
			// Unlike the other combo fields, G25D is tested only for null. An empty selected value
			// is stored as an empty string rather than null.
			poloziZbozi.G25D = cmbG25D.SelectedValue != null ? cmbG25D.SelectedValue.ToString().Trim() : null;

			if (txtG27.Text.Trim().Length > 0)
				poloziZbozi.G27 = txtG27.Text.Trim();
			else
				poloziZbozi.G27.UnSet();
			if (txtG34.Text.Trim().Length > 0)
				poloziZbozi.G34 = txtG34.Text.Trim();
			else
				poloziZbozi.G34.UnSet();
			// Indeterminate maps to UnSet. Otherwise a checked box stores 1L and an unchecked box
			// stores 0L, mirroring how UpdateTabPolozkyZbozi loads the box.
			if (chkG35.CheckState == CheckState.Indeterminate)
				poloziZbozi.G35.UnSet();
			else
				poloziZbozi.G35 = chkG35.Checked ? 1L : 0L;
			poloziZbozi.G36 = cmbG36.SelectedValue != null && cmbG36.SelectedValue.ToString().Length > 0 ? cmbG36.SelectedValue.ToString().Trim() : null;

			if (txtG38.Text.Trim().Length > 0)
				poloziZbozi.G38 = txtG38.Text.Trim();
			else
				poloziZbozi.G38.UnSet();
			if (txtG39.Text.Trim().Length > 0)
				poloziZbozi.G39 = txtG39.Text.Trim();
			else
				poloziZbozi.G39.UnSet();
			poloziZbozi.G43 = txtG43.Text.Trim().Length > 0 ? txtG43.Text.Trim() : null;
			if (txtG45.Text.Trim().Length > 0)
				poloziZbozi.G45 = txtG45.Text.Trim();
			else
				poloziZbozi.G45.UnSet();

			poloziZbozi.GTCR01 = txtGTCR01.Text.Trim().Length > 0 ? txtGTCR01.Text.Trim() : null;
			poloziZbozi.GTCE01 = txtGTCE01.Text.Trim().Length > 0 ? txtGTCE01.Text.Trim() : null;
			poloziZbozi.GMJ01 = cmbGMJ01.SelectedValue != null && cmbGMJ01.SelectedValue.ToString().Length > 0 ? cmbGMJ01.SelectedValue.ToString().Trim() : null;
			if (txtGMJ02.Text.Trim().Length > 0)
				poloziZbozi.GMJ02 = txtGMJ02.Text.Trim();
			else
				poloziZbozi.GMJ02.UnSet();
			poloziZbozi.GMJ03 = cmbGMJ03.SelectedValue != null && cmbGMJ03.SelectedValue.ToString().Length > 0 ? cmbGMJ03.SelectedValue.ToString().Trim() : null;
			poloziZbozi.GKV01 = cmbGKV01.SelectedValue != null && cmbGKV01.SelectedValue.ToString().Length > 0 ? cmbGKV01.SelectedValue.ToString().Trim() : null;
			if (txtGKV02.Text.Trim().Length > 0)
				poloziZbozi.GKV02 = txtGKV02.Text.Trim();
			else
				poloziZbozi.GKV02.UnSet();
			poloziZbozi.GKV03 = cmbGKV03.SelectedValue != null && cmbGKV03.SelectedValue.ToString().Length > 0 ? cmbGKV03.SelectedValue.ToString().Trim() : null;
			poloziZbozi.GKV04 = txtGKV04.Text.Trim().Length > 0 ? txtGKV04.Text.Trim() : null;
			poloziZbozi.GMP01 = txtGMP01.Text.Trim().Length > 0 ? txtGMP01.Text.Trim() : null;
			poloziZbozi.GMJZ01 = cmbGMJZ01.SelectedValue != null && cmbGMJZ01.SelectedValue.ToString().Length > 0 ? cmbGMJZ01.SelectedValue.ToString().Trim() : null;
			if (txtGMJZ02.Text.Trim().Length > 0)
				poloziZbozi.GMJZ02 = txtGMJZ02.Text.Trim();
			else
				poloziZbozi.GMJZ02.UnSet();

			// The DV fields repeat the text-to-value pattern. Each blank box unsets its field
			// rather than leaving the old value in place.
			if (txtDV111A.Text.Trim().Length > 0)
				poloziZbozi.GDV111A = txtDV111A.Text.Trim();
			else
				poloziZbozi.GDV111A.UnSet();
			if (txtDV111B.Text.Trim().Length > 0)
				poloziZbozi.GDV111B = txtDV111B.Text.Trim();
			else
				poloziZbozi.GDV111B.UnSet();
			if (txtDV112.Text.Trim().Length > 0)
				poloziZbozi.GDV112 = txtDV112.Text.Trim();
			else
				poloziZbozi.GDV112.UnSet();
			if (txtDV113A.Text.Trim().Length > 0)
				poloziZbozi.GDV113A = txtDV113A.Text.Trim();
			else
				poloziZbozi.GDV113A.UnSet();
			if (txtDV113B.Text.Trim().Length > 0)
				poloziZbozi.GDV113B = txtDV113B.Text.Trim();
			else
				poloziZbozi.GDV113B.UnSet();
			if (txtDV113C.Text.Trim().Length > 0)
				poloziZbozi.GDV113C = txtDV113C.Text.Trim();
			else
				poloziZbozi.GDV113C.UnSet();
			if (txtDV114A.Text.Trim().Length > 0)
				poloziZbozi.GDV114A = txtDV114A.Text.Trim();
			else
				poloziZbozi.GDV114A.UnSet();
			if (txtDV114B.Text.Trim().Length > 0)
				poloziZbozi.GDV114B = txtDV114B.Text.Trim();
			else
				poloziZbozi.GDV114B.UnSet();
			if (txtDV114C.Text.Trim().Length > 0)
				poloziZbozi.GDV114C = txtDV114C.Text.Trim();
			else
				poloziZbozi.GDV114C.UnSet();
			if (txtDV114D.Text.Trim().Length > 0)
				poloziZbozi.GDV114D = txtDV114D.Text.Trim();
			else
				poloziZbozi.GDV114D.UnSet();
			if (txtDV115.Text.Trim().Length > 0)
				poloziZbozi.GDV115 = txtDV115.Text.Trim();
			else
				poloziZbozi.GDV115.UnSet();
			if (txtDV116.Text.Trim().Length > 0)
				poloziZbozi.GDV116 = txtDV116.Text.Trim();
			else
				poloziZbozi.GDV116.UnSet();
			if (txtDV117A.Text.Trim().Length > 0)
				poloziZbozi.GDV117A = txtDV117A.Text.Trim();
			else
				poloziZbozi.GDV117A.UnSet();
			if (txtDV117B.Text.Trim().Length > 0)
				poloziZbozi.GDV117B = txtDV117B.Text.Trim();
			else
				poloziZbozi.GDV117B.UnSet();
			if (txtDV117C.Text.Trim().Length > 0)
				poloziZbozi.GDV117C = txtDV117C.Text.Trim();
			else
				poloziZbozi.GDV117C.UnSet();
			if (txtDV118.Text.Trim().Length > 0)
				poloziZbozi.GDV118 = txtDV118.Text.Trim();
			else
				poloziZbozi.GDV118.UnSet();
			if (txtDV119.Text.Trim().Length > 0)
				poloziZbozi.GDV119 = txtDV119.Text.Trim();
			else
				poloziZbozi.GDV119.UnSet();
			if (txtDV120.Text.Trim().Length > 0)
				poloziZbozi.GDV120 = txtDV120.Text.Trim();
			else
				poloziZbozi.GDV120.UnSet();
			if (txtDV121.Text.Trim().Length > 0)
				poloziZbozi.GDV121 = txtDV121.Text.Trim();
			else
				poloziZbozi.GDV121.UnSet();
			if (txtDV122.Text.Trim().Length > 0)
				poloziZbozi.GDV122 = txtDV122.Text.Trim();
			else
				poloziZbozi.GDV122.UnSet();
			if (txtDV123.Text.Trim().Length > 0)
				poloziZbozi.GDV123 = txtDV123.Text.Trim();
			else
				poloziZbozi.GDV123.UnSet();
			if (txtDV124.Text.Trim().Length > 0)
				poloziZbozi.GDV124 = txtDV124.Text.Trim();
			else
				poloziZbozi.GDV124.UnSet();
		}

		/// <summary>
		/// Refreshes the dtG row of the currently selected item.
		/// </summary>
		private void UpdateGridPolozkyZbozi()
		{
			UpdateGridPolozkyZbozi(this.IndexPoložkyZboží);
		}

		/// <summary>
		/// Update Gridu polozky zbozi tabu polozky zbozi.
		/// </summary>
		/// <param name="indexVybranéPoložky">int.</param>
		private void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
		{
			// The row index in dtG is the item index in dovoz.G, so the table must have the same
			// count and order as the items. InitGridPolozkyZbozi sets up that alignment.
			Dovoz_CP.G poloziZbozi = (Dovoz_CP.G)dovoz.G[indexVybranéPoložky];
			// An unset G01 is written as DBNull so the cell shows empty. A set value is cast to
			// int for the column.
			if (poloziZbozi.G01.IsSet)
				dtG.Rows[indexVybranéPoložky][dcG01] = (int)poloziZbozi.G01;
			else
				dtG.Rows[indexVybranéPoložky][dcG01] = System.DBNull.Value;
			// The summary shows GZB01 and GZB02 joined, as in the tab's text box, with a null part
			// contributing nothing. For example, "12345678" and null give "12345678".
			dtG.Rows[indexVybranéPoložky][dcGZB] = (poloziZbozi.GZB01 != null ? poloziZbozi.GZB01 : "") + (poloziZbozi.GZB02 != null ? poloziZbozi.GZB02 : "");
			dtG.Rows[indexVybranéPoložky][dcG04] = poloziZbozi.G04 != null ? poloziZbozi.G04 : "";
			// G13, G27 and G38 are cast to long when set and written as DBNull when unset, the
			// same way as G01.
			if (poloziZbozi.G13.IsSet)
				dtG.Rows[indexVybranéPoložky][dcG13] = (long)poloziZbozi.G13;
			else
				dtG.Rows[indexVybranéPoložky][dcG13] = System.DBNull.Value;
			if (poloziZbozi.G27.IsSet)
				dtG.Rows[indexVybranéPoložky][dcG27] = (long)poloziZbozi.G27;
			else
				dtG.Rows[indexVybranéPoložky][dcG27] = System.DBNull.Value;
			if (poloziZbozi.G38.IsSet)
				dtG.Rows[indexVybranéPoložky][dcG38] = (long)poloziZbozi.G38;
			else
				dtG.Rows[indexVybranéPoložky][dcG38] = System.DBNull.Value;
			// Focus moves to the updated row. Any exception from setting the focus is discarded,
			// so the row values written above stay in place.
			try
			{
				gridViewG.FocusedRowHandle = indexVybranéPoložky;
			}
			catch
			{ }
		}

		/// <summary>
		/// Healp metoda pro InitGridu polozky zbozi.
		/// </summary>
		private void InitGridPolozkyZbozi()
		{
			// The whole table is rebuilt between BeginInit and EndInit. Clear removes the old
			// rows, so an empty dovoz.G leaves dtG empty.
			gridG.BeginInit();
			dtG.Clear();
			for (int i = 0; i < dovoz.G.Count; i++)
			{
				// The new row is added before UpdateGridPolozkyZbozi(i), because that method
				// addresses dtG.Rows[i]. Each call also moves the focus, so after the loop the
				// last row is focused.
				dtG.Rows.Add(dtG.NewRow());
				UpdateGridPolozkyZbozi(i);
			}
			gridG.EndInit();
			// Called after EndInit so the grid redraws from the rebuilt table.
			gridG.RefreshDataSource();
		}

		/// <summary>
		/// metoda update gridu nakladove kusy.
		/// </summary>
		private void UpdateGridNakladoveKusy()
		{
			// The grid is detached before the shared TempTables.NakladoveKusy table is cleared and
			// refilled, then reattached once the new rows are in.
			gridNakladoveKusy.DataSource = null;
			TempTables.NakladoveKusy.Rows.Clear();

			// Each GP entry of the current item becomes one row. Druh takes GP03, Pocet takes GP04
			// cast to int, and ZnackaACislo takes GP01. An item with no GP entries leaves the grid
			// empty.
			foreach (Dovoz_CP.GP dokladyEAD in ((Dovoz_CP.G)dovoz.G[this.IndexPoložkyZboží]).GP)
			{
				DataRow r = TempTables.NakladoveKusy.NewRow();
				r["Druh"] = dokladyEAD.GP03;
				r["Pocet"] = (int)dokladyEAD.GP04;
				r["ZnackaACislo"] = dokladyEAD.GP01;

				TempTables.NakladoveKusy.Rows.Add(r);
			}
			gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
		}
		#endregion
	}
}
