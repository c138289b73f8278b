/*
 * Prints received transit labels by handing a TcpP record, or a ready TcpPrijate, to a PrnEngine.
 * The engine's OnAddObjs event calls GenObjs, which builds the page objects through
 * GenPrintObjsTcpPrijateStitky. Printer, paper, margins, collation and three text options are read
 * from an XML file before each print. They can be edited in CustomPrintDialog and are written back
 * when the dialog is confirmed. Fixed offsets are then added to the margins and the job is sent
 * with prn.Print(). Missing printers, a cancelled dialog and caught exceptions produce a false
 * result, with a message box for each error.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models.TcpP;

namespace ZallaDor.Ncts.Print
{
    public class TcpPrijateStitkyDocument
    {
        #region Private fields
        private Ciselniky m_Ciselniky;

        private TcpPrijate m_TcpPrijate;
        private TcpP m_TcpP;
        /// <summary>
        /// Created once in the constructor and reused by every PrintDocument call.
        /// </summary>
        private PrnEngine prn;
        
        /// <summary>
        /// The settings file must exist for both loading and saving; all keys live under
        /// /configuration/printSettings.
        /// </summary>
        private readonly string printSettingsFileName = Path.Combine(Application.StartupPath, "Print.dll.config");
        
        private string m_textD31 = null;
        /// <summary>
        /// Boxed bool or null. These stay null on a fresh instance until loaded from the file or
        /// set by the dialog, and while null they are not written back.
        /// </summary>
        private object m_poznamkaD18 = null;
        private object m_deklarantD50 = null;

        /// <summary>
        /// Converted by MarginToMilimeters and added to the margins just before printing: -6 gives
        /// -20, 9 gives 20, -6 gives -20 and 2 gives 10.
        /// </summary>
        private int leftOffset = -6;
        private int rightOffset = 9;
        private int topOffset = -6;
        private int bottomOffset = 2;
        #endregion
        #region Public fields
        #endregion
        #region Public properties
        #endregion
        #region Constructors
        public TcpPrijateStitkyDocument(Ciselniky ciselniky)
        {
            m_Ciselniky = ciselniky;
            prn = new PrnEngine();
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Handler for prn.OnAddObjs. It reads m_TcpPrijate, so PrintDocument sets that field
        /// before printing.
        /// </summary>
        private void GenObjs(PrnEngine prn, Graphics g)
        {
            GenPrintObjsTcpPrijateStitky GenPrintObjs = new GenPrintObjsTcpPrijateStitky(m_TcpPrijate, m_Ciselniky);
            GenPrintObjs.AddPrintObjects(prn, g);
        }
        /// <summary>
        /// Converts hundredths of an inch to millimetres, rounds to a whole millimetre and
        /// multiplies by 10. For example, 100 → 25.4 → 25 → 250, and -6 → -1.524 → -2 → -20.
        /// </summary>
        private int MarginToMilimeters(int marginHundredthsOfInch)
        {
            return (int)Math.Round(marginHundredthsOfInch * 0.254f) * 10;
        }
        /// <summary>
        /// Returns the first installed printer whose settings are valid, or null if none is.
        /// </summary>
        private string GetFirstAvailablePrinter()
        {
            PrintDocument printDocument = new PrintDocument();

            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                printDocument.PrinterSettings.PrinterName = printerName;
                if (printDocument.PrinterSettings.IsValid)
                {
                    return printerName;
                }
            }
            return null;
        }
        private void LoadPrintSettings()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(printSettingsFileName);
            
            // SelectSingleNode returns null for a missing key, so a required key absent from the
            // file throws a NullReferenceException here. PrintDocument's general catch reports it.
            prn.DefaultPageSettings.PrinterSettings.PrinterName = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"printerName\"]/@value").InnerText;
            // Falls back first to a null printer name and, if that is still invalid, to the first
            // valid installed printer.
            if (!prn.DefaultPageSettings.PrinterSettings.IsValid)
            {
                prn.DefaultPageSettings.PrinterSettings.PrinterName = null;
                if (!prn.DefaultPageSettings.PrinterSettings.IsValid)
                {
                    prn.DefaultPageSettings.PrinterSettings.PrinterName = GetFirstAvailablePrinter();
                }
            }
            
            string paperSizeName = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"paperName\"]/@value").InnerText;
            // Each non-matching size sets PaperSize to null until a match breaks the loop. An
            // unknown name therefore ends as null, while a printer that reports no sizes keeps the
            // previous value.
            foreach(PaperSize paperSize in prn.DefaultPageSettings.PrinterSettings.PaperSizes)
            {
                if (paperSize.PaperName == paperSizeName)
                {
                    this.prn.DefaultPageSettings.PaperSize = paperSize;
                    break;
                }
                else
                {
                    this.prn.DefaultPageSettings.PaperSize = null;
                }
            }
            string paperSourceName = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"paperSource\"]/@value").InnerText;
            // Same matching rule as for paper size.
            foreach(PaperSource paperSource in prn.DefaultPageSettings.PrinterSettings.PaperSources)
            {
                if (paperSource.SourceName == paperSourceName)
                {
                    this.prn.DefaultPageSettings.PaperSource = paperSource;
                    break;
                }
                else
                {
                    this.prn.DefaultPageSettings.PaperSource = null;
                }
            }
            // Only the text "1" means true, here and for collate.
            prn.DefaultPageSettings.Landscape = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"landscape\"]/@value").InnerText == "1" ? true : false;
            // Stored margins are divided by 10 with integer division; for example, 254 becomes 25.
            prn.DefaultPageSettings.Margins.Left = Convert.ToInt32(xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"leftMargin\"]/@value").InnerText) / 10;
            prn.DefaultPageSettings.Margins.Right = Convert.ToInt32(xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"rightMargin\"]/@value").InnerText) / 10;
            prn.DefaultPageSettings.Margins.Top = Convert.ToInt32(xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"topMargin\"]/@value").InnerText) / 10;
            prn.DefaultPageSettings.Margins.Bottom = Convert.ToInt32(xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"bottomMargin\"]/@value").InnerText) / 10;
            prn.DefaultPageSettings.PrinterSettings.Collate = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"collate\"]/@value").InnerText == "1" ? true : false;

            m_textD31 = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"textD31\"]/@value").InnerText;

            // Optional keys: when absent, the field keeps its current value.
            if (xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value") != null)
                m_poznamkaD18 = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value").InnerText == "1" ? true : false;
            if (xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value") != null)
                m_deklarantD50 = xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value").InnerText == "1" ? true : false;

        }
        /// <summary>
        /// Overwrites the existing nodes, so every required key must already be present.
        /// PaperSource and PaperSize must be non-null here, and margins are stored through
        /// MarginToMilimeters.
        /// </summary>
        private void SavePrintSettings()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(printSettingsFileName);

            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"printerName\"]/@value").InnerText = prn.DefaultPageSettings.PrinterSettings.PrinterName;
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"paperSource\"]/@value").InnerText = prn.DefaultPageSettings.PaperSource.SourceName;
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"paperName\"]/@value").InnerText = prn.DefaultPageSettings.PaperSize.PaperName;
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"landscape\"]/@value").InnerText = prn.DefaultPageSettings.Landscape ? "1" : "0";
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"leftMargin\"]/@value").InnerText = Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Left));
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"rightMargin\"]/@value").InnerText = Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Right));
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"topMargin\"]/@value").InnerText = Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Top));
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"bottomMargin\"]/@value").InnerText = Convert.ToString(MarginToMilimeters(prn.DefaultPageSettings.Margins.Bottom));
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"collate\"]/@value").InnerText = prn.DefaultPageSettings.PrinterSettings.Collate ? "1" : "0";
            
            xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"textD31\"]/@value").InnerText = m_textD31;

            if (m_poznamkaD18 != null)
                xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"poznamkaD18\"]/@value").InnerText = (bool)m_poznamkaD18 ? "1" : "0";
            if (m_deklarantD50 != null)
                xmlDocument.SelectSingleNode("/configuration/printSettings/add[@key=\"deklarantD50\"]/@value").InnerText = (bool)m_deklarantD50 ? "1" : "0";

            xmlDocument.Save(printSettingsFileName);
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Flattens every consignment item of every house consignment into a G carrying its goods
        /// item number, with one GP per packaging, then prints through the TcpPrijate overload. A
        /// missing package count becomes 0 and is passed for both count arguments.
        /// </summary>
        public bool PrintDocument(TcpP tcp, bool showDialog, bool demo)
        {
            m_TcpP = tcp;
            TcpPrijate tcpPrijate = new TcpPrijate(m_Ciselniky);
            tcpPrijate.H01 = tcp.TransitOperation_MRN;
            foreach (HouseConsignment houseConsignment in tcp.Consignment_HouseConsignment)
            {
                foreach (ConsignmentItem consignmentItem in houseConsignment.ConsignmentItem)
                {
                    G g = new G();
                    g.G01 = (CeleCislo)(long)consignmentItem.declarationGoodsItemNumber.Value;
                    foreach (Packaging packaging in consignmentItem.Packaging)
                    {
                        g.GP.Add(new ZallaDor.Ncts.Klient.Tcp.GP(packaging.shippingMarks,
                                                                 packaging.typeOfPackages,
                                                                 (CeleCislo)(long)(packaging.numberOfPackages.HasValue ? packaging.numberOfPackages.Value : 0),
                                                                 (CeleCislo)(long)(packaging.numberOfPackages.HasValue ? packaging.numberOfPackages.Value : 0)));
                    }
                    tcpPrijate.G.Add(g);
                }
            }

            return PrintDocument(tcpPrijate, showDialog, demo);
        }
        /// <returns>true if printed</returns>
        public bool PrintDocument(TcpPrijate tcpPrijate, bool showDialog, bool demo)
        {
            try
            {
                // Fails early with a message when no printer is installed or none of them has
                // valid settings.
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

                Cursor.Current = Cursors.WaitCursor;
                prn.Demo = demo;
                this.m_TcpPrijate = tcpPrijate;
                prn.DocumentName = "TcpPrijateStitky";
                prn.PrintController = new StandardPrintController();
                // Removing the handler before adding it keeps exactly one GenObjs handler on the
                // reused engine across repeated calls.
                prn.OnAddObjs -= new DlgtAddPrnObjs(this.GenObjs);
                prn.OnAddObjs += new DlgtAddPrnObjs(this.GenObjs);

                // Settings are reloaded on each call, then reset to one copy of all pages until
                // the dialog says otherwise.
                LoadPrintSettings();
                prn.DefaultPageSettings.PrinterSettings.Copies = 1;
                prn.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;

                FPU fpu = new FPU();
                fpu.runFPU();

                // Cancelling the dialog returns false without printing. Confirming it replaces the
                // loaded settings with the dialog's choices and saves them.
                if (showDialog)
                {
                    Cursor.Current = Cursors.Default;
                    using (CustomPrintDialog printDialog = new CustomPrintDialog())
                    {
                        printDialog.PrinterName = prn.DefaultPageSettings.PrinterSettings.PrinterName;
                        printDialog.PaperSize = prn.DefaultPageSettings.PaperSize;
                        printDialog.PaperSource = prn.DefaultPageSettings.PaperSource;
                        printDialog.Collate = prn.DefaultPageSettings.PrinterSettings.Collate;
                        printDialog.Margins = prn.DefaultPageSettings.Margins;

                        printDialog.TextD31 = m_textD31;
                        printDialog.PoznamkaD18 = m_poznamkaD18;
                        printDialog.DeklarantD50 = m_deklarantD50;

                        if (printDialog.ShowDialog() == DialogResult.OK)
                        {
                            prn.DefaultPageSettings.PrinterSettings.PrinterName = printDialog.PrinterName;
                            prn.DefaultPageSettings.PaperSize = printDialog.PaperSize;
                            prn.DefaultPageSettings.PaperSource = printDialog.PaperSource;
                            prn.DefaultPageSettings.PrinterSettings.Collate = printDialog.Collate;
                            prn.DefaultPageSettings.PrinterSettings.Copies = printDialog.Copies;
                            prn.DefaultPageSettings.Margins = printDialog.Margins;

                            m_textD31 = printDialog.TextD31;
                            m_poznamkaD18 = printDialog.PoznamkaD18;
                            m_deklarantD50 = printDialog.DeklarantD50;

                            prn.DefaultPageSettings.PrinterSettings.PrintRange = printDialog.PrintRange;
                            // Page bounds are copied only for SomePages.
                            if (prn.DefaultPageSettings.PrinterSettings.PrintRange == PrintRange.SomePages)
                            {
                                prn.DefaultPageSettings.PrinterSettings.FromPage = printDialog.FromPage;
                                prn.DefaultPageSettings.PrinterSettings.ToPage = printDialog.ToPage;
                            }

                            SavePrintSettings();
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                // Offsets are applied after SavePrintSettings, so the file keeps the margins
                // without them. Any sum below zero is clamped to 0; for example, a left margin of
                // 15 plus -20 gives 0.
                Margins margins = prn.DefaultPageSettings.Margins;
                margins.Left = (margins.Left + MarginToMilimeters(leftOffset) >= 0) ? margins.Left + MarginToMilimeters(leftOffset) : 0;
                margins.Right = (margins.Right + MarginToMilimeters(rightOffset) >= 0) ? margins.Right + MarginToMilimeters(rightOffset) : 0;
                margins.Top = (margins.Top + MarginToMilimeters(topOffset) >= 0) ? margins.Top + MarginToMilimeters(topOffset) : 0;
                margins.Bottom = (margins.Bottom + MarginToMilimeters(bottomOffset) >= 0) ? margins.Bottom  + MarginToMilimeters(bottomOffset) : 0;

                Cursor.Current = Cursors.WaitCursor;
                prn.Print();
                Cursor.Current = Cursors.Default;
                return true;
                
            }
            catch (InvalidPrinterException exc)
            {
                Cursor.Current = Cursors.Default;
                string s1 = (prn.DefaultPageSettings.PrinterSettings.PrinterName != null ? prn.DefaultPageSettings.PrinterSettings.PrinterName : "null") + ";";
                s1 += (prn.DefaultPageSettings.PaperSize != null ? prn.DefaultPageSettings.PaperSize.ToString() : "null") + ";";
                s1 += (prn.DefaultPageSettings.PaperSource != null ? prn.DefaultPageSettings.PaperSource.ToString() : "null") + ";";
                XtraMessageBox.Show("Neplatné nastavení parametrů tisku. Výpis: " + s1 + Environment.NewLine + exc, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(e.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }
        #endregion
    }
}
