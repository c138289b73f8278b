using System;

using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Klient.VyvozEUR1;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using DatabaseReference;

namespace ZallaDor.Ncts.Klient
{
	using ZallaDor.Ncts.Klient.Tcp;
	/// <summary>
	/// This class connects the program with the server and performs requests.
	/// </summary>
	public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, System.Runtime.Remoting.Lifetime.ISponsor
	{
		/// <summary>
		/// Deletes a dovozESD from server
		/// </summary>
		/// <param name="Id">Id of the dovozESD to delete</param>
		public void SmazDovozESD(int Id)
		{
			String ESDTextový;
			try
			{
				ESDTextový = Páťa.NactiDovozESD(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			ZallaDor.Ncts.Klient.Dovoz.DovozESD ESDNalezený = ZallaDor.Ncts.Klient.Dovoz.DovozESD.Parse(Číselníky, ESDTextový);
			if ((CeleCislo)oprávněníUživatele.Id == ESDNalezený.VlastnikId || oprávněníUživatele.Pracoviště == ESDNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) != 0)
			{
				Páťa.SmazDovozESD(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal dovozESD s id " + Id, LogTypAkce.SmazáníDovozESD);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat dovozESD (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento dovozESD.");
			}
		}

		//Deletes a document (ETDO, ETDU, Manifest, DovozZNH or DovozZD) from server
		public void SmazDoklad(int Id, TypDokladu typDokladu)
		{
			String Text;
			
            
			try
			{
				Text = Páťa.NactiDoklad(Id, typDokladu).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}

			if (typDokladu == TypDokladu.ETDO)
			{
				ZallaDor.Ncts.Klient.ETD.ETD Dokument = ZallaDor.Ncts.Klient.ETD.ETD.Parse(Číselníky, Text);
				if ((CeleCislo)oprávněníUživatele.Id == Dokument.VlastnikId || oprávněníUživatele.Pracoviště == Dokument.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) != 0)
				{
					Páťa.SmazDoklad(Id, typDokladu);
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal ETDO s id " + Id, LogTypAkce.SmazáníTCP);
				}
				else
				{
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat ETDO (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
					throw new ApplicationException("Nemáte právo smazat tento ETDO.");
				}
			}
			if (typDokladu == TypDokladu.ETDU)
			{
				ZallaDor.Ncts.Klient.ETD.ETD ETDUDokument = ZallaDor.Ncts.Klient.ETD.ETD.Parse(Číselníky, Text);
				if ((CeleCislo)oprávněníUživatele.Id == ETDUDokument.VlastnikId || oprávněníUživatele.Pracoviště == ETDUDokument.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) != 0)
				{
					Páťa.SmazDoklad(Id, typDokladu);
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal ETDU s id " + Id, LogTypAkce.SmazáníTCP);
				}
				else
				{
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat ETDU (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
					throw new ApplicationException("Nemáte právo smazat tento ETDU.");
				}
			}


			if (typDokladu == TypDokladu.Manifest)
			{
				ZallaDor.Ncts.Klient.Manifest.Manifest Dokument = ZallaDor.Ncts.Klient.Manifest.Manifest.Parse(Číselníky, Text);
				if ((CeleCislo)oprávněníUživatele.Id == Dokument.VlastnikId || oprávněníUživatele.Pracoviště == Dokument.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0)
				{
					Páťa.SmazDoklad(Id, typDokladu);
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal Manifest s id " + Id, LogTypAkce.SmazáníTCP);
				}
				else
				{
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat Manifest (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
					throw new ApplicationException("Nemáte právo smazat tento Manifest.");
				}
			}

            // DovozZNH

            if (typDokladu == TypDokladu.DovozZNH)
            {
                DovozZNH Dokument = DovozZNH.Parse(Text);
                if ((CeleCislo)oprávněníUživatele.Id == Dokument.VlastnikId || oprávněníUživatele.Pracoviště == Dokument.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) != 0)
                {
                    Páťa.SmazDoklad(Id, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal DovozZNH id " + Id, LogTypAkce.SmazáníTCP);
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat DovozZNH (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
                    throw new ApplicationException("Nemáte právo smazat tento DovoZNH.");
                }
            }

            // DovozZD

            if (typDokladu == TypDokladu.DovozZD)
            {
                DovozZD Dokument = DovozZD.Parse(Text);
                if ((CeleCislo)oprávněníUživatele.Id == Dokument.VlastnikId || oprávněníUživatele.Pracoviště == Dokument.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) != 0)
                {
                    Páťa.SmazDoklad(Id, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal DovozZD id " + Id, LogTypAkce.SmazáníTCP);
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat DovozZD (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
                    throw new ApplicationException("Nemáte právo smazat tento DovoZD.");
                }
            }


		}

		/// <summary>
		/// Deletes a dovozSVP from server
		/// </summary>
		/// <param name="Id">Id of the dovozSVP to delete</param>
		public void SmazDovozSVP(int Id)
		{
			String SVPTextový;
			try
			{
				SVPTextový = Páťa.NactiDovozSVP(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			DovozSVP SVPNalezený = DovozSVP.Parse(Číselníky, SVPTextový);
			if ((CeleCislo)oprávněníUživatele.Id == SVPNalezený.VlastnikId || oprávněníUživatele.Pracoviště == SVPNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) != 0)
			{
				Páťa.SmazDovozSVP(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal DovozSVP s id " + Id, LogTypAkce.SmazáníDovozESD);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat DovozSVP (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento DovozSVP.");
			}
		}

		/// <summary>
		/// Deletes a dovozSD from server
		/// </summary>
		/// <param name="Id">Id of the dovozSD to delete</param>
		public void SmazDovozSD(int Id)
		{
			String SDTextový;
			try
			{
				SDTextový = Páťa.NactiDovozSD(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			ZallaDor.Ncts.Klient.Dovoz.DovozSD SDNalezený = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(Číselníky, SDTextový);
			if ((CeleCislo)oprávněníUživatele.Id == SDNalezený.VlastnikId || oprávněníUživatele.Pracoviště == SDNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) != 0)
			{
				Páťa.SmazDovozSD(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal dovozSD s id " + Id, LogTypAkce.SmazáníDovozESD);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat dovozSD (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento dovozSD.");
			}
		}

		/// <summary>
		/// Deletes a dovozCP from server
		/// </summary>
		/// <param name="Id">Id of the dovozCP to delete</param>
		public void SmazDovozCP(int Id)
		{
			String CPTextový;
			try
			{
				CPTextový = Páťa.NactiDovozCP(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP CPNalezený = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(Číselníky, CPTextový);
			if ((CeleCislo)oprávněníUživatele.Id == CPNalezený.VlastnikId || oprávněníUživatele.Pracoviště == CPNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) != 0)
			{
				Páťa.SmazDovozCP(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal dovozCP s id " + Id, LogTypAkce.SmazáníDovozESD);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat dovozCP (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento dovozCP.");
			}
		}

		/// <summary>
		/// Deletes a CMR from server.
		/// </summary>
		/// <param name="Id">Id of the cmr to delete.</param>
		public void SmazCMR(int Id)
		{
			String CMRTextový;
			try
			{
				CMRTextový = Páťa.NactiCMR(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			CMR CMRNalezený = CMR.Parse(Číselníky, CMRTextový);
			if ((CeleCislo)oprávněníUživatele.Id == CMRNalezený.VlastnikId || oprávněníUživatele.Pracoviště == CMRNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0)
			{
				Páťa.SmazCMR(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal cmr s id " + Id, LogTypAkce.SmazaláCMR);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat cmr (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento cmr.");
			}
		}

		/// <summary>
		/// Deletes a ZarukyDotaz from server
		/// </summary>
		/// <param name="Id">Id of the ZarukyDotaz to delete</param>
		public void SmazZarukyDotaz(int Id)
		{
			String ZarukyDotazTextový;
			try
			{
				ZarukyDotazTextový = Páťa.NactiZarukyDotaz(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			ZarukyDotaz ZarukyDotazNalezený = ZarukyDotaz.Parse(Číselníky, ZarukyDotazTextový);
			if ((CeleCislo)oprávněníUživatele.Id == ZarukyDotazNalezený.VlastnikId || oprávněníUživatele.Pracoviště == ZarukyDotazNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy) != 0)
			{
				Páťa.SmazZarukyDotaz(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal ZarukyDotaz s id " + Id, LogTypAkce.SmazaláZarukyDotaz);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat ZarukyDotaz (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento ZarukyDotaz.");
			}
		}


		/// <summary>
		/// Deletes a ZarukyRegKod from server
		/// </summary>
		/// <param name="Id">Id of the ZarukyRegKod to delete</param>
		public void SmazZarukyRegKod(int Id)
		{
			String ZarukyRegKodTextový;
			try
			{
				ZarukyRegKodTextový = Páťa.NactiZarukyRegKod(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			ZarukyRegKod ZarukyRegKodNalezený = ZarukyRegKod.Parse(Číselníky, ZarukyRegKodTextový);
			if ((CeleCislo)oprávněníUživatele.Id == ZarukyRegKodNalezený.VlastnikId || oprávněníUživatele.Pracoviště == ZarukyRegKodNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy) != 0)
			{
				Páťa.SmazZarukyRegKod(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal ZarukyRegKod s id " + Id, LogTypAkce.SmazaláZarukyRegKod);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat ZarukyRegKod (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento ZarukyRegKod.");
			}
		}

		/// <summary>
		/// Deletes a EUR1 from server.
		/// </summary>
		/// <param name="Id">Id of the eur1 to delete.</param>
		public void SmazEUR1(int Id)
		{
			String EUR1Textový;
			try
			{
				EUR1Textový = Páťa.NactiEUR1(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			EUR1 EUR1Nalezený = EUR1.Parse(Číselníky, EUR1Textový);
			if ((CeleCislo)oprávněníUživatele.Id == EUR1Nalezený.VlastnikId || oprávněníUživatele.Pracoviště == EUR1Nalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0)
			{
				Páťa.SmazEUR1(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal EUR1 s id " + Id, LogTypAkce.SmazaláEUR1);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat EUR1 (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento EUR1.");
			}
		}


		/// <summary>
		/// Deletes a TcpVydane from server
		/// </summary>
		/// <param name="Id">Id of the TcpVydane to delete</param>
		public void SmažTcpVydané(int Id)
		{
			String TcpVydanéTextový;
			try
			{
				TcpVydanéTextový = Páťa.NačtiTcpVydané(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			TcpVydane TcpVydanéNalezený = TcpVydane.Parse(Číselníky, TcpVydanéTextový);
			if ((CeleCislo)oprávněníUživatele.Id == TcpVydanéNalezený.VlastnikId || oprávněníUživatele.Pracoviště == TcpVydanéNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) != 0)
			{
				Páťa.SmažTcpVydané(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal tranzit s id " + Id, LogTypAkce.SmazáníTCP);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat tranzit (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento tranzit.");
			}
		}

		/// <summary>
		/// Deletes a TcpPrijaté from server
		/// </summary>
		/// <param name="Id">Id of the TcpPrijaté to delete</param>
		public void SmažTcpPřijaté(int Id)
		{
			String TcpPřijatéTextový;
			try
			{
				TcpPřijatéTextový = Páťa.NačtiTcpPřijaté(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			TcpPrijate TcpPřijatéNalezený = TcpPrijate.Parse(Číselníky, TcpPřijatéTextový);
			if ((CeleCislo)oprávněníUživatele.Id == TcpPřijatéNalezený.VlastnikId || oprávněníUživatele.Pracoviště == TcpPřijatéNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) != 0)
			{
				Páťa.SmažTcpPřijaté(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal tranzit s id " + Id, LogTypAkce.SmazáníTCP);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat tranzit (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento tranzit.");
			}
		}

		/// <summary>
		/// Deletes a vystup from server.
		/// </summary>
		/// <param name="Id">Id of the vystup to delete.</param>
		public void SmažVystup(int Id)
		{
			String VystupTextový;
			try
			{
				VystupTextový = Páťa.NačtiVystup(Id).ToString();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			VystupData VystupNalezený = VystupData.Parse(Číselníky, VystupTextový);
			if ((CeleCislo)oprávněníUživatele.Id == VystupNalezený.VlastnikId || oprávněníUživatele.Pracoviště == VystupNalezený.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0)
			{
				Páťa.SmažVystup(Id);
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal vystup s id " + Id, LogTypAkce.SmazaníVystupu);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat výstup (" + Id + "), na který neměl oprávnění.", LogTypAkce.ZakázanáAkce);
				throw new ApplicationException("Nemáte právo smazat tento výstup.");
			}
		}

		//-------- Requests for the document by its ID >

		/// <summary>
		/// Obtains a XML document containing definition of a transport (Vyvoz) from the server.
		/// Use Vyvoz.Parse().
		/// </summary>
		/// <param name="Id">Id of the transport.</param>
		/// <returns>XML document as a string.</returns>
		public String NačtiVyvoz(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl vyvoz s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NačtiVyvoz(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of a transport (TCPVydane) from the server.
		/// Use TCPVydané.Parse().
		/// </summary>
		/// <param name="Id">Id of the transport.</param>
		/// <returns>XML document as a string.</returns>
		public String NačtiTcpVydané(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl tranzit s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NačtiTcpVydané(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of a transport (TCPPrijate) from the server.
		/// Use TCPPrijaté.Parse().
		/// </summary>
		/// <param name="Id">Id of the transport.</param>
		/// <returns>XML document as a string.</returns>
		public String NačtiTcpPřijaté(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl tranzit s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NačtiTcpPřijaté(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of a transport (Vystup) from the server.
		/// Use Vystup.Parse().
		/// </summary>
		/// <param name="Id">Id of the transport.</param>
		/// <returns>XML document as a string.</returns>
		public String NačtiVystup(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl vystup s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NačtiVystup(Id).ToString();
		}

		/// <summary>
		/// Obtains a text document containing definition of a transport (VystupEXS) from the server.
		/// Use VystupEXS.Parse().
		/// </summary>
		/// <param name="Id">Id of the transport.</param>
		/// <returns>The document.</returns>
		public String NactiVystupEXS(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl vystupEXS s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiVystupEXS(Id).ToString();
		}


		/// <summary>
		/// Obtains a XML document containing definition of dovozESD from the server.
		/// Use DovozESD.Parse().
		/// </summary>
		/// <param name="Id">Id of the dovozESD.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiDovozESD(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl DovozESD s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiDovozESD(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of a document of the given type.
		/// </summary>
		/// <param name="Id">Id of the document.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiDoklad(Int32 Id, TypDokladu typDokladu)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl doklad s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiDoklad(Id, typDokladu).ToString(); ;
		}


		/// <summary>
		/// Obtains a XML document containing definition of dovozSVP from the server.
		/// Use DovozSVP.Parse().
		/// </summary>
		/// <param name="Id">Id of the dovozSVP.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiDovozSVP(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl DovozSVP s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiDovozSVP(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of dovozSD from the server.
		/// Use DovozSD.Parse().
		/// </summary>
		/// <param name="Id">Id of the dovozSD.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiDovozSD(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl DovozSD s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiDovozSD(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of dovozCP from the server.
		/// Use DovozCP.Parse().
		/// </summary>
		/// <param name="Id">Id of the dovozCP.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiDovozCP(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl DovozCP s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiDovozCP(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of dovozZV from the server.
		/// Use DovozZV.Parse().
		/// </summary>
		/// <param name="Id">Id of the dovozZV.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiDovozZV(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl DovozZV s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiDovozZV(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of dovozSO from the server.
		/// Use DovozSO.Parse().
		/// </summary>
		/// <param name="Id">Id of the dovozSO.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiDovozSO(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl DovozSO s id " + Id, LogTypAkce.VýdejVývozu);
			return Páťa.NactiDovozSO(Id).ToString();
		}

		/// <summary>
		/// Returns the definition of given validation template.
		/// </summary>
		/// <param name="validationTemplateName">Name of the validation template.</param>
		/// <returns></returns>
		public String NactiValidationTemplate(String validationTemplateName)
		{
			return Páťa.NactiValidationTemplate(validationTemplateName);
		}

		public string NactiValidationConstrains(string validationConstrainsName)
		{
			return Páťa.NactiValidationConstrains(validationConstrainsName);
		}

		public void UlozValidationConstrains(string validationConstrainsName, string validationConstrainsData)
		{
			Páťa.UlozValidationConstrains(validationConstrainsName, validationConstrainsData);
		}


		/// <summary>
		/// Obtains a XML document containing definition of CMR from the server.
		/// Use CMR.Parse().
		/// </summary>
		/// <param name="Id">Id of the CMR.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiCMR(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl CMR s id " + Id, LogTypAkce.VýdejCMR);
			return Páťa.NactiCMR(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of ZarukyDotaz from the server.
		/// Use ZarukyDotaz.Parse().
		/// </summary>
		/// <param name="Id">Id of the ZarukyDotaz.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiZarukyDotaz(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl ZarukyDotaz s id " + Id, LogTypAkce.VýdejZarukyDotazu);
			return Páťa.NactiZarukyDotaz(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of ZarukyRegKod from the server.
		/// Use ZarukyRegKod.Parse().
		/// </summary>
		/// <param name="Id">Id of the ZarukyRegKod.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiZarukyRegKod(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl ZarukyRegKod s id " + Id, LogTypAkce.VýdejZarukyRegKod);
			return Páťa.NactiZarukyRegKod(Id).ToString();
		}

		/// <summary>
		/// Obtains a XML document containing definition of EUR1 from the server.
		/// Use EUR1.Parse().
		/// </summary>
		/// <param name="Id">Id of the EUR1.</param>
		/// <returns>XML document as a string.</returns>
		public String NactiEUR1(int Id)
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl EUR1 s id " + Id, LogTypAkce.VýdejEUR1);
			return Páťa.NactiEUR1(Id).ToString();
		}

		//---------

		public String ProhlédniVyvoz(Int32 Id)
		{
			try
			{
				VyvozData Vyvoz = Páťa.NačtiVyvoz(Id);
				if (Vyvoz.Poznamka != null)
					Vyvoz.Poznamka = Vyvoz.Poznamka.Replace("\r\n", " ");
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl vývoz s id " + Id, LogTypAkce.NáhledVývozu);
				return Vyvoz.Transform("Vyvoz");
			}
			catch (Exception Ex)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Došlo k chybě při transformaci Vyvozu do html pro zobrazení.\n" + Ex, LogTypAkce.Chyba);
				return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n" +
					"<p>Došlo k chybě, vyvoz nelze zobrazit.</p>" +
					"<p><pre>" + Ex.ToString() + "</pre></p></body></html>";
			}
		}

		public String ProhledniVystupEXS(Int32 Id)
		{
			try
			{
				VystupEXS Vyvoz = Páťa.NactiVystupEXS(Id);
				if (Vyvoz.Poznamka != null)
					Vyvoz.Poznamka = Vyvoz.Poznamka.Replace("\r\n", " ");
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl VystupEXS s id " + Id, LogTypAkce.NáhledVývozu);
				return Vyvoz.Transform("VystupEXS");
			}
			catch (Exception Ex)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Došlo k chybě při transformaci VystupuEXS do html pro zobrazení.\n" + Ex, LogTypAkce.Chyba);
				return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n" +
					"<p>Došlo k chybě, VystupEXS nelze zobrazit.</p>" +
					"<p><pre>" + Ex.ToString() + "</pre></p></body></html>";
			}
		}


	}
}
