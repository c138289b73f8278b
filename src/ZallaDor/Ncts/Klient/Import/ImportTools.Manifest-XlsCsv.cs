/*
 * Reads Excel, CSV and slash-delimited flight-manifest text into tables and dictionaries, and
 * builds manifest documents from them. importManifest picks a reader by format code, then hands
 * each row to a per-format handler that deep-copies the template item kept at MI[0] and appends
 * the copy. After the template is dropped, "Manifest001" items with the same MITD01 are merged,
 * every item is renumbered from 1, and the item counts and weights are summed into the header.
 * Other helpers convert "amount+currency" prices with the code-list exchange table and look up
 * measurement units and descriptions by HS code in the code lists.
 */
using ExcelDataReader;
using Microsoft.VisualBasic.FileIO;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.ReferenceTables;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Text;
using System.Xml;
using System.Collections;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.Collections.Generic;
using ZallaDor.Ncts.Klient.Tcp;
using System.Data.SqlClient;
using System.Globalization;
using System.Runtime.CompilerServices;
using MI = ZallaDor.Ncts.Klient.Manifest.MI;
using MICD = ZallaDor.Ncts.Klient.Manifest.MICD;

namespace ZallaDor.Ncts.Klient.Import
{
	public partial class ImportTools
	{
		/// <summary>
		/// The code lists stored here are the ones the Manifest constructor, the exchange-rate
		/// lookup and the HS-code lookups query.
		/// </summary>
		public ImportTools(Ciselniky cis)
		{
			this.codeLists = cis;
		}

		/// <summary>
		/// Maps null to an empty string, so callers such as MergeCheckItemManifest can call Trim
		/// without a null check.
		/// </summary>
		private string Nz(string s)
		{
			return s == null ? "" : s;
		}

		/// <summary>
		/// Zero becomes null; null and every other value pass through unchanged.
		/// </summary>
		private static decimal? NullIfZero(decimal? value)
		{
			return value == 0 ? null : value;
		}

		/// <summary>
		/// An unset value is replaced by an explicit zero; a set value is returned as it is.
		/// </summary>
		private DesetinneCislo Nz(DesetinneCislo d)
		{
			return d.IsSet ? d : new DesetinneCislo(0m);
		}

		private CeleCislo Nz(CeleCislo d)
		{
			return d.IsSet ? d : new CeleCislo(0);
		}

		private ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem defaultItem = null;
		private VVyvoz inDocVVyvozHeader = null;
		private string refc = "";
		private List<long> itemList = new List<long>();
		private List<string> res = new List<string>();
		private PostLineContext dataContext = new PostLineContext();


		/// <summary>
		/// Only the first house consignment or goods shipment and its first item are inspected. The
		/// result is true when that item has at least one previous document. An empty or null
		/// collection on the way, or an object of any other type, gives false.
		/// </summary>
		private bool PreviousDocumentExists(object doc)
		{
			bool res = false;
			if (doc is ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)
			{
				var tcpv = ((ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)doc);
				if (tcpv.Consignment_HouseConsignment == null || tcpv.Consignment_HouseConsignment.Count == 0) return false;
				var hh = tcpv.Consignment_HouseConsignment[0];
				if (hh.ConsignmentItem == null || hh.ConsignmentItem.Count == 0) return false;
				var ci = hh.ConsignmentItem[0];
				if (ci.PreviousDocument != null && ci.PreviousDocument.Count > 0) res = true;
			}
			if (doc is ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP)
			{
				var dc = ((ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP)doc);
				if (dc.GoodsShipment == null || dc.GoodsShipment.Count == 0) return false;
				var gs = dc.GoodsShipment[0];
				if (gs.GoodsShipmentItem == null || gs.GoodsShipmentItem.Count == 0) return false;
				var gsi = gs.GoodsShipmentItem[0];
				if (gsi.PreviousDocument != null && gsi.PreviousDocument.Count > 0) res = true;
			}
			if (doc is ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH)
			{
				var dz = ((ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH)doc);
				if (dz.GoodsShipment_GoodsShipmentItem == null || dz.GoodsShipment_GoodsShipmentItem.Count == 0) return false;
				var gsi = dz.GoodsShipment_GoodsShipmentItem[0];
				if (gsi.PreviousDocument != null && gsi.PreviousDocument.Count > 0) res = true;
			}

			return res;
		}

		/// <summary>
		/// An unknown code leaves dtXML as an empty table, so no rows are processed and the
		/// template item stays the only item.
		/// </summary>
		public string importManifest(string filePath, System.Xml.XmlDocument def, string code)
		{
			Manifest.Manifest manif = new Manifest.Manifest(codeLists, def);

			DataTable dtXML = new DataTable();
			switch (code)
			{
				// Uses the first sheet with its first row as column names. The header date is set
				// to now plus 23 hours and the name to a date-stamped import label.
				case "Manifest001": dtXML = XlsToDs(filePath, true).Tables[0]; sumG04 = false;
					manif.MH12 = DateTime.Now.AddHours(23);
					manif.Nazev = "_Import " + DateTime.Now.ToString("yyyyMMdd");
					break;
				// Header fields for this format come from the first parsed row, in
				// ProcessRowManifest002.
				case "Manifest002": dtXML = FFM_ToDT(filePath); break;
			}


			for (int i = 0; i < dtXML.Rows.Count; i++)
			{
				switch (code)
				{
					case "Manifest001": ProcessRowManifest001(manif, dtXML.Rows[i], i); break;
					case "Manifest002": ProcessRowManifest002(manif, dtXML.Rows[i], i); break;
				}
			}

			// MI[0] is the template that every row handler clones. It is removed only when at
			// least one row was added, so an empty import keeps it as the single item. It must go
			// before MergeItemsManifest, otherwise the template would take part in the merge.
			if (manif.MI.Count > 1) manif.MI.RemoveAt(0);

			if (code == "Manifest001") MergeItemsManifest(manif);

			CeleCislo mh44 = 0;
			DesetinneCislo mh45 = 0m;
			// Unset MITD07/MITD09 count as zero. Example: items with MITD07 3 and unset, and
			// MITD09 10.5 and 2, give MH44 = 3 and MH45 = 12.5.
			for (int i = 0; i < manif.MI.Count; i++)
			{
				MI mi = (MI)manif.MI[i];
				mi.MI01 = i + 1;
				mh44 += (mi.MITD07.IsSet ? mi.MITD07 : 0);
				mh45 += (mi.MITD09.IsSet ? mi.MITD09 : 0);
			}

			manif.MH44 = mh44;
			manif.MH45 = mh45;
			return manif.ToString();
		}

		/// <summary>
		/// Reads fixed column positions: 4 holds the item id, 7 the MITD07 value and 6 the first
		/// MICD01. ColActiveTransportId and ColCuVystup select two more columns. Rows with an empty
		/// column 4 are skipped. Any conversion error is rethrown with the one-based row number
		/// prefixed.
		/// </summary>
		private void ProcessRowManifest001(Manifest.Manifest manif, DataRow dr, int i)
		{
			if (dr[4] == DBNull.Value || dr[4].ToString().Trim() == "") return;
			MI mi = (MI)manif.MI[0].DeepCopy();
			try
			{
				if (dr[4] != DBNull.Value) mi.MITD01 = dr[4].ToString();
				if (dr[7] != DBNull.Value && dr[7].ToString().Trim() != "") mi.MITD07 = dr[7].ToString();
				if (dr[ColActiveTransportId] != DBNull.Value && dr[ColActiveTransportId].ToString().Trim() != "") mi.MITD09 = dr[ColActiveTransportId].ToString();
				if (dr[ColCuVystup] != DBNull.Value) mi.MITD11 = dr[ColCuVystup].ToString();
				// Makes sure one MICD exists before it is written. If the template already carries
				// MICD entries, the first one is overwritten.
				if (dr[6] != DBNull.Value && mi.MICD.Count == 0) mi.MICD.Add(new MICD());
				if (dr[6] != DBNull.Value) ((MICD)mi.MICD[0]).MICD01 = dr[6].ToString();
			}
			catch (Exception ex)
			{
				throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
			}

			manif.MI.Add(mi);
		}

		/// <summary>
		/// The first item is deep-copied as the starting result, and each later item is compared
		/// with the items collected so far. On an MITD01 match, the item's first MICD01 is looked
		/// up in the matched item's MICD list. If the MICD01 is new, MergeItemManifest folds the
		/// item in; if it is already there, the item is dropped entirely. Example: A/X/5, A/Y/3,
		/// A/X/2 become one item A with MICD X and Y and MITD09 = 8.
		/// </summary>
		private void MergeItemsManifest(Manifest.Manifest manif)
		{
			if (manif.MI.Count == 0) return;
			var mic = (ArrayList)manif.MI.Clone();
			manif.MI.Clear();
			manif.MI.Add(((MI)mic[0]).DeepCopy());

			for (int i = 1; i < mic.Count; i++)
			{
				int index = -1;
				for (int j = 0; j < manif.MI.Count; j++)
				{
					if (MergeCheckItemManifest((MI)mic[i], ((MI)manif.MI[j])))
					{
						index = j;
						break;
					}
				}

				if (index >= 0)
				{
					bool exists = false;
					foreach (MICD micd in ((MI)manif.MI[index]).MICD)
					{
						if (micd.MICD01 == ((MICD)((MI)mic[i]).MICD[0]).MICD01)
						{
							exists = true;
							break;
						}
					}
					if (!exists) MergeItemManifest((MI)mic[i], ((MI)manif.MI[index]));
				}
				else
				{
					manif.MI.Add((MI)mic[i]);
				}

			}
		}

		/// <summary>
		/// Only MITD09 is summed (unset counts as 0), and mi1's first MICD is appended to mi2.
		/// mi1's MITD07 is not carried over.
		/// </summary>
		private void MergeItemManifest(MI mi1, MI mi2)
		{
			mi2.MITD09 = (mi2.MITD09.IsSet ? mi2.MITD09 : 0) + (mi1.MITD09.IsSet ? mi1.MITD09 : 0);
			mi2.MICD.Add((MICD)mi1.MICD[0]);
		}

		/// <summary>
		/// Two items match when their MITD01 values are equal after trimming, with null treated as
		/// an empty string.
		/// </summary>
		private bool MergeCheckItemManifest(MI mi1, MI mi2)
		{
			if (Nz(mi1.MITD01).Trim() != Nz(mi2.MITD01).Trim()) return false;
			return true;
		}

		/// <summary>
		/// Scans forward to the first line starting with "FFM/". The next line's fields give the
		/// transport code, the day/month/optional time and field 3, and the line after that gives
		/// MH06 from its first field. Item lines start with a digit or '.'. Lines after an item
		/// line up to the next item line, LAST or CONT belong to that item. Parsing stops at end of
		/// file, LAST or CONT.
		/// </summary>
		private DataTable FFM_ToDT(string filePath)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("MH13", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("MH12", System.Type.GetType("System.DateTime")));
			dt.Columns.Add(new DataColumn("MH06", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("MITD01", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("MITD07", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("MITD09", System.Type.GetType("System.Decimal")));
			dt.Columns.Add(new DataColumn("MICD02", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("MITD02", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("MITD03", System.Type.GetType("System.String")));

			string[] lines = File.ReadAllLines(filePath);
			int i = 0;
			while (lines[i].Length < 4 || lines[i].Substring(0, 4) != "FFM/") i++;


			// Moves past the "FFM/" line to the flight line itself.
			i++;
			string[] fmfs = lines[i].Split('/');
			string cDopravy = fmfs[1];
			// Characters 2-4 hold the month abbreviation. Example: "12MAR1530" gives day 12, month
			// 3 (parsed from "MAR 01, 1900" in invariant culture), hour 15 and minute 30.
			string mesicDne = fmfs[2].Substring(2, 3);
			int mesic = Convert.ToDateTime(mesicDne + " 01, 1900", CultureInfo.InvariantCulture).Month;
			int den = Convert.ToInt32(fmfs[2].Substring(0, 2));
			int hhodin = 0; int mmimut = 0;
			if (fmfs[2].Length > 5)
			{
				hhodin = Convert.ToInt32(fmfs[2].Substring(5, 2));
				mmimut = Convert.ToInt32(fmfs[2].Substring(7, 2));
			}
			// The year is always the current one, because the message carries none.
			DateTime d1 = new DateTime(DateTime.Today.Year, mesic, den, hhodin, mmimut, 0);

			string zuPlav = fmfs[3];
			i++;
			string cZu = lines[i].Split('/')[0];

			i++;
			while (!IsNumberChar(lines[i][0])) i++;

			while (true)
			{
				string l1 = lines[i];
				string corLine = "";
				i++;
				// The last COR or SCI line seen wins. For SCI, "//" is collapsed first so that the
				// seal number ends up in field 1 as with COR.
				while (i < lines.Count() && lines[i] != "LAST" && lines[i] != "CONT" && (lines[i][0] < '0' || lines[i][0] > '9'))
				{
					if (lines[i].Split('/')[0] == "COR") corLine = lines[i];
					if (lines[i].Split('/')[0] == "SCI") corLine = lines[i].Replace("//", "/");
					i++;
				}

				string[] l1a = l1.Split('/');
				// The item id joins characters 0-2 and 4-11 of the first field, leaving out the
				// character at index 3.
				string itemId = l1a[0].Substring(0, 3) + l1a[0].Substring(4, 8);

				int mPrj = 0;
				decimal mBrutto = 0;
				// The second field is split into numeric and alphabetic runs. Example: "T12K34.5"
				// becomes ["T","12","K","34.5"], giving 12 pieces and 34.5 weight (en-US decimal
				// point). A run that is missing or not parsable leaves 0.
				if (l1a.Length > 1)
				{
					string[] l1a1 = SplitNumAlfa(l1a[1]);
					try { mPrj = Convert.ToInt32(l1a1[1]); }
					catch { }
					try { mBrutto = Convert.ToDecimal(l1a1[3], new System.Globalization.CultureInfo("en-US")); }
					catch { }
				}

				string mCisloPlomby = "";
				// Without a COR/SCI line, corLine is empty, Split returns a single element, and
				// the caught index error leaves the seal number empty.
				try { mCisloPlomby = corLine.Split('/')[1]; }
				catch { }

				DataRow rowx = dt.NewRow();
				rowx["MH13"] = cDopravy;
				rowx["MH12"] = d1;
				rowx["MH06"] = cZu;
				rowx["MITD01"] = itemId;
				rowx["MITD07"] = mPrj;
				rowx["MITD09"] = mBrutto;
				rowx["MICD02"] = mCisloPlomby;
				rowx["MITD02"] = zuPlav;
				// The last three characters of the first field become MITD03.
				rowx["MITD03"] = l1a[0].Substring(l1a[0].Length - 3);
				dt.Rows.Add(rowx);

				// Stops at end of file or at a LAST or CONT marker; otherwise lines[i] is already
				// the next item line.
				if ((i == lines.Count() || lines[i] == "LAST") || lines[i] == "CONT") break;
			}

			return dt;
		}

		/// <summary>
		/// '.' counts as numeric so that a decimal such as "34.5" stays in one run.
		/// </summary>
		private bool IsNumberChar(char c)
		{
			return (c >= '0' && c <= '9') || (c == '.');
		}

		/// <summary>
		/// Splits the string wherever the character class changes between numeric and non-numeric.
		/// A null or empty input gives an empty array. Example: "12K34.5" becomes
		/// ["12","K","34.5"].
		/// </summary>
		private string[] SplitNumAlfa(string s)
		{
			List<string> res = new List<string>();
			if (string.IsNullOrEmpty(s)) return res.ToArray();

			bool typeNumb = IsNumberChar(s[0]);
			int last = 0;
			for (int i = 0; i < s.Length; i++)
			{
				if (typeNumb != IsNumberChar(s[i]))
				{
					typeNumb = !typeNumb;
					res.Add(s.Substring(last, i - last));
					last = i;
				}
			}
			res.Add(s.Substring(last));
			return res.ToArray();

		}

		/// <summary>
		/// The first row also sets the manifest name, MH13, MH12 and MH06. For each row, the item
		/// id is looked up as the Nazev of an active Vystup record. When a record is found, its
		/// export data fills the transport, party, package and MICD fields; otherwise the item
		/// keeps only the row values.
		/// </summary>
		private void ProcessRowManifest002(Manifest.Manifest manif, DataRow dr, int i)
		{
			if (i == 0)
			{
				manif.Nazev = dr["MH13"].ToString();
				manif.MH13 = dr["MH13"].ToString();
				manif.MH12 = (DateTime)dr["MH12"];
				manif.MH06 = dr["MH06"].ToString();
			}
			MI mi = (MI)manif.MI[0].DeepCopy();
			mi.MITD01 = dr["MITD01"].ToString();
			mi.MITD07 = ((int)dr["MITD07"]);
			mi.MITD09 = ((decimal)dr["MITD09"]);
			mi.MITD02 = dr["MITD02"].ToString();
			mi.MITD03 = dr["MITD03"].ToString();

			Database = DatabaseRef.db;
			string str = Database.GetConnectionString();
			SqlConnection conn = new SqlConnection(str);

			// The item id is passed as a parameter. SqlDataAdapter.Fill opens and closes the
			// connection itself when it is closed.
			string sql = "Select id From Vystup Where Nazev=@Nazev and StavId=" + ((int)PLObjektStav.Active).ToString();
			SqlDataAdapter adap = new SqlDataAdapter(sql, conn);
			adap.SelectCommand.Parameters.Add(new SqlParameter("@Nazev", mi.MITD01));

			DataTable dt = new DataTable();
			adap.Fill(dt);

			if (dt.Rows.Count > 0)
			{
				// When several active records share the name, the first returned id is used.
				VyvozVystupData v = VystupData.Parse(codeLists, Database.NačtiVystup((int)dt.Rows[0][0], codeLists).ToString());

				if (v.G.Count > 0)
				{
					ZallaDor.Ncts.Klient.Vyvoz.G tmpG = (ZallaDor.Ncts.Klient.Vyvoz.G)v.G[0];
					mi.MITD10 = tmpG.GZB01;
					mi.MITD11 = tmpG.G04;
					// MITD11 is cut to at most 35 characters.
					if (mi.MITD11 != null && mi.MITD11.Length > 35) mi.MITD11 = mi.MITD11.Substring(0, 35);

					if (!string.IsNullOrEmpty(v.TCE01) || !string.IsNullOrEmpty(v.TCE07))
					{
						mi.GTCE01 = v.TCE01;
						mi.GTCE02 = v.TCE02;
						mi.GTCE03 = v.TCE03;
						mi.GTCE04 = v.TCE04;
						mi.GTCE05 = v.TCE05;
						mi.GTCE07 = v.TCE07;
					}

					if (!string.IsNullOrEmpty(v.TE01) || !string.IsNullOrEmpty(v.TE07))
					{
						mi.GTCR01 = v.TE01;
						mi.GTCR02 = v.TE02;
						mi.GTCR03 = v.TE03;
						mi.GTCR04 = v.TE04;
						mi.GTCR05 = v.TE05;
						mi.GTCR07 = v.TE07;
					}

					// Party data at G level is applied after the header-level values, so it
					// overrides them when present.
					if (!string.IsNullOrEmpty(tmpG.GTCE01) || !string.IsNullOrEmpty(tmpG.GTCE07))
					{
						mi.GTCE01 = tmpG.GTCE01;
						mi.GTCE02 = tmpG.GTCE02;
						mi.GTCE03 = tmpG.GTCE03;
						mi.GTCE04 = tmpG.GTCE04;
						mi.GTCE05 = tmpG.GTCE05;
						mi.GTCE07 = tmpG.GTCE07;
					}

					if (!string.IsNullOrEmpty(tmpG.GTE01) || !string.IsNullOrEmpty(tmpG.GTE07))
					{
						mi.GTCR01 = tmpG.GTE01;
						mi.GTCR02 = tmpG.GTE02;
						mi.GTCR03 = tmpG.GTE03;
						mi.GTCR04 = tmpG.GTE04;
						mi.GTCR05 = tmpG.GTE05;
						mi.GTCR07 = tmpG.GTE07;
					}

					// Only the first package supplies MITD04 and MITD06.
					if (tmpG.GP.Count > 0)
					{
						ZallaDor.Ncts.Klient.Vyvoz.GP gp = (ZallaDor.Ncts.Klient.Vyvoz.GP)tmpG.GP[0];
						mi.MITD04 = gp.GP01;
						mi.MITD06 = gp.GP03;
					}
				}

				// MICD01 comes from the export document's H01, MICD02 is the seal number, and
				// MIEX02 repeats the item weight.
				if (mi.MICD.Count == 0) mi.MICD.Add(new MICD());
				MICD micd = ((MICD)mi.MICD[0]);
				micd.MICD01 = v.H01;
				micd.MICD02 = dr["MICD02"].ToString();
				micd.MIEX02 = mi.MITD09;
			}

			manif.MI.Add(mi);
		}

		public long? VlastnikId { get; set; }
		public string VlastnikJmeno { get; set; }
		public string VlastnikPracoviste { get; set; }

		private string imLog = "";

		public bool sumG04 = false;


		private string cFakturyTemp = "";
		private string hsCodeTemp = "";
		private string codeBTITemp = "";

		// Callers that name no header row read the first row as data (e.g. LoadVVyvoz012Table removes it itself).
		public DataSet XlsToDs(string fileName, bool useHeaderRow = false)
		{
			using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read))
			{
				using (var reader = ExcelReaderFactory.CreateReader(stream))
				{
					do { while (reader.Read()) { } } while (reader.NextResult());

					// UseColumnDataType keeps the cell types. Unnamed columns are called Column0,
					// Column1 and so on, and with useHeaderRow set, the first row supplies the
					// column names instead.
					var ds = reader.AsDataSet(new ExcelDataSetConfiguration()
					{
						UseColumnDataType = true,
						ConfigureDataTable = (tableReader) => new ExcelDataTableConfiguration()
						{
							EmptyColumnNamePrefix = "Column",
							UseHeaderRow = useHeaderRow
						}
					});

					return ds;
				}
			}
		}

		/// <summary>
		/// Each row becomes a dictionary. Each "ColumnN" name is reduced to N and passed to
		/// GetExcelColumnName, whose result is the key. A name without a number parses to 0, so
		/// such columns share the key for index 0 and the later column overwrites. DBNull becomes
		/// an empty string.
		/// </summary>
		public static List<Dictionary<string, string>> DataTableToList(DataTable table)
		{
			if (table == null)
				throw new ArgumentNullException("table");

			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			foreach (DataRow row in table.Rows)
			{
				Dictionary<string, string> dict = new Dictionary<string, string>();
				foreach (DataColumn col in table.Columns)
				{
					string s = col.ColumnName.Replace("Column", "");
					Int32 value;
					bool success = Int32.TryParse(s, out value);

					var eeName = GetExcelColumnName(value);

					dict[eeName] = row[col] == DBNull.Value ? string.Empty : row[col].ToString();
				}
				list.Add(dict);
			}
			return list;
		}
		/// <summary>
		/// Returns one list of records per sheet, keyed by sheet name. The first row of each sheet
		/// fixes the column names: header cell text when requested, with null cells falling back to
		/// GetExcelColumnName(i). The first headerRowCount rows are then skipped.
		/// </summary>
		public Dictionary<string, List<Dictionary<string, string>>> XlsToDictionary(string fileName, bool useHeaderRowAsColumnNames = false, bool distinctValues = true, int headerRowCount = 1)
		{
			Dictionary<string, List<Dictionary<string, string>>> dict = new Dictionary<string, List<Dictionary<string, string>>>();
			using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read))
			{
				using (var reader = ExcelReaderFactory.CreateReader(stream))
				{
					do
					{
						string sheetName = reader.Name;
						var list = new List<Dictionary<string, string>>();
						dict[sheetName] = list;

						List<string> columnNames = null;
						int rowsSkipped = 0;
						var distinctSet = distinctValues ? new HashSet<string>() : null;

						while (reader.Read())
						{
							// skip headerRowCount rows on the top
							if (columnNames == null)
							{
								columnNames = new List<string>();
								for (int i = 0; i < reader.FieldCount; i++)
									columnNames.Add(useHeaderRowAsColumnNames ? reader.GetValue(i)?.ToString() ?? GetExcelColumnName(i) : GetExcelColumnName(i));
							}
							if (rowsSkipped < headerRowCount)
							{
								rowsSkipped++;
								continue;
							}

							var record = new Dictionary<string, string>();
							for (int i = 0; i < reader.FieldCount; i++)
								record[columnNames[i]] = reader.GetValue(i)?.ToString() ?? string.Empty;

							// Rows are deduplicated on all their values joined with "|", and only
							// the first occurrence is kept.
							if (distinctValues)
							{
								var key = string.Join("|", columnNames.Select(h => record[h]));
								if (!distinctSet.Add(key))
									continue;
							}

							list.Add(record);
						}

					} while (reader.NextResult());
				}
			}
			return dict;
		}
		/// <summary>
		/// Reads the file as windows-1250, with ';' as the default delimiter and trimmed fields. A
		/// row longer than any before it adds string columns named "Column"+index. Shorter rows
		/// leave their remaining cells null. Cells that fail to assign are ignored.
		/// </summary>
		public DataSet CsvToDs(string fileName, string delimiter = null, bool HasFieldsEnclosedInQuotes = false)
		{
			DataSet dataSet = new DataSet();
			DataTable t = new DataTable();
			dataSet.Tables.Add(t);

			using (TextFieldParser parser = new TextFieldParser(fileName, Encoding.GetEncoding("windows-1250")))
			{
				parser.TextFieldType = FieldType.Delimited;
				if (delimiter == null)
					parser.SetDelimiters(";");
				else
					parser.SetDelimiters(delimiter);
				parser.HasFieldsEnclosedInQuotes = HasFieldsEnclosedInQuotes;
				parser.TrimWhiteSpace = true;
				while (!parser.EndOfData)
				{
					string[] strA = parser.ReadFields();
					if (t.Columns.Count < strA.Count())
					{
						for (int i = t.Columns.Count; i < strA.Count(); i++)
							t.Columns.Add("Column" + i.ToString().Trim(), System.Type.GetType("System.String"));
					}
					DataRow dr = t.NewRow();
					for (int i = 0; i < strA.Count(); i++)
					{
						try
						{ dr[i] = strA[i]; }
						catch { }
					}
					t.Rows.Add(dr);
				}

				return dataSet;
			}
		}


		/// <summary>
		/// CZK gives 1. Other codes return KURZ divided by POCET from the "kurz" code list.
		/// Example: KURZ 15.5 for POCET 100 gives 0.155. A code with no row throws when row 0 is
		/// read.
		/// </summary>
		private decimal GetExchangeRate(string currencyCode)
		{
			if (currencyCode.Length != 3) throw new Exception();

			if (currencyCode == "CZK") return 1m;

			if ((currencyCode.CompareTo("AAA") < 0) || (currencyCode.CompareTo("ZZZ") > 1)) throw new Exception();

			DataRow[] rowExchange = codeLists.Tables["kurz"].Select("MENA = '" + currencyCode.Replace("'", "''") + "'");
			decimal kurz = (decimal)rowExchange[0]["KURZ"];
			decimal pocet = Convert.ToDecimal(rowExchange[0]["POCET"]);

			return kurz / pocet;
		}

		/// <summary>
		/// Commas become points, and the last three characters (the currency) are cut off. Example:
		/// "12,50EUR" gives 12.50. Inputs shorter than four characters throw.
		/// </summary>
		private decimal GetPriceValue(string price)
		{
			price = price.Replace(",", ".").Trim();
			if (price.Length < 4) throw new Exception();

			return Convert.ToDecimal(price.Substring(0, price.Length - 3), new CultureInfo("en-US"));
		}

		/// <summary>
		/// Returns the last three characters after normalisation. Example: "12,50EUR" gives "EUR".
		/// </summary>
		private string GetPriceCurrency(string price)
		{
			price = price.Replace(",", ".").Trim();
			if (price.Length < 4) throw new Exception();

			return price.Substring(price.Length - 3, 3);
		}

		/// <summary>
		/// An exchangeRate of 0 means the rate is looked up from the price's own currency. With
		/// ceiling, the result is rounded up. Example: "12,50EUR" at rate 25 gives 312.5, then
		/// "313". On any failure, the normalised input string is returned unchanged.
		/// </summary>
		private string PriceConverToCZK(string price, bool ceiling = true, decimal exchangeRate = 0)
		{
			price = price.Replace(",", ".").Trim();
			try
			{
				if (price.Length < 4) throw new Exception();

				decimal priceValue;
				if (exchangeRate == 0)
				{
					priceValue = GetPriceValue(price) * GetExchangeRate(GetPriceCurrency(price));
				}
				else
				{
					priceValue = GetPriceValue(price) * exchangeRate;
				}
				string result = ceiling ? Math.Ceiling(priceValue).ToString() : priceValue.ToString();

				return result;
			}
			catch (Exception)
			{
				return price;
			}
		}

		/// <summary>
		/// Codes shorter than 10 characters go to the prefix search in GetMeasurementUnit2, and
		/// longer ones are cut to 10. An exact POLSA match with LIST=1 supplies MJT. A blank MJT
		/// becomes "KGM", and no match gives "".
		/// </summary>
		private string GetMeasurementUnit(string HS_code)
		{
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length < 10) return GetMeasurementUnit2(HS_code);
			if (HS_code.Length > 10) HS_code = HS_code.Substring(0, 10);
			string result = "";
			DataRow[] rowMeasurementUnit = codeLists.Tables["cs_tarzbozi"].Select("POLSA = '" + HS_code.Replace("'", "''") + "' and LIST=1");
			if (rowMeasurementUnit.Length > 0)
			{
				result = rowMeasurementUnit[0]["MJT"].ToString().Trim();
				if (result.Length == 0) result = "KGM";
			}
			return result;
		}
		/// <summary>
		/// Needs at least 8 characters and uses the first 8 as a POLSA prefix. Matches are sorted
		/// descending, so the highest matching code supplies MJT. A blank MJT becomes "KGM".
		/// </summary>
		private string GetMeasurementUnit2(string HS_code)
		{
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length < 8) return "";
			if (HS_code.Length > 8) HS_code = HS_code.Substring(0, 8);
			string result = "";
			DataRow[] rowMeasurementUnit = codeLists.Tables["cs_tarzbozi"].Select("POLSA like '" + HS_code.Replace("'", "''") + "*' and LIST=1", "POLSA desc");
			if (rowMeasurementUnit.Length > 0)
			{
				result = rowMeasurementUnit[0]["MJT"].ToString().Trim();
				if (result.Length == 0) result = "KGM";
			}
			return result;
		}

		/// <summary>
		/// A 6-character code is looked up in cs_HS6 and its description is trimmed. Other codes
		/// need at least 8 characters, are cut to 8 and are looked up by KN in zbozkod_v, returning
		/// POPIS untrimmed. Anything else gives "".
		/// </summary>
		public string GetDescription(string HS_code)
		{
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length == 6)
			{
				DataRow[] rowDescription6 = codeLists.Tables["cs_HS6"].Select("HS6 = '" + HS_code.Replace("'", "''") + "'");
				return rowDescription6.Length > 0 ? rowDescription6[0]["POPIS"].ToString().Trim() : "";
			}

			if (HS_code.Length < 8) return "";
			if (HS_code.Length > 8) HS_code = HS_code.Substring(0, 8);
			DataRow[] rowDescription = codeLists.Tables["zbozkod_v"].Select("KN = '" + HS_code.Replace("'", "''") + "'");
			return rowDescription.Length > 0 ? rowDescription[0]["POPIS"].ToString() : "";
		}

		/// <summary>
		/// Matches rows whose Desc starts with the 8-character code. From the first column of the
		/// first match, it drops the first 8 characters, then spaces and leading hyphens. Example:
		/// "85171200 - Phones" gives "Phones".
		/// </summary>
		private string GetDescription2(string HS_code, DataTable dtDescription)
		{
			if (dtDescription == null) return "";
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length < 8) return "";
			if (HS_code.Length > 8) HS_code = HS_code.Substring(0, 8);
			DataRow[] rowDescription2 = dtDescription.Select("Desc Like '" + HS_code.Replace("'", "''") + "*'");
			return rowDescription2.Length > 0 ? rowDescription2[0][0].ToString().Substring(8).Trim().TrimStart('-').Trim() : "";
		}

	}
}
