/*
 * Holds one import document as public fields and converts it to and from XML. ToXml writes every
 * field under a caller-chosen root element, nesting the HCO list down through GCO and GPA to the
 * QGPAP and GPAGMJD lists. FromXml reads the same paths back by 1-based XPath position. Parse
 * trims any text before the first '<', loads the XML and goes through the XML constructor, which
 * calls FromXml. Transform and SaveToFile both start from ToXml's output: the first runs an XSLT
 * template from a resource assembly over it, and the second writes it to disk with an ISO-8859-2
 * declaration.
 */
using System;
using System.Xml;
using System.Collections;
using System.Xml.Xsl;
using System.Text;
using System.IO;

using System.Resources;

using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_SO
{
	/// <summary>
	/// Each field maps to an XML element of the same name under the root, and lettered groups such
	/// as H, TDKL, REP or QVYH become wrapper elements. ToXml and FromXml must list the same paths,
	/// or a field will not survive a round trip.
	/// </summary>
	public class DovozSO : Doklad
	{
		#region Globální prvky

		public string Nazev;
		public string PrijatyDoklad;

		public string GuidScenare;
		public string DeklarantGuidScenare;

		public CeleCislo Id;
		public CeleCislo VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;

		public DatumCas Vytvoreno;
		public DatumCas NaposledyUpraveno;
		public DatumCas DeklaracePodana;

		public override TypDokladu TypDokladu
		{
			get { return TypDokladu.DovozSO; }
		}

		public string IdSubjektu;
		public string CisloJednacihoPovoleni;
		public string KodoveCislo;
		/// <summary>
		/// Both constructors store this reference, and Parse passes it through; the code here never
		/// replaces it afterwards.
		/// </summary>
		public Ciselniky ciselniky;
		public string Poznamka;
		/// <summary>
		/// Stav and PredchoziStav are the only fields ToXml writes with SetNode rather than
		/// SetNodeIfNotEmpty, so the output always carries both, even at the enum's default value.
		/// </summary>
		public DovozSOStav Stav;
		public DovozSOStav PredchoziStav;

		public string Vymer;

		#endregion

		#region H prvky

		public string H02;
		public string H16N;
		public string H79;
		public string H01;

		#endregion

		#region  TDKL

		public string TDKL07;
		public string TDKL01;
		public string TDKL02;
		public string TDKL03;
		public string TDKL04;
		public string TDKL05;

		#endregion

		#region REP

		public string REP01;
		public string REP02;
		public string REP07N;
		public string REP01N;
		public string REP02N;
		public string REP03N;
		public string REP04N;
		public string REP05N;

		#endregion

		#region CO

		public string CO01;

		#endregion

		#region HCO

		/// <summary>
		/// Items must be HCO instances, because ToXml casts each one to HCO in its foreach and any
		/// other type throws InvalidCastException there.
		/// </summary>
		public ArrayList HCO = new ArrayList();

		#endregion

		#region QPOD

		public DatumCas QPOD01;

		#endregion

		#region QREG

		public DatumCas QREG01;

		#endregion

		#region QVYH

		public DatumCas QVYH01;
		public string QVYH03;
		public string QVYH04;

		#endregion

		#region QZAM

		public DatumCas QZAM01;
		public string QZAM03;
		public string QZAM04;

		#endregion

		#region Konstruktor a inicializace

		/// <summary>
		/// Leaves every document field at null or its default and the HCO list empty, for a
		/// document that will be filled in code.
		/// </summary>
		public DovozSO(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		/// <summary>
		/// Any exception from the reader helpers in FromXml, other than the two caught around Stav
		/// and PredchoziStav, propagates out of this constructor.
		/// </summary>
		public DovozSO(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			FromXml(xml);
		}

		#endregion

		#region Serializace

		/// <summary>
		/// Builds a fresh SimpleXmlDocument on each call, so the result is a snapshot of the fields
		/// at that moment. Paths starting with '/' are relative to the given root element.
		/// </summary>
		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument x = new SimpleXmlDocument(RootElementName);

			x.SetNode("Stav", Stav.ToString());
			x.SetNode("PredchoziStav", PredchoziStav.ToString());

			x.SetNodeIfNotEmpty("/Nazev", Nazev);
			x.SetNodeIfNotEmpty("/PrijatyDoklad", PrijatyDoklad);

			x.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			x.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);

			x.SetNodeIfNotEmpty("/Id", Id);
			x.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			x.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			x.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			x.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			x.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno);
			x.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
			x.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			x.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
			x.SetNodeIfNotEmpty("/KodoveCislo", KodoveCislo);
			x.SetNodeIfNotEmpty("/Poznamka", Poznamka);

			x.SetNodeIfNotEmpty("/Vymer", Vymer);

			x.SetNodeIfNotEmpty("/H/H02", H02);
			x.SetNodeIfNotEmpty("/H/H16N", H16N);
			x.SetNodeIfNotEmpty("/H/H79", H79);
			x.SetNodeIfNotEmpty("/H/H01", H01);

			x.SetNodeIfNotEmpty("/TDKL/TDKL07", TDKL07);
			x.SetNodeIfNotEmpty("/TDKL/TDKL01", TDKL01);
			x.SetNodeIfNotEmpty("/TDKL/TDKL02", TDKL02);
			x.SetNodeIfNotEmpty("/TDKL/TDKL03", TDKL03);
			x.SetNodeIfNotEmpty("/TDKL/TDKL04", TDKL04);
			x.SetNodeIfNotEmpty("/TDKL/TDKL05", TDKL05);

			x.SetNodeIfNotEmpty("/REP/REP01", REP01);
			x.SetNodeIfNotEmpty("/REP/REP02", REP02);
			x.SetNodeIfNotEmpty("/REP/REP07N", REP07N);
			x.SetNodeIfNotEmpty("/REP/REP01N", REP01N);
			x.SetNodeIfNotEmpty("/REP/REP02N", REP02N);
			x.SetNodeIfNotEmpty("/REP/REP03N", REP03N);
			x.SetNodeIfNotEmpty("/REP/REP04N", REP04N);
			x.SetNodeIfNotEmpty("/REP/REP05N", REP05N);

			x.SetNodeIfNotEmpty("/CO/CO01", CO01);

			// For each list item, the empty-valued call for the wrapper element (HCO, GCO, GPA,
			// QGPAP, GPAGMJD) comes first and its child values follow. The children of one item
			// are therefore written right after that item's wrapper.
			foreach (HCO hco in this.HCO)
			{
				x.SetNodeIfNotEmpty("/HCO", "");

				foreach (GCO gco in hco.GCO)
				{
					x.SetNodeIfNotEmpty("/HCO/GCO", "");
					x.SetNodeIfNotEmpty("/HCO/GCO/GZB/GZB01", gco.GZB01);
					x.SetNodeIfNotEmpty("/HCO/GCO/GZB/GZB02", gco.GZB02);

					foreach (GPA gpa in gco.GPA)
					{
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA", "");

						foreach (QGPAP qgpap in gpa.QGPAP)
						{
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP", "");
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP/QGPAP01", qgpap.QGPAP01);
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP/QGPAP02", qgpap.QGPAP02);
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP/QGPAP03", qgpap.QGPAP03);
						}

						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAMP/GPAMP01", gpa.GPAMP01);

						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJ/GPAGMJ01", gpa.GPAGMJ01);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJ/GPAGMJ02", gpa.GPAGMJ02);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJ/GPAGMJ03", gpa.GPAGMJ03);

						foreach (GPAGMJD gpagmjd in gpa.GPAGMJD)
						{
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD", "");
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD01", gpagmjd.GPAGMJD01);
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD02", gpagmjd.GPAGMJD02);
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD03", gpagmjd.GPAGMJD03);
							x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD04", gpagmjd.GPAGMJD04);
						}

						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA00", gpa.GPA00);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA02", gpa.GPA02);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA03", gpa.GPA03);

						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA01", gpa.QGPA01);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA03", gpa.QGPA03);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA04", gpa.QGPA04);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA05", gpa.QGPA05);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA06", gpa.QGPA06);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA07", gpa.QGPA07);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA08", gpa.QGPA08);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA15", gpa.QGPA15);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA16", gpa.QGPA16);
						x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA17", gpa.QGPA17);
					}

					x.SetNodeIfNotEmpty("/HCO/GCO/GCO01", gco.GCO01);
					x.SetNodeIfNotEmpty("/HCO/GCO/G24", gco.G24);
				}

				x.SetNodeIfNotEmpty("/HCO/HCO00", hco.HCO00);
				x.SetNodeIfNotEmpty("/HCO/HCO01", hco.HCO01);
				x.SetNodeIfNotEmpty("/HCO/HCO09", hco.HCO09);
				x.SetNodeIfNotEmpty("/HCO/HCO10", hco.HCO10);
				// HCO11 is written as date only, eight digits in year-month-day order. FromXml
				// reads it back with GetNodeAsDatum to match.
				x.SetNodeIfNotEmpty("/HCO/HCO11", hco.HCO11, "yyyyMMdd");
				x.SetNodeIfNotEmpty("/HCO/HCO12", hco.HCO12);
			}

			// The four Q timestamps use an eight-digit date, a space and a six-digit 24-hour time.
			// Vytvoreno and the other global DatumCas fields use the overload without a format
			// string.
			x.SetNodeIfNotEmpty("/QPOD/QPOD01", QPOD01, "yyyyMMdd HHmmss");
			x.SetNodeIfNotEmpty("/QREG/QREG01", QREG01, "yyyyMMdd HHmmss");
			x.SetNodeIfNotEmpty("/QVYH/QVYH01", QVYH01, "yyyyMMdd HHmmss");
			x.SetNodeIfNotEmpty("/QVYH/QVYH03", QVYH03);
			x.SetNodeIfNotEmpty("/QVYH/QVYH04", QVYH04);
			x.SetNodeIfNotEmpty("/QZAM/QZAM01", QZAM01, "yyyyMMdd HHmmss");
			x.SetNodeIfNotEmpty("/QZAM/QZAM03", QZAM03);
			x.SetNodeIfNotEmpty("/QZAM/QZAM04", QZAM04);

			return x;
		}

		/// <summary>
		/// Reads the document XML back into the fields and appends to the HCO list. It adds to the
		/// list rather than replacing it, and the constructor calls it while the list is still
		/// empty.
		/// </summary>
		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader x = new SimpleXmlDocumentReader(xml);
			XmlNode stavNode;
			try
			{
				stavNode = x.SelectSingleNode("/*/Stav");
				// A missing Stav element yields default(DovozSOStav), while text Enum.Parse
				// rejects, such as an unknown or wrongly cased name, lands in the catch and yields
				// Nespecifikovano.
				Stav = stavNode != null ? (DovozSOStav)Enum.Parse(typeof(DovozSOStav), stavNode.InnerText) : default(DovozSOStav);
			}
			catch
			{
				Stav = DovozSOStav.Nespecifikovano;
			}

			try
			{
				stavNode = x.SelectSingleNode("/*/PredchoziStav");
				PredchoziStav = stavNode != null ? (DovozSOStav)Enum.Parse(typeof(DovozSOStav), stavNode.InnerText) : default(DovozSOStav);
			}
			catch
			{
				PredchoziStav = DovozSOStav.Nespecifikovano;
			}

			Nazev = x.GetNodeAsString("/*/Nazev");
			PrijatyDoklad = x.GetNodeAsString("/*/PrijatyDoklad");
			GuidScenare = x.GetNodeAsString("/*/GuidScenare");
			DeklarantGuidScenare = x.GetNodeAsString("/*/DeklarantGuidScenare");
			Id = x.GetNodeAsCeleCislo("/*/Id");
			VlastnikId = x.GetNodeAsCeleCislo("/*/VlastnikId");
			VlastnikPracoviste = x.GetNodeAsString("/*/VlastnikPracoviste");
			PredchoziVlastnikId = x.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			Vytvoreno = x.GetNodeAsDatumCas("/*/Vytvoreno");
			NaposledyUpraveno = x.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			DeklaracePodana = x.GetNodeAsDatumCas("/*/DeklaracePodana");
			IdSubjektu = x.GetNodeAsString("/*/IdSubjektu");
			CisloJednacihoPovoleni = x.GetNodeAsString("/*/CisloJednacihoPovoleni");
			KodoveCislo = x.GetNodeAsString("/*/KodoveCislo");
			Poznamka = x.GetNodeAsString("/*/Poznamka");

			Vymer = x.GetNodeAsString("/*/Vymer");

			H02 = x.GetNodeAsString("/*/H/H02");
			H16N = x.GetNodeAsString("/*/H/H16N");
			H79 = x.GetNodeAsString("/*/H/H79");
			H01 = x.GetNodeAsString("/*/H/H01");

			TDKL07 = x.GetNodeAsString("/*/TDKL/TDKL07");
			TDKL01 = x.GetNodeAsString("/*/TDKL/TDKL01");
			TDKL02 = x.GetNodeAsString("/*/TDKL/TDKL02");
			TDKL03 = x.GetNodeAsString("/*/TDKL/TDKL03");
			TDKL04 = x.GetNodeAsString("/*/TDKL/TDKL04");
			TDKL05 = x.GetNodeAsString("/*/TDKL/TDKL05");

			REP01 = x.GetNodeAsString("/*/REP/REP01");
			REP02 = x.GetNodeAsString("/*/REP/REP02");
			REP07N = x.GetNodeAsString("/*/REP/REP07N");
			REP01N = x.GetNodeAsString("/*/REP/REP01N");
			REP02N = x.GetNodeAsString("/*/REP/REP02N");
			REP03N = x.GetNodeAsString("/*/REP/REP03N");
			REP04N = x.GetNodeAsString("/*/REP/REP04N");
			REP05N = x.GetNodeAsString("/*/REP/REP05N");

			CO01 = x.GetNodeAsString("/*/CO/CO01");

			// XPath positions are 1-based, so the loop runs from 1 up to and including Count. With
			// three HCO elements, i takes 1, 2 and 3 and addresses HCO[1] to HCO[3]. The
			// SelectNodes count is re-evaluated on every pass of the loop condition.
			for (int i = 1; i <= x.SelectNodes(@"/*/HCO").Count; i++)
			{
				HCO hco = new HCO();
				this.HCO.Add(hco);

				for (int j = 1; j <= x.SelectNodes(@"/*/HCO[" + i.ToString() + "]/GCO").Count; j++)
				{
					GCO gco = new GCO();
					hco.GCO.Add(gco);

					gco.GZB01 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GZB/GZB01");
					gco.GZB02 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GZB/GZB02");

					for (int k = 1; k <= x.SelectNodes(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA").Count; k++)
					{
						GPA gpa = new GPA();
						gco.GPA.Add(gpa);

						// Each QGPAP element becomes one QGPAP object. Its three child values go
						// into the constructor in the order QGPAP01, QGPAP02, QGPAP03, read as
						// string, CeleCislo and CeleCislo.
						for (int l = 1; l <= x.SelectNodes(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPAP").Count; l++)
							gpa.QGPAP.Add(new QGPAP(
								x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPAP[" + l.ToString() + "]/QGPAP01"),
								x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPAP[" + l.ToString() + "]/QGPAP02"),
								x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPAP[" + l.ToString() + "]/QGPAP03")));

						gpa.GPAMP01 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAMP/GPAMP01");

						gpa.GPAGMJ01 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJ/GPAGMJ01");
						gpa.GPAGMJ02 = x.GetNodeAsDesetinneCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJ/GPAGMJ02");
						gpa.GPAGMJ03 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJ/GPAGMJ03");

						// GPAGMJD items are built the same way, with GPAGMJD02 read as
						// DesetinneCislo and the other three as strings.
						for (int l = 1; l <= x.SelectNodes(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJD").Count; l++)
							gpa.GPAGMJD.Add(new GPAGMJD(
								x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJD[" + l.ToString() + "]/GPAGMJD01"),
								x.GetNodeAsDesetinneCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJD[" + l.ToString() + "]/GPAGMJD02"),
								x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJD[" + l.ToString() + "]/GPAGMJD03"),
								x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPAGMJD[" + l.ToString() + "]/GPAGMJD04")));

						gpa.GPA00 = x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPA00");
						gpa.GPA02 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPA02");
						gpa.GPA03 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/GPA03");

						gpa.QGPA01 = x.GetNodeAsDesetinneCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA01");
						gpa.QGPA03 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA03");
						gpa.QGPA04 = x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA04");
						gpa.QGPA05 = x.GetNodeAsDesetinneCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA05");
						gpa.QGPA06 = x.GetNodeAsDesetinneCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA06");
						gpa.QGPA07 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA07");
						gpa.QGPA08 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA08");
						gpa.QGPA15 = x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA15");
						gpa.QGPA16 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA16");
						gpa.QGPA17 = x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GPA[" + k.ToString() + "]/QGPA17");
					}

					gco.GCO01 = x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/GCO01");
					gco.G24 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/GCO[" + j.ToString() + "]/G24");
				}

				hco.HCO00 = x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/HCO00");
				hco.HCO01 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/HCO01");
				hco.HCO09 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/HCO09");
				hco.HCO10 = x.GetNodeAsString(@"/*/HCO[" + i.ToString() + "]/HCO10");
				hco.HCO11 = x.GetNodeAsDatum(@"/*/HCO[" + i.ToString() + "]/HCO11");
				hco.HCO12 = x.GetNodeAsCeleCislo(@"/*/HCO[" + i.ToString() + "]/HCO12");
			}

			QPOD01 = x.GetNodeAsDatumCas("/*/QPOD/QPOD01");
			QREG01 = x.GetNodeAsDatumCas("/*/QREG/QREG01");
			QVYH01 = x.GetNodeAsDatumCas("/*/QVYH/QVYH01");
			QVYH03 = x.GetNodeAsString("/*/QVYH/QVYH03");
			QVYH04 = x.GetNodeAsString("/*/QVYH/QVYH04");
			QZAM01 = x.GetNodeAsDatumCas("/*/QZAM/QZAM01");
			QZAM03 = x.GetNodeAsString("/*/QZAM/QZAM03");
			QZAM04 = x.GetNodeAsString("/*/QZAM/QZAM04");
		}

		#endregion

		#region Transformace

		/// <summary>
		/// Returns the template's text output for this document. Any failure, whether a missing
		/// assembly, a missing or empty resource, bad XSLT or a transform error, surfaces as an
		/// ApplicationException naming the template.
		/// </summary>
		public string Transform(string názevŠablony)
		{
			XslTransform transformer = new XslTransform();
			StringBuilder sb = new StringBuilder();
			string šablona;
			ResourceManager rm = null;

			try
			{
				// Templates.dll is loaded from the directory of the executing assembly, not from
				// the current directory. Resources are looked up under the base name
				// Templates.templates, and the template key is the given name plus ".xsl".
				rm = new ResourceManager("Templates.templates", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Templates.dll")));

				šablona = rm.GetString(názevŠablony + ".xsl");

				// A null or empty resource string is thrown here and then caught by the handler
				// below, which wraps it again with the template name.
				if (šablona == null || šablona.Length == 0)
					throw new ApplicationException("Šablona je prázdná.");

				XmlDocument šablonaSml = new XmlDocument();

				šablonaSml.LoadXml(šablona);
				transformer.Load(šablonaSml, null, (System.Security.Policy.Evidence)null);
				// The transform input always has the root element "root", so templates must match
				// that name. The output collects in sb through a StringWriter.
				transformer.Transform(this.ToXml("root"), null, new System.IO.StringWriter(sb), null);

				if (rm != null)
					rm.ReleaseAllResources();

				return sb.ToString();
			}
			catch (Exception ex)
			{
				// Resources are released on both the success and failure paths before the method
				// leaves.
				if (rm != null)
					rm.ReleaseAllResources();

				// The wrapped message includes ex.ToString(), so the inner exception's type,
				// message and stack trace end up in the text.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
			}
		}

		#endregion

		#region ToXmlString, SaveToFile

		/// <summary>
		/// Gives the document's XML text with root element "root", the same document Transform
		/// feeds to its templates.
		/// </summary>
		public override string ToString()
		{
			return this.ToXml("root").OuterXml;
		}

		public void SaveToFile(string Path, string RootElementName)
		{
			XmlDocument xml = new XmlDocument();

			// Reparsing only the root element's OuterXml into a new XmlDocument means the saved
			// file gets exactly the declaration added below as its prolog.
			xml.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);


			XmlDeclaration xdeclaration;
			
			// The declaration states version 1.0, ISO-8859-2 and standalone="yes".
			// XmlDocument.Save to a path takes its output encoding from this declaration, so the
			// file is written in ISO-8859-2.
			xdeclaration = xml.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");

			xml.InsertBefore(xdeclaration, xml.DocumentElement);
			xml.Save( Path);
		}

		/// <summary>
		/// Uses "root" as the root element, so the file matches ToString and the Transform input.
		/// </summary>
		public void SaveToFile(string Path)
		{
			SaveToFile(Path, "root");
		}

		#endregion

		#region Parser

		/// <summary>
		/// Malformed XML makes LoadXml throw XmlException, which is not caught here, so the caller
		/// gets it directly.
		/// </summary>
		public static DovozSO Parse(Ciselniky ciselniky, string Zdroj)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);
			
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Zdroj);
			return new DovozSO(ciselniky, doc);
		}

		protected static string EnsureCorrectXmlStart(string input)
		{
			if (input.StartsWith("<")) 
				return input;

			int index = input.IndexOf("<");

			// Index -1 means the input has no '<' at all, and it is returned unchanged for LoadXml
			// to reject. Index 0 cannot occur here, because StartsWith already handled it.
			if (index <= 0)
				return input;
			else 
				return input.Remove(0, index);
		}

		#endregion
	}

	#region Tida HCO

	/// <summary>
	/// One HCO group of the document. ToXml and FromXml map its scalar fields to HCO00 to HCO12 and
	/// its GCO list to the nested GCO elements.
	/// </summary>
	public class HCO
	{
		public CeleCislo HCO00;
		public string HCO01;
		public string HCO09;
		public string HCO10;
		public Datum HCO11;
		public CeleCislo HCO12;

		/// <summary>
		/// Items must be GCO instances, because ToXml casts each one to GCO when walking the list.
		/// </summary>
		public ArrayList GCO = new ArrayList();

		#region Konstruktor

		public HCO()
		{
		}

		#endregion
	}

	#endregion

	#region Tida GCO

	/// <summary>
	/// One GCO group. GZB01 and GZB02 sit under a GZB wrapper element, while GCO01 and G24 are
	/// direct children of GCO.
	/// </summary>
	public class GCO
	{
		public string GZB01;
		public string GZB02;
		public CeleCislo GCO01;
		public string G24;

		public ArrayList GPA = new ArrayList();

		#region Konstruktor

		public GCO()
		{
		}

		#endregion
	}

	#endregion

	#region Tida GPA

	/// <summary>
	/// One GPA group. GPAMP01 and the GPAGMJ fields are written under GPAMP and GPAGMJ wrapper
	/// elements, and the rest are direct children of GPA.
	/// </summary>
	public class GPA
	{
		public string GPAMP01;

		public string GPAGMJ01;
		public DesetinneCislo GPAGMJ02;
		public string GPAGMJ03;

		public CeleCislo GPA00;
		public string GPA02;
		public string GPA03;

		public DesetinneCislo QGPA01;
		public string QGPA03;
		public CeleCislo QGPA04;
		public DesetinneCislo QGPA05;
		public DesetinneCislo QGPA06;
		public string QGPA07;
		public string QGPA08;
		public CeleCislo QGPA15;
		public string QGPA16;
		public CeleCislo QGPA17;

		/// <summary>
		/// QGPAP holds QGPAP objects and GPAGMJD holds GPAGMJD objects, and ToXml casts each item
		/// to those types.
		/// </summary>
		public ArrayList QGPAP = new ArrayList();

		public ArrayList GPAGMJD = new ArrayList();

		#region Konstruktor

		public GPA()
		{
		}

		#endregion
	}

	#endregion

	#region QGPAP

	/// <summary>
	/// One QGPAP entry. The three-argument constructor is the one FromXml uses; the empty one
	/// leaves every field null.
	/// </summary>
	public class QGPAP
	{
		public string QGPAP01;
		public CeleCislo QGPAP02;
		public CeleCislo QGPAP03;

		public QGPAP()
		{

		}

		public QGPAP(string qgpap01, CeleCislo qgpap02, CeleCislo qgpap03)
		{
			this.QGPAP01 = qgpap01;
			this.QGPAP02 = qgpap02;
			this.QGPAP03 = qgpap03;
		}
	}

	#endregion

	#region GPAGMJD

	/// <summary>
	/// One GPAGMJD entry. The four-argument constructor takes the values in the same order FromXml
	/// reads GPAGMJD01 to GPAGMJD04.
	/// </summary>
	public class GPAGMJD
	{
		public string GPAGMJD01;
		public DesetinneCislo GPAGMJD02;
		public string GPAGMJD03;
		public string GPAGMJD04;

		public GPAGMJD()
		{

		}

		public GPAGMJD(string gpagmjd01, DesetinneCislo gpagmjd02, string gpagmjd03, string gpagmjd04)
		{
			this.GPAGMJD01 = gpagmjd01;
			this.GPAGMJD02 = gpagmjd02;
			this.GPAGMJD03 = gpagmjd03;
			this.GPAGMJD04 = gpagmjd04;
		}
	}

	#endregion
}
