/*
 * Prints a transit document from a TcpVydane object through one PrnEngine, keeping printer, paper
 * and layout choices in Print.dll.config beside the executable. PrintDocument checks for a usable
 * printer and stores the data and flags. It then hooks GenObjs onto the engine's OnAddObjs event
 * and loads the saved settings. It can let the user change them in CustomPrintDialog and save them
 * back. Finally it shifts the margins by fixed offsets and prints. GenObjs hands the stored data
 * and options to GenPrintObjsTranzit. The second overload forces the B-document choice instead of
 * deriving it from the data.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Configuration;
using System.Xml;

using Common = ZallaDor.Common;
using Xml = ZallaDor.Ncts.Klient.Tcp;
using Lorrobex.Win;
using ZallaDor.Ncts.Klient;
using Tcp = ZallaDor.Ncts.Klient.Tcp;
using Vyvoz = ZallaDor.Ncts.Klient.Vyvoz;
using Dovoz = ZallaDor.Ncts.Klient.Dovoz;
using System.IO;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Print
{
  public class NctsDocument 
  {
    /// <summary>
    /// Read by LoadPrintSettings and rewritten by SavePrintSettings; a required key missing from
    /// this file makes the InnerText access throw.
    /// </summary>
    private readonly string printSettingsFileName = Path.Combine(Application.StartupPath, "Print.dll.config");

    private Klient.Ciselniky m_Ciselniky;
		private Xml.TcpVydane m_Tcpv;
    private PrnEngine prn;
    /// <summary>
    /// Caller-supplied B-document choice; GenObjs uses it only when evaluateDokladB is false and
    /// H65 is set to 1.
    /// </summary>
    private bool m_DokladB = false;

		private bool evaluateDokladB = true;

		private string m_textD31;
		/// <summary>
		/// Kept as object so null means not set: a config without the poznamkaD18 key leaves it
		/// null, SavePrintSettings then writes nothing and GenObjs reads null as false.
		/// m_deklarantD50 follows the same rule.
		/// </summary>
		private object m_poznamkaD18;
		private object m_deklarantD50;

    /* printMargins - offsety pro vytisteni na tiskarne */
    private int leftOffset = -6;
    private int rightOffset = 9;
    private int topOffset = -6;
    private int bottomOffset = 2;

		NctsDocumentStampSettings m_StampSettings = NctsDocumentStampSettings.CU_CODE;

		public NctsDocument(Klient.Ciselniky ciselniky)
		{
			m_Ciselniky = ciselniky;
			prn = new PrnEngine();
		}

		/// <summary>
		/// Handler for prn.OnAddObjs, registered in PrintDocument. It passes the stored transit
		/// data, stamp options, D31 text and D18/D50 switches to GenPrintObjsTranzit and sets
		/// prn.DokladB before the generator adds its objects.
		/// </summary>
		private void GenObjs(PrnEngine prn, Graphics g)
		{
			GenPrintObjsTranzit genXml;
			genXml = new GenPrintObjsTranzit(m_Tcpv, m_Ciselniky);
			genXml.printStamp = prn.Stamp;
			genXml.printStampSettings = m_StampSettings;
			genXml.textD31 = m_textD31;
			genXml.poznamkaD18 = m_poznamkaD18 == null || !(bool)m_poznamkaD18 ? false : true;
			genXml.deklarantD50 = m_deklarantD50 == null || !(bool)m_deklarantD50 ? false : true;
			genXml.AltDukaz = prn.AltDukaz;
			// The B-document choice applies only when H65 is set and equals 1; otherwise both
			// prn.DokladB and m_DokladB are reset to false. Example: H65 = 1 and H90 = 1 with
			// evaluateDokladB true gives a B document.
			if (m_Tcpv.H65.IsSet && m_Tcpv.H65 == 1 /* XML_JE_GARANCIE_PRESUN */)
			{
				if (evaluateDokladB)
					prn.DokladB = m_Tcpv.H90.IsSet && m_Tcpv.H90 == 1 /* XML_ZPUSOB_GARANCIE_PRESUN_TISKNOUT_B */;
				else
					prn.DokladB = m_DokladB;
			}
			else
				prn.DokladB = m_DokladB = false;
			genXml.AddPrintObjects(prn, g);
		}

    /// <summary>
    /// Converts hundredths of an inch to millimetres, rounds to a whole millimetre and multiplies
    /// by 10. Example: 100 gives 25.4, which rounds to 25 and returns 250; -6 gives -1.524, which
    /// rounds to -2 and returns -20.
    /// </summary>
    private int MarginToMilimeters(int marginHundredthsOfInch)
    {
      return (int)Math.Round(marginHundredthsOfInch * 0.254f) * 10;
    }

    /// <summary>
    /// Vraci prvni instalovanou a dostupnou tiskarnu ze systemu.
    /// </summary>
    /// <returns>Prvni instalovana tiskarna.</returns>
    private string GetFirstAvailablePrinter()
    {
      PrintDocument printDoc = new PrintDocument();

      // Tries installed printers in order and stops at the first whose settings are valid; returns
      // null when none is valid or none is installed.
      for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
      {
        printDoc.PrinterSettings.PrinterName = PrinterSettings.InstalledPrinters[i];
        if (printDoc.PrinterSettings.IsValid)
          // PrinterName se vraci pokazde jinak, proto vracime
          // stringovou reprezentaci tiskarny ziskane pres parametr
          // IsValid property PrinterSettings objektu
          return PrinterSettings.InstalledPrinters[i];
      }

      return null;
    }

    /// <summary>
    /// The keys printerName, paperName, paperSource, landscape, the four margins, collate and
    /// textD31 must exist or the InnerText access throws; poznamkaD18 and deklarantD50 are
    /// optional.
    /// </summary>
    private void LoadPrintSettings()
    {
      XmlDocument xd = new XmlDocument();
      xd.Load(this.printSettingsFileName);
      
      this.prn.DefaultPageSettings.PrinterSettings.PrinterName =
        xd.SelectSingleNode("/configuration/printSettings/add[@key=\"printerName\"]/@value").InnerText;

      // An unusable saved printer is cleared so PrinterSettings uses the system default; if that
      // is also invalid, the first valid installed printer is taken, which can still be null.
      if (!this.prn.DefaultPageSettings.PrinterSettings.IsValid)
      {
        this.prn.DefaultPageSettings.PrinterSettings.PrinterName = null;
        if (!this.prn.DefaultPageSettings.PrinterSettings.IsValid)
          this.prn.DefaultPageSettings.PrinterSettings.PrinterName = this.GetFirstAvailablePrinter();
      }
      
      string paperName = 
        xd.SelectSingleNode("/configuration/printSettings/add[@key=\"paperName\"]/@value").InnerText;

      // Each non-matching size resets PaperSize to null and a match breaks out, so the result is
      // the size named paperName or null. With an empty list the previous value stays. Paper
      // sources below follow the same pattern.
      foreach (PaperSize paperSize in this.prn.DefaultPageSettings.PrinterSettings.PaperSizes)
      {
        if (paperSize.PaperName == paperName)
        {
          this.prn.DefaultPageSettings.PaperSize = paperSize;
          break;
        }
        else
        {
          this.prn.DefaultPageSettings.PaperSize = null;
        }
      }

      string paperSource =
        xd.SelectSingleNode("/configuration/printSettings/add[@key=\"paperSource\"]/@value").InnerText;

      foreach (PaperSource paperSrc in this.prn.DefaultPageSettings.PrinterSettings.PaperSources)
      {
        if (paperSrc.SourceName == paperSource)
        {
          this.prn.DefaultPageSettings.PaperSource = paperSrc;
          break;
        }
        else
        {
          this.prn.DefaultPageSettings.PaperSource = null;
        }
      }

      // Only the exact text "1" turns an option on; anything else, including empty, turns it off.
      if (xd.SelectSingleNode("/configuration/printSettings/add[@key=\"landscape\"]/@value").InnerText == "1")
        this.prn.DefaultPageSettings.Landscape = true;
      else
        this.prn.DefaultPageSettings.Landscape = false;

      // The stored number is divided by 10 with integer division, dropping the last digit;
      // non-numeric text makes Convert.ToInt32 throw.
      this.prn.DefaultPageSettings.Margins.Left = 
        Convert.ToInt32(xd.SelectSingleNode("/configuration/printSettings/add[@key=\"leftMargin\"]/@value").InnerText) / 10;
      
      this.prn.DefaultPageSettings.Margins.Right =
        Convert.ToInt32(xd.SelectSingleNode("/configuration/printSettings/add[@key=\"rightMargin\"]/@value").InnerText) / 10;

      this.prn.DefaultPageSettings.Margins.Top =
        Convert.ToInt32(xd.SelectSingleNode("/configuration/printSettings/add[@key=\"topMargin\"]/@value").InnerText) / 10;

      this.prn.DefaultPageSettings.Margins.Bottom =
        Convert.ToInt32(xd.SelectSingleNode("/configuration/printSettings/add[@key=\"bottomMargin\"]/@value").InnerText) / 10;

      if (xd.SelectSingleNode("/configuration/printSettings/add[@key=\"collate\"]/@value").InnerText == "1")
        this.prn.DefaultPageSettings.PrinterSettings.Collate = true;
      else
        this.prn.DefaultPageSettings.PrinterSettings.Collate = false;

      this.m_textD31 =
        xd.SelectSingleNode("/configuration/printSettings/add[@key=\"textD31\"]/@value").InnerText;

			if (xd.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value") != null)
			{
				if (xd.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value").InnerText == "1")
					this.m_poznamkaD18 = true;
				else
					this.m_poznamkaD18 = false;
			}
			if (xd.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value") != null)
			{
				if (xd.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value").InnerText == "1")
					this.m_deklarantD50 = true;
				else
					this.m_deklarantD50 = false;
			}

      // Optional overrides from the application configuration; Single.Parse uses the current
      // culture's decimal separator.
      if (ConfigurationSettings.AppSettings["PrnExplicitScaleX"] != null)
        this.prn.explicitScaleX =
          Single.Parse(ConfigurationSettings.AppSettings["PrnExplicitScaleX"]);

      if (ConfigurationSettings.AppSettings["PrnExplicitScaleY"] != null)
        this.prn.explicitScaleY =
          Single.Parse(ConfigurationSettings.AppSettings["PrnExplicitScaleY"]);

    }

    /// <summary>
    /// Reloads the file so untouched keys are kept, overwrites the keys LoadPrintSettings reads
    /// from prn's current settings, and saves. A null D18/D50 switch leaves its key as it was.
    /// </summary>
    private void SavePrintSettings()
    {
      XmlDocument xd = new XmlDocument();
      xd.Load(this.printSettingsFileName);

      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"printerName\"]/@value").InnerText =
        this.prn.DefaultPageSettings.PrinterSettings.PrinterName;
      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"paperSource\"]/@value").InnerText = 
        this.prn.DefaultPageSettings.PaperSource.SourceName;

      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"paperName\"]/@value").InnerText =
        this.prn.DefaultPageSettings.PaperSize.PaperName;

      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"landscape\"]/@value").InnerText =
        this.prn.DefaultPageSettings.Landscape ? "1" : "0";

      // Margins are stored through MarginToMilimeters, e.g. a left margin of 100 is written as
      // 250.
      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"leftMargin\"]/@value").InnerText =
        Convert.ToString(this.MarginToMilimeters(this.prn.DefaultPageSettings.Margins.Left));

      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"rightMargin\"]/@value").InnerText =
        Convert.ToString(this.MarginToMilimeters(this.prn.DefaultPageSettings.Margins.Right));

      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"topMargin\"]/@value").InnerText =
        Convert.ToString(this.MarginToMilimeters(this.prn.DefaultPageSettings.Margins.Top));

      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"bottomMargin\"]/@value").InnerText =
        Convert.ToString(this.MarginToMilimeters(this.prn.DefaultPageSettings.Margins.Bottom));

      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"collate\"]/@value").InnerText =
        this.prn.DefaultPageSettings.PrinterSettings.Collate ? "1" : "0";
      
      xd.SelectSingleNode("/configuration/printSettings/add[@key=\"textD31\"]/@value").InnerText =
        this.m_textD31;

			if (this.m_poznamkaD18 != null)
				xd.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value").InnerText =
					(bool)this.m_poznamkaD18 ? "1" : "0";

			if (this.m_deklarantD50 != null)
				xd.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value").InnerText =
					(bool)this.m_deklarantD50 ? "1" : "0";

      xd.Save(this.printSettingsFileName);
    }

		/// <summary>
		/// Returns true only when prn.Print() completes. No installed printer, no valid printer, a
		/// cancelled dialog or a caught exception gives false, with a message box in every case but
		/// the cancel.
		/// </summary>
		public bool PrintDocument(Xml.TcpVydane tcpv,
			bool showDialog, bool printStamp, NctsDocumentStampSettings stampSettings, bool altDukaz, bool demo)
		{
			try
			{
				if (PrinterSettings.InstalledPrinters.Count == 0)
				{
					XtraMessageBox.Show("V systému MS Windows nejsou nainstalovány žádné tiskárny. " +
						"Tisková úloha byla přerušena.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

        // Printers can be installed yet all invalid; this check reports that case separately.
        if (this.GetFirstAvailablePrinter() == null)
        {
          XtraMessageBox.Show("Žádná z nainstalovaných tiskáren není dostupná nebo nemáte " +
            "dostatečná práva pro tisk. Tisková úloha byla přerušena.", "Chyba",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }
        
        Cursor.Current = Cursors.WaitCursor;

				prn.AltDukaz = altDukaz;
				prn.Demo = demo;

				this.m_Tcpv = tcpv;

				prn.Stamp = printStamp;
				m_StampSettings = stampSettings;		
				
				prn.DocumentName = "Tranzitní doklad";
				prn.PrintController = new StandardPrintController();
				// Removing before adding keeps a single GenObjs handler on the shared engine
				// however often this method runs.
				prn.OnAddObjs -= new DlgtAddPrnObjs(GenObjs);
				prn.OnAddObjs += new DlgtAddPrnObjs(GenObjs);

        // Settings come from the file on every call; copies and range are then reset to one copy
        // of all pages so an earlier dialog's values do not carry over.
        this.LoadPrintSettings();
        this.prn.DefaultPageSettings.PrinterSettings.Copies = 1;
        this.prn.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;

				FPU fpu = new FPU(); 
				fpu.runFPU();

				if (showDialog)
				{
          Cursor.Current = Cursors.Default;
          // The dialog starts from the loaded settings; on OK its values are copied back and
          // saved, on cancel nothing is printed.
          using (CustomPrintDialog dlg = new CustomPrintDialog())
          {
            dlg.PrinterName = this.prn.DefaultPageSettings.PrinterSettings.PrinterName;
            dlg.PaperSize = this.prn.DefaultPageSettings.PaperSize;
            dlg.PaperSource = this.prn.DefaultPageSettings.PaperSource;
            dlg.Collate = this.prn.DefaultPageSettings.PrinterSettings.Collate;
            dlg.Margins = this.prn.DefaultPageSettings.Margins;
            dlg.TextD31 = this.m_textD31;
						dlg.PoznamkaD18 = this.m_poznamkaD18;
						dlg.DeklarantD50 = this.m_deklarantD50;
						
						if (dlg.ShowDialog() == DialogResult.OK)
            {
              this.prn.DefaultPageSettings.PrinterSettings.PrinterName = dlg.PrinterName;
              this.prn.DefaultPageSettings.PaperSize = dlg.PaperSize;
              this.prn.DefaultPageSettings.PaperSource = dlg.PaperSource;
              this.prn.DefaultPageSettings.PrinterSettings.Collate = dlg.Collate;
              this.prn.DefaultPageSettings.PrinterSettings.Copies = dlg.Copies;
              this.prn.DefaultPageSettings.Margins = dlg.Margins;
              this.m_textD31 = dlg.TextD31;
							this.m_poznamkaD18 = dlg.PoznamkaD18;
							this.m_deklarantD50 = dlg.DeklarantD50;
              this.prn.DefaultPageSettings.PrinterSettings.PrintRange = dlg.PrintRange;
              if (this.prn.DefaultPageSettings.PrinterSettings.PrintRange ==
                System.Drawing.Printing.PrintRange.SomePages)
              {
                this.prn.DefaultPageSettings.PrinterSettings.FromPage = dlg.FromPage;
                this.prn.DefaultPageSettings.PrinterSettings.ToPage = dlg.ToPage;
              }
              this.SavePrintSettings();
            }
            else
              return false;

          } /* using */

				} /* if */

        Margins margins = prn.DefaultPageSettings.Margins/* Trida volaji svou dispose, netreba osetrovat */;

        /* Hodnotu upravujeme na zaklade povrchoveho tesu, aby pozice textu padla do rozmeru A4 */
        /* Text prazdneho dopisu nam sedi, kdyz ofsety =0, u ostrych textu nam nesedi ofsety = 0 */
        /* Pokud. by byl zaporny, pojistime, aby nebyl zaporny */
        /* Mozna jsou ostre rozmery ruzne pro ruzne tiskarny, protoze nam cela stranka
         * objektu nesedi s papirem. */
        margins.Left = margins.Left + MarginToMilimeters(leftOffset) >= 0 ? margins.Left + MarginToMilimeters(leftOffset) : 0;
        // Each margin gets its converted offset added and is clamped at 0. With leftOffset -6 the
        // left margin drops by 20, so 50 becomes 30 and 10 becomes 0. rightOffset 9 adds 20,
        // topOffset -6 subtracts 20 and bottomOffset 2 adds 10.
        margins.Right = margins.Right + MarginToMilimeters(rightOffset) >= 0 ? margins.Right + MarginToMilimeters(rightOffset) : 0;
        margins.Top = margins.Top + MarginToMilimeters(topOffset) >= 0 ? margins.Top + MarginToMilimeters(topOffset) : 0;
        margins.Bottom = margins.Bottom + MarginToMilimeters(bottomOffset) >= 0 ? margins.Bottom + MarginToMilimeters(bottomOffset) : 0;
        
        Cursor.Current = Cursors.WaitCursor;
        prn.Print();

        Cursor.Current = Cursors.Default;
				return true;

			} /* try */
      catch (System.Drawing.Printing.InvalidPrinterException exc)
      {
        // The message lists printer name, paper size and paper source, with null written
        // literally, separated by semicolons, followed by the exception text.
        Cursor.Current = Cursors.Default;

        /* Vytiskneme jednotlive udaje o forme pro pomoc pri ladeni */
        string str = (this.prn.DefaultPageSettings.PrinterSettings.PrinterName != null ? 
          this.prn.DefaultPageSettings.PrinterSettings.PrinterName : "null") + ";";
        str += (this.prn.DefaultPageSettings.PaperSize != null ?
          this.prn.DefaultPageSettings.PaperSize.ToString() : "null") + ";";
        str += (this.prn.DefaultPageSettings.PaperSource != null ? 
          this.prn.DefaultPageSettings.PaperSource.ToString() : "null") + ";";

        XtraMessageBox.Show("Neplatné nastavení parametrů tisku. Výpis: " + str + Environment.NewLine +
          exc.ToString(), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
			catch (Exception exc)
			{
        // Any other failure, such as a missing config file or key, shows the full exception text.
        Cursor.Current = Cursors.Default;
				XtraMessageBox.Show(exc.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return false;
		}

		/// <summary>
		/// Stores dokladB and switches off the H90 evaluation for this call, with alternative proof
		/// always false. The inner overload catches exceptions, so evaluateDokladB is set back to
		/// true once it returns.
		/// </summary>
		public bool PrintDocument(Xml.TcpVydane tcpv, bool dokladB, 
      bool showDialog, bool printStamp, NctsDocumentStampSettings stampSettings, bool demo)
		{
			this.m_DokladB = dokladB;
			evaluateDokladB = false;
			bool ret = PrintDocument(tcpv, showDialog, printStamp, stampSettings, false, demo);
			evaluateDokladB = true;
			return ret;
		}
  }
}
