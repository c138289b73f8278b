/*
 * Builds and prints a report of how a guarantee has been drawn on by a set of usage records. The
 * constructor requires a non-empty record array and chooses the fonts once. Tiskni then creates a
 * fresh report and adds, in page order, a centred heading and a borderless label/value table
 * describing the guarantee taken from the first record. It follows these with a bordered table of
 * one row per record and a page-number footer, then prints under NázevTisku. Every builder method
 * appends to the report held in r, so they only work after Tiskni has set it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Runtime;

using NzKlienti = ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient
{
	class TiskVyužitíZáruk
	{
		/// <summary>
		/// Never empty after construction; element 0 supplies the guarantee details for the whole
		/// report.
		/// </summary>
		NzKlienti.ZáznamVyužitíZáruky[] záznamy;

		Font fontHlavičky;
		Font fontInformaceOZajištění;
		Font fontČíslaStránky;
		Font fontNázvůSloupců;
		Font fontSloupců;

		public const int vmezera = 10;
		public const int hmezera = 10;

		ZallaDor.Printing.Report.Report r;


		/// <summary>
		/// These texts are printed exactly as they stand unless the caller replaces them before
		/// calling Tiskni.
		/// </summary>
		public string Hlavička = "<hlavička>";
		public string NázevTisku = "Záznamy využití záruky";
		public string OznačeníZáruky = "<označeníZáruky>";
		public string DatumČas = "<datumČas>";
		public string preferovanýFont = "Georgia";

		string[] názvySloupců = { "MRN", "Datum využití", "Datum uvolnění", "Částka", "Poznámka" };

		/// <summary>
		/// An empty array is rejected because the guarantee table reads záznamy[0].
		/// </summary>
		public TiskVyužitíZáruk(NzKlienti.ZáznamVyužitíZáruky[] záznamy)
		{
			if (záznamy.Length == 0)
			{
				throw new ArgumentException("Pole záznamy nesmí být prázdné.", "záznamy");
			}

			this.záznamy = záznamy;

			NastavFonty();
		}

		/// <summary>
		/// Searches the installed families for a name equal to preferovanýFont and builds all five
		/// fonts from the first match. If none matches, the same sizes and styles come from the
		/// generic serif family. Because this runs from the constructor, changing preferovanýFont
		/// afterwards has no effect on the fonts.
		/// </summary>
		void NastavFonty()
		{
			FPU.runFPU();

			foreach (FontFamily rodinaFontů in FontFamily.Families)
			{	
				if (rodinaFontů.Name == preferovanýFont)
				{
					fontHlavičky = new System.Drawing.Font(rodinaFontů, 16);
					fontInformaceOZajištění = new System.Drawing.Font(rodinaFontů, 8);
					fontČíslaStránky = new System.Drawing.Font(rodinaFontů, 8);
					fontSloupců = new System.Drawing.Font(rodinaFontů, 8);
					fontNázvůSloupců = new System.Drawing.Font(rodinaFontů, 8, FontStyle.Bold);

					return;
				}
			}

			fontHlavičky = new System.Drawing.Font(FontFamily.GenericSerif, 16);
			fontInformaceOZajištění = new System.Drawing.Font(FontFamily.GenericSerif, 8);
			fontČíslaStránky = new System.Drawing.Font(FontFamily.GenericSerif, 8);
			fontSloupců = new System.Drawing.Font(FontFamily.GenericSerif, 8);
			fontNázvůSloupců = new System.Drawing.Font(FontFamily.GenericSerif, 8, FontStyle.Bold);
		}

		public void Tiskni()
		{
			// Each call builds a new report, so two calls print two independent documents.
			r = new ZallaDor.Printing.Report.Report();

			VytvořHlavičku();
			VytvořInformaceOZajištění();
			VytvořTabulkuZáznamů();

			VytvořPatičku();

			r.Print(NázevTisku);
		}

		void VytvořHlavičku()
		{
			PřidejTextField(Hlavička, fontHlavičky, StringAlignment.Center);
			PřidejMezeru(2);
		}

		void VytvořInformaceOZajištění()
		{
			ZallaDor.Printing.Report.Cell c;

			// The two lists are kept the same length: every label added is followed by its value,
			// so index i pairs them in the table.
			ArrayList popisky = new ArrayList();
			ArrayList hodnoty = new ArrayList();


			NzKlienti.Zajištění z = záznamy[0].Zajištění;

			c = new ZallaDor.Printing.Report.Cell("Typ zajištění");
			popisky.Add(c);

			c = new ZallaDor.Printing.Report.Cell(z.TypNázev);
			hodnoty.Add(c);

			// Reference number, other designation and excluded countries get a row only when their
			// text is not empty.
			if (z.ReferenčníČíslo != string.Empty)
			{
				c = new ZallaDor.Printing.Report.Cell("Referenční číslo");
				popisky.Add(c);

				c = new ZallaDor.Printing.Report.Cell(z.ReferenčníČíslo);
				hodnoty.Add(c);
			}


			if (z.JinéOznačení != string.Empty)
			{
				c = new ZallaDor.Printing.Report.Cell("Označení");
				popisky.Add(c);

				c = new ZallaDor.Printing.Report.Cell(z.JinéOznačení);
				hodnoty.Add(c);
			}


			c = new ZallaDor.Printing.Report.Cell("Čas");
			popisky.Add(c);

			c = new ZallaDor.Printing.Report.Cell(DatumČas.ToString());
			hodnoty.Add(c);

			c = new ZallaDor.Printing.Report.Cell("Neplatí pro ES");
			popisky.Add(c);

			c = new ZallaDor.Printing.Report.Cell(z.NeplatíProES ? "Ano" : "Ne");
			hodnoty.Add(c);


			if (z.NeplatíProStátyString != string.Empty)
			{
				c = new ZallaDor.Printing.Report.Cell("Neplatí pro státy");
				popisky.Add(c);

				c = new ZallaDor.Printing.Report.Cell(z.NeplatíProStátyString);
				hodnoty.Add(c);
			}


			c = new ZallaDor.Printing.Report.Cell("Poznámka");
			popisky.Add(c);

			c = new ZallaDor.Printing.Report.Cell(z.Poznámka);
			hodnoty.Add(c);

			if (z.MaximálníVýše.IsSet)
			{
				c = new ZallaDor.Printing.Report.Cell("Výše záruky");
				popisky.Add(c);

				c = new ZallaDor.Printing.Report.Cell(z.MaximálníVýše.ToString());
				hodnoty.Add(c);

				// Only records without a release date are summed, so released amounts no longer
				// count as used.
				decimal využito = 0;

				foreach (NzKlienti.ZáznamVyužitíZáruky z2 in záznamy)
				{
					if (!z2.DatumUvolnění.IsSet)
					{
						využito += z2.Částka;
					}
				}

				c = new ZallaDor.Printing.Report.Cell("Využito");
				popisky.Add(c);

				// For example, a maximum of 1000 with unreleased amounts of 200 and 50 gives
				// využito 250 and procenta 25. The rows then show 250.00 used and 750.00 unused
				// with 75 %, since the unused percentage is 100 minus the rounded used one.
				decimal procenta = Math.Round(využito / (decimal)z.MaximálníVýše * 100, 2);
				c = new ZallaDor.Printing.Report.Cell(string.Format("{0:0.00} (tj. {1} %)", využito, procenta));
				hodnoty.Add(c);

				c = new ZallaDor.Printing.Report.Cell("Nevyužito");
				popisky.Add(c);

				c = new ZallaDor.Printing.Report.Cell(string.Format("{0:0.00} (tj. {1} %)", (decimal)z.MaximálníVýše - využito, 100 - procenta));
				hodnoty.Add(c);
			}

			// The first index is the column (0 for labels, 1 for values) and the second is the
			// row, matching the [column, row] layout of the records table.
			ZallaDor.Printing.Report.Cell[,] c2 = new ZallaDor.Printing.Report.Cell[2, popisky.Count];

			for (int i = 0; i < popisky.Count; i++)
			{	
				c2[0, i] = (ZallaDor.Printing.Report.Cell) popisky[i];
				c2[0, i].Font = fontInformaceOZajištění;

				c2[1, i] = (ZallaDor.Printing.Report.Cell) hodnoty[i];
				c2[1, i].Font = fontInformaceOZajištění;
			}

			ZallaDor.Printing.Report.Table tabulka = new ZallaDor.Printing.Report.Table(c2);
			tabulka.BorderWidth = 0;
			tabulka.TableAlignment = StringAlignment.Near;
			tabulka.FirstRowIsHeader = false;
			r.PrintFields.Add(tabulka);
		}

		void VytvořTabulkuZáznamů()
		{
			// One column per heading and one row per record, plus the header row at index 0.
			ZallaDor.Printing.Report.Cell[,] c = new ZallaDor.Printing.Report.Cell[názvySloupců.Length, 1 + záznamy.Length];

			for (int i = 0; i < c.GetLength(0); i++)
			{
				c[i, 0] = new ZallaDor.Printing.Report.Cell(názvySloupců[i]);
				c[i, 0].Font = fontNázvůSloupců;
			}

			for (int i = 0; i < záznamy.Length; i++)
			{
				c[0, i + 1] = new ZallaDor.Printing.Report.Cell(záznamy[i].Mrn);

				c[1, i + 1] = new ZallaDor.Printing.Report.Cell(záznamy[i].DatumVyužití.ToString("g"));

				// Without a release date the cell stays null, and the font loop below skips null
				// cells.
				if (záznamy[i].DatumUvolnění.IsSet)
				{
					c[2, i + 1] = new ZallaDor.Printing.Report.Cell(záznamy[i].DatumUvolnění.ToString("g"));
				}

				c[3, i + 1] = new ZallaDor.Printing.Report.Cell(záznamy[i].Částka.ToString());
				c[4, i + 1] = new ZallaDor.Printing.Report.Cell(záznamy[i].Poznámka);

				for (int j = 0; j < c.GetLength(0); j++)
				{
					if (c[j, i + 1] != null)
					{
						c[j, i + 1].Font = fontSloupců;
					}
				}
			}

			ZallaDor.Printing.Report.Table tabulka = new ZallaDor.Printing.Report.Table(c);
			tabulka.BorderWidth = 0.25f;
			tabulka.TableAlignment = StringAlignment.Center;
			// Column 4 is Poznámka, the free-text column that may wrap.
			tabulka.ColToWrap = 4;

			r.PrintFields.Add(tabulka);
		}

		void VytvořPatičku()
		{
			// Sets page numbers as the footer of every page, in the page-number font.
			ZallaDor.Printing.Report.PageCounter stránky = new ZallaDor.Printing.Report.PageCounter();
			stránky.Font = fontČíslaStránky;
			r.PageFooter = stránky;
		}

		void PřidejTextField(string text, Font font, StringAlignment align)
		{
			ZallaDor.Printing.Report.TextField t = new ZallaDor.Printing.Report.TextField(text);
			t.Font = font;
			t.Alignment = align;
			r.PrintFields.Add(t);
		}

		/// <summary>
		/// Shorthand for the three-argument overload with left alignment.
		/// </summary>
		void PřidejTextField(string text, Font font)
		{
			PřidejTextField(text, font, StringAlignment.Near);
		}

		void PřidejMezeru(float em)
		{
			ZallaDor.Printing.Report.SpaceField s = new ZallaDor.Printing.Report.SpaceField(em);
			r.PrintFields.Add(s);
		}
	}
}
