/*
 * Prints a DovozSD record through a PrnEngine, with page settings kept in the XML file
 * Print.dll.config next to the executable. PrintDocument checks that a usable printer exists,
 * stores the record and hooks GenObjs to the engine's OnAddObjs event. LoadPrintSettings then
 * fills the engine's page settings and the three D-field options from the file. If a dialog is
 * requested, its accepted values replace those settings and SavePrintSettings writes them back,
 * after which fixed offsets are added to the margins and Print runs. GenObjs reads the stored
 * record each time the engine raises OnAddObjs, so the record must be set before Print.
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
  /// One instance owns a single PrnEngine, so the event hookup and any engine state carry from one
  /// PrintDocument call to the next, while page settings are reloaded from the file on every call.
  /// </summary>
  public class DovozSDDocument
  {

    /// <summary>
    /// Read and rewritten on every print; if the file is missing, XmlDocument.Load throws and
    /// PrintDocument reports it as a fatal error.
    /// </summary>
    private readonly String printSettingsFileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Print.dll.config");

    private Klient.Ciselniky m_Ciselniky;

    /// <summary>
    /// Set by PrintDocument and read by GenObjs.
    /// </summary>
    private ZallaDor.Ncts.Klient.Dovoz.DovozSD m_dovozSD;

    private PrnEngine prn;

    private String m_textD31;
    /// <summary>
    /// Null until the file holds the key or the dialog returns a value, otherwise a boxed bool;
    /// SavePrintSettings skips the key while it is null. m_deklarantD50 follows the same rule.
    /// </summary>
    private Object m_poznamkaD18;
    private Object m_deklarantD50;

    /// <summary>
    /// Added to the margins just before printing, after SavePrintSettings, so they never reach the
    /// file. Through MarginToMilimeters -6 becomes round(-1.524) = -2, times 10 = -20; 9 becomes 20
    /// and 2 becomes 10.
    /// </summary>
    int leftOffset = -6;
    int rightOffset = 9;
    int topOffset = -6;
    int bottomOffset = 2;

    /// <summary>
    /// Keeps the code tables for later GenObjs calls and creates the engine that every
    /// PrintDocument call reuses.
    /// </summary>
    public DovozSDDocument(ZallaDor.Ncts.Klient.Ciselniky ciselniky)
    {

      m_Ciselniky = ciselniky;

      this.prn = new PrnEngine();
    }

    /// <summary>
    /// Event handler: builds a new GenPrintObjsDovozSD from the stored record and code tables and
    /// lets it add its print objects to the engine passed in, for the given Graphics.
    /// </summary>
    private void GenObjs(PrnEngine prn, Graphics g)
    {
      GenPrintObjsDovozSD objGen = new GenPrintObjsDovozSD(m_dovozSD, m_Ciselniky);
      objGen.AddPrintObjects(prn, g);
    }

    /// <summary>
    /// Hundredths of an inch times 0.254 gives millimetres, rounded to whole millimetres and times
    /// 10: 100 gives 25.4, then 25, then 250.
    /// </summary>
    private int MarginToMilimeters(int marginHundredthsOfInch)
    {
      return ((int)Math.Round((double)(marginHundredthsOfInch * 0.254f))) * 10;
    }

    /// <summary>
    /// Tries each installed printer name in order on a scratch PrintDocument and returns the first
    /// with valid settings, or null when none is valid or the list is empty.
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
    /// Every key except poznamkaD18 and deklarantD50 must exist; a missing node makes
    /// SelectSingleNode return null, the InnerText access throws, and the print ends with an error
    /// box.
    /// </summary>
    private void LoadPrintSettings()
    {
      XmlDocument doc = new XmlDocument();
      doc.Load(printSettingsFileName);

      /*
       Tady je neprukusny kod. Odkazuje na print parametry v konfiguracnim souboru
       */
      prn.DefaultPageSettings.PrinterSettings.PrinterName = doc.SelectSingleNode("/configuration/printSettings/add[@key=\"printerName\"]/@value").InnerText;
      // Fallback order: the configured name, then null, which PrinterSettings treats as the system
      // default printer, then the first valid installed printer, which may itself be null.
      if (!prn.DefaultPageSettings.PrinterSettings.IsValid)
      {
        prn.DefaultPageSettings.PrinterSettings.PrinterName = null;
        if (!prn.DefaultPageSettings.PrinterSettings.IsValid)
        {
          prn.DefaultPageSettings.PrinterSettings.PrinterName = GetFirstAvailablePrinter();
        }

      }

      String paperName = doc.SelectSingleNode("/configuration/printSettings/add[@key=\"paperName\"]/@value").InnerText;

      // Each mismatch resets PaperSize to null and a match stops the loop, so with no match it
      // ends null and with an empty list it is left unchanged.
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

      // Same scan as for paper size, matched on source names.
      String paperSource = doc.SelectSingleNode("/configuration/printSettings/add[@key=\"paperSource\"]/@value").InnerText;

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

      // Only the exact text 1 counts as true for the landscape and collate flags; any other text
      // gives false.
      prn.DefaultPageSettings.Landscape = (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"landscape\"]/@value").InnerText == "1" ? true : false);
      // Integer division by 10: a stored 250 becomes 25, and 255 also becomes 25; non-numeric text
      // makes Convert.ToInt32 throw.
      prn.DefaultPageSettings.Margins.Left = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"leftMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.Margins.Right = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"rightMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.Margins.Top = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"topMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.Margins.Bottom = System.Convert.ToInt32(doc.SelectSingleNode("/configuration/printSettings/add[@key=\"bottomMargin\"]/@value").InnerText) / 10;
      prn.DefaultPageSettings.PrinterSettings.Collate = (doc.SelectSingleNode("/configuration/printSettings/add[@key=\"collate\"]/@value").InnerText == "1" ? true : false);


      // textD31 is required; the two keys that follow are optional and leave their fields
      // unchanged when absent.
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
    /// Reloads the file, overwrites the values of keys that must already exist, and saves it.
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
      // Margins are written through MarginToMilimeters, so a margin of 100 is stored as 250.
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
    /// Returns true once Print has been called. Returns false when no printer is installed, none is
    /// valid, the dialog is cancelled or any exception is caught; every case but the cancel shows a
    /// message box.
    /// </summary>
    public bool PrintDocument(ZallaDor.Ncts.Klient.Dovoz.DovozSD dovozSD, bool showDialog, bool demo)
    {

      try
      {
        // Both checks run before any state changes, so a failed check leaves the engine and the
        // stored record as they were.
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

        // The record must be stored before Print, because GenObjs reads it from the field.
        prn.Demo = demo;
        m_dovozSD = dovozSD;

        prn.DocumentName = "DovozSD";
        prn.PrintController = new StandardPrintController();

        // Any earlier subscription is removed before the callback is added to the engine.
        prn.OnAddObjs -= new DlgtAddPrnObjs(this.GenObjs);
        prn.OnAddObjs += new DlgtAddPrnObjs(this.GenObjs);

        // Reloading on each call resets the margins from the file, so the offsets added below do
        // not pile up over repeated prints.
        LoadPrintSettings();
        // Copies and range are reset after loading; only the dialog can change them.
        prn.DefaultPageSettings.PrinterSettings.Copies = 1;
        prn.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;

        FPU cpu = new FPU();
        cpu.runFPU();

        if (showDialog)
        {
          System.Windows.Forms.Cursor.Current = Cursors.Default;

          // The dialog starts from the loaded settings. On OK its values replace them and are
          // saved; any other result returns false without printing or saving.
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
              // FromPage and ToPage are copied only for a SomePages range.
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

        // m is the engine's own Margins object, so these changes reach Print. Each side gets its
        // converted offset and is clamped at 0: Left 15 plus -20 is -5, so 0; Bottom 15 plus 10 is
        // 25.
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
        // Builds printer name, paper size and paper source, with null shown as the text null, so
        // the message reveals which setting was rejected.
        String paramString = (prn.DefaultPageSettings.PrinterSettings.PrinterName != null ? prn.DefaultPageSettings.PrinterSettings.PrinterName : "null") + ";";
        paramString += (prn.DefaultPageSettings.PaperSize != null ? prn.DefaultPageSettings.PaperSize.ToString() : "null") + ";";
        paramString += (prn.DefaultPageSettings.PaperSource != null ? prn.DefaultPageSettings.PaperSource.ToString() : "null") + ";";

        XtraMessageBox.Show("Neplatné nastavení parametrů tisku. Výpis: " + paramString + Environment.NewLine + e.ToString(), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception e)
      {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        XtraMessageBox.Show(e.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      return false;
    }

  }
}
