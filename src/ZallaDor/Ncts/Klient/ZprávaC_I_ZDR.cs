/*
 * Handles an incoming C_I_ZDR message for an issued transit found by MRN. It is accepted only when
 * the transit is waiting in one of two requested-justification states. It copies PAT02, PAT03 and
 * CODP01 from the message, keeps the old state as PredchoziStav and sets
 * NzOvereniZduvoduPropusteni. It then records a CZ102A time stamp and posts a CZ035A Upozorneni
 * notification about the customs-debt proceedings.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	class ZprávaC_I_ZDR : ZpravaZGrcTranzit
	{
		/// <summary>
		/// Set in NačtiTcp and used by the later steps.
		/// </summary>
		private TcpVydane tcpv;

		public ZprávaC_I_ZDR()
		{
			this.NázevTypuZprávy = "C_I_ZDR";
		}

		protected override void NačtiTcp()
		{
			this.tcpv = NačtiTcpVydanéSMrn(this.mrn.ToUpper());
			if (this.tcpv == null)
			{
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", this.mrn));
			}
			this.vlastníkId = this.tcpv.VlastnikId;
			this.Tcp = this.tcpv;
		}

		/// <summary>
		/// Both NzPozadanoZdurvodneniUvolneni and NzPozadanoZduvodneniPropusteni pass; every other
		/// state throws. A null tcpv throws as a received transit.
		/// </summary>
		protected override void OtestujStav()
		{
			if (this.tcpv != null)
			{
				if (this.tcpv.Stav != TcpVydaneStav.NzPozadanoZdurvodneniUvolneni && this.tcpv.Stav != TcpVydaneStav.NzPozadanoZduvodneniPropusteni)
				{
					throw new ApplicationException(String.Format("Zpráva C_I_ZDR ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", this.názevSouboru, this.tcpv.Stav));
				}
			}
			else
			{
				throw new ApplicationException(String.Format("Zpráva C_I_ZDR ({0}) přišla pro tranzit přijatý, což je nepřípustné.zprávy bylo ukončeno.", this.názevSouboru));
			}
		}

		/// <summary>
		/// A temporary parse of the whole message supplies only PAT02, PAT03 and CODP01.
		/// </summary>
		protected override void UpravTranzit()
		{
			TcpVydane tcpv = TcpVydane.Parse(this.páťa.Číselníky, this.rozšifrovanáZpráva);
			this.tcpv.PAT02 = tcpv.PAT02;
			this.tcpv.PAT03 = tcpv.PAT03;
			this.tcpv.CODP01 = tcpv.CODP01;
			this.tcpv.PredchoziStav = this.tcpv.Stav;
			this.tcpv.Stav = TcpVydaneStav.NzOvereniZduvoduPropusteni;
			this.páťa.UpravTcpVydané(this.tcpv);

			DoTimeStampMessage("CZ102A", this.tcpv.TP07, this.podepsanáZpráva, this.tcpv.H01, (int)this.tcpv.VlastnikId, (int)this.tcpv.Id);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			this.páťa.db.ZapišDoLogu(-1, String.Format("Tranzit s MRN {0} přesunut do stavuřešení nesrovnalostí.", this.mrn), 0);

			XmlDocument zprávaPAT = new XmlDocument();
			zprávaPAT.LoadXml(this.rozšifrovanáZpráva);
			// PAT02 and PAT03 must exist in the message, otherwise reading InnerText on the null
			// node throws.
			String datumZahaj = zprávaPAT.SelectSingleNode("//PAT02").InnerText;
			String lhutaHP = zprávaPAT.SelectSingleNode("//PAT03").InnerText;

			// Only ROZH01 is read here. A non-empty value adds a Rozhodnutí section with a single
			// Popis line.
			XmlNode node = zprávaPAT.SelectSingleNode("//ROZH01");
			String popis = node != null ? node.InnerText : null;

			bool jeRozhodnutí = !String.IsNullOrEmpty(popis);

			Zpráva z = new Zpráva();
			z.Typ = TypZprávy.Upozorneni;
			z.Titulek = "Oznámení o zahájení řízení ve věci vyměření celního dluhu";
			// Only placeholder {1}, the upper-cased MRN, appears in the text.
			z.Obsah = String.Format("Celní úřad odeslání Vás informuje o zahájení řízení ve věci vyměření celního dluhu u neukončeného TCP s MRN {1}.",
				Environment.NewLine,
				this.mrn.ToUpper(),
				datumZahaj != null ? datumZahaj : "",
				lhutaHP != null ? lhutaHP : "");

			if (jeRozhodnutí)
				z.Obsah = String.Format("{1}{0}{0}Rozhodnutí:{0}{2}",
					Environment.NewLine,
					z.Obsah,
					popis != null ? String.Format("Popis rozhodnutí: {1}{0}", Environment.NewLine, popis) : "");
			z.AdresátId = (int)this.tcpv.VlastnikId;
			z.TcpVydanéId = (int)this.tcpv.Id;
			z.Mrn = this.tcpv.H01;
			z.TypZpravy = "CZ035A";
			this.páťa.VložZprávu(z);
		}
	}
}
