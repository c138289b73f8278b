/*
 * Edits the prices, masses and statistical values of every goods item of one declaration, v, in a
 * grid with one text row per item. UpdateControls copies the items into the dtCeny table behind
 * the grid, and UpdateDovoz parses the rows back into v. Most buttons run UpdateDovoz, change v by
 * summing a column or spreading a total over the items, and then call UpdateControls to redraw the
 * grid. Cell edits are recalculated inside the grid through gvCenyCell_Validated. The constructor
 * stores v as XML, and Storno rebuilds v from that text.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.PostLine.DataEF;


namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	/// <summary>
	/// Zapouzdřuje objekt G xx formuláře pro editaci cen
	/// </summary>
	public class FormCeny : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The declaration being edited. Its items are changed in place, and Storno swaps this
		/// field for a restored copy.
		/// </summary>
		public ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v;
		/// <summary>
		/// Code lists, used here to convert typed amounts to CZK and for the transport price list
		/// lookup.
		/// </summary>
		private Ciselniky cis;
		/// <summary>
		/// XML of v taken in the constructor. Only btnStorno_Click reads it.
		/// </summary>
		private string dataBackup;
		private System.ComponentModel.IContainer components;
		private System.Data.DataSet dsCeny;
		/// <summary>
		/// One row per goods item. The columns have no DataType set, so every value is held as a
		/// string, and UpdateDovoz parses that text back.
		/// </summary>
		private System.Data.DataTable dtCeny;
		private System.Data.DataColumn dcG01;
		private System.Data.DataColumn dcG06;
		private System.Data.DataColumn dcG08;
		private System.Data.DataColumn dcECCena;
		private System.Data.DataColumn dcG27;
		private DevExpress.XtraGrid.GridControl gridCeny;
		private DevExpress.XtraGrid.Views.Grid.GridView gvCeny;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG01;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG06;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG08;
		private DevExpress.XtraGrid.Columns.GridColumn coldcECCena;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG27;
		private DataColumn dcECCenaCizi;
		private DevExpress.XtraGrid.Columns.GridColumn coldcECCenaCizi;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtDesetinneCislo11_3;
		private ErrorProvider errProvider;
		/// <summary>
		/// The column is named dcG27Dop, while the code indexes rows with "dcG27dop". DataRow
		/// lookup by name ignores case, so both names reach this column.
		/// </summary>
		private DataColumn dcG27Dop;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG27Dop;
		private DevExpress.XtraEditors.TextEdit txtH45;
		private DevExpress.XtraEditors.LabelControl lblH45;
		private DevExpress.XtraEditors.SimpleButton btnH45Sum;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCeleCislo11;
		private DevExpress.XtraEditors.SimpleButton btnCistaHmSum;
		private DevExpress.XtraEditors.TextEdit txtCistaHm;
		private DevExpress.XtraEditors.LabelControl lblCistaHm;
		private DevExpress.XtraEditors.SimpleButton btnH45Rozpustit;
		private DevExpress.XtraEditors.SimpleButton btnG27DopRozpCena;
		private DevExpress.XtraEditors.SimpleButton btnG27DopRozpHm;
		private DevExpress.XtraEditors.SimpleButton btnG27DopSum;
		private DevExpress.XtraEditors.TextEdit txtG27Dop;
		private DevExpress.XtraEditors.LabelControl lblG27Dop;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtG27DopCizi;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton btnPouzit;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SimpleButton btnG27DopRozpHHm;
		private DevExpress.XtraEditors.SimpleButton btnCistaRozpustit;
		private DevExpress.XtraEditors.SimpleButton btnVynulovat;
		/// <summary>
		/// Discount or surcharge for each item. It lives only in the grid table and is never
		/// written to v, so UpdateControls carries it across a rebuild by row position.
		/// </summary>
		private DataColumn dcDiscount;
		private DevExpress.XtraGrid.Columns.GridColumn coldcDiscount;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.SimpleButton btnDiscountRozpCena;
		private DevExpress.XtraEditors.SimpleButton btnDiscountSum;
		private DevExpress.XtraEditors.TextEdit txtDiscount;
		private DevExpress.XtraEditors.LabelControl lblDiscount;
		private SimpleButton btDopravaPoCR;
		private SimpleButton btDopravaMimoCR;

		/// <summary>
		/// Sets no declaration, so v and cis stay null with this constructor.
		/// </summary>
		public FormCeny()
		{
			InitializeComponent();
		}

		public FormCeny(Ciselniky cis, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vyvoz)
		{
			InitializeComponent();
			v = vyvoz;
			this.cis = cis;

			// Snapshot of the declaration taken before any edit. Storno rebuilds v from this text.
			dataBackup = ZallaDor.PostLine.DataEF.Queries.SerializeXml(v);

			string strEXEFileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
			char sm = System.IO.Path.DirectorySeparatorChar;

			// The two transport buttons stay hidden unless the price list file lies in the folder
			// of the executable.
			if (System.IO.File.Exists(strEXEFileName + sm.ToString() + "Doprava po ZallaDor.xlsx"))
            {
				this.btDopravaMimoCR.Visible = true;
				this.btDopravaPoCR.Visible = true;
			}

			// Fills the grid and the gross total from v once at start.
			UpdateControls();
		}

		// Rozpust dopravne v poměru 1:1 na pole, které obsahuje větší hodnoty
		private ArrayList RozDop(ArrayList vzor, Int64 dopravne)
		{
			// Spreads a whole-number amount over items in proportion to the weights in vzor, and
			// returns one Int64 per item in the same order. Every item first gets 1, and only the
			// rest is shared out, so for 2 items a total of 1 still comes out as 1 + 1 = 2.
			// Example: vzor [100, 300] and 10 gives a remainder of 8, shares round(100/400*8) = 2
			// and 8 - 2 = 6, so the result is [3, 7].
			ArrayList vysledek = new ArrayList();

			// neni dopravne - je to nula
			if (dopravne == 0)
			{
				// Elements of vzor are unboxed as decimal here and below, so callers must add
				// decimal values. With nothing to spread, every item gets 0, without the base 1
				// used in the other branch.
				foreach (decimal pocitadlo in vzor)
					vysledek.Add((Int64) 0);
			}
			else
			{
				// zjištění znaménka
				Int16 signum = 1;
				// The split is done on the absolute value, and the sign is put back on every
				// element at the end, so a negative amount gives an all-negative result.
				if (dopravne < 0)
				{
					signum = -1;
					dopravne = dopravne * (-1);
				}

				// nejdřív se vrátí vzorové pole + 1, pak se rozpustí zbytek
				if (dopravne < vzor.Count)
					dopravne = vzor.Count;

				// tato podmínka snižuje % o který se zvýší statistická hodnota
				dopravne -= vzor.Count;

				Int64 pocitaniKorekce;
				// Tracks what is still left to hand out. The cap below and the last item taking
				// the rest keep the sum equal to the remainder in spite of rounding.
				pocitaniKorekce = dopravne;

				// celkový vzorový součet
				decimal celkem;
				// With all weights zero the total is forced to 1. Then every share but the last
				// rounds to 0, and the last item takes the whole remainder.
				celkem = 0;
				foreach (decimal sou in vzor)
					celkem += sou;

				// zabránění dělení nulou
				if (celkem == 0)
					celkem = 1;

				// rozpouštění zbytku
				for (Int32 pocitadlo = 0; pocitadlo < vzor.Count; pocitadlo ++)
				{
					Int64 pridano;

					if (pocitadlo != vzor.Count - 1)
					{
						// Decimal.Round uses banker's rounding by default, so a share of exactly
						// .5 goes to the even neighbour.
						pridano = (Int64) Decimal.Round((Decimal) vzor[pocitadlo] / celkem * dopravne);

						// Example: weights [1, 1, 1] and a remainder of 2 give round(0.667) = 1
						// for the first item, 1 for the second, and the last item gets the 0 left
						// over. The result is [2, 2, 1].
						if (pridano > pocitaniKorekce)
							pridano = pocitaniKorekce;
					}
					else
						pridano = pocitaniKorekce;

					pocitaniKorekce -= pridano;

					// The base 1 that was taken off beforehand is added back here.
					vysledek.Add(1 + pridano);
				}

				// úprava znaménka
				for (Int32 pocitadlo = 0; pocitadlo < vysledek.Count; pocitadlo ++)
					vysledek[pocitadlo] = signum * (Int64) vysledek[pocitadlo];
			}

			return vysledek;
		}



		// Validace desetinného čísla
		private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// A text that fails the DesetinneCislo conversion lands in the same catch as a size
			// failure, so both get one message.
			try
			{
				if ( ((TextEdit) sender).Text.Length > 0)
				{
					if (((ZallaDor.Common.DesetinneCislo) ((TextEdit) sender).Text).ZkontrolujVelikost(11, 3) == false)
						throw new Exception();
				}

				// Clears an earlier error mark once the text passes.
				errProvider.SetError( (Control) sender, "" );
			}
			catch
			{
				// Cancel keeps the focus in the editor, and the whole text is selected for
				// retyping.
				ea.Cancel = true;
				((TextEdit) sender).Select(0, ((TextEdit) sender).Text.Length);
				errProvider.SetError( (Control) sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části)." );
			}

			if (!ea.Cancel)
			{
				// The decimal grid columns and the gross, net and foreign transport boxes share
				// this handler. After a valid entry it recalculates the focused grid row.
				gvCenyCell_Validated("");
			}
		}


		// Aktualizuje dovozní hodnoty
		private void UpdateControls()
		{
			// With no items there is nothing to show, and the grid keeps its old rows.
			if (v.GoodsShipment_GoodsItem == null)
				return;

			// A stored consignment gross mass wins. Otherwise the item sum is shown, but only if
			// it is non-zero.
			if (v.GoodsShipment_Consignment_grossMass != null)
			{
				txtH45.Text = v.GoodsShipment_Consignment_grossMass.ToString();
			}
			else
			{
				decimal temp = SumGrossMass(v);
				if (temp != 0)
				{
					txtH45.Text = temp.ToString();
				}
			}

			// nastaví scroolování na zvolenou položku
			int row = gvCeny.FocusedRowHandle;

			// Clearing the rows resets the focused row, so its handle is saved before and restored
			// after.
			string[] discounts = new string[dtCeny.Rows.Count];
			// Each discount is copied out by row position, because Clear below drops it and v has
			// no field to rebuild it from.
			for (int i = 0; i < discounts.Length; i++)
				discounts[i] = dtCeny.Rows[i]["dcDiscount"].ToString();

			dtCeny.Rows.Clear();
			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem goodsItem in v.GoodsShipment_GoodsItem)
			{
				DataRow novyRadek = dtCeny.NewRow();
				// Only as many rows as existed before get their old discount back, and added rows
				// start empty.
				if (dtCeny.Rows.Count < discounts.Length)
					novyRadek["dcDiscount"] = discounts[dtCeny.Rows.Count];
				// Each nullable field becomes its text or an empty string. UpdateDovoz turns empty
				// text back into null.
				novyRadek["dcG01"] = goodsItem.declarationGoodsItemNumber.HasValue ? goodsItem.declarationGoodsItemNumber.ToString() : "";
				novyRadek["dcG06"] = goodsItem.Commodity_GoodsMeasure_grossMass.HasValue ? goodsItem.Commodity_GoodsMeasure_grossMass.ToString() : "";
				novyRadek["dcG08"] = goodsItem.Commodity_GoodsMeasure_netMass.HasValue ? goodsItem.Commodity_GoodsMeasure_netMass.ToString() : "";
				novyRadek["dcECCenaCizi"] = goodsItem.Metadata_CenaCizi.HasValue ? goodsItem.Metadata_CenaCizi.ToString() : "";
				novyRadek["dcECCena"] = goodsItem.Metadata_Cena.HasValue ? goodsItem.Metadata_Cena.ToString() : "";
				novyRadek["dcG27"] = goodsItem.statisticalValue.HasValue ? goodsItem.statisticalValue.ToString() : "";

				// Transport for the statistical value is not stored. It is derived as the
				// statistical value minus the price rounded up: 1250 - RoundUp(1199.40) = 1250 -
				// 1200 = 50.
				novyRadek["dcG27dop"] =
					goodsItem.statisticalValue.HasValue && goodsItem.Metadata_Cena.HasValue
					? ((Int64) goodsItem.statisticalValue.Value - (Int64) RoundUp(goodsItem.Metadata_Cena.Value)).ToString()
					: "";

				dtCeny.Rows.Add(novyRadek);
			}

			// vrací zpátky - v rámci validace nepřepisuje hodnotu, aby se dal případně vrátit
			gvCeny.FocusedRowHandle = row;
		}

		
		// Přenese hodnoty z prvků dovoz do struktury
		private void UpdateDovoz()
		{
			// GrossMass
			try
			{
				// Text that cannot be parsed leaves the stored gross mass as it was.
				v.GoodsShipment_Consignment_grossMass = (txtH45.Text.Length > 0) ? (decimal?) ((DesetinneCislo) txtH45.Text) : null;
			}
			catch
			{
			}


			// rozpustí objednané položky
			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem doklItem in v.GoodsShipment_GoodsItem)
			{
				// The grid row is found by item number, not by position. Items must be numbered
				// 1..n, and each number must match the row that UpdateControls added for it.
				DataRow dtItem = dtCeny.Rows[doklItem.declarationGoodsItemNumber.Value - 1];

				// These parses are not wrapped in a try, unlike the gross total above.
				doklItem.Commodity_GoodsMeasure_grossMass = dtItem["dcG06"].ToString().Length > 0 ? (decimal?) ((DesetinneCislo) dtItem["dcG06"].ToString()) : null;
				doklItem.Commodity_GoodsMeasure_netMass = dtItem["dcG08"].ToString().Length > 0 ? (decimal?) ((DesetinneCislo) dtItem["dcG08"].ToString()) : null;
				doklItem.Metadata_CenaCizi = dtItem["dcECCenaCizi"].ToString().Length > 0 ? (decimal?) ((DesetinneCislo) dtItem["dcECCenaCizi"].ToString()) : null;
				doklItem.Metadata_Cena = dtItem["dcECCena"].ToString().Length > 0 ? (decimal?) ((DesetinneCislo) dtItem["dcECCena"].ToString()) : null;
				// Transport is stored in Metadata_Dopravne here, but UpdateControls never reads
				// that field back. It recomputes the column from the statistical value and the
				// price.
				doklItem.Metadata_Dopravne = dtItem["dcG27dop"].ToString().Length > 0 ? (decimal?) ((DesetinneCislo) dtItem["dcG27dop"].ToString()) : null;
				doklItem.statisticalValue = dtItem["dcG27"].ToString().Length > 0 ? (decimal?) ((DesetinneCislo) dtItem["dcG27"].ToString()) : null;
			}
		}
		

		#region === Součty a rozpouštění hodnot ===
		
		/// <summary>
		/// Grid values go into v first, so the sum sees masses just typed. Then the sum is stored
		/// as the consignment gross mass and the grid is redrawn.
		/// </summary>
		private void btnH45Sum_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			v.GoodsShipment_Consignment_grossMass = SumGrossMass(v);
			UpdateControls();
		}

		private decimal SumGrossMass(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// Returns 0 when there are no items. Items without a gross mass are skipped.
			if (v.GoodsShipment_GoodsItem == null)
				return 0;

			decimal sum = 0;

			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem item in v.GoodsShipment_GoodsItem)
			{
				if (item.Commodity_GoodsMeasure_grossMass.HasValue)
				{ sum += item.Commodity_GoodsMeasure_grossMass.Value; }
			}

			return sum;
		}

		/// <summary>
		/// Handles the CZK transport and discount boxes. The text is first replaced by the result
		/// of cis.PriceConverToCZK, then checked as a whole number of at most 11 digits.
		/// </summary>
		private void txtCeleCislo11_Convert(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit) sender).Text.Length > 0)
				{
					((TextEdit) sender).Text = cis.PriceConverToCZK(((TextEdit) sender).Text, true);
				}

				errProvider.SetError((Control) sender, "");
			}
			catch { }

			// Conversion errors are ignored on purpose, so the size check below still runs on
			// whatever text is left.
			txtCeleCislo11_Validating(sender, ea);
		}

		private void txtCeleCislo11_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// The {0} in the message is filled with the digit count, 11.
			CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 11, sender, ea);

			TextEdit tbDohledavka = (TextEdit) sender;
			// The value from before the edit is passed on so a changed discount can be reversed
			// out of the price.
			string oldEditValue = tbDohledavka.OldEditValue == null ? "" : tbDohledavka.OldEditValue.ToString();
			if (!ea.Cancel)
			{
				gvCenyCell_Validated(oldEditValue);
			}
		}

		private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer) == false)
						throw new Exception();
				}

				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				string textchyby = string.Format(text, PocetCifer);
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, textchyby);
			}
		}

		private void btnCistaHmSum_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			// Unlike the gross sum, the net sum goes only into the text box and is not stored in
			// v.
			txtCistaHm.Text = SumNetMass(v).ToString();
			UpdateControls();
		}

		private decimal SumNetMass(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// suma
			decimal sum = 0;

			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem item in v.GoodsShipment_GoodsItem)
			{
				// Items without a net mass add nothing.
				if (item.Commodity_GoodsMeasure_netMass.HasValue)
				{ sum += item.Commodity_GoodsMeasure_netMass.Value; }
			}

			return sum;
		}

		private void btnH45Rozpustit_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozGrossMass(v);
			UpdateControls();
		}

		/// <summary>
		/// Spreads the gross total typed in txtH45 over the items in proportion to net mass, with
		/// each share truncated to 3 decimals. Example: gross 10 with nets 1 and 2 gives item 1 a
		/// share of 10 / 3 × 1 = 3.333, and item 2 takes 10 - 3.333 = 6.667.
		/// </summary>
		private void RozGrossMass(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// suma
			ZallaDor.Common.DesetinneCislo netSuma = (DesetinneCislo) SumNetMass(v);
			ZallaDor.Common.DesetinneCislo grossSuma = (txtH45.Text.Length > 0) ? (DesetinneCislo) txtH45.Text : new DesetinneCislo();

			// je co rozpouštět...
			if (netSuma == 0 || grossSuma.IsSet == false)
				return;

			// setrvání v rozpouštění
			ZallaDor.Common.DesetinneCislo nezpracovaneGross = grossSuma;
			ZallaDor.Common.DesetinneCislo gross;

			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem doklItem in v.GoodsShipment_GoodsItem)
			{
                // poslední pole dostane zbytek, aby nedocházelo k nepřesnostem
                if (doklItem.declarationGoodsItemNumber == v.GoodsShipment_GoodsItem.Count)
					gross = nezpracovaneGross;
				else
				{
					// rozpouštění do položek na 3 místa ořiznuté
					gross = (DesetinneCislo) ((decimal) grossSuma / (decimal) netSuma * (doklItem.Commodity_GoodsMeasure_netMass.HasValue ? doklItem.Commodity_GoodsMeasure_netMass.Value : 0));
					// For non-negative masses, truncation keeps every share at or below its exact
					// value, so what is left for the last item is not negative.
					gross = decimal.Truncate((decimal) gross * new decimal(1000)) / new decimal(1000);
				}

				doklItem.Commodity_GoodsMeasure_grossMass = (decimal) gross;
				nezpracovaneGross = (decimal) nezpracovaneGross - (decimal) gross;
			}
		}

		private void btnH45RozpustitH_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozNetMass(v);
			UpdateControls();
		}

		/// <summary>
		/// Works like RozGrossMass in reverse. It spreads the net total from txtCistaHm by gross
		/// mass. decimal.TryParse reads the text in the current culture, and a failed parse stops
		/// here.
		/// </summary>
		private void RozNetMass(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// suma
			decimal val = 0;
			if (decimal.TryParse(txtCistaHm.Text, out val) == false)
				return;

			DesetinneCislo cistaSuma = new DesetinneCislo(val);
			ZallaDor.Common.DesetinneCislo hrubaSuma = (DesetinneCislo) SumGrossMass(v);

			// je co rozpouštět
			if (hrubaSuma == 0)
				return;

			// setrvání v rozpouštění
			ZallaDor.Common.DesetinneCislo nezpracovaneCista = cistaSuma;
			ZallaDor.Common.DesetinneCislo net;

			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem doklItem in v.GoodsShipment_GoodsItem)
			{
                // poslední pole dostane zbytek, aby nedocházelo k nepřesnostem
                if (doklItem.declarationGoodsItemNumber == v.GoodsShipment_GoodsItem.Count)
					net = nezpracovaneCista;
				else
				{
					// rozpouštění do položek na 3 místa ořiznuté	
					net = (DesetinneCislo) ((decimal)cistaSuma / (decimal)hrubaSuma * ((doklItem.Commodity_GoodsMeasure_grossMass.HasValue ? doklItem.Commodity_GoodsMeasure_grossMass.Value : 0)));
					net = decimal.Truncate((decimal) net * new decimal(1000)) / new decimal(1000);
				}

				doklItem.Commodity_GoodsMeasure_netMass = (decimal) net;
				nezpracovaneCista = (decimal)nezpracovaneCista - (decimal)net;
			}
		}

		#endregion

		/// <summary>
		/// Zaokrouhlí číslo na celé nahoru.
		/// </summary>
		private decimal RoundUp(ZallaDor.Common.DesetinneCislo x)
		{
			// Rounds up to the next whole number. 12.01 gives 13, and 12.00 stays 12.
			decimal hodnota = 0;

			if (decimal.Truncate(x) != Convert.ToDecimal(x))
			{
				hodnota = decimal.Truncate(x) + 1;
			}
			else
			{
				hodnota = decimal.Truncate(x);
			}

			return hodnota;
		}

		#region === Zaokrouhlování statistických hodnot a rozpouštění dopravného === 
		
		private void gvCenyCell_Validated(string oldEditValue = "")
		{
			// Pushes the value still in the editor into the row, so the reads below see what was
			// just typed.
			if (gvCeny.IsEditing)
				gvCeny.SetFocusedValue(gvCeny.EditingValue);

			// zadala se cena
			if (gvCeny.FocusedColumn.Name == "coldcECCenaCizi")
			{
				// An unset cell reads as an empty string, because DBNull converts to "".
				string cenaCizi = gvCeny.GetFocusedRowCellValue(coldcECCenaCizi).ToString();
				string discount = gvCeny.GetFocusedRowCellValue(coldcDiscount).ToString();
				if (discount == "")
				{
					// A blank discount counts as 0 in the conversion below.
					discount = "0";
				}

				// With no exchange rate on the declaration, the rate 1 is used.
				ZallaDor.Common.DesetinneCislo kurz = v.CurrencyExchange_exchangeRate.HasValue ? v.CurrencyExchange_exchangeRate.Value : 1;

				// Example: a foreign price of 100 at rate 25.5 with discount 10 gives
				// round(2550.00, 2) + 10 = 2560 as the CZK price.
				if (kurz.IsSet && cenaCizi.Length > 0)
				{
					// zkonvertuje to do CZK
					gvCeny.SetFocusedRowCellValue(coldcECCena, decimal.Round((DesetinneCislo) cenaCizi * kurz, 2) + (DesetinneCislo) discount);
				}
			}
			
			// Runs only while the cell editor is open. Discounts set by code, as in
			// RozDiscountCena, do their own arithmetic.
			if (gvCeny.FocusedColumn.Name == "coldcDiscount" && gvCeny.IsEditing)
			{
				decimal cena = 0;
				// Price or discount text that cannot be parsed counts as 0, because TryParse
				// leaves 0 on failure.
				decimal.TryParse(gvCeny.GetFocusedRowCellValue(coldcECCena).ToString(), out cena);
				decimal discount = 0;
				decimal.TryParse(gvCeny.GetFocusedRowCellValue(coldcDiscount).ToString(), out discount);
				decimal oldDiscount = 0;
				decimal.TryParse(oldEditValue, out oldDiscount);
				// The previous discount is taken off before the new one is added, so the price
				// does not pile up discounts. Example: price 1000, old 50, new 80 gives 1030. This
				// needs the old value from the editor. Callers passing "" count the old value as
				// 0.
				gvCeny.SetFocusedRowCellValue(coldcECCena, cena - oldDiscount + discount);
			}


			// Zobrazí ji i v zaokrouhlené formě do COLDCG27
			if ("coldcECCenaCizi;coldcDiscount;coldcECCena;coldcG27Dop;".Contains(gvCeny.FocusedColumn.Name + ";"))
			{
				// The check above appends ";" to the column name, so coldcG27 itself does not
				// match inside "coldcG27Dop;".
				string cena = gvCeny.GetFocusedRowCellValue(coldcECCena).ToString();
				string dopravne = gvCeny.GetFocusedRowCellValue(coldcG27Dop).ToString();
				if (cena.Length > 0 && dopravne.Length > 0)
				{
					// The statistical value is the whole number above price plus transport, and it
					// is set only when both are filled in.
					gvCeny.SetFocusedRowCellValue(coldcG27, RoundUp((DesetinneCislo) cena + (DesetinneCislo) dopravne));
				}
			}
		}

		private void btnG27DopSum_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			// Shows the total transport derived from v, not the value typed earlier.
			txtG27Dop.Text = SumStatDop(v).ToString();
			UpdateControls();
		}

		/// <summary>
		/// Only items with both a price and a statistical value add to the total. Example: a
		/// statistical value of 500 with a price of 480.20 adds 500 - 481 = 19.
		/// </summary>
		private ZallaDor.Common.DesetinneCislo SumStatDop(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// suma
			ZallaDor.Common.DesetinneCislo sum = (DesetinneCislo) 0;
			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem item in v.GoodsShipment_GoodsItem)
			{
				if (item.Metadata_Cena.HasValue)
				{
					if (item.statisticalValue.HasValue)
					{ sum += (item.statisticalValue.Value - RoundUp(item.Metadata_Cena.Value)); }
				}
			}

			return sum;
		}

		private void btnG38DopSum_Click(object sender, System.EventArgs e)
		{
		}

		private void RozStatDopHm(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// vymažu statistickou hodnotu, není dopravné
			if (txtG27Dop.Text.Length == 0)
				return;


			ArrayList hmVzor = new ArrayList();
			// Items without a net mass weigh 0 in the split.
			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem doklItem in v.GoodsShipment_GoodsItem)
				hmVzor.Add(doklItem.Commodity_GoodsMeasure_netMass.HasValue ? doklItem.Commodity_GoodsMeasure_netMass.Value : 0);

			// Spreads transport by net mass. Each statistical value becomes the price rounded up
			// plus that item's share, and an item with no price counts as 0. Rows are matched to
			// items by position.
			ArrayList rozdDop = RozDop(hmVzor, (ZallaDor.Common.CeleCislo) txtG27Dop.Text);

			for (int i = 0; i < rozdDop.Count; i++)
			{
				// The list index follows item order, because RozDop returns one element for each
				// element of hmVzor.
				v.GoodsShipment_GoodsItem[i].statisticalValue = (decimal) (v.GoodsShipment_GoodsItem[i].Metadata_Cena.HasValue ? RoundUp(v.GoodsShipment_GoodsItem[i].Metadata_Cena.Value) : 0)
					+ (decimal) (Int64) (ZallaDor.Common.CeleCislo) Convert.ToInt64(rozdDop[i]);
			}
		}

		/// <summary>
		/// Same as RozStatDopHm, but the transport is weighted by gross mass.
		/// </summary>
		private void RozStatDopHHm(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// vymažu statistickou hodnotu, není dopravné
			if (txtG27Dop.Text.Length == 0)
				return;


			ArrayList hmVzor = new ArrayList();
			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem doklItem in v.GoodsShipment_GoodsItem)
				hmVzor.Add(doklItem.Commodity_GoodsMeasure_grossMass.HasValue ? doklItem.Commodity_GoodsMeasure_grossMass.Value : 0);

			ArrayList rozdDop = RozDop(hmVzor, (ZallaDor.Common.CeleCislo) txtG27Dop.Text);

			for (int i = 0; i < rozdDop.Count; i++)
			{
				v.GoodsShipment_GoodsItem[i].statisticalValue = (decimal) (v.GoodsShipment_GoodsItem[i].Metadata_Cena.HasValue ? RoundUp(v.GoodsShipment_GoodsItem[i].Metadata_Cena.Value) : 0)
					+ (decimal) (Int64) (ZallaDor.Common.CeleCislo) Convert.ToInt64(rozdDop[i]);
			}
		}

		private void btnG27DopRozpHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozStatDopHm(v);
			UpdateControls();
		}

		private void btnG38DopRozpHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			UpdateControls();
		}

		private void btnG27DopRozpHHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozStatDopHHm(v);
			UpdateControls();
		}

		private void btnG38DopRozpHHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			UpdateControls();
		}

		private ZallaDor.Common.DesetinneCislo SumCena(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// suma
			ZallaDor.Common.DesetinneCislo sum = (DesetinneCislo) 0;
			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem item in v.GoodsShipment_GoodsItem)
			{
				if (item.Metadata_Cena.HasValue)
				{ sum += item.Metadata_Cena.Value; }
			}

			return sum;
		}
		
		/// <summary>
		/// Weighted by price. An item with no price weighs 0, and its statistical value becomes
		/// just its transport share.
		/// </summary>
		private void RozG27DopCena(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			// vymažu statistickou hodnotu, není dopravné
			if (txtG27Dop.Text.Length == 0)
				return;


			ArrayList hmVzor = new ArrayList();
			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem doklItem in v.GoodsShipment_GoodsItem)
				hmVzor.Add(doklItem.Metadata_Cena.HasValue ? doklItem.Metadata_Cena.Value : 0);

			ArrayList rozdDop = RozDop(hmVzor, (ZallaDor.Common.CeleCislo) txtG27Dop.Text);

			for (int i = 0; i < rozdDop.Count; i++)
			{
				v.GoodsShipment_GoodsItem[i].statisticalValue = (decimal) (v.GoodsShipment_GoodsItem[i].Metadata_Cena.HasValue ?  RoundUp(v.GoodsShipment_GoodsItem[i].Metadata_Cena.Value) : 0)
					+ (decimal) (Int64) (ZallaDor.Common.CeleCislo) Convert.ToInt64(rozdDop[i]);
			}
		}

		private void btnG27DopRozpCena_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozG27DopCena(v);
			UpdateControls();
		}

		private void btnG38DopRozpCena_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			UpdateControls();
		}

		#endregion

		/// <summary>
		/// Writes the grid and the gross total into v. The button's DialogResult of OK then closes
		/// the form.
		/// </summary>
		private void btnPouzit_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
		}

		private void btnG39Sum_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			UpdateControls();
		}

		private void btnG39RozpHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			UpdateControls();
		}

		private void btnG39RozpHHm_Click( object sender, System.EventArgs e)
		{
			UpdateDovoz();
			UpdateControls();
		}

		private void btnG39RozpCena_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			UpdateControls();
		}

		// přepočet z cizích měn na CZK
		private void txtG27DopCizi_Validated(object sender, System.EventArgs e)
		{
			// Runs only after the Validating check passed. It converts foreign transport to CZK
			// and rounds up to a whole number. Example: 40.10 at rate 25 gives ceiling(1002.5) =
			// 1003.
			string cenaCizi = txtG27DopCizi.Text;

			// Kurz CZK
			ZallaDor.Common.DesetinneCislo kurz = v.CurrencyExchange_exchangeRate.HasValue ? v.CurrencyExchange_exchangeRate.Value : 1;

			// zadala se cena - přičti se dopravné
			if (kurz.IsSet && cenaCizi.Length > 0)
			{
				// zkonvertuje to do CZK
				txtG27Dop.Text = decimal.Ceiling((DesetinneCislo) cenaCizi * kurz).ToString();
			}
		}

		private void btnVynulovat_Click(object sender, System.EventArgs e)
		{
			// Grid edits are written into v before the question, so they are kept even when the
			// user answers No.
			UpdateDovoz();

			// Any answer but Yes, including Cancel, leaves the items untouched.
			if (XtraMessageBox.Show("Nastavit všechny hodnoty na 0 !", "Vynulovat ?", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
				return;

			foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem doklItem in v.GoodsShipment_GoodsItem)
			{
				// Rows are matched by item number, as in UpdateDovoz.
				DataRow dtItem = dtCeny.Rows[doklItem.declarationGoodsItemNumber.Value - 1];
				// Discounts are cleared in the table, since v holds none.
				dtItem["dcDiscount"] = "";

				doklItem.Commodity_GoodsMeasure_grossMass = null;
				doklItem.Commodity_GoodsMeasure_netMass = null;
				doklItem.Metadata_CenaCizi = null;
				doklItem.Metadata_Cena = null;
				doklItem.statisticalValue = null;
			}

			UpdateControls();
		}

		private void btnDiscountSum_Click(object sender, EventArgs e)
		{
			decimal sum = 0;
			// Empty or unparsable discount cells count as 0.
			foreach (DataRow row in dtCeny.Rows)
			{
				decimal val = 0;
				if (row["dcDiscount"] != DBNull.Value)
				{
					decimal.TryParse(row["dcDiscount"].ToString(), out val);
				}
				sum += val;
			}

			txtDiscount.Text = sum.ToString();
		}

		private void RozDiscountCena(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v)
		{
			decimal received = 0;
			// A discount text that is not a number stops the split.
			if (decimal.TryParse(txtDiscount.Text, out received) == false)
				return;
			
			ArrayList value = new ArrayList();
			// The weights are the current grid prices, not v, so grid edits not yet applied are
			// counted.
			foreach (DataRow row in dtCeny.Rows)
			{
				decimal val = 0;
				decimal.TryParse(row["dcECCena"].ToString(), out val);
				value.Add(val);
			}

			// Only the whole part of the entered amount is spread. Each item gets at least 1 or -1
			// (see RozDop).
			ArrayList rozdDop = RozDop(value, (long)Decimal.Truncate(received));

			// This writes straight to the grid table and not to v. The values reach v on the next
			// UpdateDovoz, when Použít is pressed.
			for (int i = 0; i < rozdDop.Count; i++)
			{
				decimal oldDiscount = 0;
				decimal.TryParse(dtCeny.Rows[i]["dcDiscount"].ToString(), out oldDiscount);
				long roundedDiscount = Convert.ToInt64(rozdDop[i]);
				dtCeny.Rows[i]["dcDiscount"] = roundedDiscount.ToString();
				string tempS27 = dtCeny.Rows[i]["dcG27Dop"].ToString();
				decimal tempECCena = 0;
				decimal.TryParse(dtCeny.Rows[i]["dcECCena"].ToString(), out tempECCena);
				// The old discount is swapped for the new one, the same way as when the discount
				// column is edited by hand.
				tempECCena = tempECCena - oldDiscount + roundedDiscount;
				dtCeny.Rows[i]["dcECCena"] = tempECCena;
				// The statistical value is recomputed only in rows that have a transport value.
				if (tempS27.Length > 0)
				{
					// Example: a new price of 999.5 plus transport 20 gives RoundUp(1019.5) =
					// 1020.
					dtCeny.Rows[i]["dcG27"] = RoundUp((DesetinneCislo) tempECCena + (DesetinneCislo) tempS27);
				}
			}
		}

		/// <summary>
		/// Neither copies the grid into v nor redraws it afterwards.
		/// </summary>
		private void btnDiscountRozpCena_Click(object sender, EventArgs e)
		{
			RozDiscountCena(v);
		}	
		
		private void btDopravaMimoCR_Click(object sender, EventArgs e)
        {
			try
            {
				// The gross total must be a valid number, and any failure is shown to the user
				// instead of being thrown.
				decimal H45 = Convert.ToDecimal(this.txtH45.Text);

				decimal? trans = ImportTools.CountTransportAmountFormPriravikXSLXFile(-98, v, H45, this.cis, true);

				// A null result leaves the box empty, since ToString of a decimal? without a value
				// gives "".
				this.txtG27Dop.Text = trans.ToString();
			}
			catch (Exception ex)
            {
				// ex.ToString includes the exception type and stack trace, and all of it is shown.
				XtraMessageBox.Show(ex.ToString(), "Chyba při zpracování ceníku!", MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}

		/// <summary>
		/// Same as the button above, but with the other first argument for the price list lookup.
		/// </summary>
		private void btDopravaPoCR_Click(object sender, EventArgs e)
		{
			try
			{
				decimal H45 = Convert.ToDecimal(this.txtH45.Text);

				decimal? trans = ImportTools.CountTransportAmountFormPriravikXSLXFile(2, v, H45, this.cis, true);

				this.txtG27Dop.Text = trans.ToString();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), "Chyba při zpracování ceníku!", MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}

		// storno - restore zálohy
		private void btnStorno_Click(object sender, System.EventArgs e)
		{
			// Only the field is replaced. The object passed to the constructor keeps any edits
			// already written by UpdateDovoz, so a caller must read v back from the form after a
			// cancel.
			v = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz) ZallaDor.PostLine.DataEF.Queries.DeserializeXml(dataBackup, typeof(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz));
		}

		#region === Windows Form Designer generated code ===
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the ErrorProvider created in InitializeComponent, so disposing the
			// form disposes it too.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dsCeny = new System.Data.DataSet();
			this.dtCeny = new System.Data.DataTable();
			this.dcG01 = new System.Data.DataColumn();
			this.dcG06 = new System.Data.DataColumn();
			this.dcG08 = new System.Data.DataColumn();
			this.dcECCena = new System.Data.DataColumn();
			this.dcG27 = new System.Data.DataColumn();
			this.dcECCenaCizi = new System.Data.DataColumn();
			this.dcG27Dop = new System.Data.DataColumn();
			this.dcDiscount = new System.Data.DataColumn();
			this.gridCeny = new DevExpress.XtraGrid.GridControl();
			this.gvCeny = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coldcG01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG06 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rtxtDesetinneCislo11_3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.coldcG08 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcECCenaCizi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rtxtCeleCislo11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.coldcECCena = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG27Dop = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblH45 = new DevExpress.XtraEditors.LabelControl();
			this.txtH45 = new DevExpress.XtraEditors.TextEdit();
			this.btnH45Sum = new DevExpress.XtraEditors.SimpleButton();
			this.btnCistaHmSum = new DevExpress.XtraEditors.SimpleButton();
			this.txtCistaHm = new DevExpress.XtraEditors.TextEdit();
			this.lblCistaHm = new DevExpress.XtraEditors.LabelControl();
			this.btnH45Rozpustit = new DevExpress.XtraEditors.SimpleButton();
			this.btnG27DopRozpHm = new DevExpress.XtraEditors.SimpleButton();
			this.btnG27DopSum = new DevExpress.XtraEditors.SimpleButton();
			this.txtG27Dop = new DevExpress.XtraEditors.TextEdit();
			this.lblG27Dop = new DevExpress.XtraEditors.LabelControl();
			this.btnG27DopRozpCena = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.txtG27DopCizi = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btDopravaPoCR = new DevExpress.XtraEditors.SimpleButton();
			this.btDopravaMimoCR = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.btnDiscountRozpCena = new DevExpress.XtraEditors.SimpleButton();
			this.btnDiscountSum = new DevExpress.XtraEditors.SimpleButton();
			this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
			this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
			this.btnVynulovat = new DevExpress.XtraEditors.SimpleButton();
			this.btnCistaRozpustit = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.btnG27DopRozpHHm = new DevExpress.XtraEditors.SimpleButton();
			this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dsCeny)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtCeny)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCeny)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCeny)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtxtDesetinneCislo11_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtxtCeleCislo11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH45.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCistaHm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG27Dop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG27DopCizi.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// dsCeny
			// 
			this.dsCeny.DataSetName = "dsCeny";
			this.dsCeny.Tables.AddRange(new System.Data.DataTable[] {
																		this.dtCeny});
			// 
			// dtCeny
			// 
			this.dtCeny.Columns.AddRange(new System.Data.DataColumn[] {
																		  this.dcG01,
																		  this.dcG06,
																		  this.dcG08,
																		  this.dcECCena,
																		  this.dcG27,
																		  this.dcECCenaCizi,
																		  this.dcG27Dop,
																		  this.dcDiscount});
			this.dtCeny.TableName = "dtCeny";
			// 
			// dcG01
			// 
			this.dcG01.Caption = "Položka";
			this.dcG01.ColumnName = "dcG01";
			// 
			// dcG06
			// 
			this.dcG06.Caption = "Hrubá hmotnost";
			this.dcG06.ColumnName = "dcG06";
			// 
			// dcG08
			// 
			this.dcG08.Caption = "Vlastní hmotnost";
			this.dcG08.ColumnName = "dcG08";
			// 
			// dcECCena
			// 
			this.dcECCena.Caption = "Cena za položku";
			this.dcECCena.ColumnName = "dcECCena";
			// 
			// dcG27
			// 
			this.dcG27.Caption = "Statistická hodnota";
			this.dcG27.ColumnName = "dcG27";
			// 
			// dcECCenaCizi
			// 
			this.dcECCenaCizi.Caption = "Cena v Cizí";
			this.dcECCenaCizi.ColumnName = "dcECCenaCizi";
			// 
			// dcG27Dop
			// 
			this.dcG27Dop.Caption = "Dopr. pro statistickou";
			this.dcG27Dop.ColumnName = "dcG27Dop";
			// 
			// dcDiscount
			// 
			this.dcDiscount.ColumnName = "dcDiscount";
			// 
			// gridCeny
			// 
			this.gridCeny.DataMember = "dtCeny";
			this.gridCeny.DataSource = this.dsCeny;
			this.gridCeny.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gridCeny.EmbeddedNavigator
			// 
			this.gridCeny.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.gridCeny.Location = new System.Drawing.Point(0, 0);
			this.gridCeny.MainView = this.gvCeny;
			this.gridCeny.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.gridCeny.Name = "gridCeny";
			this.gridCeny.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											 this.rtxtDesetinneCislo11_3,
																											 this.rtxtCeleCislo11});
			this.gridCeny.Size = new System.Drawing.Size(1512, 419);
			this.gridCeny.TabIndex = 0;
			this.gridCeny.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gvCeny});
			// 
			// gvCeny
			// 
			this.gvCeny.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						  this.coldcG01,
																						  this.coldcG06,
																						  this.coldcG08,
																						  this.coldcECCenaCizi,
																						  this.coldcDiscount,
																						  this.coldcECCena,
																						  this.coldcG27Dop,
																						  this.coldcG27});
			this.gvCeny.DetailHeight = 512;
			this.gvCeny.FixedLineWidth = 3;
			this.gvCeny.GridControl = this.gridCeny;
			this.gvCeny.Name = "gvCeny";
			this.gvCeny.OptionsCustomization.AllowGroup = false;
			this.gvCeny.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvCeny.OptionsView.ShowFooter = true;
			this.gvCeny.OptionsView.ShowGroupPanel = false;
			// 
			// coldcG01
			// 
			this.coldcG01.FieldName = "dcG01";
			this.coldcG01.MinWidth = 30;
			this.coldcG01.Name = "coldcG01";
			this.coldcG01.OptionsColumn.AllowEdit = false;
			this.coldcG01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
			this.coldcG01.Visible = true;
			this.coldcG01.VisibleIndex = 0;
			this.coldcG01.Width = 67;
			// 
			// coldcG06
			// 
			this.coldcG06.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcG06.FieldName = "dcG06";
			this.coldcG06.MinWidth = 30;
			this.coldcG06.Name = "coldcG06";
			this.coldcG06.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.coldcG06.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG06.Visible = true;
			this.coldcG06.VisibleIndex = 1;
			this.coldcG06.Width = 150;
			// 
			// rtxtDesetinneCislo11_3
			// 
			this.rtxtDesetinneCislo11_3.AutoHeight = false;
			this.rtxtDesetinneCislo11_3.Name = "rtxtDesetinneCislo11_3";
			this.rtxtDesetinneCislo11_3.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// coldcG08
			// 
			this.coldcG08.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcG08.FieldName = "dcG08";
			this.coldcG08.MinWidth = 30;
			this.coldcG08.Name = "coldcG08";
			this.coldcG08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG08.Visible = true;
			this.coldcG08.VisibleIndex = 2;
			this.coldcG08.Width = 145;
			// 
			// coldcECCenaCizi
			// 
			this.coldcECCenaCizi.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcECCenaCizi.FieldName = "dcECCenaCizi";
			this.coldcECCenaCizi.MinWidth = 30;
			this.coldcECCenaCizi.Name = "coldcECCenaCizi";
			this.coldcECCenaCizi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																								new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcECCenaCizi.Visible = true;
			this.coldcECCenaCizi.VisibleIndex = 3;
			this.coldcECCenaCizi.Width = 160;
			// 
			// coldcDiscount
			// 
			this.coldcDiscount.Caption = "S/P";
			this.coldcDiscount.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcDiscount.FieldName = "dcDiscount";
			this.coldcDiscount.MinWidth = 30;
			this.coldcDiscount.Name = "coldcDiscount";
			this.coldcDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcDiscount.Visible = true;
			this.coldcDiscount.VisibleIndex = 4;
			this.coldcDiscount.Width = 112;
			// 
			// rtxtCeleCislo11
			// 
			this.rtxtCeleCislo11.AutoHeight = false;
			this.rtxtCeleCislo11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.rtxtCeleCislo11.Name = "rtxtCeleCislo11";
			this.rtxtCeleCislo11.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
			// 
			// coldcECCena
			// 
			this.coldcECCena.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcECCena.FieldName = "dcECCena";
			this.coldcECCena.MinWidth = 30;
			this.coldcECCena.Name = "coldcECCena";
			this.coldcECCena.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcECCena.Visible = true;
			this.coldcECCena.VisibleIndex = 5;
			this.coldcECCena.Width = 153;
			// 
			// coldcG27Dop
			// 
			this.coldcG27Dop.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG27Dop.FieldName = "dcG27Dop";
			this.coldcG27Dop.MinWidth = 30;
			this.coldcG27Dop.Name = "coldcG27Dop";
			this.coldcG27Dop.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG27Dop.Visible = true;
			this.coldcG27Dop.VisibleIndex = 6;
			this.coldcG27Dop.Width = 174;
			// 
			// coldcG27
			// 
			this.coldcG27.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG27.FieldName = "dcG27";
			this.coldcG27.MinWidth = 30;
			this.coldcG27.Name = "coldcG27";
			this.coldcG27.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG27.Visible = true;
			this.coldcG27.VisibleIndex = 7;
			this.coldcG27.Width = 154;
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// lblH45
			// 
			this.lblH45.Location = new System.Drawing.Point(18, 25);
			this.lblH45.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.lblH45.Name = "lblH45";
			this.lblH45.Size = new System.Drawing.Size(169, 19);
			this.lblH45.TabIndex = 1;
			this.lblH45.Text = "Hrubá hmotnost celkem";
			// 
			// txtH45
			// 
			this.txtH45.Location = new System.Drawing.Point(219, 20);
			this.txtH45.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtH45.Name = "txtH45";
			this.txtH45.Size = new System.Drawing.Size(192, 28);
			this.txtH45.TabIndex = 2;
			this.txtH45.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// btnH45Sum
			// 
			this.btnH45Sum.Location = new System.Drawing.Point(440, 23);
			this.btnH45Sum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnH45Sum.Name = "btnH45Sum";
			this.btnH45Sum.Size = new System.Drawing.Size(92, 26);
			this.btnH45Sum.TabIndex = 3;
			this.btnH45Sum.Text = "<- Suma";
			this.btnH45Sum.Click += new System.EventHandler(this.btnH45Sum_Click);
			// 
			// btnCistaHmSum
			// 
			this.btnCistaHmSum.Location = new System.Drawing.Point(440, 61);
			this.btnCistaHmSum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnCistaHmSum.Name = "btnCistaHmSum";
			this.btnCistaHmSum.Size = new System.Drawing.Size(92, 26);
			this.btnCistaHmSum.TabIndex = 7;
			this.btnCistaHmSum.Text = "<- Suma";
			this.btnCistaHmSum.Click += new System.EventHandler(this.btnCistaHmSum_Click);
			// 
			// txtCistaHm
			// 
			this.txtCistaHm.Location = new System.Drawing.Point(219, 58);
			this.txtCistaHm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtCistaHm.Name = "txtCistaHm";
			this.txtCistaHm.Size = new System.Drawing.Size(192, 28);
			this.txtCistaHm.TabIndex = 6;
			this.txtCistaHm.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// lblCistaHm
			// 
			this.lblCistaHm.Location = new System.Drawing.Point(18, 63);
			this.lblCistaHm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.lblCistaHm.Name = "lblCistaHm";
			this.lblCistaHm.Size = new System.Drawing.Size(160, 19);
			this.lblCistaHm.TabIndex = 5;
			this.lblCistaHm.Text = "Čistá hmotnost celkem";
			// 
			// btnH45Rozpustit
			// 
			this.btnH45Rozpustit.Location = new System.Drawing.Point(556, 23);
			this.btnH45Rozpustit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnH45Rozpustit.Name = "btnH45Rozpustit";
			this.btnH45Rozpustit.Size = new System.Drawing.Size(196, 26);
			this.btnH45Rozpustit.TabIndex = 4;
			this.btnH45Rozpustit.Text = "Rozpustit dle čisté";
			this.btnH45Rozpustit.Click += new System.EventHandler(this.btnH45Rozpustit_Click);
			// 
			// btnG27DopRozpHm
			// 
			this.btnG27DopRozpHm.Location = new System.Drawing.Point(826, 129);
			this.btnG27DopRozpHm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnG27DopRozpHm.Name = "btnG27DopRozpHm";
			this.btnG27DopRozpHm.Size = new System.Drawing.Size(180, 26);
			this.btnG27DopRozpHm.TabIndex = 14;
			this.btnG27DopRozpHm.Text = "... čisté hmotnosti";
			this.btnG27DopRozpHm.Click += new System.EventHandler(this.btnG27DopRozpHm_Click);
			// 
			// btnG27DopSum
			// 
			this.btnG27DopSum.Location = new System.Drawing.Point(603, 129);
			this.btnG27DopSum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnG27DopSum.Name = "btnG27DopSum";
			this.btnG27DopSum.Size = new System.Drawing.Size(92, 26);
			this.btnG27DopSum.TabIndex = 13;
			this.btnG27DopSum.Text = "<- Suma";
			this.btnG27DopSum.Click += new System.EventHandler(this.btnG27DopSum_Click);
			// 
			// txtG27Dop
			// 
			this.txtG27Dop.Location = new System.Drawing.Point(404, 126);
			this.txtG27Dop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtG27Dop.Name = "txtG27Dop";
			this.txtG27Dop.Size = new System.Drawing.Size(171, 28);
			this.txtG27Dop.TabIndex = 12;
			this.txtG27Dop.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Convert);
			// 
			// lblG27Dop
			// 
			this.lblG27Dop.Location = new System.Drawing.Point(18, 130);
			this.lblG27Dop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.lblG27Dop.Name = "lblG27Dop";
			this.lblG27Dop.Size = new System.Drawing.Size(180, 19);
			this.lblG27Dop.TabIndex = 10;
			this.lblG27Dop.Text = "Dopravné pro statistickou";
			// 
			// btnG27DopRozpCena
			// 
			this.btnG27DopRozpCena.Location = new System.Drawing.Point(1209, 129);
			this.btnG27DopRozpCena.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnG27DopRozpCena.Name = "btnG27DopRozpCena";
			this.btnG27DopRozpCena.Size = new System.Drawing.Size(120, 26);
			this.btnG27DopRozpCena.TabIndex = 15;
			this.btnG27DopRozpCena.Text = "... ceny";
			this.btnG27DopRozpCena.Click += new System.EventHandler(this.btnG27DopRozpCena_Click);
			// 
			// btnStorno
			// 
			this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(1387, 240);
			this.btnStorno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(112, 39);
			this.btnStorno.TabIndex = 29;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// txtG27DopCizi
			// 
			this.txtG27DopCizi.Location = new System.Drawing.Point(219, 126);
			this.txtG27DopCizi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtG27DopCizi.Name = "txtG27DopCizi";
			this.txtG27DopCizi.Size = new System.Drawing.Size(171, 28);
			this.txtG27DopCizi.TabIndex = 11;
			this.txtG27DopCizi.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			this.txtG27DopCizi.Validated += new System.EventHandler(this.txtG27DopCizi_Validated);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(225, 102);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(81, 19);
			this.labelControl1.TabIndex = 8;
			this.labelControl1.Text = "V cizí měně";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(410, 102);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(155, 19);
			this.labelControl2.TabIndex = 9;
			this.labelControl2.Text = "CZK (alt. cena+měna)";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.btDopravaPoCR);
			this.panel1.Controls.Add(this.btDopravaMimoCR);
			this.panel1.Controls.Add(this.labelControl7);
			this.panel1.Controls.Add(this.btnDiscountRozpCena);
			this.panel1.Controls.Add(this.btnDiscountSum);
			this.panel1.Controls.Add(this.txtDiscount);
			this.panel1.Controls.Add(this.lblDiscount);
			this.panel1.Controls.Add(this.btnVynulovat);
			this.panel1.Controls.Add(this.btnCistaRozpustit);
			this.panel1.Controls.Add(this.labelControl4);
			this.panel1.Controls.Add(this.btnG27DopRozpHHm);
			this.panel1.Controls.Add(this.btnStorno);
			this.panel1.Controls.Add(this.btnPouzit);
			this.panel1.Controls.Add(this.lblCistaHm);
			this.panel1.Controls.Add(this.lblH45);
			this.panel1.Controls.Add(this.txtH45);
			this.panel1.Controls.Add(this.btnH45Sum);
			this.panel1.Controls.Add(this.txtCistaHm);
			this.panel1.Controls.Add(this.labelControl2);
			this.panel1.Controls.Add(this.btnCistaHmSum);
			this.panel1.Controls.Add(this.labelControl1);
			this.panel1.Controls.Add(this.btnH45Rozpustit);
			this.panel1.Controls.Add(this.lblG27Dop);
			this.panel1.Controls.Add(this.txtG27DopCizi);
			this.panel1.Controls.Add(this.txtG27Dop);
			this.panel1.Controls.Add(this.btnG27DopSum);
			this.panel1.Controls.Add(this.btnG27DopRozpHm);
			this.panel1.Controls.Add(this.btnG27DopRozpCena);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 419);
			this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1512, 292);
			this.panel1.TabIndex = 30;
			// 
			// btDopravaPoCR
			// 
			this.btDopravaPoCR.Location = new System.Drawing.Point(1322, 60);
			this.btDopravaPoCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btDopravaPoCR.Name = "btDopravaPoCR";
			this.btDopravaPoCR.Size = new System.Drawing.Size(150, 26);
			this.btDopravaPoCR.TabIndex = 62;
			this.btDopravaPoCR.Text = "Doprava po ČR";
			this.btDopravaPoCR.Visible = false;
			this.btDopravaPoCR.Click += new System.EventHandler(this.btDopravaPoCR_Click);
			// 
			// btDopravaMimoCR
			// 
			this.btDopravaMimoCR.Location = new System.Drawing.Point(1322, 22);
			this.btDopravaMimoCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btDopravaMimoCR.Name = "btDopravaMimoCR";
			this.btDopravaMimoCR.Size = new System.Drawing.Size(150, 26);
			this.btDopravaMimoCR.TabIndex = 61;
			this.btDopravaMimoCR.Text = "Doprava mimo ČR";
			this.btDopravaMimoCR.Visible = false;
			this.btDopravaMimoCR.Click += new System.EventHandler(this.btDopravaMimoCR_Click);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(718, 165);
			this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(97, 19);
			this.labelControl7.TabIndex = 60;
			this.labelControl7.Text = "Rozpustit dle:";
			// 
			// btnDiscountRozpCena
			// 
			this.btnDiscountRozpCena.Location = new System.Drawing.Point(1209, 162);
			this.btnDiscountRozpCena.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnDiscountRozpCena.Name = "btnDiscountRozpCena";
			this.btnDiscountRozpCena.Size = new System.Drawing.Size(120, 26);
			this.btnDiscountRozpCena.TabIndex = 59;
			this.btnDiscountRozpCena.Text = "... ceny";
			this.btnDiscountRozpCena.Click += new System.EventHandler(this.btnDiscountRozpCena_Click);
			// 
			// btnDiscountSum
			// 
			this.btnDiscountSum.Location = new System.Drawing.Point(603, 162);
			this.btnDiscountSum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnDiscountSum.Name = "btnDiscountSum";
			this.btnDiscountSum.Size = new System.Drawing.Size(92, 26);
			this.btnDiscountSum.TabIndex = 58;
			this.btnDiscountSum.Text = "<- Suma";
			this.btnDiscountSum.Click += new System.EventHandler(this.btnDiscountSum_Click);
			// 
			// txtDiscount
			// 
			this.txtDiscount.Location = new System.Drawing.Point(404, 159);
			this.txtDiscount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtDiscount.Name = "txtDiscount";
			this.txtDiscount.Size = new System.Drawing.Size(171, 28);
			this.txtDiscount.TabIndex = 57;
			this.txtDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Convert);
			// 
			// lblDiscount
			// 
			this.lblDiscount.Location = new System.Drawing.Point(18, 164);
			this.lblDiscount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(109, 19);
			this.lblDiscount.TabIndex = 56;
			this.lblDiscount.Text = "Sleva / Přirážka";
			// 
			// btnVynulovat
			// 
			this.btnVynulovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnVynulovat.Location = new System.Drawing.Point(13, 240);
			this.btnVynulovat.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnVynulovat.Name = "btnVynulovat";
			this.btnVynulovat.Size = new System.Drawing.Size(110, 39);
			this.btnVynulovat.TabIndex = 37;
			this.btnVynulovat.Text = "Vynulovat";
			this.btnVynulovat.Click += new System.EventHandler(this.btnVynulovat_Click);
			// 
			// btnCistaRozpustit
			// 
			this.btnCistaRozpustit.Location = new System.Drawing.Point(556, 61);
			this.btnCistaRozpustit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnCistaRozpustit.Name = "btnCistaRozpustit";
			this.btnCistaRozpustit.Size = new System.Drawing.Size(196, 26);
			this.btnCistaRozpustit.TabIndex = 36;
			this.btnCistaRozpustit.Text = "Rozpustit dle hrubé";
			this.btnCistaRozpustit.Click += new System.EventHandler(this.btnH45RozpustitH_Click);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(718, 133);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(97, 19);
			this.labelControl4.TabIndex = 33;
			this.labelControl4.Text = "Rozpustit dle:";
			// 
			// btnG27DopRozpHHm
			// 
			this.btnG27DopRozpHHm.Location = new System.Drawing.Point(1017, 129);
			this.btnG27DopRozpHHm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnG27DopRozpHHm.Name = "btnG27DopRozpHHm";
			this.btnG27DopRozpHHm.Size = new System.Drawing.Size(180, 26);
			this.btnG27DopRozpHHm.TabIndex = 30;
			this.btnG27DopRozpHHm.Text = "... hrubé hmotnosti";
			this.btnG27DopRozpHHm.Click += new System.EventHandler(this.btnG27DopRozpHHm_Click);
			// 
			// btnPouzit
			// 
			this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnPouzit.Location = new System.Drawing.Point(1265, 240);
			this.btnPouzit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnPouzit.Name = "btnPouzit";
			this.btnPouzit.Size = new System.Drawing.Size(114, 39);
			this.btnPouzit.TabIndex = 28;
			this.btnPouzit.Text = "Použít";
			this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
			// 
			// FormCeny
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1512, 711);
			this.Controls.Add(this.gridCeny);
			this.Controls.Add(this.panel1);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 491);
			this.Name = "FormCeny";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ceny";
			((System.ComponentModel.ISupportInitialize)(this.dsCeny)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtCeny)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCeny)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCeny)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rtxtDesetinneCislo11_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rtxtCeleCislo11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH45.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCistaHm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG27Dop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG27DopCizi.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
