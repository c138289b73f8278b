/*
 * Lets a user edit, total and spread the weights, prices, freight, ancillary costs, discounts and
 * duty of one declaration's items, working on a parsed copy held in dovoz. UpdateControls fills
 * the grid table dtCeny from dovoz and UpdateDovoz writes it back, with grid row i standing for
 * the item whose G01 is i+1. Most buttons run UpdateDovoz, then a sum or split on dovoz, then
 * UpdateControls, so grid edits reach dovoz before the calculation and the result shows at once. A
 * cell edit instead passes a validator and then gvCenyCell_Validated, which recomputes the derived
 * cells of the focused row in place. Totals typed in the panel are spread over items either by
 * RozDop or by the truncating loops, weighted by net weight, gross weight or price.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZallaDor;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;

using FormVedlesiVydaje = ZallaDor.Ncts.Klient.FormDDovozCP.FormVedlesiVydaje;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Dialog for editing per-item prices, weights, freight, ancillary costs, discounts and duty of
	/// one declaration. It works on its own copy in dovoz, and the grid rows in dtCeny mirror
	/// dovoz.G one to one, in item order.
	/// </summary>
	public class FormCeny : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The form's working copy. Handlers that compute from it call UpdateDovoz first, and
		/// btnPouzit and btPouzitCC leave the final values here as the dialog closes with OK.
		/// </summary>
		public ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz;
		
		/// <summary>
		/// Passed to DovozCP.Parse in the constructor and used by txtCeleCislo11_Convert to turn
		/// typed header amounts into CZK.
		/// </summary>
		private ZallaDor.Ncts.Klient.Ciselniky cis;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Holds dtCeny, which is the grid's data source through DataMember "dtCeny".
		/// </summary>
		private System.Data.DataSet dsCeny;
		/// <summary>
		/// Its columns are created with no DataType, so every cell holds a string, and an empty
		/// string means the value is not set.
		/// </summary>
		private System.Data.DataTable dtCeny;
		/// <summary>
		/// Shows the message beside an editor whose text failed validation; a later successful
		/// validation clears it with an empty string.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider;
		private System.Data.DataColumn dcG01;
		private System.Data.DataColumn dcG06;
		private System.Data.DataColumn dcG08;
		private System.Data.DataColumn dcG13;
		private System.Data.DataColumn dcG27;
		private System.Data.DataColumn dcG38;
		/// <summary>
		/// Most recalculation reads and writes the focused row, so which row and column have focus
		/// decides what gvCenyCell_Validated changes.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gvCeny;
		private DevExpress.XtraGrid.GridControl gridCeny;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG01;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG06;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG08;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG13;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG27;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG38;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		/// <summary>
		/// Foreign-currency price per item; its footer sum is what btPouzitCC copies into TRAN02.
		/// </summary>
		private System.Data.DataColumn dcDV111A;
		private DevExpress.XtraGrid.Columns.GridColumn coldcDV111A;
		/// <summary>
		/// One editor shared by the gross weight, net weight, foreign price, duty rate, duty amount
		/// and domestic freight columns; its Validating handler is
		/// txtDesetinneCislo11_3_Validating.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtDesetinneCislo11_3;
		private DevExpress.XtraEditors.SimpleButton btnH45Rozpustit;
		private DevExpress.XtraEditors.SimpleButton btnG27DopRozpCena;
		private DevExpress.XtraEditors.SimpleButton btnG27DopSum;
		private DevExpress.XtraEditors.SimpleButton btnG27DopRozpHm;
		private DevExpress.XtraEditors.TextEdit txtCistaHm;
		private DevExpress.XtraEditors.SimpleButton btnCistaHmSum;
		private DevExpress.XtraEditors.TextEdit txtH45;
		/// <summary>
		/// Derived freight columns: UpdateControls computes them from G13, G27, G38 and GDV119, and
		/// UpdateDovoz does not read them back.
		/// </summary>
		private System.Data.DataColumn dcG27Dop;
		private System.Data.DataColumn dcG38Dop;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG27Dop;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG38Dop;
		private DevExpress.XtraEditors.TextEdit txtG38DopCizi;
		private DevExpress.XtraEditors.TextEdit txtG27DopCizi;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl lblH45;
		private DevExpress.XtraEditors.LabelControl lblCistaHm;
		private DevExpress.XtraEditors.TextEdit txtG38Dop;
		private DevExpress.XtraEditors.SimpleButton btnG38DopSum;
		private DevExpress.XtraEditors.LabelControl lblG38Dop;
		private DevExpress.XtraEditors.SimpleButton btnG38DopRozpCena;
		private DevExpress.XtraEditors.SimpleButton btnG38DopRozpHm;
		private DevExpress.XtraEditors.TextEdit txtG27Dop;
		private DevExpress.XtraEditors.LabelControl lblG27Dop;
		private DevExpress.XtraEditors.SimpleButton btnH45Sum;
		/// <summary>
		/// One editor shared by the discount, price, both freight, statistical value, GDV119,
		/// customs value and ancillary-cost columns; its Validating handler is
		/// txtCeleCislo11_Validating.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCeleCislo11;
		private System.Data.DataColumn dcG39;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG39;
		private DevExpress.XtraEditors.TextEdit txtG39Cizi;
		private DevExpress.XtraEditors.SimpleButton btnG39RozpCena;
		private DevExpress.XtraEditors.SimpleButton btnG39RozpHm;
		private DevExpress.XtraEditors.SimpleButton btnG39Sum;
		private DevExpress.XtraEditors.TextEdit txtG39;
		private DevExpress.XtraEditors.LabelControl lblG39;
		private DevExpress.XtraGrid.Columns.GridColumn coldcGPOPLV04;
		private DevExpress.XtraGrid.Columns.GridColumn coldcGPOPLV05;
		private System.Data.DataColumn dcGPOPLV04;
		private System.Data.DataColumn dcGPOPLV05;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton btnPouzit;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.SimpleButton btnG39RozpHHm;
		private DevExpress.XtraEditors.SimpleButton btnG38DopRozpHHm;
		private DevExpress.XtraEditors.SimpleButton btnG27DopRozpHHm;
		private DevExpress.XtraEditors.SimpleButton btnCistaRozpustit;
		private DevExpress.XtraEditors.SimpleButton btnVynulovat;
		private System.Data.DataColumn dcDV119;
		private DevExpress.XtraGrid.Columns.GridColumn coldcDV119;
		private DevExpress.XtraEditors.SimpleButton btPouzitCC;
		private System.Data.DataColumn dcDOPRAVNE_CZ;
		private DevExpress.XtraGrid.Columns.GridColumn coldcDOPRAVNE_CZ;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.SimpleButton btnDOPRAVNE_CZRozpHHm;
		private DevExpress.XtraEditors.TextEdit txtDOPRAVNE_CZCizi;
		private DevExpress.XtraEditors.SimpleButton btnDOPRAVNE_CZRozpCena;
		private DevExpress.XtraEditors.SimpleButton btnDOPRAVNE_CZRozpHm;
		private DevExpress.XtraEditors.SimpleButton btnDOPRAVNE_CZSum;
		private DevExpress.XtraEditors.TextEdit txtDOPRAVNE_CZ;
		private DevExpress.XtraEditors.LabelControl lblDOPRAVNE_CZ;
		private DevExpress.XtraEditors.SimpleButton btnRozdilDop;
		private DevExpress.XtraEditors.SimpleButton btnProcDopStat;
		/// <summary>
		/// Percentage read by btnProcDopStat; it starts at 0.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit sePDopStat;
		/// <summary>
		/// The discount exists only in the grid: UpdateDovoz never writes it, and UpdateControls
		/// carries it over by row position.
		/// </summary>
		private System.Data.DataColumn dcDiscount;
		private DevExpress.XtraGrid.Columns.GridColumn coldcDiscount;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.SimpleButton btnDiscountRozpCena;
		private DevExpress.XtraEditors.SimpleButton btnDiscountSum;
		private DevExpress.XtraEditors.TextEdit txtDiscount;
		private DevExpress.XtraEditors.LabelControl lblDiscount;
		private DevExpress.XtraEditors.TextEdit txtDiscountCizi;
		private DevExpress.XtraEditors.SimpleButton btVedlejsiVydaje;
		private DevExpress.XtraEditors.SimpleButton btPrepocitat;
	
		/// <summary>
		/// Builds only the controls; dovoz and cis stay null and the grid stays empty, while most
		/// handlers read dovoz.
		/// </summary>
		public FormCeny()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Callers should read the result from the dovoz field, not from the object they passed in,
		/// because edits go to a parsed copy.
		/// </summary>
		public FormCeny(ZallaDor.Ncts.Klient.Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			// Must come first, because UpdateControls below needs dtCeny and the header text boxes
			// that it creates.
			InitializeComponent();
			// Round-tripping through ToString and Parse gives the form a separate copy, so Storno
			// leaves the caller's declaration untouched.
			this.dovoz = (ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, dovoz.ToString()));

			// cis is stored only after the copy is parsed; UpdateControls does not read it.
			this.cis = cis;
			// Fills the header boxes and the grid from the copy.
			UpdateControls();
			// The ancillary-costs calculator button shows only when VedlejsiVydaje.xml sits next
			// to the executable.
			btVedlejsiVydaje.Visible = System.IO.File.Exists(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "VedlejsiVydaje.xml");

			// Here dovoz is the constructor parameter, not the field. A null TRAN01 or an unset
			// TRAN03 shows as empty text in the title.
			this.Text = "Ceny   " + (dovoz.TRAN01 == null?"":dovoz.TRAN01) + ": " + (dovoz.TRAN03.IsSet?dovoz.TRAN03.ToString():"");
		}


		
		// dodela vystupni hodnoty o predane hodnote navic
		private ArrayList RozDop(ArrayList vzor, long dopravne)
		{
			// Splits a whole amount over items in proportion to vzor, whose elements must be boxed
			// decimals, and returns one boxed long per item in the same order. Each item first
			// gets 1 unit and the rest is split by rounded shares, with the last item taking what
			// is left. Example: weights 1, 2, 3 and amount 10 reserve 3 units, leaving 7 over a
			// sum of 6; the shares are round(1.17) = 1 and round(2.33) = 2, the last takes 4, so
			// the result is 2, 3, 5 and adds up to 10.
			ArrayList result = new ArrayList();

			if (dopravne == 0 )
			{
				// Pokud zadane dopravne je 0 , tak se rozpustim 0 pro vsechny polozky
				foreach (decimal dec in vzor)
				{
					// The zeros are boxed as long, the same element type as in the other branch,
					// because callers unbox or convert each element as a 64-bit integer.
					result.Add((long)0);
				}
			}
			else
			{
				// The sign is split off so the algorithm runs on a positive amount and the sign is
				// put back at the end.
				int treSign = 1;
				// Example: -10 over weights 1, 2, 3 runs as 10 and returns -2, -3, -5.
				if (dopravne<0 )
				{
					treSign = -1;
					dopravne *= -1;
				}

				// 1. Zbili 1 o kazdou zadanou polozku
				// Pokud je zadane dopravne mensi nez pocet polozek, které tu jsou, tak se zvysi na 1 pro kazdou pozici
				if (dopravne < vzor.Count)
				{
					// If the amount is smaller than the item count, it is raised to the count, so
					// every item gets exactly 1 and the result adds up to the count, not to the
					// requested amount; 2 over 3 items returns 1, 1, 1.
					dopravne = vzor.Count;
				}

				// 2. To co zbylo rozdelim poschudu pomoci vzoru
				dopravne -= vzor.Count;

				// With an empty vzor nothing is reserved, the loop below never runs, and an empty
				// list comes back, so callers assign nothing.
				long zbyva = dopravne;
				decimal dSuma = decimal.Zero;
				foreach (decimal dec in vzor)
				{
					dSuma+=dec;
				}

				// If all weights are zero, the divisor becomes 1 so nothing divides by zero. Every
				// share but the last then rounds to 0, and the last item takes the whole
				// remainder.
				if (dSuma==decimal.Zero) dSuma=decimal.One;

				for (int i=0;i<vzor.Count;i++)
				{
					long castka = 0;
					if (i != vzor.Count - 1)
					{
						// Decimal.Round uses banker's rounding, so an exact .5 share goes to the
						// even neighbour.
						castka = (long)Decimal.Round(((decimal)vzor[i] / dSuma) * dopravne);
						//Kontroluji, jestli uz mi zbyla nejaka cast dopravneho, cast zaokroukhuji a o zaokrouhlene hodnote zmensim zbyla dopravne
						if (castka > zbyva) castka = zbyva;
					}
					else
					{
						//Na posledni polozku hodi vse, co zbylo
						castka = zbyva;
					}
					// The running remainder is what makes the returned values add up to the whole
					// amount despite rounding.
					zbyva -= castka;
					// The 1 added here is the unit reserved for each item before splitting.
					result.Add(1 + castka);
				}
				for (int i=0;i<result.Count;i++)
				{
					// Unboxing with (long) works because every element added above is a long.
					result[i]=treSign*(long)result[i];
				}

			}
			return result;
		}

		/// <summary>
		/// Shared validator for decimal fields with at most 11 digits and 3 decimals. On success it
		/// pushes the edited grid value through the recalculation chain. An empty text is accepted.
		/// </summary>
		private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// An empty text skips the check and only clears the error.
				if (((TextEdit)sender).Text.Length > 0)
				{
					// The text goes through the DesetinneCislo conversion, and
					// ZkontrolujVelikost(11, 3) must accept its size.
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11,3))
					{
						// Any parse failure and any size overflow both land in the catch below,
						// which cancels the focus change.
						throw new System.Exception();
					}
				}
				// Clearing with an empty string removes any message left by an earlier failure.
				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				// Cancelling keeps the focus in the editor, and the text is selected so it can be
				// retyped at once.
				e.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
			}
			// Header text boxes share this handler, but only the grid's active editor triggers the
			// row recalculation.
			if (!e.Cancel && sender == gvCeny.ActiveEditor)
			{
				gvCenyCell_Validated();
			}
		}

		/// <summary>
		/// Rebuilds every grid row from dovoz. Unset values become empty strings, so an empty cell
		/// always means "not set".
		/// </summary>
		private void UpdateControls()
		{
			// txtDOPRAVNE_CZ shows the declaration's DopravneCR. The other header inputs, such as
			// txtG27Dop, txtG39, txtCistaHm and txtDiscount, are not touched here, so their text
			// survives every refresh.
			txtDOPRAVNE_CZ.Text = dovoz.DopravneCR.IsSet?dovoz.DopravneCR.ToString():"";
			txtH45.Text = dovoz.H45.IsSet?dovoz.H45.ToString():"";

			// Clearing the rows resets the focus, so the focused row is remembered and restored
			// after the rebuild.
			int focusedrowHandle = gvCeny.FocusedRowHandle;

			// The discount has no place in dovoz, so the old row values are saved before the rows
			// are cleared.
			ArrayList slevy = new ArrayList();
			foreach (DataRow stary in dtCeny.Rows) slevy.Add(stary["dcDiscount"]);

			dtCeny.Rows.Clear();
			foreach (G g in dovoz.G)
			{
				DataRow dr = dtCeny.NewRow();
				// A discount returns to the row at the same position. Rows beyond the old count
				// keep a DBNull discount.
				if (dtCeny.Rows.Count < slevy.Count) dr["dcDiscount"] = slevy[dtCeny.Rows.Count];
				dr["dcG01"] = g.G01.IsSet?g.G01.ToString():"";
				dr["dcG06"] = g.G06.IsSet?g.G06.ToString():"";
				dr["dcG08"] = g.G08.IsSet?g.G08.ToString():"";
				dr["dcDV111A"] = g.GDV111A.IsSet?g.GDV111A.ToString():"";
				dr["dcG13"] = g.G13.IsSet?g.G13.ToString():"";
				dr["dcG27"] = g.G27.IsSet?g.G27.ToString():"";
				dr["dcG38"] = g.G38.IsSet?g.G38.ToString():"";
				dr["dcG39"] = g.G39.IsSet?g.G39.ToString():"";
				// Freight for the statistical value is not stored on the item. It is shown as G27
				// minus G13, for example 1200 - 1000 = 200.
				dr["dcG27dop"] = (g.G13.IsSet&&g.G27.IsSet?(((long)g.G27)-(long)g.G13).ToString():"");
				dr["dcDV119"] = g.GDV119.IsSet?g.GDV119.ToString():"";
				// Freight for the customs value is G38 - G13 + GDV119, the inverse of the G38
				// formula in gvCenyCell_Validated. For example, G38 1150, G13 1000 and GDV119 30
				// show 180.
				dr["dcG38dop"] = (g.G13.IsSet&&g.G38.IsSet?(((long)g.G38)-(long)g.G13+(g.GDV119.IsSet?(long)(decimal)g.GDV119:0)).ToString():"");
				dr["dcDOPRAVNE_CZ"] = g.DOPRAVNE_CZ.IsSet?g.DOPRAVNE_CZ.ToString():"";

				// When no A00 record exists, both duty cells show empty.
				GIMPOPLV gimpoplv = GetGIMPOPLV(g);
                dr["dcGPOPLV04"] = gimpoplv != null ? (gimpoplv.GIMPOPLV04.IsSet ? gimpoplv.GIMPOPLV04.ToString() : "") : "";
                dr["dcGPOPLV05"] = gimpoplv != null ? (gimpoplv.GIMPOPLV05.IsSet ? gimpoplv.GIMPOPLV05.ToString() : "") : "";

				dtCeny.Rows.Add(dr);
			}
			// Restores the focus to the same row handle, which now points to the rebuilt row at
			// that position.
			gvCeny.FocusedRowHandle = focusedrowHandle;
		}

		/// <summary>
		/// Writes the grid and the header fields back into dovoz. An empty cell clears the value.
		/// The derived freight columns are not written back; only G27 and G38 are.
		/// </summary>
		private void UpdateDovoz()
		{
			// An empty header box makes DopravneCR unset rather than zero.
			dovoz.DopravneCR = (txtDOPRAVNE_CZ.Text.Length>0)?((CeleCislo)txtDOPRAVNE_CZ.Text):new CeleCislo();
			dovoz.H45 = (txtH45.Text.Length>0)?((DesetinneCislo)txtH45.Text):new DesetinneCislo();

			foreach(G g in dovoz.G)
			{
				// Rows are matched by G01, so G01 must run 1..N in the same order as dovoz.G.
				DataRow dr = dtCeny.Rows[(int)g.G01-1];
				// Each empty cell gives a fresh unset value, so clearing a cell in the grid clears
				// the field in dovoz.
				g.G06 = (dr["dcG06"].ToString().Length>0)?((DesetinneCislo)dr["dcG06"].ToString()):new DesetinneCislo();
				g.G08 = (dr["dcG08"].ToString().Length>0)?((DesetinneCislo)dr["dcG08"].ToString()):new DesetinneCislo();
				g.GDV111A = (dr["dcDV111A"].ToString().Length>0)?((DesetinneCislo)dr["dcDV111A"].ToString()):new DesetinneCislo();
				g.G13 = (dr["dcG13"].ToString().Length>0)?((CeleCislo)dr["dcG13"].ToString()):new CeleCislo();
				g.G27 = (dr["dcG27"].ToString().Length>0)?((CeleCislo)dr["dcG27"].ToString()):new CeleCislo();
				g.GDV119 = (dr["dcDV119"].ToString().Length > 0)?((DesetinneCislo)dr["dcDV119"].ToString()):new DesetinneCislo();
				g.G38 = (dr["dcG38"].ToString().Length>0)?((CeleCislo)dr["dcG38"].ToString()):new CeleCislo();
				g.G39 = (dr["dcG39"].ToString().Length>0)?((CeleCislo)dr["dcG39"].ToString()):new CeleCislo();
				g.DOPRAVNE_CZ = (dr["dcDOPRAVNE_CZ"].ToString().Length>0)?((DesetinneCislo)dr["dcDOPRAVNE_CZ"].ToString()):new DesetinneCislo();
				// The duty rate and amount go into the A00 record through SetGIMPOPLV, so after
				// this call every item has one. G01 and the discount are not written back.
				DesetinneCislo gimpoplv04 = (dr["dcGPOPLV04"].ToString().Length > 0) ? ((DesetinneCislo)dr["dcGPOPLV04"].ToString()) : new DesetinneCislo();
				DesetinneCislo gimpoplv05 = (dr["dcGPOPLV05"].ToString().Length > 0) ? ((DesetinneCislo)dr["dcGPOPLV05"].ToString()) : new DesetinneCislo();
				SetGIMPOPLV(g, gimpoplv04, gimpoplv05);
			}

		}

		/// <summary>
		/// Returns the duty record whose code is A00, compared without case, or null if there is
		/// none.
		/// </summary>
		private ZallaDor.Ncts.Klient.Dovoz_CP.GIMPOPLV GetGIMPOPLV(G g)
		{
			// An item with no duty list yields null, just like a list without an A00 record.
			if (g.GIMPOPLV != null)
			{				
				foreach (GIMPOPLV gimpoplv in g.GIMPOPLV)
				{
					// The first A00 record wins if there are more.
					if (gimpoplv.GIMPOPLV01.ToUpper() == "A00") return gimpoplv;
				}
			}
			return null;
		}

		/// <summary>
		/// Creates the A00 record when it is missing, so saving the rates always leaves exactly one
		/// A00 record to read back.
		/// </summary>
		private void SetGIMPOPLV(G g, DesetinneCislo gimpoplv04, DesetinneCislo gimpoplv05)
		{
			ZallaDor.Ncts.Klient.Dovoz_CP.GIMPOPLV gimpoplv = GetGIMPOPLV(g);
			if (gimpoplv == null)
			{
				// The new record takes A00, an unset value, an empty string and the two given
				// values, in the constructor's argument order.
				gimpoplv = new ZallaDor.Ncts.Klient.Dovoz_CP.GIMPOPLV("A00", new DesetinneCislo(),"",gimpoplv04,gimpoplv05);
				g.GIMPOPLV.Add(gimpoplv);				
			}
			else
			{
				// An existing record is updated in place, so its other fields keep their values.
				gimpoplv.GIMPOPLV04 = gimpoplv04;
				gimpoplv.GIMPOPLV05 = gimpoplv05;				
			}
		}

		private void btnH45Sum_Click(object sender, System.EventArgs e)
		{
			// The grid goes into dovoz first so the sum sees the latest edits; UpdateControls then
			// shows the new H45 in txtH45.
			UpdateDovoz();
			dovoz.H45 = SumH45(dovoz);
			UpdateControls();
		}

		private DesetinneCislo SumH45(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			// Starts from 0 and skips unset gross weights, so an item list with no weights gives
			// 0.
			DesetinneCislo result = (DesetinneCislo)0;
			foreach (G g in dovoz.G)
			{
				if (g.G06.IsSet)
				{
					result = (DesetinneCislo)((decimal)result + (decimal)g.G06);
				}
			}

			return result;
		}

		/// <summary>
		/// Validating handler of the CZK header boxes (freight for the statistical and customs
		/// values, ancillary costs, domestic freight, discount). A non-empty text is first
		/// converted by cis.PriceConverToCZK and then checked as a whole number.
		/// </summary>
		private void txtCeleCislo11_Convert(object sender, CancelEventArgs e)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					((TextEdit)sender).Text = cis.PriceConverToCZK(((TextEdit)sender).Text, true);
				}
				errProvider.SetError((Control)sender, "");
			}
			catch
			{				
			}
			// This always runs. A header box is never the grid's active editor, so no row
			// recalculation follows.
			txtCeleCislo11_Validating(sender, e);
		}

		private void txtCeleCislo11_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Whole numbers of up to 11 digits are allowed.
			CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 11, sender, e);
		    TextEdit edit = ((TextEdit)sender);
            // The value before this edit is captured here because gvCenyCell_Validated needs it to
            // take the old discount out of the price. A null old value becomes an empty string.
            string oldValue = edit.OldEditValue == null ? "" : edit.OldEditValue.ToString();
            if (!e.Cancel && sender == gvCeny.ActiveEditor)
			{
				gvCenyCell_Validated(oldValue);
			}
		}

		/// <summary>
		/// text is a format string whose {0} is replaced by PocetCifer in the error message.
		/// </summary>
		private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
					{
						throw new System.Exception();
					}
				}
				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				string err = String.Format(text, PocetCifer);
				e.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, err);
			}
	
		}


		/// <summary>
		/// Puts the net-weight total into txtCistaHm. That box is not read by UpdateDovoz; it only
		/// feeds RozHH45.
		/// </summary>
		private void btnCistaHmSum_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			txtCistaHm.Text = SumCistaHm(dovoz).ToString();
			UpdateControls();
		}

		/// <summary>
		/// Works like SumH45, but over the net weights G08.
		/// </summary>
		private DesetinneCislo SumCistaHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			DesetinneCislo result = (DesetinneCislo)0;
			foreach (G g in dovoz.G)
			{
				if (g.G08.IsSet)
				{
					result = (DesetinneCislo)((decimal)result + (decimal)g.G08);
				}
			}

			return result;
		}


		private void btnH45Rozpustit_Click(object sender, System.EventArgs e)
		{
			// The split runs on dovoz, so grid edits are saved first and shown again afterwards.
			UpdateDovoz();
			RozH45(dovoz);
			UpdateControls();
		}

		/// <summary>
		/// Spreads the total gross weight H45 over items in proportion to net weight. Each share is
		/// truncated to 3 decimals and the last item takes the rest. Example: H45 100 with net
		/// weights 1 and 2 gives 33.333 and 66.667. It does nothing if the net total is zero or H45
		/// is unset.
		/// </summary>
		private void RozH45(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			DesetinneCislo cisH = SumCistaHm(dovoz);
			// A zero net total would divide by zero below, so nothing changes.
			if (cisH==(DesetinneCislo)0)	return;
			if (!dovoz.H45.IsSet) return;

			// The remainder starts at the full H45 and shrinks by each share, so the shares add up
			// to H45 exactly.
			DesetinneCislo zbyva = dovoz.H45;
			DesetinneCislo value;

			foreach (G g in dovoz.G)
			{
				// The last item is recognised by G01 equal to the item count, so the remainder
				// lands on it only while G01 runs 1..N.
				if (g.G01 == (CeleCislo)dovoz.G.Count)
				{
					value = zbyva;
				}
				else
				{
					// An unset net weight counts as 0, so that item gets 0 unless it is the last
					// one.
					value = (DesetinneCislo)(((decimal)dovoz.H45/(decimal)cisH) * (decimal)(g.G08.IsSet?g.G08:(DesetinneCislo)0));
					// Truncating to 3 decimals cuts toward zero; the part cut off goes to the last
					// item.
					value = (DesetinneCislo)(decimal.Truncate((decimal)value*1000)/1000);
				}
				g.G06 = value;
				zbyva = (DesetinneCislo)((decimal)zbyva - (decimal)value);
			}								
		}

		/// <summary>
		/// Wired to btnCistaRozpustit ("Rozpustit dle hrubé") in InitializeComponent.
		/// </summary>
		private void btnH45RozpustitH_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozHH45(dovoz);
			UpdateControls();
		}

		/// <summary>
		/// The inverse of RozH45: spreads the net total typed in txtCistaHm over items in
		/// proportion to gross weight, with the same truncation and remainder rule. It does nothing
		/// if that text is not a number or the gross sum is zero.
		/// </summary>
		private void RozHH45(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			// The -1 is overwritten by TryParse; on failure the method returns before using it.
			decimal value = -1;
			if (!decimal.TryParse(txtCistaHm.Text,out value)) return;
			DesetinneCislo cisH = new DesetinneCislo(value);
			
			DesetinneCislo cisG06 = SumH45(dovoz);
			// A zero gross total would divide by zero, so nothing changes. Example: net 10 over
			// gross 1 and 3 gives 2.5 and 7.5.
			if (cisG06==(DesetinneCislo)0)	return;

			DesetinneCislo zbyva = cisH;
			DesetinneCislo coeff;
			
			foreach (G g in dovoz.G)
			{
				if (g.G01 == (CeleCislo)dovoz.G.Count)
				{
					coeff = zbyva;
				}
				else
				{
					coeff = (DesetinneCislo)(((decimal)cisH/(decimal)cisG06) * (decimal)(g.G06.IsSet?g.G06:(DesetinneCislo)0));
					coeff = (DesetinneCislo)(decimal.Truncate((decimal)coeff*1000)/1000);
				}
				g.G08 = coeff;
				zbyva = (DesetinneCislo)((decimal)zbyva - (decimal)coeff);
			}								
		}

		/// <summary>
		/// Recalculates the focused row after one of its cells is validated. oldEditValue is the
		/// discount cell's previous text, which is needed to undo the old discount from the price.
		/// </summary>
		private void gvCenyCell_Validated(string oldEditValue = "")
		{
			// The editor value is committed first so the reads below see what was just typed.
			if (gvCeny.IsEditing)
			{
				gvCeny.SetFocusedValue(gvCeny.EditingValue);
			}

			// Editing the foreign price rebuilds the price from the rate TRAN03 and the row's
			// discount.
			if (gvCeny.FocusedColumn.Name == "coldcDV111A")
			{
				// A DBNull cell turns into an empty string through ToString.
				string cc = gvCeny.GetFocusedRowCellValue(coldcDV111A).ToString();
                string disc = gvCeny.GetFocusedRowCellValue(coldcDiscount).ToString();
			    // An empty discount adds nothing to the price.
			    if (disc == "") disc = "0";

			    DesetinneCislo tran03 = dovoz.TRAN03;
				if (tran03.IsSet && cc.Length > 0)
				{
                    // The price is the foreign price times the rate, rounded up to a whole amount,
                    // plus the discount. For example, 10.5 × 25.3 = 265.65 rounds to 266, and with
                    // a discount of 20 the price is 286.
                    gvCeny.SetFocusedRowCellValue(coldcG13, (decimal)Math.Ceiling((decimal)(DesetinneCislo)cc * (decimal)tran03)+(decimal)(DesetinneCislo)disc);
				}
			}
            if (gvCeny.FocusedColumn.Name == "coldcDiscount")
            {
                // A discount change swaps the old discount for the new one in the price. For
                // example, price 1030, old 50 and new 80 give 1060.
                decimal g13 = 0;
                // A failed parse leaves 0, so an empty price becomes just the new discount.
                decimal.TryParse(gvCeny.GetFocusedRowCellValue(coldcG13).ToString(),out g13);
                decimal newv = 0;
                decimal.TryParse(gvCeny.GetFocusedRowCellValue(coldcDiscount).ToString(), out newv);
                decimal old = 0;
                decimal.TryParse(oldEditValue, out old);
                gvCeny.SetFocusedRowCellValue(coldcG13,  g13-old+newv);
            }


			// A new rate recomputes the duty amount, and a new amount recomputes the rate. Each
			// derives one from the other.
			if (gvCeny.FocusedColumn.Name == "coldcGPOPLV04")
			{
				VypocitejCastkuDane();
			}
			if (gvCeny.FocusedColumn.Name == "coldcGPOPLV05")
			{
				VypocitejSazbuDane();
			}

			// The derived values are rebuilt only when the edited column is one of those named
			// here.
			if (Array.IndexOf("coldcDV111A;coldcG13;coldcG27Dop;coldcG38Dop;coldcDV119;coldcG39;coldcGPOPLV04;coldcDiscount".Split(';'), gvCeny.FocusedColumn.Name) >= 0)
			{
				// All five values come from the focused row after the edits above, so a price set
				// by the foreign-price branch is already included.
				string g13 = gvCeny.GetFocusedRowCellValue(coldcG13).ToString();
				string g27dop = gvCeny.GetFocusedRowCellValue(coldcG27Dop).ToString();
				string g38dop = gvCeny.GetFocusedRowCellValue(coldcG38Dop).ToString();
				string dv119 = gvCeny.GetFocusedRowCellValue(coldcDV119).ToString();
				string g39 = gvCeny.GetFocusedRowCellValue(coldcG39).ToString();

				if (g13.Length>0&&g27dop.Length>0)
				{
					// Statistical value = price + freight for the statistical value. It is left
					// unchanged if either is empty.
					gvCeny.SetFocusedRowCellValue(coldcG27, (decimal)(DesetinneCislo)g13 + (decimal)(DesetinneCislo)g27dop);
				}
                
				// Customs value = price + freight for the customs value - GDV119, with an empty
				// price counted as 0. For example, 1000 + 180 - 30 = 1150.
				DesetinneCislo val = g13.Length > 0 ? (DesetinneCislo)g13 : (DesetinneCislo)(decimal.Zero);
				if (g38dop.Length > 0)
				{
					val = (DesetinneCislo)((decimal)val + (decimal)(DesetinneCislo)g38dop);
				}
				if (dv119.Length > 0)
				{
					val = (DesetinneCislo)((decimal)val - (decimal)(DesetinneCislo)dv119);
				}
				// G38 is always written in this branch; with an empty price and no freight it
				// becomes 0 rather than empty.
				gvCeny.SetFocusedRowCellValue(coldcG38, val.ToString());
                // The duty amount follows the new customs value.
                VypocitejCastkuDane();
			}  
		}

		/// <summary>
		/// Duty amount = customs value × rate / 100. For example, 1150 at 5 gives 57.5. It runs
		/// only for a positive rate. Unparsable cells throw, and the catch leaves the row
		/// unchanged.
		/// </summary>
		private void VypocitejCastkuDane()
		{
			try
			{
				// Empty or unparsable cells end in the catch below.
				DesetinneCislo g38 = (DesetinneCislo)gvCeny.GetFocusedRowCellValue(coldcG38).ToString();
				DesetinneCislo g43 = (DesetinneCislo)gvCeny.GetFocusedRowCellValue(coldcGPOPLV04).ToString();

				// With a zero or negative rate the amount is left as it is.
				if ((decimal)g43 > decimal.Zero)
				{
					gvCeny.SetFocusedRowCellValue(coldcGPOPLV05, ((decimal)g38 * ((decimal)g43 / 100)).ToString());
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Rate = amount / customs value × 100, the inverse of the method above. A customs value of
		/// zero throws DivideByZeroException, which the catch absorbs, leaving the rate unchanged.
		/// </summary>
		private void VypocitejSazbuDane()
		{
			try
			{
				DesetinneCislo g38 = (DesetinneCislo)gvCeny.GetFocusedRowCellValue(coldcG38).ToString();
				DesetinneCislo g44 = (DesetinneCislo)gvCeny.GetFocusedRowCellValue(coldcGPOPLV05).ToString();

				// With a zero or negative amount the rate is left as it is.
				if ((decimal)g44 > decimal.Zero)
				{
					gvCeny.SetFocusedRowCellValue(coldcGPOPLV04, ((decimal)g44 / (decimal)g38 * 100).ToString());
				}
			}
			catch
			{ }
		}


		private void btnG27DopSum_Click(object sender, System.EventArgs e)
		{
			// The total goes into txtG27Dop, where it can be split again by the buttons beside it.
			UpdateDovoz();
			txtG27Dop.Text = SumG27Dop(dovoz).ToString();
			UpdateControls();
		}

		/// <summary>
		/// Sums the per-item freight for the statistical value (G27 - G13), counting only items
		/// where both are set.
		/// </summary>
		private DesetinneCislo SumG27Dop(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			DesetinneCislo result = (DesetinneCislo)0;
			foreach (G g in dovoz.G)
			{
				if (g.G13.IsSet && g.G27.IsSet)
				{
					// Example: G27 1200 and G13 1000 add 200.
					result = (DesetinneCislo)((decimal)result + (decimal)((int)g.G27 - (int)g.G13));
				}
			}

			return result;
		}

		private void btnG38DopSum_Click(object sender, System.EventArgs e)
		{
			// The total goes into txtG38Dop.
			UpdateDovoz();
			txtG38Dop.Text = SumG38Dop(dovoz).ToString();
			UpdateControls();
		}

        private void btnDOPRAVNE_CZSum_Click(object sender, System.EventArgs e)
        {
            // The total goes into txtDOPRAVNE_CZ, which UpdateDovoz then saves as DopravneCR.
            UpdateDovoz();
            txtDOPRAVNE_CZ.Text = SumDOPRAVNE_CZ(dovoz).ToString();
            UpdateControls();
        }

		private DesetinneCislo SumG38Dop(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			DesetinneCislo result = (DesetinneCislo)0;
			foreach (G g in dovoz.G)
			{
				if (g.G13.IsSet && g.G38.IsSet)
				{
					// Per item this is G38 - G13, counted only when both are set.
					result = (DesetinneCislo)((decimal)result + (decimal)((int)g.G38 - (int)g.G13));
				}
			}

			return result;
		}

        private DesetinneCislo SumDOPRAVNE_CZ(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
        {
            DesetinneCislo result = (DesetinneCislo)0;
            foreach (G g in dovoz.G)
            {
                // Unset values are skipped and the sum starts at 0.
                if (g.DOPRAVNE_CZ.IsSet)
                {
                    result = (DesetinneCislo)((decimal)result + (decimal)(g.DOPRAVNE_CZ));
                }
            }

            return result;
        }

		/// <summary>
		/// The per-item freight split by net weight is added on top of each price. An unset price
		/// counts as 0. Every item receives at least 1 unit; see RozDop.
		/// </summary>
		private void RozG27DopHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			// An empty header box means there is nothing to split, and nothing changes.
			if (txtG27Dop.Text.Length == 0) return;

			ArrayList vzor = new ArrayList();
			foreach (G g in dovoz.G)
			{
				// Unset net weights weigh 0, but such items still get the 1-unit minimum from
				// RozDop.
				vzor.Add(g.G08.IsSet?(decimal)g.G08:decimal.Zero);
			}
			ArrayList vysledek = RozDop(vzor,(long)((CeleCislo)txtG27Dop.Text));
			for (int i=0;i<vysledek.Count;i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
				// Example: prices 1000 and 500 with equal weights and freight 10 give shares 5 and
				// 5, so G27 becomes 1005 and 505.
				g.G27 = (CeleCislo)(long)((int)(g.G13.IsSet?g.G13:(CeleCislo)0) + (int)(CeleCislo)System.Convert.ToInt64(vysledek[i]));
			}
		}
		
		/// <summary>
		/// Same as RozG27DopHm, but weighted by gross weight G06.
		/// </summary>
		private void RozG27DopHHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			if (txtG27Dop.Text.Length == 0) return;

			ArrayList vzor = new ArrayList();
			foreach (G g in dovoz.G)
			{
				vzor.Add(g.G06.IsSet?(decimal)g.G06:decimal.Zero);
			}
			ArrayList vysledek = RozDop(vzor,(long)((CeleCislo)txtG27Dop.Text));
			for (int i=0;i<vysledek.Count;i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
				g.G27 = (CeleCislo)(long)((int)(g.G13.IsSet?g.G13:(CeleCislo)0) + (int)(CeleCislo)System.Convert.ToInt64(vysledek[i]));
			}
		}

		private void btnG27DopRozpHm_Click(object sender, System.EventArgs e)
		{
			// The grid is saved first, the split writes G27 in dovoz, and the refresh shows the
			// new freight column.
			UpdateDovoz();
			RozG27DopHm(dovoz);
			UpdateControls();
		}

		/// <summary>
		/// Same split as for G27, but the results are written to G38 as price plus share.
		/// </summary>
		private void RozG38DopHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			if (txtG38Dop.Text.Length == 0) return;

			ArrayList vzor = new ArrayList();
			foreach (G g in dovoz.G)
			{
				vzor.Add(g.G08.IsSet?(decimal)g.G08:decimal.Zero);
			}
			ArrayList vysledek = RozDop(vzor,(long)((CeleCislo)txtG38Dop.Text));
			for (int i=0;i<vysledek.Count;i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
				g.G38 = (CeleCislo)(long)((int)(g.G13.IsSet?g.G13:(CeleCislo)0) + (int)(CeleCislo)System.Convert.ToInt64(vysledek[i]));
			}
		}

        /// <summary>
        /// Unlike the G27 and G38 splits, the domestic freight is stored as the share itself, with
        /// no price added.
        /// </summary>
        private void RozDOPRAVNE_CZHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
        {
            if (txtDOPRAVNE_CZ.Text.Length == 0) return;

            ArrayList vzor = new ArrayList();
            foreach (G g in dovoz.G)
            {
                vzor.Add(g.G08.IsSet ? (decimal)g.G08 : decimal.Zero);
            }
            ArrayList vysledek = RozDop(vzor, (long)((CeleCislo)txtDOPRAVNE_CZ.Text));
            for (int i = 0; i < vysledek.Count; i++)
            {
                ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
                // Shares are whole numbers, stored as a decimal value.
                g.DOPRAVNE_CZ = (DesetinneCislo)(decimal)System.Convert.ToInt64(vysledek[i]);
            }
        }

		/// <summary>
		/// Customs-value freight weighted by gross weight, written to G38 as price plus share.
		/// </summary>
		private void RozG38DopHHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			if (txtG38Dop.Text.Length == 0) return;

			ArrayList vzor = new ArrayList();
			foreach (G g in dovoz.G)
			{
				vzor.Add(g.G06.IsSet?(decimal)g.G06:decimal.Zero);
			}
			ArrayList vysledek = RozDop(vzor,(long)((CeleCislo)txtG38Dop.Text));
			for (int i=0;i<vysledek.Count;i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
				g.G38 = (CeleCislo)(long)((int)(g.G13.IsSet?g.G13:(CeleCislo)0) + (int)(CeleCislo)System.Convert.ToInt64(vysledek[i]));
			}
		}

        /// <summary>
        /// Domestic freight weighted by gross weight, stored as the share itself.
        /// </summary>
        private void RozDOPRAVNE_CZHHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
        {
            if (txtDOPRAVNE_CZ.Text.Length == 0) return;

            ArrayList vzor = new ArrayList();
            foreach (G g in dovoz.G)
            {
                vzor.Add(g.G06.IsSet ? (decimal)g.G06 : decimal.Zero);
            }
            ArrayList vysledek = RozDop(vzor, (long)((CeleCislo)txtDOPRAVNE_CZ.Text));
            for (int i = 0; i < vysledek.Count; i++)
            {
                ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
                g.DOPRAVNE_CZ = (DesetinneCislo)(decimal)System.Convert.ToInt64(vysledek[i]);
            }
        }

		private void btnG38DopRozpHm_Click(object sender, System.EventArgs e)
		{
			// Each of these handlers saves the grid, runs one split on dovoz and rebuilds the
			// grid.
			UpdateDovoz();
			RozG38DopHm(dovoz);
			UpdateControls();
		}

        private void btnDOPRAVNE_CZRozpHm_Click(object sender, System.EventArgs e)
        {
            UpdateDovoz();
            RozDOPRAVNE_CZHm(dovoz);
            UpdateControls();
        }

		private void btnG27DopRozpHHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozG27DopHHm(dovoz);
			UpdateControls();
		}
		
		private void btnG38DopRozpHHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozG38DopHHm(dovoz);
			UpdateControls();
		}

        private void btnDOPRAVNE_CZRozpHHm_Click(object sender, System.EventArgs e)
        {
            UpdateDovoz();
            RozDOPRAVNE_CZHHm(dovoz);
            UpdateControls();
        }

		/// <summary>
		/// The divisor for RozG39Cena; unset prices are skipped.
		/// </summary>
		private DesetinneCislo SumG13(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			DesetinneCislo result = (DesetinneCislo)0;
			foreach (G g in dovoz.G)
			{
				if (g.G13.IsSet)
				{
					result = (DesetinneCislo)((decimal)result + (decimal)((long)g.G13));
				}
			}

			return result;
		}

		/// <summary>
		/// Freight for the statistical value weighted by price. Example: prices 100 and 300 with
		/// freight 40 reserve 2, leaving 38; round(0.25 × 38) = round(9.5) = 10 by banker's
		/// rounding, so the shares are 11 and 29 and G27 becomes 111 and 329.
		/// </summary>
		private void RozG27DopCena(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			if (txtG27Dop.Text.Length == 0) return;

			ArrayList vzor = new ArrayList();
			foreach (G g in dovoz.G)
			{
				vzor.Add(g.G13.IsSet?(decimal)((long)g.G13):decimal.Zero);
			}
			ArrayList vysledek = RozDop(vzor,(long)((CeleCislo)txtG27Dop.Text));
			for (int i=0;i<vysledek.Count;i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
				g.G27 = (CeleCislo)(long)((int)(g.G13.IsSet?g.G13:(CeleCislo)0) + (int)(CeleCislo)System.Convert.ToInt64(vysledek[i]));
			}
		}

		private void btnG27DopRozpCena_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozG27DopCena(dovoz);
			UpdateControls();
		}

		/// <summary>
		/// Same as RozG27DopCena, but writing G38.
		/// </summary>
		private void RozG38DopCena(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			if (txtG38Dop.Text.Length == 0) return;

			ArrayList vzor = new ArrayList();
			foreach (G g in dovoz.G)
			{
				vzor.Add(g.G13.IsSet?(decimal)((long)g.G13):decimal.Zero);
			}
			ArrayList vysledek = RozDop(vzor,(long)((CeleCislo)txtG38Dop.Text));
			for (int i=0;i<vysledek.Count;i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
				g.G38 = (CeleCislo)(long)((int)(g.G13.IsSet?g.G13:(CeleCislo)0) + (int)(CeleCislo)System.Convert.ToInt64(vysledek[i]));
			}
		}

        /// <summary>
        /// Domestic freight weighted by price, stored as the share itself.
        /// </summary>
        private void RozDOPRAVNE_CZCena(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
        {
            if (txtDOPRAVNE_CZ.Text.Length == 0) return;

            ArrayList vzor = new ArrayList();
            foreach (G g in dovoz.G)
            {
                vzor.Add(g.G13.IsSet ? (decimal)((long)g.G13) : decimal.Zero);
            }
            ArrayList vysledek = RozDop(vzor, (long)((CeleCislo)txtDOPRAVNE_CZ.Text));
            for (int i = 0; i < vysledek.Count; i++)
            {
                ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)(dovoz.G[i]);
                g.DOPRAVNE_CZ = (DesetinneCislo)(decimal)System.Convert.ToInt64(vysledek[i]);
            }
        }
		
		private void btnG38DopRozpCena_Click(object sender, System.EventArgs e)
		{
			// Same save, split and refresh order as the other split buttons.
			UpdateDovoz();
			RozG38DopCena(dovoz);
			UpdateControls();
		}

        private void btnDOPRAVNE_CZRozpCena_Click(object sender, System.EventArgs e)
        {
            UpdateDovoz();
            RozDOPRAVNE_CZCena(dovoz);
            UpdateControls();
        }

		/// <summary>
		/// The button's DialogResult is OK, so the dialog closes after this handler has copied the
		/// grid and header into dovoz.
		/// </summary>
		private void btnPouzit_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
		}
		
		private void btnG39Sum_Click(object sender, System.EventArgs e)
		{
			// The total goes into txtG39, the input of the ancillary-cost splits.
			UpdateDovoz();
			txtG39.Text = SumG39(dovoz).ToString();
			UpdateControls();
		}

		private DesetinneCislo SumG39(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			DesetinneCislo result = (DesetinneCislo)0;
			foreach (G g in dovoz.G)
			{
				if (g.G39.IsSet)
				{
					// Unset ancillary costs are skipped.
					result = (DesetinneCislo)((decimal)result + (decimal)((long)g.G39));
				}
			}

			return result;
		}

		private void RozG39Hm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			// Ancillary costs are split in proportion to net weight, truncated to whole units, and
			// the last item takes the remainder. Example: 10 over weights 1 and 2 gives 3 and 7.
			// Unlike RozDop, items may receive 0.
			DesetinneCislo cisH = SumCistaHm(dovoz);
			// A zero net total or an empty header box leaves every item unchanged.
			if (cisH==(DesetinneCislo)0 || txtG39.Text.Length==0) return;
			// The header text must convert to a whole number here.
			CeleCislo coeff = (CeleCislo)txtG39.Text;
			CeleCislo zbyva = coeff;
			CeleCislo val;

			foreach (G g in dovoz.G)
			{
				if (g.G01 == (CeleCislo)dovoz.G.Count)
				{
					val = zbyva;
				}
				else
				{
					val = (CeleCislo)(long)(decimal.Truncate( (((decimal)(long)coeff/(decimal)cisH) * (decimal)(g.G08.IsSet?g.G08:(DesetinneCislo)0))));
				}
				g.G39 = val;
				// Truncated parts collect in zbyva and land on the item whose G01 equals the item
				// count.
				zbyva = (CeleCislo)((int)zbyva - (int)val);
			}								
		}

		/// <summary>
		/// Same as RozG39Hm, but weighted by gross weight G06.
		/// </summary>
		private void RozG39HHm(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			// A zero gross total or an empty header box leaves every item unchanged.
			DesetinneCislo cisH = SumH45(dovoz);
			if (cisH==(DesetinneCislo)0 || txtG39.Text.Length==0) return;

			CeleCislo coeff = (CeleCislo)txtG39.Text;
			CeleCislo zbyva = coeff;
			CeleCislo val;
			
			foreach (G g in dovoz.G)
			{
				if (g.G01 == (CeleCislo)dovoz.G.Count)
				{
					val = zbyva;
				}
				else
				{
					val = (CeleCislo)(long)(decimal.Truncate( (((decimal)(long)coeff/(decimal)cisH) * (decimal)(g.G06.IsSet?g.G06:(DesetinneCislo)0))));
				}
				g.G39 = val;
				zbyva = (CeleCislo)((int)zbyva - (int)val);
			}								
		}

		private void btnG39RozpHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozG39Hm(dovoz);
			UpdateControls();
		}

		private void btnG39RozpHHm_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			RozG39HHm(dovoz);
			UpdateControls();
		}
		
		/// <summary>
		/// Ancillary costs weighted by price. Example: 100 over prices 1000 and 2000 gives 100/3000
		/// × 1000 = 33.3, truncated to 33, and the last item takes 67.
		/// </summary>
		private void RozG39Cena(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
		{
			// A zero price total or an empty header box leaves every item unchanged.
			DesetinneCislo cisH = SumG13(dovoz);
			if (cisH==(DesetinneCislo)0 || txtG39.Text.Length==0) return;

			CeleCislo coeff = (CeleCislo)txtG39.Text;
			CeleCislo zbyva = coeff;
			CeleCislo val;
			
			foreach (G g in dovoz.G)
			{
				if (g.G01 == (CeleCislo)dovoz.G.Count)
				{
					val = zbyva;
				}
				else
				{
					val = (CeleCislo)(long)(decimal.Truncate( (((decimal)(long)coeff/(decimal)cisH) * (decimal)(long)(g.G13.IsSet?g.G13:(CeleCislo)0))));
				}
				g.G39 = val;
				zbyva = (CeleCislo)((int)zbyva - (int)val);
			}								
		}


		private void btnG39RozpCena_Click(object sender, System.EventArgs e)
		{
			// Same save, split and refresh order as the other split buttons.
			UpdateDovoz();
			RozG39Cena(dovoz);
			UpdateControls();
		}

		/// <summary>
		/// The foreign amount is converted at rate TRAN03 and rounded up, as in the grid. This only
		/// runs when the rate is set and the text is not empty.
		/// </summary>
		private void txtG27DopCizi_Validated(object sender, System.EventArgs e)
		{
			// Runs only after txtDesetinneCislo11_3_Validating has accepted the text. Example: 100
			// at rate 25.3 gives 2530.
			string cc = txtG27DopCizi.Text;
			DesetinneCislo tran03 = dovoz.TRAN03;
			if (tran03.IsSet && cc.Length > 0)
			{
				// Setting the text does not raise txtG27Dop's own Validating handler, so the CZK
				// conversion there does not run on this value.
				txtG27Dop.Text = Math.Ceiling((decimal)(DesetinneCislo)cc*(decimal)tran03).ToString();
			}		
		}
		private void txtG38DopCizi_Validated(object sender, System.EventArgs e)
		{
			// Same conversion for the customs-value freight.
			string cc = txtG38DopCizi.Text;
			DesetinneCislo tran03 = dovoz.TRAN03;
			if (tran03.IsSet && cc.Length > 0)
			{
				txtG38Dop.Text = Math.Ceiling((decimal)(DesetinneCislo)cc*(decimal)tran03).ToString();
			}		
		}

        private void txtDOPRAVNE_CZCizi_Validated(object sender, System.EventArgs e)
        {
            // Same conversion for the domestic freight.
            string cc = txtDOPRAVNE_CZCizi.Text;
            DesetinneCislo tran03 = dovoz.TRAN03;
            if (tran03.IsSet && cc.Length > 0)
            {
                txtDOPRAVNE_CZ.Text = Math.Ceiling((decimal)(DesetinneCislo)cc * (decimal)tran03).ToString();
            }
        }
		private void txtG39Cizi_Validated(object sender, System.EventArgs e)
		{
			// Same conversion for the ancillary costs.
			string cc = txtG39Cizi.Text;
			DesetinneCislo tran03 = dovoz.TRAN03;
			if (tran03.IsSet && cc.Length > 0)
			{
				txtG39.Text = Math.Ceiling((decimal)(DesetinneCislo)cc*(decimal)tran03).ToString();
			}		
		}

		/// <summary>
		/// Current edits are saved before the prompt, so choosing No or Cancel keeps them in dovoz.
		/// </summary>
		private void btnVynulovat_Click(object sender, System.EventArgs e)
		{
			UpdateDovoz();
			// Any answer other than Yes leaves everything as UpdateDovoz saved it.
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Nastavit všechny hodnoty na 0 !", "Vynulovat ?", MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;

			// Header totals become unset; UpdateControls below then empties txtH45 and
			// txtDOPRAVNE_CZ, while the other header boxes keep their text.
			dovoz.H45 = new DesetinneCislo();
			dovoz.DopravneCR = new CeleCislo();

			foreach (G g in dovoz.G)
			{
				// Rows are matched by G01, as in UpdateDovoz.
				DataRow dr = dtCeny.Rows[(int)g.G01-1];
				// The discount is cleared in the grid, since UpdateControls carries grid discounts
				// over.
				dr["dcDiscount"] = "";
				g.G06 = new DesetinneCislo();
				g.G08 = new DesetinneCislo();
				g.GDV111A = new DesetinneCislo();
				g.G13 = new CeleCislo();
				g.G27 = new CeleCislo();
				g.G38 = new CeleCislo();
				g.G39 = new CeleCislo();
                g.DOPRAVNE_CZ = new DesetinneCislo();
                // The A00 record is kept but its rate and amount become unset.
                SetGIMPOPLV(g, new DesetinneCislo(), new DesetinneCislo());
			}

			UpdateControls();
		}

		private void btPouzitCC_Click(object sender, System.EventArgs e)
		{
			// This button also has DialogResult OK, so the dialog closes after the grid is saved
			// and TRAN02 is set.
			UpdateDovoz();

			try
			{
				// Takes the footer sum of the foreign-price column as the invoice total. If the
				// sum cannot be read, the catch leaves TRAN02 unchanged.
				dovoz.TRAN02 = (DesetinneCislo) ((decimal) coldcDV111A.SummaryItem.SummaryValue);
			}
			catch
			{}
		}

		private void btnProcDopStat_Click(object sender, System.EventArgs e)
		{
			// An empty or invalid txtG27Dop ends in the empty catch, and txtG38Dop keeps its text.
			try
			{
				// Customs freight is the given percentage of the statistical freight, rounded up.
				// For example, 1000 at 12.5 gives 125. The spin step is 0.1.
				txtG38Dop.Text = ((Decimal.Ceiling((decimal)(long)(CeleCislo)txtG27Dop.Text*sePDopStat.Value/100))).ToString();
			}
			catch{}
		}

		private void btnRozdilDop_Click(object sender, System.EventArgs e)
		{
			// Example: statistical freight 1000 and customs freight 800 give ancillary costs of
			// 200.
			try
			{
				// Ancillary costs = statistical freight - customs freight. The update is skipped
				// if either field is empty or invalid.
				txtG39.Text = ((Decimal.Ceiling((decimal)((int)(CeleCislo)txtG27Dop.Text-(int)(CeleCislo)txtG38Dop.Text)))).ToString();
			}
			catch{}
		}

        /// <summary>
        /// Reads the grid directly rather than dovoz, and counts empty or unparsable cells as 0.
        /// </summary>
        private void btnDiscountSum_Click(object sender, System.EventArgs e)
        {
            // Starts from 0, so with no rows the box shows 0.
            decimal result = 0;
            foreach (DataRow dr in dtCeny.Rows)
            {
                decimal val = 0;
                if (dr["dcDiscount"] != DBNull.Value)
                {
                    decimal.TryParse(dr["dcDiscount"].ToString(), out val);
                }
                result += val;
            }
            // The sum goes into txtDiscount, the input of the discount split.
            this.txtDiscount.Text = result.ToString();
        }

        /// <summary>
        /// Spreads the discount total over items in proportion to price. It works on the grid rows
        /// only, so the change reaches dovoz only at the next UpdateDovoz. The decimal part of the
        /// total is dropped before splitting.
        /// </summary>
        private void RozDiscountCena(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz)
        {
            // A text that does not parse as a decimal leaves the grid unchanged.
            decimal disc = 0;
            if (!decimal.TryParse(txtDiscount.Text, out disc)) return;
            
            ArrayList vzor = new ArrayList();
            foreach (DataRow dr in dtCeny.Rows)
            {
                decimal g13 = 0;
                // The weights are the prices as they stand, which already include each row's old
                // discount. An unparsable price weighs 0.
                decimal.TryParse(dr["dcG13"].ToString(), out g13);
                vzor.Add(g13);
            }
            // Example: discount 30 over prices 1000 and 2000 with no old discounts reserves 2,
            // leaving 28; round(28/3) = 9, so the shares are 10 and 20 and the prices become 1010
            // and 2020.
            ArrayList vysledek = RozDop(vzor, (long)decimal.Truncate(disc));
            for (int i = 0; i < vysledek.Count; i++)
            {
                decimal oldd = 0;
                // An empty or unparsable old discount counts as 0.
                decimal.TryParse(dtCeny.Rows[i]["dcDiscount"].ToString(),out oldd);
                long newd = Convert.ToInt64(vysledek[i]);
                dtCeny.Rows[i]["dcDiscount"] = newd.ToString();

                string g27dop = dtCeny.Rows[i]["dcG27Dop"].ToString();
				string g38dop = dtCeny.Rows[i]["dcG38Dop"].ToString();
				string dv119 = dtCeny.Rows[i]["dcDV119"].ToString();
				string g39 = dtCeny.Rows[i]["dcG39"].ToString();
			    decimal newg13 = 0;
                decimal.TryParse(dtCeny.Rows[i]["dcG13"].ToString(), out newg13);
			    // The item's old discount is replaced by its new share in the price, as in
			    // gvCenyCell_Validated.
			    newg13 = newg13 - oldd + newd;
			    dtCeny.Rows[i]["dcG13"] = newg13;

                if (g27dop.Length > 0)
				{
                    // G27 changes only when the row's freight cell is not empty.
                    dtCeny.Rows[i]["dcG27"] = newg13 + (decimal)(DesetinneCislo)g27dop;
				}
                
                DesetinneCislo val = (DesetinneCislo)newg13;
				if (g38dop.Length > 0)
				{
					val = (DesetinneCislo)((decimal)val + (decimal)(DesetinneCislo)g38dop);
				}
				if (dv119.Length > 0)
				{
					val = (DesetinneCislo)((decimal)val - (decimal)(DesetinneCislo)dv119);
				}
                // G38 is always rewritten, but the duty cells are left as they are.
                dtCeny.Rows[i]["dcG38"] = val;
            }
        }

        private void btnDiscountRozpCena_Click(object sender, EventArgs e)
        {
            // No UpdateDovoz or UpdateControls around this call, because the split edits the grid
            // rows directly.
            RozDiscountCena(dovoz);
        }

        private void txtDiscountCizi_Validated(object sender, EventArgs e)
        {
            // Same conversion as the other foreign-amount boxes, into txtDiscount.
            string cc = txtDiscountCizi.Text;
            DesetinneCislo tran03 = dovoz.TRAN03;
            if (tran03.IsSet && cc.Length > 0)
            {
                txtDiscount.Text = Math.Ceiling((decimal)(DesetinneCislo)cc * (decimal)tran03).ToString();
            }        
        }

		private void btVedlejsiVydaje_Click(object sender, EventArgs e)
		{
			// FormVedlesiVydaje is the aliased form from the FormDDovozCP namespace.
			FormVedlesiVydaje f = new FormVedlesiVydaje();
			f.ShowDialog();
			// Any other result leaves txtG39 unchanged.
			if (f.DialogResult == DialogResult.OK)
			{
				// Stays 0 if txtG39 does not parse.
				decimal ccHM = 0;
				decimal.TryParse(txtG39.Text, out ccHM);
				// The calculated amount is added to whatever is already in the field rather than
				// replacing it. Non-numeric existing text counts as 0.
				txtG39.Text = (f.value+ccHM).ToString();
			}
		}

		/// <summary>
		/// Re-runs the foreign-price recalculation for every row by focusing each row's
		/// foreign-price column in turn. This refreshes the price, the statistical and customs
		/// values, and the duty amount.
		/// </summary>
		private void btPrepocitat_Click(object sender, EventArgs e)
		{
            // Row handles run 0 to RowCount - 1 here, because grouping is turned off for this
            // view.
            for(int i = 0; i < gvCeny.RowCount; i++)
		    {
                gvCeny.FocusedRowHandle = i;
                // Focusing the foreign-price column picks the branch that rebuilds the price. Rows
                // with an empty foreign price keep their price, but their G27, G38 and duty amount
                // are still recomputed, because that column is in the recalculation list.
                gvCeny.FocusedColumn = coldcDV111A;
                // No old value is passed, which only matters for the discount branch, and that
                // branch does not run for this column.
                gvCenyCell_Validated();
		    }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components such as errProvider, which is created with this container, are disposed
			// only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form disposes the controls and the grid.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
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
			this.dcG13 = new System.Data.DataColumn();
			this.dcG27 = new System.Data.DataColumn();
			this.dcG38 = new System.Data.DataColumn();
			this.dcDV111A = new System.Data.DataColumn();
			this.dcG27Dop = new System.Data.DataColumn();
			this.dcG38Dop = new System.Data.DataColumn();
			this.dcG39 = new System.Data.DataColumn();
			this.dcGPOPLV04 = new System.Data.DataColumn();
			this.dcGPOPLV05 = new System.Data.DataColumn();
			this.dcDV119 = new System.Data.DataColumn();
			this.dcDOPRAVNE_CZ = new System.Data.DataColumn();
			this.dcDiscount = new System.Data.DataColumn();
			this.gridCeny = new DevExpress.XtraGrid.GridControl();
			this.gvCeny = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coldcG01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG06 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rtxtDesetinneCislo11_3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.coldcG08 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcDV111A = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rtxtCeleCislo11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.coldcG13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG27Dop = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG38Dop = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcDV119 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG38 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcG39 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcGPOPLV04 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcGPOPLV05 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldcDOPRAVNE_CZ = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.btnG38DopRozpCena = new DevExpress.XtraEditors.SimpleButton();
			this.btnG38DopRozpHm = new DevExpress.XtraEditors.SimpleButton();
			this.btnG38DopSum = new DevExpress.XtraEditors.SimpleButton();
			this.txtG38Dop = new DevExpress.XtraEditors.TextEdit();
			this.lblG38Dop = new DevExpress.XtraEditors.LabelControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.txtG38DopCizi = new DevExpress.XtraEditors.TextEdit();
			this.txtG27DopCizi = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtG39Cizi = new DevExpress.XtraEditors.TextEdit();
			this.btnG39RozpCena = new DevExpress.XtraEditors.SimpleButton();
			this.btnG39RozpHm = new DevExpress.XtraEditors.SimpleButton();
			this.btnG39Sum = new DevExpress.XtraEditors.SimpleButton();
			this.txtG39 = new DevExpress.XtraEditors.TextEdit();
			this.lblG39 = new DevExpress.XtraEditors.LabelControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btPrepocitat = new DevExpress.XtraEditors.SimpleButton();
			this.btVedlejsiVydaje = new DevExpress.XtraEditors.SimpleButton();
			this.txtDiscountCizi = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.btnDiscountRozpCena = new DevExpress.XtraEditors.SimpleButton();
			this.btnDiscountSum = new DevExpress.XtraEditors.SimpleButton();
			this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
			this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
			this.sePDopStat = new DevExpress.XtraEditors.SpinEdit();
			this.btnRozdilDop = new DevExpress.XtraEditors.SimpleButton();
			this.btnProcDopStat = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.btnDOPRAVNE_CZRozpHHm = new DevExpress.XtraEditors.SimpleButton();
			this.txtDOPRAVNE_CZCizi = new DevExpress.XtraEditors.TextEdit();
			this.btnDOPRAVNE_CZRozpCena = new DevExpress.XtraEditors.SimpleButton();
			this.btnDOPRAVNE_CZRozpHm = new DevExpress.XtraEditors.SimpleButton();
			this.btnDOPRAVNE_CZSum = new DevExpress.XtraEditors.SimpleButton();
			this.txtDOPRAVNE_CZ = new DevExpress.XtraEditors.TextEdit();
			this.lblDOPRAVNE_CZ = new DevExpress.XtraEditors.LabelControl();
			this.btPouzitCC = new DevExpress.XtraEditors.SimpleButton();
			this.btnVynulovat = new DevExpress.XtraEditors.SimpleButton();
			this.btnCistaRozpustit = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.btnG39RozpHHm = new DevExpress.XtraEditors.SimpleButton();
			this.btnG38DopRozpHHm = new DevExpress.XtraEditors.SimpleButton();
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
			((System.ComponentModel.ISupportInitialize)(this.txtG38Dop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG38DopCizi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG27DopCizi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG39Cizi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG39.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscountCizi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sePDopStat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOPRAVNE_CZCizi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOPRAVNE_CZ.Properties)).BeginInit();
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
																		  this.dcG13,
																		  this.dcG27,
																		  this.dcG38,
																		  this.dcDV111A,
																		  this.dcG27Dop,
																		  this.dcG38Dop,
																		  this.dcG39,
																		  this.dcGPOPLV04,
																		  this.dcGPOPLV05,
																		  this.dcDV119,
																		  this.dcDOPRAVNE_CZ,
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
			// dcG13
			// 
			this.dcG13.Caption = "Cena za položku";
			this.dcG13.ColumnName = "dcG13";
			// 
			// dcG27
			// 
			this.dcG27.Caption = "Statistická hodnota";
			this.dcG27.ColumnName = "dcG27";
			// 
			// dcG38
			// 
			this.dcG38.Caption = "Celní hodnota";
			this.dcG38.ColumnName = "dcG38";
			// 
			// dcDV111A
			// 
			this.dcDV111A.Caption = "Cena v Cizí";
			this.dcDV111A.ColumnName = "dcDV111A";
			// 
			// dcG27Dop
			// 
			this.dcG27Dop.Caption = "Dopr. pro statistickou";
			this.dcG27Dop.ColumnName = "dcG27Dop";
			// 
			// dcG38Dop
			// 
			this.dcG38Dop.Caption = "Dopr. pro celní";
			this.dcG38Dop.ColumnName = "dcG38Dop";
			// 
			// dcG39
			// 
			this.dcG39.ColumnName = "dcG39";
			// 
			// dcGPOPLV04
			// 
            this.dcGPOPLV04.ColumnName = "dcGPOPLV04";
			// 
			// dcGPOPLV05
			// 
            this.dcGPOPLV05.ColumnName = "dcGPOPLV05";
			// 
			// dcDV119
			// 
			this.dcDV119.Caption = "D. na m. vstupu";
			this.dcDV119.ColumnName = "dcDV119";
			// 
			// dcDOPRAVNE_CZ
			// 
			this.dcDOPRAVNE_CZ.Caption = "Dopr. CZ";
			this.dcDOPRAVNE_CZ.ColumnName = "dcDOPRAVNE_CZ";
			// 
			// dcDiscount
			// 
			this.dcDiscount.Caption = "P/S";
			this.dcDiscount.ColumnName = "dcDiscount";
			// 
			// gridCeny
			// 
			this.gridCeny.DataMember = "dtCeny";
			this.gridCeny.DataSource = this.dsCeny;
			this.gridCeny.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCeny.Location = new System.Drawing.Point(0, 0);
			this.gridCeny.MainView = this.gvCeny;
			this.gridCeny.Name = "gridCeny";
			this.gridCeny.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											 this.rtxtDesetinneCislo11_3,
																											 this.rtxtCeleCislo11});
			this.gridCeny.Size = new System.Drawing.Size(1008, 238);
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
																						  this.coldcDV111A,
																						  this.coldcDiscount,
																						  this.coldcG13,
																						  this.coldcG27Dop,
																						  this.coldcG27,
																						  this.coldcG38Dop,
																						  this.coldcDV119,
																						  this.coldcG38,
																						  this.coldcG39,
																						  this.coldcGPOPLV04,
																						  this.coldcGPOPLV05,
																						  this.coldcDOPRAVNE_CZ});
			this.gvCeny.DetailHeight = 239;
			this.gvCeny.FixedLineWidth = 1;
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
			this.coldcG01.MinWidth = 13;
			this.coldcG01.Name = "coldcG01";
			this.coldcG01.OptionsColumn.AllowEdit = false;
			this.coldcG01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
			this.coldcG01.Visible = true;
			this.coldcG01.VisibleIndex = 0;
			this.coldcG01.Width = 30;
			// 
			// coldcG06
			// 
			this.coldcG06.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcG06.FieldName = "dcG06";
			this.coldcG06.MinWidth = 13;
			this.coldcG06.Name = "coldcG06";
			this.coldcG06.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.coldcG06.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG06.Visible = true;
			this.coldcG06.VisibleIndex = 1;
			this.coldcG06.Width = 67;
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
			this.coldcG08.MinWidth = 13;
			this.coldcG08.Name = "coldcG08";
			this.coldcG08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG08.Visible = true;
			this.coldcG08.VisibleIndex = 2;
			this.coldcG08.Width = 65;
			// 
			// coldcDV111A
			// 
			this.coldcDV111A.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcDV111A.FieldName = "dcDV111A";
			this.coldcDV111A.MinWidth = 13;
			this.coldcDV111A.Name = "coldcDV111A";
			this.coldcDV111A.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcDV111A.Visible = true;
			this.coldcDV111A.VisibleIndex = 3;
			this.coldcDV111A.Width = 71;
			// 
			// coldcDiscount
			// 
			this.coldcDiscount.Caption = "S/P";
			this.coldcDiscount.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcDiscount.FieldName = "dcDiscount";
			this.coldcDiscount.MinWidth = 13;
			this.coldcDiscount.Name = "coldcDiscount";
			this.coldcDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcDiscount.Visible = true;
			this.coldcDiscount.VisibleIndex = 4;
			this.coldcDiscount.Width = 50;
			// 
			// rtxtCeleCislo11
			// 
			this.rtxtCeleCislo11.AutoHeight = false;
			this.rtxtCeleCislo11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.rtxtCeleCislo11.Name = "rtxtCeleCislo11";
			this.rtxtCeleCislo11.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
			// 
			// coldcG13
			// 
			this.coldcG13.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG13.FieldName = "dcG13";
			this.coldcG13.MinWidth = 13;
			this.coldcG13.Name = "coldcG13";
			this.coldcG13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG13.Visible = true;
			this.coldcG13.VisibleIndex = 5;
			this.coldcG13.Width = 68;
			// 
			// coldcG27Dop
			// 
			this.coldcG27Dop.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG27Dop.FieldName = "dcG27Dop";
			this.coldcG27Dop.MinWidth = 13;
			this.coldcG27Dop.Name = "coldcG27Dop";
			this.coldcG27Dop.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG27Dop.Visible = true;
			this.coldcG27Dop.VisibleIndex = 6;
			this.coldcG27Dop.Width = 77;
			// 
			// coldcG27
			// 
			this.coldcG27.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG27.FieldName = "dcG27";
			this.coldcG27.MinWidth = 13;
			this.coldcG27.Name = "coldcG27";
			this.coldcG27.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG27.Visible = true;
			this.coldcG27.VisibleIndex = 7;
			this.coldcG27.Width = 69;
			// 
			// coldcG38Dop
			// 
			this.coldcG38Dop.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG38Dop.FieldName = "dcG38Dop";
			this.coldcG38Dop.MinWidth = 13;
			this.coldcG38Dop.Name = "coldcG38Dop";
			this.coldcG38Dop.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG38Dop.Visible = true;
			this.coldcG38Dop.VisibleIndex = 8;
			this.coldcG38Dop.Width = 62;
			// 
			// coldcDV119
			// 
			this.coldcDV119.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcDV119.FieldName = "dcDV119";
			this.coldcDV119.MinWidth = 13;
			this.coldcDV119.Name = "coldcDV119";
			this.coldcDV119.Visible = true;
			this.coldcDV119.VisibleIndex = 9;
			this.coldcDV119.Width = 50;
			// 
			// coldcG38
			// 
			this.coldcG38.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG38.FieldName = "dcG38";
			this.coldcG38.MinWidth = 13;
			this.coldcG38.Name = "coldcG38";
			this.coldcG38.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG38.Visible = true;
			this.coldcG38.VisibleIndex = 10;
			this.coldcG38.Width = 65;
			// 
			// coldcG39
			// 
			this.coldcG39.Caption = "Vedlejší výdaje";
			this.coldcG39.ColumnEdit = this.rtxtCeleCislo11;
			this.coldcG39.FieldName = "dcG39";
			this.coldcG39.MinWidth = 13;
			this.coldcG39.Name = "coldcG39";
			this.coldcG39.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcG39.Visible = true;
			this.coldcG39.VisibleIndex = 11;
			this.coldcG39.Width = 63;
			// 
			// coldcGPOPLV04
			// 
			this.coldcGPOPLV04.Caption = "Sazba cla";
			this.coldcGPOPLV04.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcGPOPLV04.FieldName = "dcGPOPLV04";
			this.coldcGPOPLV04.MinWidth = 13;
			this.coldcGPOPLV04.Name = "coldcGPOPLV04";
			this.coldcGPOPLV04.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcGPOPLV04.Visible = true;
			this.coldcGPOPLV04.VisibleIndex = 12;
			this.coldcGPOPLV04.Width = 50;
			// 
			// coldcGPOPLV05
			// 
			this.coldcGPOPLV05.Caption = "Částka poplatku";
			this.coldcGPOPLV05.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcGPOPLV05.FieldName = "dcGPOPLV05";
			this.coldcGPOPLV05.MinWidth = 13;
			this.coldcGPOPLV05.Name = "coldcGPOPLV05";
			this.coldcGPOPLV05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcGPOPLV05.Visible = true;
			this.coldcGPOPLV05.VisibleIndex = 13;
			this.coldcGPOPLV05.Width = 50;
			// 
			// coldcDOPRAVNE_CZ
			// 
			this.coldcDOPRAVNE_CZ.Caption = "Dopr.CZ";
			this.coldcDOPRAVNE_CZ.ColumnEdit = this.rtxtDesetinneCislo11_3;
			this.coldcDOPRAVNE_CZ.FieldName = "dcDOPRAVNE_CZ";
			this.coldcDOPRAVNE_CZ.MinWidth = 13;
			this.coldcDOPRAVNE_CZ.Name = "coldcDOPRAVNE_CZ";
			this.coldcDOPRAVNE_CZ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																								 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coldcDOPRAVNE_CZ.Visible = true;
			this.coldcDOPRAVNE_CZ.VisibleIndex = 14;
			this.coldcDOPRAVNE_CZ.Width = 50;
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// lblH45
			// 
			this.lblH45.Location = new System.Drawing.Point(12, 9);
			this.lblH45.Name = "lblH45";
			this.lblH45.Size = new System.Drawing.Size(112, 13);
			this.lblH45.TabIndex = 1;
			this.lblH45.Text = "Hrubá hmotnost celkem";
			// 
			// txtH45
			// 
			this.txtH45.Location = new System.Drawing.Point(146, 6);
			this.txtH45.Name = "txtH45";
			this.txtH45.Size = new System.Drawing.Size(128, 20);
			this.txtH45.TabIndex = 0;
			this.txtH45.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// btnH45Sum
			// 
			this.btnH45Sum.Location = new System.Drawing.Point(293, 8);
			this.btnH45Sum.Name = "btnH45Sum";
			this.btnH45Sum.Size = new System.Drawing.Size(61, 18);
			this.btnH45Sum.TabIndex = 1;
			this.btnH45Sum.Text = "<- Suma";
			this.btnH45Sum.Click += new System.EventHandler(this.btnH45Sum_Click);
			// 
			// btnCistaHmSum
			// 
			this.btnCistaHmSum.Location = new System.Drawing.Point(293, 30);
			this.btnCistaHmSum.Name = "btnCistaHmSum";
			this.btnCistaHmSum.Size = new System.Drawing.Size(61, 18);
			this.btnCistaHmSum.TabIndex = 4;
			this.btnCistaHmSum.Text = "<- Suma";
			this.btnCistaHmSum.Click += new System.EventHandler(this.btnCistaHmSum_Click);
			// 
			// txtCistaHm
			// 
			this.txtCistaHm.Location = new System.Drawing.Point(146, 28);
			this.txtCistaHm.Name = "txtCistaHm";
			this.txtCistaHm.Size = new System.Drawing.Size(128, 20);
			this.txtCistaHm.TabIndex = 3;
			this.txtCistaHm.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			// 
			// lblCistaHm
			// 
			this.lblCistaHm.Location = new System.Drawing.Point(12, 31);
			this.lblCistaHm.Name = "lblCistaHm";
			this.lblCistaHm.Size = new System.Drawing.Size(107, 13);
			this.lblCistaHm.TabIndex = 5;
			this.lblCistaHm.Text = "Čistá hmotnost celkem";
			// 
			// btnH45Rozpustit
			// 
			this.btnH45Rozpustit.Location = new System.Drawing.Point(371, 8);
			this.btnH45Rozpustit.Name = "btnH45Rozpustit";
			this.btnH45Rozpustit.Size = new System.Drawing.Size(131, 18);
			this.btnH45Rozpustit.TabIndex = 2;
			this.btnH45Rozpustit.Text = "Rozpustit dle čisté";
			this.btnH45Rozpustit.Click += new System.EventHandler(this.btnH45Rozpustit_Click);
			// 
			// btnG27DopRozpHm
			// 
			this.btnG27DopRozpHm.Location = new System.Drawing.Point(551, 69);
			this.btnG27DopRozpHm.Name = "btnG27DopRozpHm";
			this.btnG27DopRozpHm.Size = new System.Drawing.Size(71, 18);
			this.btnG27DopRozpHm.TabIndex = 36;
			this.btnG27DopRozpHm.Text = "... čisté hm.";
			this.btnG27DopRozpHm.Click += new System.EventHandler(this.btnG27DopRozpHm_Click);
			// 
			// btnG27DopSum
			// 
			this.btnG27DopSum.Location = new System.Drawing.Point(402, 69);
			this.btnG27DopSum.Name = "btnG27DopSum";
			this.btnG27DopSum.Size = new System.Drawing.Size(61, 18);
			this.btnG27DopSum.TabIndex = 26;
			this.btnG27DopSum.Text = "<- Suma";
			this.btnG27DopSum.Click += new System.EventHandler(this.btnG27DopSum_Click);
			// 
			// txtG27Dop
			// 
			this.txtG27Dop.Location = new System.Drawing.Point(269, 67);
			this.txtG27Dop.Name = "txtG27Dop";
			this.txtG27Dop.Size = new System.Drawing.Size(114, 20);
			this.txtG27Dop.TabIndex = 16;
			this.txtG27Dop.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Convert);
			// 
			// lblG27Dop
			// 
			this.lblG27Dop.Location = new System.Drawing.Point(12, 70);
			this.lblG27Dop.Name = "lblG27Dop";
			this.lblG27Dop.Size = new System.Drawing.Size(123, 13);
			this.lblG27Dop.TabIndex = 10;
			this.lblG27Dop.Text = "Dopravné pro statistickou";
			// 
			// btnG27DopRozpCena
			// 
			this.btnG27DopRozpCena.Location = new System.Drawing.Point(728, 69);
			this.btnG27DopRozpCena.Name = "btnG27DopRozpCena";
			this.btnG27DopRozpCena.Size = new System.Drawing.Size(80, 18);
			this.btnG27DopRozpCena.TabIndex = 56;
			this.btnG27DopRozpCena.Text = "... ceny";
			this.btnG27DopRozpCena.Click += new System.EventHandler(this.btnG27DopRozpCena_Click);
			// 
			// btnG38DopRozpCena
			// 
			this.btnG38DopRozpCena.Location = new System.Drawing.Point(728, 91);
			this.btnG38DopRozpCena.Name = "btnG38DopRozpCena";
			this.btnG38DopRozpCena.Size = new System.Drawing.Size(80, 18);
			this.btnG38DopRozpCena.TabIndex = 58;
			this.btnG38DopRozpCena.Text = "... ceny";
			this.btnG38DopRozpCena.Click += new System.EventHandler(this.btnG38DopRozpCena_Click);
			// 
			// btnG38DopRozpHm
			// 
			this.btnG38DopRozpHm.Location = new System.Drawing.Point(551, 91);
			this.btnG38DopRozpHm.Name = "btnG38DopRozpHm";
			this.btnG38DopRozpHm.Size = new System.Drawing.Size(71, 18);
			this.btnG38DopRozpHm.TabIndex = 38;
			this.btnG38DopRozpHm.Text = "... čisté hm.";
			this.btnG38DopRozpHm.Click += new System.EventHandler(this.btnG38DopRozpHm_Click);
			// 
			// btnG38DopSum
			// 
			this.btnG38DopSum.Location = new System.Drawing.Point(402, 91);
			this.btnG38DopSum.Name = "btnG38DopSum";
			this.btnG38DopSum.Size = new System.Drawing.Size(61, 18);
			this.btnG38DopSum.TabIndex = 28;
			this.btnG38DopSum.Text = "<- Suma";
			this.btnG38DopSum.Click += new System.EventHandler(this.btnG38DopSum_Click);
			// 
			// txtG38Dop
			// 
			this.txtG38Dop.Location = new System.Drawing.Point(269, 89);
			this.txtG38Dop.Name = "txtG38Dop";
			this.txtG38Dop.Size = new System.Drawing.Size(114, 20);
			this.txtG38Dop.TabIndex = 18;
			this.txtG38Dop.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Convert);
			// 
			// lblG38Dop
			// 
			this.lblG38Dop.Location = new System.Drawing.Point(12, 92);
			this.lblG38Dop.Name = "lblG38Dop";
			this.lblG38Dop.Size = new System.Drawing.Size(91, 13);
			this.lblG38Dop.TabIndex = 16;
			this.lblG38Dop.Text = "Dopravné pro celní";
			// 
			// btnStorno
			// 
			this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(908, 187);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(73, 27);
			this.btnStorno.TabIndex = 90;
			this.btnStorno.Text = "Storno";
			// 
			// txtG38DopCizi
			// 
			this.txtG38DopCizi.Location = new System.Drawing.Point(146, 89);
			this.txtG38DopCizi.Name = "txtG38DopCizi";
			this.txtG38DopCizi.Size = new System.Drawing.Size(114, 20);
			this.txtG38DopCizi.TabIndex = 8;
			this.txtG38DopCizi.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			this.txtG38DopCizi.Validated += new System.EventHandler(this.txtG38DopCizi_Validated);
			// 
			// txtG27DopCizi
			// 
			this.txtG27DopCizi.Location = new System.Drawing.Point(146, 67);
			this.txtG27DopCizi.Name = "txtG27DopCizi";
			this.txtG27DopCizi.Size = new System.Drawing.Size(114, 20);
			this.txtG27DopCizi.TabIndex = 6;
			this.txtG27DopCizi.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			this.txtG27DopCizi.Validated += new System.EventHandler(this.txtG27DopCizi_Validated);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(150, 54);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(52, 13);
			this.labelControl1.TabIndex = 8;
			this.labelControl1.Text = "V cizí měně";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(273, 54);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(106, 13);
			this.labelControl2.TabIndex = 9;
			this.labelControl2.Text = "CZK (alt. cena+měna)";
			// 
			// txtG39Cizi
			// 
			this.txtG39Cizi.Location = new System.Drawing.Point(146, 111);
			this.txtG39Cizi.Name = "txtG39Cizi";
			this.txtG39Cizi.Size = new System.Drawing.Size(114, 20);
			this.txtG39Cizi.TabIndex = 10;
			this.txtG39Cizi.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			this.txtG39Cizi.Validated += new System.EventHandler(this.txtG39Cizi_Validated);
			// 
			// btnG39RozpCena
			// 
			this.btnG39RozpCena.Location = new System.Drawing.Point(728, 113);
			this.btnG39RozpCena.Name = "btnG39RozpCena";
			this.btnG39RozpCena.Size = new System.Drawing.Size(80, 18);
			this.btnG39RozpCena.TabIndex = 60;
			this.btnG39RozpCena.Text = "... ceny";
			this.btnG39RozpCena.Click += new System.EventHandler(this.btnG39RozpCena_Click);
			// 
			// btnG39RozpHm
			// 
			this.btnG39RozpHm.Location = new System.Drawing.Point(551, 113);
			this.btnG39RozpHm.Name = "btnG39RozpHm";
			this.btnG39RozpHm.Size = new System.Drawing.Size(71, 18);
			this.btnG39RozpHm.TabIndex = 40;
			this.btnG39RozpHm.Text = "... čisté hm.";
			this.btnG39RozpHm.Click += new System.EventHandler(this.btnG39RozpHm_Click);
			// 
			// btnG39Sum
			// 
			this.btnG39Sum.Location = new System.Drawing.Point(402, 113);
			this.btnG39Sum.Name = "btnG39Sum";
			this.btnG39Sum.Size = new System.Drawing.Size(61, 18);
			this.btnG39Sum.TabIndex = 30;
			this.btnG39Sum.Text = "<- Suma";
			this.btnG39Sum.Click += new System.EventHandler(this.btnG39Sum_Click);
			// 
			// txtG39
			// 
			this.txtG39.Location = new System.Drawing.Point(269, 111);
			this.txtG39.Name = "txtG39";
			this.txtG39.Size = new System.Drawing.Size(114, 20);
			this.txtG39.TabIndex = 20;
			this.txtG39.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Convert);
			// 
			// lblG39
			// 
			this.lblG39.Location = new System.Drawing.Point(12, 114);
			this.lblG39.Name = "lblG39";
			this.lblG39.Size = new System.Drawing.Size(95, 13);
			this.lblG39.TabIndex = 22;
			this.lblG39.Text = "Vedlejší výdaje [44]";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.btPrepocitat);
			this.panel1.Controls.Add(this.btVedlejsiVydaje);
			this.panel1.Controls.Add(this.txtDiscountCizi);
			this.panel1.Controls.Add(this.labelControl7);
			this.panel1.Controls.Add(this.btnDiscountRozpCena);
			this.panel1.Controls.Add(this.btnDiscountSum);
			this.panel1.Controls.Add(this.txtDiscount);
			this.panel1.Controls.Add(this.lblDiscount);
			this.panel1.Controls.Add(this.sePDopStat);
			this.panel1.Controls.Add(this.btnRozdilDop);
			this.panel1.Controls.Add(this.btnProcDopStat);
			this.panel1.Controls.Add(this.labelControl6);
			this.panel1.Controls.Add(this.btnDOPRAVNE_CZRozpHHm);
			this.panel1.Controls.Add(this.txtDOPRAVNE_CZCizi);
			this.panel1.Controls.Add(this.btnDOPRAVNE_CZRozpCena);
			this.panel1.Controls.Add(this.btnDOPRAVNE_CZRozpHm);
			this.panel1.Controls.Add(this.btnDOPRAVNE_CZSum);
			this.panel1.Controls.Add(this.txtDOPRAVNE_CZ);
			this.panel1.Controls.Add(this.lblDOPRAVNE_CZ);
			this.panel1.Controls.Add(this.btPouzitCC);
			this.panel1.Controls.Add(this.btnVynulovat);
			this.panel1.Controls.Add(this.btnCistaRozpustit);
			this.panel1.Controls.Add(this.labelControl3);
			this.panel1.Controls.Add(this.labelControl4);
			this.panel1.Controls.Add(this.labelControl5);
			this.panel1.Controls.Add(this.btnG39RozpHHm);
			this.panel1.Controls.Add(this.btnG38DopRozpHHm);
			this.panel1.Controls.Add(this.btnG27DopRozpHHm);
			this.panel1.Controls.Add(this.btnStorno);
			this.panel1.Controls.Add(this.txtG39Cizi);
			this.panel1.Controls.Add(this.btnPouzit);
			this.panel1.Controls.Add(this.btnG39RozpCena);
			this.panel1.Controls.Add(this.lblCistaHm);
			this.panel1.Controls.Add(this.btnG39RozpHm);
			this.panel1.Controls.Add(this.lblH45);
			this.panel1.Controls.Add(this.btnG39Sum);
			this.panel1.Controls.Add(this.txtH45);
			this.panel1.Controls.Add(this.txtG39);
			this.panel1.Controls.Add(this.btnH45Sum);
			this.panel1.Controls.Add(this.lblG39);
			this.panel1.Controls.Add(this.txtCistaHm);
			this.panel1.Controls.Add(this.labelControl2);
			this.panel1.Controls.Add(this.btnCistaHmSum);
			this.panel1.Controls.Add(this.labelControl1);
			this.panel1.Controls.Add(this.btnH45Rozpustit);
			this.panel1.Controls.Add(this.txtG38DopCizi);
			this.panel1.Controls.Add(this.lblG27Dop);
			this.panel1.Controls.Add(this.txtG27DopCizi);
			this.panel1.Controls.Add(this.txtG27Dop);
			this.panel1.Controls.Add(this.btnG38DopRozpCena);
			this.panel1.Controls.Add(this.btnG27DopSum);
			this.panel1.Controls.Add(this.btnG38DopRozpHm);
			this.panel1.Controls.Add(this.btnG27DopRozpHm);
			this.panel1.Controls.Add(this.btnG38DopSum);
			this.panel1.Controls.Add(this.btnG27DopRozpCena);
			this.panel1.Controls.Add(this.txtG38Dop);
			this.panel1.Controls.Add(this.lblG38Dop);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 238);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1008, 226);
			this.panel1.TabIndex = 30;
			// 
			// btPrepocitat
			// 
			this.btPrepocitat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btPrepocitat.Location = new System.Drawing.Point(101, 187);
			this.btPrepocitat.Name = "btPrepocitat";
			this.btPrepocitat.Size = new System.Drawing.Size(73, 27);
			this.btPrepocitat.TabIndex = 84;
			this.btPrepocitat.Text = "Přepočítat";
			this.btPrepocitat.Click += new System.EventHandler(this.btPrepocitat_Click);
			// 
			// btVedlejsiVydaje
			// 
			this.btVedlejsiVydaje.Location = new System.Drawing.Point(829, 114);
			this.btVedlejsiVydaje.Name = "btVedlejsiVydaje";
			this.btVedlejsiVydaje.Size = new System.Drawing.Size(152, 18);
			this.btVedlejsiVydaje.TabIndex = 74;
			this.btVedlejsiVydaje.Text = "Spočítat vedlejší výdaje";
			this.btVedlejsiVydaje.Visible = false;
			this.btVedlejsiVydaje.Click += new System.EventHandler(this.btVedlejsiVydaje_Click);
			// 
			// txtDiscountCizi
			// 
			this.txtDiscountCizi.Location = new System.Drawing.Point(146, 155);
			this.txtDiscountCizi.Name = "txtDiscountCizi";
			this.txtDiscountCizi.Size = new System.Drawing.Size(114, 20);
			this.txtDiscountCizi.TabIndex = 14;
			this.txtDiscountCizi.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			this.txtDiscountCizi.Validated += new System.EventHandler(this.txtDiscountCizi_Validated);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(479, 160);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(66, 13);
			this.labelControl7.TabIndex = 55;
			this.labelControl7.Text = "Rozpustit dle:";
			// 
			// btnDiscountRozpCena
			// 
			this.btnDiscountRozpCena.Location = new System.Drawing.Point(728, 157);
			this.btnDiscountRozpCena.Name = "btnDiscountRozpCena";
			this.btnDiscountRozpCena.Size = new System.Drawing.Size(80, 18);
			this.btnDiscountRozpCena.TabIndex = 64;
			this.btnDiscountRozpCena.Text = "... ceny";
			this.btnDiscountRozpCena.Click += new System.EventHandler(this.btnDiscountRozpCena_Click);
			// 
			// btnDiscountSum
			// 
			this.btnDiscountSum.Location = new System.Drawing.Point(402, 157);
			this.btnDiscountSum.Name = "btnDiscountSum";
			this.btnDiscountSum.Size = new System.Drawing.Size(61, 18);
			this.btnDiscountSum.TabIndex = 34;
			this.btnDiscountSum.Text = "<- Suma";
			this.btnDiscountSum.Click += new System.EventHandler(this.btnDiscountSum_Click);
			// 
			// txtDiscount
			// 
			this.txtDiscount.Location = new System.Drawing.Point(269, 155);
			this.txtDiscount.Name = "txtDiscount";
			this.txtDiscount.Size = new System.Drawing.Size(114, 20);
			this.txtDiscount.TabIndex = 24;
			this.txtDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Convert);
			// 
			// lblDiscount
			// 
			this.lblDiscount.Location = new System.Drawing.Point(12, 158);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(74, 13);
			this.lblDiscount.TabIndex = 51;
			this.lblDiscount.Text = "Sleva / Přirážka";
			// 
			// sePDopStat
			// 
			this.sePDopStat.EditValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.sePDopStat.Location = new System.Drawing.Point(829, 61);
			this.sePDopStat.Name = "sePDopStat";
			this.sePDopStat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sePDopStat.Properties.Increment = new decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 65536});
			this.sePDopStat.Size = new System.Drawing.Size(53, 20);
			this.sePDopStat.TabIndex = 68;
			// 
			// btnRozdilDop
			// 
			this.btnRozdilDop.Location = new System.Drawing.Point(829, 88);
			this.btnRozdilDop.Name = "btnRozdilDop";
			this.btnRozdilDop.Size = new System.Drawing.Size(152, 18);
			this.btnRozdilDop.TabIndex = 72;
			this.btnRozdilDop.Text = "dop.sat - dop.cel.. <-";
			this.btnRozdilDop.Click += new System.EventHandler(this.btnRozdilDop_Click);
			// 
			// btnProcDopStat
			// 
			this.btnProcDopStat.Location = new System.Drawing.Point(888, 63);
			this.btnProcDopStat.Name = "btnProcDopStat";
			this.btnProcDopStat.Size = new System.Drawing.Size(93, 18);
			this.btnProcDopStat.TabIndex = 70;
			this.btnProcDopStat.Text = "% dop. stat. <-";
			this.btnProcDopStat.Click += new System.EventHandler(this.btnProcDopStat_Click);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(479, 138);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(66, 13);
			this.labelControl6.TabIndex = 46;
			this.labelControl6.Text = "Rozpustit dle:";
			// 
			// btnDOPRAVNE_CZRozpHHm
			// 
			this.btnDOPRAVNE_CZRozpHHm.Location = new System.Drawing.Point(637, 135);
			this.btnDOPRAVNE_CZRozpHHm.Name = "btnDOPRAVNE_CZRozpHHm";
			this.btnDOPRAVNE_CZRozpHHm.Size = new System.Drawing.Size(76, 18);
			this.btnDOPRAVNE_CZRozpHHm.TabIndex = 52;
			this.btnDOPRAVNE_CZRozpHHm.Text = "... hrubé hm.";
			this.btnDOPRAVNE_CZRozpHHm.Click += new System.EventHandler(this.btnDOPRAVNE_CZRozpHHm_Click);
			// 
			// txtDOPRAVNE_CZCizi
			// 
			this.txtDOPRAVNE_CZCizi.Location = new System.Drawing.Point(146, 133);
			this.txtDOPRAVNE_CZCizi.Name = "txtDOPRAVNE_CZCizi";
			this.txtDOPRAVNE_CZCizi.Size = new System.Drawing.Size(114, 20);
			this.txtDOPRAVNE_CZCizi.TabIndex = 12;
			this.txtDOPRAVNE_CZCizi.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
			this.txtDOPRAVNE_CZCizi.Validated += new System.EventHandler(this.txtDOPRAVNE_CZCizi_Validated);
			// 
			// btnDOPRAVNE_CZRozpCena
			// 
			this.btnDOPRAVNE_CZRozpCena.Location = new System.Drawing.Point(728, 135);
			this.btnDOPRAVNE_CZRozpCena.Name = "btnDOPRAVNE_CZRozpCena";
			this.btnDOPRAVNE_CZRozpCena.Size = new System.Drawing.Size(80, 18);
			this.btnDOPRAVNE_CZRozpCena.TabIndex = 62;
			this.btnDOPRAVNE_CZRozpCena.Text = "... ceny";
			this.btnDOPRAVNE_CZRozpCena.Click += new System.EventHandler(this.btnDOPRAVNE_CZRozpCena_Click);
			// 
			// btnDOPRAVNE_CZRozpHm
			// 
			this.btnDOPRAVNE_CZRozpHm.Location = new System.Drawing.Point(551, 135);
			this.btnDOPRAVNE_CZRozpHm.Name = "btnDOPRAVNE_CZRozpHm";
			this.btnDOPRAVNE_CZRozpHm.Size = new System.Drawing.Size(71, 18);
			this.btnDOPRAVNE_CZRozpHm.TabIndex = 42;
			this.btnDOPRAVNE_CZRozpHm.Text = "... čisté hm.";
			this.btnDOPRAVNE_CZRozpHm.Click += new System.EventHandler(this.btnDOPRAVNE_CZRozpHm_Click);
			// 
			// btnDOPRAVNE_CZSum
			// 
			this.btnDOPRAVNE_CZSum.Location = new System.Drawing.Point(402, 135);
			this.btnDOPRAVNE_CZSum.Name = "btnDOPRAVNE_CZSum";
			this.btnDOPRAVNE_CZSum.Size = new System.Drawing.Size(61, 18);
			this.btnDOPRAVNE_CZSum.TabIndex = 32;
			this.btnDOPRAVNE_CZSum.Text = "<- Suma";
			this.btnDOPRAVNE_CZSum.Click += new System.EventHandler(this.btnDOPRAVNE_CZSum_Click);
			// 
			// txtDOPRAVNE_CZ
			// 
			this.txtDOPRAVNE_CZ.Location = new System.Drawing.Point(269, 133);
			this.txtDOPRAVNE_CZ.Name = "txtDOPRAVNE_CZ";
			this.txtDOPRAVNE_CZ.Size = new System.Drawing.Size(114, 20);
			this.txtDOPRAVNE_CZ.TabIndex = 22;
			this.txtDOPRAVNE_CZ.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Convert);
			// 
			// lblDOPRAVNE_CZ
			// 
			this.lblDOPRAVNE_CZ.Location = new System.Drawing.Point(12, 136);
			this.lblDOPRAVNE_CZ.Name = "lblDOPRAVNE_CZ";
			this.lblDOPRAVNE_CZ.Size = new System.Drawing.Size(78, 13);
			this.lblDOPRAVNE_CZ.TabIndex = 39;
			this.lblDOPRAVNE_CZ.Text = "Dopravné po CZ";
			// 
			// btPouzitCC
			// 
			this.btPouzitCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btPouzitCC.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btPouzitCC.Location = new System.Drawing.Point(795, 187);
			this.btPouzitCC.Name = "btPouzitCC";
			this.btPouzitCC.Size = new System.Drawing.Size(73, 27);
			this.btPouzitCC.TabIndex = 80;
			this.btPouzitCC.Text = "Použít+cizí";
			this.btPouzitCC.Click += new System.EventHandler(this.btPouzitCC_Click);
			// 
			// btnVynulovat
			// 
			this.btnVynulovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVynulovat.Location = new System.Drawing.Point(12, 187);
			this.btnVynulovat.Name = "btnVynulovat";
			this.btnVynulovat.Size = new System.Drawing.Size(73, 27);
			this.btnVynulovat.TabIndex = 86;
			this.btnVynulovat.Text = "Vynulovat";
			this.btnVynulovat.Click += new System.EventHandler(this.btnVynulovat_Click);
			// 
			// btnCistaRozpustit
			// 
			this.btnCistaRozpustit.Location = new System.Drawing.Point(371, 30);
			this.btnCistaRozpustit.Name = "btnCistaRozpustit";
			this.btnCistaRozpustit.Size = new System.Drawing.Size(131, 18);
			this.btnCistaRozpustit.TabIndex = 5;
			this.btnCistaRozpustit.Text = "Rozpustit dle hrubé";
			this.btnCistaRozpustit.Click += new System.EventHandler(this.btnH45RozpustitH_Click);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(479, 116);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(66, 13);
			this.labelControl3.TabIndex = 35;
			this.labelControl3.Text = "Rozpustit dle:";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(479, 72);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(66, 13);
			this.labelControl4.TabIndex = 33;
			this.labelControl4.Text = "Rozpustit dle:";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(479, 94);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(66, 13);
			this.labelControl5.TabIndex = 34;
			this.labelControl5.Text = "Rozpustit dle:";
			// 
			// btnG39RozpHHm
			// 
			this.btnG39RozpHHm.Location = new System.Drawing.Point(637, 113);
			this.btnG39RozpHHm.Name = "btnG39RozpHHm";
			this.btnG39RozpHHm.Size = new System.Drawing.Size(76, 18);
			this.btnG39RozpHHm.TabIndex = 50;
			this.btnG39RozpHHm.Text = "... hrubé hm.";
			this.btnG39RozpHHm.Click += new System.EventHandler(this.btnG39RozpHHm_Click);
			// 
			// btnG38DopRozpHHm
			// 
			this.btnG38DopRozpHHm.Location = new System.Drawing.Point(637, 91);
			this.btnG38DopRozpHHm.Name = "btnG38DopRozpHHm";
			this.btnG38DopRozpHHm.Size = new System.Drawing.Size(76, 18);
			this.btnG38DopRozpHHm.TabIndex = 48;
			this.btnG38DopRozpHHm.Text = "... hrubé hm.";
			this.btnG38DopRozpHHm.Click += new System.EventHandler(this.btnG38DopRozpHHm_Click);
			// 
			// btnG27DopRozpHHm
			// 
			this.btnG27DopRozpHHm.Location = new System.Drawing.Point(637, 69);
			this.btnG27DopRozpHHm.Name = "btnG27DopRozpHHm";
			this.btnG27DopRozpHHm.Size = new System.Drawing.Size(76, 18);
			this.btnG27DopRozpHHm.TabIndex = 44;
			this.btnG27DopRozpHHm.Text = "... hrubé hm.";
			this.btnG27DopRozpHHm.Click += new System.EventHandler(this.btnG27DopRozpHHm_Click);
			// 
			// btnPouzit
			// 
			this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnPouzit.Location = new System.Drawing.Point(716, 187);
			this.btnPouzit.Name = "btnPouzit";
			this.btnPouzit.Size = new System.Drawing.Size(73, 27);
			this.btnPouzit.TabIndex = 82;
			this.btnPouzit.Text = "Použít";
			this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
			// 
			// FormCeny
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 464);
			this.Controls.Add(this.gridCeny);
			this.Controls.Add(this.panel1);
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
			((System.ComponentModel.ISupportInitialize)(this.txtG38Dop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG38DopCizi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG27DopCizi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG39Cizi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtG39.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscountCizi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sePDopStat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOPRAVNE_CZCizi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOPRAVNE_CZ.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
