/*
 * Handles incoming customs messages for two kinds of import documents, DovozZNH and DovozZD, with
 * one class per message type derived from ZpravaZGrcDovoz. Each class overrides the same four
 * steps. NačtiDovoz finds the stored document by LRN or MRN and fills the private field, the
 * inherited owner id and the inherited document property. OtestujStav throws ApplicationException
 * when no document is loaded or its state does not fit. UpravDovoz merges the decrypted message
 * XML into the document, records the old state, sets the new one and saves it through páťa, and
 * ZalogujAVytvořZprávu stores an informational message for the document's owner. The later steps
 * read the field that NačtiDovoz sets, so that step has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;

using Greenkey;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Tranzit;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Export;
using ZallaDor.GCRP.Klient.Export;
using ZallaDor;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Handles C_R_KONNH for a DovozZNH: it accepts the document in DO_PODANA, DO_REGISTROVANA or
    /// DO_MANUALNIKONTROLA, moves it to DO_PROPUSTENZ and then raises a state-change notification.
    /// </summary>
    class ZprávaC_R_KONNH : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Working copy of the document, set by NačtiDovoz and replaced by the merged rebuild in
        /// UpravDovoz; both assignments also point the inherited DovozZNH property at the same
        /// object.
        /// </summary>
        DovozZNH dovozZNH;

        public ZprávaC_R_KONNH()
        {
            // The enum name becomes the message type string, which also appears in the error texts
            // built by OtestujStav.
            NázevTypuZprávy = eNázevTypuZprávy.C_R_KONNH.ToString();
        }

        protected override void NačtiDovoz()
        {
            // The lookup uses the upper-cased LRN, and a null lrn would throw from ToUpper before
            // any lookup. A miss ends processing with ApplicationException, so the field is never
            // left null after this method returns.
            dovozZNH = NačtiDovozZNHSLrn(lrn.ToUpper());
            if (dovozZNH == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZNH s LRN = " + lrn + ".");

            // Copies the owner id into the inherited vlastníkId and points the inherited DovozZNH
            // property at the same object as the field.
            vlastníkId = dovozZNH.VlastnikId;
            DovozZNH = dovozZNH;
        }

        protected override void OtestujStav()
        {

            // The null branch is reached only when NačtiDovoz has not filled the field, because
            // that method throws on a failed lookup.
            if (dovozZNH != null)
            {
                // Any state other than these three is rejected before the document is touched. A
                // second C_R_KONNH for a document already moved to DO_PROPUSTENZ therefore fails
                // here.
                if (dovozZNH.Stav != DovozZNHStav.DO_PODANA && dovozZNH.Stav != DovozZNHStav.DO_REGISTROVANA && dovozZNH.Stav != DovozZNHStav.DO_MANUALNIKONTROLA)
                {
                    throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                        ") přišla ve chvíli, kdy je DovozZNH ve stavu " + DovozZNH.Stav +
                        ". Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.");
                }
            }
            else
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZNH, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            // The current document is serialized under a root element named root, and the
            // decrypted message is merged into it. The document is then rebuilt from the merged
            // XML, so values carried by the message end up in the new object.
            XmlDocument xdNew = MergeXML(dovozZNH.ToXml("root"), rozšifrovanáZpráva);

            dovozZNH = new DovozZNH(xdNew);
            DovozZNH = dovozZNH;

            // PredchoziStav must be copied before Stav is overwritten, or the new state would be
            // stored as the previous one. Stav is set after the rebuild, so it also replaces any
            // state that came in through the merged XML. Example: DO_REGISTROVANA becomes
            // PredchoziStav and Stav becomes DO_PROPUSTENZ.
            dovozZNH.PredchoziStav = dovozZNH.Stav;
            dovozZNH.Stav = DovozZNHStav.DO_PROPUSTENZ;
            // uloze rozsireny DovozZNH
            object obj = dovozZNH;
            

            // UpravDoklad takes a ref object, so the document is held in a variable declared as
            // object; anything the call assigns to obj is not read back into dovozZNH.
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZNH);

            // Called only after the document has been saved with its new state.
            SaveGeniusClearanceStatusMessage(dovozZNH);

            // Any exception from the notification is swallowed. The saved document stays as it is,
            // and processing goes on to the next step.
            try
            {
                páťa.NotifyStateChanged(dovozZNH);
            }
            catch
            { }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZNH dz = DovozZNH.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Rozhodnutí o přijetí CP a kontrole";
            // {1} takes the upper-cased MRN of the message and {0} appends a line break after the
            // sentence. For mrn abc1 the text ends with MRN ABC1. followed by Environment.NewLine.
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZNH s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            // Recipient and document link come from the loaded document, and Mrn comes from its
            // H01 field rather than from the incoming mrn.
            zpráva.AdresátId = (int)dovozZNH.VlastnikId;
            zpráva.DovozZNHId = (int)dovozZNH.Id;
            zpráva.Mrn = dovozZNH.H01;
            // Stores the name CZ480A, not the C_R_KONNH name that the constructor set.
            zpráva.TypZpravy = eNázevTypuZprávy.CZ480A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_R_CDNH for a DovozZNH: it accepts DO_PODANA, DO_PROPUSTENZ or DO_REGISTROVANA and
    /// moves the document to DO_MANUALNIKONTROLA.
    /// </summary>
    class ZprávaC_R_CDNH : ZpravaZGrcDovoz
    {
        DovozZNH dovozZNH;

        public ZprávaC_R_CDNH()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_R_CDNH.ToString();
        }

        protected override void NačtiDovoz()
        {
            // Same LRN lookup as C_R_KONNH, and a miss throws in the same way.
            dovozZNH = NačtiDovozZNHSLrn(lrn.ToUpper());
            if (dovozZNH == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZNH s LRN = " + lrn + ".");

            vlastníkId = dovozZNH.VlastnikId;
            DovozZNH = dovozZNH;
        }

        protected override void OtestujStav()
        {
            if (dovozZNH != null)
            {
                // The allowed set differs from C_R_KONNH: DO_PROPUSTENZ is accepted and
                // DO_MANUALNIKONTROLA is not. A document already under manual control therefore
                // rejects a second C_R_CDNH.
                if (dovozZNH.Stav != DovozZNHStav.DO_PODANA && dovozZNH.Stav != DovozZNHStav.DO_PROPUSTENZ && dovozZNH.Stav != DovozZNHStav.DO_REGISTROVANA)
                {
                    throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                        ") přišla ve chvíli, kdy je DovozZNH ve stavu " + DovozZNH.Stav +
                        ". Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.");
                }
            }
            else
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZNH, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            // Same merge-and-rebuild as in C_R_KONNH; the field and the inherited property are
            // replaced together.
            XmlDocument xdNew = MergeXML(dovozZNH.ToXml("root"), rozšifrovanáZpráva);
            dovozZNH = new DovozZNH(xdNew);
            DovozZNH = dovozZNH;

            dovozZNH.PredchoziStav = dovozZNH.Stav;
            // Example: a document in DO_PROPUSTENZ gets PredchoziStav DO_PROPUSTENZ and Stav
            // DO_MANUALNIKONTROLA.
            dovozZNH.Stav = DovozZNHStav.DO_MANUALNIKONTROLA;
            // uloze rozsireny DovozZNH
            object obj = dovozZNH;
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZNH);


            // Unlike C_R_KONNH and C_R_PRONH, this handler raises no NotifyStateChanged after
            // saving.
            SaveGeniusClearanceStatusMessage(dovozZNH);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZNH dz = DovozZNH.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Rozhodnutí o přijetí CP a sdělení výše celního dluhu";
            // Same text as the other DovozZNH handlers: the upper-cased MRN followed by a line
            // break.
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZNH s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZNH.VlastnikId;
            zpráva.DovozZNHId = (int)dovozZNH.Id;
            zpráva.Mrn = dovozZNH.H01;
            // The stored type name is CZ484A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZ484A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_I_DZPNH for a DovozZNH that has already reached DO_PROPUSTENO. It merges in the
    /// message data but leaves the state unchanged.
    /// </summary>
    class ZprávaC_I_DZPNH : ZpravaZGrcDovoz
    {
        DovozZNH dovozZNH;

        public ZprávaC_I_DZPNH()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_I_DZPNH.ToString();
        }

        protected override void NačtiDovoz()
        {
            // The lookup here uses MRN, not LRN; C_R_PRONH is the only other DovozZNH handler that
            // tries MRN.
            dovozZNH = NačtiDovozZNHSMrn(mrn.ToUpper());
            if (dovozZNH == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZNH s MRN = " + mrn + ".");

            vlastníkId = dovozZNH.VlastnikId;
            DovozZNH = dovozZNH;
        }

        protected override void OtestujStav()
        {
            if (dovozZNH != null)
            {
                // Only DO_PROPUSTENO is accepted, so every other state stops processing here.
                if (dovozZNH.Stav != DovozZNHStav.DO_PROPUSTENO)
                {
                    throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                        ") přišla ve chvíli, kdy je DovozZNH ve stavu " + DovozZNH.Stav +
                        ". Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.");
                }
            }
            else
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZNH, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            XmlDocument xdNew = MergeXML(dovozZNH.ToXml("root"), rozšifrovanáZpráva);
            dovozZNH = new DovozZNH(xdNew);
            DovozZNH = dovozZNH;

            // Stav is not reassigned, so after this line PredchoziStav and Stav hold the same
            // value, for example both DO_PROPUSTENO.
            dovozZNH.PredchoziStav = dovozZNH.Stav;
            // uloze rozsireny DovozZNH
            
            object obj = dovozZNH;
            // Persists the merged data under the unchanged state.
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZNH);

            SaveGeniusClearanceStatusMessage(dovozZNH);
        }


        protected override void ZalogujAVytvořZprávu()
        {
            DovozZNH dz = DovozZNH.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Informace o aktuálním stavu CP po dořešení zpochybnění";
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZNH s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZNH.VlastnikId;
            zpráva.DovozZNHId = (int)dovozZNH.Id;
            zpráva.Mrn = dovozZNH.H01;
            // The stored type name is CZ487A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZ487A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_I_REGNH for a DovozZNH: it takes a document in DO_PODANA and moves it to
    /// DO_REGISTROVANA.
    /// </summary>
    class ZprávaC_I_REGNH : ZpravaZGrcDovoz
    {
        DovozZNH dovozZNH;

        public ZprávaC_I_REGNH()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_I_REGNH.ToString();
        }
        
        protected override void NačtiDovoz()
        {
            // Looked up by LRN, because the MRN arrives with this message and the stored document
            // is still found by LRN.
            dovozZNH = NačtiDovozZNHSLrn(lrn.ToUpper());
            if (dovozZNH == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZNH s LRN = " + lrn + ".");

            vlastníkId = dovozZNH.VlastnikId;
            DovozZNH = dovozZNH;
        }

        protected override void OtestujStav()
        {
            if (dovozZNH != null)
            {
                // The enum is written fully qualified here but is the same DovozZNHStav used
                // elsewhere in this file. DO_PODANA is the only accepted state.
                if (dovozZNH.Stav != ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHStav.DO_PODANA)
                {
                    throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                        ") přišla ve chvíli, kdy je DovozZNH ve stavu " + DovozZNH.Stav +
                        ". Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.");
                }
            }
            else
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZNH, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            XmlDocument xdNew = MergeXML(dovozZNH.ToXml("root"), rozšifrovanáZpráva);
            // After the rebuild, the MRN carried by the message is part of the new object's data.
            dovozZNH = new DovozZNH(xdNew);
            DovozZNH = dovozZNH;

            dovozZNH.PredchoziStav = dovozZNH.Stav;
            // Example: DO_PODANA moves to PredchoziStav and Stav becomes DO_REGISTROVANA.
            dovozZNH.Stav = DovozZNHStav.DO_REGISTROVANA;
            // uloze rozsireny DovozZNH
            object obj = dovozZNH;
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZNH);

            SaveGeniusClearanceStatusMessage(dovozZNH);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZNH dz = DovozZNH.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Informace o registraci dovozního CP";
            // {2} takes the upper-cased LRN and {1} the upper-cased MRN, so the text names both
            // keys. For lrn x1 and mrn y2 the text ends with LRN X1 and MRN Y2.
            zpráva.Obsah = string.Format("Celní úřad dovozu oznamuje deklarantovi zaregistrování podaného CP s LRN {2} a přidělení registračního čísla MRN {1}.", 
                Environment.NewLine, mrn.ToUpper(), lrn.ToUpper());
            zpráva.AdresátId = (int)dovozZNH.VlastnikId;
            zpráva.DovozZNHId = (int)dovozZNH.Id;
            zpráva.Mrn = dovozZNH.H01;
            // The stored type name is CZ416A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZ416A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }
    /// <summary>
    /// Handles C_R_PRONH for a DovozZNH in any state and moves it to DO_PROPUSTENO. It can also
    /// update the period, write the report PDFs, set the DU/SD values when configured, and raise a
    /// state-change notification. The two print methods and the PDF path properties live here as
    /// well.
    /// </summary>
    class ZprávaC_R_PRONH : ZpravaZGrcDovoz
    {
        DovozZNH dovozZNH;
        /// <summary>
        /// Output path for the PDF that TiskZNH writes when returnString is false.
        /// </summary>
        public string ZNHPdfFileName { get; set; }
        /// <summary>
        /// Output path for the PDF that TiskZHNCelniVymer writes when returnString is false.
        /// </summary>
        public string ZNHCVPdfFileName { get; set; }

        public ZprávaC_R_PRONH()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_R_PRONH.ToString();
        }

        protected override void NačtiDovoz()
        {
            // Tries MRN first and falls back to LRN, so a document stored under either key is
            // found. A null mrn would throw from ToUpper before the fallback is reached.
            dovozZNH = NačtiDovozZNHSMrn(mrn.ToUpper());

            if (dovozZNH == null)
                dovozZNH = NačtiDovozZNHSLrn(lrn.ToUpper());

            // The error names both keys, since both lookups have failed at this point.
            if (dovozZNH == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZNH s LRN = " + lrn + " ani MRN = " + mrn + ".");

            vlastníkId = dovozZNH.VlastnikId;
            DovozZNH = dovozZNH;
        }

        protected override void OtestujStav()
        {
            // Only a missing document is rejected here. Unlike the other DovozZNH handlers, no
            // check is made on the current state.
            if (dovozZNH == null)
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZNH, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            XmlDocument xdNew = MergeXML(dovozZNH.ToXml("root"), rozšifrovanáZpráva);

            dovozZNH = new DovozZNH(xdNew);
            DovozZNH = dovozZNH;

            dovozZNH.PredchoziStav = dovozZNH.Stav;

            // Set after the rebuild and after PredchoziStav is recorded, so a repeated message
            // leaves both values at DO_PROPUSTENO.
            dovozZNH.Stav = DovozZNHStav.DO_PROPUSTENO;

            // uloze rozsireny DovozZNH
            object obj = dovozZNH;
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZNH);

            // The period is updated only when GUF01 is filled and H88 is empty. The key is D
            // followed by the four-digit year and the two-digit month of QPRO01, which gives seven
            // characters. Any exception from this update is swallowed.
            if (!string.IsNullOrEmpty(dovozZNH.GUF01) && string.IsNullOrEmpty(dovozZNH.H88)) {
                try
                { páťa.UpravObdobi((int)dovozZNH.Id, "D" + dovozZNH.QPRO01.ToString("yyyy") + dovozZNH.QPRO01.ToString("MM"), TypDokladu.DovozZNH); }
                catch { }
            }

            // Writes the PDF to ZNHPdfFileName. The returned string is ignored, and TiskZNH logs
            // its own errors instead of throwing them, so a failed print does not stop the steps
            // below.
            TiskZNH(dovozZNH, páťa.Číselníky, páťa.db, false);

            SaveGeniusClearanceStatusMessage(dovozZNH);

            // The option must be exactly the lowercase string true, and a null Config skips the
            // step. Both calls share one try, so if the first throws, the second is not attempted
            // and the error is swallowed.
            if (Config != null && Config["AutoSetDovozSD_NEv"] == "true")
            {
                try
                {
                    páťa.db.SetDovozSD_NEv(dovozZNH, páťa.Číselníky);
                    ZallaDor.PostLine.DataEF.Functions.SetDovozDU_NEv(dovozZNH);
                }
                catch { }
            }

            // A failed notification is swallowed, so the saved DO_PROPUSTENO state stays in place.
            try
            {
                páťa.NotifyStateChanged(dovozZNH);
            }
            catch
            { }
        }

        /// <summary>
        /// Builds the full import report from the document's string form and appends detail pages
        /// when there are any. It then returns the report as a Base64 PDF, or writes it to
        /// ZNHPdfFileName plus a second Genius PDF when enabled. Every path except the Base64 one
        /// returns the empty retVal, including the path after a logged exception.
        /// </summary>
        public string TiskZNH(DovozZNH dovozZNH, Ciselniky cis, Databáze db, bool returnString = false)
        {
            string retVal = "";
            try
            {
                string xml = dovozZNH.ToString();

                // Both report options stay null when Config is null, and they are passed to the
                // report as they are.
                string waterMark = null;
                string par28Info = null;
                if (Config != null) {
                    waterMark = Config["JSDWaterMark"];
                    par28Info = Config["JSDPar28Info"];
                }
                var rep = new ZallaDor.Reports.DovozFullReport.DovozFullReport(xml, false, false, waterMark, par28Info, true);
                rep.CreateDocument();

                // Detail pages are rendered as a separate report from the same model and appended.
                // Continuous numbering makes the page numbers run on across both parts.
                if (rep.Model.DetailPages.Count > 0) {
                    var repDetail = new ZallaDor.Reports.DovozFullReport.DovozDetailFullReport(rep.Model);
                    repDetail.CreateDocument();

                    rep.Pages.AddRange(repDetail.Pages);
                    rep.PrintingSystem.ContinuousPageNumbering = true;
                }

                // The Base64 path returns before any file is written, so neither PDF is created.
                if (returnString)
                {
                    MemoryStream ms = new MemoryStream();
                    rep.ExportToPdf(ms);
                    return Convert.ToBase64String(ms.ToArray());
                }

                rep.PrintPDF(ZNHPdfFileName);

                // The second PDF is produced only if the first file exists on disk.
                // HidePar28ForGenius is set after the first print, so only the copy whose name
                // GetGeniusPDFFileName derives from H06 is affected.
                if (File.Exists(ZNHPdfFileName) && GenerateGeniusMessages) {
                    rep.Model.HidePar28ForGenius = true;
                    rep.PrintPDF(GetGeniusPDFFileName(dovozZNH.H06));
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or printing is logged with its full text and
                // swallowed.
                ZallaDor.Common.Log.Write("Dovoz - TiskZNH do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Converts the document to a DovozCP and prints the DovozCVReport for it, either as a
        /// Base64 string or to ZNHCVPdfFileName. Errors are logged, and the empty retVal is
        /// returned.
        /// </summary>
        public string TiskZHNCelniVymer(DovozZNH dovozZNH, Ciselniky cis, bool returnString = false)
        {
            string retVal = "";
            try
            {
                // Date priority is QPRI01 if it is set, otherwise QPRO01, otherwise the current
                // time. Example: with only QPRO01 set, that value is used.
                ZallaDor.Common.DatumCas datumCasPodani = new ZallaDor.Common.DatumCas(DateTime.Now);
                if (dovozZNH.QPRI01.IsSet)
                    datumCasPodani = dovozZNH.QPRI01;
                else if (dovozZNH.QPRO01.IsSet)
                    datumCasPodani = dovozZNH.QPRO01;

                var cv = DovozCP.Parse(cis, dovozZNH.ToString());
                // QH68 is overwritten with the chosen date after parsing, so any value from the
                // document XML is replaced.
                cv.QH68 = new ZallaDor.Common.Datum(datumCasPodani.ToDateTime());

                var rep = new ZallaDor.Reports.DovozCVReport.DovozCVReport(cv.ToString(), true);

                // As in TiskZNH, the Base64 path returns before any file is written.
                if (returnString)
                {
                    MemoryStream ms = new MemoryStream();
                    rep.ExportToPdf(ms);
                    return Convert.ToBase64String(ms.ToArray());
                }

                rep.PrintPDF(ZNHCVPdfFileName);
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("Dovoz - TiskZNHCelniVymer do PDF: Při pokusu o export dokladu Dovoz ZNH - Celní výměr do pdf došlo k následující chybě: " + ex.ToString());
            }

            return retVal;
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZNH dz = DovozZNH.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Rozhodnutí o přijetí CP a o propuštění zboží do režimu";
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZNH s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZNH.VlastnikId;
            zpráva.DovozZNHId = (int)dovozZNH.Id;
            zpráva.Mrn = dovozZNH.H01;
            // Only this handler attaches podepsanáZpráva to the stored message.
            zpráva.PodepsanaZprava = podepsanáZpráva;
            // The stored type name is CZ489A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZ489A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_R_PSTOZD for a DovozZD found by MRN. No state is checked or changed; the message
    /// data is merged in and saved.
    /// </summary>
    class ZprávaC_R_PSTOZD : ZpravaZGrcDovoz
    {
        DovozZD dovozZD;

        public ZprávaC_R_PSTOZD()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_R_PSTOZD.ToString();
        }

        protected override void NačtiDovoz()
        {
            // DovozZD documents are looked up only by MRN in every handler in this file.
            dovozZD = NačtiDovozZDSMrn(mrn.ToUpper());
            if (dovozZD == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZD s MRN = " + mrn + ".");

            vlastníkId = dovozZD.VlastnikId;
            DovozZD = dovozZD;
        }

        protected override void OtestujStav()
        {
            // Only a missing document is rejected. DovozZD handlers check no state.
            if (dovozZD == null)
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZD, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            // Same merge-and-rebuild as for DovozZNH, using the DovozZD type and its inherited
            // property.
            XmlDocument xdNew = MergeXML(dovozZD.ToXml("root"), rozšifrovanáZpráva);
            dovozZD = new DovozZD(xdNew);
            DovozZD = dovozZD;

            // Stav is not reassigned, so PredchoziStav ends up equal to Stav.
            dovozZD.PredchoziStav = dovozZD.Stav;
            // uloze rozsireny DovozZD
            object obj = dovozZD;
            // Unlike the DovozZNH handlers, no Genius status message is saved after this call.
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZD dz = DovozZD.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Rozhodnutí o zrušení ZDCP";
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZD s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZD.VlastnikId;
            zpráva.DovozZDId = (int)dovozZD.Id;
            zpráva.Mrn = dovozZD.H01;
            // The stored type name is CZE13A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZE13A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_R_POPRZD for a DovozZD found by MRN. It works like C_R_PSTOZD and differs only in
    /// the stored message.
    /// </summary>
    class ZprávaC_R_POPRZD : ZpravaZGrcDovoz
    {
        DovozZD dovozZD;

        public ZprávaC_R_POPRZD()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_R_POPRZD.ToString();
        }

        protected override void NačtiDovoz()
        {
            dovozZD = NačtiDovozZDSMrn(mrn.ToUpper());
            if (dovozZD == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZD s MRN = " +  mrn + ".");

            vlastníkId = dovozZD.VlastnikId;
            DovozZD = dovozZD;
        }

        protected override void OtestujStav()
        {
            
            if (dovozZD == null)
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZD, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
            
        }

        protected override void UpravDovoz()
        {
            XmlDocument xdNew = MergeXML(dovozZD.ToXml("root"), rozšifrovanáZpráva);
            dovozZD = new DovozZD(xdNew);
            DovozZD = dovozZD;

            // The state stays as it was; only the merged message data changes.
            dovozZD.PredchoziStav = dovozZD.Stav;
            // uloze rozsireny DovozZD
            object obj = dovozZD;
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZD dz = DovozZD.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Rozhodnutí o kladném vyřízení žádosti na opravu ZDCP";
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZD s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZD.VlastnikId;
            zpráva.DovozZDId = (int)dovozZD.Id;
            zpráva.Mrn = dovozZD.H01;
            // The stored type name is CZE19A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZE19A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_R_PRIZD for a DovozZD found by MRN. It merges and saves without changing the
    /// state.
    /// </summary>
    class ZprávaC_R_PRIZD : ZpravaZGrcDovoz
    {
        DovozZD dovozZD;

        public ZprávaC_R_PRIZD()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_R_PRIZD.ToString();
        }

        protected override void NačtiDovoz()
        {
            dovozZD = NačtiDovozZDSMrn(mrn.ToUpper());
            if (dovozZD == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZD s MRN = " + mrn + ".");

            vlastníkId = dovozZD.VlastnikId;
            DovozZD = dovozZD;
        }

        protected override void OtestujStav()
        {
            if (dovozZD == null)
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZD, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            XmlDocument xdNew = MergeXML(dovozZD.ToXml("root"), rozšifrovanáZpráva);
            dovozZD = new DovozZD(xdNew);
            DovozZD = dovozZD;

            // PredchoziStav and Stav are equal after this line because Stav is not reassigned.
            dovozZD.PredchoziStav = dovozZD.Stav;
            // uloze rozsireny DovozZD
            object obj = dovozZD;
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZD dz = DovozZD.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Rozhodnutí o přijetí ZDCP";
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZD s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZD.VlastnikId;
            zpráva.DovozZDId = (int)dovozZD.Id;
            zpráva.Mrn = dovozZD.H01;
            // The stored type name is CZE28A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZE28A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_R_PROZD for a DovozZD found by MRN. It merges and saves without changing the
    /// state.
    /// </summary>
    class ZprávaC_R_PROZD : ZpravaZGrcDovoz
    {
        DovozZD dovozZD;

        public ZprávaC_R_PROZD()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_R_PROZD.ToString();
        }

        protected override void NačtiDovoz()
        {
            dovozZD = NačtiDovozZDSMrn(mrn.ToUpper());
            if (dovozZD == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZD s MRN = " + mrn + ".");

            vlastníkId = dovozZD.VlastnikId;
            DovozZD = dovozZD;
        }

        protected override void OtestujStav()
        {
            if (dovozZD == null)
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZD, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            XmlDocument xdNew = MergeXML(dovozZD.ToXml("root"), rozšifrovanáZpráva);
            dovozZD = new DovozZD(xdNew);
            DovozZD = dovozZD;

            // As in the other DovozZD handlers, Stav stays unchanged after the merge.
            dovozZD.PredchoziStav = dovozZD.Stav;
            // uloze rozsireny DovozZD
            object obj = dovozZD;
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZD dz = DovozZD.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Sdělení o výši celního dluhu";
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZD s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZD.VlastnikId;
            zpráva.DovozZDId = (int)dovozZD.Id;
            zpráva.Mrn = dovozZD.H01;
            // The stored type name is CZE29A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZE29A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }

    /// <summary>
    /// Handles C_R_KONZD for a DovozZD found by MRN. It merges and saves without changing the
    /// state.
    /// </summary>
    class ZprávaC_R_KONZD : ZpravaZGrcDovoz
    {
        DovozZD dovozZD;

        public ZprávaC_R_KONZD()
        {
            NázevTypuZprávy = eNázevTypuZprávy.C_R_KONZD.ToString();
        }

        protected override void NačtiDovoz()
        {
            dovozZD = NačtiDovozZDSMrn(mrn.ToUpper());
            if (dovozZD == null)
                throw new ApplicationException("Nepodařilo se v databázi nalézt DovozZD s MRN = " + mrn + ".");

            vlastníkId = dovozZD.VlastnikId;
            DovozZD = dovozZD;
        }

        protected override void OtestujStav()
        {
            if (dovozZD == null)
                throw new ApplicationException("Zpráva " + NázevTypuZprávy + " (" + názevSouboru +
                    ") přišla pro jiný doklad než DovozZD, což je nepřípustné. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            XmlDocument xdNew = MergeXML(dovozZD.ToXml("root"), rozšifrovanáZpráva);
            dovozZD = new DovozZD(xdNew);
            DovozZD = dovozZD;

            // Stav is not reassigned, so PredchoziStav ends up equal to Stav.
            dovozZD.PredchoziStav = dovozZD.Stav;
            
            // uloze rozsireny DovozZD
            object obj = dovozZD;
            // The merged document is saved as a DovozZD; no notification or Genius status follows.
            páťa.UpravDoklad(ref obj, TypDokladu.DovozZD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            DovozZD dz = DovozZD.Parse(rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = TypZprávy.Informační;
            zpráva.Titulek = "Rozhodnutí o kontrole";
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZD s MRN {1}.{0}", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZD.VlastnikId;
            zpráva.DovozZDId = (int)dovozZD.Id;
            zpráva.Mrn = dovozZD.H01;
            // The stored type name is CZE60A.
            zpráva.TypZpravy = eNázevTypuZprávy.CZE60A.ToString();
            páťa.VložZprávu(zpráva);
        }
    }
}
