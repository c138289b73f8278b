using System;
using System.Xml.Serialization;
using D = System.Diagnostics;
using System.Data.SqlClient;
using ZallaDor.LocalDB;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Database;
using ZallaDor.Ncts.Klient.Tcp;
using TZpráva = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Zpráva o chybě na komunikační úrovni.
	/// </summary>
	class ZprávaERROR : ZpravaZGrcTranzit
	{
		// Proměnné příchozí zprávy.
		Tcp.Tcp tcp;
		/// <summary>
		/// These values come from the error message itself. They are shown to the owner unchanged,
		/// whatever transit they are matched to.
		/// </summary>
		int _KodChyby;
		string _DataChyby;
		string _MRN;
		string _LRN;
		DateTime _Datum;

		/// <summary>
		/// Vytvoří nový objekt ZprávaERROR.
		/// </summary>
		/// <param name="kodChyby">Kód chyby.</param>
		/// <param name="data">Data chyby.</param>
		/// <param name="mrn">mrn</param>
		/// <param name="lrn">lrn</param>
		/// <param name="datum">Datum.</param>
		public ZprávaERROR(int kodChyby, string data, string mrn, string lrn, DateTime datum)
		{
			NázevTypuZprávy = "Error";

			_KodChyby = kodChyby;
			_DataChyby = data;
			_MRN = mrn;
			_LRN = lrn;
			_Datum = datum;
		}

		/// <summary>
		/// Testuje a načítá odpovídající TCP.
		/// </summary>
		protected override void NačtiTcp()
		{
			// Nejprve se snažíme najít TCP tranzit vydaný s LRN.
			if (lrn != null)
			{
				// The LRN is upper-cased before lookup, so the issued transit is found whatever
				// case the gateway sent.
				tcp = NačtiTcpVydanéSLrn(lrn.ToUpper());
				if (tcp != null)
				{
					vlastníkId = tcp.VlastnikId;

					this.Tcp = tcp;
					return;
				}
			}

			// Pokud se nám nepodařilo najít vydaný TCP tranzit s LRN, ale je uvedeno MRN, zkusíme to s ním.
			if (mrn != null)
			{
				tcp = NačtiTcpVydanéSMrn(mrn.ToUpper());
				// Pokud se nám TCP vydaný nepodařilo najít pomocí MRN, zkusíme hledat LRN
				if (tcp == null)
				{
					// If no issued transit has this MRN, the same value is tried as an LRN of an
					// issued transit.
					tcp = NačtiTcpVydanéSLrn(mrn.ToUpper());
				}

				// A hit is used only when it has no scenario GUID or the scenario is
				// grcGuidScénáře. Any other hit is dropped, and the search goes on among received
				// transits.
				if (tcp != null)
				{
					// Pokud jsme našli tranzit vydaný s shodným MRN/LRN a je to Genius tranzit, nepoužíváme tyto data, ale pokračujeme dál v hledání podle MRN.
					if ((tcp.GuidScenare == null) || (tcp.GuidScenare == grcGuidScénáře))
					{
						vlastníkId = tcp.VlastnikId;

						this.Tcp = tcp;
						return;
					}
				}

				// Pokud se nám nepodařilo najít vydaný tranzit s MRN/LRN v Genius, zkusíme hledat podle MRN v přijatých tranzitech.
				tcp = NačtiTcpPřijatéSMrn(mrn);
				// Received transits are looked up with the MRN exactly as it arrived, without
				// upper-casing.
				if (tcp != null)
				{
					vlastníkId = tcp.VlastnikId;

					this.Tcp = tcp;
					return;
				}
			}

			// Pokud se nám nepodařilo najít vydaný tranzit s LRN nebo MRN v databázi, pak se může jednat o přeposlání zprávy na celní úřad odeslání, ze kterého jsme ji dostali.
			if (mrn != null)
			{
				// This last attempt passes the MRN as an LRN without upper-casing. It can
				// therefore match a stored value that the upper-cased attempt above missed.
				tcp = NačtiTcpVydanéSLrn(mrn);
				if (tcp != null)
				{
					vlastníkId = tcp.VlastnikId;

					this.Tcp = tcp;
					return;
				}
			}

			// Pokud jsme tranzit nenašli, vyhodíme výjimku.
			throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt tranzit s LRN = {0} a MRN = {1}.", lrn, mrn));
		}

		/// <summary>
		/// Stav dokladu se netestuje.
		/// </summary>
		protected override void OtestujStav()
		{
		}

		/// <summary>
		/// Upravuje přijatý dokument.
		/// </summary>
		protected override void UpravTranzit()
		{
			// Tímto dojde k uložení nového stavu do databáze.
			if (doklad != null)
			{
				if (tcp is TcpVydane)
				{
					TcpVydane tcpVydane = (TcpVydane)tcp;

					// An error reverts the transit to the state it had before, undoing the
					// transition made when the outgoing message was sent.
					tcpVydane.Stav = tcpVydane.PredchoziStav;
					páťa.UpravTcpVydané(tcpVydane);
				}
				else if (tcp is TcpPrijate)
				{
					TcpPrijate TcpPrijate = (TcpPrijate)tcp;

					TcpPrijate.Stav = TcpPrijate.PredchoziStav;
					// Received transits are saved through a ref parameter, unlike issued ones.
					páťa.UpravTcpPřijaté(ref TcpPrijate);
				}
			}
		}

		/// <summary>
		/// Vytvoří zprávu o chybě.
		/// </summary>
		protected override void ZalogujAVytvořZprávu()
		{
			if (doklad != null)
			{
				if (tcp is TcpVydane)
				{
					TcpVydane tcpVydane = (TcpVydane)tcp;

					páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro tranzit vydaný s LRN {0} a MRN {1}.", tcpVydane.H02, tcpVydane.H01), 0);

					// Vytvoření zprávy o stavu tranzitu
					TZpráva zpráva = new TZpráva();
					zpráva.Typ = TypZprávy.Chyba;
					zpráva.Titulek = "Chyba ECR brány";
					// The message body is built from the error's own code, data, MRN, LRN and
					// date, not from the stored transit.
					zpráva.Obsah = VytvořObsahErrorZprávy(this._KodChyby, this._DataChyby, this._MRN, this._LRN, this._Datum);
					zpráva.AdresátId = (int)tcpVydane.VlastnikId;
					zpráva.TcpVydanéId = (int)tcpVydane.Id;
					zpráva.Mrn = tcpVydane.H01;

					// Uložení zprávy.
					páťa.VložZprávu(zpráva);
				}
				else if (tcp is TcpPrijate)
				{
					TcpPrijate TcpPrijate = (TcpPrijate)tcp;

					páťa.db.ZapišDoLogu(-1, String.Format("Přišla chyba na komunikační úrovni pro tranzit přijatý s LRN {0} a MRN {1}.", TcpPrijate.H02, TcpPrijate.H01), 0);

					// Vytvoření zprávy o stavu tranzitu
					TZpráva zpráva = new TZpráva();
					zpráva.Typ = TypZprávy.Chyba;
					zpráva.Titulek = "Chyba ECR brány";
					zpráva.Obsah = VytvořObsahErrorZprávy(this._KodChyby, this._DataChyby, this._MRN, this._LRN, this._Datum);
					zpráva.AdresátId = (int)TcpPrijate.VlastnikId;
					zpráva.TcpPřijatéId = (int)TcpPrijate.Id;
					zpráva.Mrn = TcpPrijate.H01;

					// Uložení zprávy.
					páťa.VložZprávu(zpráva);
				}
			}
		}
	}
}
