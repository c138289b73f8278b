/*
 * Turns one DDovozZNH record into the header model for a printed customs assessment. The
 * constructor that takes a record calls BuildHeader. BuildHeader copies the importer, declarant
 * and office fields, replacing null with an empty string, and builds an HTML fragment for Text.
 * The fragment starts with the payment sentence. AppendItemsTableHtml then adds one table per
 * goods item, and AppendCalculationOfTaxesRowsHtml fills each table's tax rows. All pieces are
 * appended in order to one shared StringBuilder, and record values pass through HtmlEncode before
 * they are inserted. The parameterless constructor leaves Header null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace DovozZNHReport.Models
{
	/// <summary>
	/// Třída reprezentuje záhlaví tiskové sestavy výměr.
	/// </summary>
	public class DDovozZNHCelniVymerReportHeader
	{
		/// <summary>
		/// celní úřad - název
		/// </summary>
		public string CelniUrad { get; set; }

		/// <summary>
		/// nadpis dovozce
		/// </summary>
		public string NadpisDovozce { get; set; }

		/// <summary>
		/// dovozce - jméno
		/// </summary>
		public string ImporterName { get; set; }

		/// <summary>
		/// dovozce - ulice
		/// </summary>
		public string ImporterStreet { get; set; }

		/// <summary>
		/// dovozce - město
		/// </summary>
		public string ImporterCity { get; set; }

		/// <summary>
		/// dovozce - země
		/// </summary>
		public string ImporterCountry { get; set; }

		/// <summary>
		/// dovozce - EORI
		/// </summary>
		public string ImporterEORI { get; set; }

		/// <summary>
		/// nadpis deklarant
		/// </summary>
		public string NadpisDeklarant { get; set; }

		/// <summary>
		/// deklarant - jméno
		/// </summary>
		public string DeclarantName { get; set; }

		/// <summary>
		/// deklarant - ulice
		/// </summary>
		public string DeclarantStreet { get; set; }

		/// <summary>
		/// deklarant - město
		/// </summary>
		public string DeclarantCity { get; set; }

		/// <summary>
		/// deklarant - země
		/// </summary>
		public string DeclarantCountry { get; set; }

		/// <summary>
		/// deklarant - EORI
		/// </summary>
		public string DeclarantEORI { get; set; }

		/// <summary>
		/// deklarant - kontaktní osoba
		/// </summary>
		public string DeclarantContactPerson { get; set; }

		/// <summary>
		/// text výměru
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// MRN provozního celního úkonu
		/// </summary>
		public string MRN { get; set; }
	}

	/// <summary>
	/// Třída reprezentuje model pro tiskovou sestavu výměr.
	/// </summary>
	public class DDovozZNHCelniVymerReportModel
	{
		/// <summary>
		/// Data pro sestavu.
		/// </summary>
		public DDovozZNHCelniVymerReportHeader Header { get; set; }

		/// <summary>
		/// Konstruktor modelu.
		/// </summary>
		public DDovozZNHCelniVymerReportModel()
		{
		}

		/// <summary>
		/// Konstruktor modelu s přednastavenými daty.
		/// </summary>
		public DDovozZNHCelniVymerReportModel(ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH data)
		{
			// Header is set only here. BuildHeader reads data without a null check, so a null
			// record throws a NullReferenceException.
			this.Header = BuildHeader(data);
		}

		/// <summary>
		/// Vytvoří vnitřní data tiskové sestavy hlavičky.
		/// </summary>
		private DDovozZNHCelniVymerReportHeader BuildHeader(ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH data)
		{
			// MRN
			var mrn = data.ImportOperation_MRN ?? string.Empty;

			// Datum
			var date = data.ImportOperation_declarationAcceptanceDate.HasValue ? data.ImportOperation_declarationAcceptanceDate.Value.ToString("d. M. yyyy") : string.Empty;

			// Celní dluh
			var paymentAmount = data.Payment_totalAmount ?? 0;

			// Částka slovy
			var paymentText = ZallaDor.Reports.ReportUtils.ConvertNumberToText(paymentAmount);

			// Číslo účtu a kód banky
			var accountIdentification = data.BankContact_accountIdentification ?? string.Empty;
			// The bank code is added only when it is present. Account "1234" with code "5678"
			// gives "1234/5678". An empty account with code "5678" gives "/5678", which still
			// counts as non-empty for the payment clause below.
			if (!string.IsNullOrEmpty(data.BankContact_accountIdentificationCode))
				accountIdentification += "/" + data.BankContact_accountIdentificationCode;

			// Variabilní symbol
			var variableSymbol = data.Payment_paymentReference ?? string.Empty;

			// Specifický symbol
			var specificSymbol = data.Payment_specificSymbol ?? string.Empty;

			// Datum splatnosti
			var dueDate = "deseti dnů";
			// Without a due date, the fixed phrase "deseti dnů" is used, so the sentence reads "do
			// deseti dnů" instead of "do" followed by a date.
			if (data.Payment_dueDate.HasValue)
				dueDate = data.Payment_dueDate.Value.ToString("d. M. yyyy");

			// Text
			var str = new StringBuilder();

			// The font element opened here is closed only after the item tables, so the payment
			// sentence and all tables share it.
			str.Append("<font face=\"Times New Roman\" size=\"2\">");

			// An empty MRN still produces this sentence, with an empty bold element.
			str.Append($"Na základě Vámi podaného celního prohlášení č. <b>{HtmlEncode(mrn)}</b>");
			if (!string.IsNullOrEmpty(date))
				str.Append($" ze dne <b>{HtmlEncode(date)}</b>");
			// In the "# ##0.00 Kč" format the space is a literal, not a group separator. For
			// example, 1234.5 gives "1 234.50 Kč" with the current culture's decimal mark. A
			// missing total is printed as zero, and its words come from ConvertNumberToText of
			// that same value.
			str.Append($" Vám byl sdělen celní dluh v celkové výši <b>{paymentAmount:# ##0.00 Kč}</b> (slovy: ={HtmlEncode(paymentText)}=)");

			// The payment instructions appear only when an account or a variable symbol exists. A
			// specific symbol alone adds nothing. Once the clause is written, the bank name and
			// the constant symbol are always included as fixed text.
			if (!string.IsNullOrEmpty(accountIdentification) || !string.IsNullOrEmpty(variableSymbol))
			{
				str.Append($", který jste povinni uhradit do {HtmlEncode(dueDate)} na náš účet č. <b>{HtmlEncode(accountIdentification)}</b> vedený u ČNB Praha 1");
				if (!string.IsNullOrEmpty(variableSymbol))
				{
					str.Append($", var. symbol: <b>{HtmlEncode(variableSymbol)}</b>");
				}
				if (!string.IsNullOrEmpty(specificSymbol))
				{
					str.Append($", spec. symbol: <b>{HtmlEncode(specificSymbol)}</b>");
				}
				str.Append(", konst. symbol 1148.");
			}

			// The item tables follow the payment sentence and sit inside the font element.
			AppendItemsTableHtml(str, data);

			str.Append("</font>");

			// The city lines join postcode and city with a space and trim the result, so a missing
			// part leaves no stray space. For example, postcode "11000" with a null city gives
			// "11000".
			var retVal = new DDovozZNHCelniVymerReportHeader
			{
				CelniUrad = data.CustomsOfficeOfImport_referenceNumber ?? string.Empty,
				NadpisDovozce = "Dovozce",
				ImporterName = data.Importer_name ?? string.Empty,
				ImporterStreet = data.Importer_Address_streetAndNumber ?? string.Empty,
				ImporterCity = $"{(data.Importer_Address_postcode ?? string.Empty)} {(data.Importer_Address_city ?? string.Empty)}".Trim(),
				ImporterCountry = data.Importer_Address_country ?? string.Empty,
				ImporterEORI = data.Importer_identificationNumber ?? string.Empty,
				NadpisDeklarant = "Deklarant",
				DeclarantName = data.Declarant_name ?? string.Empty,
				DeclarantStreet = data.Declarant_Address_streetAndNumber ?? string.Empty,
				DeclarantCity = $"{(data.Declarant_Address_postcode ?? string.Empty)} {(data.Declarant_Address_city ?? string.Empty)}".Trim(),
				DeclarantCountry = data.Declarant_Address_country ?? string.Empty,
				DeclarantEORI = data.Declarant_identificationNumber ?? string.Empty,
				DeclarantContactPerson = data.Declarant_ContactPerson_name ?? string.Empty,
				Text = str.ToString(),
				MRN = mrn
			};

			return retVal;
		}

		/// <summary>
		/// A null or empty item list appends nothing, not even the heading. Otherwise the heading
		/// is written once, followed by one block per item in list order.
		/// </summary>
		private void AppendItemsTableHtml(StringBuilder stringBuilder, ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH data)
		{
			var goodsShipmentItems = data.GoodsShipment_GoodsShipmentItem ?? new List<GoodsShipmentItem>();
			if (goodsShipmentItems.Count == 0)
				return;

			stringBuilder.Append("<br/><br/>");
			stringBuilder.Append("<b>Výměr za jednotlivé položky dokladu:</b>");

			foreach (var goodsShipmentItem in goodsShipmentItems)
			{
				AppendSingleGoodsShipmentItemHtml(stringBuilder, goodsShipmentItem);
			}
		}

		/// <summary>
		/// Each item becomes an outer table. Its first row holds the item number and the item
		/// total. Its second row spans both columns and holds a nested four-column table of type,
		/// base, rate and amount, with a grey header row. A missing number or total leaves that
		/// cell empty.
		/// </summary>
		private void AppendSingleGoodsShipmentItemHtml(StringBuilder stringBuilder, ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem goodsShipmentItem)
		{
			var itemNumber = goodsShipmentItem.declarationGoodsItemNumber.HasValue ? goodsShipmentItem.declarationGoodsItemNumber.Value.ToString() : string.Empty;
			var totalDutiesAndTaxesAmount = goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.HasValue ? goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.Value.ToString("# ##0.00 Kč") : string.Empty;

			stringBuilder.Append("<br/>");
			stringBuilder.Append("<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");

			stringBuilder.Append("<tr>");
			stringBuilder.Append($"<td width=\"50%\" style=\"padding-top:4px;padding-bottom:2px;\">Položka číslo&nbsp;&nbsp;<b>{HtmlEncode(itemNumber)}</b></td>");
			stringBuilder.Append($"<td width=\"50%\" align=\"right\" style=\"padding-top:4px;padding-bottom:2px;\"><b>{HtmlEncode(totalDutiesAndTaxesAmount)}</b></td>");
			stringBuilder.Append("</tr>");

			stringBuilder.Append("<tr>");
			stringBuilder.Append("<td colspan=\"2\">");

			stringBuilder.Append("<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");

			stringBuilder.Append("<tr>");
			stringBuilder.Append("<td width=\"15%\" bgcolor=\"#DCDCDC\" style=\"padding:2px 4px;\"><b>Druh</b></td>");
			stringBuilder.Append("<td width=\"45%\" bgcolor=\"#DCDCDC\" align=\"right\" style=\"padding:2px 4px;\"><b>Základ</b></td>");
			stringBuilder.Append("<td width=\"15%\" bgcolor=\"#DCDCDC\" align=\"right\" style=\"padding:2px 4px;\"><b>Sazba</b></td>");
			stringBuilder.Append("<td width=\"25%\" bgcolor=\"#DCDCDC\" align=\"right\" style=\"padding:2px 4px;\"><b>Částka</b></td>");
			stringBuilder.Append("</tr>");

			// Tax rows are written first, because their presence decides the placeholder row
			// below. An item with a nonzero total but no tax rows gets a table with only the
			// header row.
			var hasCalculationOfTaxesRows = AppendCalculationOfTaxesRowsHtml(stringBuilder, goodsShipmentItem);

			var hasNonZeroAmount =
				goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.HasValue
				&& goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.Value != 0m;

			// "Bez poplatku" is shown only when no tax row was written and the total is missing or
			// exactly zero.
			if (!hasCalculationOfTaxesRows && !hasNonZeroAmount)
			{
				stringBuilder.Append("<tr>");
				stringBuilder.Append("<td style=\"padding:2px 4px;\">Bez poplatku</td>");
				stringBuilder.Append("<td align=\"right\" style=\"padding:2px 4px;\"></td>");
				stringBuilder.Append("<td align=\"right\" style=\"padding:2px 4px;\"></td>");
				stringBuilder.Append("<td align=\"right\" style=\"padding:2px 4px;\"></td>");
				stringBuilder.Append("</tr>");
			}

			// The inner table, the spanning cell, the row and the outer table are closed in
			// reverse order of opening, which keeps the nesting valid.
			stringBuilder.Append("</table>");

			stringBuilder.Append("</td>");
			stringBuilder.Append("</tr>");

			stringBuilder.Append("</table>");
		}

		/// <summary>
		/// Returns true once at least one row has been written. A duty entry with a non-empty
		/// TaxBase list gives one row per base, each repeating the entry's taxType. An entry with
		/// no bases gives a single row showing only its type and payableTaxAmount. For example, one
		/// entry with two bases and one entry without bases produce three rows.
		/// </summary>
		private bool AppendCalculationOfTaxesRowsHtml(StringBuilder stringBuilder, ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem goodsShipmentItem)
		{
			var hasRows = false;

			if (goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes != null
				&& goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes.Count > 0)
			{
				foreach (var dutiesAndTaxes in goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
				{
					if (dutiesAndTaxes.TaxBase != null && dutiesAndTaxes.TaxBase.Count > 0)
					{
						foreach (var taxBase in dutiesAndTaxes.TaxBase)
						{
							var taxType = dutiesAndTaxes.taxType ?? string.Empty;
							var baseAmount = taxBase.amount.HasValue ? taxBase.amount.Value.ToString("# ##0.00 Kč") : string.Empty;
							// The "%" in the format multiplies the value by 100. So 0.21 gives "21
							// %", and 0.125 gives "12.5 %" with the culture's decimal mark.
							var taxRate = taxBase.taxRate.HasValue ? taxBase.taxRate.Value.ToString("0.## %") : string.Empty;
							var taxAmount = taxBase.taxAmount.HasValue ? taxBase.taxAmount.Value.ToString("# ##0.00 Kč") : string.Empty;

							stringBuilder.Append("<tr>");
							stringBuilder.Append($"<td style=\"padding:2px 4px;\">{HtmlEncode(taxType)}</td>");
							stringBuilder.Append($"<td align=\"right\" style=\"padding:2px 4px;\">{HtmlEncode(baseAmount)}</td>");
							stringBuilder.Append($"<td align=\"right\" style=\"padding:2px 4px;\">{HtmlEncode(taxRate)}</td>");
							stringBuilder.Append($"<td align=\"right\" style=\"padding:2px 4px;\">{HtmlEncode(taxAmount)}</td>");
							stringBuilder.Append("</tr>");

							hasRows = true;
						}
					}
					else
					{
						var taxType = dutiesAndTaxes.taxType ?? string.Empty;
						// A missing payable amount leaves the amount cell empty, but the row still
						// counts toward hasRows.
						var payableTaxAmount = dutiesAndTaxes.payableTaxAmount.HasValue ? dutiesAndTaxes.payableTaxAmount.Value.ToString("# ##0.00 Kč") : string.Empty;

						stringBuilder.Append("<tr>");
						stringBuilder.Append($"<td style=\"padding:2px 4px;\">{HtmlEncode(taxType)}</td>");
						stringBuilder.Append("<td align=\"right\" style=\"padding:2px 4px;\"></td>");
						stringBuilder.Append("<td align=\"right\" style=\"padding:2px 4px;\"></td>");
						stringBuilder.Append($"<td align=\"right\" style=\"padding:2px 4px;\">{HtmlEncode(payableTaxAmount)}</td>");
						stringBuilder.Append("</tr>");

						hasRows = true;
					}
				}
			}

			return hasRows;
		}

		/// <summary>
		/// Null or empty input gives an empty string. The "&amp;" is replaced first so that the
		/// entities added by the later replacements are not encoded again. For example,
		/// "&lt;a&amp;b&gt;" becomes "&amp;lt;a&amp;amp;b&amp;gt;".
		/// </summary>
		private string HtmlEncode(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;

			return value
				.Replace("&", "&amp;")
				.Replace("<", "&lt;")
				.Replace(">", "&gt;");
		}
	}
}
