/*
 * Builds a customs-service billing spreadsheet for a chosen date range. The preset buttons fill
 * the two date editors and the day counter. The generate button runs four passes (Dovoz, Vyvoz,
 * Tranzit, then T2L with EUR1/A.TR) over document IDs fetched from the database for that range.
 * Each document whose note starts with a two-letter code listed in kodySkupin is priced by
 * CountPrice and stored in a DataContainer under its workplace, group, code and document type. The
 * container is then copied into a template workbook at cells derived from the order of the
 * pobocky, kody, skupiny and typyDokladu lists, and the user picks where to save it.
 */
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Reports.CyroLin.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataContainer = ZallaDor.Reports.CyroLin.DataModels.DataContainer;
using Kod = ZallaDor.Reports.CyroLin.DataModels.Kod;
using DetailData = ZallaDor.Reports.CyroLin.DataModels.DetailData;
using System.IO;
using XtraSaveFileDialog = DevExpress.XtraEditors.XtraSaveFileDialog;

namespace ZallaDor.Reports.CyroLin
{
    /// <summary>
    /// Dialog form that holds both the date-range inputs and the whole report pipeline; all lookup
    /// tables are instance fields read by the worksheet position calculations.
    /// </summary>
    public class FormUctovaniCelnichSluzeb : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private DateEdit dateEditTo;
        private DateEdit dateEditFrom;
        /// <summary>
        /// Group box that contains every input and button, so disabling it during generation blocks
        /// a second run while Application.DoEvents pumps messages.
        /// </summary>
        private GroupControl gcTimeSpan;
        private SimpleButton sbThisYear;
        private SimpleButton sbThisMonth;
        private SimpleButton sbThisWeek;
        private SimpleButton sbGenerateReport;
        /// <summary>
        /// Day counter used by "last X days"; the preset buttons also write into it, limited to
        /// 1–731 whole days by InitializeComponent.
        /// </summary>
        private SpinEdit seDays;
        private SimpleButton sbLastXDays;
        /// <summary>
        /// Progress log; each pass adds one line and then rewrites that same last line as documents
        /// are processed.
        /// </summary>
        private ListBoxControl lbInfo;
        private LabelControl labelControl4;
        private LabelControl labelControl1;
        private SimpleButton sbPreviousYear;
        private SimpleButton sbPreviousMonth;
        private SimpleButton sbPreviousWeek;
        private CheckEdit cbOpenFile;

        #region Priradovani do skupin

        /// <summary>
        /// Row order of codes inside one workplace block of the template: CountRowIndex adds a
        /// code's index here, so SA is offset 0 and US is offset 18. It lists the same codes as
        /// kodySkupin, in the same group order.
        /// </summary>
        readonly List<string> kody = new List<string>()
        {
              "SA", "BA", "LA",
              "SF", "BF", "LF",
              "SL", "LL", 
              "SD", "LD", "HD", "TD",
              "SS", "LS", "HS", "TS", "PS", "BS", "US"
        };

        /// <summary>
        /// Workplace order; it is passed to DataContainer and sets which 21-row block of the
        /// template a workplace's figures go to.
        /// </summary>
        private List<string> pobocky = new List<string>()
        {
            "PRG",
            "AIR",
            "LBC",
            "BRN",
            "JXD",
            "SEN",
            "PVV"
        };

        /// <summary>
        /// Document-type order within a group's column block; each type takes three columns, so the
        /// order must match the template.
        /// </summary>
        private List<string> typyDokladu = new List<string>()
        {
            "Dovoz",
            "Vyvoz",
            "Tranzit",
            "T2LEUR"
        };

        /// <summary>
        /// Group order; each group takes a 12-column block (four types × three cells) in
        /// CountColumnIndex.
        /// </summary>
        private List<string> skupiny = new List<string>()
        {
            "AIR",
            "OCEAN FCL",
            "OCEAN LCL",
            "LTR DIRECT",
            "LTR SYSTEM",
        };

        /// <summary>
        /// Maps each group name to its two-letter codes; GetSkupinaByKod searches it to classify a
        /// document, and DataContainer receives it as the group layout.
        /// </summary>
        private Dictionary<string, List<string>> kodySkupin = new Dictionary<string, List<string>>()
        {
            {
                "AIR",
                new List<string>()
                {
                    "SA", "BA", "LA"
                }
            },
            {
                "OCEAN FCL",
                new List<string>()
                {
                    "SF", "BF", "LF"
                }
            },
            {
                "OCEAN LCL",
                new List<string>()
                {
                    "SL", "LL"
                }
            },
            {
                "LTR DIRECT",
                new List<string>()
                {
                    "SD", "LD", "HD", "TD"
                }
            },
            {
                "LTR SYSTEM",
                new List<string>()
                {
                    "SS", "LS", "HS", "TS", "PS", "BS", "US"
                }
            }
        };
        #endregion
        public FormUctovaniCelnichSluzeb()
        {
            InitializeComponent();
        }

        private void sbLastXDays_Click(object sender, EventArgs e)
        {
            // Counts the current day as one of the X days: with 7 the range runs from six days ago
            // through today.
            dateEditFrom.EditValue = DateTime.Now.Date.AddDays(-Convert.ToDouble(seDays.Value - 1));
            dateEditTo.EditValue = DateTime.Now.Date;
        }

        private void sbThisWeek_Click(object sender, EventArgs e)
        {
            DateTime today = DateTime.Now.Date;
            DayOfWeek firstDayOfWeek = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            // Days elapsed since the culture's first weekday, wrapped into 0–6; with Monday first
            // and today a Sunday, 0 - 1 = -1 becomes 6.
            int diff = (int)today.DayOfWeek - (int)firstDayOfWeek;

            if (diff < 0)
            {
                diff += 7;
            }

            // The counter is set to the same span, so pressing "last X days" afterwards reproduces
            // this week.
            seDays.Value = diff + 1;
            dateEditFrom.EditValue = today.AddDays(-diff);
            dateEditTo.EditValue = DateTime.Now.Date;
        }

        private void sbThisMonth_Click(object sender, EventArgs e)
        {
            DateTime today = DateTime.Now.Date;

            DateTime firstDayOfMonth = new DateTime(today.Year, today.Month, 1);

            // Whole days since the 1st; on the 15th this is 14, giving a counter of 15.
            int diff = (today - firstDayOfMonth).Days;

            seDays.Value = diff + 1;

            dateEditFrom.EditValue = firstDayOfMonth;
            dateEditTo.EditValue = DateTime.Now.Date;
        }

        private void sbThisYear_Click(object sender, EventArgs e)
        {
            DateTime today = DateTime.Now.Date;

            // Holds January 1 of the current year despite its name.
            DateTime firstDayOfMonth = new DateTime(today.Year, 1, 1);

            int diff = (today - firstDayOfMonth).Days;

            seDays.Value = diff + 1;

            dateEditFrom.EditValue = firstDayOfMonth;
            dateEditTo.EditValue = DateTime.Now.Date;
        }

        private void sbPreviousWeek_Click(object sender, EventArgs e)
        {
            DateTime today = DateTime.Now.Date;
            DayOfWeek firstDayOfWeek = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            int diff = (int)today.DayOfWeek - (int)firstDayOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }

            // This is the first day of the current week, found with the same wrap-around as
            // sbThisWeek_Click; the day before it ends the previous week.
            DateTime lastDayOfLastWeek = today.AddDays(-diff);
            DateTime dtTo = lastDayOfLastWeek.AddDays(-1);
            DateTime dtFrom = dtTo.AddDays(-6);

            // The counter covers from the previous week's start up to today, not just seven days:
            // with Monday first and today a Wednesday, dtFrom is nine days back and the counter
            // becomes 10.
            int diff2 = (today - dtFrom).Days;

            seDays.Value = diff2 + 1;

            dateEditFrom.EditValue = dtFrom;
            dateEditTo.EditValue = dtTo;
        }

        private void sbPreviousMonth_Click(object sender, EventArgs e)
        {
            // Keeps the time of day, but the Days property below drops partial days, so the count
            // matches a date-only calculation.
            DateTime today = DateTime.Now;

            DateTime firstDayOfThisMonth = new DateTime(today.Year, today.Month, 1);

            DateTime lastDayOfLastMonth = firstDayOfThisMonth.AddDays(-1);

            DateTime firstDayOfLastMonth = new DateTime(lastDayOfLastMonth.Year, lastDayOfLastMonth.Month, 1);

            // Counts from the first of last month to today: on 15 March of a non-leap year that is
            // 28 + 14 = 42, so the counter becomes 43.
            int diff2 = (today - firstDayOfLastMonth).Days;

            seDays.Value = diff2 + 1;

            dateEditFrom.EditValue = firstDayOfLastMonth;
            dateEditTo.EditValue = lastDayOfLastMonth;
        }

        private void sbPreviousYear_Click(object sender, EventArgs e)
        {
            var today = DateTime.Now.Date;
            var previousYear = DateTime.Now.Year - 1;
            DateTime firstDayOfPreviousYear = new DateTime(previousYear, 1, 1);
            DateTime lastDayOfPreviousYear = new DateTime(previousYear, 12, 31);

            // From January 1 of last year to today; at most 730 days (on 31 December with one leap
            // year), so the counter stays within its 731 maximum.
            int diff2 = (today - firstDayOfPreviousYear).Days;

            seDays.Value = diff2 + 1;

            dateEditFrom.EditValue = firstDayOfPreviousYear;
            dateEditTo.EditValue = lastDayOfPreviousYear;
        }

        private void sbGenerateReport_Click(object sender, EventArgs e)
        {
            // Re-enabled only in the outer finally, so the inputs come back even if a query or the
            // workbook step throws.
            gcTimeSpan.Enabled = false;
            try
            {
                Log.Write(string.Format("Report Účtování celních služeb - začínám generovat"));
                lbInfo.Items.Clear();
                lbInfo.Items.Add("Probíhá generování reportu Účtování celních služeb");
                lbInfo.Items.Add("");
                // Lets the cleared log repaint before the long database work starts on the UI
                // thread.
                Application.DoEvents();

                // One container collects all four passes, so a workplace/group/code/type cell
                // accumulates across them through WriteData.
                DataContainer data = new DataContainer(pobocky, skupiny, kodySkupin);

                // A single context is shared by the four passes and released in the finally block
                // before the spreadsheet step, which needs no database access.
                PostLineContext dc = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
                try
                {
                    // Pass order only sets the order of progress lines; each pass writes a
                    // different document type into the container.
                    GetDataForDovoz(data, dc);
                    GetDataForVyvoz(data, dc);
                    GetDataForTcpV(data, dc);
                    GetDataForT2LATREUR(data, dc);
                }
                finally
                {
                    ZallaDor.PostLine.DataEF.Queries.DataContextDispose(dc);
                }

                WriteToXLSX(data);
            }
            finally
            {
                Log.Write(string.Format("Report Účtování celních služeb - hotovo"));
                gcTimeSpan.Enabled = true;
            }
        }

        private void GetDataForDovoz(DataContainer data, PostLineContext dc)
        {
            // The upper bound is the day after the chosen end date, so documents from the end date
            // itself fall inside the queried range.
            var items = ZallaDor.PostLine.DataEF.Queries.GetGarvovanDovozCPIDs(
                dateEditFrom.DateTime, dateEditTo.DateTime.AddDays(1), dc);

            lbInfo.Items.Add($"Dovoz - počet testovaných dokladů: 0 / {items.Count()}, započítaných: 0");

            int iter = 0;
            int confirmed = 0;

            foreach (var itemInfo in items)
            {
                // Each item adds 1 only when it was classified and accepted by WriteData, so
                // "započítaných" can be lower than the tested count.
                confirmed += ProcessDovozCP(itemInfo, data);
                iter++;
                lbInfo.Items[lbInfo.Items.Count - 1] = $"Dovoz - počet testovaných dokladů: {iter} / {items.Count()}, započítaných: {confirmed}";
                Application.DoEvents();
            }
        }

        private void GetDataForT2LATREUR(DataContainer data, PostLineContext dc)
        {
            // T2L and EUR1/A.TR documents are both recorded under the "T2LEUR" type, so their
            // figures share one column block.
            GetDataForT2L(data, dc);
            GetDataForEUR1ATR(data, dc);
        }

        private void GetDataForEUR1ATR(DataContainer data, PostLineContext dc)
        {
            var items = ZallaDor.PostLine.DataEF.Queries.GetGarvovanEUR1ATRIDs(
                dateEditFrom.DateTime, dateEditTo.DateTime.AddDays(1), dc);

            lbInfo.Items.Add($"EUR1/A.TR - počet testovaných dokladů: 0 / {items.Count()}, započítaných: 0");

            int iter = 0;
            int confirmed = 0;

            foreach (var itemInfo in items)
            {
                confirmed += ProcessEUR1ATR(itemInfo, data);
                iter++;
                lbInfo.Items[lbInfo.Items.Count - 1] = $"EUR1/A.TR - počet testovaných dokladů: {iter} / {items.Count()}, započítaných: {confirmed}";
                Application.DoEvents();
            }
        }

        private void GetDataForT2L(DataContainer data, PostLineContext dc)
        {
            // Returns identifiers that ProcessT2L loads one at a time.
            var uuids = ZallaDor.PostLine.DataEF.Queries.GetGarvovanT2LUUIDs(
                dateEditFrom.DateTime, dateEditTo.DateTime.AddDays(1), dc);

            lbInfo.Items.Add($"T2L - počet testovaných dokladů: 0 / {uuids.Count()}, započítaných: 0");

            int iter = 0;
            int confirmed = 0;

            foreach (var uuid in uuids)
            {
                confirmed += ProcessT2L(uuid, data);
                iter++;
                lbInfo.Items[lbInfo.Items.Count - 1] = $"T2L - počet testovaných dokladů: {iter} / {uuids.Count()}, započítaných: {confirmed}";
                Application.DoEvents();
            }
        }

        private void GetDataForTcpV(DataContainer data, PostLineContext dc)
        {
            var uuids = ZallaDor.PostLine.DataEF.Queries.GetGarvovanTcpVUUIDs(
                dateEditFrom.DateTime, dateEditTo.DateTime.AddDays(1), dc);

            lbInfo.Items.Add($"Tranzit - počet testovaných dokladů: 0 / {uuids.Count()}, započítaných: 0");

            int iter = 0;
            int confirmed = 0;

            foreach (var uuid in uuids)
            {
                confirmed += ProcessTcpV(uuid, data);
                iter++;
                lbInfo.Items[lbInfo.Items.Count - 1] = $"Tranzit - počet testovaných dokladů: {iter} / {uuids.Count()}, započítaných: {confirmed}";
                Application.DoEvents();
            }
        }

        private void GetDataForVyvoz(DataContainer data, PostLineContext dc)
        {
            var uuids = ZallaDor.PostLine.DataEF.Queries.GetGarvovanVVyvozUUIDs(
                dateEditFrom.DateTime, dateEditTo.DateTime.AddDays(1), dc);

            lbInfo.Items.Add($"Vývoz - počet testovaných dokladů: 0 / {uuids.Count()}, započítaných: 0");
            Application.DoEvents();

            int iter = 0;
            int confirmed = 0;

            foreach (var uuid in uuids)
            {
                confirmed += ProcessVVyvoz(uuid, data);
                iter++;
                lbInfo.Items[lbInfo.Items.Count - 1] = $"Vývoz - počet testovaných dokladů: {iter} / {uuids.Count()}, započítaných: {confirmed}";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Base fee 34.50 covers up to three items; each item beyond three adds 4.14. Example: 5
        /// items give 34.50 + 2 × 4.14 = 42.78; 0 to 3 items give 34.50.
        /// </summary>
        private static decimal CountPrice(int pocetPolozek)
        {
            decimal result = 34.50M;
            if (pocetPolozek > 3)
            {
                result += (pocetPolozek - 3) * 4.14M;
            }

            return result;
        }

        private int ProcessDovozCP(ItemInfo itemInfo, DataContainer data)
        {
            // Notes shorter than two characters or missing cannot carry a code, so the item counts
            // as tested but not counted.
            if (itemInfo.Poznamka != null && itemInfo.Poznamka.Length > 1)
            {
                // Only the first two characters are the code, matched case-sensitively; a note
                // "LD…" falls into "LTR DIRECT", an unknown prefix returns 0.
                string kod = itemInfo.Poznamka.Substring(0, 2);
                var skupina = GetSkupinaByKod(kod);
                if (skupina != null)
                {
                    string pracoviste = itemInfo.Pracoviste;
                    int pocetPolozek = itemInfo.PocetPolozek;

                    decimal cena = CountPrice(pocetPolozek);

                    // A DetailData for one document: one document, its item count and its price;
                    // the returned bool decides whether it is counted.
                    if (data.WriteData(pracoviste, skupina, kod, "Dovoz", new DetailData()
                    {
                        Cena = cena,
                        Dokladu = 1,
                        Polozek = pocetPolozek
                    }))
                    {
                        return 1;
                    }
                }
            }

            return 0;
        }

        private int ProcessEUR1ATR(ItemInfo itemInfo, DataContainer data)
        {
            if (itemInfo.Poznamka != null && itemInfo.Poznamka.Length > 1)
            {
                string kod = itemInfo.Poznamka.Substring(0, 2);
                var skupina = GetSkupinaByKod(kod);
                if (skupina != null)
                {
                    string pracoviste = itemInfo.Pracoviste;
                    int pocetPolozek = itemInfo.PocetPolozek;

                    decimal cena = CountPrice(pocetPolozek);

                    // Stored as "T2LEUR", the same type ProcessT2L uses.
                    if (data.WriteData(pracoviste, skupina, kod, "T2LEUR", new DetailData()
                    {
                        Cena = cena,
                        Dokladu = 1,
                        Polozek = pocetPolozek
                    }))
                    {
                        return 1;
                    }
                }
            }

            return 0;
        }

        private int ProcessT2L(Guid uuid, DataContainer data)
        {
            // Loaded through the same VVyvoz lookup as export documents, but recorded under
            // "T2LEUR" instead of "Vyvoz".
            VVyvoz vvyvoz = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(uuid);

            if (vvyvoz != null && vvyvoz.Metadata_Poznamka != null && vvyvoz.Metadata_Poznamka.Length > 1)
            {
                string kod = vvyvoz.Metadata_Poznamka.Substring(0, 2);
                var skupina = GetSkupinaByKod(kod);
                if (skupina != null)
                {
                    string pracoviste = vvyvoz.Metadata_VlastnikPracoviste;
                    // A missing item count becomes 0, which still yields the 34.50 base price.
                    int pocetPolozek = vvyvoz.Metadata_PocetPolozek.GetValueOrDefault();

                    decimal cena = CountPrice(pocetPolozek);

                    if (data.WriteData(pracoviste, skupina, kod, "T2LEUR", new DetailData()
                    {
                        Cena = cena,
                        Dokladu = 1,
                        Polozek = pocetPolozek
                    }))
                    {
                        return 1;
                    }
                }
            }

            return 0;
        }

        private int ProcessTcpV(Guid uuid, DataContainer data)
        {
            // A null result skips the document and returns 0.
            TcpV tcpv = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid);

            if (tcpv != null && tcpv.Metadata_Poznamka != null && tcpv.Metadata_Poznamka.Length > 1)
            {
                string kod = tcpv.Metadata_Poznamka.Substring(0, 2);
                var skupina = GetSkupinaByKod(kod);
                if (skupina != null)
                {
                    string pracoviste = tcpv.Metadata_VlastnikPracoviste;
                    int pocetPolozek = tcpv.Metadata_PocetPolozek.GetValueOrDefault();

                    decimal cena = CountPrice(pocetPolozek);

                    if (data.WriteData(pracoviste, skupina, kod, "Tranzit", new DetailData()
                    {
                        Cena = cena,
                        Dokladu = 1,
                        Polozek = pocetPolozek
                    }))
                    {
                        return 1;
                    }
                }
            }

            return 0;
        }

        private int ProcessVVyvoz(Guid uuid, DataContainer data)
        {
            VVyvoz vvyvoz = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(uuid);

            if (vvyvoz != null && vvyvoz.Metadata_Poznamka != null && vvyvoz.Metadata_Poznamka.Length > 1)
            {
                string kod = vvyvoz.Metadata_Poznamka.Substring(0, 2);
                var skupina = GetSkupinaByKod(kod);
                if (skupina != null)
                {
                    string pracoviste = vvyvoz.Metadata_VlastnikPracoviste;
                    int pocetPolozek = vvyvoz.Metadata_PocetPolozek.GetValueOrDefault();

                    decimal cena = CountPrice(pocetPolozek);

                    if (data.WriteData(pracoviste, skupina, kod, "Vyvoz", new DetailData()
                    {
                        Cena = cena,
                        Dokladu = 1,
                        Polozek = pocetPolozek
                    }))
                    {
                        return 1;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Linear search in dictionary order; returns the first group whose list contains the code,
        /// or null, which callers treat as "not billable".
        /// </summary>
        private string GetSkupinaByKod(string kod)
        {
            foreach (var pair in kodySkupin)
            {
                if (pair.Value.Contains(kod))
                {
                    return pair.Key;
                }
            }

            return null;
        }

        private void WriteToXLSX(DataContainer data)
        {
            // The template workbook is read from the application's base directory on every call,
            // so each save attempt starts from unfilled cells.
            string sourceFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxdeLix.xlsx");
            var sourceFile = new XLWorkbook(sourceFilePath);
            var ws = sourceFile.Worksheet(1);

            // Sheet name is the range as "dd.MM.yyyy - dd.MM.yyyy" and is reused in the suggested
            // file name.
            ws.Name = $"{dateEditFrom.DateTime.ToString("dd.MM.yyyy")} - {dateEditTo.DateTime.ToString("dd.MM.yyyy")}";
            bool writtenSuccesfully = false;

            UpdateWorksheet(data, ws);

            // Show the save file dialog
            using (XtraSaveFileDialog dialog = new XtraSaveFileDialog())
            {
                dialog.Title = "Save File As";
                dialog.Filter = "Excel (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
                dialog.FileName = $"Účtování celních služeb - {ws.Name}.xlsx";
                // Cancelling the dialog ends the method without saving and without a retry.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Save the file with the new name to the selected location
                    string newFilePath = dialog.FileName;
                    try
                    {
                        sourceFile.SaveAs(newFilePath);
                        writtenSuccesfully = true;
                        if (cbOpenFile.Checked)
                        {
                            try
                            {
                                // Opens the saved file with its associated application; any
                                // failure here is ignored and the save still counts as successful.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(newFilePath) { UseShellExecute = true });
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {
                        ShowErrorMessage("You do not have permission to save to this location. Please choose a different location or obtain the necessary permissions.");
                    }
                    catch (DirectoryNotFoundException)
                    {
                        ShowErrorMessage("The specified directory was not found. Please choose a different location.");
                    }
                    catch (IOException)
                    {
                        ShowErrorMessage("An error occurred while saving the file. Please check if the file is in use by another application or choose a different location.");
                    }
                    catch (Exception)
                    {
                        ShowErrorMessage("An unexpected error occurred. Please try again or contact support.");
                    }
                    finally
                    {
                        // After any save error the whole step repeats: the template is reloaded,
                        // refilled and the dialog shown again, until a save succeeds or the user
                        // cancels.
                        if (!writtenSuccesfully)
                        {
                            WriteToXLSX(data);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks workplace → group → code → document type and writes each existing DetailData as
        /// three adjacent cells: documents, items, price. Combinations with no data leave the
        /// template cell unchanged.
        /// </summary>
        private void UpdateWorksheet(DataContainer data, IXLWorksheet worksheet)
        {
            foreach (var pobockaData in data.Pobocky)
            {
                string pobocka = pobockaData.Key;

                foreach (var skupinaData in pobockaData.Value.SkupinyKodu)
                {
                    string skupinaName = skupinaData.Key;

                    foreach (var kodData in skupinaData.Value)
                    {
                        foreach (string typDokladu in typyDokladu)
                        {
                            DetailData detailData = ZiskejDetailData(skupinaName, kodData, typDokladu);

                            if (detailData != null)
                            {
                                int rowIndex = CountRowIndex(pobocka, kodData.NazevKodu);
                                int columnIndex = CountColumnIndex(skupinaName, typDokladu);

                                worksheet.Cell(rowIndex, columnIndex).Value = detailData.Dokladu;
                                worksheet.Cell(rowIndex, columnIndex + 1).Value = detailData.Polozek;
                                worksheet.Cell(rowIndex, columnIndex + 2).Value = detailData.Cena;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the group name to the matching property of the code's SkupinaData and then the
        /// document type to its DetailData; an unrecognised group or type returns null.
        /// </summary>
        private DetailData ZiskejDetailData(string skupina, Kod kod, string typDokladu)
        {
            Podskupina podskupina = null;
            switch (skupina)
            {
                case "AIR":
                    podskupina = kod.SkupinaData.Air;
                    break;
                case "OCEAN FCL":
                    podskupina = kod.SkupinaData.OceanFCL;
                    break;
                case "OCEAN LCL":
                    podskupina = kod.SkupinaData.OceanLCL;
                    break;
                case "LTR DIRECT":
                    podskupina = kod.SkupinaData.LtrDirect;
                    break;
                case "LTR SYSTEM":
                    podskupina = kod.SkupinaData.LtrSystem;
                    break;
            }

            if (podskupina != null)
            {
                switch (typDokladu)
                {
                    case "Dovoz":
                        return podskupina.Dovoz;
                    case "Vyvoz":
                        return podskupina.Vyvoz;
                    case "Tranzit":
                        return podskupina.Tranzit;
                    case "T2LEUR":
                        return podskupina.T2LEUR;
                }
            }

            return null;
        }

        /// <summary>
        /// Each group takes 12 columns starting at column 3, each type 3 of them. Example: "OCEAN
        /// LCL" (index 2) with "Tranzit" (index 2) gives 3 + 24 + 6 = 33, so the cells are columns
        /// 33–35.
        /// </summary>
        private int CountColumnIndex(string nazevSkupiny, string typDokladu)
        {
            return 3 + (skupiny.IndexOf(nazevSkupiny) * 12) + (typyDokladu.IndexOf(typDokladu) * 3);
        }

        /// <summary>
        /// Each workplace takes a 21-row block starting at row 6, and the code's index in kody
        /// picks the row inside it. Example: "BRN" (index 3) with "LD" (index 9) gives 6 + 63 + 9 =
        /// 78.
        /// </summary>
        private int CountRowIndex(string pobocka, string kod)
        {
            return 6 + (pobocky.IndexOf(pobocka) * 21) + (kody.IndexOf(kod));
        }
        private void ShowErrorMessage(string message)
        {
            XtraMessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void FormUctovaniCelnichSluzeb_Load(object sender, EventArgs e)
        {
            // Presets the range to the current week when the form opens, so the dates are never
            // empty on the first run.
            sbThisWeek_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every input lives in gcTimeSpan docked at the top, lbInfo fills the
        /// rest, and seDays accepts whole numbers from 1 to 731.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.dateEditTo = new DateEdit();
            this.dateEditFrom = new DateEdit();
            this.gcTimeSpan = new GroupControl();
            this.labelControl4 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.sbPreviousYear = new SimpleButton();
            this.sbPreviousMonth = new SimpleButton();
            this.sbPreviousWeek = new SimpleButton();
            this.sbGenerateReport = new SimpleButton();
            this.seDays = new SpinEdit();
            this.sbThisYear = new SimpleButton();
            this.sbThisMonth = new SimpleButton();
            this.sbThisWeek = new SimpleButton();
            this.sbLastXDays = new SimpleButton();
            this.lbInfo = new ListBoxControl();
            this.cbOpenFile = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSpan)).BeginInit();
            this.gcTimeSpan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOpenFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(131, 34);
            this.labelControl3.Margin = new Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Do";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 34);
            this.labelControl2.Margin = new Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Od";
            // 
            // dateEditTo
            // 
            this.dateEditTo.EditValue = null;
            this.dateEditTo.Location = new System.Drawing.Point(148, 31);
            this.dateEditTo.Margin = new Padding(2);
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditTo.Size = new System.Drawing.Size(100, 20);
            this.dateEditTo.TabIndex = 2;
            // 
            // dateEditFrom
            // 
            this.dateEditFrom.EditValue = null;
            this.dateEditFrom.Location = new System.Drawing.Point(27, 31);
            this.dateEditFrom.Margin = new Padding(2);
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFrom.Size = new System.Drawing.Size(100, 20);
            this.dateEditFrom.TabIndex = 1;
            // 
            // gcTimeSpan
            // 
            this.gcTimeSpan.Controls.Add(this.cbOpenFile);
            this.gcTimeSpan.Controls.Add(this.labelControl4);
            this.gcTimeSpan.Controls.Add(this.labelControl1);
            this.gcTimeSpan.Controls.Add(this.sbPreviousYear);
            this.gcTimeSpan.Controls.Add(this.sbPreviousMonth);
            this.gcTimeSpan.Controls.Add(this.sbPreviousWeek);
            this.gcTimeSpan.Controls.Add(this.sbGenerateReport);
            this.gcTimeSpan.Controls.Add(this.seDays);
            this.gcTimeSpan.Controls.Add(this.sbThisYear);
            this.gcTimeSpan.Controls.Add(this.sbThisMonth);
            this.gcTimeSpan.Controls.Add(this.sbThisWeek);
            this.gcTimeSpan.Controls.Add(this.dateEditTo);
            this.gcTimeSpan.Controls.Add(this.labelControl3);
            this.gcTimeSpan.Controls.Add(this.dateEditFrom);
            this.gcTimeSpan.Controls.Add(this.labelControl2);
            this.gcTimeSpan.Controls.Add(this.sbLastXDays);
            this.gcTimeSpan.Dock = DockStyle.Top;
            this.gcTimeSpan.Location = new System.Drawing.Point(0, 0);
            this.gcTimeSpan.Name = "gcTimeSpan";
            this.gcTimeSpan.Size = new System.Drawing.Size(455, 153);
            this.gcTimeSpan.TabIndex = 0;
            this.gcTimeSpan.Text = "Časový úsek                                                                 Akce";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 91);
            this.labelControl4.Margin = new Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "Minulý";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 62);
            this.labelControl1.Margin = new Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "Tento";
            // 
            // sbPreviousYear
            // 
            this.sbPreviousYear.Location = new System.Drawing.Point(188, 86);
            this.sbPreviousYear.Name = "sbPreviousYear";
            this.sbPreviousYear.Size = new System.Drawing.Size(60, 23);
            this.sbPreviousYear.TabIndex = 8;
            this.sbPreviousYear.Text = "Rok";
            this.sbPreviousYear.Click += new EventHandler(this.sbPreviousYear_Click);
            // 
            // sbPreviousMonth
            // 
            this.sbPreviousMonth.Location = new System.Drawing.Point(122, 86);
            this.sbPreviousMonth.Name = "sbPreviousMonth";
            this.sbPreviousMonth.Size = new System.Drawing.Size(60, 23);
            this.sbPreviousMonth.TabIndex = 7;
            this.sbPreviousMonth.Text = "Měsíc";
            this.sbPreviousMonth.Click += new EventHandler(this.sbPreviousMonth_Click);
            // 
            // sbPreviousWeek
            // 
            this.sbPreviousWeek.Location = new System.Drawing.Point(56, 85);
            this.sbPreviousWeek.Name = "sbPreviousWeek";
            this.sbPreviousWeek.Size = new System.Drawing.Size(60, 23);
            this.sbPreviousWeek.TabIndex = 6;
            this.sbPreviousWeek.Text = "Týden";
            this.sbPreviousWeek.Click += new EventHandler(this.sbPreviousWeek_Click);
            // 
            // sbGenerateReport
            // 
            this.sbGenerateReport.Location = new System.Drawing.Point(274, 31);
            this.sbGenerateReport.Name = "sbGenerateReport";
            this.sbGenerateReport.Size = new System.Drawing.Size(160, 84);
            this.sbGenerateReport.TabIndex = 20;
            this.sbGenerateReport.Text = "Generovat";
            this.sbGenerateReport.Click += new EventHandler(this.sbGenerateReport_Click);
            // 
            // seDays
            // 
            this.seDays.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seDays.Location = new System.Drawing.Point(12, 118);
            this.seDays.Name = "seDays";
            this.seDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDays.Properties.IsFloatValue = false;
            this.seDays.Properties.Mask.EditMask = "N00";
            this.seDays.Properties.MaxValue = new decimal(new int[] { 731, 0, 0, 0 });
            this.seDays.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seDays.Size = new System.Drawing.Size(85, 20);
            this.seDays.TabIndex = 9;
            // 
            // sbThisYear
            // 
            this.sbThisYear.Location = new System.Drawing.Point(188, 56);
            this.sbThisYear.Name = "sbThisYear";
            this.sbThisYear.Size = new System.Drawing.Size(60, 23);
            this.sbThisYear.TabIndex = 5;
            this.sbThisYear.Text = "Rok";
            this.sbThisYear.Click += new EventHandler(this.sbThisYear_Click);
            // 
            // sbThisMonth
            // 
            this.sbThisMonth.Location = new System.Drawing.Point(122, 56);
            this.sbThisMonth.Name = "sbThisMonth";
            this.sbThisMonth.Size = new System.Drawing.Size(60, 23);
            this.sbThisMonth.TabIndex = 4;
            this.sbThisMonth.Text = "Měsíc";
            this.sbThisMonth.Click += new EventHandler(this.sbThisMonth_Click);
            // 
            // sbThisWeek
            // 
            this.sbThisWeek.Location = new System.Drawing.Point(56, 56);
            this.sbThisWeek.Name = "sbThisWeek";
            this.sbThisWeek.Size = new System.Drawing.Size(60, 23);
            this.sbThisWeek.TabIndex = 3;
            this.sbThisWeek.Text = "Týden";
            this.sbThisWeek.Click += new EventHandler(this.sbThisWeek_Click);
            // 
            // sbLastXDays
            // 
            this.sbLastXDays.Appearance.Options.UseTextOptions = true;
            this.sbLastXDays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sbLastXDays.Location = new System.Drawing.Point(11, 115);
            this.sbLastXDays.Name = "sbLastXDays";
            this.sbLastXDays.Size = new System.Drawing.Size(237, 26);
            this.sbLastXDays.TabIndex = 10;
            this.sbLastXDays.Text = "                      Posledních X dní";
            this.sbLastXDays.Click += new EventHandler(this.sbLastXDays_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Dock = DockStyle.Fill;
            this.lbInfo.Items.AddRange(new object[] {
                "",
                "Generování reportu Účtování celních služeb",
                "",
                "Vyplňte časový úsek a stiskněte tlačítko [Generovat]."});
            this.lbInfo.Location = new System.Drawing.Point(0, 153);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(455, 186);
            this.lbInfo.TabIndex = 1;
            // 
            // cbOpenFile
            // 
            this.cbOpenFile.Location = new System.Drawing.Point(274, 121);
            this.cbOpenFile.Name = "cbOpenFile";
            this.cbOpenFile.Properties.Caption = "Otevřít po uložení";
            this.cbOpenFile.Size = new System.Drawing.Size(160, 20);
            this.cbOpenFile.TabIndex = 11;
            // 
            // FormUctovaniCelnichSluzeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 339);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.gcTimeSpan);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUctovaniCelnichSluzeb";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Účtování celních služeb";
            this.Load += new EventHandler(this.FormUctovaniCelnichSluzeb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSpan)).EndInit();
            this.gcTimeSpan.ResumeLayout(false);
            this.gcTimeSpan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOpenFile.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
