/*
 * Turns one import declaration into a DV1 report model with a single shared header and detail
 * pages that hold three goods items each. The constructor rejects null, builds the header, then
 * builds the pages, and every page points to that same header object. The header takes the
 * importer, a buyer found through a document, then shipment, then item fallback, the declarant,
 * delivery terms from the first shipment, yes/no flags rendered as X marks, and a page count. The
 * pages list every goods item of every shipment, sorted by item number and mapped field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZallaDor.Reports.DV1Report;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport.Models
{
	/// <summary>
	/// Model pro DV1 report celního prohlášení importního.
	/// </summary>
	public class DDovozCPDV1ReportModel : DV1ReportModel
	{
		public DDovozCPDV1ReportModel(DDovozCP ddovozCP)
		{
			// Checked before anything else because both builders go straight into navigation
			// collections such as GoodsShipment.
			if (ddovozCP == null)
				throw new ArgumentNullException(nameof(ddovozCP));

			// The header must exist before the pages, because each page stores a reference to it;
			// its Par10a page count is computed on its own but uses the same three-items-per-page
			// rule as BuildPages.
			var header = BuildHeader(ddovozCP);
			Pages = BuildPages(ddovozCP, header);
		}

		/// <summary>
		/// Adresa účastníka (kupujícího).
		/// </summary>
		private struct UcastnikAdresa
		{
			public string Jmeno;
			public string Ulice;
			public string PSC;
			public string Mesto;
			public string Zeme;

			/// <summary>True pokud je vyplněno jméno</summary>
			public bool JeVyplnen => !string.IsNullOrEmpty(Jmeno);
		}

		/// <summary>
		/// Returns the first match in this order: the first shipment when the document-level flag
		/// is true, then the first shipment whose own flag is true and has a buyer name, then the
		/// first item in any shipment with a buyer name; if none match, the result has a null name.
		/// </summary>
		private UcastnikAdresa ResolveBuyerAdresa(DDovozCP ddovozCP)
		{
			// Kupující na úrovni dokladu
			if (ddovozCP.Metadata_IsSingleBuyerForDocument == true)
			{
				// Only the first shipment is checked at document level; if its buyer name is
				// empty, the search falls through to the shipment and item levels.
				var zasilka = ddovozCP.GoodsShipment.FirstOrDefault();
				if (zasilka != null && !string.IsNullOrEmpty(zasilka.Buyer_name))
					return ZasilkaToBuyerAdresa(zasilka);
			}

			// Kupující na úrovni zásilky
			var gs = ddovozCP.GoodsShipment
				.FirstOrDefault(g => g.Metadata_IsSingleBuyerForGoodsShipment == true
				                  && !string.IsNullOrEmpty(g.Buyer_name));
			if (gs != null)
				return ZasilkaToBuyerAdresa(gs);

			// Kupující na úrovni položky
			var polozka = ddovozCP.GoodsShipment
				.SelectMany(gs2 => gs2.GoodsShipmentItem)
				.FirstOrDefault(item => !string.IsNullOrEmpty(item.Buyer_name));
			if (polozka != null)
				return PolozkaToBuyerAdresa(polozka);

			// The default struct has a null Jmeno, so JeVyplnen is false and BuildHeader leaves
			// all Par2a fields unset.
			return default;
		}

		private static UcastnikAdresa ZasilkaToBuyerAdresa(GoodsShipment gs)
		{
			return new UcastnikAdresa
			{
				Jmeno  = gs.Buyer_name,
				Ulice  = gs.Buyer_Address_streetAndNumber,
				PSC    = gs.Buyer_Address_postcode,
				Mesto  = gs.Buyer_Address_city,
				Zeme   = gs.Buyer_Address_country
			};
		}

		private static UcastnikAdresa PolozkaToBuyerAdresa(GoodsShipmentItem item)
		{
			return new UcastnikAdresa
			{
				Jmeno  = item.Buyer_name,
				Ulice  = item.Buyer_Address_streetAndNumber,
				PSC    = item.Buyer_Address_postcode,
				Mesto  = item.Buyer_Address_city,
				Zeme   = item.Buyer_Address_country
			};
		}

		/// <summary>
		/// Kód a doprovodný text dodací podmínky (INCOTERM + UN/LOCODE + místo + text).
		/// </summary>
		private static string ResolveDeliveryTerms(DDovozCP ddovozCP)
		{
			// Delivery terms come only from the first shipment; a declaration with no shipments
			// gives an empty Par3.
			var first = ddovozCP.GoodsShipment.FirstOrDefault();
			if (first == null)
				return string.Empty;

			// Empty parts are skipped and a space goes only between non-empty ones, so incoterm
			// "DAP", an empty UN/LOCODE and location "Praha" give "DAP Praha".
			var sb = new StringBuilder();
			if (!string.IsNullOrEmpty(first.DeliveryTerms_incotermCode))
				sb.Append(first.DeliveryTerms_incotermCode);
			if (!string.IsNullOrEmpty(first.DeliveryTerms_UNLOCODE))
			{
				if (sb.Length > 0) sb.Append(" ");
				sb.Append(first.DeliveryTerms_UNLOCODE);
			}
			if (!string.IsNullOrEmpty(first.DeliveryTerms_location))
			{
				if (sb.Length > 0) sb.Append(" ");
				sb.Append(first.DeliveryTerms_location);
			}
			if (!string.IsNullOrEmpty(first.DeliveryTerms_text))
			{
				if (sb.Length > 0) sb.Append(" ");
				sb.Append(first.DeliveryTerms_text);
			}
			return sb.ToString();
		}

		private DV1ReportHeaderModel BuildHeader(DDovozCP ddovozCP)
		{
			var header = new DV1ReportHeaderModel();

			// The Par1 importer block is filled only when a name is present; otherwise all five
			// fields keep their defaults.
			if (!string.IsNullOrEmpty(ddovozCP.DV1_Importer_name))
			{
				header.Par1Name    = ddovozCP.DV1_Importer_name;
				header.Par1Street  = ddovozCP.DV1_Importer_Address_streetAndNumber;
				header.Par1PostCode = ddovozCP.DV1_Importer_Address_postcode;
				header.Par1City    = ddovozCP.DV1_Importer_Address_city;
				header.Par1State   = ddovozCP.DV1_Importer_Address_country;
			}

			// kupující — s fallbackem na zásilku / položku
			var buyer = ResolveBuyerAdresa(ddovozCP);
			if (buyer.JeVyplnen)
			{
				header.Par2aName    = buyer.Jmeno;
				header.Par2aStreet  = buyer.Ulice;
				header.Par2aPostcode = buyer.PSC;
				header.Par2aCity    = buyer.Mesto;
				header.Par2aState   = buyer.Zeme;
			}

			// deklarant
			header.Par2bName    = ddovozCP.Declarant_name;
			// Declarant fields are copied without checks, so null values reach the report as they
			// are.
			header.Par2bStreet  = ddovozCP.Declarant_Address_streetAndNumber;
			header.Par2bPostcode = ddovozCP.Declarant_Address_postcode;
			header.Par2bCity    = ddovozCP.Declarant_Address_city;

			// Dodací podmínky
			header.Par3        = ResolveDeliveryTerms(ddovozCP);

			header.Par4        = ddovozCP.DV1_P04;
			header.Par5        = ddovozCP.DV1_P05;

			// Each flag is a nullable bool: only true marks the "Ano" box, while false and null
			// both mark "Ne", so exactly one box of each pair gets an X.
			header.Par7aAno  = ddovozCP.DV1_P07a == true ? "X" : "";
			header.Par7aNe   = ddovozCP.DV1_P07a != true ? "X" : "";

			header.Par7bAno  = ddovozCP.DV1_P07b == true ? "X" : "";
			header.Par7bNe   = ddovozCP.DV1_P07b != true ? "X" : "";

			header.Par7cAno  = ddovozCP.DV1_P07c == true ? "X" : "";
			header.Par7cNe   = ddovozCP.DV1_P07c != true ? "X" : "";

			header.Par8aAno  = ddovozCP.DV1_P08a == true ? "X" : "";
			header.Par8aNe   = ddovozCP.DV1_P08a != true ? "X" : "";

			header.Par8bAno  = ddovozCP.DV1_P08b == true ? "X" : "";
			header.Par8bNe   = ddovozCP.DV1_P08b != true ? "X" : "";

			header.Par9aAno  = ddovozCP.DV1_P09a == true ? "X" : "";
			header.Par9aNe   = ddovozCP.DV1_P09a != true ? "X" : "";

			header.Par9bAno  = ddovozCP.DV1_P09b == true ? "X" : "";
			header.Par9bNe   = ddovozCP.DV1_P09b != true ? "X" : "";

			header.Par10bUser   = ddovozCP.DV1_P10a;
			header.Par10bFunction = ddovozCP.DV1_P10b;
			// The date is the local date when the model is built, not a date stored on the
			// declaration.
			header.Par10bDate   = DateTime.Now.ToString("dd. MM. yyyy");
			header.Par10bPlace  = ddovozCP.Declarant_Address_city;
			header.ParA11bRateOfExchange    = ddovozCP.DV1_P11b;

			// Měna z první zásilky s vyplněnou měnou faktury
			var firstGsWithCurr = ddovozCP.GoodsShipment
				.FirstOrDefault(gs => !string.IsNullOrEmpty(gs.invoiceCurrency));
			if (firstGsWithCurr != null)
				header.ParA11bCurrency = firstGsWithCurr.invoiceCurrency;

			// Counts the items of all shipments together, the same set that BuildPages pages
			// through.
			var pocetPolozek = ddovozCP.GoodsShipment.SelectMany(gs => gs.GoodsShipmentItem).Count();
			header.Par10a = CountPages(pocetPolozek);

			return header;
		}

		private List<DV1ReportDetailPageModel> BuildPages(DDovozCP ddovozCP, DV1ReportHeaderModel header)
		{
			var pages = new List<DV1ReportDetailPageModel>();

			// Sort key is the declaration item number, then the goods item number, then 0; OrderBy
			// is stable, so equal keys keep their shipment order.
			var polozky = ddovozCP.GoodsShipment
				.SelectMany(gs => gs.GoodsShipmentItem)
				.OrderBy(item => item.declarationGoodsItemNumber ?? item.goodsItemNumber ?? 0)
				.ToList();

			// 3 položky na stránku
			int i = 0;
			DV1ReportDetailPageModel currentPage = null;
			foreach (var polozka in polozky)
			{
				// The position within a group of three picks the row slot; with 7 items, pages 1
				// and 2 are full and page 3 holds only item 7 in Row1. Case 0 always runs first,
				// so currentPage is set before Row2 or Row3 is assigned.
				switch (i % 3)
				{
					case 0:
						currentPage = new DV1ReportDetailPageModel
						{
							Header = header,
							DetailPageNumber = (i / 3) + 1,
							Row1 = MapPolozku(polozka)
						};
						pages.Add(currentPage);
						break;
					case 1:
						currentPage.Row2 = MapPolozku(polozka);
						break;
					case 2:
						currentPage.Row3 = MapPolozku(polozka);
						break;
				}
				i++;
			}

			// With no items the list is empty, which matches the header's page count of 0.
			return pages;
		}

		private DV1ReportDetailItemModel MapPolozku(GoodsShipmentItem polozka)
		{
			var item = new DV1ReportDetailItemModel
			{
				ItemNumber = polozka.declarationGoodsItemNumber ?? polozka.goodsItemNumber ?? 0
			};

			// Null codes count as empty; HS "847130" with CN "00" gives "84713000", and an empty
			// CN leaves the HS code alone.
			var sub6  = polozka.Commodity_CommodityCode_harmonizedSystemSubheadingCode ?? string.Empty;
			var comb2 = polozka.Commodity_CommodityCode_combinedNomenclatureCode ?? string.Empty;
			item.Nomenclature = string.IsNullOrEmpty(comb2) ? sub6 : sub6 + comb2;

			item.A11a = polozka.DV1_P11a;
			item.A11b = polozka.DV1_P11b;
			item.A12  = polozka.DV1_P12;

			item.B13a = polozka.DV1_P13a;
			item.B13b = polozka.DV1_P13b;
			item.B13c = polozka.DV1_P13c;
			item.B14a = polozka.DV1_P14a;
			item.B14b = polozka.DV1_P14b;
			item.B14c = polozka.DV1_P14c;
			item.B14d = polozka.DV1_P14d;
			item.B15  = polozka.DV1_P15;
			item.B16  = polozka.DV1_P16;
			item.B17a = polozka.DV1_P17a;
			item.B17b = polozka.DV1_P17b;
			item.B17c = polozka.DV1_P17c;
			item.B18  = polozka.DV1_P18;

			item.C19 = polozka.DV1_P19;
			item.C20 = polozka.DV1_P20;
			item.C21 = polozka.DV1_P21;
			item.C22 = polozka.DV1_P22;
			item.C23 = polozka.DV1_P23;
			item.C24 = polozka.DV1_P24;

			return item;
		}

		/// <summary>
		/// Ceiling division by three: 7 items give 2 + 1 = 3 pages, 6 give 2, and 0 give 0.
		/// </summary>
		private static int CountPages(int pocetPolozek)
		{
			return (pocetPolozek / 3) + ((pocetPolozek % 3) > 0 ? 1 : 0);
		}
	}
}
