/*
 * Builds import goods items and packing-list XML from spreadsheet rows for the DovozCP 009, 010
 * and 011 layouts. The 009 and 011 row handlers deep-copy the declaration's first goods item as a
 * template and append one new item to d.G per accepted row. For 009, the row handler fills that
 * item from an export found by MRN, first in the local Database and then through PostLineContext.
 * The 010 loaders turn a sheet into grouped part-number quantities serialized as XML, and record
 * the part-number prefix against the declaration. The 011 handler keeps invoice, BTI and HS code
 * values from earlier rows in instance fields, so rows must be fed in sheet order.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dokument;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Packaging = ZallaDor.PostLine.DataEF.Models.VVyvoz.Packaging;
using ImportDeclaration = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using GoodsItem2 = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GoodsDocument = ZallaDor.Ncts.Klient.Dovoz_CP.GPD;
using GoodsAdditionalInfo = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;

namespace ZallaDor.Ncts.Klient.Import
{
	public partial class ImportTools
	{
		/// <summary>
		/// Zpracování datablocků pro dovoz CP 009: drops the rows that name no export declaration
		/// in column 2, as the other layouts drop rows without their key column.
		/// </summary>
		private void PreprocessDovozCP009(ref ImportDeclaration d, ref DataTable dt)
		{
			// Rows are only marked deleted here; AcceptChanges below removes them, so later
			// index-based access sees only rows that have a value in column 2.
			foreach (DataRow dr in dt.Rows)
			{
				// The column-count test comes first so that a table with fewer than three columns
				// never reads dr[2], and every row is dropped instead.
				if (dt.Columns.Count < 3 || dr[2] == DBNull.Value || dr[2].ToString().Trim() == "")
					dr.Delete();
			}
			// Commits the deletions so that dt.Rows no longer contains the removed rows.
			dt.AcceptChanges();
		}

		/// <summary>
		/// Column 2 holds the export MRN and column 3 the 1-based goods item number within that
		/// export; i is used as given in the error message.
		/// </summary>
		private void ProcessRowDovozCP009(ImportDeclaration d, DataRow dr, int i)
		{
			int num = 0;
			// Rows whose item number is not an integer are skipped entirely, and no goods item is
			// added.
			if (!int.TryParse(dr[3].ToString(), out num))
			{
				return;
			}
			// The first goods item serves as a template, so every new item starts with its values
			// and its existing GPA and GPD entries.
			GoodsItem2 g = (GoodsItem2)d.G[0].DeepCopy();
			try
			{
				string text = dr[2].ToString();
				// A result of 0 or more is the export's local id; a negative result sends the
				// lookup to the PostLineContext branch below.
				int num2 = this.Database.NajdiVyvozSMrn(text);
				if (num2 >= 0)
				{
					Vyvoz.VyvozData vyvozData = this.Database.NačtiVyvoz(num2, this.codeLists);
					// d.G holds only the template before the first accepted row, so declarant,
					// representative and consignee header data come from the first found export
					// only.
					if (d.G.Count == 1)
					{
						d.TDKL01 = vyvozData.TDKL01;
						d.TDKL02 = vyvozData.TDKL02;
						d.TDKL03 = vyvozData.TDKL03;
						d.TDKL04 = vyvozData.TDKL04;
						d.TDKL05 = vyvozData.TDKL05;
						d.TDKL07 = vyvozData.TDKL07;
						d.TDKL09 = vyvozData.TDKL07;
						d.REP01N = vyvozData.REP01N;
						d.REP02N = vyvozData.REP02N;
						d.REP03N = vyvozData.REP03N;
						d.REP04N = vyvozData.REP04N;
						d.REP05N = vyvozData.REP05N;
						d.REP07N = vyvozData.REP07N;
						d.TCE01 = vyvozData.TE01;
						d.TCE02 = vyvozData.TE02;
						d.TCE03 = vyvozData.TE03;
						d.TCE04 = vyvozData.TE04;
						d.TCE05 = vyvozData.TE05;
						d.TCE07 = vyvozData.TE07;
					}
					// num is 1-based, so item 3 reads vyvozData.G[2]; if the export has fewer
					// items, g is still added below as an unchanged template copy.
					if (vyvozData.G.Count >= num)
					{
						Vyvoz.G g2 = (Vyvoz.G)vyvozData.G[num - 1];
						// Numbers items by position: with the template and two added items, Count
						// is 3 and the new item gets G01 = 2.
						g.G01 = (long)(d.G.Count - 1);
						g.G04 = g2.G04;
						if (g2.G06.IsSet)
						{
							g.G06 = g2.G06;
							// The first GPA entry inherited from the template gets the gross mass
							// in QGPA05.
							if (g.GPA.Count > 0)
							{
								GoodsAdditionalInfo gpa = (GoodsAdditionalInfo)g.GPA[0];
								gpa.QGPA05 = g2.G06;
							}
						}
						if (g2.G08.IsSet)
						{
							g.G08 = g2.G08;
						}
						g.G21 = g2.G21;
						if (g2.G27.IsSet)
						{
							// Statistical value is rounded up to whole units, e.g. 1234.01 becomes
							// 1235, and the same figure goes to G13 and G38.
							g.G27 = (long)decimal.Ceiling(g2.G27);
							g.G13 = g.G27;
							g.G38 = g.G27;
						}
						g.GZB01 = g2.GZB01;
						g.GMJ01 = g2.GZB01MJ;
						foreach (Vyvoz.GP gp in g2.GP)
						{
							ZallaDor.Ncts.Klient.Dovoz_CP.GP gp2 = new ZallaDor.Ncts.Klient.Dovoz_CP.GP();
							gp2.GP01 = gp.GP01;
							gp2.GP03 = gp.GP03;
							if (gp.GP04.IsSet)
							{
								gp2.GP04 = gp.GP04;
							}
							g.GP.Add(gp2);
						}
						// Adds a reference to the source export: type "EX", the MRN, "Z", and the
						// item number, numbered after the entries already present.
						GoodsAdditionalInfo gpa2 = new GoodsAdditionalInfo();
						gpa2.GPA00 = (long)(g.GPA.Count + 1);
						gpa2.GPA01 = "EX";
						gpa2.GPA02 = text;
						gpa2.GPA03 = "Z";
						gpa2.GPA04 = num.ToString();
						g.GPA.Add(gpa2);
						// Only documents of type N380 are carried over from the export item; all
						// other types are dropped.
						foreach (Vyvoz.GPD gpd in g2.GPD)
						{
							if (gpd.GPD01 != null)
							{
								string gpd2;
								if ((gpd2 = gpd.GPD01) != null && gpd2 == "N380")
								{
									g.GPD.Add(new GoodsDocument
									{
										GPD01 = gpd.GPD01,
										GPD02 = gpd.GPD02
									});
								}
							}
						}
						if (g2.G26.IsSet)
						{
							g.GMJ02 = g2.G26;
						}
					}
				}
				else
				{
					// Fallback when the export is not in the local Database: the MRN is resolved
					// to a UUID and the full record is loaded through PostLineContext.
					PostLineContext postLineContext = new PostLineContext();
					Guid? guid = Queries.VVyvozGetUUIdByMrn(text, postLineContext);
					if (guid != null)
					{
						Guid? guid2 = guid;
						Guid empty = Guid.Empty;
						if ((guid2.GetValueOrDefault() != empty) || (guid2 == null))
						{
							VVyvoz vvyvoz = Queries.VVyvozGet(guid.Value, postLineContext, true, true);
							if (vvyvoz != null)
							{
								if (d.G.Count == 1)
								{
									d.TDKL01 = vvyvoz.Declarant_name;
									d.TDKL02 = vvyvoz.Declarant_Address_streetAndNumber;
									d.TDKL03 = vvyvoz.Declarant_Address_postcode;
									d.TDKL04 = vvyvoz.Declarant_Address_city;
									d.TDKL05 = vvyvoz.Declarant_Address_country;
									d.TDKL07 = vvyvoz.Declarant_identificationNumber;
									d.REP07N = vvyvoz.Representative_identificationNumber;
									d.TCE01 = vvyvoz.GoodsShipment_Consignment_Consignee_name;
									d.TCE02 = vvyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber;
									d.TCE03 = vvyvoz.GoodsShipment_Consignment_Consignee_Address_postcode;
									d.TCE04 = vvyvoz.GoodsShipment_Consignment_Consignee_Address_city;
									d.TCE05 = vvyvoz.GoodsShipment_Consignment_Consignee_Address_country;
									d.TCE07 = vvyvoz.GoodsShipment_Consignment_Consignee_identificationNumber;
								}
								// Matches the export item by its declarationGoodsItemNumber rather
								// than by list position, unlike the local branch.
								GoodsItem goodsItem = vvyvoz.GoodsShipment_GoodsItem.FirstOrDefault((GoodsItem item) => item.declarationGoodsItemNumber == num);
								if (goodsItem != null)
								{
									g.G01 = (long)(d.G.Count - 1);
									g.G04 = goodsItem.Commodity_descriptionOfGoods;
									if (goodsItem.Commodity_GoodsMeasure_grossMass != null)
									{
										g.G06 = goodsItem.Commodity_GoodsMeasure_grossMass.Value;
										if (g.GPA.Count > 0)
										{
											GoodsAdditionalInfo gpa3 = (GoodsAdditionalInfo)g.GPA[0];
											gpa3.QGPA05 = goodsItem.Commodity_GoodsMeasure_grossMass.Value;
										}
									}
									if (goodsItem.Commodity_GoodsMeasure_netMass != null)
									{
										g.G08 = goodsItem.Commodity_GoodsMeasure_netMass.Value;
									}
									g.G21 = goodsItem.Origin_countryOfOrigin;
									if (goodsItem.statisticalValue != null)
									{
										g.G27 = (long)decimal.Ceiling(goodsItem.statisticalValue.Value);
										g.G13 = g.G27;
										g.G38 = g.G27;
									}
									// The commodity code is built from the HS subheading followed
									// by the combined nomenclature code, e.g. "854430" + "00"
									// gives "85443000"; either part may be missing.
									g.GZB01 = "";
									if (goodsItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null)
									{
										g.GZB01 = g.GZB01 + goodsItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
									}
									if (goodsItem.Commodity_CommodityCode_combinedNomenclatureCode != null)
									{
										g.GZB01 = g.GZB01 + goodsItem.Commodity_CommodityCode_combinedNomenclatureCode;
									}
									// The measurement unit is looked up from the assembled
									// commodity code, and it decides the GMJ02 fallback at the
									// end.
									g.GMJ01 = this.codeLists.GetHSMU(g.GZB01);
									foreach (Packaging packaging in goodsItem.Packaging)
									{
										ZallaDor.Ncts.Klient.Dovoz_CP.GP gp3 = new ZallaDor.Ncts.Klient.Dovoz_CP.GP();
										gp3.GP01 = packaging.shippingMarks;
										gp3.GP03 = packaging.typeOfPackages;
										if (packaging.numberOfPackages != null)
										{
											gp3.GP04 = packaging.numberOfPackages.Value;
										}
										g.GP.Add(gp3);
									}
									GoodsAdditionalInfo gpa4 = new GoodsAdditionalInfo();
									gpa4.GPA00 = (long)(g.GPA.Count + 1);
									gpa4.GPA01 = "EX";
									gpa4.GPA02 = text;
									gpa4.GPA03 = "Z";
									gpa4.GPA04 = num.ToString();
									g.GPA.Add(gpa4);
									foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument supportingDocument in goodsItem.SupportingDocument)
									{
										if (supportingDocument.type != null)
										{
											if ("N380" == supportingDocument.type)
											{
												g.GPD.Add(new GoodsDocument
												{
													GPD01 = supportingDocument.type,
													GPD02 = supportingDocument.referenceNumber
												});
											}
										}
									}
									// Supplementary units take precedence; without them, a KGM
									// unit uses net mass as the quantity, and any other unit
									// leaves GMJ02 as in the template.
									if (goodsItem.Commodity_GoodsMeasure_supplementaryUnits != null)
									{
										g.GMJ02 = goodsItem.Commodity_GoodsMeasure_supplementaryUnits.Value;
									}
									else if (g.GMJ01 != null)
									{
										if (g.GMJ01 == "KGM" && goodsItem.Commodity_GoodsMeasure_netMass != null)
										{
											g.GMJ02 = goodsItem.Commodity_GoodsMeasure_netMass.Value;
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is rethrown with the row index and only the inner message, and g is
				// not added.
				throw new Exception("Row: " + i.ToString() + " >>> " + ex.Message);
			}
			// Reached for every row with an integer item number, including rows whose export or
			// item was not found; those rows add a plain template copy.
			d.G.Add(g);
		}

		/// <summary>
		/// Moves GMP01 into a GPD document of type "9900" and clears it, so a second call on the
		/// same item adds nothing.
		/// </summary>
		private void SetGPDFromGMP(GoodsItem2 g)
		{
			if (string.IsNullOrWhiteSpace(g.GMP01))
			{
				return;
			}
			GoodsDocument gpd = new GoodsDocument();
			gpd.GPD00 = (long)(g.GPD.Count + 1);
			gpd.GPD01 = "9900";
			gpd.GPD02 = g.GMP01;
			g.GPD.Add(gpd);
			g.GMP01 = null;
		}

		/// <summary>
		/// Returns true when all rows share one combination of columns G, H and J, e.g. rows
		/// (A,1,x) and (A,1,x) give one group and true. An empty table makes CopyToDataTable throw,
		/// because it rejects an empty sequence.
		/// </summary>
		private bool IsSameColumnGHJ(DataTable dt)
		{
			DataTable dataTable = dt.AsEnumerable().GroupBy((DataRow r) => new
			{
				colG = r["G"],
				colH = r["H"],
				colJ = r["J"]
			}).Select(g =>
			{
				DataRow row = dt.NewRow();
				row["G"] = g.Key.colG;
				row["H"] = g.Key.colH;
				row["J"] = g.Key.colJ;
				return row;
			}).CopyToDataTable<DataRow>();
			return dataTable.Rows.Count <= 1;
		}

		/// <summary>
		/// For KGM items the quantity GMJ02 is set to net mass, or reset to an unset default when
		/// G08 is not set; other units are left alone.
		/// </summary>
		private void CorrectAmount(GoodsItem2 ng)
		{
			if (ng.GMJ01 != null)
			{
				if (ng.GMJ01 == "KGM")
				{
					ng.GMJ02 = (ng.G08.IsSet ? ng.G08 : default(DesetinneCislo));
				}
			}
		}

		/// <summary>
		/// Decimal prices are rounded up to whole numbers only when positive, e.g. G13Dec 100.2
		/// gives G13 101; zero or unset values leave G13 and G27 untouched.
		/// </summary>
		private void CorrectPrices(GoodsItem2 ng)
		{
			if (ng.G13Dec.IsSet)
			{
				if (ng.G13Dec > decimal.Zero)
				{
					ng.G13 = Convert.ToInt64(decimal.Ceiling(ng.G13Dec));
				}
			}
			if (ng.G27Dec.IsSet)
			{
				if (ng.G27Dec > decimal.Zero)
				{
					ng.G27 = Convert.ToInt64(decimal.Ceiling(ng.G27Dec));
				}
			}
		}

		/// <summary>
		/// Blank input yields an empty code, while a trimmed name missing from CountryOfOriginCodes
		/// stops the import with an exception.
		/// </summary>
		private string TranslateCountryOfOriginToCode(string countryName)
		{
			if (string.IsNullOrWhiteSpace(countryName))
			{
				return "";
			}
			countryName = countryName.Trim();
			string result;
			if (!ImportTools.CountryOfOriginCodes.TryGetValue(countryName, out result))
			{
				throw new Exception("Neznámá země původu: " + countryName);
			}
			return result;
		}

		/// <summary>
		/// Reads the PZS sheet into rows of part number, unit, quantity, goods item number and
		/// origin, then merges duplicates. It returns a one-element array holding the XML, and
		/// stores the prefix for the declaration.
		/// </summary>
		private string[] LoadXlsDovozCP010PZS(string filePath, ImportDeclaration d, string partNumberPrefix)
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(new DataColumn("partNumber", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("partNumber2", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Mn", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("pc", Type.GetType("System.Int32")));
			dataTable.Columns.Add(new DataColumn("Puvod", Type.GetType("System.String")));
			// The extra column is added before SetExcelColumnName, which lets the code address
			// sheet columns by letters K, M, P, Q, L and H.
			DataTable dataTable2 = this.XlsToDs(filePath, true).Tables[0];
			dataTable2.Columns.Add(new DataColumn("#UVWXYZ9876543210#", Type.GetType("System.String")));
			this.SetExcelColumnName(ref dataTable2);
			int num = 0;
			int num2 = 0;
			// Finds the G01 of the first goods item with code 85443000, and below of the first
			// with 85444290; each stays 0 when no such item exists.
			foreach (GoodsItem2 g in d.G)
			{
				if (g.GZB01 == "85443000")
				{
					num = (int)g.G01;
					break;
				}
			}
			foreach (GoodsItem2 g2 in d.G)
			{
				if (g2.GZB01 == "85444290")
				{
					num2 = (int)g2.G01;
					break;
				}
			}
			string text = "";
			string text2 = "";
			decimal num3 = 0m;
			int num4 = 0;
			string text3 = "";
			int i = 0;
			while (i < dataTable2.Rows.Count)
			{
				try
				{
					DataRow dataRow = dataTable2.Rows[i];
					// Rows without a part number in column K are skipped and add no row.
					if (dataRow["K"] == DBNull.Value || dataRow["K"].ToString().Trim().Length == 0)
					{
						i++;
						continue;
					}
					text = partNumberPrefix + dataRow["K"].ToString().Trim();
					string text4 = dataRow["I"].ToString().Trim();
					// The unit comes from column M via VVyvoz010TranslateMUQ, but a
					// three-character value in column Q overrides it.
					text2 = this.VVyvoz010TranslateMUQ(dataRow["M"].ToString());
					if (dataRow["Q"] != DBNull.Value)
					{
						if (dataRow["Q"].ToString().Length == 3)
						{
							text2 = dataRow["Q"].ToString();
						}
					}
					// Convert.ToDecimal uses the current culture, so the decimal separator in
					// column P must match it.
					num3 = Convert.ToDecimal(dataRow["P"].ToString());
					text3 = this.TranslateCountryOfOriginToCode(dataRow["L"].ToString());
					string text5 = dataRow["H"].ToString().Trim();
					// If column H matches neither code, pc keeps the value set for an earlier row,
					// or 0 before any match.
					if (text5 == "85443000")
					{
						num4 = num;
					}
					if (text5 == "85444290")
					{
						num4 = num2;
					}
				}
				catch (Exception ex)
				{
					throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
				}
				dataTable.Rows.Add(new object[]
				{
					text,
					text2,
					num3,
					num4,
					text3
				});
				i++;
			}
			// Rows with equal pc, part number, unit and origin merge into one, with quantities
			// summed, e.g. 2 and 3.5 give 5.5. If no row was added, CopyToDataTable throws on the
			// empty sequence.
			dataTable = dataTable.AsEnumerable().GroupBy((DataRow r) => new
			{
				pc = r["pc"],
				partNumber = r["partNumber"],
				partNumber2 = r["partNumber2"],
				puvod = r["Puvod"]
			}).Select(g =>
			{
				DataRow row = dataTable.NewRow();
				row["pc"] = g.Key.pc;
				row["partNumber"] = g.Key.partNumber;
				row["partNumber2"] = g.Key.partNumber2;
				row["Puvod"] = g.Key.puvod;
				row["Mn"] = g.Sum((DataRow r) => r.Field<decimal>("Mn"));
				return row;
			}).CopyToDataTable<DataRow>();
			// The table name becomes the element name used when the table is serialized to XML.
			dataTable.TableName = "PZS_PV_IM";
			List<string> list = new List<string>();
			list.Add(this.ConvertDataTableToXML(dataTable));
			this.Database.SetPZS_Prefix((int)d.Id, partNumberPrefix, TypDokladu.DovozCP);
			return list.ToArray();
		}

		/// <summary>
		/// Same sheet handling as the overload above, without an origin column. Here the goods item
		/// numbers come from a stored DDovozCP whose UUID is read from the root of the inDoc XML.
		/// </summary>
		private string[] LoadXlsDovozCP010PZS(string filePath, string inDoc, string partNumberPrefix)
		{
			XDocument xdocument = XDocument.Parse(inDoc);
			string value = xdocument.Root?.Element("UUID")?.Value;
			// A missing UUID element or invalid text makes the Guid constructor throw before any
			// sheet is read.
			Guid guid = new Guid(value);
			DDovozCP ddovozCP = Queries.DDovozCPGet(guid, null, true, false, "GetDDovozCPDocument", null);
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(new DataColumn("partNumber", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("partNumber2", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Mn", Type.GetType("System.Decimal")));
			dataTable.Columns.Add(new DataColumn("pc", Type.GetType("System.Int32")));
			DataTable dataTable2 = this.XlsToDs(filePath, true).Tables[0];
			dataTable2.Columns.Add(new DataColumn("#UVWXYZ9876543210#", Type.GetType("System.String")));
			this.SetExcelColumnName(ref dataTable2);
			int num = 0;
			int num2 = 0;
			// Only the first goods shipment is searched; the code is the HS subheading plus the CN
			// code, or the CN code alone when no subheading exists.
			foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem goodsShipmentItem in ddovozCP.GoodsShipment[0].GoodsShipmentItem)
			{
				string value2;
				if (goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode == null)
				{
					value2 = goodsShipmentItem.Commodity_CommodityCode_combinedNomenclatureCode;
				}
				else
				{
					value2 = goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode + goodsShipmentItem.Commodity_CommodityCode_combinedNomenclatureCode;
				}
				string value3 = value2;
				var declarationGoodsItemNumber = goodsShipmentItem.declarationGoodsItemNumber;
				// Reading Value throws when an item has no declarationGoodsItemNumber, even for
				// items whose code does not match.
				int value4 = declarationGoodsItemNumber.Value;
				if (value3 == "85443000")
				{
					num = value4;
					break;
				}
			}
			foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem goodsShipmentItem2 in ddovozCP.GoodsShipment[0].GoodsShipmentItem)
			{
				string value5;
				if (goodsShipmentItem2.Commodity_CommodityCode_harmonizedSystemSubheadingCode == null)
				{
					value5 = goodsShipmentItem2.Commodity_CommodityCode_combinedNomenclatureCode;
				}
				else
				{
					value5 = goodsShipmentItem2.Commodity_CommodityCode_harmonizedSystemSubheadingCode + goodsShipmentItem2.Commodity_CommodityCode_combinedNomenclatureCode;
				}
				string value6 = value5;
				var declarationGoodsItemNumber2 = goodsShipmentItem2.declarationGoodsItemNumber;
				int value7 = declarationGoodsItemNumber2.Value;
				if (value6 == "85444290")
				{
					num2 = value7;
					break;
				}
			}
			string text = "";
			string text2 = "";
			decimal num3 = 0m;
			int num4 = 0;
			int i = 0;
			while (i < dataTable2.Rows.Count)
			{
				try
				{
					DataRow dataRow = dataTable2.Rows[i];
					if (dataRow["K"] == DBNull.Value || dataRow["K"].ToString().Trim().Length == 0)
					{
						i++;
						continue;
					}
					text = partNumberPrefix + dataRow["K"].ToString().Trim();
					string text3 = dataRow["I"].ToString().Trim();
					text2 = this.VVyvoz010TranslateMUQ(dataRow["M"].ToString());
					if (dataRow["Q"] != DBNull.Value)
					{
						if (dataRow["Q"].ToString().Length == 3)
						{
							text2 = dataRow["Q"].ToString();
						}
					}
					num3 = Convert.ToDecimal(dataRow["P"].ToString());
					string text4 = dataRow["H"].ToString().Trim();
					if (text4 == "85443000")
					{
						num4 = num;
					}
					if (text4 == "85444290")
					{
						num4 = num2;
					}
				}
				catch (Exception ex)
				{
					throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
				}
				dataTable.Rows.Add(new object[]
				{
					text,
					text2,
					num3,
					num4
				});
				i++;
			}
			// Grouping here merges rows with the same pc, part number and unit, summing their
			// quantities; origin is not part of the key.
			dataTable = dataTable.AsEnumerable().GroupBy((DataRow r) => new
			{
				pc = r["pc"],
				partNumber = r["partNumber"],
				partNumber2 = r["partNumber2"]
			}).Select(g =>
			{
				DataRow row = dataTable.NewRow();
				row["pc"] = g.Key.pc;
				row["partNumber"] = g.Key.partNumber;
				row["partNumber2"] = g.Key.partNumber2;
				row["Mn"] = g.Sum((DataRow r) => r.Field<decimal>("Mn"));
				return row;
			}).CopyToDataTable<DataRow>();
			dataTable.TableName = "PZS_PV_IM";
			string[] result = new List<string>
			{
				this.ConvertDataTableToXML(dataTable)
			}.ToArray();
			// The prefix is recorded against the stored document id with type DDovozCP, unlike the
			// overload above, which uses d.Id and DovozCP.
			this.Database.SetPZS_Prefix(ddovozCP.ID, partNumberPrefix, TypDokladu.DDovozCP);
			return result;
		}

		/// <summary>
		/// The ColActiveTransportType column holds the commodity code; rows without it are skipped
		/// and add no item.
		/// </summary>
		private void ProcessRowDovozCP011(ImportDeclaration d, DataRow dr, int i)
		{
			if (dr[ColActiveTransportType] == DBNull.Value || dr[ColActiveTransportType].ToString().Trim() == "")
			{
				return;
			}
			GoodsItem2 g = (GoodsItem2)d.G[0].DeepCopy();
			try
			{
				// Keeps the template's G14 and G15N in instance fields before this row may
				// override them.
				this.kodZpusobuHodnoceni = (int)g.G14;
				this.evidencniCisloOdpadu = g.G15N;
				if (dr[3] != DBNull.Value && dr[3].ToString().Trim().Length > 0)
				{
					g.G14 = dr[3].ToString().Trim();
				}
				if (dr.Table.Columns.Count > ColCurrency)
				{
					g.G15N = ((dr[ColCurrency] != DBNull.Value) ? dr[ColCurrency].ToString().Trim() : "");
				}
				// A non-empty G15N from the ColCurrency column, or from the template, sets G12 to
				// "300".
				if (g.G15N != "")
				{
					g.G12 = "300";
				}
				g.GZB01 = ((dr[ColActiveTransportType] != DBNull.Value) ? dr[ColActiveTransportType].ToString().Trim() : "");
				// The unit is looked up with the full code before it is split. A longer code such
				// as "8544429010" splits into GZB01 "85444290" and GZB02 "10".
				g.GMJ01 = this.codeLists.GetHSMeasurementUnit2(g.GZB01);
				if (g.GZB01.Length > 8)
				{
					g.GZB02 = g.GZB01.Substring(8);
					g.GZB01 = g.GZB01.Substring(0, 8);
				}
				g.G04 = this.GetDescription(g.GZB01);
				if (dr[8] != DBNull.Value)
				{
					g.G04 = g.G04 + ";" + dr[8].ToString();
				}
				if (dr[ColInvoicedAmount] != DBNull.Value && dr[ColInvoicedAmount].ToString().Trim().Length > 0)
				{
					g.G21 = dr[ColInvoicedAmount].ToString().Trim();
				}
				if (dr[7] != DBNull.Value && dr[7].ToString().Trim().Length > 0)
				{
					// Commas become dots and the value is parsed invariantly, then rounded to
					// three places, e.g. "12,34567" gives 12.346; the same value becomes the
					// quantity GMJ02.
					g.G08 = Convert.ToDecimal(dr[7].ToString().Replace(",", ".").Trim(), CultureInfo.InvariantCulture);
					g.G08 = Math.Round((decimal)g.G08, 3);
					g.GMJ02 = g.G08;
				}
				// Currency is always EUR, and the rate is fetched on every row.
				string text = "EUR";
				d.TRAN01 = text;
				d.TRAN03 = this.codeLists.GetExchangeRate(text);
				// TRAN02 accumulates the invoiced amounts of all rows, e.g. 100 and 50.5 give
				// 150.5; it starts from zero only when not yet set.
				if (!d.TRAN02.IsSet)
				{
					d.TRAN02 = decimal.Zero;
				}
				if (dr[6] != DBNull.Value && dr[6].ToString().Trim().Length > 0)
				{
					g.GDV111A = Convert.ToDecimal(dr[6].ToString().Replace(",", ".").Trim(), CultureInfo.InvariantCulture);
					d.TRAN02 += g.GDV111A;
					// The CZK price is requested with the amount and currency joined into one
					// string, e.g. "100.5EUR".
					g.G13 = this.codeLists.PriceConverToCZK(dr[6].ToString().Replace(",", ".").Trim() + d.TRAN01, true);
				}
				g.G38.UnSet();
				g.G27.UnSet();
				if (dr[0] != DBNull.Value && dr[0].ToString().Trim().Length > 0)
				{
					// An invoice number in column 0 adds an N380 document unless it equals the
					// previous one and the HS code is unchanged. So consecutive rows with the same
					// invoice and code get the document only once.
					if (dr[ColActiveTransportType].ToString() != this.hsCodeTemp)
					{
						this.cFakturyTemp = "";
					}
					if (!(dr[0].ToString() == this.cFakturyTemp && !(this.cFakturyTemp == "")))
					{
						g.GPD.Add(new GoodsDocument
						{
							GPD01 = "N380",
							GPD02 = dr[0].ToString()
						});
						this.cFakturyTemp = dr[0].ToString();
						this.hsCodeTemp = dr[ColActiveTransportType].ToString();
					}
				}
				if (dr[ColActiveTransportId] != DBNull.Value && dr[ColActiveTransportId].ToString().Trim().Length > 0)
				{
					// Same rule for the ColActiveTransportId value with type C626. It compares
					// against hsCodeTemp, which the invoice block above may already have set to
					// this row's code.
					if (dr[ColActiveTransportType].ToString() != this.hsCodeTemp)
					{
						this.codeBTITemp = "";
					}
					if (!(dr[ColActiveTransportId].ToString() == this.codeBTITemp && !(this.codeBTITemp == "")))
					{
						g.GPD.Add(new GoodsDocument
						{
							GPD01 = "C626",
							GPD02 = dr[ColActiveTransportId].ToString()
						});
						this.codeBTITemp = dr[ColActiveTransportId].ToString();
						this.hsCodeTemp = dr[ColActiveTransportType].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are reported with a 1-based row number, and g is not added.
				throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
			}
			d.G.Add(g);
		}
	}
}
