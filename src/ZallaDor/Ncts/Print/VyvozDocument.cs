/*
 * Prints a VyvozData record as a transit document through a PrnEngine, with the same settings
 * file, dialog and margin handling as DovozSDDocument: check for a usable printer, load settings,
 * optionally show and save the dialog, shift the margins and print. The first PrintDocument
 * overload copies the stamp, AltDukaz, demo and FallBack options onto the engine and stores the
 * record and stamp settings for GenObjs. GenObjs, raised through OnAddObjs, hands those options
 * and the D-field values to a GenPrintObjsVyvoz generator and sets the engine's DokladB flag from
 * the record's H65 value. The second overload fixes the DokladB request for one call and delegates
 * to the first.
 */
using System;
using System.IO;
using System.Xml;


using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using BarcodeLib;


using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Session;
using ZallaDor.Ncts.Klient.ReferenceTables;

using ZallaDor.Ncts.Klient.Doklady;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Dovoz;

using ZallaDor.Ncts.Print;
using ZallaDor.Ncts.Print.PrintObjects;


namespace ZallaDor.Ncts.Print
{
  /// <summary>
  /// One engine lives as long as the object, so flags such as FallBack and DokladB stay on it
  /// between calls unless a later call sets them again.
  /// </summary>
  public class VyvozDocument
  {

    /// <summary>
    /// Read and rewritten on every print; a missing file makes XmlDocument.Load throw, reported by
    /// PrintDocument as a fatal error.
    /// </summary>
    private readonly String printSettingsFileName = System.IO.Path.Combine(Application.StartupPath, "Print.dll.config");

    private Klient.Ciselniky m_Ciselniky;

    /// <summary>
    /// Set by PrintDocument and read by GenObjs, including its H65 value.
    /// </summary>
    private ZallaDor.Ncts.Klient.Vyvoz.VyvozData m_vyvoz;

    private PrnEngine prn;

    /// <summary>
    /// Set only by the second overload or forced to false by GenObjs; a direct call of the first
    /// overload reuses whatever value is left.
    /// </summary>
    private bool m_DokladB;
    /// <summary>
    /// Cleared by the second overload for the length of its call and set back to true afterwards.
    /// </summary>
    private bool evaluateDokladB = true;

    private String m_textD31;
    /// <summary>
    /// Null until the file holds the key or the dialog returns a value, otherwise a boxed bool;
    /// m_deklarantD50 works the same way.
    /// </summary>
    private Object m_poznamkaD18;
    private Object m_deklarantD50;

    /// <summary>
    /// Added to the margins after SavePrintSettings, so they are never stored: -6 becomes -20, 9
    /// becomes 20 and 2 becomes 10 after MarginToMilimeters.
    /// </summary>
    int leftOffset = -6;
    int rightOffset = 9;
    int topOffset = -6;
    int bottomOffset = 2;

    /// <summary>
    /// Replaced by the caller's value on every call of the first overload.
    /// </summary>
    private NctsDocumentStampSettings m_StampSettings = NctsDocumentStampSettings.CU_CODE;

    public VyvozDocument(ZallaDor.Ncts.Klient.Ciselniky ciselniky)
    {

      this.m_Ciselniky = ciselniky;

      this.prn = new PrnEngine();
    }

    /// <summary>
    /// Builds a new generator per event from the stored record and code tables, passing it the
    /// engine's Stamp flag, the stored stamp settings and textD31.
    /// </summary>
    private void GenObjs(PrnEngine prn, Graphics g)
    {
      GenPrintObjsVyvoz objGen = new GenPrintObjsVyvoz(this.m_vyvoz, this.m_Ciselniky)
      {
        printStamp = prn.Stamp,
        printStampSettings = m_StampSettings,
        textD31 = m_textD31
      };

      // A null flag, meaning neither the file nor the dialog supplied one, counts as false.
      objGen.poznamkaD18 = (m_poznamkaD18 != null && (bool)m_poznamkaD18);
      objGen.deklarantD50 = (m_deklarantD50 != null && (bool)m_deklarantD50);

      objGen.AltDukaz = prn.AltDukaz;

      // Only when H65 is set and equals 1 does the engine take m_DokladB. Otherwise both the
      // engine flag and m_DokladB are forced to false, so a later call of the first overload also
      // prints without it.
      if (m_vyvoz.H65.IsSet && m_vyvoz.H65 == 1)
      {

        if (evaluateDokladB == true)
        {
          prn.DokladB = m_DokladB;
        }
        else
        {
          prn.DokladB = m_DokladB;
        }

      }
      else
      {
        prn.DokladB = m_DokladB = false;
      }

      objGen.AddPrintObjects(prn, g);

    }

    /// <summary>
    /// Hundredths of an inch times 0.254, rounded to whole millimetres, then times 10: 9 gives
    /// 2.286, then 2, then 20.
    /// </summary>
    private int MarginToMilimeters(int marginHundredthsOfInch)
    {
      return ((int)Math.Round((double)(marginHundredthsOfInch * 0.254f))) * 10;
    }

    /// <summary>
    /// Returns the first installed printer whose settings are valid on a scratch PrintDocument, or
    /// null when none is or none is installed.
    /// </summary>
    private string GetFirstAvailablePrinter()
    {
      PrintDocument pd = new PrintDocument();

      foreach (String s in PrinterSettings.InstalledPrinters)
      {
        pd.PrinterSettings.PrinterName = s;
        if (pd.PrinterSettings.IsValid)
        {
          return s;
        }
      }

      return null;
    }

    /// <summary>
    /// All keys but poznamkaD18 and deklarantD50 are required; a missing one leaves
    /// SelectSingleNode null, the InnerText access throws and the print stops with an error box.
    /// </summary>
    private void LoadPrintSettings()
    {
      XmlDocument doc = new XmlDocument();
      doc.Load(printSettingsFileName);

      /*
       Tady je neprukusny kod. Odkazuje na print parametry v konfiguracnim souboru
       */
      prn.DefaultPageSettings.PrinterSettings.PrinterName = doc.SelectSingleNode("/configuration/printSettings/add[@key=\"printerName\"]/@value").InnerText;
      // The configured name is tried first, then null, which PrinterSettings takes as the system
      // default printer, then the first valid installed printer, which may be null.
      if (!prn.DefaultPageSettings.PrinterSettings.IsValid)
      {
        prn.DefaultPageSettings.PrinterSettings.PrinterName = null;
        if (!prn.DefaultPageSettings.PrinterSettings.IsValid)
        {
          prn.DefaultPageSettings.PrinterSettings.PrinterName = GetFirstAvailablePrinter();
        }

      }

      String paperName = doc.SelectSingleNode("/configuration/printSettings/add[@key=\"paperName\"]/@value").InnerText;

      // A match stops the loop and each mismatch sets PaperSize to null, so no match leaves null
      // and an empty list leaves it unchanged.
      foreach (PaperSize p in prn.DefaultPageSettings.PrinterSettings.PaperSizes)
      {
        if (p.PaperName == paperName)
        {
          prn.DefaultPageSettings.PaperSize = p;
          break;
        }
        else
        {
          prn.DefaultPageSettings.PaperSize = null;
        }

      }

      String paperSource = doc.SelectSingleNode("/configuration/printSettings/add[@key=\"paperSource\"]/@value").InnerText;

      // Same scan as for the paper size, by source name.
      foreach (PaperSource p in prn.DefaultPageSettings.PrinterSettings.PaperSources)
      {
        if (p.SourceName == paperSource)
        {
          prn.DefaultPageSettings.PaperSource = p;
          break;
        }
        else
        {
          prn.DefaultPageSettings.PaperSource = null;
        }

      }

      // Only the text 1 gives true for landscape and collate.
      prn.DefaultPageSettings.Landscape = (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"landscape\"]/@value").InnerText == "1" ? true : false);
      // Integer division by 10: stored 250 and 255 both give 25; non-numeric text makes
      // Convert.ToInt32 throw.
      prn.DefaultPageSettings.Margins.Left = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"leftMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.Margins.Right = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"rightMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.Margins.Top = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"topMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.Margins.Bottom = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"bottomMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.PrinterSettings.Collate = (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"collate\"]/@value").InnerText == "1" ? true : false);


      // The two optional flags keep their current value when their key is absent.
      m_textD31 = doc.SelectSingleNode("/configuration/printSettings/add[@key=\"textD31\"]/@value").InnerText;
      if (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value") != null)
      {
        m_poznamkaD18 = (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value").InnerText == "1" ? true : false);
      }

      if (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value") != null)
      {
        m_deklarantD50 = (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value").InnerText == "1" ? true : false);
      }

    }

    /// <summary>
    /// Reloads the file, sets the values of keys that must already exist, and saves it; the
    /// optional flags are written only when non-null.
    /// </summary>
    private void SavePrintSettings()
    {
      XmlDocument doc = new XmlDocument();
      doc.Load(printSettingsFileName);

      /*
       Tady je neprukusny kod. Odkazuje na print parametry v konfiguracnim souboru
       */
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"printerName\"]/@value").InnerText = prn.DefaultPageSettings.PrinterSettings.PrinterName;
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"paperSource\"]/@value").InnerText = prn.DefaultPageSettings.PaperSource.SourceName;
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"paperName\"]/@value").InnerText = prn.DefaultPageSettings.PaperSize.PaperName;
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"landscape\"]/@value").InnerText = (prn.DefaultPageSettings.Landscape ? "1" : "0");
      // A margin of 100 is written as 250 through MarginToMilimeters.
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"leftMargin\"]/@value").InnerText = System.Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Left));
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"rightMargin\"]/@value").InnerText = System.Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Right));
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"topMargin\"]/@value").InnerText = System.Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Top));
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"bottomMargin\"]/@value").InnerText = System.Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Bottom));
      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"collate\"]/@value").InnerText = (prn.DefaultPageSettings.PrinterSettings.Collate ? "1" : "0");

      doc.SelectSingleNode("/configuration/printSettings/add[@key=\"textD31\"]/@value").InnerText = m_textD31;
      if (m_poznamkaD18 != null)
      {
        doc.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value").InnerText = ((bool)m_poznamkaD18 ? "1" : "0");
      }

      if (m_deklarantD50 != null)
      {
        doc.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value").InnerText = ((bool)m_deklarantD50 ? "1" : "0");
      }

      doc.Save(printSettingsFileName);
    }

    /// <summary>
    /// Returns true once Print has been called and false on no printers, no valid printer, a
    /// cancelled dialog or any caught exception, showing a message box in each case but the cancel.
    /// </summary>
    public bool PrintDocument(ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz, bool showDialog, bool printStamp, NctsDocumentStampSettings stampSettings, bool altDukaz = false, bool demo = false)
    {

      try
      {
        // Both checks come before any state is changed, so a failed check leaves the engine and
        // stored record unchanged.
        if (PrinterSettings.InstalledPrinters.Count == 0)
        {
          XtraMessageBox.Show("V systému MS Windows nejsou nainstalovány žádné tiskárny. Tisková úloha byla přerušena.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        if (GetFirstAvailablePrinter() == null)
        {
          XtraMessageBox.Show("Žádná z nainstalovaných tiskáren není dostupná nebo nemáte dostatečná práva pro tisk. Tisková úloha byla přerušena.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        // These go to the engine before settings load; GenObjs reads Stamp and AltDukaz back from
        // it when building objects.
        prn.AltDukaz = altDukaz;
        prn.Demo = demo;


        m_vyvoz = vyvoz;
        prn.Stamp = printStamp;
        m_StampSettings = stampSettings;

        // Assigned only when QH16 is set, true exactly when it equals 1; when unset, the engine
        // keeps the value from an earlier call.
        if (vyvoz.QH16.IsSet)
        {
          prn.FallBack = (vyvoz.QH16 == 1);
        }

        prn.DocumentName = "Tranzitní doklad";
        prn.PrintController = new StandardPrintController();

        // The handler is removed first so it stays attached only once to the same engine.
        prn.OnAddObjs -= new DlgtAddPrnObjs(this.GenObjs);
        prn.OnAddObjs += new DlgtAddPrnObjs(this.GenObjs);

        // Reloading each call resets the margins from the file, so the offsets below do not
        // accumulate.
        LoadPrintSettings();
        prn.DefaultPageSettings.PrinterSettings.Copies = 1;
        prn.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;

        FPU cpu = new FPU();
        cpu.runFPU();

        if (showDialog)
        {
          System.Windows.Forms.Cursor.Current = Cursors.Default;

          // The dialog starts from the loaded settings; OK copies its values back and saves them,
          // any other result returns false without printing.
          using (CustomPrintDialog cpd = new CustomPrintDialog())
          {
            cpd.PrinterName = prn.DefaultPageSettings.PrinterSettings.PrinterName;
            cpd.PaperSize = prn.DefaultPageSettings.PaperSize;
            cpd.PaperSource = prn.DefaultPageSettings.PaperSource;
            cpd.Collate = prn.DefaultPageSettings.PrinterSettings.Collate;
            cpd.Margins = prn.DefaultPageSettings.Margins;

            cpd.TextD31 = m_textD31;
            cpd.PoznamkaD18 = m_poznamkaD18;
            cpd.DeklarantD50 = m_deklarantD50;

            if (cpd.ShowDialog() == DialogResult.OK)
            {
              prn.DefaultPageSettings.PrinterSettings.PrinterName = cpd.PrinterName;
              prn.DefaultPageSettings.PaperSize = cpd.PaperSize;
              prn.DefaultPageSettings.PaperSource = cpd.PaperSource;
              prn.DefaultPageSettings.PrinterSettings.Collate = cpd.Collate;
              prn.DefaultPageSettings.PrinterSettings.Copies = cpd.Copies;
              prn.DefaultPageSettings.Margins = cpd.Margins;

              m_textD31 = cpd.TextD31;
              m_poznamkaD18 = cpd.PoznamkaD18;
              m_deklarantD50 = cpd.DeklarantD50;

              prn.DefaultPageSettings.PrinterSettings.PrintRange = cpd.PrintRange;
              // The page bounds are copied only when the range is SomePages.
              if (prn.DefaultPageSettings.PrinterSettings.PrintRange == PrintRange.SomePages)
              {
                prn.DefaultPageSettings.PrinterSettings.FromPage = cpd.FromPage;
                prn.DefaultPageSettings.PrinterSettings.ToPage = cpd.ToPage;
              }

              SavePrintSettings();
            }
            else
            {
              return false;
            }
          }
        }

        // m is the engine's own Margins object, so the changes reach Print. Each side is clamped
        // at 0: Top 10 plus -20 is -10, so 0; Right 30 plus 20 is 50.
        Margins m = prn.DefaultPageSettings.Margins;
        m.Left = ((m.Left + MarginToMilimeters(leftOffset)) >= 0 ? (m.Left + MarginToMilimeters(leftOffset)) : 0);
        m.Right = ((m.Right + MarginToMilimeters(rightOffset)) >= 0 ? (m.Right + MarginToMilimeters(rightOffset)) : 0);
        m.Top = ((m.Top + MarginToMilimeters(topOffset)) >= 0 ? (m.Top + MarginToMilimeters(topOffset)) : 0);
        m.Bottom = ((m.Bottom + MarginToMilimeters(bottomOffset)) >= 0 ? (m.Bottom + MarginToMilimeters(bottomOffset)) : 0);

        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
        prn.Print();
        System.Windows.Forms.Cursor.Current = Cursors.Default;

        return true;
      }
      catch (System.Drawing.Printing.InvalidPrinterException e)
      {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        // Lists printer name, paper size and paper source, with null shown as the text null, to
        // show which setting was rejected.
        String paramString = (prn.DefaultPageSettings.PrinterSettings.PrinterName != null ? prn.DefaultPageSettings.PrinterSettings.PrinterName : "null") + ";";
        paramString += (prn.DefaultPageSettings.PaperSize != null ? prn.DefaultPageSettings.PaperSize.ToString() : "null") + ";";
        paramString += (prn.DefaultPageSettings.PaperSource != null ? prn.DefaultPageSettings.PaperSource.ToString() : "null") + ";";

        XtraMessageBox.Show("Neplatné nastavení parametrů tisku. Výpis: " + paramString + Environment.NewLine + e.ToString(), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception e)
      {
        // Any other failure is shown with its full exception text; execution then reaches the
        // final return false.
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        XtraMessageBox.Show(e.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      return false;
    }

    /// <summary>
    /// Prints with an explicit DokladB request, which GenObjs honours only when H65 equals 1;
    /// AltDukaz is always false here. The first overload catches its own exceptions, so
    /// evaluateDokladB is always set back to true before this returns.
    /// </summary>
    public bool PrintDocument(ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz, bool dokladB, bool showDialog, bool printStamp, NctsDocumentStampSettings stampSettings, bool demo)
    {
      m_DokladB = dokladB;
      evaluateDokladB = false;
      bool ret = PrintDocument(vyvoz, showDialog, printStamp, stampSettings, false, demo);
      evaluateDokladB = true;
      return ret;
    }
  }
}
