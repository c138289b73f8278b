/*
 * Handles an incoming C_I_PAT message for an issued transit found by MRN. It rejects the message
 * when the transit is in the NzPrijembyl state. Otherwise it copies PAT02 and PAT03 from the
 * message, saves the current state as PredchoziStav and moves the transit to NzNesrovnalosti. It
 * records a CZ102A time stamp for the signed message and posts an Upozorneni notification that
 * lists the dates and any decision text.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	class ZprávaC_I_PAT : ZpravaZGrcTranzit
	{
		/// <summary>
		/// Set by NačtiTcp and read by all later steps.
		/// </summary>
		private TcpVydane tcpv;

		public ZprávaC_I_PAT()
		{
			this.NázevTypuZprávy = "C_I_PAT";
		}

		/// <summary>
		/// mrn must be non-null here, because ToUpper on null throws a NullReferenceException
		/// before the lookup runs.
		/// </summary>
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
		/// Any transit state other than NzPrijembyl passes. A null tcpv is rejected as a received
		/// transit.
		/// </summary>
		protected override void OtestujStav()
		{
			if (this.tcpv != null)
			{
				if (this.tcpv.Stav == TcpVydaneStav.NzPrijembyl)
				{
					throw new ApplicationException(String.Format("Zpráva C_I_PAT ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", this.názevSouboru, this.tcpv.Stav));
				}
			}
			else
			{
				throw new ApplicationException(String.Format("Zpráva C_I_PAT ({0}) přišla pro tranzit přijatý, což je nepřípustné.zprávy bylo ukončeno.", this.názevSouboru));
			}
		}

		/// <summary>
		/// The whole message is parsed into a temporary TcpVydane, but only PAT02 and PAT03 are
		/// taken from it. PredchoziStav is saved before Stav is overwritten, so a rollback like the
		/// one in C_I_CHB can restore it.
		/// </summary>
		protected override void UpravTranzit()
		{
			TcpVydane tcpv = TcpVydane.Parse(this.páťa.Číselníky, this.rozšifrovanáZpráva);
			this.tcpv.PAT02 = tcpv.PAT02;
			this.tcpv.PAT03 = tcpv.PAT03;
			this.tcpv.PredchoziStav = this.tcpv.Stav;
			this.tcpv.Stav = TcpVydaneStav.NzNesrovnalosti;
			this.páťa.UpravTcpVydané(this.tcpv);

			DoTimeStampMessage("CZ102A", this.tcpv.TP07, this.podepsanáZpráva, this.tcpv.H01, (int)this.tcpv.VlastnikId, (int)this.tcpv.Id);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			this.páťa.db.ZapišDoLogu(-1, String.Format("Tranzit s MRN {0} přesunut do stavuřešení nesrovnalostí.", this.mrn), 0);

			XmlDocument zprávaPAT = new XmlDocument();
			zprávaPAT.LoadXml(this.rozšifrovanáZpráva);
			// PAT02 and PAT03 must be present; if either is missing, InnerText on the null node
			// throws.
			String datumZahaj = zprávaPAT.SelectSingleNode("//PAT02").InnerText;
			String lhutaHP = zprávaPAT.SelectSingleNode("//PAT03").InnerText;

			// The decision elements ROZH01 to ROZH03 are optional; a missing one yields null.
			XmlNode node = zprávaPAT.SelectSingleNode("//ROZH01");
			String popis = node != null ? node.InnerText : null;
			node = zprávaPAT.SelectSingleNode("//ROZH02");
			String odůvodnění = node != null ? node.InnerText : null;
			node = zprávaPAT.SelectSingleNode("//ROZH03");
			String poučení = node != null ? node.InnerText : null;

			// The decision block is added when at least one value is non-empty. Inside it, each
			// line is printed when its element exists, even if empty. For example, ROZH01 "x" with
			// an empty ROZH02 prints both the Popis line and a blank Odůvodnění line.
			bool jeRozhodnutí = !String.IsNullOrEmpty(popis) || !String.IsNullOrEmpty(odůvodnění) || !String.IsNullOrEmpty(poučení);

			Zpráva z = new Zpráva();
			z.Typ = TypZprávy.Upozorneni;
			z.Titulek = "Řešení nesrovnalostí";
			// {0} is the newline, {1} the upper-cased MRN, and {2} and {3} the start date and the
			// reply deadline.
			z.Obsah = String.Format("Celní správa Vás vyzývá, abyste se dostavili na celní úřad odeslání k projednání nesrovnalostí tranzitu s MRN {1}, resp. abyste doložili, jak a kde bylo zboží deklarováno, neboť při dodání zboží byly zjištěny rozdíly.{0}{0}Datum zahájení šetření: {2}{0}Lhůta pro odpověď HP:   {3}{0}",
				Environment.NewLine,
				this.mrn.ToUpper(),
				datumZahaj != null ? datumZahaj : "",
				lhutaHP != null ? lhutaHP: "");
				
			if(jeRozhodnutí)
				z.Obsah = String.Format("{1}{0}{0}Rozhodnutí:{0}{2}{3}{4}",
					Environment.NewLine,
					z.Obsah,
					popis != null ? String.Format("Popis rozhodnutí: {1}{0}", Environment.NewLine, popis) : "",
					odůvodnění != null ? String.Format("Odůvodnění rozhodnutí: {1}{0}", Environment.NewLine, odůvodnění) : "",
					poučení != null ? String.Format("Poučení: {1}{0}", Environment.NewLine, poučení) : "");

			z.AdresátId = (int)this.tcpv.VlastnikId;
			z.TcpVydanéId = (int)this.tcpv.Id;
			z.Mrn = this.tcpv.H01;
			z.TypZpravy = "CZ102A";
			this.páťa.VložZprávu(z);
		}
	}
}
