/*
 * Handles an incoming C_I_CHB message. It finds the matching issued or received transit by LRN or
 * MRN and puts the transit back into its previous state. It then posts a Chyba notification, whose
 * body is the decrypted message with code-list descriptions added and run through the C_I_CHB
 * XSLT. NačtiTcp fills the tcp field, and UpravTranzit and ZalogujAVytvořZprávu branch on whether
 * that object is a TcpVydane or a TcpPrijate, so both must run after it.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Data;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	class ZprávaC_I_CHB : ZpravaZGrcTranzit
	{
		/// <summary>
		/// Set by NačtiTcp. The later steps cast it to TcpVydane or TcpPrijate and do nothing when
		/// it is neither.
		/// </summary>
		private Tcp.Tcp tcp;

		public ZprávaC_I_CHB()
		{
			this.NázevTypuZprávy = "C_I_CHB";
		}

		/// <summary>
		/// Lookups are tried in a fixed order: the LRN against issued transits, then the MRN
		/// against received ones, then the MRN against issued ones. Every identifier is upper-cased
		/// first. The first hit sets both the owner id and the Tcp property. If nothing matches, it
		/// throws with both values, either of which may be null.
		/// </summary>
		protected override void NačtiTcp()
		{
			if (this.lrn != null)
			{
				tcp = NačtiTcpVydanéSLrn(this.lrn.ToUpper());
				if (tcp != null)
				{
					this.vlastníkId = tcp.VlastnikId;
					this.Tcp = tcp;
					return;
				}
			}

			if (this.mrn != null)
			{
				tcp = NačtiTcpPřijatéSMrn(this.mrn.ToUpper());
				if (tcp != null)
				{
					this.vlastníkId = tcp.VlastnikId;
					this.Tcp = tcp;
					return;
				}
				else
				{
					// If no transit is found by MRN, the MRN value is also tried as an issued
					// transit's LRN. A message that carries the LRN in its MRN field therefore
					// still matches.
					tcp = NačtiTcpVydanéSMrn(this.mrn.ToUpper());
					if(tcp == null)
						tcp = NačtiTcpVydanéSLrn(this.mrn.ToUpper());

					if (tcp != null)
					{
						this.vlastníkId = tcp.VlastnikId;
						this.Tcp = tcp;
						return;
					}
				}
			}

			throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt tranzit s LRN = {0} a MRN = {1}.", this.lrn, this.mrn));
		}

		/// <summary>
		/// Rolls the state back to PredchoziStav. The scenario GUID is copied only when the message
		/// carried one, so a null never overwrites a stored GUID.
		/// </summary>
		protected override void UpravTranzit()
		{
			TcpVydane tcpvydane = this.tcp as TcpVydane;
			if(tcpvydane != null)
			{
				tcpvydane.Stav = tcpvydane.PredchoziStav;
				if (this.grcGuidScénáře != null)
					tcpvydane.GuidScenare = this.grcGuidScénáře;
				this.páťa.UpravTcpVydané(tcpvydane);
				return;
			}

			TcpPrijate tcpprijate = this.tcp as TcpPrijate;
			if(tcpprijate != null)
			{
				tcpprijate.Stav = tcpprijate.PredchoziStav;
				if (this.grcGuidScénáře != null)
					tcpprijate.GuidScenare = this.grcGuidScénáře;
				this.páťa.UpravTcpPřijaté(ref tcpprijate);
				return;
			}
		}

		/// <summary>
		/// Each FE01 code is looked up in the chb1 code list. Only an exact single match inserts a
		/// FE01TEXT element holding its POPIS right after the code; zero or several matches add
		/// nothing. FE03 codes are looked up in podminky the same way.
		/// </summary>
		private String VytvořObsahZprávy()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(this.rozšifrovanáZpráva);
			foreach(XmlNode e in doc.SelectNodes("//FE01"))
			{
				// Single quotes are doubled for the DataTable filter. For example, O'B becomes the
				// filter CHB1 = 'O''B'.
				DataRow[] odpověd = this.páťa.Číselníky.Tables["chb1"].Select(String.Format("CHB1 = '{0}'", e.InnerText.Replace("'", "''")));
				if (odpověd.Length == 1)
				{
					XmlNode newE = doc.CreateElement("FE01TEXT");
					newE.InnerText = odpověd[0]["POPIS"].ToString();
					e.ParentNode.InsertAfter(newE, e);
				}
			}

			foreach (XmlNode e in doc.SelectNodes("//FE03"))
			{
				DataRow[] odpověd = this.páťa.Číselníky.Tables["podminky"].Select(String.Format("KOD = '{0}'", e.InnerText.Replace("'", "''")));
				if (odpověd.Length == 1)
				{
					XmlNode newE = doc.CreateElement("Podminka");
					XmlNode newE1 = doc.CreateElement("Nazev");
					newE1.InnerText = e.InnerText;
					XmlNode newE2 = doc.CreateElement("Text");
					newE2.InnerText = odpověd[0]["POPIS"].ToString();

					// Podminka elements are appended at the end of the root element, not next to
					// their FE03 code. Each holds the code as Nazev and the description as Text.
					doc.DocumentElement.AppendChild(newE);
					newE.AppendChild(newE1);
					newE.AppendChild(newE2);
				}
			}

			return this.páťa.XsltTransform(doc, "C_I_CHB");
		}

		/// <summary>
		/// An issued transit gets TcpVydanéId, the MRN from H01 and TypZpravy CZ906A. A received
		/// transit gets TcpPřijatéId and the MRN, but no TypZpravy. Owner id and record id are cast
		/// to int.
		/// </summary>
		protected override void ZalogujAVytvořZprávu()
		{
			TcpVydane tcpv = this.tcp as TcpVydane;
			if(tcpv != null)
			{
				this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla formální chyba pro tranzit vydaný s LRN {0} a MRN {1}.", tcpv.H02, tcpv.H01),0);

				Zpráva z = new Zpráva();
				z.Typ = TypZprávy.Chyba;
				z.Titulek = "Formální chyba";
				z.Obsah = VytvořObsahZprávy();
				z.AdresátId = (int)tcpv.VlastnikId;
				z.TcpVydanéId = (int)tcpv.Id;
				z.Mrn = tcpv.H01;
				z.TypZpravy = "CZ906A";
				this.páťa.VložZprávu(z);
				return;
			}


			TcpPrijate tcpp = this.tcp as TcpPrijate;
			if (tcpp != null)
			{
				this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla formální chyba pro tranzit přijatý s MRN {0}.", tcpp.H01),0);

				Zpráva z = new Zpráva();
				z.Typ = TypZprávy.Chyba;
				z.Titulek = "Formální chyba";
				z.Obsah = VytvořObsahZprávy();
				z.AdresátId = (int)tcpp.VlastnikId;
				z.TcpPřijatéId = (int)tcpp.Id;
				z.Mrn = tcpp.H01;
				this.páťa.VložZprávu(z);
			}
		}
	}
}
