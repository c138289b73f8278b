/*
 * Finds DovozSD items whose G_AOSD06 count is greater than the sum of GP04 over their GP entries,
 * shows them in the upper grid, and lists in the lower grid the other DovozSD items that RefTable
 * links to the same G44 value. btFind_Click fills both tables in three passes. Focusing an upper
 * row filters the lower grid by its G44, and the user picks a target warehouse for lower rows.
 * btMakePRISD_Click then groups the picked rows by target and saves one new DovozSD per target
 * through SaveDovozSD. Both tables share dsData and one schema, so AddToTable fills either.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.Common;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
	public partial class FormRozporNKs : DevExpress.XtraEditors.XtraForm
	{
		private IAppServerConnection serverConn;
		private Ciselniky cis;
		private Databáze db;
		private string connString = "";

		public FormRozporNKs(string connString, IAppServerConnection Páťa, Ciselniky cis, Databáze db)
		{
			this.connString = connString;
			serverConn = Páťa;
			this.cis = cis;
			this.db = db;
			InitializeComponent();
			// The default search range runs from one month ago to yesterday.
			deDateFrom.EditValue = DateTime.Today.AddMonths(-1);
			deDateTo.EditValue = DateTime.Today.AddDays(-1);

			// Clone copies the schema without rows, so AddToTable and the grid column names work
			// on both tables alike.
			dtSD_T = dtSD.Clone();
			dtSD_T.TableName = "dtSD_T";
			dsData.Tables.Add(dtSD_T);
			gcSD_T.DataMember = "dtSD_T";

			DefaultHeaders dh = new DefaultHeaders();
			DataTable dtH = dh.GetHeadersList();
			// Key serves as both display and stored value, so colSKL01_T holds the warehouse key
			// that SaveDovozSD later passes to MergerHeader.
			riSKL.DataSource = new DataView(dtH, "TypDokladu='DovozSD'", "Key", DataViewRowState.CurrentRows);
			riSKL.DisplayMember = "Key";
			riSKL.ValueMember = "Key";
			riSKL.AddColumn("Key", 300, "Sklad");
			riSKL.AddColumn("Description", 500, "Popis");
			riSKL.Init(800);
		}

		private void btFind_Click(object sender, EventArgs e)
		{
			try
			{
				dtSD.Rows.Clear();
				dtSD_T.Rows.Clear();
				gcSD.BeginUpdate();
				gcSD_T.BeginUpdate();

				SqlConnection k1 = new SqlConnection(connString);
				SqlDataAdapter adapterSD = new SqlDataAdapter("Select id From DovozSD Where Aktivni=1 and DeklaracePodana>=@DateFrom and DeklaracePodana<@DateTo order by DeklaracePodana desc", k1);
				try
				{
					adapterSD.SelectCommand.Parameters.Add(new SqlParameter("@DateFrom", (DateTime)deDateFrom.EditValue));
					// One day is added to make the upper bound exclusive yet cover the whole end
					// day: for 1 to 31 March, @DateTo is 1 April. If either editor holds no date,
					// the cast throws and the search stops here.
					adapterSD.SelectCommand.Parameters.Add(new SqlParameter("@DateTo", ((DateTime)deDateTo.EditValue).AddDays(1)));
				}
				catch
				{
					gcSD_T.EndUpdate();
					gcSD.EndUpdate();
					XtraMessageBox.Show("Špatně zadané datumy !");
					return;
				}
				DataTable data = new DataTable();
				adapterSD.Fill(data);

				int sdCount = data.Rows.Count;
				string csdCount = sdCount.ToString();
				int xyz = 0;

				foreach (DataRow dr in data.Rows)
				{
					xyz++;
					lcINFO.Text = "SD: " + xyz.ToString() + "/" + csdCount;
					Application.DoEvents();

					DovozSD sd = null;
					try
					{
						sd = db.NactiDovozSD((int)dr["id"], cis);
					}
					catch
					{
						// A document that fails to load is skipped, so one bad record does not end
						// the search.
						continue;
					}
					foreach (AISD aisd in sd.AISD)
					{
						if (aisd.G_AOSD06.IsSet && aisd.G44 != null && aisd.G44 != "")
						{
							int sumGP04 = 0;
							foreach (GP gp in aisd.GP)
							{
								if (gp.GP04.IsSet)
									sumGP04 += (int)gp.GP04;
							}

							// With G_AOSD06 = 10 and set GP04 values 3 and 4, the sum is 7, so the
							// item is listed; with a sum of 10 it is not.
							if ((int)aisd.G_AOSD06 > sumGP04)
								AddToTable(dtSD, sd, aisd, sumGP04);
						}
					}
				}

				sdCount = dtSD.Rows.Count;
				csdCount = sdCount.ToString();
				xyz = 0;

				foreach (DataRow dr in dtSD.Rows)
				{
					xyz++;
					lcINFO2.Text = "Refc: " + xyz.ToString() + "/" + csdCount;
					Application.DoEvents();

					if (dr["colG44"].ToString() != "")
					{
						adapterSD = new SqlDataAdapter("Select Id,PC0 From RefTable Where(Reference = @G44)and(TypReference = 306)and(PC0<>0)", k1);
						adapterSD.SelectCommand.Parameters.Add(new SqlParameter("@G44", dr["colG44"].ToString()));
						DataTable dt = new DataTable();
						adapterSD.Fill(dt);

						foreach (DataRow dr2 in dt.Rows)
						{
							if (db.DocumentExist(TypDokladu.DovozSD, (int)dr2["Id"])
								&& dtSD_T.Select("colId=" + dr2["Id"].ToString() + " and colAISD01=" + dr2["PC0"].ToString()).Count() == 0)
							{
								DovozSD sd = db.NactiDovozSD((int)dr2["id"], cis);
								// PC0 is a 1-based item number, hence the minus one when indexing
								// AISD.
								AISD aisd = (AISD)sd.AISD[(int)dr2["PC0"] - 1];
								int sumGP04 = 0;
								foreach (GP gp in aisd.GP)
								{
									if (gp.GP04.IsSet)
										sumGP04 += (int)gp.GP04;
								}
								AddToTable(dtSD_T, sd, aisd, sumGP04);
							}
						}
					}
				}

				// The loop runs backwards so RemoveAt does not shift rows still to be visited.
				for (int i = dtSD.Rows.Count - 1; i >= 0; i--)
				{
					string G44 = dtSD.Rows[i]["colG44"] != DBNull.Value ? dtSD.Rows[i]["colG44"].ToString().Trim() : "";
					if (G44 != "")
					{
						DataRow[] dr = dtSD_T.Select("colG44='" + G44 + "'");
						if (dr.Count() > 0)
						{
							string SKL01 = dr[0]["colSKL01"] != DBNull.Value ? dr[0]["colSKL01"].ToString().Trim() : "";
							if (SKL01 != "")
							{
								// An upper row is dropped when every lower row with its G44 has
								// the same SKL01 as the first match: warehouses A, A, A give 3 ==
								// 3 and remove it; A, A, B give 2 != 3 and keep it.
								if (dtSD_T.Select("colG44='" + G44 + "' and colSKL01='" + SKL01 + "'").Count() == dr.Count())
									dtSD.Rows.RemoveAt(i);
							}
						}
					}
				}

				gcSD_T.EndUpdate();
				gcSD.EndUpdate();
				// Called directly so the lower grid's filter matches the newly focused upper row.
				gridViewSD_FocusedRowChanged(null, null);
			}
			catch (Exception)
			{
				gcSD_T.EndUpdate();
				gcSD.EndUpdate();
				XtraMessageBox.Show("Chyba při vyhledání !");
			}

			// This message follows the error message too, since the catch block does not return.
			XtraMessageBox.Show("Vyhledání dokončeno !");
		}

		/// <summary>
		/// The parameter hides the field of the same name; callers pass either table. Unset numeric
		/// and date values stay DBNull, and colSKL01_T starts empty so only rows given a target are
		/// picked up by btMakePRISD_Click.
		/// </summary>
		private void AddToTable(DataTable dtSD, DovozSD sd, AISD aisd, int sumGP04)
		{
			DataRow row = dtSD.NewRow();
			row["colId"] = (int)sd.Id;
			row["colAOSD01"] = sd.AOSD01 == null ? "" : sd.AOSD01;
			if (aisd.AISD01.IsSet)
				row["colAISD01"] = (int)aisd.AISD01;
			row["colG44"] = aisd.G44 == null ? "" : aisd.G44;
			row["colNazev"] = sd.Nazev == null ? "" : sd.Nazev;
			row["colGP04"] = sumGP04;
			if (aisd.G_AOSD06.IsSet)
				row["colG_AOSD06"] = (int)aisd.G_AOSD06;
			row["colAOSD27"] = sd.AOSD27 == null ? "" : sd.AOSD27;
			row["colCOE01"] = sd.COE01 == null ? "" : sd.COE01;
			row["colSKL01"] = sd.SKL01 == null ? "" : sd.SKL01;
			row["colG_Pozn"] = aisd.G_Pozn == null ? "" : aisd.G_Pozn;
			if (sd.DeklaracePodana.IsSet)
				row["colDeklaracePodana"] = (DateTime)sd.DeklaracePodana;
			row["colSKL01_T"] = "";
			dtSD.Rows.Add(row);
		}

		private void gridViewSD_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// With no focused row the handle is negative, and colId=-1 leaves the lower grid
			// empty.
			string filtr = "colId=-1";
			if (gridViewSD.FocusedRowHandle >= 0)
				filtr = "colG44='" + gridViewSD.GetFocusedRowCellValue("colG44").ToString() + "'";
			((DataView)gridViewSD_T.DataSource).RowFilter = filtr;
		}

		private void btMakePRISD_Click(object sender, EventArgs e)
		{
			try
			{
				// Sorting by target keeps rows of one warehouse together, which the change test
				// below depends on: targets A, A, B save the A document at the B row and the B
				// document after the loop.
				DataRow[] dr = dtSD_T.Select("colSKL01_T<>''", "colSKL01_T");
				if (dr.Count() == 0)
				{
					XtraMessageBox.Show("Není žádný PRISD k vystavení !");
					return;
				}

				int ptmCount = dr.Count();
				string cptmCount = ptmCount.ToString();
				int pozice = 0;

				string sklad = dr[0]["colSKL01_T"].ToString();
				DovozSD sd = new DovozSD(cis);
				// Clearing here makes the new document hold only the copied items.
				sd.AISD.Clear();

				foreach (DataRow drPTM in dr)
				{
					pozice++;
					lcINFO3.Text = "PRISD: " + pozice.ToString() + "/" + cptmCount;
					Application.DoEvents();

					if (sklad != drPTM["colSKL01_T"].ToString())
					{
						SaveDovozSD(sd, sklad);
						sklad = drPTM["colSKL01_T"].ToString();
						sd = new DovozSD(cis);
						sd.AISD.Clear();
					}
					DovozSD sd2 = db.NactiDovozSD((int)drPTM["colId"], cis);
					if (sd2.PDOPRH.Count > 0 && sd.PDOPRH.Count == 0)
						sd.PDOPRH.Add(sd2.PDOPRH[0].DeepCopy());
					AISD aisd = (AISD)sd2.AISD[(int)drPTM["colAISD01"] - 1];
					AISD newAISD = aisd.DeepCopy();
					newAISD.GPA.Clear();
					ZallaDor.Ncts.Klient.Dovoz.GPA gpa = new ZallaDor.Ncts.Klient.Dovoz.GPA();
					gpa.GPA00 = 1;
					gpa.GPA01 = "337";
					gpa.GPA02 = sd2.AOSD01;
					gpa.GPA03 = "X";
					gpa.QGPA04 = aisd.AISD01;
					gpa.QGPA05 = aisd.G06;
					gpa.QGPA06 = aisd.G_Zajisteni;
					newAISD.GPA.Add(gpa);
					sd.AISD.Add(newAISD);

					// aisd belongs to sd2, so the mark is written back to the source document by
					// UpravDovozSD.
					aisd.G_Pozn = "-P";
					db.UpravDovozSD(ref sd2);
				}
				SaveDovozSD(sd, sklad);
			}
			catch (Exception)
			{
				XtraMessageBox.Show("Chyba při vystavení PRISD !");
				return;
			}

			XtraMessageBox.Show("Vystavení PRISD dokončeno !");
		}

		private void SaveDovozSD(DovozSD sd, string SKL01_T)
		{
			sd.Nazev = "PŘESUN - " + SKL01_T;
			sd.Stav = DovozSDStav.Pripravena;
			int pozice = 0;
			foreach (AISD aisd in sd.AISD)
			{
				pozice++;
				// Items are renumbered 1..n because the copies keep their source item numbers.
				aisd.AISD01 = pozice;
				aisd.G_Pozn = "PŘESUN";
			}
			XmlDocument xp = new DefaultHeaders().MergerHeader(sd.ToString(), "DovozSD", SKL01_T);
			// The document is rebuilt from the merged header XML, and this parsed copy, not the
			// caller's object, is what VlozDovozSD stores.
			sd = DovozSD.Parse(cis, xp.OuterXml);
			db.VlozDovozSD(ref sd);
		}
	}
}
