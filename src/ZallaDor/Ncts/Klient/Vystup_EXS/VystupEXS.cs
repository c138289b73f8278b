/*
 * Models a document of type Vyvoz whose public fields are read from XML by FromXml and written
 * back by ToXml under matching element paths. Scalar fields sit in header groups such as H, REP,
 * TLODG, TCR and TCE, and repeated groups are held in ArrayLists of SIID, ITI and G, where each G
 * carries its own GP, GC and GPD lists. SetH44H45 derives the H44 and H45 header totals from the G
 * and GP entries and should run before serialization if those totals must reflect the current
 * items. ToString, Transform and SaveToFile all build their output from ToXml. Parse strips any
 * text before the first '<', loads the XML and builds an instance through FromXml.
 */
using System;
using System.Xml;
using System.Collections;
using System.Text;
using System.Security.Policy;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Vystup_EXS
{
	#region Hlavní třída

	/// <summary>
	/// Derives from Doklad. All data is held in public fields that callers set directly, so nothing
	/// checks values between construction and serialization.
	/// </summary>
	public class VystupEXS : Doklad
	{
        #region Vlastní metoda;

        public string Nazev;
        public string GuidScenare;
        public string DeklarantGuidScenare;
        public CeleCislo Id;
        public CeleCislo VlastnikId;
        public string VlastnikPracoviste;
        public CeleCislo PredchoziVlastnikId;
        public DatumCas Vytvoreno;
        public DatumCas NaposledyUpraveno;
        public DatumCas DeklaracePodana;
        public string IdSubjektu;
        public string CisloJednacihoPovoleni;
        public string KodoveCislo;
        /// <summary>
        /// Set by both constructors. ToXml does not write it and FromXml does not read it.
        /// </summary>
        public Ciselniky ciselniky;
        public string Poznamka;
        public CeleCislo AutoVystup;
        /// <summary>
        /// ToXml always writes Stav and PredchoziStav, even at their default value. FromXml parses
        /// them back with Enum.Parse and uses the enum default when the element is absent.
        /// </summary>
        public VystupEXSStav Stav;
        public VystupEXSStav PredchoziStav;
        public string Status;
        public Datum CRES15;
        public string H01;
        public string H02;
        public Datum H35;
        public Cas H35T;
        public string H06;
        public CeleCislo H43;
        public CeleCislo H44;
        public DesetinneCislo H45;
        public Datum QPOD01;
        public string H48;
        public string H60;
        public string H61;
        public string H62;
        public string H78;
        public string H12;
        public string H13;
        public CeleCislo QPOD05;
        public string REP01N;
        public string REP02N;
        public string REP03N;
        public string REP04N;
        public string REP05N;
        public string REP07N;
        public string TLODG01;
        public string TLODG02;
        public string TLODG03;
        public string TLODG04;
        public string TLODG05;
        public string TLODG07;		
		public string COEXIT01;
		public string COLODG01;
		public string TCR01;
		public string TCR02;
		public string TCR03;
		public string TCR04;
		public string TCR05;
		public string TCR07;
		public string TCE01;
		public string TCE02;
		public string TCE03;
		public string TCE04;
		public string TCE05;
		public string TCE07;
		public CeleCislo SI01;

        /// <summary>
        /// Specifies that the document belongs to a particular documents
        /// </summary>
        public override TypDokladu TypDokladu
        {
            get { return TypDokladu.Vyvoz; }
        }

        /// <summary>
        /// Recomputes H44 and H45 from scratch, so calling it again replaces the totals instead of
        /// adding to them. Example: a G with one GP whose GP03 is "VL" and another with GP04=3 and
        /// GP05=2 gives H44 = 1 + 3 + 2 = 6. Two G entries with G06 of 1.5 and 2.5 give H45 = 4.0.
        /// </summary>
        public void SetH44H45()
        {
            this.H44 = 0;
            this.H45 = decimal.Zero;

            foreach (G g in this.G)
            {
                foreach (GP gp in g.GP)
                {
                    // A GP carrying one of these four codes counts as exactly one, and its GP04
                    // and GP05 are ignored even when set.
                    if (gp.GP03 == "VL" || gp.GP03 == "VO" || gp.GP03 == "VR" || gp.GP03 == "VY")
                    {
                        this.H44++;
                    }
                    else
                    {
                        // Only set values are added, so an unset GP04 or GP05 contributes nothing
                        // instead of being treated as a number.
                        if (gp.GP04.IsSet)
                        {
                          this.H44 += gp.GP04;
                        }

                        if (gp.GP05.IsSet)
                        {
                          this.H44 += gp.GP05;
                        }
                    }
                }

                // H45 sums G06 over every G entry, whatever codes its GP entries carry.
                if (g.G06.IsSet)
                {
                    this.H45 += g.G06;
                }
            }

            // A total of zero is stored as unset rather than as 0. This happens when there are no
            // items, or when every counted quantity is zero.
            if (this.H44 == 0)
            {
                this.H44.UnSet();
            }

            if (this.H45 == decimal.Zero)
            {
                this.H45.UnSet();
            }
        }
        #endregion Vlastní metoda

        /// <summary>
        /// These are untyped lists. ToXml and SetH44H45 cast each element in their foreach loops,
        /// so an element of the wrong type only fails with an InvalidCastException when those
        /// methods run.
        /// </summary>
        public System.Collections.ArrayList SIID = new System.Collections.ArrayList();
		public System.Collections.ArrayList ITI = new System.Collections.ArrayList();
		public System.Collections.ArrayList G = new System.Collections.ArrayList();
        #region XML Constructors

        /// <summary>
        /// Leaves every field unset. The three lists are already created by their field
        /// initializers.
        /// </summary>
        public VystupEXS(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		/// <summary>
		/// Field initializers run before this body, so the lists exist when FromXml appends to
		/// them.
		/// </summary>
		public VystupEXS(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			this.FromXml(xml);
		}

		#endregion

		#region Serializace do XML

		/// <summary>
		/// Returns an XmlDocument representation of this instance
		/// </summary>
		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument doc = new SimpleXmlDocument(RootElementName);

			// Unlike the other fields, these two are written unconditionally, using the enum
			// member name that FromXml parses back.
			doc.SetNode("Stav", this.Stav.ToString());
			doc.SetNode("PredchoziStav", this.PredchoziStav.ToString());
			doc.SetNodeIfNotEmpty("/Nazev", this.Nazev);
			doc.SetNodeIfNotEmpty("/GuidScenare", this.GuidScenare);
			doc.SetNodeIfNotEmpty("/DeklarantGuidScenare", this.DeklarantGuidScenare);
			doc.SetNodeIfNotEmpty("/Id", this.Id);
			doc.SetNodeIfNotEmpty("/VlastnikId", this.VlastnikId);
			doc.SetNodeIfNotEmpty("/VlastnikPracoviste", this.VlastnikPracoviste);
			doc.SetNodeIfNotEmpty("/PredchoziVlastnikId", this.PredchoziVlastnikId);
			doc.SetNodeIfNotEmpty("/Vytvoreno", this.Vytvoreno);
			doc.SetNodeIfNotEmpty("/NaposledyUpraveno", this.NaposledyUpraveno);
			doc.SetNodeIfNotEmpty("/DeklaracePodana", this.DeklaracePodana);
			doc.SetNodeIfNotEmpty("/IdSubjektu", this.IdSubjektu);
			doc.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", this.CisloJednacihoPovoleni);
			doc.SetNodeIfNotEmpty("/KodoveCislo", this.KodoveCislo);
			doc.SetNodeIfNotEmpty("/Poznamka", this.Poznamka);
			doc.SetNodeIfNotEmpty("/AutoVystup", this.AutoVystup);
			doc.SetNodeIfNotEmpty("/Status", this.Status);

			doc.SetNodeIfNotEmpty("/H/H01", this.H01);
			doc.SetNodeIfNotEmpty("/H/H02", this.H02);
			// Dates are written as yyyyMMdd and times as HHmmss. The GetNodeAsDatum and
			// GetNodeAsCas reads in FromXml must accept these same formats for a round trip.
			doc.SetNodeIfNotEmpty("/H/H35", this.H35, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/H/CRES15", this.CRES15, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/H/H35T", this.H35T, "HHmmss");
			doc.SetNodeIfNotEmpty("/H/H06", this.H06);
			doc.SetNodeIfNotEmpty("/H/H43", this.H43);
			doc.SetNodeIfNotEmpty("/H/H44", this.H44);
			doc.SetNodeIfNotEmpty("/H/H45", this.H45);
			doc.SetNodeIfNotEmpty("/H/QPOD01", this.QPOD01, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/H/H48", this.H48);
			doc.SetNodeIfNotEmpty("/H/H60", this.H60);
			doc.SetNodeIfNotEmpty("/H/H61", this.H61);
			doc.SetNodeIfNotEmpty("/H/H62", this.H62);
			doc.SetNodeIfNotEmpty("/H/H78", this.H78);
			doc.SetNodeIfNotEmpty("/H/H12", this.H12);
			doc.SetNodeIfNotEmpty("/H/H13", this.H13);
			doc.SetNodeIfNotEmpty("/H/QPOD05", this.QPOD05);

			doc.SetNodeIfNotEmpty("/REP/REP01N", this.REP01N);
			doc.SetNodeIfNotEmpty("/REP/REP02N", this.REP02N);
			doc.SetNodeIfNotEmpty("/REP/REP03N", this.REP03N);
			doc.SetNodeIfNotEmpty("/REP/REP04N", this.REP04N);
			doc.SetNodeIfNotEmpty("/REP/REP05N", this.REP05N);
			doc.SetNodeIfNotEmpty("/REP/REP07N", this.REP07N);

			doc.SetNodeIfNotEmpty("/TLODG/TLODG01", this.TLODG01);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG02", this.TLODG02);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG03", this.TLODG03);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG04", this.TLODG04);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG05", this.TLODG05);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG07", this.TLODG07);

			doc.SetNodeIfNotEmpty("/COEXIT/COEXIT01", this.COEXIT01);

			doc.SetNodeIfNotEmpty("/COLODG/COLODG01", this.COLODG01);

			doc.SetNodeIfNotEmpty("/TCR/TCR01", this.TCR01);
			doc.SetNodeIfNotEmpty("/TCR/TCR02", this.TCR02);
			doc.SetNodeIfNotEmpty("/TCR/TCR03", this.TCR03);
			doc.SetNodeIfNotEmpty("/TCR/TCR04", this.TCR04);
			doc.SetNodeIfNotEmpty("/TCR/TCR05", this.TCR05);
			doc.SetNodeIfNotEmpty("/TCR/TCR07", this.TCR07);

			doc.SetNodeIfNotEmpty("/TCE/TCE01", this.TCE01);
			doc.SetNodeIfNotEmpty("/TCE/TCE02", this.TCE02);
			doc.SetNodeIfNotEmpty("/TCE/TCE03", this.TCE03);
			doc.SetNodeIfNotEmpty("/TCE/TCE04", this.TCE04);
			doc.SetNodeIfNotEmpty("/TCE/TCE05", this.TCE05);
			doc.SetNodeIfNotEmpty("/TCE/TCE07", this.TCE07);

			// Each entry first issues an empty-valued call on its container path and then writes
			// its child field. FromXml expects one SIID element per list entry, read back by
			// 1-based position.
			foreach (SIID siid in this.SIID)
			{
				doc.SetNodeIfNotEmpty("/SI/SIID", "");
				{
					doc.SetNodeIfNotEmpty("/SI/SIID/SIID01", siid.SIID01);
				}
			}

			// SI01 belongs to the same SI group as the SIID entries and is written after them.
			doc.SetNodeIfNotEmpty("/SI/SI01", this.SI01);

			foreach (ITI iti in this.ITI)
			{
				doc.SetNodeIfNotEmpty("/ITI", "");
				{
					doc.SetNodeIfNotEmpty("/ITI/ITI01", iti.ITI01);
				}

			}

			// For each G, its nested GP, GC and GPD entries are written first, followed by the
			// GTCR and GTCE groups and the scalar G fields. Each nested entry follows the same
			// empty-call-then-children pattern.
			foreach (G g in this.G)
			{
				doc.SetNodeIfNotEmpty("/G", "");
				{
					doc.SetNodeIfNotEmpty("/G/GZB/GZB01", g.GZB01);
					foreach (GP gp in g.GP)
					{
						doc.SetNodeIfNotEmpty("/G/GP", "");
						{
							// GP has no GP02 field. Only these four values are written, and
							// FromXml reads back the same four.
							doc.SetNodeIfNotEmpty("/G/GP/GP01", gp.GP01);
							doc.SetNodeIfNotEmpty("/G/GP/GP03", gp.GP03);
							doc.SetNodeIfNotEmpty("/G/GP/GP04", gp.GP04);
							doc.SetNodeIfNotEmpty("/G/GP/GP05", gp.GP05);
						}
					}
					foreach (GC gc in g.GC)
					{
						doc.SetNodeIfNotEmpty("/G/GC", "");
						{
							doc.SetNodeIfNotEmpty("/G/GC/GC01", gc.GC01);
						}
					}
					foreach (GPD gpd in g.GPD)
					{
						doc.SetNodeIfNotEmpty("/G/GPD", "");
						{
							doc.SetNodeIfNotEmpty("/G/GPD/GPD01", gpd.GPD01);
							doc.SetNodeIfNotEmpty("/G/GPD/GPD02", gpd.GPD02);
						}
					}
					doc.SetNodeIfNotEmpty("/G/GTCR/GTCR01", g.GTCR01);
					doc.SetNodeIfNotEmpty("/G/GTCR/GTCR02", g.GTCR02);
					doc.SetNodeIfNotEmpty("/G/GTCR/GTCR03", g.GTCR03);
					doc.SetNodeIfNotEmpty("/G/GTCR/GTCR04", g.GTCR04);
					doc.SetNodeIfNotEmpty("/G/GTCR/GTCR05", g.GTCR05);
					doc.SetNodeIfNotEmpty("/G/GTCR/GTCR07", g.GTCR07);

					doc.SetNodeIfNotEmpty("/G/GTCE/GTCE01", g.GTCE01);
					doc.SetNodeIfNotEmpty("/G/GTCE/GTCE02", g.GTCE02);
					doc.SetNodeIfNotEmpty("/G/GTCE/GTCE03", g.GTCE03);
					doc.SetNodeIfNotEmpty("/G/GTCE/GTCE04", g.GTCE04);
					doc.SetNodeIfNotEmpty("/G/GTCE/GTCE05", g.GTCE05);
					doc.SetNodeIfNotEmpty("/G/GTCE/GTCE07", g.GTCE07);

					doc.SetNodeIfNotEmpty("/G/G01", g.G01);
					doc.SetNodeIfNotEmpty("/G/G04", g.G04);
					doc.SetNodeIfNotEmpty("/G/G06", g.G06);
					doc.SetNodeIfNotEmpty("/G/G40", g.G40);
					doc.SetNodeIfNotEmpty("/G/G41", g.G41);
					doc.SetNodeIfNotEmpty("/G/G44", g.G44);
				}
			}

			// The SimpleXmlDocument is returned as an XmlDocument, which callers read through
			// DocumentElement or OuterXml.
			return doc;
		}

		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader doc = new SimpleXmlDocumentReader(xml);

			{
				// Enum.Parse throws ArgumentException when the text is neither a member name nor a
				// number. That exception propagates out of the constructor and out of Parse.
				this.Stav = (VystupEXSStav)(doc.SelectSingleNode("/*/Stav") != null ? Enum.Parse(typeof(VystupEXSStav), doc.SelectSingleNode("/*/Stav").InnerText) : default(VystupEXSStav));
				this.PredchoziStav = (VystupEXSStav)(doc.SelectSingleNode("/*/PredchoziStav") != null ? Enum.Parse(typeof(VystupEXSStav), doc.SelectSingleNode("/*/PredchoziStav").InnerText) : default(VystupEXSStav));
				this.Nazev = doc.GetNodeAsString("/*/Nazev");
				this.GuidScenare = doc.GetNodeAsString("/*/GuidScenare");
				this.DeklarantGuidScenare = doc.GetNodeAsString("/*/DeklarantGuidScenare");
				this.Id = doc.GetNodeAsCeleCislo("/*/Id");
				this.VlastnikId = doc.GetNodeAsCeleCislo("/*/VlastnikId");
				this.VlastnikPracoviste = doc.GetNodeAsString("/*/VlastnikPracoviste");
				this.PredchoziVlastnikId = doc.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
				this.Vytvoreno = doc.GetNodeAsDatumCas("/*/Vytvoreno");
				this.NaposledyUpraveno = doc.GetNodeAsDatumCas("/*/NaposledyUpraveno");
				this.DeklaracePodana = doc.GetNodeAsDatumCas("/*/DeklaracePodana");
				this.IdSubjektu = doc.GetNodeAsString("/*/IdSubjektu");
				this.CisloJednacihoPovoleni = doc.GetNodeAsString("/*/CisloJednacihoPovoleni");
				this.KodoveCislo = doc.GetNodeAsString("/*/KodoveCislo");
				this.Poznamka = doc.GetNodeAsString("/*/Poznamka");
				this.AutoVystup = doc.GetNodeAsCeleCislo("/*/AutoVystup");
				this.Status = doc.GetNodeAsString("/*/Status");

				this.H01 = doc.GetNodeAsString("/*/H/H01");
				this.H02 = doc.GetNodeAsString("/*/H/H02");
				this.H35 = doc.GetNodeAsDatum("/*/H/H35");
				this.CRES15 = doc.GetNodeAsDatum("/*/H/CRES15");
				this.H35T = doc.GetNodeAsCas("/*/H/H35T");
				this.H06 = doc.GetNodeAsString("/*/H/H06");
				this.H43 = doc.GetNodeAsCeleCislo("/*/H/H43");
				this.H44 = doc.GetNodeAsCeleCislo("/*/H/H44");
				this.H45 = doc.GetNodeAsDesetinneCislo("/*/H/H45");
				this.QPOD01 = doc.GetNodeAsDatum("/*/H/QPOD01");
				this.H48 = doc.GetNodeAsString("/*/H/H48");
				this.H60 = doc.GetNodeAsString("/*/H/H60");
				this.H61 = doc.GetNodeAsString("/*/H/H61");
				this.H62 = doc.GetNodeAsString("/*/H/H62");
				this.H78 = doc.GetNodeAsString("/*/H/H78");
				this.H12 = doc.GetNodeAsString("/*/H/H12");
				this.H13 = doc.GetNodeAsString("/*/H/H13");
				this.QPOD05 = doc.GetNodeAsCeleCislo("/*/H/QPOD05");

				this.REP01N = doc.GetNodeAsString("/*/REP/REP01N");
				this.REP02N = doc.GetNodeAsString("/*/REP/REP02N");
				this.REP03N = doc.GetNodeAsString("/*/REP/REP03N");
				this.REP04N = doc.GetNodeAsString("/*/REP/REP04N");
				this.REP05N = doc.GetNodeAsString("/*/REP/REP05N");
				this.REP07N = doc.GetNodeAsString("/*/REP/REP07N");

				this.TLODG01 = doc.GetNodeAsString("/*/TLODG/TLODG01");
				this.TLODG02 = doc.GetNodeAsString("/*/TLODG/TLODG02");
				this.TLODG03 = doc.GetNodeAsString("/*/TLODG/TLODG03");
				this.TLODG04 = doc.GetNodeAsString("/*/TLODG/TLODG04");
				this.TLODG05 = doc.GetNodeAsString("/*/TLODG/TLODG05");
				this.TLODG07 = doc.GetNodeAsString("/*/TLODG/TLODG07");

				this.COEXIT01 = doc.GetNodeAsString("/*/COEXIT/COEXIT01");

				this.COLODG01 = doc.GetNodeAsString("/*/COLODG/COLODG01");

				this.TCR01 = doc.GetNodeAsString("/*/TCR/TCR01");
				this.TCR02 = doc.GetNodeAsString("/*/TCR/TCR02");
				this.TCR03 = doc.GetNodeAsString("/*/TCR/TCR03");
				this.TCR04 = doc.GetNodeAsString("/*/TCR/TCR04");
				this.TCR05 = doc.GetNodeAsString("/*/TCR/TCR05");
				this.TCR07 = doc.GetNodeAsString("/*/TCR/TCR07");

				this.TCE01 = doc.GetNodeAsString("/*/TCE/TCE01");
				this.TCE02 = doc.GetNodeAsString("/*/TCE/TCE02");
				this.TCE03 = doc.GetNodeAsString("/*/TCE/TCE03");
				this.TCE04 = doc.GetNodeAsString("/*/TCE/TCE04");
				this.TCE05 = doc.GetNodeAsString("/*/TCE/TCE05");
				this.TCE07 = doc.GetNodeAsString("/*/TCE/TCE07");
			
				// XPath positions are 1-based, so the loop runs from 1 to Count inclusive.
				// SelectNodes is evaluated again on each pass of the condition.
				for (int i = 1; i <= doc.SelectNodes("/*/SI/SIID").Count; i++)
				{
					this.SIID.Add(new SIID(doc.GetNodeAsString("/*/SI/SIID[" + i + "]/SIID01")));
				}

				this.SI01 = doc.GetNodeAsCeleCislo("/*/SI/SI01");

				for (int i = 1; i <= doc.SelectNodes("/*/ITI").Count; i++)
				{
					this.ITI.Add(new ITI(doc.GetNodeAsString("/*/ITI[" + i + "]/ITI01")));
				}
				
				// For each G element, its nested GP, GC and GPD entries are read by position
				// within that same G[i], so entries from different groups are kept apart.
				for (int i = 1; i <= doc.SelectNodes("/*/G").Count; i++)
				{
					// The group is added to the list before it is filled. This is harmless because
					// the list holds the same object that the following lines populate.
					G g = new G();
					this.G.Add(g);

					g.GZB01 = doc.GetNodeAsString("/*/G[" + i + "]/GZB/GZB01");
					for (int j1 = 1; j1 <= doc.SelectNodes("/*/G[" + i + "]/GP").Count; j1++)
					{
						// The arguments follow the GP constructor order: GP01, GP03, GP04, GP05.
						g.GP.Add(new GP(doc.GetNodeAsString("/*/G[" + i + "]/GP[" + j1 + "]/GP01"), doc.GetNodeAsString("/*/G[" + i + "]/GP[" + j1 + "]/GP03"),
							doc.GetNodeAsCeleCislo("/*/G[" + i + "]/GP[" + j1 + "]/GP04"), doc.GetNodeAsCeleCislo("/*/G[" + i + "]/GP[" + j1 + "]/GP05")));
					}
					for (int j2 = 1; j2 <= doc.SelectNodes("/*/G[" + i + "]/GC").Count; j2++)
					{
						g.GC.Add(new GC(doc.GetNodeAsString("/*/G[" + i + "]/GC[" + j2 + "]/GC01")));
					}
					for (int j3 = 1; j3 <= doc.SelectNodes("/*/G[" + i + "]/GPD").Count; j3++)
					{
						g.GPD.Add(new GPD(doc.GetNodeAsString("/*/G[" + i + "]/GPD[" + j3 + "]/GPD01"), doc.GetNodeAsString("/*/G[" + i + "]/GPD[" + j3 + "]/GPD02")));
					}

					g.GTCR01 = doc.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR01");
					g.GTCR02 = doc.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR02");
					g.GTCR03 = doc.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR03");
					g.GTCR04 = doc.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR04");
					g.GTCR05 = doc.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR05");
					g.GTCR07 = doc.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR07");

					g.GTCE01 = doc.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE01");
					g.GTCE02 = doc.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE02");
					g.GTCE03 = doc.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE03");
					g.GTCE04 = doc.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE04");
					g.GTCE05 = doc.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE05");
					g.GTCE07 = doc.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE07");

					g.G01 = doc.GetNodeAsCeleCislo("/*/G[" + i + "]/G01");
					g.G04 = doc.GetNodeAsString("/*/G[" + i + "]/G04");
					g.G06 = doc.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G06");
					g.G40 = doc.GetNodeAsString("/*/G[" + i + "]/G40");
					g.G41 = doc.GetNodeAsString("/*/G[" + i + "]/G41");
					g.G44 = doc.GetNodeAsString("/*/G[" + i + "]/G44");
				}
			}
		}

		#endregion Serializace do XML


		/// <summary>
		/// Performs transformation using a specified stylesheet resource
		/// </summary>
		/// <param name="názevŠablony">Resource name of the stylesheet (without .xsl)</param>
		public string Transform(string názevŠablony)
		{
			// Resources come from Templates.dll in the directory of the executing assembly, under
			// the base name "Templates.templates". The template is the string resource named after
			// the argument with ".xsl" appended.
			System.Xml.Xsl.XslTransform xslt = new System.Xml.Xsl.XslTransform();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Resources.ResourceManager rm = null;
			try
			{
                string directory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
				rm = new System.Resources.ResourceManager("Templates.templates", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(directory, "Templates.dll")));
				string xsl = rm.GetString(názevŠablony + ".xsl");
				// A missing or empty template is raised here and caught by the handler below,
				// which wraps it like any other failure.
				if (xsl == null || xsl.Length == 0) throw new ApplicationException("Šablona je prázdná.");

				System.Xml.XmlDocument xslDoc = new System.Xml.XmlDocument();
				xslDoc.LoadXml(xsl);

				// The stylesheet is loaded with no resolver and no evidence.
				xslt.Load(xslDoc, null, (Evidence)null);
				// The input is ToXml("root"), so the stylesheet must match a root element named
				// "root". The result is collected in the StringBuilder.
				xslt.Transform(this.ToXml("root"), null, new System.IO.StringWriter(sb), null);
				// ReleaseAllResources is called on both the success path and the failure path.
				if (rm != null) rm.ReleaseAllResources();
				return sb.ToString();
			}
			catch (Exception exc)
			{
				if (rm != null) rm.ReleaseAllResources();
				// Every failure becomes an ApplicationException whose message holds the template
				// name and the full text of the caught exception. The caught exception is not
				// attached as InnerException.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + exc.ToString());
			}
		}

		public override string ToString()
		{
			// The string form is the XML serialization under a root named "root".
			return this.ToXml("root").OuterXml;
		}

		public void SaveToFile(string Path, string RootElementName)
		{
			// Loading the document element's OuterXml into a new XmlDocument keeps only the
			// element tree, and a fresh declaration is then added above it.
			XmlDocument xslDoc = new System.Xml.XmlDocument();
			xslDoc.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);
			// XmlDocument.Save takes its output encoding from this declaration, so the file is
			// written as ISO-8859-2 with standalone="yes".
			XmlDeclaration xmldecl = xslDoc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			xslDoc.InsertBefore(xmldecl, xslDoc.DocumentElement);
			xslDoc.Save(Path);
		}

		/// <summary>
		/// Defaults the root to "root", the same name used by ToString and Transform.
		/// </summary>
		public void SaveToFile(string Path) { SaveToFile(Path, "root"); }

		/// <summary>
		/// Creates an instance from an input XML string
		/// </summary>
		public static VystupEXS Parse(Ciselniky ciselniky, string Zdroj)
		{
			// Input such as a BOM or log prefix before the markup is removed first. Otherwise
			// LoadXml would reject it as data at the root level.
			Zdroj = EnsureCorrectXmlStart(Zdroj);

			XmlDocument doc = new XmlDocument();
			// LoadXml throws XmlException on malformed input, and that exception propagates to the
			// caller.
			doc.LoadXml(Zdroj);
			return new VystupEXS(ciselniky, doc);
		}

		/// <summary>
		/// Removes possible noise before XML start
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			// Example: "abc<root/>" gives IndexOf 3, so Remove(0, 3) leaves "<root/>". Leading
			// whitespace is stripped the same way.
			if (input.StartsWith("<"))
				return input;

			int start = input.IndexOf("<");
			// A result of -1 means there is no '<' at all, and the input is returned unchanged for
			// LoadXml to reject. A result of 0 cannot occur here, because that case already
			// returned above.
			if (start <= 0)
				return input;

			return input.Remove(0, start);
		}
	}

	#endregion Hlavní třída

	#region Subclasses

	/// <summary>
	/// One entry of the SI group, holding the single value written under SIID01.
	/// </summary>
	public class SIID
	{
		public string SIID01;

		public SIID(string siid01)
		{
			this.SIID01 = siid01;
		}
	}

	/// <summary>
	/// One ITI entry, holding the value written under ITI01.
	/// </summary>
	public class ITI
	{
		public string ITI01;

		public ITI(string iti01)
		{
			this.ITI01 = iti01;
		}
	}

	/// <summary>
	/// A repeated item group. SetH44H45 sums its G06 into H45 and inspects its GP entries for H44.
	/// </summary>
	public class G
	{
		public string GZB01;
		public string GTCR01;
		public string GTCR02;
		public string GTCR03;
		public string GTCR04;
		public string GTCR05;
		public string GTCR07;
		public string GTCE01;
		public string GTCE02;
		public string GTCE03;
		public string GTCE04;
		public string GTCE05;
		public string GTCE07;
		public CeleCislo G01;
		public string G04;
		public DesetinneCislo G06;
		public string G40;
		public string G41;
		public string G44;

		/// <summary>
		/// Created empty so that FromXml can append to it and ToXml and SetH44H45 can iterate it
		/// without null checks.
		/// </summary>
		public ArrayList GP = new ArrayList();
		public ArrayList GC = new ArrayList();
		public ArrayList GPD = new ArrayList();

		public G() {}
	}

	/// <summary>
	/// GP03 is the code that SetH44H45 compares against four fixed values. GP04 and GP05 are the
	/// quantities it adds when the code is not one of them.
	/// </summary>
	public class GP
	{
		public string GP01;
		public string GP03;
		public CeleCislo GP04;
		public CeleCislo GP05;

		public GP(string gp01, string gp03, CeleCislo gp04, CeleCislo gp05)
		{
			this.GP01 = gp01;
			this.GP03 = gp03;
			this.GP04 = gp04;
			this.GP05 = gp05;
		}
	}

	public class GC
	{
		public string GC01;

		public GC(string gc01)
		{
			this.GC01 = gc01;
		}
	}

	/// <summary>
	/// The parameterless constructor leaves both fields null. FromXml only uses the two-argument
	/// form.
	/// </summary>
	public class GPD
	{
		public string GPD01;
		public string GPD02;

		public GPD()
		{
		}

		public GPD(string gpd01, string gpd02)
		{
			this.GPD01 = gpd01;
			this.GPD02 = gpd02;
		}
	}
    

	#endregion Subclasses
}

/// <summary>
/// Declared in the global namespace, outside ZallaDor.Ncts.Klient.Vystup_EXS. It holds three
/// strings set by its constructor.
/// </summary>
public class GH
{
	public string GH01;
	public string GH02;
	public string GH03;

	public GH() {}

	public GH(string gh01, string gh02, string gh03)
	{
		this.GH01 = gh01;
		this.GH02 = gh02;
		this.GH03 = gh03;
	}
}

/// <summary>
/// Declared in the global namespace. It holds one string set by its constructor.
/// </summary>
public class COSUP
{
	public string COSUP01;

	public COSUP() {}

	public COSUP(string cosup01)
	{
		this.COSUP01 = cosup01;
	}
}
