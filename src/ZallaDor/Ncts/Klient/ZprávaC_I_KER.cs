/*
 * Handles an incoming C_I_KER message. It finds the related transit and restores that transit's
 * previous state. It then posts a Chyba notification whose body is the decrypted message, with the
 * known LRN and MRN appended to the KER element, transformed by the C_I_KER XSLT. The tcp field
 * set in NačtiTcp drives the type checks in the two later steps.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	class ZprávaC_I_KER : ZpravaZGrcTranzit
	{
		/// <summary>
		/// Either a TcpVydane or a TcpPrijate once NačtiTcp succeeds; the later steps skip any
		/// other type.
		/// </summary>
		private Tcp.Tcp tcp;

		public ZprávaC_I_KER()
		{
			this.NázevTypuZprávy = "C_I_KER";
		}

		/// <summary>
		/// The LRN is tried as received, without upper-casing. For the MRN, an issued transit and
		/// then a received one are accepted only if they have no scenario GUID or the same GUID as
		/// the message. For example, a stored GUID A against a message GUID B is skipped.
		/// </summary>
		protected override void NačtiTcp()
		{
			if (this.lrn != null)
			{
				tcp = NačtiTcpVydanéSLrn(this.lrn);
				if (tcp != null)
				{
					this.vlastníkId = tcp.VlastnikId;
					this.Tcp = tcp;
					return;
				}
			}

			if (this.mrn != null)
			{
				tcp = NačtiTcpVydanéSMrn(this.mrn);
				if (tcp != null)
				{
					if (tcp.GuidScenare == null || tcp.GuidScenare == this.grcGuidScénáře)
					{
						this.vlastníkId = tcp.VlastnikId;
						this.Tcp = tcp;
						return;
					}
				}

				tcp = NačtiTcpPřijatéSMrn(this.mrn);
				if (tcp != null)
				{
					if (tcp.GuidScenare == null || tcp.GuidScenare == this.grcGuidScénáře)
					{
						this.vlastníkId = tcp.VlastnikId;
						this.Tcp = tcp;
						return;
					}
				}
			}

			if (this.mrn != null)
			{
				// As a last resort, the upper-cased MRN is tried as an issued LRN, with no GUID
				// check.
				tcp = NačtiTcpVydanéSLrn(this.mrn.ToUpper());
				if (tcp != null)
				{
					this.vlastníkId = tcp.VlastnikId;
					this.Tcp = tcp;
					return;
				}
			}

			throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt tranzit s LRN = {0} a MRN = {1}.", this.lrn, this.mrn));
		}

		/// <summary>
		/// Only the state is rolled back to PredchoziStav; unlike C_I_CHB, no scenario GUID is
		/// copied.
		/// </summary>
		protected override void UpravTranzit()
		{
			TcpVydane tcpvydane = this.tcp as TcpVydane;
			if (tcpvydane != null)
			{
				tcpvydane.Stav = tcpvydane.PredchoziStav;
				this.páťa.UpravTcpVydané(tcpvydane);
				return;
			}

			TcpPrijate tcpprijate = this.tcp as TcpPrijate;
			if (tcpprijate != null)
			{
				tcpprijate.Stav = tcpprijate.PredchoziStav;
				this.páťa.UpravTcpPřijaté(ref tcpprijate);
			}
		}

		/// <summary>
		/// LRN and MRN elements are appended only when their values are non-null. When the message
		/// has no KER element, it is transformed unchanged.
		/// </summary>
		private String VytvořObsahZprávy()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(this.rozšifrovanáZpráva);
			XmlNode ker = doc.SelectSingleNode("//KER");
			if (ker != null)
			{
				if (this.lrn != null)
				{
					XmlNode lrn = doc.CreateElement("LRN");
					lrn.InnerText = this.lrn;
					ker.AppendChild(lrn);
				}
				if (this.mrn != null)
				{
					XmlNode mrn = doc.CreateElement("MRN");
					mrn.InnerText = this.mrn;
					ker.AppendChild(mrn);
				}
			}

			return this.páťa.XsltTransform(doc, "C_I_KER");
		}

		/// <summary>
		/// Only the issued branch sets TypZpravy, to CZ907A. The received branch sets TcpPřijatéId
		/// instead of TcpVydanéId.
		/// </summary>
		protected override void ZalogujAVytvořZprávu()
		{
			TcpVydane tcpv = this.tcp as TcpVydane;
			if(tcpv != null)
			{
				this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro tranzit vydaný s LRN {0} a MRN {1}.", tcpv.H02, tcpv.H01),0);

				Zpráva z = new Zpráva();
				z.Typ = TypZprávy.Chyba;
				z.Titulek = "Chyba na komunikační úrovni";
				z.Obsah = VytvořObsahZprávy();
				z.AdresátId = (int)tcpv.VlastnikId;
				z.TcpVydanéId = (int)tcpv.Id;
				z.Mrn = tcpv.H01;
				z.TypZpravy = "CZ907A";
				this.páťa.VložZprávu(z);
				return;
			}


			TcpPrijate tcpp = this.tcp as TcpPrijate;
			if (tcpp != null)
			{
				this.páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro tranzit přijatý s MRN {0}.", tcpp.H01),0);

				Zpráva z = new Zpráva();
				z.Typ = TypZprávy.Chyba;
				z.Titulek = "Chyba na komunikační úrovni";
				z.Obsah = VytvořObsahZprávy();
				z.AdresátId = (int)tcpp.VlastnikId;
				z.TcpPřijatéId = (int)tcpp.Id;
				z.Mrn = tcpp.H01;
				this.páťa.VložZprávu(z);
			}
		}
	}
}
