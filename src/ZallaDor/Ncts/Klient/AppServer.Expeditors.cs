/*
 * Builds the XML messages that are written to an outgoing directory and handles the document
 * requests behind them. Every outgoing message goes through SendMessageToExpeditors, which
 * assembles a clocanmsg document from optional fields and saves it under a time-stamped unique
 * file name. The state-change, list, Get* and Import* methods differ only in which fields and
 * payload they pass to it. Import methods parse an incoming node into a document object and
 * normalise its counts and flags. They then either update the stored record and report "updated",
 * or insert it with the user from GetMasterUser as owner and read it back through the matching
 * Get* method to report "created".
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    public partial class AppServer : MarshalByRefObject, IAppServer
    {
		/// <summary>
		/// Shortest overload: both dates are passed unset, so neither date element is written, and
		/// no data payload is attached.
		/// </summary>
		private void SendMessageToExpeditors(string type, string state, string filename, int id, string text)
		{
            SendMessageToExpeditors(type, state, filename, id, new DatumCas(), new DatumCas(), text, null);
		}
		private void SendMessageToExpeditors(string type, string state, string filename, int id, DatumCas vytvoreno, DatumCas naposledyupraveno, string text)
		{
            SendMessageToExpeditors(type, state, filename, id, vytvoreno, naposledyupraveno, text, null);
		}


		/// <summary>
		/// Each optional argument becomes its own child element only when set: filename, state and
		/// text when not null, id when not -1, each date when IsSet, and data when not null. Type
		/// is always written. Elements appear in the order of the checks below, not the parameter
		/// order.
		/// </summary>
		private void SendMessageToExpeditors(string type, string state, string filename, int id, DatumCas vytvoreno, DatumCas naposledyupraveno, string text, XmlDocument data)
	{
			// The exact, case-sensitive value "true" under this config key suppresses every
			// outgoing message; "True" does not.
			if(config["UPS"] == "true"){return;}

			// A missing directory setting is logged and the message is dropped; an empty or
			// whitespace-only value is not rejected here.
			string path = config["DirToExternal"];
			if(path == null)
			{
				Log.Write("Není nastaven adresář pro odchozí EXPEDITORS zprávy.");
				return;
			}
			path = path.Trim();
			// Ensures a trailing separator so file names can be appended directly, e.g. " out "
			// becomes "out" plus the separator; an empty value stays empty, so files are written
			// relative to the current directory.
			if(path.Length > 0)if(path[path.Length-1] != Path.DirectorySeparatorChar)path += Path.DirectorySeparatorChar;
			try	{
		        // A failure to create the directory is logged and the message is dropped without
		        // rethrowing.
		        if (!Directory.Exists(path)) Directory.CreateDirectory(path);
			}
			catch {
				Log.Write("Nepodařilo se vytvořit adresář pro zprávy EXPEDITORS."); return;
			}
			XmlDocument csd = new XmlDocument();

			XmlDeclaration sd = csd.CreateXmlDeclaration("1.0", "UTF-8", "yes");
			csd.AppendChild(sd);

			XmlNode r = csd.CreateElement("clocanmsg");
			csd.AppendChild(r);

			XmlNode e = csd.CreateElement("type");
			e.InnerText = type;
			r.AppendChild(e);

			if (filename != null)
			{
			    e = csd.CreateElement("filename");
			    e.InnerText = filename;
			    r.AppendChild(e);
			}

		    if (state != null)
			{
			    e = csd.CreateElement("state");
			    e.InnerText = state;
			    r.AppendChild(e);
			}

			if (id != -1)
			{
			    e = csd.CreateElement("id");
			    e.InnerText = id.ToString();
			    r.AppendChild(e);
			}

			if (text != null)
			{
				e = csd.CreateElement("text");
				e.InnerText = text;
				r.AppendChild(e);
			}

			if (vytvoreno.IsSet)
			{
				e = csd.CreateElement("vytvoreno");
				e.InnerText = vytvoreno.ToString();
				r.AppendChild(e);
			}

			if (naposledyupraveno.IsSet)
			{
				e = csd.CreateElement("naposledyupraveno");
				e.InnerText = naposledyupraveno.ToString();
				r.AppendChild(e);
			}

			if (data != null)
			{
			    e = csd.CreateElement("data");
			    // Copies the payload's root element, with all its children, inside <data>; the
			    // payload's XML declaration is not carried over. This throws if data has no
			    // document element.
			    e.InnerXml = data.DocumentElement.OuterXml;
			    r.AppendChild(e);
			}

			// Error messages also carry an errorcode taken from the text's string hash, so
			// identical texts within one process give the same code.
			if (type == "error" && text != null)
			{
			    e = csd.CreateElement("errorcode");
			    e.InnerText = text.GetHashCode().ToString();
			    r.AppendChild(e);
			}

			// The base name uses local time as two-digit day and month, four-digit year, two-digit
			// hour, minute and second, and three-digit milliseconds, in that order, giving MSG
			// followed by 17 digits.
			DateTime n = DateTime.Now;
			string number = string.Format("{0:00}{1:00}{2:0000}{3:00}{4:00}{5:00}{6:000}",
				n.Day, n.Month, n.Year, n.Hour, n.Minute, n.Second, n.Millisecond);
			string fn = "MSG" + number;
			string pfn = null;
			// Tries the suffixes -0001 to -0999 and takes the first name not yet present in the
			// directory, so up to 999 messages created within the same millisecond get distinct
			// files.
			for (int i=1; i<1000; i++)
			{
				string str = string.Format("{0}-{1:0000}.xml", fn, i);
				if (!File.Exists(path + str))
				{
					pfn = path + str;
					break;
				}
			}
			// If all 999 names are already taken, the failure is logged and the message is
			// dropped.
			if (pfn == null)
			{
				Log.Write("Nepodařilo se vytvořit soubor pro zprávu EXPEDITORS."); return;
			}
			try
			{
				// Save failures are only logged; the caller gets no sign that the file was not
				// written.
				csd.Save(pfn);
			}
			catch
			{
				Log.Write("Nepodařilo se uložit soubor se zprávou EXPEDITORS.");
			}
		}

		/// <summary>
		/// Uses the configured account name; a missing setting ends in the ApplicationException
		/// thrown by the overload below.
		/// </summary>
		public ZallaDor.Ncts.Klient.Uživatel GetMasterUser()
		{
			string username = config["UserNameForExternal"];
			return GetMasterUser(username);
		}

		/// <summary>
		/// Loads the named user and ORs the listed permission flags into the returned object's
		/// Oprávnění; nothing here writes them back to the database.
		/// </summary>
		public ZallaDor.Ncts.Klient.Uživatel GetMasterUser(string username)
		{
			try
			{
				// A null name, a null lookup result and any exception from the database call all
				// end in the same ApplicationException, so the original cause is not passed on.
				if (username == null) throw new ApplicationException();
				var usr = db.NačtiUživatele(username, null);
				if (usr == null) throw new ApplicationException();
				usr.Oprávnění |= Oprávnění.PrávoUVDronline |
					Oprávnění.PrávoBěhUserService | Oprávnění.PrávoDistribuční | Oprávnění.PrávoNastaveníUpomenutí |
					Oprávnění.PrávoUProvozovnáNaBalíkovéPřepravě | Oprávnění.PrávoUProvozovnáNaSDPZásilky |
				Oprávnění.PrávoRychléúkonyVpátekvečer |
				Oprávnění.PovoleneStornovaniDLaPredavaciPostou |
				Oprávnění.PovoleneStornovaniPredavaciPostyPokudZBozNebylNepriceteno |
				Oprávnění.PovoleneStornovaniZadanychOdJinehoPracovika | Oprávnění.PovoleneZpetneNastaveniPredavaciPosty |
				Oprávnění.PovolenoNacteniNegativuVProtokoluZnh | Oprávnění.PrávoUpravovatTransitPřijatý;
				return usr;
			}
			catch
			{
				throw new ApplicationException("Uživatel definovaný v UserNameForExternal neexistuje.");
			}
		}

        /// <summary>
        /// Each typed overload reads the current state, the previous state and the id, then
        /// delegates with its own type tag ("vystup", "vyvoz", "tranzitprijaty", "tranzitvydany").
        /// Any exception while reading or sending is logged and not rethrown.
        /// </summary>
        private void SendStateChangedToExpeditors(ZallaDor.Ncts.Klient.Vyvoz.VystupData data)
        {
            try
            {
                var s = data.Stav.ToString();
                var ps = data.PredchoziStav.ToString();
                var id = (int)data.Id;
                SendStateChangedToExpeditors("vystup", id, s, ps);
            }
            catch
            {
                Log.Write("Nepodařilo se odeslat expeditors zprávu o změně stavu");
            }
        }

        private void SendStateChangedToExpeditors(ZallaDor.Ncts.Klient.Vyvoz.VyvozData data)
        {
            try
            {
                var s = data.Stav.ToString();
                var ps = data.PredchoziStav.ToString();
                var id = (int)data.Id;
                SendStateChangedToExpeditors("vyvoz", id, s, ps);
            }
            catch
            {
                Log.Write("Nepodařilo se odeslat expeditors zprávu o změně stavu");
            }
        }

        private void SendStateChangedToExpeditors(ZallaDor.Ncts.Klient.Tcp.TcpPrijate data)
        {
            try
            {
                var s = data.Stav.ToString();
                var ps = data.PredchoziStav.ToString();
                var id = (int)data.Id;
                SendStateChangedToExpeditors("tranzitprijaty", id, s, ps);
            }
            catch
            {
                Log.Write("Nepodařilo se odeslat expeditors zprávu o změně stavu");
            }
        }

        private void SendStateChangedToExpeditors(ZallaDor.Ncts.Klient.Tcp.TcpVydane data)
        {
            try
            {
                var s = data.Stav.ToString();
                var ps = data.PredchoziStav.ToString();
                var id = (int)data.Id;
                SendStateChangedToExpeditors("tranzitvydany", id, s, ps);
            }
            catch
            {
                Log.Write("Nepodařilo se odeslat expeditors zprávu o změně stavu");
            }
        }

        /// <summary>
        /// Sends the text "previous-current" under type plus "_statechanged". For example, previous
        /// X and current Y with tag vyvoz give text "X-Y" and type "vyvoz_statechanged". State and
        /// filename are null, so those elements are omitted.
        /// </summary>
        private void SendStateChangedToExpeditors(string type, int id, string stav, string predchozistav)
        {
            var text = predchozistav + "-" + stav;
            SendMessageToExpeditors(type + "_statechanged", null, null, id, text);
        }

        /// <summary>
        /// Lists the documents of one type whose creation falls between from and to. From is
        /// assigned to VytvořeníMladšíNež and to to VytvořeníStaršíNež, and the master user is
        /// passed to each query.
        /// </summary>
        private void ListAll(string type, string filename, DatumCas from, DatumCas to)
        {
			var u = GetMasterUser();
			var flt = new ZallaDor.Ncts.Klient.Filtr();
			flt.VytvořeníStaršíNež = to.ToString();
			flt.VytvořeníMladšíNež = from.ToString();
			DataTable dt = null;
            // Any other type leaves dt null, so dt.Rows below throws and no list message is
            // written.
            switch(type)
			{
				case "tranzitprijaty":
					dt = db.NačtiSeznamTcpPřijaté(u, flt);
					break;
				case "tranzitvydany":
					dt = db.NačtiSeznamTcpVydané(u, flt);
					break;
				case "vyvoz":
					dt = db.NačtiSeznamVyvoz(u, flt);
					break;
				case "vystup":
					dt = db.NačtiSeznamVystup(u, flt);
					break;

			}
			XmlDocument data = new XmlDocument();
			XmlNode n = data.CreateElement("root");
			data.AppendChild(n);
			// Each row becomes <doc id vytvoreno naposledyupraveno/> under <root>. The table must
			// supply the columns Id, Vytvoreno and NaposledyUpraveno, and their values are written
			// in default ToString form.
			foreach(DataRow dr in dt.Rows)
			{
				XmlNode d = data.CreateElement("doc");
				XmlAttribute da = data.CreateAttribute("id");
				da.InnerText = dr["Id"].ToString();
				d.Attributes.Append(da);

				da = data.CreateAttribute("vytvoreno");
				da.InnerText = dr["Vytvoreno"].ToString();
				d.Attributes.Append(da);

				da = data.CreateAttribute("naposledyupraveno");
				da.InnerText = dr["NaposledyUpraveno"].ToString();
				d.Attributes.Append(da);

				n.AppendChild(d);

			}
			// Sent with id -1 and unset dates, so the message holds only type, filename and the
			// data payload.
			SendMessageToExpeditors("list", null, filename, -1, new DatumCas(), new DatumCas(), null, data);
        }

		/// <summary>
		/// Each Get* method loads one stored document by id. A missing document is answered with an
		/// error message that carries the same id and filename. A found one gets a docdata message
		/// with the document as XML under a root element, plus its created and modified times. The
		/// state argument is passed through unchanged, e.g. "created" from the import path.
		/// </summary>
		private void GetTcpP(string state, string filename, int id)
        {
			var tcp = db.NačtiTcpPřijaté(id, Číselníky);
			if (tcp == null) { SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen"); return; }
			var data = tcp.ToXml("root");
			SendMessageToExpeditors("docdata", state, filename, id, tcp.Vytvoreno, tcp.NaposledyUpraveno, null, data);
		}

		private void GetTcpV(string state, string filename, int id)
        {
			var tcp = db.NačtiTcpVydané(id, Číselníky);
			if (tcp == null) { SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen"); return; }
			var data = tcp.ToXml("root");
			SendMessageToExpeditors("docdata", state, filename, id, tcp.Vytvoreno, tcp.NaposledyUpraveno, null, data);
		}

		private void GetVyvoz(string state, string filename, int id)
        {
			var doklad = db.NačtiVyvoz(id, Číselníky);
			if (doklad == null) { SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen"); return; }
			var data = doklad.ToXml("root");
			SendMessageToExpeditors("docdata", state, filename, id, doklad.Vytvoreno, doklad.NaposledyUpraveno, null, data);
		}

		private void GetVystup(string state, string filename, int id)
		{
			var doklad = db.NačtiVystup(id, Číselníky);
			if (doklad == null) { SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen"); return; }
			var data = doklad.ToXml("root");
			SendMessageToExpeditors("docdata", state, filename, id, doklad.Vytvoreno, doklad.NaposledyUpraveno, null, data);
		}

		private void GetDovozCP(string state, string filename, int id)
        {
			var doklad = db.NactiDovozCP(id, Číselníky);
			if (doklad == null) { SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen"); return; }
			var data = doklad.ToXml("root");
			SendMessageToExpeditors("docdata", state, filename, id, doklad.Vytvoreno, doklad.NaposledyUpraveno, null, data);
		}

		/// <summary>
		/// Unlike the other Get* methods, this sends only a confirmation text, with no data payload
		/// and no dates.
		/// </summary>
		private void GetDoklad(string state, string filename, int id, TypDokladu typDokladu)
        {
			var doklad = db.NactiDoklad(id, typDokladu, Číselníky);
			if (doklad == null) { SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen"); return; }
			SendMessageToExpeditors("docdata", state, filename, id, "Doklad byl načten.");
		}

		private void GetDovozSD(string state, string filename, int id)
        {
			var doklad = db.NactiDovozSD(id, Číselníky);
			if (doklad == null) { SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen"); return; }
			var data = doklad.ToXml("root");
			SendMessageToExpeditors("docdata", state, filename, id, doklad.Vytvoreno, doklad.NaposledyUpraveno, null, data);
		}

		/// <summary>
		/// The node must contain a root child element, and its whole inner XML is reparsed as a
		/// standalone document, so more than one top-level element would make the reparse throw.
		/// </summary>
		private void ImportTcpV(string filename, XmlNode doc, bool update)
        {
			if (doc["root"] == null)
				throw new ApplicationException("Nesprávná struktura xml dokumentu.");
			XmlDocument xd = new XmlDocument();
			xd.InnerXml = doc.InnerXml;
			var tcp = new Tcp.TcpVydane(Číselníky, xd);
			// Rejects imports that have no items or a null first item.
			if (tcp.G.Count == 0 || tcp.G[0] == null)
				throw new ApplicationException("Importovaný soubor neobsahuje korektní tranzit vydaný.");
			// Per-shipment flags are cleared when the first item carries its own G10 or G11. They
			// are also cleared when the header lacks TCR01 or TCE01 and any item carries GTCR01 or
			// GTCE01.
			if (((Tcp.G)tcp.G[0]).G10 != null)
				tcp.ZemeOdeslaniProZasilku = false;
			if (((Tcp.G)tcp.G[0]).G11 != null)
				tcp.ZemeUrceniProZasilku = false;
			if(tcp.TCR01 == null)
				foreach(Tcp.G g in tcp.G)
					if (g.GTCR01 != null)
                    {
						tcp.ZucastnenyOdesilatelProZasilku = false;
						break;
					}

			if (tcp.TCE01 == null)
				foreach (Tcp.G g in tcp.G)
					if (g.GTCE01 != null)
					{
						tcp.ZucastnenyPrijemceProZasilku = false;
						break;
					}

			// H43 is set to the item count, and H01 and H02 are cleared so the imported values are
			// not kept.
			tcp.H43 = tcp.G.Count;
			tcp.H01 = null;
			tcp.H02 = null;
			decimal cena = 0;
			// Each non-blank GCena is converted to CZK, rounded up to a whole number into G18N and
			// added to the total; 12.1 becomes 13, for example. A failing conversion is swallowed
			// and that item is left out of the total.
			foreach(Tcp.G g in tcp.G)
				if(g.GCena != null && g.GCena.Trim().Length > 0)
				{
					try
					{
						g.G18N = (VelkeCislo)(long)decimal.Ceiling(Convert.ToDecimal(
							Číselníky.PriceConverToCZK(g.GCena, false)));
						cena += (long)g.G18N;
					}catch(Exception){}
				}
			// H24N is 30 percent of the summed whole prices, rounded up: a total of 1001 gives
			// 300.3 and so 301.
			tcp.H24N = (VelkeCislo)(long)decimal.Ceiling(cena * 0.3m);
			// Update keeps the imported Id and reports "updated" with a text only. Create clears
			// the Id, sets the initial state and makes the master user the owner, then replies
			// through GetTcpV so the reply holds the stored document.
			if (update)
			{
				UpravTcpVydané(tcp);
				SendMessageToExpeditors("docdata", "updated", filename, (int)tcp.Id, "Byl upraven doklad typu tranzit vydaný");
			}
			else
			{
				var masterUser = GetMasterUser();
				tcp.Id.UnSet();
				tcp.Stav = Tcp.TcpVydaneStav.Porizovano;
				tcp.VlastnikId = masterUser.Id;
				tcp.VlastnikPracoviste = "";

				// Items are rewritten from stored export documents only when the config flag
				// checked at the top of SendMessageToExpeditors equals "true" in any case. With
				// exactly "true", the created reply sent by GetTcpV below is itself suppressed.
				// Any failure in this block is swallowed and the import continues.
				try
				{
					string stredisko = config["UPS"];
					if(stredisko != null && stredisko.ToLower() == "true")
					{
						foreach(Tcp.G g in tcp.G)
						{
							try
							{
								// Items with an empty G04 are skipped and keep their G44.
								if (g.G04 == null || g.G04.Length == 0)
								{ continue; }

								// An item is matched only when G04 ends with ';' and G44 is
								// non-blank; every other item just has its G44 cleared.
								if (g.G04[g.G04.Length-1] == ';' && g.G44 != null && g.G44.Trim() != "")
								{
										Application.DoEvents();
										// The name is G44 with its semicolons removed and single
										// quotes doubled, e.g. "A;B" gives "AB". The query matches
										// any Nazev ending in that text, and the first row is
										// used.
										string nazev = g.G44.Replace(";", "");
										nazev = nazev.Replace("'", "''");
										var cmd = db.NactiSeznamId("SELECT  Id  FROM Vyvoz where Nazev like '%" + nazev + "'");
										if (cmd.Rows.Count > 0)
										{
											int idVyvozu = (int)cmd.Rows[0][0];
											var exports = db.NačtiVyvoz(idVyvozu, Číselníky);
											var exportGItem = (Vyvoz.G)exports.G[0];
											// G04 is replaced by the found document's first-item
											// G04, cut to 260 characters, plus ";" and H01 when
											// set, so the result can exceed 260. G02 takes GZB01
											// cut to 6 characters, or "" when absent.
											g.G04 = (exportGItem.G04.Length > 260 ? exportGItem.G04.Substring(0, 260) : exportGItem.G04);
											if(exports.H01 != null)
											{
												g.G04 += ";" + exports.H01;
											}
											g.G02 = "";
											if(exportGItem.GZB01 != null){g.G02 = exportGItem.GZB01;}
											if (g.G02.Length > 6) { g.G02 = g.G02.Substring(0, 6); }
											g.G44 = null;
										}
										else
										{
											// With no match in Vyvoz, the same lookup and copy are
											// tried against VystupEXS; with no match there either,
											// only G44 is cleared.
											cmd = db.NactiSeznamId("SELECT  Id  FROM VystupEXS where Nazev like '%" + nazev + "'");
											if (cmd.Rows.Count > 0)
											{
												int idVyvozu = (int)cmd.Rows[0][0];
												var exports = db.NactiVystupEXS(idVyvozu, Číselníky);
												var exportGItem = (Vystup_EXS.G)exports.G[0];
												g.G04 = (exportGItem.G04.Length > 260 ? exportGItem.G04.Substring(0, 260) : exportGItem.G04);
												if (exports.H01 != null)
												{
													g.G04 += ";" + exports.H01;
												}
												g.G02 = "";
												if (exportGItem.GZB01 != null) { g.G02 = exportGItem.GZB01; }
												if (g.G02.Length > 6) { g.G02 = g.G02.Substring(0, 6); }
												g.G44 = null;
											}
											else
											{
												g.G44 = null;
											}
										}
									}
								else
								{
									g.G44 = null;
								}
							}
							catch { }
						}
					}
				}
				catch { }

			// The document is inserted after the rewriting, then read back by tcp.Id to build the
			// created reply.
			VložTcpVydané(tcp);
				GetTcpV("created", filename, (int)tcp.Id);
			}
		}

		/// <summary>
		/// Same flow as ImportTcpV but without the item check, flag adjustments, price totals or
		/// item rewriting. H01 is kept, and a new document starts in state Navrh.
		/// </summary>
		private void ImportTcpP(string filename, XmlNode doc, bool update)
        {
			if (doc["root"] == null)
				throw new ApplicationException("Nesprávná struktura xml dokumentu.");
			XmlDocument xd = new XmlDocument();
			xd.InnerXml = doc.InnerXml;
			var tcp = new Tcp.TcpPrijate(Číselníky, xd);
			tcp.H43 = tcp.G.Count;
			tcp.H02 = null;
			if (update)
			{
				UpravTcpPřijaté(ref tcp);
				SendMessageToExpeditors("docdata", "updated", filename, (int)tcp.Id, "Byl upraven doklad typu tranzit přijatý");
			}
			else
			{
				var masterUser = GetMasterUser();
				tcp.Id.UnSet();
				tcp.Stav = TcpPrijateStav.Navrh;
				tcp.VlastnikId = masterUser.Id;
				tcp.VlastnikPracoviste = "";
				VložTcpPřijaté(ref tcp);
				GetTcpP("created", filename, (int)tcp.Id);
			}
		}

		private void ImportVyvoz(string filename, XmlNode doc, bool update)
        {
			if (doc["root"] == null)
				throw new ApplicationException("Nesprávná struktura xml dokumentu.");
			XmlDocument xd = new XmlDocument();
			xd.InnerXml = doc.InnerXml;
			try
            {
				// An optional Default element anywhere in the input names a template file, without
				// extension, in the application directory; the input is then merged onto that
				// template.
				XmlNode defaultTemplate = doc.SelectSingleNode("//Default");
				if (defaultTemplate != null && defaultTemplate.InnerText.Length> 0)
                {
					XmlDocument defaultXd = new XmlDocument();
					string appDir = Path.GetFullPath(Path.GetDirectoryName(Application.ExecutablePath));
					string templatePath = Path.GetFullPath(appDir + Path.DirectorySeparatorChar + defaultTemplate.InnerText + ".xml");
					// The resolved path must stay inside the application directory, so a name such
					// as "..\other" is rejected. That exception, like any other in this block, is
					// swallowed, and the import continues with the unmerged input.
					if (!templatePath.StartsWith(appDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
						throw new ApplicationException("Nesprávný název šablony.");
					defaultXd.Load(templatePath);

					var defaultVyvoz = new Vyvoz.VyvozData(Číselníky, defaultXd);

                    // Grows the template to as many items as the input has G nodes. Each extra
                    // item is a deep copy of the template's first item, numbered from 2 upward, so
                    // 3 input items give a template of 3 items.
                    for (int g = 2; g <= xd.SelectNodes("//G").Count; g++)
                    {
						var new_g = ((Vyvoz.G)defaultVyvoz.G[0]).DeepCopy();
						new_g.G01 = g;
						defaultVyvoz.G.Add(new_g);
					}

					// UpdateOriginalXml receives both roots, and the merged result is read back
					// from newVyvoz.Root, so the merge acts on that element in place.
					XDocument newVyvoz = xd.ToXDocument();
					XDocument defVyvoz = defaultVyvoz.ToXml("root").ToXDocument();
					ZpravaZGrcDovoz zprava = new ZpravaZGrcDovoz();
					zprava.UpdateOriginalXml(newVyvoz.Root, defVyvoz.Root);
					VyvozData updatedVyvoz = new VyvozData(Číselníky, (new XDocument(newVyvoz.Root)).ToXmlDocument());

					// Each item's G04 is prefixed with the HS description of its GZB01 (an empty
					// code when null) and a ';', so "box" becomes the description, ';' and "box".
					foreach (Vyvoz.G item in updatedVyvoz.G)
                    {
						var hsCode = item.GZB01 == null ? "" : item.GZB01;
						item.G04 = Číselníky.GetHSDescription(hsCode) + ";" + item.G04;
					}

					// xd is replaced only when the whole block succeeds, so a failure at any step
					// leaves the original input in use.
					xd = updatedVyvoz.ToXml("root");

				}
			}
			catch (Exception) { }



			var vyvoz = new Vyvoz.VyvozData(Číselníky, xd);
			if (vyvoz.G.Count == 0 || vyvoz.G[0] == null)
				throw new ApplicationException("Importovaný soubor neobsahuje korektní vývoz.");
			if (((Vyvoz.G)vyvoz.G[0]).G10 != null)
				vyvoz.ZemeOdeslaniProZasilku = false;
			if (((Vyvoz.G)vyvoz.G[0]).G11 != null)
				vyvoz.ZemeUrceniProZasilku = false;

			// Only the recipient flag is checked here; the sender-flag check from ImportTcpV has
			// no counterpart for vyvoz.
			if (vyvoz.TCE01 == null)
				foreach(Vyvoz.G g in vyvoz.G)
					if(g.GTCE01 != null)
                    {
						vyvoz.ZucastnenyPrijemceProZasilku = false;
						break;
                    }
			// As with the transit import, H43 takes the item count and H01 and H02 are cleared
			// before update or insert.
			vyvoz.H43 = vyvoz.G.Count;
			vyvoz.H01 = null;
			vyvoz.H02 = null;
			if (update)
			{
				UpravVyvoz(vyvoz);
				SendMessageToExpeditors("docdata", "updated", filename, (int)vyvoz.Id, "Byl upraven doklad typu vývoz");
			}
			else
			{
				var masterUser = GetMasterUser();
				vyvoz.Id.UnSet();
				vyvoz.Stav = Vyvoz.VyvozStav.Porizovano;
				vyvoz.VlastnikId = masterUser.Id;
				vyvoz.VlastnikPracoviste = "";
				VložVyvoz(vyvoz);
				GetVyvoz("created", filename, (int)vyvoz.Id);
			}
		}

		/// <summary>
		/// Same pattern with AISD as the items: AOSD05 takes their count, and AOSD01 and AOSD02 are
		/// cleared. Both update and insert take the object by ref.
		/// </summary>
		private void ImportDovozSD(string filename, XmlNode doc, bool update)
		{
			if (doc["root"] == null)
				throw new ApplicationException("Nesprávná struktura xml dokumentu.");
			XmlDocument xd = new XmlDocument();
			xd.InnerXml = doc.InnerXml;
			var dovozSD = new DovozSD(Číselníky, xd);
			if (dovozSD.AISD.Count == 0 || dovozSD.AISD[0] == null)
				throw new ApplicationException("Importovaný soubor neobsahuje korektní dovozSD.");
			dovozSD.AOSD05 = dovozSD.AISD.Count;
			dovozSD.AOSD01 = null;
			dovozSD.AOSD02 = null;
			if (update)
			{
				UpravDovozSD(ref dovozSD);
				SendMessageToExpeditors("docdata", "updated", filename, (int)dovozSD.Id, "Byl upraven doklad typu dovozSD");
			}
			else
			{
				var masterUser = GetMasterUser();
				dovozSD.Id.UnSet();
				dovozSD.Stav = DovozSDStav.Porizovano;
				dovozSD.VlastnikId = masterUser.Id;
				dovozSD.VlastnikPracoviste = "";
				VlozDovozSD(ref dovozSD);
				GetDovozSD("created", filename, (int)dovozSD.Id);
			}
		}

	}
}
