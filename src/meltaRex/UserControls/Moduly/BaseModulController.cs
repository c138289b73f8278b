/*
 * Base class for the module controllers. It holds a set of protected boolean action flags, exposed
 * through IsEnabled… properties, and virtual On… handlers that either do shared work or throw
 * NotImplementedException until a derived controller overrides them. The implemented handlers work
 * on the active module, which they get from ModulyController, and on its grid (ModulGrid, cached
 * after the first read). They reach the user, the settings, the main form, logging and
 * list-invalidation events through the MainController singleton held in mc. Bulk send and bulk
 * delete walk a copy of the grid's selected UUIDs and re-read each document's state from the
 * database; afterwards they reload the grid, move the focus, invalidate the whole list and push
 * the flags to the menu through AplikujRychlouZmenuDoMenu. Single delete and the manual state
 * change pause background grid updates and compare the stored state again after the user decides,
 * so a state change made in the meantime cancels the write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Validations;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Base for the module controllers: holds the per-module action flags that the menu reads, and
    /// the shared filter, import, bulk send/delete, info-note, state-change and clipboard
    /// operations. Actions a module does not support throw NotImplementedException here and must be
    /// overridden.
    /// </summary>
    public class BaseModulController : IModulController
    {
     

        /// <summary>
        /// Passed as the row id to list-invalidation calls to mean "the whole list" rather than one
        /// document; the bulk operations below pass -1 for the same purpose.
        /// </summary>
        public const int REFRESH_ALL = -1;
        /// <summary>
        /// Kept between calls so that a second validation of a document can close the report window
        /// left over from the previous one.
        /// </summary>
        public WebViewForm _validationWebViewForm;
        /// <summary>
        /// Backing cache for ModulGrid. It is null until the first read, and also after null is
        /// assigned through the setter; in both cases the next read resolves the grid of the module
        /// that is active at that moment.
        /// </summary>
        private ModulGrid _modulGrid;
        /// <summary>
        /// Source of the selection lists (selectedId, selectedUUIDs), the focused row and the
        /// reload for the bulk send, bulk delete, single delete and info-note double-click handlers
        /// in this class.
        /// </summary>
        public ModulGrid ModulGrid
        {
            // Lazily resolved from the module that is active at first access; after that the
            // cached grid is returned even if the active module changes, until the setter replaces
            // it.
            get
            {
                if (_modulGrid == null)
                {
                    // Takes the GridM grid of the active module, not its Grid.
                    // OnKopirovatBunkuDoClipboardu and OnClearColumnFilter handle Grid and GridM
                    // separately.
                    _modulGrid = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true).GridM;
                }        
                return _modulGrid;
            }
            set
            {
                _modulGrid = value;
            }
        }

        /// <summary>
        /// Set for the whole length of a bulk send or delete so that other code can skip restoring
        /// the default cursor while the batch is still running; always cleared in the finally
        /// block.
        /// </summary>
        public bool DisableCursorReset { get; set; }

        /// <summary>
        /// Read once from MainController.Instance when the controller is constructed. The user,
        /// settings, permissions, main form, logging and invalidation calls in this class go
        /// through it.
        /// </summary>
        protected MainController mc = MainController.Instance;
        
        //příznaky, které specifikují, zda je u daného modulu užitečné/dostupné provádět danou operaci
        protected bool isEnabledObnovitSmazany = false;
        /// <summary>
        /// Every flag starts false except isEnabledClearColumnFilter. A derived controller switches
        /// on the ones it supports, and the values reach MainController only through
        /// AplikujRychlouZmenuDoMenu.
        /// </summary>
        protected bool isEnabledNovySpolecnyTranzit = false;
        protected bool isEnabledNovyManifest = false;        
        protected bool isEnabledUpravit = false;
        protected bool isEnabledOpravit = false;
        protected bool isEnabledKopirovat = false;
        protected bool isEnabledZakazatKopii = false;
        protected bool isEnabledSmazat = false;
        protected bool isEnabledOdeslat = false;
        protected bool isEnabledOznameniOPredlozeniZbozi = false;
        protected bool isEnabledOdpovedNaVyzvu = false;
        protected bool isEnabledPotvrzeniVymeru = false;
        protected bool isEnabledPotvrzeniOdletu = false;
        protected bool isEnabledReseniNesrovnalosti = false;
        /// <summary>
        /// Backs IsEnabledOvereniSP; the field and the property differ only in the letter case of
        /// the suffix.
        /// </summary>
        protected bool isEnabledOvereniSp = false;
        protected bool isEnabledStorno = false;
        /// <summary>
        /// Separate from isEnabledInfoOVykladce: each has its own property, and the handler defined
        /// in this class is OnInfoOVykladce.
        /// </summary>
        protected bool isEnabledInfoVykladce = false;
        protected bool isEnabledPosledniZprava = false;
        protected bool isEnabledProhlednout = false;
        /// <summary>
        /// The fields with lower-case suffixes here (Tdd, TddNew, Tbdd, Vdd, Ad) back the
        /// properties spelled TDD, TDDNew, TBDD, VDD and AD.
        /// </summary>
        protected bool isEnabledTiskTdd = false;
        protected bool isEnabledTiskTddNew = false;        
        protected bool isEnabledTiskTbdd = false;
        protected bool isEnabledTiskVdd = false;
        protected bool isEnabledTiskAd = false;
        protected bool isEnabledTiskHS = false;
        protected bool isEnabledEvidenceVyvozu = false;
        protected bool isEnabledFiltr = false;
        protected bool isEnabledVyberVse = false;
        protected bool isEnabledVyberZeSouboru = false;
        protected bool isEnabledNovyPodleSablony = false;
        protected bool isEnabledUpravitSablonu = false;
        protected bool isEnabledImport = false;
        protected bool isEnabledImport2 = false;
        protected bool isEnabledExport = false;
        protected bool isEnabledEvidencniKniha = false;
        protected bool isEnabledVyuzitiZaruk = false;
        protected bool isEnabledVykonUzivatelu = false;
        protected bool isEnabledUlozitNastaveni = false;
        protected bool isEnabledSetreni = false;
        protected bool isEnabledDavkaL3O = false;
        /// <summary>
        /// Likewise isEnabledKopieDoTir and isEnabledKopieDoSd back IsEnabledKopieDoTIR and
        /// IsEnabledKopieDoSD.
        /// </summary>
        protected bool isEnabledKopieDoTir = false;
        protected bool isEnabledKopieDoTcpV = false;
        protected bool isEnabledKopieDoSd = false;
        protected bool isEnabledManipulace = false;
        protected bool isEnabledTisk = false;
        protected bool isEnabledTiskSD = false;
        protected bool isEnabledTiskSDFull = false;
        protected bool isEnabledTiskESDFull = false;
        protected bool isEnabledTisk2 = false;
        protected bool isEnabledTiskDV1 = false;
        protected bool isEnabledTiskDD = false;
        protected bool isEnabledTiskEUR = false;
        protected bool isEnabledTiskCOR = false;
        protected bool isEnabledTiskATR = false;
        protected bool isEnabledTiskJSD = false;
        protected bool isEnabledTiskJSDPlusAWB = false;
        protected bool isEnabledTiskCeny = false;
        protected bool isEnabledTiskPredlozeneDoklady = false;
        protected bool isEnabledTiskVymerenePoplatky = false;
        protected bool isEnabledTiskSeznamOdesilatelu = false;
        protected bool isEnabledTiskSeznamVyvozcu = false;
        protected bool isEnabledPredchoziDoklady = false;
        protected bool isEnabledTiskCMR = false;
        protected bool isEnabledNovyIMODGD = false;
        protected bool isEnabledKopieDoCMR = false;
        protected bool isEnabledVyberFiltr = false;
        protected bool isEnabledVyberZrusit = false;
        /// <summary>
        /// Backs IsEnabledVyberTiskDoc, and the handler is OnVyberTiskDoc. When tracing this
        /// action, search by the property name, because the field name differs.
        /// </summary>
        protected bool isEnabledVyberTiskVDD = false;
        protected bool isEnabledVyberOdeslat = false;
        protected bool isEnabledVyberSmazat = false;
        protected bool isEnabledVyberINFOOdeslat = false;
        protected bool isEnabledVyberKopieDoNovy = false;
        protected bool isEnabledVyberPrevodDoTcpV = false;
        protected bool isEnabledKopieDoEUR1 = false;
        protected bool isEnabledOPSYS = false;
        protected bool isEnabledKopieDoDovozu = false;
        protected bool isEnabledKopieDoVystupu = false;
        protected bool isEnabledKopieDoPresunSD = false;
        protected bool isEnabledKopieDoDovozZNH = false;
        protected bool isEnabledDotazStavSD = false;
        protected bool isEnabledRozporNKs = false;
        protected bool isEnabledNaslednaEvidence = false;
        protected bool isEnabledZaznamy = false;
        protected bool isEnabledZaznamyStav = false;
        protected bool isEnabledPZS = false;
        protected bool isEnabledEvidence = false;
        protected bool isEnabledTiskStitku = false;
        protected bool isEnabledTiskStitkuM = false;
        protected bool isEnabledExportSeznamu = false;
        protected bool isEnabledExportVDDPdf = false;
        protected bool isEnabledInfoOVykladce = false;
        protected bool isEnabledEvidencniKnihaVybraneDoklady = false;
        protected bool isEnabledEvidenceVyvozuSelectedItem = false;
        protected bool isEnabledSoupiskaJSD = false;
        protected bool isEnabledSoupiskaZNH = false;
        protected bool isEnabledKurzy = false;
        protected bool isEnabledTiskSeznamu = false;
        protected bool isEnabledTiskSeznamu2 = false;
        protected bool isEnabledTiskSeznamu5 = false;
        protected bool isEnabledTiskSeznamu6 = false;
        protected bool isEnabledTiskSeznamVymer = false;
        protected bool isEnabledTiskSeznamVymer2 = false;
        protected bool isEnabledOdpisy = false;
        protected bool isEnabledPrehledDokladu = false;
        protected bool isEnabledKopieCY = false;
        protected bool isEnabledKopieDoDDovoz = false;
        protected bool isEnabledKopieDoDDovozZNH = false;
        protected bool isEnabledDoplneniPE = false;
        protected bool isEnabledServis = false;
        /// <summary>
        /// Its property IsEnabledSeznamZprav is not virtual, so a derived controller can change the
        /// flag but cannot override the getter.
        /// </summary>
        protected bool isEnabledSeznamZprav = false;
        protected bool isEnabledZpatky = false;
        protected bool isEnabledCelniVymer = false;
        protected bool isEnabledPrilohy = false;
        protected bool isEnabledOznacitJakoPrectene = false;
        protected bool isEnabledOznacitVseJakoPrectene = false;    
        protected bool isEnabledKopirovatBunkuDoClipboardu = false;
        /// <summary>
        /// The only flag that defaults to true, so clearing column filters stays available in every
        /// module unless a derived controller turns it off.
        /// </summary>
        protected bool isEnabledClearColumnFilter = true;
        protected bool isEnabledNovyOPRI = false;
        protected bool isEnabledNovyUkonceniVyvozuSo = false;
        /// <summary>
        /// The property keeps this accented spelling (IsEnabledDodatečnéJSD), while the handler is
        /// spelled OnDodatecneJSD without accents.
        /// </summary>
        protected bool isEnabledDodatečnéJSD = false;
        protected bool isEnabledNovyVratka = false;
        protected bool isEnabledPotvrditVratku = false;
        protected bool isEnabledPrijmovyDoklad = false;
        protected bool isEnabledNovyOdpis = false;
        protected bool isEnabledOdpisZeZR = false;
        protected bool isEnabledNovyZD = false;
        protected bool isEnabledNovyPresunSD = false;
        protected bool isEnabledAzsProdlouzeni = false;
        protected bool isEnabledTiskCBAM = false;
        protected bool isEnabledTiskZpetnyDovoz = false;
        protected bool isEnabledDoplnitDatumyPropusteni = false;
        protected bool isEnabledPotvrzeniODPH = false;

        /// <summary>
        /// Default return target for this controller; the back action itself reads the return
        /// module from MainController, not this field.
        /// </summary>
        protected TypModuluEnum navratovyModul = TypModuluEnum.Zpravy;
        /// <summary>
        /// Guards OnFilter so that only one non-modal filter window exists at a time; it is reset
        /// in the window's FormClosed handler.
        /// </summary>
        private bool isFilterDialogOpen;
        /// <summary>
        /// The non-modal filter window that is currently open. Each OnFilter call that passes the
        /// isFilterDialogOpen guard replaces it, and on the success path it is disposed inside its
        /// own FormClosed handler.
        /// </summary>
        private FormFilter formFilter;

        /// <summary>
        /// Dialog zuravidace
        /// </summary>
        /// <returns></returns>
        public DialogResult ShellEditValidation(object data, string messageCode, string module)
        {
            // Receives the HTML report only when there are errors; otherwise it stays empty and no
            // window is created.
            string text = string.Empty;
            // Decides the outcome: while it is false the method returns No without showing
            // anything.
            bool someErrors = false;

            // These stay empty or zero unless the message code matches one of the cases below;
            // they only feed the window tag and the log line.
            Guid uuid = Guid.Empty;
            int docID = 0;
            string moduleName = string.Empty;

            // A user setting that turns validation off returns the same No that a clean document
            // or a "send anyway" answer produces, so the caller goes on with sending.
            if (mc.Uživatel.Nastavení.NevalidovatPredOdeslanim)
            {
                return DialogResult.No;
            }

            try
            {
                // The validators are called synchronously on this thread, so the wait cursor stays
                // up while they run until the finally block resets it.
                Cursor.Current = Cursors.WaitCursor;
                ValidationResult validationResult = null;
                // The message code decides both the validator and the cast of data. A code not
                // listed here leaves validationResult null, and a data object of the wrong type
                // throws InvalidCastException.
                switch (messageCode)
                {
                    // Every case follows one pattern: run the code's validator, copy UUID and ID
                    // from the same typed object, and set moduleName to the model's type name. For
                    // example, CZ015C takes a TcpV and records "TcpV".
                    case "CZ007C":
                        validationResult = CZ007C_Validation.CZ007C_Validate((TcpP)data);
                        uuid = ((TcpP)data).UUID;
                        docID = ((TcpP)data).ID;
                        moduleName = "TcpP";
                        break;
                    case "CZ015C":
                        validationResult = CZ015C_Validation.CZ015C_Validate((TcpV)data);
                        uuid = ((TcpV)data).UUID;
                        docID = ((TcpV)data).ID;
                        moduleName = "TcpV";
                        break;
                    case "CZ085C":
                        validationResult = CZ085C_Validation.CZ085C_Validate((TETDO)data);
                        uuid = ((TETDO)data).UUID;
                        docID = ((TETDO)data).ID;
                        moduleName = "TETDO";
                        break;
                    case "CZ087C":
                        validationResult = CZ087C_Validation.CZ087C_Validate((TETDU)data);
                        uuid = ((TETDU)data).UUID;
                        docID = ((TETDU)data).ID;
                        moduleName = "TETDU";
                        break;
                    case "CZ385C":
                        validationResult = CZ385C_Validation.CZ385C_Validate((DovozDU)data);
                        uuid = ((DovozDU)data).UUID;
                        docID = ((DovozDU)data).ID;
                        moduleName = "DovozDU";
                        break;
                    case "CZ375C":
                        validationResult = CZ375C_Validation.CZ375C_Validate((DovozPN)data);
                        uuid = ((DovozPN)data).UUID;
                        docID = ((DovozPN)data).ID;
                        moduleName = "DovozPN";
                        break;
                    case "CZ507C":
                        validationResult = CZ507C_Validation.CZ507C_Validate((VVystup)data);
                        uuid = ((VVystup)data).UUID;
                        docID = ((VVystup)data).ID;
                        moduleName = "VVystup";
                        break;
                    case "CZ515C":
                        validationResult = CZ515C_Validation.CZ515C_Validate((VVyvoz)data);
                        uuid = ((VVyvoz)data).UUID;
                        docID = ((VVyvoz)data).ID;
                        moduleName = "VVyvoz";
                        break;
                    case "CZ547C":
                        validationResult = CZ547C_Validation.CZ547C_Validate((VManifest)data);
                        uuid = ((VManifest)data).UUID;
                        docID = ((VManifest)data).ID;
                        moduleName = "VManifest";
                        break;
                    case "CZ615C":
                        validationResult = CZ615C_Validation.CZ615C_Validate((VExs)data);
                        uuid = ((VExs)data).UUID;
                        docID = ((VExs)data).ID;
                        moduleName = "VExs";
                        break;
                    case "CZ485C":
                        validationResult = CZ485C_Validation.CZ485C_Validate((DDovozZNH)data);
                        uuid = ((DDovozZNH)data).UUID;
                        docID = ((DDovozZNH)data).ID;
                        moduleName = "DDovozZNH";
                        break;
                    case "CZ415C":
                        validationResult = CZ415C_Validation.CZ415C_Validate((DDovozCP)data);
                        uuid = ((DDovozCP)data).UUID;
                        docID = ((DDovozCP)data).ID;
                        moduleName = "DDovozCP";
                        break;
                }
                // Only findings whose severity is not Valid count as errors, so a result holding
                // only Valid entries is treated the same as an empty one.
                if (validationResult.Errors.Count((ValidationFailure r) => r.Severity != ValidationSeverity.Valid) > 0)
                {
                    someErrors = true;
                    // The module argument is used only here, to build the report. It is separate
                    // from moduleName, which the switch sets for the log line.
                    text = ValidationExtensions.ToHtmlReport(validationResult, module);
                }
            }
            finally
            {
                // Restores the cursor before any dialog is shown, even when validation throws. The
                // exception still reaches the caller.
                Cursor.Current = Cursors.Default;
            }

            // If the document has no errors it is sent straight away without asking. Otherwise the
            // user is asked whether to really send it.
            if (someErrors) // pokud nejsou v dokladu chyby, je ihned odeslán bez dotazu, jinak nás vyzve dotazem, zda ho máme opravdu odeslat
            {
                // When a report window for the same document UUID is already open, the previous
                // instance is closed before a new one is created.
                if (!FormHelper.CanShowForm(uuid, typeof(WebViewForm)))
                {
                    _validationWebViewForm.Close();
                }

                // A new report window is created for every validation that finds errors. Tag holds
                // the document UUID so that a later call can match an open report to its document.
                _validationWebViewForm = new WebViewForm(text, true)
                {
                    Tag = uuid,
                    Text = "Výsledek kontroly",
                    Icon = mc.mainForm.Icon,
                    ShowInTaskbar = true,
                    Width = 1000,
                    Height = 800,
                    StartPosition = FormStartPosition.CenterParent
                };

                // Shown modally over the main form, so the send flow waits here for the user's
                // decision.
                var result = _validationWebViewForm.ShowDialog(mc.mainForm);

                // No is the "send despite errors" answer. It is written to the log as action type
                // 106 with the module name, message code and document id.
                if (result == DialogResult.No)
                {
                    mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel odesílá {0} ({1}) s id {2} i přes to, že obsahuje chyby", moduleName, messageCode, docID), 106);
                }
                // Any answer other than No is returned unchanged and is not logged. The caller
                // decides what it means.
                return result;
            }

            // Reached only when no finding has a severity other than Valid, so the caller sends
            // without asking.
            return DialogResult.No;
        }

        /// <summary>
        /// Normalizuje název souboru aby nekolidoval s vnitřními opertačními fomrátování
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string SanitizeFileName(string fileName)
        {
            // Regex.Escape makes the platform's invalid file-name characters safe to place inside
            // the character classes of the pattern below.
            string invalidChars = Regex.Escape(new string(Path.GetInvalidFileNameChars()));
            // Alternation order matters: the first branch catches a trailing run of dots (plus
            // invalid characters before it) as one match, the second catches invalid runs anywhere
            // else.
            string invalidRegStr = string.Format(@"([{0}]*\.+$)|([{0}]+)", invalidChars);
            // Example on Windows, where ':' is invalid: "a:b..." becomes "a_b_". The colon matches
            // the second branch, and the trailing dots match the first branch as one run and
            // collapse into a single underscore. A null fileName makes Regex.Replace throw
            // ArgumentNullException.
            return Regex.Replace(fileName, invalidRegStr, "_");
        }

        /// <summary>
        /// Nothing is cached: each read rebuilds the path and repeats the existence check, so a
        /// folder deleted while the program runs is created again on the next access.
        /// </summary>
        public static string PostLineDataDirectoryPath
        {
            // Creates the folder under the user's local application data on first access, so
            // callers can write into the returned path without checking it first.
            get
            {
                var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PostLine");

                // CreateDirectory is called only when the folder is absent.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        /// <summary>
        /// Aplikuje rychlá změna do menu např podle toho co je označeno
        /// </summary>
        public void AplikujRychlouZmenuDoMenu()
        {
            // Lets the main controller read this controller's current flags before raising the
            // change event; swapping the two calls would publish the old flags.
            mc.AktualizujStavAkciZModulu(this);
            mc.FireAkceChanged();
        }

        /// <summary>
        /// Změní příznak jazyka na CS
        /// </summary>
        /// <param name="doklad"></param>
        public string ZměňLngNaCS(string doklad)
        {
            // Parses the whole document string; malformed XML makes XElement.Parse throw
            // XmlException, and this method does not catch it.
            XElement xml = XElement.Parse(doklad);
            // Matches on the local name only, so namespace prefixes make no difference.
            // Descendants leaves out the root itself, so a root element whose name ends in "LNG"
            // keeps its value.
            foreach (XElement el in xml.Descendants().Where(m => m.Name.LocalName.EndsWith("LNG")))
            {
                // SetValue replaces the element's whole content, so an LNG element that had child
                // elements ends up holding only the text CS.
                el.SetValue("CS");
            }
            // Serialised again through XElement.ToString, which indents the output. An XML
            // declaration in the input is not carried over, because an XElement cannot hold one.
            return xml.ToString();
        }


        /// <summary>
        /// Testuje licenci a vypisuje hlášku
        /// </summary>
        /// <param name="licenceType"></param>
        protected bool TestLicence(LicenseType licenceType)
        {
            // The check is made per license type through Static.IsEnabled. On false the user sees
            // a warning box and false tells the caller to stop.
            if (Static.IsEnabled(licenceType) == false)
            {
                XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.", "DEMO Verze", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                // The box is modal, so the caller receives false only after the user has closed
                // it.
                return false;
            }
            return true;
        }

        public virtual void OnObnovitSmazany()
        {
            throw new NotImplementedException();
        }

        public virtual void OnNovy()
        {
            throw new NotImplementedException(); 
        }

        public virtual void OnNovyManifest()
        {
            throw new NotImplementedException();
        }

        public virtual void OnUpravit()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOpravit()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopirovat()
        {
            throw new NotImplementedException();
        }

        public virtual void OnZakazatKopii()
        {
            throw new NotImplementedException();
        }

        public virtual void OnSmazat()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOdeslat()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOznameniOPredlozeniZbozi()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOdpovedNaVyzvu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPotvrzeniVymeru()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPotvrzeniOdletu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnReseniNesrovnalosti()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOvereniSP()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only refreshes the control bar of the active module; modules that need a real cancel
        /// override this.
        /// </summary>
        public virtual void OnStorno()
        {
            // The same control-bar refresh with false that OnFiltr runs after applying a filter;
            // OnSetreni and OnDavkaL3O use it as their whole default behaviour.
            ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true).NastavOvládacíLištu(false);
        }

        public virtual void OnPosledniZprava()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Jumps to the messages list in a way that allows coming back to this module later.
        /// </summary>
        public virtual void OnSeznamZprav()
        {
            // OnZpatky is the way back: it activates mc.NavratovyModul and then clears it.
            mc.SkokNaZpravySNavratem();
        }

        public virtual void OnProhlednout()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskTDD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskTDDNew()
        {
            throw new NotImplementedException();
        }
               
        public virtual void OnTiskTBDD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskVDD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskAD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskHS()
        {
            throw new NotImplementedException();
        }

        public virtual void OnEvidenceVyvozu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPotvrzeniODPH()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Modal filter dialog. The column editor button is offered only for the DovozCP_v2 module,
        /// and the grid columns are rebuilt from the stored column constant when the user changed
        /// them there, even if the dialog was cancelled.
        /// </summary>
        public virtual void OnFiltr()
        {
            // The cursor is captured up front so the finally block can restore exactly this
            // cursor, even when an error message was shown.
            var currentCursor = Cursor.Current;

            try
            {
                // The dialog starts from the user's stored filter; after OK the edited result is
                // read from f.Filtr.
                FormFiltr f = new FormFiltr(mc.Uživatel.Nastavení.Filtr);
                //editace sloupcu povolena jen na dovozCP
                if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozCP_v2)
                {
                    f.btSloupce.Visible = true;
                }
                f.Icon = mc.mainForm.Icon;
                f.ShowInTaskbar = false;
            
                // Modal: execution waits here, and everything below runs only after the dialog has
                // closed.
                var vysledek = f.ShowDialog(mc.mainForm);

                // Looked up once after the dialog, so the column rebuild and the refresh both act
                // on the module that is active at that moment.
                XucBaseModul modul = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true);
                //tady mus eupdatovat sloupce podle toho co je v konstantnach.
                if (f.gridViewChanged && ModulyController.aktualniTypModulu == TypModuluEnum.DovozCP_v2) {
                    modul.GridSS.gridView_SetCumstomColum(Queries.dovozCPEXC);
                
                }

                if (vysledek == DialogResult.OK)
                {
                    // The new filter is applied only on OK. The grid is then refreshed and focused
                    // so keyboard navigation keeps working after the dialog closes.
                    Cursor.Current = Cursors.WaitCursor;
                    mc.ZměnaFiltru(f.Filtr, true);
                    if (modul != null)
                    {
                        if (modul.Grid != null)
                        {
                            modul.Grid.Refresh();
                            modul.NastavOvládacíLištu(false);
                            if (!modul.Grid.IsFocused)
                            {
                                modul.Grid.Focus();
                            }
                        }
                    }
                }
                // Not reached when an exception is thrown above; the error is then shown and
                // logged instead.
                f.Dispose();
            }
            catch (Exception ex)
            {
                // The user sees only ex.Message; the log gets ex.ToString with the stack trace.
                XtraMessageBox.Show("Při pokusu nastavit seznam podle filtru došlo k následující chybě:\r\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Při pokusu nastavit seznam podle filtru došlo k následující chybě:\r\n" + ex.ToString());
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        /// <summary>
        /// Non-modal variant of the filter. A second call while the window is open only brings the
        /// existing window to the front.
        /// </summary>
        public virtual void OnFilter()
        {
            if (isFilterDialogOpen)
            {
                // Only activates the existing window; its state is not re-read and no filter is
                // applied.
                formFilter?.BringToFront();
                formFilter?.Focus();
                return;
            }

            isFilterDialogOpen = true;
            // Captured now but restored only when the window closes, because the close handler
            // runs later.
            Cursor currentCursor = Cursor.Current;

            // Unlike FormFiltr in OnFiltr, this window also receives the active module type, and
            // its result is read from formFilter.f rather than from a Filtr property.
            formFilter = new FormFilter(mc.Uživatel.Nastavení.Filtr, ModulyController.aktualniTypModulu);
            
            // Everything runs in the close handler because Show does not block. The cursor restore
            // and the flag reset sit in finally so that a failure cannot leave the dialog marked
            // as open.
            formFilter.FormClosed += (sender, e) =>
            {
                try
                {
                    // Any way of closing other than OK leaves the stored filter and every module
                    // untouched.
                    if (formFilter.DialogResult == DialogResult.OK)
                    {
                        // The filter goes straight into the user settings object, whereas OnFiltr
                        // hands it to mc.ZměnaFiltru.
                        mc.Uživatel.Nastavení.Filtr = formFilter.f;

                        // A filter change affects every module, so all instantiated modules are
                        // marked as holding stale data; only the active one is reloaded right
                        // away.
                        foreach(TypModuluEnum modul in Enum.GetValues(typeof(TypModuluEnum)))
                        {
                            // Every value of TypModuluEnum is visited; the null check skips types
                            // for which GetModul returns no module.
                            XucBaseModul controller = ModulyController.GetModul(modul, false, true);
                            if (controller != null)
                            {
                                controller.IsDataValid = false;
                            }
                        }

                        XucBaseModul currentControllerV2 = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true);
                        // Column filters are applied to the generic grid from the user's settings
                        // before the reload, so the list loads with them already in place.
                        currentControllerV2.GridM.SetColumnFilter(mc.Uživatel, ModulyController.aktualniTypModulu);
                        currentControllerV2.NactiSeznam(null);
                    }

                    // Disposed inside its own FormClosed handler. The formFilter field keeps the
                    // reference until the next OnFilter call replaces it.
                    formFilter.Dispose();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Při pokusu nastavit seznam podle filtru došlo k následující chybě:\r\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write("Při pokusu nastavit seznam podle filtru došlo k následující chybě:\r\n" + ex.ToString());
                }
                finally
                {
                    Cursor.Current = currentCursor;
                    isFilterDialogOpen = false;
                }
            };

            // Show with the main form as owner keeps the window above it without blocking, so
            // OnFilter returns at once.
            formFilter.Show(mc.mainForm);
        }

        public virtual void OnVyberVse()
        {
            throw new NotImplementedException();
        }

        public virtual void OnVyberZeSouboru()
        {
            throw new NotImplementedException();
        }

        public virtual void OnNovyPodleSablony()
        {
            throw new NotImplementedException();
        }

        public virtual void OnUpravitSablonu()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        ///čte importní moduly z adresáře, pokud ještě nejsou načtené
        /// </summary>
        public virtual void OnImport()
        {
            // The TcpV list doubles as the "already loaded" marker. Once it is non-null, the
            // folder is not scanned again for as long as mc keeps the lists. This also holds when
            // the folder was missing on the first call, because the tail of the method then
            // creates empty lists.
            if (mc.ImportníModulyTcpV == null)
            {
                // Zistím cestu právě spuštěné aplikace
                string currDir = Path.Combine(Application.StartupPath, "modules\\import");

                // Pokud existuje podadresář modules, kód v tomto IF proběhne
                if (Directory.Exists(currDir))
                {
                    // All eight lists are created before scanning, so a folder with no usable DLLs
                    // still leaves them empty rather than null.
                    mc.ImportníModulyTcpV = new ArrayList();
                    mc.ImportníModulyTcpP = new ArrayList();
                    mc.ImportníModulyVyvoz = new ArrayList();
                    mc.ImportníModulyVystup = new ArrayList();
                    mc.ImportníModulyDovozSD = new ArrayList();
                    mc.ImportníModulyDovozCP = new ArrayList();
                    mc.ImportníModulyETDO = new ArrayList();
                    mc.ImportníModulyETDU = new ArrayList();


                    // Vyhledám soubory a&nbsp;načtu je
                    foreach (string fileName in Directory.GetFiles(currDir, "*.dll"))
                    {
                        Assembly assembly;
                        try
                        {
                            // Only BadImageFormatException is caught here. A file that is not a
                            // .NET assembly is logged and skipped; other load errors leave
                            // OnImport as exceptions.
                            assembly = Assembly.LoadFile(fileName);
                        }
                        catch (BadImageFormatException ex)
                        {
                            Log.Write($"Knihovnu {fileName} nelze načíst jako importní modul.{Environment.NewLine}{ex}");
                            continue;
                        }
                        Type[] typy;
                        try
                        {
                            // GetTypes fails as a whole when any type in the assembly cannot be
                            // loaded. The whole DLL is then logged and skipped, including the
                            // types that did load.
                            typy = assembly.GetTypes();
                        }
                        catch (ReflectionTypeLoadException ex)
                        {
                            Log.Write($"Knihovnu {fileName} nelze načíst jako importní modul.{Environment.NewLine}{ex}");
                            continue;
                        }
                        // Vyhledám třídy, které odpovídají požadavkům
                        foreach (Type t in typy)
                        {
                            foreach (Type t2 in t.GetInterfaces())
                            {
                                // A class is taken as a plug-in when it implements IImportModule
                                // directly or through a base class. It needs a public
                                // parameterless constructor for CreateInstance.
                                if (t2 == typeof(IImportModule))
                                {
                                    // Vytvořím novou instanci importního modulu a&nbsp;přidám do seznamu dostupných modulů
                                    // Podle rozhraní IImportModule získám, do které kolekce tento modul zařadit
                                    IImportModule module = (IImportModule)Activator.CreateInstance(t);
                                    // The module's object type decides which list it joins, and
                                    // break stops the interface scan once the module has been
                                    // added. A module whose type is not listed is created but not
                                    // kept.
                                    if (module.TypObjektu == TypObjektu.TcpV)
                                    {
                                        // The log line names the file, so a DLL that holds several
                                        // plug-in classes is logged once per class added.
                                        mc.ImportníModulyTcpV.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                    else if (module.TypObjektu == TypObjektu.TcpP)
                                    {
                                        mc.ImportníModulyTcpP.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                    else if (module.TypObjektu == TypObjektu.Vyvoz)
                                    {
                                        mc.ImportníModulyVyvoz.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                    else if (module.TypObjektu == TypObjektu.Vystup)
                                    {
                                        mc.ImportníModulyVystup.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                    else if (module.TypObjektu == TypObjektu.DovozSD)
                                    {
                                        mc.ImportníModulyDovozSD.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                    else if (module.TypObjektu == TypObjektu.DovozCP)
                                    {
                                        mc.ImportníModulyDovozCP.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                    else if (module.TypObjektu == TypObjektu.ETDO)
                                    {
                                        mc.ImportníModulyETDO.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                    else if (module.TypObjektu == TypObjektu.ETDU)
                                    {
                                        mc.ImportníModulyETDU.Add(module);
                                        Log.Write("Načten modul ze souboru " + fileName);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Guarantees that all eight lists are non-null when the method returns, so callers can
            // enumerate them without null checks.
            if (mc.ImportníModulyTcpV == null)
            {
                mc.ImportníModulyTcpV = new ArrayList();
            }
            if (mc.ImportníModulyTcpP == null)
            {
                mc.ImportníModulyTcpP = new ArrayList();
            }
            if (mc.ImportníModulyVyvoz == null)
            {
                mc.ImportníModulyVyvoz = new ArrayList();
            }
            if (mc.ImportníModulyVystup == null)
            {
                mc.ImportníModulyVystup = new ArrayList();
            }
            if (mc.ImportníModulyDovozSD == null)
            {
                mc.ImportníModulyDovozSD = new ArrayList();
            }
            if (mc.ImportníModulyDovozCP == null)
            {
                mc.ImportníModulyDovozCP = new ArrayList();
            }
            if (mc.ImportníModulyETDO == null)
            {
                mc.ImportníModulyETDO = new ArrayList();
            }
            if (mc.ImportníModulyETDU == null)
            {
                mc.ImportníModulyETDU = new ArrayList();
            }
        }

        public virtual void OnImport2()
        { 
            throw new NotImplementedException(); 
        }

        public virtual void OnExport()
        {
            throw new NotImplementedException();
        }

        public virtual void OnEvidencniKniha()
        {
            throw new NotImplementedException();
        }

        public virtual void OnVyuzitiZaruk()
        {
            //kontrola, zda není číselník Zajištění prázdný
            mc.Páťa.NačtiUživatelskéČíselníky("ucsZajisteniVse", ref mc.uživatelskéČíselníky);
            // The check runs on the table just reloaded: an empty guarantee list shows the
            // information box and the form is not opened.
            if (mc.uživatelskéČíselníky.Tables["ucsZajisteniVse"].Rows.Count == 0)
            {
                XtraMessageBox.Show("Číselník zajištění je prázdný, nemá proto smysl formulář zobrazovat. Zadejte prosím do číselníku zajištění nějakou záruku, kterou chcete sledovat (ve formuláři vydaného tranzitu) a poté se Vám formulář využití záruk zpřístupní.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The form receives the same data set that was just checked and is shown modally over
            // the main form.
            new FormVyužitíZáruk(mc.Páťa, mc.uživatelskéČíselníky)
            {
                Icon = mc.mainForm.Icon,
                ShowInTaskbar = false
            }.ShowDialog(mc.mainForm);
        }

        public virtual void OnVykonUzivatelu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnUlozitNastaveni()
        {
            throw new NotImplementedException();
        }

        public virtual void OnSetreni()
        {
            // Same default as OnStorno: only the control bar of the active module is refreshed.
            ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true).NastavOvládacíLištu(false);
        }

        public virtual void OnDavkaL3O()
        {
            // Same default as OnStorno and OnSetreni.
            ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true).NastavOvládacíLištu(false);
        }

        public virtual void OnKopieDoTIR()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoTcpV()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoSD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnManipulace()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTisk()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSDFull()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskESDFull()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTisk2()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskDV1()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskDD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskEUR()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskCOR()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskATR()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskJSD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskJSDPlusAWB()
        {
            throw new NotImplementedException();
        }


        public virtual void OnTiskCeny()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskPredlozeneDoklady()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskVymerenePoplatky()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamOdesilatelu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamVyvozcu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPredchoziDoklady()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskCMR()
        {
            throw new NotImplementedException();
        }

        public virtual void OnNovyIMODGD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoCMR()
        {
            throw new NotImplementedException();
        }

        public virtual void OnVyberFiltr()
        {
            throw new NotImplementedException();
        }

        public virtual void OnVyberZrusit()
        {
            throw new NotImplementedException();
        }

        public virtual void OnVyberTiskDoc()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The overload below does the actual work once it is given a document type, the state
        /// value that counts as entered, and a send callback.
        /// </summary>
        public virtual void OnVyberOdeslat()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sends each selected document through the callback, but only when its current state in
        /// the database equals the "entered" state. For N337 the "processed" state is also
        /// accepted. Documents sent successfully are unselected; the rest stay selected so the user
        /// can see them.
        /// </summary>
        public virtual void OnVyberOdeslat(TypDokladu typDokladu, int stavPorizovano, Func<Guid, bool> odesliDoklad)
        {
            // The question shows the count of selected ids, while the progress and the totals use
            // the count of selected UUIDs; the two collections are expected to stay in step.
            if (XtraMessageBox.Show($"Chcete odeslat vybrané doklady ({ModulGrid.selectedId.Count})?", "Výběr - odeslat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // Counts only the documents whose callback returned true; celkem is fixed before the
            // loop from the selected UUIDs.
            int odeslano = 0;
            int celkem = ModulGrid.selectedUUIDs.Count;

            Cursor.Current = Cursors.WaitCursor;

            DisableCursorReset = true;

            FormProgressInfo formProgress = null;
            try
            {
                // Created with 0, celkem and the initial text. The UpdateInfo calls below pass the
                // zero-based index i, so with 10 documents the last update passes 9.
                formProgress = new FormProgressInfo(0, celkem, "Výběr - Odeslat", $"Odeslaných dokladů: {odeslano} / {celkem}");
                formProgress.Show(mc.mainForm);
                // Pumps messages once so the progress window paints before the long loop blocks
                // the UI thread.
                Application.DoEvents();

                // Advances for every document, sent or skipped, while odeslano grows only on a
                // successful send.
                int i = 0;
                // Iterates over a copy because RowUnselect removes entries from selectedUUIDs
                // while the loop runs.
                foreach (Guid uuid in new List<Guid>(ModulGrid.selectedUUIDs))
                {
                    // The state is read fresh from the database instead of the grid row, so a
                    // document whose state changed since the list was loaded is skipped.
                    int? docState = Queries.GetDocState(uuid, typDokladu);
                    // docState is an int?, so a document with no stored state (null) never equals
                    // stavPorizovano and is skipped without calling the callback. Example: with
                    // stavPorizovano 1, state 1 is sent, and Zpracovano is sent only when
                    // typDokladu is N337.
                    if (docState == stavPorizovano || (typDokladu == TypDokladu.N337 && docState == (int)StavyZPV.Zpracovano))
                    {
                        // The callback does the actual send and reports success; false leaves the
                        // row selected and uncounted.
                        if (odesliDoklad(uuid))
                        {
                            odeslano++;
                            // Taking the row out of the selection is what lets the checks after
                            // the loop tell sent documents from unsent ones.
                            ModulGrid.RowUnselect(uuid);
                        }
                    }
                    formProgress.UpdateInfo($"Odeslaných dokladů: {odeslano} / {celkem}", i);
                    i++;
                }

                // When every document was sent, all selection state in the grid is cleared as
                // well.
                if (ModulGrid.selectedId.Count == 0)
                {
                    ModulGrid.RowsUnselectAll();
                }

                // The grid is reloaded after the selection has changed, so the new states of the
                // sent documents show up.
                ModulGrid.Reload(true);

                // After the reload, focus moves to the highest remaining selected id. Example:
                // with ids 12 and 40 still selected, row 40 gets the focus.
                if (ModulGrid.selectedId.Count > 0)
                {
                    int id = ModulGrid.selectedId.Max();
                    ModulGrid.SetFocusedRowById(id);
                }

                mc.RaiseListInvalid(-1, TypOperace.Edit, typDokladu);
                // The flags are pushed last, after the selection and the grid have settled, so
                // actions that depend on the selection reflect what is still selected.
                AplikujRychlouZmenuDoMenu();
            }
            finally
            {
                // formProgress is null when its constructor throws; Close would then throw
                // NullReferenceException inside finally.
                formProgress.Close();
                DisableCursorReset = false;
                Cursor.Current = Cursors.Default;
            }

            // A shortfall is shown as a warning with the number not sent. Example: 7 of 10 sent
            // gives "Odeslaných dokladů: 7 / 10" plus a line naming 3 unsent documents.
            XtraMessageBox.Show($"Odeslaných dokladů: {odeslano} / {celkem}" + ((odeslano < celkem) ? $"\n\nNěkteré doklady ({celkem-odeslano}) nebylo možné odeslat vzhledem k jejich stavu, neplatnému certifikátu a/nebo vašim oprávněním." : ""), "Výběr - odeslat", MessageBoxButtons.OK, (odeslano < celkem) ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }  
        
        /// <summary>
        /// Same flow as OnVyberOdeslat, but the only accepted state is the one passed in, with no
        /// N337 exception, and the callback also receives the shared info data and true.
        /// </summary>
        public virtual void OnVyberINFOOdeslat(TypDokladu typDokladu, int stavPovolenVystup, ZallaDor.Ncts.Klient.FormVVystup.ExportOperationInfo infoData, Func<Guid, ZallaDor.Ncts.Klient.FormVVystup.ExportOperationInfo, bool, bool> odesliDoklad)
        {
            if (XtraMessageBox.Show($"Chcete odeslat vybrané doklady ({ModulGrid.selectedId.Count})?", "Výběr - INFO odeslat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            int odeslano = 0;
            int celkem = ModulGrid.selectedUUIDs.Count;

            Cursor.Current = Cursors.WaitCursor;

            DisableCursorReset = true;

            FormProgressInfo formProgress = null;
            try
            {
                formProgress = new FormProgressInfo(0, celkem, "Výběr - INFO odeslat", $"Odeslaných dokladů: {odeslano} / {celkem}");
                formProgress.Show(mc.mainForm);
                Application.DoEvents();

                int i = 0;
                // Iterates over a copy for the same reason as OnVyberOdeslat: RowUnselect changes
                // the live list during the loop.
                foreach (Guid uuid in new List<Guid>(ModulGrid.selectedUUIDs))
                {
                    // A null state fails the equality below, so such documents are skipped and
                    // counted as not sent.
                    int? docState = Queries.GetDocState(uuid, typDokladu);
                    // Short-circuit order matters: a document in the wrong state is never passed
                    // to the callback.
                    if (docState == stavPovolenVystup && odesliDoklad(uuid, infoData, true))
                    {
                        odeslano++;
                        ModulGrid.RowUnselect(uuid);
                    }
                    formProgress.UpdateInfo($"Odeslaných dokladů: {odeslano} / {celkem}", i);
                    i++;
                }

                if (ModulGrid.selectedId.Count == 0)
                {
                    ModulGrid.RowsUnselectAll();
                }

                ModulGrid.Reload(true);

                if (ModulGrid.selectedId.Count > 0)
                {
                    int id = ModulGrid.selectedId.Max();
                    ModulGrid.SetFocusedRowById(id);
                }

                // Raised with TypOperace.Edit over the whole list, as in OnVyberOdeslat.
                mc.RaiseListInvalid(-1, TypOperace.Edit, typDokladu);
                AplikujRychlouZmenuDoMenu();
            }
            finally
            {
                formProgress.Close();
                DisableCursorReset = false;
                Cursor.Current = Cursors.Default;
            }

            // Same wording as the plain send summary. Example: 4 of 4 sent shows the information
            // icon and no second line.
            XtraMessageBox.Show($"Odeslaných dokladů: {odeslano} / {celkem}" + ((odeslano < celkem) ? $"\n\nNěkteré doklady ({celkem - odeslano}) nebylo možné odeslat vzhledem k jejich stavu, neplatnému certifikátu a/nebo vašim oprávněním." : ""), "Výběr - odeslat", MessageBoxButtons.OK, (odeslano < celkem) ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns true only when a double click on a "colMetadata_Info…" column was handled here
        /// by editing the info note, so the caller should not open the document. Returns false for
        /// any other column or when no row is focused.
        /// </summary>
        public virtual bool Grid_DoubleClickRow(TypDokladu typDokladu, object sender, EventArgs e)
        {
            // The column's Name, not its caption or field name, decides the branch. Names starting
            // with "colMetadata_Info" cover Metadata_Info and its suffixed variants.
            string column = ModulGrid.gridView.FocusedColumn.Name;

            if (column.StartsWith("colMetadata_Info"))
            {
                // The row object must implement IDocument; any other row type makes the cast throw
                // InvalidCastException.
                IDocument focusedRow = (IDocument)ModulGrid.gridView.GetFocusedRow();
                if (focusedRow == null) return false;

                // Drops the three-character "col" prefix, so "colMetadata_Info2" becomes
                // "Metadata_Info2", the member name passed on to the info form.
                column = column.Substring(3);

                FormInfo f = new FormInfo(ModulGrid.FocusedUUID, typDokladu, focusedRow, column, MainController.Instance.CustomInfoColumnNames);
                // Shown modally without an owner; its DialogResult is read once it closes.
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    // Whichever info column was clicked, the text is stored in Metadata_Info, and
                    // it is saved through the grid's own context.
                    focusedRow.Metadata_Info = f.txtInfo.Text;
                    Queries.SaveChangesGrid(typDokladu);
                    // Only this row's id is invalidated, not the whole list as in the bulk
                    // operations.
                    mc.Páťa.RaiseListInvalid(focusedRow.ID, TypOperace.Edit, typDokladu);
                }

                // Returns true even when the dialog was cancelled, because the double click was
                // still consumed by the info editor.
                return true;
            }

            // Any other column lets the caller handle the double click in its usual way.
            return false;
        }

        public virtual void OnVyberSmazat()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Soft-deletes selected documents by clearing Metadata_Aktivni in a fresh context and
        /// saving once at the end. A document qualifies when validation is skipped, the user holds
        /// the 0x80000000 permission bit, or its state is the "entered" state (for N337 also
        /// "processed").
        /// </summary>
        public virtual void OnVyberSmazat(TypDokladu typDokladu, int stavPorizovano, int logTypAkce, bool skipValidation = false)
        {
            if (XtraMessageBox.Show($"Chcete smazat vybrané doklady ({ModulGrid.selectedId.Count})?", "Výběr - smazat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // Unlike the bulk send, no progress window is shown while deleting.
            Cursor.Current = Cursors.WaitCursor;

            DisableCursorReset = true;

            int smazano = 0;
            // Copied before the loop, so RowUnselect inside the loop cannot disturb the iteration,
            // and the total is fixed before any row is removed.
            List<Guid> seznamUUIDs = new List<Guid>(ModulGrid.selectedUUIDs);
            int pocetVybranych = seznamUUIDs.Count;

            // A single fresh context for the whole batch, separate from the grid's context that
            // OnSmazat and OnServis save through.
            PostLineContext context = Queries.GetNewDbContext();

            try
            {
                // With nothing selected, no database work is done and the grid is not reloaded;
                // only the summary box follows.
                if (pocetVybranych > 0)
                {
                    foreach (Guid uuid in seznamUUIDs)
                    {
                        try
                        {
                            // A missing state maps to -1, which fails the state test, so such a
                            // document is deleted only under skipValidation or with the permission
                            // bit.
                            int docState = Queries.GetDocState(uuid, typDokladu) ?? -1;

                            // skipValidation and the 0x80000000 bit of Oprávnění are tested before
                            // the state, so the state matters only when both fail. Example: with
                            // skipValidation false, the bit clear, stavPorizovano 1 and docState
                            // 3, the document is left alone and counted as not deleted.
                            if (skipValidation || ((long)mc.Uživatel.Oprávnění & 0x80000000L) > 0L || docState == stavPorizovano || (typDokladu == TypDokladu.N337 && docState == (int)StavyZPV.Zpracovano))
                            {
                                // The document is loaded into the local context, so the single
                                // SaveChanges call below commits every change of the batch
                                // together.
                                IDocument dokl = (IDocument)Queries.GetDocument(typDokladu, uuid, context, false, true);
                                // A document the context cannot find is skipped and not counted.
                                if (dokl != null)
                                {
                                    dokl.Metadata_Aktivni = false;
                                    ModulGrid.RowUnselect(dokl.UUID);
                                    smazano++;
                                    // logTypAkce comes from the caller, so each module logs
                                    // deletions under its own action type.
                                    mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, $"Uživatel smazal {typDokladu.DescriptionAttr()} s id {dokl.ID}", logTypAkce);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The single save for the batch. If it throws, the reload and the summary are
                    // skipped and control goes straight to finally.
                    Queries.SaveChanges(context);

                    if (ModulGrid.selectedId.Count == 0)
                    {
                        ModulGrid.RowsUnselectAll();
                    }

                    ModulGrid.Reload(true);

                    if (ModulGrid.selectedId.Count > 0)
                    {
                        int id = ModulGrid.selectedId.Max();
                        ModulGrid.SetFocusedRowById(id);
                    }

                    // TypOperace.Delete with -1 marks the whole list of this document type as
                    // changed by deletion.
                    mc.RaiseListInvalid(-1, TypOperace.Delete, typDokladu);
                    AplikujRychlouZmenuDoMenu();
                }

                // Shown even when nothing was selected, in which case it reads 0 / 0.
                XtraMessageBox.Show($"Smazaných dokladů: {smazano} / {pocetVybranych}" + ((smazano < pocetVybranych) ? $"\n\nNěkteré doklady ({pocetVybranych - smazano}) nebylo možné smazat vzhledem k jejich stavu a/nebo vašim oprávněním." : ""), "Výběr - smazat", MessageBoxButtons.OK, (smazano < pocetVybranych) ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            }
            finally
            {
                DisableCursorReset = false;
                Cursor.Current = Cursors.Default;
                // The context is released in finally so that it is freed even when saving throws.
                Queries.DataContextDispose(context);
            }
        }

        /// <summary>
        /// Deletes the focused document after confirmation. A document outside the "entered" state
        /// can be deleted only with the 0x80000000 permission bit and after a second warning.
        /// Inactive rows and a missing focus are ignored.
        /// </summary>
        public virtual void OnSmazat(TypDokladu typDokladu, int stavPorizovano, int logTypAkce)
        {
            // The row handle is kept so that the focus can be put back at the same position after
            // the row goes.
            int currentRow = ModulGrid.gridView.FocusedRowHandle;

            // A negative handle or a missing data row ends the method silently, with no message.
            if (currentRow < 0 || ModulGrid.FocusedDataRow == null) return;

            var dok = (IDocument)ModulGrid.FocusedDataRow;
            // Any value other than true ends the method, so a row already marked inactive is not
            // deleted again.
            if (dok.Metadata_Aktivni != true) return;

            try
            {
                // Background grid refresh is paused so that the focused row and its handle stay
                // stable during the dialogs; it is resumed in finally.
                mc.StopGridUpdating();

                // The row object's state is refreshed from the database before the decision; -1
                // stands for a missing state.
                dok.Metadata_Stav = Queries.GetDocState(dok.UUID, typDokladu) ?? -1;
                // Without the 0x80000000 bit of Oprávnění, only a document in the entered state
                // passes; with the bit set, any state does.
                if (((long)mc.Uživatel.Oprávnění & 0x80000000L) > 0L || dok.Metadata_Stav == stavPorizovano)
                {
                    // The first box confirms the delete. The second, a warning, appears only when
                    // the state is not the entered one, and the && short-circuit means Cancel on
                    // the first box skips the second. Example: entered state and OK gives a delete
                    // with no second box.
                    if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK &&
                        (dok.Metadata_Stav == stavPorizovano || DevExpress.XtraEditors.XtraMessageBox.Show($"Chcete opravdu smazat tento doklad?{Environment.NewLine}{Environment.NewLine}Doklad se nachází ve stavu, kdy by smazán být neměl,{Environment.NewLine}čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK))
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // Re-reads the state after the dialogs. If a customs message changed
                            // it meanwhile, the delete is refused instead of acting on an outdated
                            // decision.
                            if (dok.Metadata_Stav == Queries.GetDocState(dok.UUID, typDokladu))
                            {
                                dok.Metadata_Aktivni = false;
                                Queries.SaveChangesGrid(typDokladu);
                                // Invalidates only this document's id, where the bulk delete
                                // passes -1.
                                mc.RaiseListInvalid(dok.ID, TypOperace.Delete, typDokladu);

                                // The selection lists are edited directly here, where the bulk
                                // operations go through RowUnselect.
                                if (ModulGrid.selectedId.Contains(dok.ID))
                                {
                                    ModulGrid.selectedId.Remove(dok.ID);
                                }
                                if (ModulGrid.selectedUUIDs.Contains(dok.UUID))
                                {
                                    ModulGrid.selectedUUIDs.Remove(dok.UUID);
                                }

                                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, $"Uživatel smazal {typDokladu.DescriptionAttr()} {typDokladu.ToString()} s id {dok.ID}", logTypAkce);
                                // Keeps the focus at the same position. When the deleted row was
                                // the last one, focus moves to the row above it. Example: with row
                                // 5 of 6 deleted and 5 rows left, focus moves to 4.
                                ModulGrid.FocusedRowHandle = (ModulGrid.DataRowCount <= currentRow) ? currentRow - 1 : currentRow;
                            }
                            else
                            {
                                XtraMessageBox.Show("Doklad nelze smazat, protože byl změněn jeho stav (např. odesláním, nebo přijetím zprávy od CÚ).", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch (ApplicationException ex)
                        {
                            // Only ApplicationException is caught and shown as its plain message.
                            // Other exceptions propagate after the inner finally and the outer one
                            // have resumed grid updating.
                            Cursor.Current = Cursors.Default;
                            XtraMessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    // Shown when the state is not the entered one and the permission bit is clear;
                    // the user is not asked to confirm anything.
                    XtraMessageBox.Show($"Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu.{Environment.NewLine}Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                // Runs whenever control leaves the try, including by an exception, so this method
                // does not leave background grid updates paused.
                mc.StartGridUpdating();
            }
        }

        public virtual void OnVyberINFOOdeslat()
        {
            throw new NotImplementedException();
        }

        public virtual void OnVyberKopieDoNovy()
        {
            throw new NotImplementedException();
        }

        public virtual void OnVyberPrevodDoTcpV()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoEUR1()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOPSYS()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoDovozu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoVystupu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoPresunSD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoDovozZNH()
        {
            throw new NotImplementedException();
        }

        public virtual void OnDotazStavSD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnRozporNKs()
        {
            throw new NotImplementedException();
        }

        public virtual void OnNaslednaEvidence()
        {
            throw new NotImplementedException();
        }

        public virtual void OnZaznamy()
        {
            throw new NotImplementedException();
        }

        public virtual void OnZaznamyStav()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPZS()
        {
            throw new NotImplementedException();
        }

        public virtual void OnEvidence()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskStitku()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskStitkuM()
        {
            throw new NotImplementedException();
        }

        public virtual void OnExportSeznamu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnExportVDDPdf()
        {
            throw new NotImplementedException();
        }

        public virtual void OnInfoOVykladce()
        {
            throw new NotImplementedException();
        }

        public virtual void OnEvidencniKnihaVybraneDoklady()
        {
            throw new NotImplementedException();
        }

        public virtual void OnEvidenceVyvozuSelectedItem()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamu()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamu2()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamu5()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamu6()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskCBAM()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskZpetnyDovoz()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamVymer()
        {
            throw new NotImplementedException();
        }

        public virtual void OnTiskSeznamVymer2()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOdpisy()
        {
            throw new NotImplementedException();
        }

        public virtual void OnSoupiskaJSD()
        {
            throw new NotImplementedException();
        }

        public virtual void OnSoupiskaZNH()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKurzy()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPrehledDokladu()
        {
            throw new NotImplementedException();
        }        

        public virtual void OnKopieCY()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoDDovoz()
        {
            throw new NotImplementedException();
        }

        public virtual void OnKopieDoDDovozZNH()
        {
            throw new NotImplementedException();
        }

        public virtual void OnDoplneniPE()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Lets the user set the focused document's state by hand. The change is saved only when
        /// the state in the database still equals the value read before the dialog opened;
        /// otherwise the user is told to start again.
        /// </summary>
        public virtual void OnServis()
        {
            try
            {
                // Paused before the row is read, so a background refresh cannot swap the focused
                // row while the dialog is open.
                mc.StopGridUpdating();
                // The early return still runs the finally block, so grid updating is always
                // resumed.
                if (mc.Modul.GridM.DataRowCount == 0) return;
                // Works on mc.Modul.GridM, the active module as MainController sees it, not on the
                // cached ModulGrid.
                IDocument focusedRow = (IDocument)mc.Modul.GridM.gridView.GetFocusedRow();

                // Metadata_Stav must have a value here; a null state throws
                // InvalidOperationException.
                int oldState = focusedRow.Metadata_Stav.Value;
                FormServis f = new FormServis(mc.Páťa, mc.Číselníky);
                f.Icon = mc.meltaRexIcon;
                // The dialog receives the document id, its current state and the module's document
                // type; the chosen state is read from SelectedValue after OK.
                if (f.ShowDialog(focusedRow.ID, focusedRow.Metadata_Stav.Value, mc.Modul.GridM.ModulTypDokadu, mc.mainForm) == DialogResult.OK)
                {
                    var newState = f.SelectedValue;
                    // Compares the state read before the dialog with a fresh database read, and a
                    // null fresh state never matches. Example: old state 5, user picks 7, database
                    // still 5, so the change is saved and logged as going from 5 to 7.
                    if (oldState == Queries.GetDocState(focusedRow.UUID, mc.Modul.GridM.ModulTypDokadu))
                    {
                        // Written through the grid's own row object, so SaveChangesGrid on the
                        // next line picks it up.
                        focusedRow.Metadata_Stav = newState;
                        Queries.SaveChangesGrid(mc.Modul.GridM.ModulTypDokadu);
                        mc.Páťa.RaiseListInvalid(focusedRow.ID, TypOperace.Edit, mc.Modul.GridM.ModulTypDokadu);
                        // Logged as action type 999 with the old and the new state.
                        mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, $"Uživatel změnil stav {mc.Modul.GridM.ModulTypDokadu} s id {focusedRow.ID} z {oldState} na {newState}.", 999);
                    }
                    else
                    {
                        XtraMessageBox.Show("Během práce se servisním modulem byl změněm stav dokladu (pravděpodobně vlivem příchozí zprávy od celního úřadu). Požadovaná operace nebude dokončena, je třeba znovu spustit servisní modul a provést požadované úpravy.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Not reached when an exception is thrown above; only the grid-updating resume in
                // finally is guaranteed.
                f.Dispose();
            }
            finally
            {
                mc.StartGridUpdating();
            }
        }

        public virtual void OnDoplnitDatumyPropusteni()
        {
            throw new NotImplementedException();
        }
        

        /// <summary>
        /// Returns to the remembered module and clears it so that a second back does nothing. None
        /// and Zpravy are not returned to.
        /// </summary>
        public void OnZpatky()
        {
            // None and Zpravy both count as "nothing to return to", and in those cases the stored
            // value is left as it is.
            if (mc.NavratovyModul != TypModuluEnum.None && mc.NavratovyModul != TypModuluEnum.Zpravy)
            {
                // The group is looked up from the module type, so the group that contains the
                // target module is activated together with it.
                mc.AktivujSkupinu(SkupinyController.GetSkupinaByTypModulu(mc.NavratovyModul), mc.NavratovyModul);
                // Cleared only after activation, so a second back press does nothing until a new
                // return target is stored.
                mc.NavratovyModul = TypModuluEnum.None;
            }
        }

        public virtual void OnCelniVymer()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPrilohy()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOznacitJakoPrectene()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOznacitVseJakoPrectene()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both the classic grid and the generic grid are handled, and when both exist the generic
        /// grid's display text is what ends up on the clipboard. An empty or DBNull cell clears the
        /// clipboard instead.
        /// </summary>
        public virtual void OnKopirovatBunkuDoClipboardu()
        {
            XucBaseModul modulNew = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true);

            if (modulNew != null && modulNew.Grid != null)
            {
                // Null, DBNull and an empty ToString all count as empty and lead to Clear, because
                // Clipboard.SetText throws on an empty string.
                if (modulNew.Grid.gridView.FocusedValue != null && modulNew.Grid.gridView.FocusedValue != DBNull.Value && !string.IsNullOrEmpty(modulNew.Grid.gridView.FocusedValue.ToString()))
                {
                    // The raw value's ToString is copied, so display formatting of the classic
                    // grid is not applied.
                    Clipboard.SetText(modulNew.Grid.gridView.FocusedValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }

            try
            {
                if (modulNew != null && modulNew.GridM != null)
                {
                    //genericky grid to má v základu ošetřeno a zjistí si text sám (obsahuje-li enum, který je v Queires.GridTypů registrován)
                    if (modulNew.GridM.gridView.FocusedValue != null && modulNew.GridM.gridView.FocusedValue != DBNull.Value)
                    {
                        // GetRowCellDisplayText gives the formatted text shown in the cell. An
                        // empty text makes SetText throw, the empty catch absorbs that, and the
                        // clipboard keeps what the first block left there.
                        Clipboard.SetText(modulNew.GridM.gridView.GetRowCellDisplayText(modulNew.GridM.gridView.FocusedRowHandle, modulNew.GridM.gridView.FocusedColumn));
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears column filters on whichever of the two grids the active module has; errors from
        /// the generic grid are ignored.
        /// </summary>
        public virtual void OnClearColumnFilter()
        {
            XucBaseModul modulNew = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true);

            if (modulNew != null && modulNew.Grid != null)
            {
                // Removes only the grid's per-column filters. The user filter set by OnFiltr or
                // OnFilter lives in the settings and is not touched.
                modulNew.Grid.gridView.ClearColumnsFilter();
            }

            try
            {
                if (modulNew != null && modulNew.GridM != null)
                {
                    // Wrapped in a try of its own, so a failure on the generic grid does not undo
                    // the classic grid's clearing above.
                    modulNew.GridM.gridView.ClearColumnsFilter();
                }
            }
            catch
            {
            }
        }

        public virtual void OnNovyOPRI()
        {
            throw new NotImplementedException();
        }
        public virtual void OnNovyUkonceniVyvozuSo()
        {
            throw new NotImplementedException();
        }

        public virtual void OnDodatecneJSD()
        {
            throw new NotImplementedException();
        }
        
        public virtual void OnNovyVratka()
        {
            throw new NotImplementedException();
        }
        public virtual void OnPotvrditVratku()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPrijmovyDoklad()
        {
            throw new NotImplementedException();
        }
        public virtual void OnNovyOdpis()
        {
            throw new NotImplementedException();
        }

        public virtual void OnOdpisZeZR()
        {
            throw new NotImplementedException();
        }
        public virtual void OnNovyZD()
        {
            throw new NotImplementedException();
        }
        public virtual void OnNovyPresunSD()
        {
            throw new NotImplementedException();
        }
        public virtual void OnAzsProdlouzeni()
        {
            throw new NotImplementedException();
        }
        #region Propertisy

        /// <summary>
        /// Each property in this region only reads or writes its backing flag and raises no event.
        /// AplikujRychlouZmenuDoMenu is the method in this class that hands the flags to
        /// MainController.
        /// </summary>
        public virtual bool IsEnabledObnovitSmazany
        {
            get
            {
                return isEnabledObnovitSmazany;
            }
            set
            {
                isEnabledObnovitSmazany = value;
            }
        }

        public virtual bool IsEnabledNovySpolecnyTranzit
        {
            get
            {
                return isEnabledNovySpolecnyTranzit;
            }
            set
            {
                isEnabledNovySpolecnyTranzit = value;
            }
        }

        public virtual bool IsEnabledNovyManifest
        {
            get
            {
                return isEnabledNovyManifest;
            }
            set
            {
                isEnabledNovyManifest = value;
            }
        }

        public virtual bool IsEnabledUpravit
        {
            get
            {
                return isEnabledUpravit;
            }
            set
            {
                isEnabledUpravit = value;
            }
        }

        public virtual bool IsEnabledOpravit
        {
            get
            {
                return isEnabledOpravit;
            }
            set
            {
                isEnabledOpravit = value;
            }
        }

        public virtual bool IsEnabledKopirovat
        {
            get
            {
                return isEnabledKopirovat;
            }
            set
            {
                isEnabledKopirovat = value;
            }
        }  
        
        public virtual bool IsEnabledZakazatKopii
        {
            get
            {
                return isEnabledZakazatKopii;
            }
            set
            {
                isEnabledZakazatKopii = value;
            }
        }

        public virtual bool IsEnabledSmazat
        {
            get
            {
                return isEnabledSmazat;
            }
            set
            {
                isEnabledSmazat = value;
            }
        }

        public virtual bool IsEnabledOdeslat
        {
            get
            {
                return isEnabledOdeslat;
            }
            set
            {
                isEnabledOdeslat = value;
            }
        }

        public virtual bool IsEnabledOznameniOPredlozeniZbozi
        {
            get
            {
                return isEnabledOznameniOPredlozeniZbozi;
            }
            set
            {
                isEnabledOznameniOPredlozeniZbozi = value;
            }
        }

        public virtual bool IsEnabledOdpovedNaVyzvu
        {
            get
            {
                return isEnabledOdpovedNaVyzvu;
            }
            set
            {
                isEnabledOdpovedNaVyzvu = value;
            }
        }

        public virtual bool IsEnabledPotvrzeniVymeru
        {
            get
            {
                return isEnabledPotvrzeniVymeru;
            }
            set
            {
                isEnabledPotvrzeniVymeru = value;
            }
        }

        public virtual bool IsEnabledPotvrzeniOdletu
        {
            get
            {
                return isEnabledPotvrzeniOdletu;
            }
            set
            {
                isEnabledPotvrzeniOdletu = value;
            }
        }

        public virtual bool IsEnabledReseniNesrovnalosti
        {
            get
            {
                return isEnabledReseniNesrovnalosti;
            }
            set
            {
                isEnabledReseniNesrovnalosti = value;
            }
        }

        /// <summary>
        /// Returns isEnabledOvereniSp; the names differ only in the letter case of the suffix.
        /// </summary>
        public virtual bool IsEnabledOvereniSP
        {
            get
            {
                return isEnabledOvereniSp;
            }
            set
            {
                isEnabledOvereniSp = value;
            }
        }

        public virtual bool IsEnabledStorno
        {
            get
            {
                return isEnabledStorno;
            }
            set
            {
                isEnabledStorno = value;
            }
        }

        public virtual bool IsEnabledInfoVykladce
        {
            get
            {
                return isEnabledInfoVykladce;
            }
            set
            {
                isEnabledInfoVykladce = value;
            }
        }

        public virtual bool IsEnabledPosledniZprava
        {
            get
            {
                return isEnabledPosledniZprava;
            }
            set
            {
                isEnabledPosledniZprava = value;
            }
        }

        /// <summary>
        /// Not virtual, unlike its neighbours, so derived controllers can set the flag but not
        /// override the getter.
        /// </summary>
        public bool IsEnabledSeznamZprav
        {
            get
            {
                return isEnabledSeznamZprav;
            }
            set
            {
                isEnabledSeznamZprav = value;
            }
        }

        public virtual bool IsEnabledProhlednout
        {
            get
            {
                return isEnabledProhlednout;
            }
            set
            {
                isEnabledProhlednout = value;
            }
        }

        /// <summary>
        /// Backed by isEnabledTiskTdd; the field and the property are spelled with different letter
        /// case.
        /// </summary>
        public virtual bool IsEnabledTiskTDD
        {
            get
            {
                return isEnabledTiskTdd;
            }
            set
            {
                isEnabledTiskTdd = value;
            }
        }

        public virtual bool IsEnabledTiskTDDNew
        {
            get
            {
                return isEnabledTiskTddNew;
            }
            set
            {
                isEnabledTiskTddNew = value;
            }
        }

        public virtual bool IsEnabledTiskTBDD
        {
            get
            {
                return isEnabledTiskTbdd;
            }
            set
            {
                isEnabledTiskTbdd = value;
            }
        }

        public virtual bool IsEnabledTiskVDD
        {
            get
            {
                return isEnabledTiskVdd;
            }
            set
            {
                isEnabledTiskVdd = value;
            }
        }

        public virtual bool IsEnabledTiskAD
        {
            get
            {
                return isEnabledTiskAd;
            }
            set
            {
                isEnabledTiskAd = value;
            }
        }

        public virtual bool IsEnabledTiskHS
        {
            get
            {
                return isEnabledTiskHS;
            }
            set
            {
                isEnabledTiskHS = value;
            }
        }

        public virtual bool IsEnabledEvidenceVyvozu
        {
            get
            {
                return isEnabledEvidenceVyvozu;
            }
            set
            {
                isEnabledEvidenceVyvozu = value;
            }
        }

        public virtual bool IsEnabledFiltr
        {
            get
            {
                return isEnabledFiltr;
            }
            set
            {
                isEnabledFiltr = value;
            }
        }

        public virtual bool IsEnabledVyberVse
        {
            get
            {
                return isEnabledVyberVse;
            }
            set
            {
                isEnabledVyberVse = value;
            }
        }

        public virtual bool IsEnabledVyberZeSouboru
        {
            get
            {
                return isEnabledVyberZeSouboru;
            }
            set
            {
                isEnabledVyberZeSouboru = value;
            }
        }

        public virtual bool IsEnabledNovyPodleSablony
        {
            get
            {
                return isEnabledNovyPodleSablony;
            }
            set
            {
                isEnabledNovyPodleSablony = value;
            }
        }

        public virtual bool IsEnabledUpravitSablonu
        {
            get
            {
                return isEnabledUpravitSablonu;
            }
            set
            {
                isEnabledUpravitSablonu = value;
            }
        }

        public virtual bool IsEnabledImport
        {
            get
            {
                return isEnabledImport;
            }
            set
            {
                isEnabledImport = value;
            }
        }

        public virtual bool IsEnabledImport2
        {
            get
            {
                return isEnabledImport2;
            }
            set
            {
                isEnabledImport2 = value;
            }
        }

        public virtual bool IsEnabledExport
        {
            get
            {
                return isEnabledExport;
            }
            set
            {
                isEnabledExport = value;
            }
        }

        public virtual bool IsEnabledEvidencniKniha
        {
            get
            {
                return isEnabledEvidencniKniha;
            }
            set
            {
                isEnabledEvidencniKniha = value;
            }
        }

        public virtual bool IsEnabledVyuzitiZaruk
        {
            get
            {
                return isEnabledVyuzitiZaruk;
            }
            set
            {
                isEnabledVyuzitiZaruk = value;
            }
        }

        public virtual bool IsEnabledVykonUzivatelu
        {
            get
            {
                return isEnabledVykonUzivatelu;
            }

            set
            {
                isEnabledVykonUzivatelu = value;
            }
        }

        public virtual bool IsEnabledUlozitNastaveni
        {
            get
            {
                return isEnabledUlozitNastaveni;
            }
            set
            {
                isEnabledUlozitNastaveni = value;
            }
        }

        public virtual bool IsEnabledSetreni
        {
            get
            {
                return isEnabledSetreni;
            }
            set
            {
                isEnabledSetreni = value;
            }
        }

        public virtual bool IsEnabledDavkaL3O
        {
            get
            {
                return isEnabledDavkaL3O;
            }
            set
            {
                isEnabledDavkaL3O = value;
            }
        }

        public virtual bool IsEnabledKopieDoTIR
        {
            get
            {
                return isEnabledKopieDoTir;
            }
            set
            {
                isEnabledKopieDoTir = value;
            }
        }

        public virtual bool IsEnabledKopieDoTcpV
        {
            get
            {
                return isEnabledKopieDoTcpV;
            }
            set
            {
                isEnabledKopieDoTcpV = value;
            }
        }

        public virtual bool IsEnabledKopieDoSD
        {
            get
            {
                return isEnabledKopieDoSd;
            }
            set
            {
                isEnabledKopieDoSd = value;
            }
        }

        public virtual bool IsEnabledManipulace
        {
            get
            {
                return isEnabledManipulace;
            }
            set
            {
                isEnabledManipulace = value;
            }
        }

        public virtual bool IsEnabledTisk
        {
            get
            {
                return isEnabledTisk;
            }
            set
            {
                isEnabledTisk = value;
            }
        }

        public virtual bool IsEnabledTiskSD
        {
            get
            {
                return isEnabledTiskSD;
            }
            set
            {
                isEnabledTiskSD = value;
            }
        }

        public virtual bool IsEnabledTiskSDFull
        {
            get
            {
                return isEnabledTiskSDFull;
            }
            set
            {
                isEnabledTiskSDFull = value;
            }
        }
        public virtual bool IsEnabledTiskESDFull
        {
            get
            {
                return isEnabledTiskESDFull;
            }
            set
            {
                isEnabledTiskESDFull = value;
            }
        }

        public virtual bool IsEnabledTisk2
        {
            get
            {
                return isEnabledTisk2;
            }
            set
            {
                isEnabledTisk2 = value;
            }
        }

        public virtual bool IsEnabledTiskDV1
        {
            get
            {
                return isEnabledTiskDV1;
            }
            set
            {
                isEnabledTiskDV1 = value;
            }
        }

        public virtual bool IsEnabledTiskDD
        {
            get
            {
                return isEnabledTiskDD;
            }
            set
            {
                isEnabledTiskDD = value;
            }
        }

        public virtual bool IsEnabledTiskEUR
        {
            get
            {
                return isEnabledTiskEUR;
            }
            set
            {
                isEnabledTiskEUR = value;
            }
        }

        public virtual bool IsEnabledTiskCOR
        {
            get
            {
                return isEnabledTiskCOR;
            }
            set
            {
                isEnabledTiskCOR = value;
            }
        }

        public virtual bool IsEnabledTiskATR
        {
            get
            {
                return isEnabledTiskATR;
            }
            set
            {
                isEnabledTiskATR = value;
            }
        }

        public virtual bool IsEnabledTiskJSD
        {
            get
            {
                return isEnabledTiskJSD;
            }
            set
            {
                isEnabledTiskJSD = value;
            }
        }

        public virtual bool IsEnabledTiskJSDPlusAWB
        {
            get
            {
                return isEnabledTiskJSDPlusAWB;
            }
            set
            {
                isEnabledTiskJSDPlusAWB = value;
            }
        }

        public virtual bool IsEnabledTiskCeny
        {
            get
            {
                return isEnabledTiskCeny;
            }
            set
            {
                isEnabledTiskCeny = value;
            }
        }

        public virtual bool IsEnabledTiskPredlozeneDoklady
        {
            get
            {
                return isEnabledTiskPredlozeneDoklady;
            }
            set
            {
                isEnabledTiskPredlozeneDoklady = value;
            }
        }

        public virtual bool IsEnabledTiskVymerenePoplatky
        {
            get
            {
                return isEnabledTiskVymerenePoplatky;
            }
            set
            {
                isEnabledTiskVymerenePoplatky = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamOdesilatelu
        {
            get
            {
                return isEnabledTiskSeznamOdesilatelu;
            }
            set
            {
                isEnabledTiskSeznamOdesilatelu = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamVyvozcu
        {
            get
            {
                return isEnabledTiskSeznamVyvozcu;
            }
            set
            {
                isEnabledTiskSeznamVyvozcu = value;
            }
        }

        public virtual bool IsEnabledPredchoziDoklady
        {
            get
            {
                return isEnabledPredchoziDoklady;
            }
            set
            {
                isEnabledPredchoziDoklady = value;
            }
        }

        public virtual bool IsEnabledTiskCMR
        {
            get
            {
                return isEnabledTiskCMR;
            }
            set
            {
                isEnabledTiskCMR = value;
            }
        }

        public virtual bool IsEnabledNovyIMODGD
        {
            get
            {
                return isEnabledNovyIMODGD;
            }
            set
            {
                isEnabledNovyIMODGD = value;
            }
        }

        public virtual bool IsEnabledKopieDoCMR
        {
            get
            {
                return isEnabledKopieDoCMR;
            }
            set
            {
                isEnabledKopieDoCMR = value;
            }
        }

        public virtual bool IsEnabledVyberFiltr
        {
            get
            {
                return isEnabledVyberFiltr;
            }
            set
            {
                isEnabledVyberFiltr = value;
            }
        }

        public virtual bool IsEnabledVyberZrusit
        {
            get
            {
                return isEnabledVyberZrusit;
            }
            set
            {
                isEnabledVyberZrusit = value;
            }
        }

        /// <summary>
        /// Named after the OnVyberTiskDoc handler but backed by isEnabledVyberTiskVDD.
        /// </summary>
        public virtual bool IsEnabledVyberTiskDoc
        {
            get
            {
                return isEnabledVyberTiskVDD;
            }
            set
            {
                isEnabledVyberTiskVDD = value;
            }
        }

        public virtual bool IsEnabledVyberOdeslat
        {
            get
            {
                return isEnabledVyberOdeslat;
            }
            set
            {
                isEnabledVyberOdeslat = value;
            }
        }

        public virtual bool IsEnabledVyberSmazat
        {
            get
            {
                return isEnabledVyberSmazat;
            }
            set
            {
                isEnabledVyberSmazat = value;
            }
        }

        public virtual bool IsEnabledVyberINFOOdeslat
        {
            get
            {
                return isEnabledVyberINFOOdeslat;
            }
            set
            {
                isEnabledVyberINFOOdeslat = value;
            }
        }

        public virtual bool IsEnabledVyberKopieDoNovy
        {
            get
            {
                return isEnabledVyberKopieDoNovy;
            }
            set
            {
                isEnabledVyberKopieDoNovy = value;
            }
        }

        public virtual bool IsEnabledVyberPrevodDoTcpV
        {
            get
            {
                return isEnabledVyberPrevodDoTcpV;
            }
            set
            {
                isEnabledVyberPrevodDoTcpV = value;
            }
        }

        public virtual bool IsEnabledKopieDoEUR1
        {
            get
            {
                return isEnabledKopieDoEUR1;
            }
            set
            {
                isEnabledKopieDoEUR1 = value;
            }
        }

        public virtual bool IsEnabledOPSYS
        {
            get
            {
                return isEnabledOPSYS;
            }
            set
            {
                isEnabledOPSYS = value;
            }
        }

        public virtual bool IsEnabledKopieDoDovozu
        {
            get
            {
                return isEnabledKopieDoDovozu;
            }
            set
            {
                isEnabledKopieDoDovozu = value;
            }
        }

        public virtual bool IsEnabledKopieDoVystupu
        {
            get
            {
                return isEnabledKopieDoVystupu;
            }
            set
            {
                isEnabledKopieDoVystupu = value;
            }
        }

        public virtual bool IsEnabledKopieDoPresunSD
        {
            get
            {
                return isEnabledKopieDoPresunSD;
            }
            set
            {
                isEnabledKopieDoPresunSD = value;
            }
        }

        public virtual bool IsEnabledKopieDoDovozZNH
        {
            get
            {
                return isEnabledKopieDoDovozZNH;
            }
            set
            {
                isEnabledKopieDoDovozZNH = value;
            }
        }

        public virtual bool IsEnabledDotazStavSD
        {
            get
            {
                return isEnabledDotazStavSD;
            }
            set
            {
                isEnabledDotazStavSD = value;
            }
        }

        public virtual bool IsEnabledRozporNKs
        {
            get
            {
                return isEnabledRozporNKs;
            }
            set
            {
                isEnabledRozporNKs = value;
            }
        }

        public virtual bool IsEnabledNaslednaEvidence
        {
            get
            {
                return isEnabledNaslednaEvidence;
            }
            set
            {
                isEnabledNaslednaEvidence = value;
            }
        }

        public virtual bool IsEnabledZaznamy
        {
            get
            {
                return isEnabledZaznamy;
            }
            set
            {
                isEnabledZaznamy = value;
            }
        }

        public virtual bool IsEnabledZaznamyStav
        {
            get
            {
                return isEnabledZaznamyStav;
            }
            set
            {
                isEnabledZaznamyStav = value;
            }
        }

        public virtual bool IsEnabledPZS
        {
            get
            {
                return isEnabledPZS;
            }
            set
            {
                isEnabledPZS = value;
            }
        }

        public virtual bool IsEnabledEvidence
        {
            get
            {
                return isEnabledEvidence;
            }
            set
            {
                isEnabledEvidence = value;
            }
        }

        public virtual bool IsEnabledTiskStitku
        {
            get
            {
                return isEnabledTiskStitku;
            }
            set
            {
                isEnabledTiskStitku = value;
            }
        }

        public virtual bool IsEnabledTiskStitkuM
        {
            get
            {
                return isEnabledTiskStitkuM;
            }
            set
            {
                isEnabledTiskStitkuM = value;
            }
        }

        public virtual bool IsEnabledExportSeznamu
        {
            get
            {
                return isEnabledExportSeznamu;
            }
            set
            {
                isEnabledExportSeznamu = value;
            }
        }

        public virtual bool IsEnabledExportVDDPdf
        {
            get
            {
                return isEnabledExportVDDPdf;
            }
            set
            {
                isEnabledExportVDDPdf = value;
            }
        }

        public virtual bool IsEnabledInfoOVykladce
        {
            get
            {
                return isEnabledInfoOVykladce;
            }
            set
            {
                isEnabledInfoOVykladce = value;
            }
        }

        public virtual bool IsEnabledEvidencniKnihaVybraneDoklady
        {
            get
            {
                return isEnabledEvidencniKnihaVybraneDoklady;
            }
            set
            {
                isEnabledEvidencniKnihaVybraneDoklady = value;
            }
        }

        public virtual bool IsEnabledEvidenceVyvozuSelectedItem
        {
            get
            {
                return isEnabledEvidenceVyvozuSelectedItem;
            }
            set
            {
                isEnabledEvidenceVyvozuSelectedItem = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamu
        {
            get
            {
                return isEnabledTiskSeznamu;
            }
            set
            {
                isEnabledTiskSeznamu = value;
            }
        }
        public virtual bool IsEnabledSoupiskaJSD
        {
            get
            {
                return isEnabledSoupiskaJSD;
            }
            set
            {
                isEnabledSoupiskaJSD = value;
            }
        }

        public virtual bool IsEnabledSoupiskaZNH
        {
            get
            {
                return isEnabledSoupiskaZNH;
            }
            set
            {
                isEnabledSoupiskaZNH = value;
            }
        }

        public virtual bool IsEnabledKurzy
        {
            get
            {
                return isEnabledKurzy;
            }
            set
            {
                isEnabledKurzy = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamu2
        {
            get
            {
                return isEnabledTiskSeznamu2;
            }
            set
            {
                isEnabledTiskSeznamu2 = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamu5
        {
            get
            {
                return isEnabledTiskSeznamu5;
            }
            set
            {
                isEnabledTiskSeznamu5 = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamu6
        {
            get
            {
                return isEnabledTiskSeznamu6;
            }
            set
            {
                isEnabledTiskSeznamu6 = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamVymer
        {
            get
            {
                return isEnabledTiskSeznamVymer;
            }
            set
            {
                isEnabledTiskSeznamVymer = value;
            }
        }

        public virtual bool IsEnabledTiskSeznamVymer2
        {
            get
            {
                return isEnabledTiskSeznamVymer2;
            }
            set
            {
                isEnabledTiskSeznamVymer2 = value;
            }
        }

        public virtual bool IsEnabledOdpisy
        {
            get
            {
                return isEnabledOdpisy;
            }
            set
            {
                isEnabledOdpisy = value;
            }
        }

        public virtual bool IsEnabledPrehledDokladu
        {
            get
            {
                return isEnabledPrehledDokladu;
            }
            set
            {
                isEnabledPrehledDokladu = value;
            }
        }

        public virtual bool IsEnabledKopieCY
        {
            get
            {
                return isEnabledKopieCY;
            }
            set
            {
                isEnabledKopieCY = value;
            }
        }

        public virtual bool IsEnabledKopieDoDDovoz
        {
            get
            {
                return isEnabledKopieDoDDovoz;
            }
            set
            {
                isEnabledKopieDoDDovoz = value;
            }
        }

        public virtual bool IsEnabledKopieDoDDovozZNH
        {
            get
            {
                return isEnabledKopieDoDDovozZNH;
            }
            set
            {
                isEnabledKopieDoDDovozZNH = value;
            }
        }

        public virtual bool IsEnabledDoplneniPE
        {
            get
            {
                return isEnabledDoplneniPE;
            }
            set
            {
                isEnabledDoplneniPE = value;
            }
        }

        public virtual bool IsEnabledServis
        {
            get
            {
                return isEnabledServis;
            }
            set
            {
                isEnabledServis = value;
            }
        }

        public virtual bool IsEnabledDoplnitDatumyPropusteni
        {
            get
            {
                return isEnabledDoplnitDatumyPropusteni;
            }
            set
            {
                isEnabledDoplnitDatumyPropusteni = value;
            }
        }

        /// <summary>
        /// This property and those that follow it up to IsEnabledAzsProdlouzeni are not virtual;
        /// from IsEnabledTiskCBAM on they are virtual again.
        /// </summary>
        public bool IsEnabledZpatky
        {
            get
            {
                return isEnabledZpatky;
            }
            set
            {
                isEnabledZpatky = value;
            }
        }

        public bool IsEnabledCelniVymer
        {
            get
            {
                return isEnabledCelniVymer;
            }
            set
            {
                isEnabledCelniVymer = value;
            }
        }

        public bool IsEnabledPrilohy
        {
            get
            {
                return isEnabledPrilohy;
            }
            set
            {
                isEnabledPrilohy = value;
            }
        }

        public bool IsEnabledOznacitJakoPrectene
        {
            get
            {
                return isEnabledOznacitJakoPrectene;
            }
            set
            {
                isEnabledOznacitJakoPrectene = value;
            }
        }

        public bool IsEnabledOznacitVseJakoPrectene
        {
            get
            {
                return isEnabledOznacitVseJakoPrectene;
            }
            set
            {
                isEnabledOznacitVseJakoPrectene = value;
            }
        }                             
        
        public bool IsEnabledKopirovatBunkuDoClipboardu
        {
            get
            {
                return isEnabledKopirovatBunkuDoClipboardu;
            }
            set
            {
                isEnabledKopirovatBunkuDoClipboardu = value;
            }
        }

        /// <summary>
        /// Backed by the only flag that starts as true.
        /// </summary>
        public bool IsEnabledClearColumnFilter
        {
            get
            {
                return isEnabledClearColumnFilter;
            }
            set
            {
                isEnabledClearColumnFilter = value;
            }
        }

        public bool IsEnabledNovyOPRI
        {
            get
            {
                return isEnabledNovyOPRI;
            }
            set
            {
                isEnabledNovyOPRI = value;
            }
        }
        public bool IsEnabledNovyUkonceniVyvozuSo
        {
            get
            {
                return isEnabledNovyUkonceniVyvozuSo;
            }
            set
            {
                isEnabledNovyUkonceniVyvozuSo = value;
            }
        }
        /// <summary>
        /// Keeps the accented spelling of its field, while the matching handler is OnDodatecneJSD.
        /// </summary>
        public bool IsEnabledDodatečnéJSD
        {
            get
            {
                return isEnabledDodatečnéJSD;
            }
            set
            {
                isEnabledDodatečnéJSD = value;
            }
        }
        public bool IsEnabledNovyVratka
        {
            get
            {
                return isEnabledNovyVratka;
            }
            set
            {
                isEnabledNovyVratka = value;
            }
        }

        public bool IsEnabledPotvrditVratku
        {
            get
            {
                return isEnabledPotvrditVratku;
            }
            set
            {
                isEnabledPotvrditVratku = value;
            }
        }

        public bool IsEnabledPrijmovyDoklad
        {
            get
            {
                return isEnabledPrijmovyDoklad;
            }
            set
            {
                isEnabledPrijmovyDoklad = value;
            }
        }
        public bool IsEnabledNovyOdpis
        {
            get
            {
                return isEnabledNovyOdpis;
            }
            set
            {
                isEnabledNovyOdpis = value;
            }
        }
        public bool IsEnabledOdpisZeZR
        {
            get
            {
                return isEnabledOdpisZeZR;
            }
            set
            {
                isEnabledOdpisZeZR = value;
            }
        }
        public bool IsEnabledNovyZD
        {
            get
            {
                return isEnabledNovyZD;
            }
            set
            {
                isEnabledNovyZD = value;
            }
        }
        public bool IsEnabledNovyPresunSD
        {
            get
            {
                return isEnabledNovyPresunSD;
            }
            set
            {
                isEnabledNovyPresunSD = value;
            }
        }
        public bool IsEnabledAzsProdlouzeni
        {
            get
            {
                return isEnabledAzsProdlouzeni;
            }
            set
            {
                isEnabledAzsProdlouzeni = value;
            }
        }

        /// <summary>
        /// Virtual again, like the properties before IsEnabledZpatky.
        /// </summary>
        public virtual bool IsEnabledTiskCBAM
        {
            get
            {
                return isEnabledTiskCBAM;
            }
            set
            {
                isEnabledTiskCBAM = value;
            }
        }

        public virtual bool IsEnabledTiskZpetnyDovoz
        {
            get
            {
                return isEnabledTiskZpetnyDovoz;
            }
            set
            {
                isEnabledTiskZpetnyDovoz = value;
            }
        }

        public virtual bool IsEnabledPotvrzeniODPH
        {
            get
            {
                return isEnabledPotvrzeniODPH;
            }
            set
            {
                isEnabledPotvrzeniODPH = value;
            }
        }
        #endregion

        /// <summary>
        /// Every concrete module controller must override this; the base value has no meaning.
        /// </summary>
        public virtual TypModuluEnum TypModulu {
            // There is no setter, so a derived controller can supply its module type only by
            // overriding this getter.
            get {
                throw new NotImplementedException();
            }
        }
    }
}
