/*
 * Holds a VY document's own fields on top of VyvozVystupData and converts them to and from XML.
 * ProcessToXml writes the two states, the base-class blocks through its Write helpers and this
 * class's fields, while ProcessFromXml reads this class's fields back and takes repeating groups
 * by 1-based position. Parse builds an instance from text and can drop the states. SaveToEjcdCsv
 * exports one CSV row per goods item. PrepocetCen fills ECCena, PrepocetDopravneho splits a
 * transport amount into ECDopravne, and PrepocetG27 sums both into a rounded-up G27, all over the
 * goods list G, as SetH44 does for H44.
 */
namespace ZallaDor.Ncts.Klient.Vyvoz
{
	/// <summary>
	/// Třída datových položek vývozu.
	/// </summary>
	public class VyvozData : VyvozVystupData
	{
		#region Vlastnosti

		/// <summary>
		/// Defaults to Nenastaven, which is also what ProcessFromXml sets when the Stav element is
		/// missing.
		/// </summary>
		public VyvozStav Stav = VyvozStav.Nenastaven;
		/// <summary>
		/// Stored and read back in the same way as Stav.
		/// </summary>
		public VyvozStav PredchoziStav = VyvozStav.Nenastaven;
		public ZallaDor.Common.DatumCas QOPR01;
		public string QOPR04;
		public ZallaDor.Common.DatumCas QOPR02;
		public ZallaDor.Common.CeleCislo QH16;
		public ZallaDor.Common.CeleCislo QH61;
		public ZallaDor.Common.CeleCislo H17;
		public ZallaDor.Common.CeleCislo H17H;
		public string H07;
		public string H05;
		public string H85;
		public string H15;
		public string H16N;
		public ZallaDor.Common.Datum QZOD05;
		public ZallaDor.Common.Datum QPOD01;
		public ZallaDor.Common.CeleCislo H65;
		public string H57;
		public ZallaDor.Common.CeleCislo H58;
		public tabHDOPRH DOPRH;
		public string REP01;
		public string REP02;
		public string REP01N;
		public string REP02N;
		public string REP03N;
		public string REP04N;
		public string REP05N;
		public string REP07N;
		public string TRAN01;
		public ZallaDor.Common.DesetinneCislo TRAN02;
		/// <summary>
		/// The multiplier PrepocetCen applies to each item's ECCenaCizi before dividing by
		/// kurzPocet.
		/// </summary>
		public ZallaDor.Common.DesetinneCislo TRAN03;
		public ZallaDor.Common.CeleCislo TRAN04;
		public ZallaDor.Common.CeleCislo TRAN05;
		public string SKL01;
		public string SKL02;
		public string SKL03;
		public ZallaDor.Common.Datum CRES12;
		public string CRES13;
		public string CRES14;
		public ZallaDor.Common.Datum QSTO05;
		public string QSTO07;
		public string QSTO14;
		public ZallaDor.Common.Datum QSTO01;
		public ZallaDor.Common.Datum PAT02;
		public ZallaDor.Common.Datum H69;
		public string H77;
		public ZallaDor.Common.Cas H34T;
		public string H71;
		public string H12;
		public string H13;
		public ZallaDor.Common.CeleCislo QRDOR05;
		public string PAT14;
		public ZallaDor.Common.CeleCislo PAT05;
		public ZallaDor.Common.Datum PAT20;
		public string PAT08;
		public string COCON01;
		public ZallaDor.Common.CeleCislo H50;
		public System.Collections.ArrayList SI = new System.Collections.ArrayList();
		/// <summary>
		/// Holds plain strings: ProcessFromXml adds each ITI01 text, and ProcessToXml casts every
		/// entry to string, so an entry of another type throws InvalidCastException on writing.
		/// </summary>
		public System.Collections.ArrayList ITI = new System.Collections.ArrayList();
		/// <summary>
		/// Holds GH objects, one for each positional /RHU/QRHU/GH element.
		/// </summary>
		public System.Collections.ArrayList GH = new System.Collections.ArrayList();
		/// <summary>
		/// Holds COSUP objects, each carrying its single COSUP01 value.
		/// </summary>
		public System.Collections.ArrayList COSUP = new System.Collections.ArrayList();
		public string TOP01;
		public string TOP02;
		public string TOP03;
		public string TOP04;
		public string TOP05;
		public string TOP07;
		public string TMAN01;
		public string TMAN02;
		public string TMAN03;
		public string TMAN04;
		public string TMAN05;
		public string TMAN07;
		public ZallaDor.Common.DatumCas QRHU01;
		public ZallaDor.Common.CeleCislo QRHU03;
		public ZallaDor.Common.CeleCislo QRHU04;
		public string QRHU09;
		public string QZRHU01;
		public string QZRHU02;
		public string RHU01;
		public string RHU02;
		public ZallaDor.Common.CeleCislo RHU04;
		public ZallaDor.Common.Datum QRHU05;
		public string CCR01;
		public string CCR02;
		public string ZJP01;
		public string ZJP02;
		/// <summary>
		/// Holds QOPROZ objects, which are written and read as groups of six child values.
		/// </summary>
		public System.Collections.ArrayList QOPROZ = new System.Collections.ArrayList();
		public ZallaDor.Common.Datum QOP01;
		public string QOP05;
		/// <summary>
		/// The divisor used by PrepocetCen; when it is unset or zero, that recalculation is
		/// skipped. It is stored under the KURZPOCET element of /H.
		/// </summary>
		public ZallaDor.Common.CeleCislo kurzPocet;

		#endregion

		#region Metody
		/// <summary>
		/// Every instance of this class reports the document type VY.
		/// </summary>
		public override TypDokladu TypDokladu
		{
			get { return TypDokladu.VY; }
		}

		/// <summary>
		/// Resets H44 to zero before summing, so repeated calls give the same result instead of
		/// accumulating.
		/// </summary>
		public void SetH44()
		{
			H44 = ZallaDor.Common.CeleCislo.Zero;
			foreach (G g in G)
			{
				foreach (GP gp in g.GP)
				{
					// An entry whose GP03 is VL, VO, VR or VY counts as one. Any other entry adds
					// its GP04 and GP05 amounts where they are set. Example: one item with the
					// entries {GP03 "VO"} and {GP03 other, GP04 3, GP05 unset} gives H44 = 1 + 3 =
					// 4.
					if (gp.GP03 == "VL" || gp.GP03 == "VO" || gp.GP03 == "VR" || gp.GP03 == "VY")
					{
						H44++;
					}
					else
					{
						// An entry with neither amount set adds nothing.
						if (gp.GP04.IsSet)
						{
							H44 += gp.GP04;
						}
						if (gp.GP05.IsSet)
						{
							H44 += gp.GP05;
						}
					}
				}
			}
		}
		#endregion

		#region Konstruktory
		/// <summary>
		/// Creates empty tables bound to the shared code lists. The lists SI, ITI, GH, COSUP and
		/// QOPROZ start empty from their initializers.
		/// </summary>
		public VyvozData(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
			this.QSPV = new tabQSPV(ciselniky);
			this.DOPRH = new tabHDOPRH(ciselniky);
			this.SIID = new tabSIID(ciselniky);
		}

		/// <summary>
		/// Builds the same tables before loading. ProcessFromXml appends rows to DOPRH and to the
		/// lists, so these must already exist, and be empty, when FromXml runs.
		/// </summary>
		public VyvozData(Ciselniky ciselniky, System.Xml.XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			this.QSPV = new tabQSPV(ciselniky);
			this.DOPRH = new tabHDOPRH(ciselniky);
			this.SIID = new tabSIID(ciselniky);
			FromXml(xml);
		}

        #endregion

        #region Serializace a deserializace

        // The first name declared for a state: the names added later repeat values and Mono may print any of them, while
        // the documents copied from a Vývoz (CMR, EUR.1, TcpV, Výstup) read the state back by the first one.
        static string NázevStavu(VyvozStav stav)
        {
            // IsLiteral limits the search to the enum's named constants and leaves out the
            // instance value__ field. Array.Find returns the first match in the order GetFields
            // yields.
            System.Reflection.FieldInfo pole = System.Array.Find(typeof(VyvozStav).GetFields(), f => f.IsLiteral && stav.Equals(f.GetValue(null)));
            // A value with no named constant, such as a number cast into the enum, falls back to
            // ToString.
            return pole != null ? pole.Name : stav.ToString();
        }

        protected override void ProcessToXml(SimpleXmlDocument doc)
		{
			// The states are written through NázevStavu, so the Enum.Parse in ProcessFromXml
			// receives a member name it can parse.
			this.WriteApplicationData(doc);
			doc.SetNode("Stav", NázevStavu(Stav));
			doc.SetNode("PredchoziStav", NázevStavu(PredchoziStav));

			WriteHead(doc);

			doc.SetNodeIfNotEmpty("/H/QH16", QH16);
			doc.SetNodeIfNotEmpty("/H/QH61", QH61);
			doc.SetNodeIfNotEmpty("/H/H17", H17);
			doc.SetNodeIfNotEmpty("/H/H17H", H17H);
			doc.SetNodeIfNotEmpty("/H/H07", H07);
			doc.SetNodeIfNotEmpty("/H/H05", H05);
			doc.SetNodeIfNotEmpty("/H/H85", H85);
			doc.SetNodeIfNotEmpty("/H/H15", H15);
			doc.SetNodeIfNotEmpty("/H/H16N", H16N);
			doc.SetNodeIfNotEmpty("/H/QZOD05", QZOD05);
			doc.SetNodeIfNotEmpty("/H/QPOD01", QPOD01);
			doc.SetNodeIfNotEmpty("/H/H65", H65);
			doc.SetNodeIfNotEmpty("/H/H57", H57);
			doc.SetNodeIfNotEmpty("/H/H58", H58);
			doc.SetNodeIfNotEmpty("/H/QSTO05", QSTO05);
			doc.SetNodeIfNotEmpty("/H/QSTO07", QSTO07);
			doc.SetNodeIfNotEmpty("/H/QSTO14", QSTO14);
			doc.SetNodeIfNotEmpty("/H/QSTO01", QSTO01);			
			doc.SetNodeIfNotEmpty("/H/H69", H69);
			doc.SetNodeIfNotEmpty("/PAT/PAT02", PAT02);
			doc.SetNodeIfNotEmpty("/H/H77", H77);
			doc.SetNodeIfNotEmpty("/H/H71", H71);
			doc.SetNodeIfNotEmpty("/H/QRDOR05", QRDOR05);
			doc.SetNodeIfNotEmpty("/H/H34T", H34T);
			doc.SetNodeIfNotEmpty("/H/CRES14", CRES14);
			doc.SetNodeIfNotEmpty("/H/KURZPOCET", kurzPocet);			
			doc.SetNodeIfNotEmpty("/H/H12", H12);
			doc.SetNodeIfNotEmpty("/H/H13", H13);			
			doc.SetNodeIfNotEmpty("/H/H50", H50);

			doc.SetNodeIfNotEmpty("/PAT/PAT14", PAT14);
			doc.SetNodeIfNotEmpty("/PAT/PAT05", PAT05);
			doc.SetNodeIfNotEmpty("/PAT/PAT20", PAT20);
			doc.SetNodeIfNotEmpty("/PAT/PAT08", PAT08);

			doc.SetNodeIfNotEmpty("/COCON/COCON01", COCON01);

			WriteQSPV(doc);

			foreach (HDOPRH dopr in DOPRH)
			{
				// Each row opens its DOPRH group with an empty-valued call before writing the two
				// children. ProcessFromXml reads the groups back by position, DOPRH[1..n], and
				// builds one HDOPRH from DOPRH01 and DOPRH02 of each group.
				doc.SetNodeIfNotEmpty("/DOPRH", "");
				doc.SetNodeIfNotEmpty("/DOPRH/DOPRH01", dopr.HDOPRH01N);
				doc.SetNodeIfNotEmpty("/DOPRH/DOPRH02", dopr.HDOPRH02N);
			}

			WriteTDKL(doc);

			WriteTP(doc);

			doc.SetNodeIfNotEmpty("/REP/REP01", REP01);
			doc.SetNodeIfNotEmpty("/REP/REP02", REP02);
			doc.SetNodeIfNotEmpty("/REP/REP01N", REP01N);
			doc.SetNodeIfNotEmpty("/REP/REP02N", REP02N);
			doc.SetNodeIfNotEmpty("/REP/REP03N", REP03N);
			doc.SetNodeIfNotEmpty("/REP/REP04N", REP04N);
			doc.SetNodeIfNotEmpty("/REP/REP05N", REP05N);
			doc.SetNodeIfNotEmpty("/REP/REP07N", REP07N);

			WriteTE(doc);
			WriteTCE(doc);
			WriteCOXXX(doc);

			WriteDODP(doc);

			doc.SetNodeIfNotEmpty("/TRAN/TRAN01", TRAN01);
			doc.SetNodeIfNotEmpty("/TRAN/TRAN02", TRAN02);
			doc.SetNodeIfNotEmpty("/TRAN/TRAN03", TRAN03);
			doc.SetNodeIfNotEmpty("/TRAN/TRAN04", TRAN04);
			doc.SetNodeIfNotEmpty("/TRAN/TRAN05", TRAN05);

			doc.SetNodeIfNotEmpty("/SKL/SKL01", SKL01);
			doc.SetNodeIfNotEmpty("/SKL/SKL02", SKL02);
			doc.SetNodeIfNotEmpty("/SKL/SKL03", SKL03);

			WriteCRES(doc);

			doc.SetNodeIfNotEmpty("/CRES/CRES12", CRES12);
			doc.SetNodeIfNotEmpty("/CRES/CRES13", CRES13);

			// Each ITI entry gets its own group holding ITI01, in list order, so the positional
			// ITI[pos] read returns the entries in the same order.
			foreach (string iti in ITI)
			{
				doc.SetNodeIfNotEmpty("/ITI", "");
				doc.SetNodeIfNotEmpty("/ITI/ITI01", iti);
			}

			doc.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP01", TOP01);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP02", TOP02);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP03", TOP03);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP04", TOP04);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP05", TOP05);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP07", TOP07);

			doc.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN01", TMAN01);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN02", TMAN02);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN03", TMAN03);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN04", TMAN04);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN05", TMAN05);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN07", TMAN07);

			// GH and COSUP groups follow the same one-group-per-entry pattern, nested under
			// /RHU/QRHU.
			foreach (GH gh in GH)
			{
				doc.SetNodeIfNotEmpty("/RHU/QRHU/GH", "");
				doc.SetNodeIfNotEmpty("/RHU/QRHU/GH/GH01", gh.GH01);
				doc.SetNodeIfNotEmpty("/RHU/QRHU/GH/GH02", gh.GH02);
				doc.SetNodeIfNotEmpty("/RHU/QRHU/GH/GH03", gh.GH03);
			}

			foreach (COSUP cosup in COSUP)
			{
				doc.SetNodeIfNotEmpty("/RHU/QRHU/COSUP", "");
				doc.SetNodeIfNotEmpty("/RHU/QRHU/COSUP/COSUP01", cosup.COSUP01);
			}            

			// QRHU01 and QOPR02 use an explicit date-and-time pattern, and QRHU05 and QOP01 use a
			// date-only pattern. The other date fields use the helper's default formatting.
			doc.SetNodeIfNotEmpty("/RHU/QRHU/QRHU01", QRHU01, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/RHU/QRHU/QRHU03", QRHU03);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/QRHU04", QRHU04);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/QRHU09", QRHU09);

			doc.SetNodeIfNotEmpty("/RHU/QRHU/QZRHU/QZRHU01", QZRHU01);
			doc.SetNodeIfNotEmpty("/RHU/QRHU/QZRHU/QZRHU02", QZRHU02);

			doc.SetNodeIfNotEmpty("/RHU/RHU01", RHU01);
			doc.SetNodeIfNotEmpty("/RHU/RHU02", RHU02);
			doc.SetNodeIfNotEmpty("/RHU/RHU04", RHU04);

			doc.SetNodeIfNotEmpty("/RHU/QRHU05", QRHU05, "yyyyMMdd");

			doc.SetNodeIfNotEmpty("/CCR/CCR01", CCR01);
			doc.SetNodeIfNotEmpty("/CCR/CCR02", CCR02);

			doc.SetNodeIfNotEmpty("/ZJP/ZJP01", ZJP01);
			doc.SetNodeIfNotEmpty("/ZJP/ZJP02", ZJP02);

			// Writes one QOPROZ group per entry with its six fields, matching the positional read
			// in ProcessFromXml.
			foreach (QOPROZ qopRoz in QOPROZ)
			{
				doc.SetNodeIfNotEmpty("/QOP/QOPROZ", "");
				doc.SetNodeIfNotEmpty("/QOP/QOPROZ/QOPROZ01", qopRoz.QOPROZ01);
				doc.SetNodeIfNotEmpty("/QOP/QOPROZ/QOPROZ02", qopRoz.QOPROZ02);
				doc.SetNodeIfNotEmpty("/QOP/QOPROZ/QOPROZ03", qopRoz.QOPROZ03);
				doc.SetNodeIfNotEmpty("/QOP/QOPROZ/QOPROZ04", qopRoz.QOPROZ04);
				doc.SetNodeIfNotEmpty("/QOP/QOPROZ/QOPROZ05", qopRoz.QOPROZ05);
				doc.SetNodeIfNotEmpty("/QOP/QOPROZ/QOPROZ06", qopRoz.QOPROZ06);
			}

			doc.SetNodeIfNotEmpty("/QOP/QOP01", QOP01, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/QOP/QOP05", QOP05);
			doc.SetNodeIfNotEmpty("/QOPR/QOPR01", QOPR01);
			doc.SetNodeIfNotEmpty("/QOPR/QOPR04", QOPR04);
			doc.SetNodeIfNotEmpty("/QOPR/QOPR02", QOPR02, "yyyyMMdd HHmmss");

			// Item-level data is written last, after all header blocks.
			WriteSI(doc);

			WriteG(doc);
		}

		protected override void ProcessFromXml(SimpleXmlDocumentReader doc)
		{
			System.Xml.XmlNode node;
			Stav = (node = doc.SelectSingleNode("/*/Stav")) != null ? (VyvozStav)System.Enum.Parse(typeof(VyvozStav), node.InnerText) : VyvozStav.Nenastaven;
			PredchoziStav = (node = doc.SelectSingleNode("/*/PredchoziStav")) != null ? (VyvozStav)System.Enum.Parse(typeof(VyvozStav), node.InnerText) : VyvozStav.Nenastaven;

			this.QH16 = doc.GetNodeAsCeleCislo("/*/H/QH16");
			this.QH61 = doc.GetNodeAsCeleCislo("/*/H/QH61");
			this.H17 = doc.GetNodeAsCeleCislo("/*/H/H17");
			this.H17H = doc.GetNodeAsCeleCislo("/*/H/H17H");
			this.H07 = doc.GetNodeAsString("/*/H/H07");
			this.H05 = doc.GetNodeAsString("/*/H/H05");
			this.H85 = doc.GetNodeAsString("/*/H/H85");
			this.H15 = doc.GetNodeAsString("/*/H/H15");
			this.H16N = doc.GetNodeAsString("/*/H/H16N");
			this.QZOD05 = doc.GetNodeAsDatum("/*/H/QZOD05");
			this.QPOD01 = doc.GetNodeAsDatum("/*/H/QPOD01");
			this.H65 = doc.GetNodeAsCeleCislo("/*/H/H65");
			this.H57 = doc.GetNodeAsString("/*/H/H57");
			this.H58 = doc.GetNodeAsCeleCislo("/*/H/H58");
			this.kurzPocet = doc.GetNodeAsCeleCislo("*/H/KURZPOCET");			
			this.QSTO05 = doc.GetNodeAsDatum("/*/H/QSTO05");
			this.QSTO07 = doc.GetNodeAsString("/*/H/QSTO07");
			this.QSTO14 = doc.GetNodeAsString("/*/H/QSTO14");
			this.QSTO01 = doc.GetNodeAsDatum("/*/H/QSTO01");			
			this.H69 = doc.GetNodeAsDatum("/*/H/H69");
			this.PAT02 = doc.GetNodeAsDatum("/*/PAT/PAT02");
			this.H77 = doc.GetNodeAsString("/*/H/H77");
			this.H71 = doc.GetNodeAsString("/*/H/H71");
			this.QRDOR05 = doc.GetNodeAsCeleCislo("/*/H/QRDOR05");
			this.H34T = doc.GetNodeAsCas("/*/H/H34T");
			this.CRES14 = doc.GetNodeAsString("/*/H/CRES14");

			this.PAT14 = doc.GetNodeAsString("/*/PAT/PAT14");
			this.PAT05 = doc.GetNodeAsCeleCislo("/*/PAT/PAT05");
			this.PAT20 = doc.GetNodeAsDatum("/*/PAT/PAT20");
			this.PAT08 = doc.GetNodeAsString("/*/PAT/PAT08");

			this.COCON01 = doc.GetNodeAsString("/*/COCON/COCON01");

			this.H12 = doc.GetNodeAsString("/*/H/H12");
			this.H13 = doc.GetNodeAsString("/*/H/H13");
			this.H50 = doc.GetNodeAsCeleCislo("/*/H/H50");

			#region DOPRH

			// XPath positions are 1-based, so pos runs from 1 to the count of DOPRH elements. Each
			// pass adds one HDOPRH built from that element's two children.
			for (int pos = 1; pos <= doc.SelectNodes("/*/DOPRH").Count; pos++)
			{
				DOPRH.Add(new HDOPRH(
					doc.GetNodeAsString("/*/DOPRH[" + pos + "]/DOPRH01"),
					doc.GetNodeAsString("/*/DOPRH[" + pos + "]/DOPRH02")
					));
			}

			#endregion

			this.REP01 = doc.GetNodeAsString("/*/REP/REP01");
			this.REP02 = doc.GetNodeAsString("/*/REP/REP02");
			this.REP01N = doc.GetNodeAsString("/*/REP/REP01N");
			this.REP02N = doc.GetNodeAsString("/*/REP/REP02N");
			this.REP03N = doc.GetNodeAsString("/*/REP/REP03N");
			this.REP04N = doc.GetNodeAsString("/*/REP/REP04N");
			this.REP05N = doc.GetNodeAsString("/*/REP/REP05N");
			this.REP07N = doc.GetNodeAsString("/*/REP/REP07N");

			this.COEXP01 = doc.GetNodeAsString("/*/COEXP/COEXP01");
			this.COEXIT01 = doc.GetNodeAsString("/*/COEXIT/COEXIT01");

			#region TRAN

			this.TRAN01 = doc.GetNodeAsString("/*/TRAN/TRAN01");
			this.TRAN02 = doc.GetNodeAsDesetinneCislo("/*/TRAN/TRAN02");
			this.TRAN03 = doc.GetNodeAsDesetinneCislo("/*/TRAN/TRAN03");
			this.TRAN04 = doc.GetNodeAsCeleCislo("/*/TRAN/TRAN04");
			this.TRAN05 = doc.GetNodeAsCeleCislo("/*/TRAN/TRAN05");

			#endregion

			this.SKL01 = doc.GetNodeAsString("/*/SKL/SKL01");
			this.SKL02 = doc.GetNodeAsString("/*/SKL/SKL02");
			this.SKL03 = doc.GetNodeAsString("/*/SKL/SKL03");

			this.CRES12 = doc.GetNodeAsDatum("/*/CRES/CRES12");
			this.CRES13 = doc.GetNodeAsString("/*/CRES/CRES13");

			#region ITI

			// Entries are appended as strings in document order. Nothing clears the list first, so
			// the stored order matches the XML only on a fresh instance.
			for (int pos = 1; pos <= doc.SelectNodes("/*/ITI").Count; pos++)
			{
				ITI.Add(doc.GetNodeAsString("/*/ITI[" + pos + "]/ITI01"));
			}

			#endregion

			this.TOP01 = doc.GetNodeAsString("/*/RHU/QRHU/TOP/TOP01");
			this.TOP02 = doc.GetNodeAsString("/*/RHU/QRHU/TOP/TOP02");
			this.TOP03 = doc.GetNodeAsString("/*/RHU/QRHU/TOP/TOP03");
			this.TOP04 = doc.GetNodeAsString("/*/RHU/QRHU/TOP/TOP04");
			this.TOP05 = doc.GetNodeAsString("/*/RHU/QRHU/TOP/TOP05");
			this.TOP07 = doc.GetNodeAsString("/*/RHU/QRHU/TOP/TOP07");

			this.TMAN01 = doc.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN01");
			this.TMAN02 = doc.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN02");
			this.TMAN03 = doc.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN03");
			this.TMAN04 = doc.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN04");
			this.TMAN05 = doc.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN05");
			this.TMAN07 = doc.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN07");

			#region GH

			// Adds one GH for each /RHU/QRHU/GH element, taking its three child values as strings.
			for (int pos = 1; pos <= doc.SelectNodes("/*/RHU/QRHU/GH").Count; pos++)
			{
				GH.Add(new GH(
					doc.GetNodeAsString("/*/RHU/QRHU/GH[" + pos + "]/GH01"),
					doc.GetNodeAsString("/*/RHU/QRHU/GH[" + pos + "]/GH02"),
					doc.GetNodeAsString("/*/RHU/QRHU/GH[" + pos + "]/GH03")));
			}

			#endregion

			#region COSUP

			for (int pos = 1; pos <= doc.SelectNodes("/*/RHU/QRHU/COSUP").Count; pos++)
			{
				COSUP.Add(new COSUP(
					doc.GetNodeAsString("/*/RHU/QRHU/COSUP[" + pos + "]/COSUP01")));
			}

			#endregion        					

			this.QRHU01 = doc.GetNodeAsDatumCas("/*/RHU/QRHU/QRHU01");
			this.QRHU03 = doc.GetNodeAsCeleCislo("/*/RHU/QRHU/QRHU03");
			this.QRHU04 = doc.GetNodeAsCeleCislo("/*/RHU/QRHU/QRHU04");
			this.QRHU09 = doc.GetNodeAsString("/*/RHU/QRHU/QRHU09");

			this.QZRHU01 = doc.GetNodeAsString("/*/RHU/QRHU/QZRHU/QZRHU01");
			this.QZRHU02 = doc.GetNodeAsString("/*/RHU/QRHU/QZRHU/QZRHU02");

			this.RHU01 = doc.GetNodeAsString("/*/RHU/RHU01");
			this.RHU02 = doc.GetNodeAsString("/*/RHU/RHU02");
			this.RHU04 = doc.GetNodeAsCeleCislo("/*/RHU/RHU04");

			this.QRHU05 = doc.GetNodeAsDatum("/*/RHU/QRHU05");

			this.CCR01 = doc.GetNodeAsString("/*/CCR/CCR01");
			this.CCR02 = doc.GetNodeAsString("/*/CCR/CCR02");

			this.ZJP01 = doc.GetNodeAsString("/*/ZJP/ZJP01");
			this.ZJP02 = doc.GetNodeAsString("/*/ZJP/ZJP02");

			#region QOPROZ

			// QOPROZ02 is read as a whole number and the other five children as strings, in the
			// order the QOPROZ constructor takes them.
			for (int pos = 1; pos <= doc.SelectNodes("/*/QOP/QOPROZ").Count; pos++)
			{
				QOPROZ.Add(new QOPROZ(
					doc.GetNodeAsString("/*/QOP/QOPROZ[" + pos + "]/QOPROZ01"),
					doc.GetNodeAsCeleCislo("/*/QOP/QOPROZ[" + pos + "]/QOPROZ02"),
					doc.GetNodeAsString("/*/QOP/QOPROZ[" + pos + "]/QOPROZ03"),
					doc.GetNodeAsString("/*/QOP/QOPROZ[" + pos + "]/QOPROZ04"),
					doc.GetNodeAsString("/*/QOP/QOPROZ[" + pos + "]/QOPROZ05"),
					doc.GetNodeAsString("/*/QOP/QOPROZ[" + pos + "]/QOPROZ06")
				));
			}
			#endregion

			this.QOP01 = doc.GetNodeAsDatum("/*/QOP/QOP01");
			this.QOP05 = doc.GetNodeAsString("/*/QOP/QOP05");
			this.QOPR01 = doc.GetNodeAsDatumCas("/*/QOPR/QOPR01");
			this.QOPR04 = doc.GetNodeAsString("/*/QOPR/QOPR04");
			this.QOPR02 = doc.GetNodeAsDatumCas("/*/QOPR/QOPR02");
		}

		/// <summary>
		/// Loads Zdroj after EnsureCorrectXmlStart has adjusted its start, then builds the instance
		/// through the XML constructor.
		/// </summary>
		public static VyvozData Parse(Ciselniky ciselniky, string Zdroj, bool ignoreState = false)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);
			System.Xml.XmlDocument xmlSouvisejici = new System.Xml.XmlDocument();
			xmlSouvisejici.LoadXml(Zdroj);
			// With ignoreState, the first Stav and PredchoziStav elements found anywhere under the
			// root are removed, so ProcessFromXml sees neither and both states come back as
			// Nenastaven. Both elements must be present, because the removal goes through the node
			// that Item(0) returns.
			if (ignoreState)
			{
				System.Xml.XmlNode node = xmlSouvisejici.DocumentElement.GetElementsByTagName("Stav").Item(0);
				node.ParentNode.RemoveChild(node);
				node = xmlSouvisejici.DocumentElement.GetElementsByTagName("PredchoziStav").Item(0);
				node.ParentNode.RemoveChild(node);
			}
			return new VyvozData(ciselniky, xmlSouvisejici);
		}
		#endregion

		#region Uložení do EJCD formátu
		/// <summary>
		/// Writes a header row and then one row per goods item to a Windows-1250 text file at path,
		/// overwriting that file. Each value is quoted with inner quotes doubled, and values are
		/// separated by semicolons.
		/// </summary>
		public void SaveToEjcdCsv(string path)
		{
			// This check runs before the file is opened, so a declaration with no items leaves any
			// existing file at path untouched.
			if (this.G.Count == 0) throw new System.ApplicationException("Nelze exportovat vývoz, který nemá žádnou položku zboží.");

			System.IO.StreamWriter writer = new System.IO.StreamWriter(path, false, System.Text.Encoding.GetEncoding(1250));
			writer.WriteLine("\"Sazební zařazení\";\"Množství\";\"Hmotnost hrubá\";\"Hmotnost čistá\";\"Cena v CZK\";\"Ekonomické množství\";\"Popis\";\"Předchozí evidence\";\"Nákladové kusy\";\"Datum podání\";\"Země odeslání\";\"SPZ\";\"Hlavní povinný - název\";\"Hlavní povinný - ulice\";\"Hlavní povinný - město\";\"Hlavní povinný - stát\";\"Odesilatel - název\";\"Odesilatel - ulice\";\"Odesilatel - město\";\"Odesilatel - stát\";\"Příjemce - název\";\"Příjemce - ulice\";\"Příjemce - město\";\"Příjemce - stát\"");
			foreach (G g in G)
			{
				// The item's first GP entry supplies this column. An item with no GP entries, or
				// with GP05 unset, gives an empty quoted field.
				writer.Write("\"" + (g.GP.Count > 0 && ((GP)g.GP[0]).GP05.IsSet ? ((GP)g.GP[0]).GP05.ToString().Replace("\"", "\"\"") : "") + "\";"); // Sazební zařazení
				writer.Write("\"" + (g.G06.IsSet ? g.G06.ToString().Replace("\"", "\"\"") : "") + "\";"); // Množství
				writer.Write("\"" + (g.G08.IsSet ? g.G08.ToString().Replace("\"", "\"\"") : "") + "\";"); // Hmotnost hrubá
				// Besides doubling quotes, this replaces CRLF pairs in G04 with spaces so the
				// value cannot split the row. No other field gets that replacement.
				writer.Write("\"" + (g.G04 != null ? g.G04.Replace("\"", "\"\"").Replace("\r\n", " ") : "") + "\";"); // Hmotnost čistá
				writer.Write("\"" + (g.GPA.Count > 0 && ((GPA)g.GPA[0]).GPA02 != null ? ((GPA)g.GPA[0]).GPA02.Replace("\"", "\"\"") : "") + "\";"); // Cena v CZK
				writer.Write("\"" + (g.GP.Count > 0 && ((GP)g.GP[0]).GP04.IsSet ? ((GP)g.GP[0]).GP04.ToString().Replace("\"", "\"\"") : "") + "\";"); // Ekonomické množství
				// Header-level values such as QPOD01, the first QSPV row and TP01 to TP05 repeat
				// on every item row.
				writer.Write("\"" + (this.QPOD01.IsSet ? this.QPOD01.ToString().Replace("\"", "\"\"") : "") + "\";"); // Popis

				// When ZemeOdeslaniProZasilku is set, the declaration-wide H09 goes on every row;
				// otherwise each item's own G10 is used.
				if (this.ZemeOdeslaniProZasilku)
				{
					writer.Write("\"" + (this.H09 != null ? this.H09.Replace("\"", "\"\"") : "") + "\";"); // Země odeslání
				}
				else
				{
					writer.Write("\"" + (g.G10 != null ? g.G10.Replace("\"", "\"\"") : "") + "\";"); // Země odeslání
				}

				writer.Write("\"" + (this.QSPV.Rows.Count > 0 && this.QSPV[0].QSPV01 != null ? this.QSPV[0].QSPV01.Replace("\"", "\"\"") : "") + "\";"); // SPZ
				writer.Write("\"" + (TP01 != null ? TP01.Replace("\"", "\"\"") : "") + "\";"); // Hlavní povinný - název
				writer.Write("\"" + (TP02 != null ? TP02.Replace("\"", "\"\"") : "") + "\";"); // Hlavní povinný - ulice
				writer.Write("\"" + (TP04 != null ? TP04.Replace("\"", "\"\"") : "") + "\";"); // Hlavní povinný - město
				writer.Write("\"" + (TP05 != null ? TP05.Replace("\"", "\"\"") : "") + "\";"); // Hlavní povinný - stát

				// The flag chooses between the declaration-level TCE fields and the item's GTCE
				// fields. The last field of either branch has no trailing semicolon because it
				// ends the row.
				if (this.ZucastnenyPrijemceProZasilku)
				{
					writer.Write("\"" + (TCE01 != null ? TCE01.Replace("\"", "\"\"") : "") + "\";"); // Příjemce - název
					writer.Write("\"" + (TCE02 != null ? TCE02.Replace("\"", "\"\"") : "") + "\";"); // Příjemce - ulice
					writer.Write("\"" + (TCE04 != null ? TCE04.Replace("\"", "\"\"") : "") + "\";"); // Příjemce - město
					writer.Write("\"" + (TCE05 != null ? TCE05.Replace("\"", "\"\"") : "") + "\""); // Příjemce - stát
				}
				else
				{
					writer.Write("\"" + (g.GTCE01 != null ? g.GTCE01.Replace("\"", "\"\"") : "") + "\";"); // Příjemce - název
					writer.Write("\"" + (g.GTCE02 != null ? g.GTCE02.Replace("\"", "\"\"") : "") + "\";"); // Příjemce - ulice
					writer.Write("\"" + (g.GTCE04 != null ? g.GTCE04.Replace("\"", "\"\"") : "") + "\";"); // Příjemce - město
					writer.Write("\"" + (g.GTCE05 != null ? g.GTCE05.Replace("\"", "\"\"") : "") + "\""); // Příjemce - stát
				}

				// Ends the row with Environment.NewLine, the same ending WriteLine used for the
				// header by default.
				writer.Write(System.Environment.NewLine);
			}
			// Close flushes the buffered rows to the file.
			writer.Close();
		}
		#endregion

		/// <summary>
		/// Sets ECCena = ECCenaCizi × TRAN03 ÷ kurzPocet for each item whose ECCenaCizi is set;
		/// other items keep their ECCena. Example: ECCenaCizi 200, TRAN03 2.5 and kurzPocet 100
		/// give ECCena 5.
		/// </summary>
		public void PrepocetCen()
		{
			// An unset or zero kurzPocet skips the whole recalculation, which also keeps the
			// division away from zero.
			if (kurzPocet.IsSet && kurzPocet != ZallaDor.Common.CeleCislo.Zero)
			{
				foreach (G g in this.G)
				{
					if (g.ECCenaCizi.IsSet)
					{
						// The arithmetic runs in decimal, and no rounding is applied here.
						g.ECCena = (ZallaDor.Common.DesetinneCislo)(System.Convert.ToDecimal(g.ECCenaCizi) * System.Convert.ToDecimal(this.TRAN03) / System.Convert.ToDecimal((long)kurzPocet));
					}
				}
			}
		}

		/// <summary>
		/// Splits dopravne across the goods items into ECDopravne, weighted by G27 when podleCen is
		/// true and by G06 otherwise. An item with its weight unset counts as zero.
		/// </summary>
		public void PrepocetDopravneho(ZallaDor.Common.DesetinneCislo dopravne, bool podleCen)
		{
			ZallaDor.Common.DesetinneCislo denominator = podleCen ? G27Sum : G06Sum;
			// A zero denominator is replaced by one, so the division cannot fail.
			if (denominator == (ZallaDor.Common.DesetinneCislo)decimal.Zero) { denominator = (ZallaDor.Common.DesetinneCislo)decimal.One; }

			ZallaDor.Common.DesetinneCislo zbyvajiciDopravne = dopravne;
			ZallaDor.Common.DesetinneCislo dd;
			int i = 0;
			foreach (G g in G)
			{
				i++;
				// Every item except the last gets its share rounded to two decimals; Math.Round on
				// decimal rounds midpoints to even. The last item takes whatever remains, so with
				// at least one item the shares add up to dopravne exactly. Example: 100 over three
				// equal weights gives 33.33, 33.33 and 100 − 66.66 = 33.34.
				if (i != G.Count)
				{
					dd = (ZallaDor.Common.DesetinneCislo)System.Math.Round(podleCen ? (g.G27.IsSet ? (decimal)g.G27 : decimal.Zero) / (decimal)denominator * (decimal)dopravne : (g.G06.IsSet ? (decimal)g.G06 : decimal.Zero) / (decimal)denominator * (decimal)dopravne, 2);
				}
				else
				{
					dd = zbyvajiciDopravne;
				}
				// zbyvajiciDopravne tracks the amount not yet assigned and reaches zero after the
				// last item.
				zbyvajiciDopravne = (ZallaDor.Common.DesetinneCislo)((decimal)zbyvajiciDopravne - (decimal)dd);
				g.ECDopravne = dd;
			}
		}

		/// <summary>
		/// Sets G27 from ECCena plus ECDopravne, counting ECDopravne as zero when it is unset. The
		/// result reflects PrepocetCen and PrepocetDopravneho only if they ran first. Items without
		/// ECCena keep their G27.
		/// </summary>
		public void PrepocetG27()
		{
			foreach (G g in G)
			{
				if (g.ECCena.IsSet)
				{
					g.G27 = (ZallaDor.Common.DesetinneCislo)((decimal)g.ECCena + (g.ECDopravne.IsSet ? (decimal)g.ECDopravne : decimal.Zero)); // Hodnota vcetne poplatku

					// For a positive sum, a fractional value is raised to the next whole number;
					// for example, 120.40 + 33.33 = 153.73 becomes 154. A whole sum keeps its
					// value.
					if (System.Math.Truncate((decimal)g.G27) != (decimal)g.G27)
					{
						g.G27 = (ZallaDor.Common.DesetinneCislo)(System.Math.Truncate((decimal)g.G27) + 1);
					}
					else
					{
						g.G27 = (ZallaDor.Common.DesetinneCislo)System.Math.Truncate((decimal)g.G27);
					}
				}
			}
		}
	}
}
