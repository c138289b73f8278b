using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System.Collections.Generic;
using System;

namespace DovozZNHReport.Models
{
	/// <summary>
	/// Třída reprezentuje záhlaví tiskové sestavy seznamu plateb DT.
	/// </summary>
	public class DDovozZNHDTPaymentListHeader
	{
		/// <summary>
		/// Datum tisku.
		/// </summary>
		public DateTime dcDatum { get; set; }

		/// <summary>
		/// Referenční číslo 1.
		/// </summary>
		public string dcRef1 { get; set; }

		/// <summary>
		/// Referenční číslo 2.
		/// </summary>
		public string dcRef2 { get; set; }

		/// <summary>
		/// Platební číslo.
		/// </summary>
		public string dcPaymentRef { get; set; }
	}

	/// <summary>
	/// Třída reprezentuje řádek tiskové sestavy seznamu plateb DT.
	/// </summary>
	public class DDovozZNHDTPaymentListRow
	{
		/// <summary>
		/// UUID.
		/// </summary>
		public Guid UUID { get; set; }

		/// <summary>
		/// Pořadové číslo.
		/// </summary>
		public int dcPosition { get; set; }

		/// <summary>
		/// AWB
		/// </summary>
		public string dcAWB { get; set; }

		/// <summary>
		/// Clo.
		/// </summary>
		public decimal dcDuty { get; set; }

		/// <summary>
		/// Dph.
		/// </summary>
		public decimal dcVAT { get; set; }

		/// <summary>
		/// Manipulační poplatek.
		/// </summary>
		public decimal dcHandlingFee { get; set; }

		/// <summary>
		/// Úhrn.
		/// </summary>
		public decimal dcAmount { get; set; }

		/// <summary>
		/// Platební reference.
		/// </summary>
		public string dcEntry { get; set; }

		/// <summary>
		/// MRN.
		/// </summary>
		public string dcSAD { get; set; }

		/// <summary>
		/// Datum úhrady.
		/// </summary>
		public DateTime? dcPaymentDate { get; set; }

		/// <summary>
		/// Dic.
		/// </summary>
		public string dcTIN { get; set; }

		/// <summary>
		/// Podmínky dodání.
		/// </summary>
		public string dcIncoterm { get; set; }
	}

	/// <summary>
	/// Třída reprezentuje model pro tiskovou sestavu seznamu plateb DT.
	/// </summary>
	public class DDovozZNHDTPaymentListModel
	{
		/// <summary>
		/// Data pro sestavu.
		/// </summary>
		public List<DDovozZNHDTPaymentListHeader> Header { get; set; }

		/// <summary>
		/// Řádky.
		/// </summary>
		public List<DDovozZNHDTPaymentListRow> Rows { get; set; }

		/// <summary>
		/// Konstruktor modelu.
		/// </summary>
		public DDovozZNHDTPaymentListModel()
		{
			this.Header = new List<DDovozZNHDTPaymentListHeader>();
			this.Rows = new List<DDovozZNHDTPaymentListRow>();
		}

		/// <summary>
		/// Konstruktor modelu s přednastavenými daty.
		/// </summary>
		public DDovozZNHDTPaymentListModel(
			List<DDovozZNH> doklady,
			DateTime datum,
			string ref1,
			string ref2
		) : this()
		{
			// Variabilní symbol
			var variableSymbol = string.Empty;
			// The header payment reference is taken from the first document only. A null or empty
			// list leaves it empty.
			if (doklady != null && doklady.Count > 0)
			{
				variableSymbol = doklady[ 0 ].Payment_paymentReference ?? string.Empty;
			}

			// Hlavička
			this.Header.Add(
				new DDovozZNHDTPaymentListHeader
				{
					dcDatum = datum,
					dcRef1 = ref1 ?? string.Empty,
					dcRef2 = "/" + (ref2 ?? datum.Year.ToString()),
					dcPaymentRef = variableSymbol
				}
			);

			// Řádky
			var index = 1;
			// The loop below reads doklady without a null check, so the list must not be null.
			foreach (var dokum in doklady)
			{
				var dan = DDovozZNHFedReportHelper.GetDutiesAndTaxes(dokum);
				var duty = dan.Duty;
				var vat = dan.Vat;
				var handlingFee = dan.TotalCustoms;
				var paymentInfo = dan.Item4;
				var date = dan.DatumPodani;
				var tin = dan.ICO;
				var inco = dan.AdresaEORI;

				var sum = duty + vat + handlingFee;
				// Documents that have no charges and no payment info get no row. Position numbers
				// count only the rows actually added, so they have no gaps.
				if (sum > 0 || !string.IsNullOrEmpty(paymentInfo))
				{
					var mrn = string.Empty;
					if (dokum.GoodsShipment_Consignment_referenceNumberUCR != null)
						mrn = dokum.GoodsShipment_Consignment_referenceNumberUCR ?? string.Empty;

					this.Rows.Add(
						new DDovozZNHDTPaymentListRow
						{
							UUID = dokum.UUID,
							dcPosition = index++,
							dcAWB = mrn,
							dcDuty = duty,
							dcVAT = vat,
							dcHandlingFee = handlingFee,
							dcAmount = Math.Ceiling(sum),
							dcEntry = dokum.Payment_paymentReference ?? string.Empty,
							dcSAD = dokum.ImportOperation_MRN ?? string.Empty,
							dcPaymentDate = date,
							dcTIN = tin,
							dcIncoterm = inco
						}
					);
				}
			}
		}
	}
}
