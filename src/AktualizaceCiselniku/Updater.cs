/*
 * Refreshes the customs reference lists held in SQL Server tables from XML files, and can also
 * save those lists as files. The XML comes either from local folders or from a web service that
 * returns each list's current download address. Run first rebuilds cs_kn, cs_polsa and cs_jm in
 * one shared transaction, then walks the sorted file list built by the constructor, emptying and
 * refilling each table in its own transaction, and finally replaces the exchange rates in cs_kurz.
 * ProcessXml loads most tables, while ProcessXmlOrig, ProcessDruhlic, ProcessKurz and ProcessKurz2
 * handle the lists that need row-by-row inserts or special mapping. Web downloads go through
 * GetFileUrl, which picks the highest active version, and GetFileData, which fetches it with up to
 * five attempts. The instance keeps state between calls: the file list, the cached service client,
 * the platnePolsa flag set by Run and the tarzbozi and kn containers that CreateKn and CreatePolsa
 * fill in turn.
 */
using AktualizaceCiselniku.cz.mfcr.cs.www;
using Common;
using ZallaDor.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;

namespace AktualizaceCiselniku
{
    /// <summary>
    /// The caller sets UseWebService and the two delegate fields before calling Run or Download.
    /// Only the constructor fills the file list and nothing resets it, so the entries Download
    /// appends stay in place for any later call on the same instance.
    /// </summary>
    class Updater
    {
        /// <summary>
        /// Every call in this class that passes add as false repeats the text of a message just
        /// sent, with a result mark appended. The handler can therefore tell such a follow-up from
        /// a new message.
        /// </summary>
        public delegate void MessageDelegate(string text, bool add = true);
        /// <summary>
        /// Every call in this class passes 0 as min. During a phase, positions run from 1 up to
        /// max, thinned out by SendProgress. A call with max and position both 0 follows each phase
        /// and signals that the bar should be cleared.
        /// </summary>
        public delegate void ProgressDelegate(int min, int max, int possition);
        /// <summary>
        /// Shared by CreateKn and CreatePolsa. Each fills it from tarzbozi.xml with its own
        /// digit-length load and sets it back to null before returning, so it holds data only while
        /// one of those two methods is running.
        /// </summary>
        private TarZboziContainer tarzbozi;
        /// <summary>
        /// Loaded from kn.xml by CreateKn and again by CreatePolsa to supply item descriptions.
        /// Unlike tarzbozi it is not cleared afterwards, so the container from the last load stays
        /// referenced by the instance.
        /// </summary>
        private KnContainer kn;
        /// <summary>
        /// Copied from the Run argument before any list is processed. CreateKn and CreatePolsa pass
        /// it to the TarZboziContainer constructor, and Run reads it to decide whether rows of
        /// tarzbozi.xml outside their od-do range are removed.
        /// </summary>
        private bool platnePolsa;
        /// <summary>
        /// Pairs of file name and target table, filled and sorted by the constructor. Run and
        /// Download iterate over it, and Download also appends extra entries to it.
        /// </summary>
        private FileList filelist;
        /// <summary>
        /// Backing field for ServiceData. It stays null until the property is first read, which
        /// happens inside GetFileUrl on the first web-service request.
        /// </summary>
        private Servicedata m_ServiceData;
        /// <summary>
        /// When true, Run fetches the special lists, the non-private lists and the rates from the
        /// web service instead of reading datafolder. Download checks it only for its first two
        /// files.
        /// </summary>
        private bool useWebService;
        private string sqlServer;
        /// <summary>
        /// Optional. When it is null, SendMessage does nothing, so the update still runs without
        /// any user interface attached.
        /// </summary>
        public Updater.MessageDelegate MessageProcedure;
        /// <summary>
        /// Optional. When it is null, SendProgress drops every report, including the clearing call
        /// at the end of each phase.
        /// </summary>
        public Updater.ProgressDelegate ProgressProcedure;
        public bool UseWebService
        {
            get { return this.useWebService; }
            set { this.useWebService = value; }
        }

        public string SqlServer
        {
            get { return this.sqlServer; }
            set { this.sqlServer = value; }
        }

        /// <summary>
        /// All status text in the class passes through here. Without a handler the messages are
        /// lost, but the database work goes on unchanged.
        /// </summary>
        private void SendMessage(string message, bool add = true)
        {
            if (this.MessageProcedure != null)
            {
                MessageProcedure(message, add);
            }
        }

        /// <summary>
        /// min is forwarded unchanged and plays no part in the thinning. Only max and possition
        /// decide whether the handler is called, and force lets a caller bypass the rule.
        /// </summary>
        private void SendProgress(int min, int max, int possition, bool force = false)
        {
            // Progress is reported only every delka-th position, so the bar is not redrawn for
            // every row. For example, max 4000 gives delka 100, so only every 100th position is
            // reported; any max below 80 reports every position. Position 0 and force always pass
            // through.
            int delka = max >= 80 ? max / 40 : 1; // 80 je minimum pro plnou sirku progressbaru. Puvodni hodnota byla 20, ale od roky 2020 maji číselníky delší délku
            // Worked example of the rule: max 100 gives delka 2, so positions 2, 4, 6 and so on
            // are forwarded. The clearing call SendProgress(0, 0, 0) has max 0, which gives delka
            // 1, so it is always forwarded.
            if (ProgressProcedure != null)
                if (force || possition == 0 || possition % delka == 0)
                {
                    ProgressProcedure(min, max, possition);
                }
        }
        /// <summary>
        /// The service client and its proxy are created on first use only, so changes to
        /// license.config after that are not picked up.
        /// </summary>
        public Servicedata ServiceData
        {
            // The proxy chosen here applies only to the SadaZmenyDat calls made in GetFileUrl. The
            // file downloads in GetFileData pick their proxy separately on each call.
            get
            {
                if (m_ServiceData == null)
                {
                    // The client is stored before its proxy is set. If reading license.config
                    // throws, later reads still find this non-null client and return it without
                    // trying the configuration again.
                    m_ServiceData = new Servicedata();

                    AppConfig licenseData = null;
                    // license.config is optional. When the file does not exist, licenseData stays
                    // null and the last branch below is taken.
                    string path = GetConfigPath();
                    if (File.Exists(path))
                    {
                        licenseData = new AppConfig(path);
                    }


                    // With no config file, or with a connection type other than System or
                    // Explicit, the client gets an empty proxy and connects directly. GetFileData
                    // instead falls back to WebRequest.DefaultWebProxy in the same situation, so
                    // the two kinds of request can take different routes.
                    if (licenseData != null && licenseData.ConnectionType == AppConfig.ConnectionTypes.System)
                    {
                        // System
                        m_ServiceData.Proxy = WebProxy.GetDefaultProxy();
                    }
                    else if (licenseData != null && licenseData.ConnectionType == AppConfig.ConnectionTypes.Explicit)
                    {
                        // Modal for explicit proxy
                        m_ServiceData.Proxy = HttpsClient.GetWebProxy(ref licenseData);
                    }
                    else
                    {
                        // Default
                        m_ServiceData.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                    }
                }
                return m_ServiceData;
            }
        }

        /// <summary>
        /// Cutoff compared with the OD value of each Intrastat row in ProcessXml and
        /// ProcessXmlOrig. Rows whose OD is on or after this value are left out of the table.
        /// </summary>
        private DateTime IntrastatDL = new DateTime(2026, 12, 31);

        /// <summary>
        /// Builds the catalogue of lists in memory only. No file, service or database is touched
        /// until Run or Download is called.
        /// </summary>
        public Updater()
        {
            // A fresh list per instance, so the entries Download appends affect only this Updater.
            filelist = new FileList();

            // Each entry pairs a file name with the table it replaces; the file name serves both
            // the local lookup and the web-service request. Run picks extra pre-processing by file
            // name (drudo.xml, typskl.xml, mena.xml and others) and special loading by table name
            // (cs_celu, cs_doktyp, cs_tarzbozi). Renaming either half therefore changes how the
            // list is handled.
            filelist.Add(new FileListItem("anone.xml", "cs_anone"));
            filelist.Add(new FileListItem("baleni.xml", "cs_baleni"));
            // This first celutvar.xml entry feeds cs_celu. Run passes true for the celutvar
            // argument only for that table, so only its rows are filtered on ZIMR and get Hranicni
            // set to 0.
            filelist.Add(new FileListItem("celutvar.xml", "cs_celu"));
            filelist.Add(new FileListItem("citkod.xml", "cs_citkod"));
            filelist.Add(new FileListItem("citzbo.xml", "cs_citzbo"));
            filelist.Add(new FileListItem("dekll.xml", "cs_dekll"));
            filelist.Add(new FileListItem("deklp.xml", "cs_deklp"));
            filelist.Add(new FileListItem("dodmuko.xml", "cs_dodmuko"));
            filelist.Add(new FileListItem("dodp.xml", "cs_dodp"));
            filelist.Add(new FileListItem("dokpre.xml", "cs_dokpre"));
            // cs_doktyp is not loaded from this file alone. Run also fetches druhlic.xml and sends
            // both documents through ProcessDruhlic into the same table, inside one transaction.
            filelist.Add(new FileListItem("doktyp.xml", "cs_doktyp"));
            filelist.Add(new FileListItem("dopr2.xml", "cs_dopr2"));
            filelist.Add(new FileListItem("drudo.xml", "cs_drudo"));
            filelist.Add(new FileListItem("druhjsd.xml", "cs_druhjsd"));
            // Run prunes element.xml to the rows valid at the current time. ProcessXml then maps
            // its element and popis or popis_t names to the KOD and NAZEV columns of cs_elementy.
            filelist.Add(new FileListItem("element.xml", "cs_elementy"));
            filelist.Add(new FileListItem("gpa03.xml", "cs_gpa03"));
            filelist.Add(new FileListItem("hs6.xml", "cs_hs6"));
            filelist.Add(new FileListItem("chb1.xml", "cs_chb1"));
            filelist.Add(new FileListItem("jazyk.xml", "cs_jazyk"));
            filelist.Add(new FileListItem("kraj.xml", "cs_kraj"));
            filelist.Add(new FileListItem("mena.xml", "cs_mena"));
            filelist.Add(new FileListItem("mistopn.xml", "cs_mistopn"));
            filelist.Add(new FileListItem("nebchem.xml", "cs_nebchem"));
            filelist.Add(new FileListItem("odpady.xml", "cs_odpady"));
            filelist.Add(new FileListItem("odpadyzv.xml", "cs_odpadyzv"));
            // pravidlo.xml fills cs_podminky, and its PRAVIDLO element becomes the KOD column.
            // Before loading, Run removes every row whose OD-DO range does not cover the current
            // time.
            filelist.Add(new FileListItem("pravidlo.xml", "cs_podminky"));
            filelist.Add(new FileListItem("prospech.xml", "cs_prospech"));
            filelist.Add(new FileListItem("rezim_eu.xml", "cs_rezim_eu"));
            filelist.Add(new FileListItem("roldop.xml", "cs_roldop"));
            filelist.Add(new FileListItem("rolecu.xml", "cs_rolecu"));
            filelist.Add(new FileListItem("typskl.xml", "cs_typskl"));
            filelist.Add(new FileListItem("udv.xml", "cs_udv"));
            filelist.Add(new FileListItem("vysl.xml", "cs_vysl"));
            filelist.Add(new FileListItem("zajdl_ko.xml", "cs_zajdl_ko"));
            filelist.Add(new FileListItem("zavtra.xml", "cs_zavtra"));
            filelist.Add(new FileListItem("zeme.xml", "cs_zeme"));
            filelist.Add(new FileListItem("zpzast.xml", "cs_zpzast"));
            filelist.Add(new FileListItem("zvlzazn.xml", "cs_zvlzazn"));

            // The Stav lists use mixed-case table names and partly capitalised file names. The
            // switches in ProcessXml compare table names exactly and none of these names appear
            // there, so they take the generic mapping.
            filelist.Add(new FileListItem("stavcmr.xml", "StavCMR"));
            filelist.Add(new FileListItem("stavvystup.xml", "StavVystup"));
            filelist.Add(new FileListItem("stavvyvoz.xml", "StavVyvoz"));
            filelist.Add(new FileListItem("stavtcpprijate.xml", "StavTcpPrijate"));
            filelist.Add(new FileListItem("stavtcpvydane.xml", "StavTcpVydane"));
            filelist.Add(new FileListItem("stavdovozesd.xml", "StavDovozESD"));
            filelist.Add(new FileListItem("stavdovozsvp.xml", "StavDovozSVP"));
            filelist.Add(new FileListItem("stavdovozsd.xml", "StavDovozSD"));
            filelist.Add(new FileListItem("StavDovozZNH.xml", "StavDovozZNH"));
            filelist.Add(new FileListItem("StavEXS.xml", "StavVystupEXS"));
            filelist.Add(new FileListItem("StavZarukyDotaz.xml", "StavZarukyDotaz"));
            filelist.Add(new FileListItem("StavZarukyRegKod.xml", "StavZarukyRegKod"));
            filelist.Add(new FileListItem("StavETD.xml", "StavETD"));
            filelist.Add(new FileListItem("StavManifest.xml", "StavManifest"));
            // The lower-case popis of ob_op.xml is trimmed in Run and the upper-case POPIS is
            // trimmed in ProcessXml, each to 250 characters. Either spelling therefore fits
            // cs_obchodnioperace.
            filelist.Add(new FileListItem("ob_op.xml", "cs_obchodnioperace"));
            filelist.Add(new FileListItem("ukazvoko.xml", "cs_ukazvoko"));
            filelist.Add(new FileListItem("platpre.xml", "cs_platpre"));
            filelist.Add(new FileListItem("jistota.xml", "cs_jistota"));
            filelist.Add(new FileListItem("stavdovozcp.xml", "StavDovozCP"));

            filelist.Add(new FileListItem("dokkat.xml", "cs_dokkat"));
            filelist.Add(new FileListItem("mjt.xml", "cs_mjt"));
            filelist.Add(new FileListItem("upresneni.xml", "cs_upresneni"));
            filelist.Add(new FileListItem("odklad.xml", "cs_odklad"));
            filelist.Add(new FileListItem("popl.xml", "cs_popl"));
            filelist.Add(new FileListItem("uplacs.xml", "cs_uplacs"));
            filelist.Add(new FileListItem("tarpkod.xml", "cs_tarpkod"));
            // The only list that ProcessXml hands on to ProcessXmlOrig. DeleteTable also reseeds
            // its identity, and Run removes rows outside their od-do range when platnePolsa is
            // set.
            filelist.Add(new FileListItem("tarzbozi.xml", "cs_tarzbozi"));
            filelist.Add(new FileListItem("zpp.xml", "cs_zpp"));
            filelist.Add(new FileListItem("badcert.xml", "cs_badcert"));
            filelist.Add(new FileListItem("jmodpis.xml", "cs_jmodpis"));

            filelist.Add(new FileListItem("hospodazs.xml", "cs_hospodazs"));
            filelist.Add(new FileListItem("hospodpcd.xml", "cs_hospodpcd"));
            filelist.Add(new FileListItem("oblcislo.xml", "cs_oblcislo"));
            filelist.Add(new FileListItem("oblpopis.xml", "cs_oblpopis"));
            filelist.Add(new FileListItem("zpuproc.xml", "cs_zpuproc"));
            filelist.Add(new FileListItem("zakkom_e.xml", "cs_zakkom_e"));
            filelist.Add(new FileListItem("rozporsz.xml", "cs_rozporsz"));
            filelist.Add(new FileListItem("statpman.xml", "cs_statpman"));
            filelist.Add(new FileListItem("ecom_dph.xml", "cs_ecom_dph"));
            filelist.Add(new FileListItem("sazba_dph.xml", "cs_sazba_dph"));

            // cs_kn_i, cs_pohyb_i, cs_stazna_i and cs_trans_i belong to the group of tables cut
            // off at IntrastatDL in ProcessXml.
            filelist.Add(new FileListItem("kn_i.xml", "cs_kn_i"));
            filelist.Add(new FileListItem("pohyb_i.xml", "cs_pohyb_i"));
            filelist.Add(new FileListItem("stazna_i.xml", "cs_stazna_i"));
            filelist.Add(new FileListItem("trans_i.xml", "cs_trans_i"));

            filelist.Add(new FileListItem("celu_des.xml", "cs_celu_des"));
            filelist.Add(new FileListItem("celu_tra.xml", "cs_celu_tra"));
            filelist.Add(new FileListItem("cuskod.xml", "cs_cuskod"));
            filelist.Add(new FileListItem("dalpod_t.xml", "cs_dalpod_t"));
            filelist.Add(new FileListItem("deklp3_t.xml", "cs_deklp3_t"));
            filelist.Add(new FileListItem("dodptyp_t.xml", "cs_dodptyp_t"));
            filelist.Add(new FileListItem("dokpre3_t.xml", "cs_dokpre3_t"));
            filelist.Add(new FileListItem("doktypcuo.xml", "cs_doktypcuo"));
            filelist.Add(new FileListItem("drdebezp_t.xml", "cs_drdebezp_t"));
            filelist.Add(new FileListItem("drdekpol.xml", "cs_drdekpol"));
            filelist.Add(new FileListItem("drudo2_t.xml", "cs_drudo2_t"));
            filelist.Add(new FileListItem("drupodkl_t.xml", "cs_drupodkl_t"));
            filelist.Add(new FileListItem("jazykcs.xml", "cs_jazykcs"));
            filelist.Add(new FileListItem("jednotka_r.xml", "cs_jednotka_r"));
            filelist.Add(new FileListItem("kviden.xml", "cs_kviden"));
            filelist.Add(new FileListItem("menaeuro.xml", "cs_menaeuro"));
            filelist.Add(new FileListItem("nebzbozosn.xml", "cs_nebzbozosn"));
            filelist.Add(new FileListItem("prevyvdok.xml", "cs_prevyvdok"));
            filelist.Add(new FileListItem("rolucdor.xml", "cs_rolucdor"));
            filelist.Add(new FileListItem("statpris.xml", "cs_statpris"));
            filelist.Add(new FileListItem("typidead_t.xml", "cs_typidead_t"));
            filelist.Add(new FileListItem("typidezd_t.xml", "cs_typidezd_t"));
            filelist.Add(new FileListItem("typrdok_t.xml", "cs_typrdok_t"));
            filelist.Add(new FileListItem("typumist.xml", "cs_typumist"));
            filelist.Add(new FileListItem("typzast_t.xml", "cs_typzast_t"));
            filelist.Add(new FileListItem("ukazoko_t.xml", "cs_ukazoko_t"));
            filelist.Add(new FileListItem("unlocext.xml", "cs_unlocext"));
            filelist.Add(new FileListItem("zemadr2_t.xml", "cs_zemadr2_t"));
            filelist.Add(new FileListItem("zempsc.xml", "cs_zempsc"));
            filelist.Add(new FileListItem("zvlzaz3_t.xml", "cs_zvlzaz3_t"));

            filelist.Add(new FileListItem("celu_dep.xml", "cs_celu_dep"));
            filelist.Add(new FileListItem("celu_txt.xml", "cs_celu_txt"));
            filelist.Add(new FileListItem("cel_ur_t.xml", "cs_cel_ur_t"));
            filelist.Add(new FileListItem("zajdl_ko_ncts.xml", "cs_zajdl_ko_ncts"));
            filelist.Add(new FileListItem("zbozkod_10.xml", "cs_zbozkod_10"));
            filelist.Add(new FileListItem("zeme9.xml", "cs_zeme9"));
            filelist.Add(new FileListItem("zeme_t.xml", "cs_zeme_t"));

            filelist.Add(new FileListItem("doktypcuu.xml", "cs_doktypcuu"));
            filelist.Add(new FileListItem("kodudal.xml", "cs_kodudal"));
            filelist.Add(new FileListItem("kvideud.xml", "cs_kvideud"));
            filelist.Add(new FileListItem("alteduk.xml", "cs_alteduk"));
            filelist.Add(new FileListItem("celu_ext_decl.xml", "cs_celu_ext_decl"));
            filelist.Add(new FileListItem("cel_ur2.xml", "cs_cel_ur2"));
            filelist.Add(new FileListItem("cel_ur_v.xml", "cs_cel_ur_v"));
            filelist.Add(new FileListItem("dalpod_v.xml", "cs_dalpod_v"));
            filelist.Add(new FileListItem("deklp3_v.xml", "cs_deklp3_v"));
            filelist.Add(new FileListItem("dodptyp_v.xml", "cs_dodptyp_v"));
            filelist.Add(new FileListItem("dokpre3_v.xml", "cs_dokpre3_v"));
            filelist.Add(new FileListItem("drdebezp_v.xml", "cs_drdebezp_v"));
            filelist.Add(new FileListItem("drodcuo_v.xml", "cs_drodcuo_v"));
            filelist.Add(new FileListItem("drupodkl_v.xml", "cs_drupodkl_v"));
            filelist.Add(new FileListItem("drusklad.xml", "cs_drusklad"));
            filelist.Add(new FileListItem("funchb.xml", "cs_funchb"));
            filelist.Add(new FileListItem("jednotka_v.xml", "cs_jednotka_v"));
            filelist.Add(new FileListItem("kodmcuo_v.xml", "cs_kodmcuo_v"));
            filelist.Add(new FileListItem("kodrutra.xml", "cs_kodrutra"));
            filelist.Add(new FileListItem("konvcuvy.xml", "cs_konvcuvy"));
            filelist.Add(new FileListItem("konvprop.xml", "cs_konvprop"));
            filelist.Add(new FileListItem("mena_v.xml", "cs_mena_v"));
            filelist.Add(new FileListItem("mjint.xml", "cs_mjint"));
            filelist.Add(new FileListItem("typidead_v.xml", "cs_typidead_v"));
            filelist.Add(new FileListItem("typidezd_v.xml", "cs_typidezd_v"));
            filelist.Add(new FileListItem("typrdok_v.xml", "cs_typrdok_v"));
            filelist.Add(new FileListItem("typzast_v.xml", "cs_typzast_v"));
            filelist.Add(new FileListItem("ukazoko_v.xml", "cs_ukazoko_v"));
            filelist.Add(new FileListItem("xmlchb.xml", "cs_xmlchb"));
            filelist.Add(new FileListItem("zamodkl.xml", "cs_zamodkl"));
            filelist.Add(new FileListItem("zemadr2_v.xml", "cs_zemadr2_v"));
            filelist.Add(new FileListItem("zemeeu.xml", "cs_zemeeu"));
            filelist.Add(new FileListItem("zvlzaz3_v.xml", "cs_zvlzaz3_v"));

            filelist.Add(new FileListItem("celuvykon.xml", "cs_celuvykon"));
            filelist.Add(new FileListItem("celu_exp.xml", "cs_celu_exp"));
            filelist.Add(new FileListItem("drudo_v.xml", "cs_drudo_v"));
            filelist.Add(new FileListItem("rezimeu2_v.xml", "cs_rezimeu2_v"));
            filelist.Add(new FileListItem("zbozikod.xml", "cs_zbozikod"));
            filelist.Add(new FileListItem("zeme_v.xml", "cs_zeme_v"));
            filelist.Add(new FileListItem("povdru.xml", "cs_povdru"));
            // Second celutvar.xml entry. The same file is read again, but this time ProcessXml
            // runs with celutvar false, so cs_celutvar receives every row without the ZIMR filter.
            filelist.Add(new FileListItem("celutvar.xml", "cs_celutvar"));

            filelist.Add(new FileListItem("patinfo.xml", "cs_patinfo"));
            filelist.Add(new FileListItem("povdru_dekl.xml", "cs_povdru_dekl"));
            filelist.Add(new FileListItem("letiste.xml", "cs_letiste"));
            filelist.Add(new FileListItem("dokpre_d.xml", "cs_dokpre_d"));
            filelist.Add(new FileListItem("typtrdok.xml", "cs_typtrdok"));
            filelist.Add(new FileListItem("typzast.xml", "cs_typzast"));
            filelist.Add(new FileListItem("rozsklad.xml", "cs_rozsklad"));
            filelist.Add(new FileListItem("typosoby.xml", "cs_typosoby"));
            filelist.Add(new FileListItem("zeme_d.xml", "cs_zeme_d"));
            filelist.Add(new FileListItem("zvlzaz_d.xml", "cs_zvlzaz_d"));
            filelist.Add(new FileListItem("celu_d.xml", "cs_celu_d"));
            filelist.Add(new FileListItem("zemeeu_d.xml", "cs_zemeeu_d"));

            filelist.Add(new FileListItem("doktyp_d.xml", "cs_doktyp_d"));
            filelist.Add(new FileListItem("typidezd_d.xml", "cs_typidezd_d"));
            filelist.Add(new FileListItem("ukazoko_d.xml", "cs_ukazoko_d"));
            filelist.Add(new FileListItem("napkon.xml", "cs_napkon"));
            filelist.Add(new FileListItem("zemeust.xml", "cs_zemeust"));
            filelist.Add(new FileListItem("zemecl.xml", "cs_zemecl"));
            filelist.Add(new FileListItem("zembezp.xml", "cs_zembezp"));

            // _v celnidekl
            filelist.Add(new FileListItem("celu_ext.xml", "cs_celu_ext"));
            filelist.Add(new FileListItem("zajdl_eunt.xml", "cs_zajdl_eunt"));
            filelist.Add(new FileListItem("zajdl_str.xml", "cs_zajdl_str"));
            filelist.Add(new FileListItem("zajdl_sref.xml", "cs_zajdl_sref"));
            filelist.Add(new FileListItem("zajdl_sgrn.xml", "cs_zajdl_sgrn"));
            // cs_zeme_i is also in the Intrastat group that ProcessXml checks against IntrastatDL.
            filelist.Add(new FileListItem("zeme_i.xml", "cs_zeme_i"));
            filelist.Add(new FileListItem("zempscpo.xml", "cs_zempscpo"));
            filelist.Add(new FileListItem("zempscbe.xml", "cs_zempscbe"));
            filelist.Add(new FileListItem("dokpre3spd.xml", "cs_dokpre3spd"));
            filelist.Add(new FileListItem("zeme207.xml", "cs_zeme207"));
            filelist.Add(new FileListItem("zeme208.xml", "cs_zeme208"));
            filelist.Add(new FileListItem("zeme140.xml", "cs_zeme140"));

            // nove u verze 18 pro aplikaci ELNIS-E
            filelist.Add(new FileListItem("balehrom.xml", "cs_balehrom"));
            filelist.Add(new FileListItem("balerozb.xml", "cs_balerozb"));
            filelist.Add(new FileListItem("dalpod_a.xml", "cs_dalpod_a"));
            filelist.Add(new FileListItem("dodptyp_a.xml", "cs_dodptyp_a"));
            filelist.Add(new FileListItem("dokpre3_a.xml", "cs_dokpre3_a"));
            filelist.Add(new FileListItem("drupodkl_a.xml", "cs_drupodkl_a"));
            filelist.Add(new FileListItem("mena_a.xml", "cs_mena_a"));
            filelist.Add(new FileListItem("roledic.xml", "cs_roledic"));
            filelist.Add(new FileListItem("typrdok_a.xml", "cs_typrdok_a"));
            filelist.Add(new FileListItem("typzast_a.xml", "cs_typzast_a"));
            filelist.Add(new FileListItem("uprerez.xml", "cs_uprerez"));
            filelist.Add(new FileListItem("zemadr_a.xml", "cs_zemadr_a"));
            filelist.Add(new FileListItem("zvlzaz3_a.xml", "cs_zvlzaz3_a"));
            filelist.Add(new FileListItem("zeme_a.xml", "cs_zeme_a"));

            filelist.Add(new FileListItem("menaeuro_a.xml", "cs_menaeuro_a"));
            filelist.Add(new FileListItem("zajdl_jrt.xml", "cs_zajdl_jrt"));

            filelist.Add(new FileListItem("dodptyp3_v.xml", "cs_dodptyp3_v"));


            filelist.Add(new FileListItem("cel_ur2_a.xml", "cs_cel_ur2_a"));
            filelist.Add(new FileListItem("cel_ur_a.xml", "cs_cel_ur_a"));
            filelist.Add(new FileListItem("deklp3_a.xml", "cs_deklp3_a"));
            filelist.Add(new FileListItem("drudo_d.xml", "cs_drudo_d"));
            filelist.Add(new FileListItem("druhdane_a.xml", "cs_druhdane_a"));
            filelist.Add(new FileListItem("drusklad_a.xml", "cs_drusklad_a"));
            filelist.Add(new FileListItem("jednotka_a.xml", "cs_jednotka_a"));
            filelist.Add(new FileListItem("kodpref.xml", "cs_kodpref"));
            filelist.Add(new FileListItem("povdrpol_a.xml", "cs_povdrpol_a"));
            filelist.Add(new FileListItem("priodca.xml", "cs_priodca"));
            filelist.Add(new FileListItem("rolucdor_a.xml", "cs_rolucdor_a"));

            filelist.Add(new FileListItem("stahod.xml", "cs_stahod"));
            filelist.Add(new FileListItem("typidezd_a.xml", "cs_typidezd_a"));
            filelist.Add(new FileListItem("vypodocla.xml", "cs_vypodocla"));
            filelist.Add(new FileListItem("zaduzam.xml", "cs_zaduzam"));
            filelist.Add(new FileListItem("zboziden_a.xml", "cs_zboziden_a"));
            filelist.Add(new FileListItem("zpp_a.xml", "cs_zpp_a"));
            filelist.Add(new FileListItem("tarpkodeu.xml", "cs_tarpkodeu"));
            filelist.Add(new FileListItem("tarpkodcz.xml", "cs_tarpkodcz"));

            // cs_dodp_i and cs_drudo_i are in the Intrastat cutoff list of ProcessXml as well. The
            // cutoff casts the row's OD value to DateTime, so each of their rows needs an OD that
            // converts to a date.
            filelist.Add(new FileListItem("dodp_i.xml", "cs_dodp_i"));
            filelist.Add(new FileListItem("drudo_i.xml", "cs_drudo_i"));


            // The last entry added. After the Sort below, its place in processing depends only on
            // the comparer.
            filelist.Add(new FileListItem("stavddovozcp.xml", "StavDDovozCP"));


            // The processing order in Run and Download comes from this sort, not from the order of
            // the Add calls. celutvar.xml is listed twice, feeding both cs_celu and cs_celutvar.
            filelist.Sort(new FileListItemComparer());
        }

        /// <summary>
        /// Loads one list into its table. It builds an in-memory DataTable shaped like the table's
        /// columns, fills one row per recognised row element and hands the whole table to
        /// DbTableInfo.UpdateSqlTable. The caller must already have emptied the table inside trans,
        /// as Run does through DeleteTable. Any exception is left to the caller, which rolls back.
        /// </summary>
        public void ProcessXml(XmlDocument doc, FileListItem item, bool celutvar, SqlConnection conn, SqlTransaction trans)
        {
            // cs_tarzbozi is written row by row through ProcessXmlOrig instead of the bulk
            // DataTable path used for every other list.
            if (item.TableName == "cs_tarzbozi")
            {
                ProcessXmlOrig(doc, item, celutvar, conn, trans);
                return;
            }

            // Column names and types are read from the database table itself. A new column is
            // therefore filled as soon as the XML carries an element of the same name.
            var dti = new DbTableInfo();
            dti.Load(item.TableName, conn, trans);
            // t starts empty. Rows made by NewRow stay detached until Rows.Add, so a row dropped
            // by the row-name check, the ZIMR filter or the Intrastat cutoff never reaches the
            // table.
            var t = dti.CreateDataTable();

            XmlNode rootNode = null;
            // The root is the first top-level node with a recognised name. For a ciselnik
            // document, the first data element anywhere in the document holds the rows.
            foreach (XmlNode n in doc)
            {
                // The loop visits the top-level nodes, such as an XML declaration and the document
                // element, and the first recognised name wins. If the document element has any
                // other name, rootNode stays null.
                if (n.Name == "VFPdataXML" || n.Name == "Podminky" || n.Name == "ELEMENTY")
                {
                    rootNode = n;
                    break;
                }
                else if (n.Name == "ciselnik")
                {
                    // The XPath starts with //, so it searches the whole document, not only below
                    // the ciselnik element. If no data element exists, rootNode stays null and the
                    // list fails.
                    rootNode = n.SelectSingleNode("//data");
                    break;
                }
            }
            if (rootNode == null)
            {
                // Run catches this exception and rolls back the list's transaction, which restores
                // the rows its earlier delete removed.
                throw new ApplicationException("Chybi root tag");
            }

            int i = 0;
            foreach (XmlNode an in rootNode)
            {
                i++;
                {
                    var r = t.NewRow();
                    // Progress counts every child node, including non-row nodes that are skipped
                    // below.
                    SendProgress(0, rootNode.ChildNodes.Count, i);
                    // Only ROW is matched case-insensitively. curdbfxml, Podminka, ELEMENT and
                    // radek must match exactly, so a child named Radek would be skipped.
                    if (    an.Name.ToUpper() == "ROW" ||
                            an.Name == "curdbfxml" ||
                            an.Name == "Podminka" ||
                            an.Name == "ELEMENT" ||
                            an.Name == "radek")
                    {
                        // This first pass only reads ZIMR, so a row can be rejected before any of
                        // its values is converted.
                        if (celutvar)
                        {
                            string vykst = null;
                            string zimr = null;
                            foreach (XmlNode n in an)
                            {
                                // Names are upper-cased, so zimr, Zimr and ZIMR all count. If a
                                // row carries several ZIMR elements, the last one decides.
                                switch (n.Name.ToUpper())
                                {
                                    case "VYKST":
                                        vykst = n.InnerText;
                                        break;
                                    case "ZIMR":
                                        zimr = n.InnerText;
                                        break;
                                }
                            }
                            // Only rows whose ZIMR starts with "E" are kept when celutvar is set.
                            // Rows without ZIMR are dropped as well.
                            if ((zimr == null) || (!zimr.StartsWith("E")))
                            {
                                continue;
                            }
                        }
                        // Second pass over the same child elements. Each element is renamed if
                        // needed, trimmed in place in the XML and then stored in the column of the
                        // same name.
                        foreach (XmlNode n in an)
                        {
                            string nodeName = n.Name;
                            // The cases below edit n.InnerText directly, so the XmlDocument itself
                            // holds the shortened text afterwards.
                            switch (item.TableName)
                            {
                                case "cs_elementy":
                                    // Source element names are mapped to column names here. Text
                                    // is also cut to the column widths, so the insert does not
                                    // fail on over-long values.
                                    if (n.Name == "element") nodeName = "KOD";
                                    else if (n.Name == "popis" || n.Name == "popis_t")
                                    {
                                        nodeName = "NAZEV";
                                        if (n.InnerText == null)
                                            n.InnerText = "";
                                    }
                                    break;
                                // Only the exact spelling PRAVIDLO is renamed. Every other element
                                // of cs_podminky must already carry a column name to be stored.
                                case "cs_podminky":
                                    if (n.Name == "PRAVIDLO") nodeName = "KOD";
                                    break;
                                // OB_OP and POPIS are compared case-sensitively here. Example: a
                                // 300-character POPIS keeps its first 250 characters.
                                case "cs_obchodnioperace":
                                    switch (n.Name)
                                    {
                                        case "OB_OP":
                                            nodeName = "KOD";
                                            break;
                                        case "POPIS":
                                            if (n.InnerText != null && n.InnerText.Length > 250)
                                                n.InnerText = n.InnerText.Substring(0, 250);
                                            break;
                                    }
                                    break;
                                // The upper-cased comparison treats popis, Popis and POPIS alike.
                                // A 40-character POPIS keeps 30 characters, and a 40-character
                                // POPIS2 keeps 35.
                                case "cs_dodp":
                                    switch (n.Name.ToUpper())
                                    {
                                        case "POPIS":
                                            if (n.InnerText != null && n.InnerText.Length > 30)
                                                n.InnerText = n.InnerText.Substring(0, 30);
                                            break;
                                        case "POPIS2":
                                            if (n.InnerText != null && n.InnerText.Length > 35)
                                                n.InnerText = n.InnerText.Substring(0, 35);
                                            break;
                                    }
                                    break;
                                case "cs_tarzbozi":
                                    if (n.Name == "popis" && n.InnerText != null && n.InnerText.Length > 2000)
                                        n.InnerText = n.InnerText.Substring(0, 2000);
                                    break;
                                // Only an element named exactly POPIS is cut to 80 characters. A
                                // lower-case popis reaches the column unchanged.
                                case "cs_hs6":
                                    if (n.Name == "POPIS" && n.InnerText != null && n.InnerText.Length > 80)
                                        n.InnerText = n.InnerText.Substring(0, 80);
                                    break;
                                // The match ignores case. A 300-character description is stored as
                                // its first 240 characters.
                                case "cs_rezim_eu":
                                    if (n.Name.ToUpper() == "POPIS" && n.InnerText != null && n.InnerText.Length > 240)
                                        n.InnerText = n.InnerText.Substring(0, 240);
                                    break;
                                default:
                                    break;
                            }

                            // Elements that match no column of the table are ignored.
                            DbColumnInfo col = dti[nodeName];

                            // The lookup uses the possibly renamed nodeName, so for cs_elementy a
                            // popis element fills NAZEV. When both popis and popis_t are present,
                            // the later one overwrites the earlier value in the same row.
                            if (col != null)
                            {
                                try
                                {
                                    // Text types take the element text as it is, and datetime goes
                                    // through ConvertDateTime. Decimal, float and money use
                                    // ConvertToDecimal with the invariant culture, and int and bit
                                    // use Convert.ToInt32. The default throw is caught below too,
                                    // so a column of any other type is stored as NULL instead of
                                    // failing the list.
                                    switch (col.ColType.ToLower())
                                    {
                                        case "nvarchar":
                                        case "varchar":
                                            r[col.ColName] = n.InnerText;
                                            break;
                                        case "datetime":
                                            r[col.ColName] = ConvertDateTime(n.InnerText);
                                            break;
                                        case "decimal":
                                        case "float":
                                        case "money":
                                            r[col.ColName] = ConvertToDecimal(n.InnerText);
                                            break;
                                        case "int":
                                            // Example: "12" gives 12, while "12.0" or an empty
                                            // element throws, and the catch below stores NULL.
                                            r[col.ColName] = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                            break;
                                        case "bit":
                                            // A bit column receives an integer such as 0 or 1.
                                            // Text such as true fails to convert and is stored as
                                            // NULL.
                                            r[col.ColName] = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                            break;
                                        default:
                                            throw new ApplicationException("Chybny typ");
                                    }
                                }
                                catch
                                {
                                    // Any failed conversion gives NULL for that column, and
                                    // processing continues with the next element.
                                    r[col.ColName] = DBNull.Value;
                                }
                            }
                        }
                        // For these Intrastat tables, rows valid from IntrastatDL onward are not
                        // stored. The check reads OD from the row as a DateTime.
                        if (Array.IndexOf(new[] { "cs_kn_i", "cs_pohyb_i", "cs_stazna_i", "cs_zeme_i", "cs_trans_i", "cs_dodp_i", "cs_drudo_i" }, item.TableName) >= 0
                            && (DateTime)r["OD"] >= IntrastatDL)
                        {
                            // intrastat platny od IntrastatDL se zatim nepouziva
                        }
                        else
                        {
                            if (celutvar)
                            {
                                // Setting Hranicni here overrides any value read from the file.
                                r["Hranicni"] = 0; // celutvar je momentalne vse platne, jinak by se nezaradilo
                            }

                            // A row whose elements match no column is still added, with its
                            // columns left at their initial values.
                            t.Rows.Add(r);
                        }
                    }
                }
            }
            // The whole list is written in one call only after all rows have been collected.
            dti.UpdateSqlTable(t, conn, trans, SendProgress);
            // SendProgress was also handed to UpdateSqlTable as its progress callback. This call
            // clears the bar once the write has returned.
            SendProgress(0, 0, 0); // smazat progressbar
        }

        /// <summary>
        /// Row-by-row loader, which ProcessXml calls only for cs_tarzbozi. One parameterised INSERT
        /// from DbTableInfo.CreateInsert is reused, its parameters are refilled for each row
        /// element and the insert runs at once. It accepts the same root and row names and applies
        /// the same renaming and trimming as ProcessXml. A failing bit conversion, an unsupported
        /// column type or a failing insert propagates and ends the list.
        /// </summary>
        public void ProcessXmlOrig(XmlDocument doc, FileListItem item, bool celutvar, SqlConnection conn, SqlTransaction trans)
        {
            var dti = new DbTableInfo();
            dti.Load(item.TableName, conn, trans);
            var cmd = dti.CreateInsert();
            // The command is bound to the caller's connection and transaction. Each row insert is
            // therefore rolled back together with the DeleteTable that preceded it.
            cmd.Connection = conn;
            cmd.Transaction = trans;

            XmlNode rootNode = null;
            foreach (XmlNode n in doc)
            {
                if (n.Name == "VFPdataXML" || n.Name == "Podminky" || n.Name == "ELEMENTY")
                {
                    rootNode = n;
                    break;
                }
                else if (n.Name == "ciselnik")
                {
                    rootNode = n.SelectSingleNode("//data");
                    break;
                }
            }
            if (rootNode == null)
            {
                throw new ApplicationException("Chybi root tag");
            }
            int i = 0;
            foreach (XmlNode an in rootNode)
            {
                i++;
                // Progress is reported before the row-name check, as in ProcessXml, so skipped
                // nodes still advance the bar.
                SendProgress(0, rootNode.ChildNodes.Count, i);
                if (an.Name.ToUpper() == "ROW" ||
                    an.Name == "curdbfxml" ||
                    an.Name == "Podminka" ||
                    an.Name == "ELEMENT" ||
                    an.Name == "radek")
                {
                    if (celutvar)
                    {
                        string vykst = null;
                        string zimr = null;
                        foreach (XmlNode n in an)
                        {
                            switch (n.Name.ToUpper())
                            {
                                case "VYKST":
                                    vykst = n.InnerText;
                                    break;
                                case "ZIMR":
                                    zimr = n.InnerText;
                                    break;
                            }
                        }
                        if ((zimr == null) || (!zimr.StartsWith("E")))
                        {
                            continue;
                        }
                    }

                    // Every parameter is cleared per row, so columns absent from the current
                    // element are inserted as NULL.
                    foreach (SqlParameter p in cmd.Parameters)
                    {
                        p.Value = DBNull.Value;
                    }

                    // Parameters that no element touches stay NULL from the reset above. Elements
                    // without a matching column are skipped.
                    foreach (XmlNode n in an)
                    {
                        string nodename = n.Name;
                        switch (item.TableName)
                        {
                            case "cs_elementy":
                                if (n.Name == "element") nodename = "KOD";
                                else if (n.Name == "popis" || n.Name == "popis_t")
                                {
                                    nodename = "NAZEV";
                                    if (n.InnerText == null)
                                        n.InnerText = "";
                                }
                                break;
                            case "cs_podminky":
                                if (n.Name == "PRAVIDLO") nodename = "KOD";
                                break;
                            case "cs_obchodnioperace":
                                switch (n.Name)
                                {
                                    case "OB_OP":
                                        nodename = "KOD";
                                        break;
                                    case "POPIS":
                                        if (n.InnerText != null && n.InnerText.Length > 250)
                                            n.InnerText = n.InnerText.Substring(0, 250);
                                        break;
                                }
                                break;
                            case "cs_dodp":
                                switch (n.Name.ToUpper())
                                {
                                    case "POPIS":
                                        if (n.InnerText != null && n.InnerText.Length > 30)
                                            n.InnerText = n.InnerText.Substring(0, 30);
                                        break;
                                    case "POPIS2":
                                        if (n.InnerText != null && n.InnerText.Length > 35)
                                            n.InnerText = n.InnerText.Substring(0, 35);
                                        break;
                                }
                                break;
                            case "cs_tarzbozi":
                                if (n.Name == "popis" && n.InnerText != null && n.InnerText.Length > 2000)
                                    n.InnerText = n.InnerText.Substring(0, 2000);
                                break;
                            case "cs_hs6":
                                if (n.Name == "POPIS" && n.InnerText != null && n.InnerText.Length > 80)
                                    n.InnerText = n.InnerText.Substring(0, 80);
                                break;
                            case "cs_rezim_eu":
                                if (n.Name.ToUpper() == "POPIS" && n.InnerText != null && n.InnerText.Length > 240)
                                    n.InnerText = n.InnerText.Substring(0, 240);
                                break;
                            default:
                                break;
                        }
                        // The lookup key is the possibly renamed node name. The insert built by
                        // CreateInsert must have a parameter named @ plus the column name for each
                        // column found here.
                        DbColumnInfo col = dti[nodename];
                        if (col != null)
                        {
                            try
                            {
                                // nvarchar and varchar take the text unchanged. Failures for
                                // datetime, the numeric types and int are turned into NULL by
                                // their own try blocks.
                                switch (col.ColType.ToLower())
                                {
                                    case "nvarchar":
                                        cmd.Parameters["@" + col.ColName].Value = n.InnerText;
                                        break;
                                    case "varchar":
                                        cmd.Parameters["@" + col.ColName].Value = n.InnerText;
                                        break;
                                    case "datetime":
                                        try
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = ConvertDateTime(n.InnerText);
                                        }
                                        catch
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = DBNull.Value;
                                        }
                                        break;
                                    case "decimal":
                                    case "float":
                                    case "money":
                                        try
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText);
                                        }
                                        catch
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = DBNull.Value;
                                        }
                                        break;
                                    case "int":
                                        try
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                        }
                                        catch
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = DBNull.Value;
                                        }
                                        break;
                                    case "bit":
                                        // Unlike the other types, a bad bit value is not replaced
                                        // by NULL. It propagates and rolls back the whole list.
                                        cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                        break;
                                    default:
                                        // An unsupported column type is not absorbed here. The
                                        // outer catch rethrows it and the whole list fails,
                                        // whereas ProcessXml stores NULL in that case.
                                        throw new ApplicationException("Chybny typ");
                                }
                            }
                            catch
                            {
                                throw;
                            }
                        }
                    }

                    // In this path only cs_kn_i, cs_stazna_i and cs_zeme_i are filtered by
                    // IntrastatDL.
                    if (item.TableName == "cs_kn_i" && (DateTime)cmd.Parameters["@OD"].Value >= IntrastatDL)
                    {
                        // intrastat platny od IntrastatDL se zatim nepouziva
                    }
                    else
                    if (item.TableName == "cs_stazna_i" && (DateTime)cmd.Parameters["@OD"].Value >= IntrastatDL)
                    {
                        // intrastat platny od IntrastatDL se zatim nepouziva
                    }
                    else
                    if (item.TableName == "cs_zeme_i" && (DateTime)cmd.Parameters["@OD"].Value >= IntrastatDL)
                    {
                        // intrastat platny od IntrastatDL se zatim nepouziva
                    }
                    else
                    {
                        try
                        {
                            if (celutvar)
                            {
                                cmd.Parameters["@Hranicni"].Value = 0; // celutvar je momentalne vse platne, jinak by se nezaradilo
                            }
                            // One round trip per row. The first failing insert propagates to Run,
                            // which rolls back this list together with its earlier delete.
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }
            SendProgress(0, 0, 0); // smazat progressbar
        }
        /// <summary>
        /// Zpracuje dokument se sezanem kurzu a zapise je do tabulky db.cs_kurz
        /// </summary>
        /// <param name="doc">dokument se sezamen kurzu</param>
        /// <param name="conn">aktivni spojeni na databazi</param>
        /// <param name="trans">RROZPRACOVANA transakce</param>
        /// <param name="tryUpdate">Urcuje zda se ma pouzit insert (false), je-li jiste, ze v db neexistuje zadny kurz, nebo update+insert (true)</param>
        public void ProcessKurz(XmlDocument doc, SqlConnection conn, SqlTransaction trans, bool tryUpdate = false)
        {
            // Column metadata and the insert command come from cs_kurz itself. The delete command
            // is created only when tryUpdate is true, so cmd_update is null otherwise, and every
            // use of it is guarded by the same flag.
            var dti = new DbTableInfo();
            dti.Load("cs_kurz", conn, trans);

            var cmd = dti.CreateInsert();
            cmd.Connection = conn;
            cmd.Transaction = trans;


            SqlCommand cmd_update = null;
            if (tryUpdate)
            {
                // Its parameters are reset to NULL for every rate and filled only from elements
                // other than POCET and KURZ. Each delete is therefore parameterised only by the
                // columns the current kurz element actually carries.
                cmd_update = dti.CreateDelete();
                cmd_update.Connection = conn;
                cmd_update.Transaction = trans;
            }

            XmlNode rootNode = null;
            foreach (XmlNode n in doc)
            {
                // Only a top-level element named exactly DSKurz is accepted. Any other document,
                // including one in ciselnik format, throws.
                if (n.Name == "DSKurz")
                {
                    rootNode = n;
                    break;
                }
            }
            if (rootNode == null)
            {
                throw new ApplicationException("Chybi root tag");
            }
            foreach (XmlNode an in rootNode)
            {
                // Children with any other name are ignored. Each kurz element is one rate.
                if (an.Name == "kurz")
                {
                    // All parameters are reset to DBNull for each row. Without this, a column
                    // missing from one row would keep the previous row's value.
                    foreach (SqlParameter p in cmd.Parameters)
                    {
                        p.Value = DBNull.Value;
                    }

                    if (tryUpdate)
                    {
                        foreach (SqlParameter p in cmd_update.Parameters)
                            p.Value = DBNull.Value;
                    }

                    // vyplneni spolecnych hodnot pro SQL command
                    // insert a update
                    foreach (XmlNode n in an)
                    {

                        // There is no renaming here, so element names must equal the column names
                        // as DbTableInfo resolves them.
                        DbColumnInfo col = dti[n.Name];
                        if (col != null)
                        {
                            #region dilci
                            try
                            {
                                // The accepted column types are nvarchar, datetime, float, int,
                                // bit and money. Any other type throws Chybny typ, which the catch
                                // rethrows, so one such column ends the import of the whole rate
                                // file.
                                switch (col.ColType.ToLower())
                                {
                                    case "nvarchar":
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = n.InnerText;
                                        }
                                        break;
                                    case "datetime":
                                        {
                                            // ne vsechny datumy jsou vyplneny
                                            try
                                            {
                                                cmd.Parameters["@" + col.ColName].Value = ConvertDateTime(n.InnerText);
                                            }
                                            catch
                                            {
                                                cmd.Parameters["@" + col.ColName].Value = DBNull.Value;
                                            }
                                        }
                                        break;
                                    case "float":
                                        {
                                            // Rate files read here use Czech number formatting
                                            // (decimal comma), unlike ProcessKurz2, which parses
                                            // invariant.
                                            cmd.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    case "int":
                                        {
                                            // For plain digits such as 100, the cs-CZ culture
                                            // gives the same result as any other. A non-numeric
                                            // value throws and ends the rate file.
                                            cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    case "bit":
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    case "money":
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    default:
                                        throw new ApplicationException("Chybny typ");
                                }
                            }
                            catch
                            {
                                throw;
                            }
                            #endregion dilci

                            #region update
                            // POCET and KURZ are left out of the delete command. It therefore
                            // matches an existing rate by its key columns alone, and the insert
                            // that follows replaces it with the new values.
                            if (tryUpdate && col.ColName != "POCET" && col.ColName != "KURZ")
                            {
                                // The delete's parameters go through the same type conversion as
                                // the insert's, in the cs-CZ culture. An unsupported type throws
                                // here as well.
                                switch (col.ColType.ToLower())
                                {
                                    case "nvarchar":
                                        {
                                            cmd_update.Parameters["@" + col.ColName].Value = n.InnerText;
                                        }
                                        break;
                                    case "datetime":
                                        {
                                            // ne vsechny datumy jsou vyplneny
                                            try
                                            {
                                                cmd_update.Parameters["@" + col.ColName].Value = ConvertDateTime(n.InnerText);
                                            }
                                            catch
                                            {
                                                cmd_update.Parameters["@" + col.ColName].Value = DBNull.Value;
                                            }
                                        }
                                        break;
                                    case "float":
                                        {
                                            cmd_update.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    case "int":
                                        {
                                            cmd_update.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    case "bit":
                                        {
                                            cmd_update.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    case "money":
                                        {
                                            cmd_update.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText, new CultureInfo("cs-CZ"));
                                        }
                                        break;
                                    default:
                                        throw new ApplicationException("Chybny typ");
                                }
                            }
                            #endregion update
                        }
                    }

                    // execute insert a update
                    try
                    {
                        // The delete must run before the insert; in the other order the fresh row
                        // would be removed again.
                        if (tryUpdate)
                            cmd_update.ExecuteNonQuery();
                        // A failure in the delete or the insert leaves ProcessKurz. Run then rolls
                        // back both current files together with the monthly delete done by
                        // PrepareTable_cs_kurz.
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        throw;
                    }
                }
            }

        }

        /// <summary>
        /// Zpracuje dokument se sezanem kurzu a zapise je do tabulky db.cs_kurz
        /// </summary>
        /// <param name="doc">dokument se sezamen kurzu</param>
        /// <param name="conn">aktivni spojeni na databazi</param>
        /// <param name="trans">ROZPRACOVANA transakce</param>
        public void ProcessKurz2(XmlDocument doc, SqlConnection conn, SqlTransaction trans)
        {
            // Inserts every EU rate from a kurz.xml in ciselnik format into cs_kurz, without
            // deleting or updating anything. Run empties the table in the same transaction first,
            // so the result is a full replacement of the rates.
            DbTableInfo dti = new DbTableInfo();
            dti.Load("cs_kurz", conn, trans);
            SqlCommand cmd = dti.CreateInsert();
            cmd.Connection = conn;
            cmd.Transaction = trans;

            XmlNode rootNode = null;
            foreach (XmlNode n in doc)
            {
                // Only a ciselnik root is accepted. Its rows are the children of the first data
                // element found anywhere in the document.
                if (n.Name == "ciselnik")
                {
                    rootNode = n.SelectSingleNode("//data");
                    break;
                }
            }
            if (rootNode == null)
            {
                throw new ApplicationException("Chybi root tag");
            }
            foreach (XmlNode an in rootNode)
            {
                // Row elements must be named exactly radek; other children are skipped. This
                // method reports no progress.
                if (an.Name == "radek")
                {
                    // kurz.xml z web služeb obsahuje i kurzy mimo EU, 
                    // které se nezpracovávají
                    XmlNode eurNode = an.SelectSingleNode("I_EUR");
                    // The check compares text. I_EUR must read exactly 1, so a value such as 0,
                    // 1.0 or an empty element excludes the rate.
                    if (eurNode == null || eurNode.InnerText != "1")
                    {
                        continue;
                    }

                    foreach (SqlParameter p in cmd.Parameters)
                    {
                        p.Value = DBNull.Value;
                    }
                    foreach (XmlNode n in an)
                    {
                        // No renaming happens here, so element names must match cs_kurz column
                        // names. I_EUR itself is stored only if the table has a column of that
                        // name.
                        DbColumnInfo col = dti[n.Name];
                        if (col != null)
                        {
                            try
                            {
                                switch (col.ColType.ToLower())
                                {
                                    case "nvarchar":
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = n.InnerText;
                                        }
                                        break;
                                    case "datetime":
                                        {
                                            // ne vsechny datumy jsou vyplneny
                                            try
                                            {
                                                cmd.Parameters["@" + col.ColName].Value = ConvertDateTime(n.InnerText);
                                            }
                                            catch
                                            {
                                                cmd.Parameters["@" + col.ColName].Value = DBNull.Value;
                                            }
                                        }
                                        break;
                                    case "float":
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText);
                                        }
                                        break;
                                    case "int":
                                        {
                                            // int and bit values are parsed with the invariant
                                            // culture. Unlike datetime these types have no NULL
                                            // fallback, so a non-numeric value ends the rate
                                            // import.
                                            cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                        }
                                        break;
                                    case "bit":
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                        }
                                        break;
                                    case "money":
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText);
                                        }
                                        break;
                                    default:
                                        throw new ApplicationException("Chybny typ");
                                }
                            }
                            catch
                            {
                                throw;
                            }
                        }
                    }

                    // execute insert
                    try
                    {
                        // A failed insert ends the method. Run then rolls back the transaction,
                        // which also undoes its DeleteTable on cs_kurz, so the previous rates
                        // remain.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one cs_doktyp row per row element of either doktyp.xml or druhlic.xml. Run calls
        /// it once for each file inside one transaction, after emptying the table. It accepts the
        /// same root and row names as ProcessXml but trims nothing, and sets fixed flag values
        /// before each insert.
        /// </summary>
        public void ProcessDruhlic(XmlDocument doc, SqlConnection conn, SqlTransaction trans)
        {
            DbTableInfo dti = new DbTableInfo();
            dti.Load("cs_doktyp", conn, trans);
            SqlCommand cmd = dti.CreateInsert();
            cmd.Connection = conn;
            cmd.Transaction = trans;

            XmlNode rootNode = null;
            foreach (XmlNode n in doc)
            {
                if (n.Name == "VFPdataXML" || n.Name == "Podminky" || n.Name == "ELEMENTY")
                {
                    rootNode = n;
                    break;
                }
                else if (n.Name == "ciselnik")
                {
                    rootNode = n.SelectSingleNode("//data");
                    break;
                }
            }
            if (rootNode == null)
            {
                throw new ApplicationException("Chybi root tag");
            }

            int i = 0;
            foreach (XmlNode an in rootNode)
            {
                i++;
                SendProgress(0, rootNode.ChildNodes.Count, i);
                if (an.Name.ToUpper() == "ROW" ||
                    an.Name == "curdbfxml" ||
                    an.Name == "Podminka" ||
                    an.Name == "ELEMENT" ||
                    an.Name == "radek")
                {
                    foreach (SqlParameter p in cmd.Parameters)
                    {
                        p.Value = DBNull.Value;
                    }
                    // Reset for every row, so the druhlic flags apply only to a row that itself
                    // contains a druhlic element, never to the rows after it.
                    bool c = false;
                    foreach (XmlNode n in an)
                    {
                        DbColumnInfo col;
                        // A druhlic element is written to the doktyp column. Seeing it marks the
                        // row as coming from druhlic.xml, which selects a different set of fixed
                        // flags below.
                        if (n.Name == "druhlic")
                        {
                            // If the row also has a doktyp element, whichever of the two comes
                            // later sets the value of the doktyp parameter.
                            col = dti["doktyp"];
                            c = true;
                        }
                        else
                        {
                            col = dti[n.Name];
                        }
                        if (col != null)
                        {
                            try
                            {
                                // Only datetime has a NULL fallback. A bad float, int, bit or
                                // money value, or an unsupported type, throws and fails the
                                // cs_doktyp update for both files.
                                switch (col.ColType.ToLower())
                                {
                                    case "nvarchar":
                                        cmd.Parameters["@" + col.ColName].Value = n.InnerText;
                                        break;
                                    case "datetime":
                                        try
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = ConvertDateTime(n.InnerText);
                                        }
                                        catch
                                        {
                                            cmd.Parameters["@" + col.ColName].Value = DBNull.Value;
                                        }
                                        break;
                                    case "float":
                                        cmd.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText);
                                        break;
                                    case "int":
                                        cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                        break;
                                    case "bit":
                                        cmd.Parameters["@" + col.ColName].Value = Convert.ToInt32(n.InnerText, CultureInfo.InvariantCulture);
                                        break;
                                    case "money":
                                        cmd.Parameters["@" + col.ColName].Value = ConvertToDecimal(n.InnerText);
                                        break;
                                    default:
                                        throw new ApplicationException("Chybny typ");
                                }
                            }
                            catch
                            {
                                // The progress bar is cleared before rethrowing, because the
                                // caller's rollback path does not clear it.
                                SendProgress(0, 0, 0); // smazat progressbar
                                throw;
                            }
                        }
                    }

                    try
                    {
                        // Rows from druhlic.xml get EU=1, V_V=1, V_T=0 and V_D=1. Ordinary doktyp
                        // rows get V_V=1 and V_T=1, and EU and V_D stay as read from the XML.
                        if (c)
                        {
                            cmd.Parameters["@EU"].Value = "1";
                            cmd.Parameters["@V_V"].Value = "1";
                            cmd.Parameters["@V_T"].Value = "0";
                            cmd.Parameters["@V_D"].Value = "1";
                        }
                        else
                        {
                            cmd.Parameters["@V_V"].Value = "1";
                            cmd.Parameters["@V_T"].Value = "1";
                        }
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        SendProgress(0, 0, 0); // smazat progressbar
                        throw;
                    }
                }
            }
            SendProgress(0, 0, 0); // smazat progressbar
        }

        private decimal ConvertToDecimal(string str, CultureInfo culture = null)
        {
            // A null str gives 0, because Convert.ToDecimal returns zero for a null string, while
            // an empty string throws FormatException. Callers either catch that and store NULL or
            // let it end the list.
            if (culture == null)
                culture = CultureInfo.InvariantCulture;
            // The default is InvariantCulture, so "12.5" parses as 12.5. ProcessKurz passes cs-CZ,
            // where the decimal separator is a comma, so "12,5" gives 12.5.
            return Convert.ToDecimal(str, culture);
        }

        private DateTime ConvertDateTime(string i)
        {
            // The text must have the year at positions 0-3, the month at 5-6 and the day at 8-9,
            // as in yyyy-MM-dd or yyyy-MM-ddThh:mm:ss. Any time part is dropped. Text shorter than
            // 10 characters throws, and callers turn that into DBNull or DateTime.MinValue.
            int y = Convert.ToInt32(i.Substring(0, 4), CultureInfo.InvariantCulture);
            int m = Convert.ToInt32(i.Substring(5, 2), CultureInfo.InvariantCulture);
            int d = Convert.ToInt32(i.Substring(8, 2), CultureInfo.InvariantCulture);
            // The separators at positions 4 and 7 are never checked, so text in yyyy/MM/dd form
            // gives the same result as yyyy-MM-dd. An impossible value such as month 13 or day 31
            // of a 30-day month makes the DateTime constructor throw.
            return new DateTime(y, m, d);
        }

        /// <summary>
        /// Performs the whole database update in three stages: the special lists, then every entry
        /// of filelist, then the rates. Each stage uses its own transaction or transactions, so a
        /// failing list is rolled back without undoing the others. A failure inside such a
        /// transaction is only reported. A connection failure or an error outside those
        /// transactions is reported and rethrown once the finally block has closed the connection.
        /// </summary>
        public void Run(string datafolder, string privatefolder, bool platnePolsa,
            bool fast, Func<bool> isUserStopRequested, Func<bool> cancel)
        {
            // Stored before CreateKn and CreatePolsa run, because they read the field rather than
            // receiving a parameter.
            this.platnePolsa = platnePolsa;
            // tr is reused for every transaction in the method, so the finally block can dispose
            // whichever one was opened last.
            SqlConnection conn = null;
            SqlTransaction tr = null;

            try
            {
                try
                {
                    // A connection failure is reported and rethrown, so nothing below runs.
                    conn = DbConnectionString.CreateOpenedConnection();
                }
                catch (Exception e) // sqlserververzepotu
                {
                    SendMessage("Nepodařilo se připojit k datovému úložišti!");
                    throw e;
                }
                XmlDocument xml;
                #region sqlserververzepotu
                SendMessage("Zpracování zvláštních číselníků:");

                XmlDocument xmlTarZbozi = null;
                XmlDocument xmlKn = null;
                XmlDocument xmlJm = null;
                XmlDocument xmlMjaad = null;


                // With the web service, the four special lists are fetched once here and shared by
                // CreateKn, CreatePolsa and CreateJm. Otherwise each of those methods loads its
                // own files from datafolder.
                if (useWebService)
                {
                    SendMessage("Načítám 1/4 tarzbozi.xml...");
                    // These fetches run outside the special-lists transaction. A download that
                    // still fails after the retries in GetFileUrl or GetFileData reaches the outer
                    // catch and ends the whole run before any table has changed.
                    xmlTarZbozi = GetXmlFromWebService("tarzbozi.xml");
                    SendMessage("Načítám 2/4 kn.xml...");
                    xmlKn = GetXmlFromWebService("kn.xml");
                    SendMessage("Načítám 3/4 jm.xml...");
                    xmlJm = GetXmlFromWebService("jm.xml");
                    SendMessage("Načítám 4/4 mjaad.xml...");
                    xmlMjaad = GetXmlFromWebService("mjaad.xml");
                }

                bool processed = false;

                // cs_kn, cs_polsa and cs_jm share one transaction, so a failure in any of them
                // restores all three. The error is reported but not rethrown, and the remaining
                // lists are still processed.
                using (tr = conn.BeginTransaction())
                {
                    try
                    {
                        // CreateKn must finish before CreatePolsa starts, because both use the
                        // tarzbozi field. The |= operator still calls CreatePolsa and CreateJm
                        // even when an earlier call returned true.
                        processed = CreateKn(datafolder, privatefolder, conn, tr, xmlTarZbozi, xmlKn);
                        processed |= CreatePolsa(datafolder, privatefolder, conn, tr, xmlTarZbozi, xmlKn);
                        processed |= CreateJm(datafolder, privatefolder, conn, tr, xmlJm, xmlMjaad);
                        // The version stamp is written only when at least one special table was
                        // actually filled.
                        if (processed)
                        {
                            // The version stamp and the cleared server-update key are written
                            // inside this transaction. If the clear fails, the rollback removes
                            // the new stamp as well.
                            SetCustomCodelistsUpdate(conn, tr);
                            ClearCiselnikyServerUpdate(conn, tr);
                        }
                        tr.Commit();
                    }
                    catch (Exception e)
                    {
                        SendMessage("Při zpracování zvláštních číselníků došlo k chybě! Vracím data číselníku " +
                                        "[cs_kn, cs_polsa, cs_jm] do původního stavu.");
                        tr.Rollback();
                    }
                }

                // Reset so that the stamp written after the loop depends only on whether an
                // ordinary list or a local rate file was found.
                processed = false;
                #region zbytek
                SendMessage("");
                SendMessage("");
                SendMessage("Zpracování ostatních číselníků:");

                // poradi is the 1-based position shown in messages as poradi out of
                // filelist.Count.
                int poradi = 0;
                foreach (FileListItem f in filelist)
                {
                    poradi++;
                    // cancel is invoked when a stop is requested, but its bool result is not read.
                    // Whether the loop actually ends therefore depends on what cancel does.
                    if (isUserStopRequested())
                    {
                        cancel();
                    }

                    // Each list gets its own transaction. A failing list is rolled back and
                    // reported while the loop carries on with the next one.
                    using (tr = conn.BeginTransaction())
                    {
                        try
                        {
                            if (useWebService)
                            {
                                // Private files are always read from the local folder, even when
                                // the web service is used.
                                if (f.PrivateFile)
                                {
                                    // privatni soubor je v datech programu v lokalnim adresari
                                    xml = GetXmlFromFile(f.PrivateFile ? privatefolder : datafolder, f.FileName);
                                }
                                else
                                {
                                    // A null result, for example when the service lists no active
                                    // version, is handled like a missing local file below.
                                    xml = GetXmlFromWebService(f.FileName);
                                }
                            }
                            else
                            {
                                // Besides the exact name, GetXmlFromFile accepts a variant with a
                                // numeric suffix, such as zeme_3.xml for zeme.xml.
                                xml = GetXmlFromFile(f.PrivateFile ? privatefolder : datafolder, f.FileName);
                            }
                            // A missing file leaves the table untouched, because the delete below
                            // is reached only when XML was loaded.
                            if (xml != null)
                            {
                                // processed is set as soon as a list document is found, even if
                                // that list later fails and is rolled back.
                                processed = true;

                                // The trimming steps below edit the XML before it is processed, so
                                // the later mapping sees the already shortened text.
                                if (f.FileName.ToLower() == "drudo.xml")
                                {
                                    // kod zbozi (popis) pouze 16znaku
                                    foreach (XmlNode n in xml.DocumentElement.SelectNodes("//popis"))
                                    {
                                        // Example: a 20-character popis in drudo.xml keeps its
                                        // first 16 characters. The //popis search covers every
                                        // popis element in the document.
                                        if (n.InnerText.Length > 16)
                                        {
                                            n.InnerText = n.InnerText.Substring(0, 16);
                                        }
                                    }

                                    // kod zbozi (popis2) pouze 50znaku
                                    foreach (XmlNode n in xml.DocumentElement.SelectNodes("//popis2"))
                                    {
                                        if (n.InnerText.Length > 50)
                                        {
                                            n.InnerText = n.InnerText.Substring(0, 50);
                                        }
                                    }
                                }

                                // zkraceni popisu
                                if (f.FileName.ToLower() == "typskl.xml")
                                {
                                    // Upper-case POPIS is tried first. Lower-case popis is trimmed
                                    // only when the document has no POPIS element at all.
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//POPIS");
                                    if (nodelist.Count == 0)
                                        nodelist = xml.DocumentElement.SelectNodes("//popis");
                                    foreach (XmlNode n in nodelist)
                                        if (n.InnerText.Length > 50)
                                            n.InnerText = n.InnerText.Substring(0, 50);
                                }

                                // zkraceni jmena + zemi
                                if (f.FileName.ToLower() == "mena.xml")
                                {
                                    // Currency texts are shortened to 25 characters for popis and
                                    // 35 for txt_zeme before ProcessXml sees them.
                                    foreach (XmlNode n in xml.DocumentElement.SelectNodes("//popis"))
                                        if (n.InnerText.Length > 25)
                                            n.InnerText = n.InnerText.Substring(0, 25);

                                    foreach (XmlNode n in xml.DocumentElement.SelectNodes("//txt_zeme"))
                                        if (n.InnerText.Length > 35)
                                            n.InnerText = n.InnerText.Substring(0, 35);
                                }

                                if (f.FileName.ToLower() == "ob_op.xml")
                                {
                                    // Only the lower-case elements are handled here. ProcessXml
                                    // trims the upper-case POPIS of this list separately.
                                    foreach (XmlNode n in xml.DocumentElement.SelectNodes("//popis"))
                                        if (n.InnerText.Length > 250)
                                            n.InnerText = n.InnerText.Substring(0, 250);
                                    foreach (XmlNode n in xml.DocumentElement.SelectNodes("//txt_zeme"))
                                        if (n.InnerText.Length > 35)
                                            n.InnerText = n.InnerText.Substring(0, 35);
                                }

                                // elementy musim prohledat a vyhodit, pokud je prvek neplatny
                                if (f.FileName.ToLower() == "element.xml")
                                {
                                    // Every radek must contain od and do elements that
                                    // Convert.ToDateTime can read; a missing or unreadable date
                                    // throws, and Run rolls back cs_elementy. A row whose od lies
                                    // after the current time, or whose do lies before it, is
                                    // removed from the document. When do holds only a date, it
                                    // parses as midnight, so the row is already removed during the
                                    // day that do names.
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//radek");
                                    XmlNode datanode = xml.DocumentElement.SelectNodes("//data").Item(0);

                                    foreach (XmlNode n in nodelist)
                                    {
                                        DateTime od = Convert.ToDateTime(n.SelectSingleNode("od").InnerText, CultureInfo.InvariantCulture);
                                        DateTime do_ = Convert.ToDateTime(n.SelectSingleNode("do").InnerText, CultureInfo.InvariantCulture);
                                        if (DateTime.Now < od || DateTime.Now > do_)
                                        {
                                            n.ParentNode.RemoveChild(n);
                                        }
                                    }
                                }

                                // podminky musim prohledat a vyhodit, pokud je prvek neplatny
                                if (f.FileName.ToLower() == "pravidlo.xml")
                                {
                                    // Same validity pruning as for element.xml, but with
                                    // upper-case OD and DO elements. Every row needs both of them,
                                    // or the list fails.
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//radek");
                                    XmlNode datanode = xml.DocumentElement.SelectNodes("//data").Item(0);

                                    foreach (XmlNode n in nodelist)
                                    {
                                        DateTime od = Convert.ToDateTime(n.SelectSingleNode("OD").InnerText, CultureInfo.InvariantCulture);
                                        DateTime do_ = Convert.ToDateTime(n.SelectSingleNode("DO").InnerText, CultureInfo.InvariantCulture);
                                        if (DateTime.Now < od || DateTime.Now > do_)
                                        {
                                            n.ParentNode.RemoveChild(n);
                                        }
                                    }
                                }

                                // rozporsz - vyhodit neplatne prvky
                                if (f.FileName.ToLower() == "rozporsz.xml")
                                {
                                    // rozporsz.xml rows whose OD-DO range does not cover the
                                    // current time are dropped before loading.
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//radek");
                                    XmlNode datanode = xml.DocumentElement.SelectNodes("//data").Item(0);

                                    foreach (XmlNode n in nodelist)
                                    {
                                        DateTime od = Convert.ToDateTime(n.SelectSingleNode("OD").InnerText, CultureInfo.InvariantCulture);
                                        DateTime do_ = Convert.ToDateTime(n.SelectSingleNode("DO").InnerText, CultureInfo.InvariantCulture);
                                        if (DateTime.Now < od || DateTime.Now > do_)
                                        {
                                            n.ParentNode.RemoveChild(n);
                                        }
                                    }
                                }

                                // statpman - vyhodit neplatne prvky
                                if (f.FileName.ToLower() == "statpman.xml")
                                {
                                    // Same OD-DO pruning for statpman.xml. The comparison uses the
                                    // local DateTime.Now, so the result depends on the machine's
                                    // clock and time zone.
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//radek");
                                    XmlNode datanode = xml.DocumentElement.SelectNodes("//data").Item(0);

                                    foreach (XmlNode n in nodelist)
                                    {
                                        DateTime od = Convert.ToDateTime(n.SelectSingleNode("OD").InnerText, CultureInfo.InvariantCulture);
                                        DateTime do_ = Convert.ToDateTime(n.SelectSingleNode("DO").InnerText, CultureInfo.InvariantCulture);
                                        if (DateTime.Now < od || DateTime.Now > do_)
                                        {
                                            n.ParentNode.RemoveChild(n);
                                        }
                                    }
                                }

                                // ECOM_DPH - vyhodit neplatne prvky
                                if (f.FileName.ToLower() == "ecom_dph.xml")
                                {
                                    // ecom_dph.xml is pruned the same way, and the remaining rows
                                    // are then loaded by ProcessXml as usual.
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//radek");
                                    XmlNode datanode = xml.DocumentElement.SelectNodes("//data").Item(0);

                                    foreach (XmlNode n in nodelist)
                                    {
                                        DateTime od = Convert.ToDateTime(n.SelectSingleNode("OD").InnerText, CultureInfo.InvariantCulture);
                                        DateTime do_ = Convert.ToDateTime(n.SelectSingleNode("DO").InnerText, CultureInfo.InvariantCulture);
                                        if (DateTime.Now < od || DateTime.Now > do_)
                                        {
                                            n.ParentNode.RemoveChild(n);
                                        }
                                    }
                                }

                                if (f.FileName.ToLower() == "tarpkod.xml")
                                {
                                    // popisy tarifniho opatreni maji omezenou delku
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//popis");
                                    // Here lower-case popis is preferred, and upper-case POPIS is
                                    // used only when no popis exists. This is the reverse of the
                                    // typskl.xml order.
                                    if (nodelist.Count == 0)
                                        nodelist = xml.DocumentElement.SelectNodes("//POPIS");
                                    foreach (XmlNode n in nodelist)
                                    {
                                        // Text is cut to 200 characters and "..." is appended, so
                                        // the stored value is at most 203 characters long.
                                        if (n.InnerText.Length > 200)
                                            n.InnerText = String.Format("{0}...", n.InnerText.Substring(0, 200));
                                    }
                                }

                                // pri platnych polsa se vyradi neplatne radky
                                if (f.FileName.ToLower() == "tarzbozi.xml" & this.platnePolsa)
                                {
                                    XmlNodeList nodelist = xml.DocumentElement.SelectNodes("//radek");
                                    XmlNode datanode = xml.DocumentElement.SelectNodes("//data").Item(0);

                                    foreach (XmlNode n in nodelist)
                                    {
                                        DateTime od = Convert.ToDateTime(n.SelectSingleNode("od").InnerText, CultureInfo.InvariantCulture);
                                        DateTime do_ = Convert.ToDateTime(n.SelectSingleNode("do").InnerText, CultureInfo.InvariantCulture);
                                        if (DateTime.Now < od || DateTime.Now > do_)
                                        {
                                            n.ParentNode.RemoveChild(n);
                                        }
                                    }
                                }

                                SendMessage(String.Format("Zpracovávám {0}/{1} - {2}...", poradi, filelist.Count, f.FileName));
                                

                                // The table is emptied inside the list's transaction, so a failure
                                // during insert brings the old rows back on rollback.
                                DeleteTable(f.TableName, conn, tr);
                                // Table names are compared upper-cased, so the special routes
                                // apply whatever case the file list uses.
                                if (f.TableName.ToUpper() == "CS_CELU")
                                {
                                    ProcessXml(xml, f, true, conn, tr);
                                    SendMessage(String.Format("Zpracovávám {0}/{1} - {2} - 🗸", poradi, filelist.Count, f.FileName), false);
                                }
                                else if (f.TableName.ToUpper() == "CS_DOKTYP")
                                {
                                    // druhlic.xml is looked up in the same place as doktyp.xml:
                                    // the private folder, the data folder or the web service,
                                    // according to this entry's PrivateFile flag.
                                    XmlDocument druhlic = null;

                                    if (useWebService)
                                    {
                                        if (f.PrivateFile)
                                        {
                                            // privatni soubor je v datech programu v lokalnim adresari
                                            druhlic = GetXmlFromFile(f.PrivateFile ? privatefolder : datafolder, "druhlic.xml");
                                        }
                                        else
                                        {
                                            druhlic = GetXmlFromWebService("druhlic.xml");
                                        }
                                    }
                                    else
                                    {
                                        druhlic = GetXmlFromFile(f.PrivateFile ? privatefolder : datafolder, "druhlic.xml");
                                    }

                                    // cs_doktyp is filled only when both doktyp.xml and
                                    // druhlic.xml were found. Otherwise the table is left empty
                                    // for this run, because the delete above has already happened.
                                    if (xml == null || druhlic == null)
                                    {
                                        SendMessage(String.Format("Zpracovávám {0}/{1} - {2} - X (soubor nebyl nalezen)", poradi, filelist.Count, f.FileName), false);
                                    }
                                    else
                                    {
                                        if (xml != null)
                                        {
                                            // doktyp rows are inserted first and druhlic rows
                                            // second, both through ProcessDruhlic inside this
                                            // list's transaction.
                                            ProcessDruhlic(xml, conn, tr);
                                            SendMessage(String.Format("Zpracovávám {0}/{1} - {2} - 🗸", poradi, filelist.Count, f.FileName), false);
                                        }
                                        if (druhlic != null)
                                        {
                                            SendMessage(String.Format("    Přidávám {0}...", "druhlic.xml"));
                                            ProcessDruhlic(druhlic, conn, tr);
                                            SendMessage(String.Format("    Přidávám {0} - 🗸", "druhlic.xml"), false);
                                        }
                                    }
                                }
                                else
                                {
                                    // Every other table takes this route with celutvar false,
                                    // including cs_tarzbozi, which ProcessXml forwards to
                                    // ProcessXmlOrig.
                                    ProcessXml(xml, f, false, conn, tr);
                                    SendMessage(String.Format("Zpracovávám {0}/{1} - {2} - 🗸", poradi, filelist.Count, f.FileName), false); ;
                                }
                            }
                            else
                            {
                                // Nothing was deleted on this path, so the commit below leaves the
                                // table as it was.
                                SendMessage(String.Format("Zpracovávám {0}/{1} - {2} - X (soubor nenalezen)", poradi, filelist.Count, f.FileName));
                            }
                            tr.Commit();
                        }
                        catch (Exception e)
                        {
                            SendMessage("Při zpracování došlo k chybě! " +
                                            "Vracím data číselníku [" + f.TableName + "] do původního stavu!");
                            // The rollback undoes this list's delete and inserts. The loop then
                            // continues with the next entry on the same connection.
                            tr.Rollback();
                        }
                    }
                } // foreach

                #endregion zbytek
                if (useWebService)
                {
                    // A failure while updating rates is only reported; it does not stop the run.
                    tr = conn.BeginTransaction();
                    try
                    {
                        SendMessage("Zpracovávám kurz.xml...");

                        // predchozi kurzy je nutne vzdy nejprve vymazat
                        DeleteTable("cs_kurz", conn, tr);
                        // The fetch happens after the delete, inside the transaction. If it
                        // throws, or returns null so that ProcessKurz2 throws on the empty
                        // document, the rollback below brings the previous rates back.
                        xml = GetXmlFromWebService("kurz.xml");
                        ProcessKurz2(xml, conn, tr);
                        tr.Commit();
                    }
                    catch
                    {
                        SendMessage("Nepodařilo se aktualizovat kurzy.");
                        tr.Rollback();
                    }
                }
                else
                {
                    // Local rate files: kurz.xml first replaces all rates. The current_* files
                    // then replace the rates from the start of the current month.
                    xml = GetXmlFromFile(datafolder, "kurz.xml");
                    // Without a local kurz.xml, the current_*.xml files are not read either,
                    // because that block sits inside this check.
                    if (xml != null)
                    {
                        processed = true;

                        using (tr = conn.BeginTransaction())
                        {
                            try
                            {
                                SendMessage("Zpracovávám kurz.xml...");
                                // predchozi kurzy je nutne vzdy nejprve vymazat
                                DeleteTable("cs_kurz", conn, tr);
                                // A local kurz.xml must also be in ciselnik format, because the
                                // same ProcessKurz2 parses it.
                                ProcessKurz2(xml, conn, tr);
                                tr.Commit();
                            }
                            catch (Exception e)
                            {
                                SendMessage("Při zpracování kurzů došlo k chybě." +
                                                " Vracím data číselníku [cs_kurzy] do původního stavu.");
                                tr.Rollback();
                            }
                        }

                        #region current
                        // nacitame zmenene kurzy
                        if (File.Exists(datafolder + @"current_courses.xml") || File.Exists(datafolder + @"current_excourses.xml"))
                        {
                            // The existence checks append the file name directly to datafolder, so
                            // datafolder must end with a path separator here. GetXmlFromFile, by
                            // contrast, joins the parts with Path.Combine.
                            processed = true;

                            using (tr = conn.BeginTransaction())
                            {
                                try
                                {
                                    // Rates dated from the first day of the current month are
                                    // deleted before the current files are applied.
                                    PrepareTable_cs_kurz(conn, tr);

                                    if (File.Exists(datafolder + @"current_courses.xml"))
                                    {
                                        SendMessage("Zpracovávám current_courses.xml...");
                                        xml = GetXmlFromFile(datafolder, "current_courses.xml");
                                        // tryUpdate true makes ProcessKurz delete a matching rate
                                        // before inserting it. current_excourses.xml is read
                                        // second, so where its delete matches a rate from
                                        // current_courses.xml, its value replaces that rate.
                                        ProcessKurz(xml, conn, tr, true);
                                    }

                                    if (File.Exists(datafolder + @"current_excourses.xml"))
                                    {
                                        SendMessage("Zpracovávám current_excourses.xml...");
                                        xml = GetXmlFromFile(datafolder, "current_excourses.xml");
                                        ProcessKurz(xml, conn, tr, true);
                                    }

                                    // One commit covers the monthly delete and both current files
                                    // together.
                                    tr.Commit();
                                }
                                catch (Exception e)
                                {
                                    SendMessage("Při zpracování kurzů došlo k chybě." +
                                                    " Vracím data číselníku [cs_kurzy] do původního stavu.");
                                    tr.Rollback();
                                }
                            }
                        }
                        #endregion current
                    }

                }
                #endregion sqlserververzepotu zbytek

                // Both settings are written outside any transaction, after all lists have been
                // processed.
                if (processed)
                {
                    // With the web service the rate stage never sets processed, so only a found
                    // list file leads to this stamp.
                    SetCustomCodelistsUpdate(conn);
                    ClearCiselnikyServerUpdate(conn);
                }

                SendMessage("Potvrzuji data.");
                return;

            }
            catch (Exception e)
            {
                // Reached for a failed connection, a failed pre-fetch or any error outside the
                // per-list handlers. The exception is rethrown after the message.
                SendMessage("Při zpracování došlo k závažné chybě.");
                throw;
            }
            finally
            {
                // Each transaction was already disposed by its using block; this covers the case
                // where an exception is raised before a using block ends.
                if (tr != null)
                {
                    tr.Dispose();
                }
                if (conn != null)
                {
                    // The connection is closed even after an exception, and the closing message
                    // below is sent in every case.
                    conn.Close();
                    conn.Dispose();
                }
                SendMessage("Aktualizace ukončena.");
            }
        }


        private XmlDocument ReadXmlFromUrl(string sUrl)
        {
            try
            {
                //use an xmltextreader to get at xml text at the url
                StringBuilder sb = new StringBuilder();
                StringWriter sw = new StringWriter(sb);
                XmlTextReader reader = new XmlTextReader(sUrl);
                reader.DtdProcessing = DtdProcessing.Ignore;
                XmlTextWriter writer = new XmlTextWriter(sw);

                while (reader.Read())
                {
                    writer.WriteNode(reader, true);
                }
                reader.Close();
                writer.Close();

                XmlDocument xml = new XmlDocument();

                // Any failure, whether network, parsing or writing, yields null instead of an
                // exception.
                xml.LoadXml(sb.ToString());
                return xml;
            }
            catch
            {
                return null;
            }

        }


        /// <summary>
        /// Stahne sadu ciselniku ze serveru a ulozi ji do zadaneho adresare po souborech celniku.
        /// </summary>
        /// <param name="datafolder">dir pro cilenisky nezadane v constructionu</param>
        /// <param name="privatefolder">dir pro privatni soubory</param>
        public void Download(string datafolder, string privatefolder)
        {
            // tohle je download do souboru
            if (useWebService)
            {
                // tarzbozi.xml and kn.xml are saved first only when useWebService is set. The loop
                // below fetches tarzbozi.xml again because it is in filelist, whereas kn.xml is
                // saved only here.
                SendMessage("Zpracování zvláštních číselníků:");
                SendMessage("Načítám 1/2 tarzbozi.xml...");
                XmlDocument xmlTarZbozi = GetXmlFromWebService("tarzbozi.xml");
                SendMessage("Ukládám 1/2 tarzbozi.xml");
                // A null result from the service makes Save throw, which aborts the whole
                // download.
                xmlTarZbozi.Save(Path.Combine(datafolder, "tarzbozi.xml"));
                SendMessage("Načítám 2/2 kn.xml...");
                XmlDocument xmlKn = GetXmlFromWebService("kn.xml");
                SendMessage("Ukládám 2/2 kn.xml");
                // Both files are written into datafolder through Path.Combine, replacing any
                // existing file of the same name.
                xmlKn.Save(Path.Combine(datafolder, "kn.xml"));
            }

            SendMessage("");
            SendMessage("");
            SendMessage("Zpracování ostatních číselníků:");

            // These entries stay in filelist for the lifetime of this instance, so a later Run on
            // the same object would also see them.
            filelist.Add(new FileListItem("druhlic.xml", "cs_xxx"));
            filelist.Add(new FileListItem("jm.xml", "cs_xxx"));
            filelist.Add(new FileListItem("mjaad.xml", "cs_xxx"));
            filelist.Add(new FileListItem("hospodazs.xml", "cs_xxx"));
            filelist.Add(new FileListItem("hospodpcd.xml", "cs_xxx"));
            // These files are read by Run directly rather than as ordinary lists, so Download adds
            // them only to save them; it never uses their table name.
            filelist.Add(new FileListItem("kurz.xml", "cs_xxx"));

            XmlDocument xml;

            int i = 0;
            // i counts from 1, and filelist.Count already includes the six appended entries, so
            // messages show positions out of the enlarged total.
            foreach (FileListItem f in filelist)
            {
                i++;
                // Every file is fetched from the web service here, whatever useWebService is set
                // to.
                xml = GetXmlFromWebService(f.FileName);
                if (xml != null)
                {
                    SendMessage(String.Format("Ukládám {0}/{1} - {2}...", i, filelist.Count, f.FileName));
                    // A download that fails after its retries, or a failing save, throws out of
                    // Download. Only a null document is reported with X and skipped.
                    xml.Save(Path.Combine(datafolder, f.FileName));
                    SendMessage(String.Format("Ukládám {0}/{1} - {2}... 🗸", i, filelist.Count, f.FileName), false);
                }
                else
                {
                    SendMessage(String.Format("Ukládám {0}/{1} - {2} - X", i, filelist.Count, f.FileName));
                }
            }
            SendMessage("Stahování dokončeno.");
        }

        /// <summary>
        /// Pri vybrani ROUTY pro stahni dat pred predpracovanych ciselniku pro nasi aplikace ELEIDM a ELEIDE2
        /// </summary>
        public void FromBINDataSource()
        {
            SendMessage("Načtení předzpracovaných číselníků ze stránek firmy Vzorový Dodavatel:");

            SendMessage("");
            SendMessage("Stahování dokončeno.");
        }

        /// <summary>
        /// Builds cs_kn from the 8-digit tariff entries, with descriptions taken from kn.xml. It
        /// returns true only if at least one row was inserted. A load failure leaves the table
        /// untouched.
        /// </summary>
        private bool CreateKn(string datafolder, string privatefolder, SqlConnection conn, SqlTransaction trans, XmlDocument xmlTarZbozi, XmlDocument xmlKn)
        {
            bool processed = false;

            try
            {
                // tarzbozi
                if (xmlTarZbozi == null)
                {
                    // Without a document from the web service, the local file is read. CreatePolsa
                    // repeats this fallback, because a document loaded here is not passed on to
                    // it.
                    xmlTarZbozi = GetXmlFromFile(datafolder, "tarzbozi.xml");
                }

                if (xmlTarZbozi != null)
                {
                    SendMessage("Připravuji 1/2 tarzbozi (pro Kn.xml)...");
                    // The container receives platnePolsa, and Load8FromXml then fills it from the
                    // document.
                    tarzbozi = new TarZboziContainer(platnePolsa);
                    tarzbozi.Load8FromXml(xmlTarZbozi);
                    SendMessage("Připravuji 1/2 tarzbozi (pro Kn.xml)... 🗸", false);
                }
                else
                    tarzbozi = null;
            }
            catch (Exception e)
            {
                // A load failure is swallowed and has the same outcome as a missing file: cs_kn is
                // left as it was.
                tarzbozi = null;
            }

            try
            {
                // kn
                if (xmlKn == null)
                {
                    xmlKn = GetXmlFromFile(datafolder, "kn.xml");
                }
                if (xmlKn != null)
                {
                    SendMessage("Připravuji 2/2 kn.xml...");
                    kn = new KnContainer();
                    kn.LoadFromXml(xmlKn);
                    SendMessage("Připravuji 2/2 kn.xml... 🗸", false);
                }
                else
                    kn = null;
            }
            catch
            {
                kn = null;
            }

            // The table is replaced only when both sources loaded, so a missing file keeps the old
            // cs_kn.
            if (tarzbozi != null && kn != null) // test na null
            {
                // vyplnim popisy polozek
                SendMessage("Vytvářím 1/2 tabulku kn...");
                // Descriptions from kn are merged into the tarzbozi items before the old rows are
                // deleted. A failure in the merge therefore leaves cs_kn untouched.
                tarzbozi.UpdatePopis8(kn);
                // The delete is part of the caller's transaction, so a later failing insert
                // restores cs_kn together with cs_polsa and cs_jm.
                DeleteTable("cs_kn", conn, trans);

                // zapis do Sql tabulky
                SqlCommand cmd = new SqlCommand(
                    "INSERT INTO cs_kn (KN,OD,DO,POPIS,MJ,POPISAN) " +
                    "VALUES (@KN,@OD,@DO,@POPIS,@MJ,@POPISAN)",
                    conn, trans);
                // Every parameter is assigned for each item below, so no reset to NULL is needed
                // between rows.
                cmd.Parameters.Add("@KN", SqlDbType.NVarChar);
                cmd.Parameters.Add("@OD", SqlDbType.DateTime);
                cmd.Parameters.Add("@DO", SqlDbType.DateTime);
                cmd.Parameters.Add("@POPIS", SqlDbType.NVarChar);
                cmd.Parameters.Add("@MJ", SqlDbType.NVarChar);
                cmd.Parameters.Add("@POPISAN", SqlDbType.NVarChar);

                // pro zvolsene ciselniky Kn (trida tarzbozi obsahuje jen vybrane kombinovane nomeklatury) 
                int i = 0;
                // One INSERT per container item, reusing the same command object.
                foreach (TarZboziItem item in tarzbozi.List)
                {
                    i++;
                    SendProgress(0, tarzbozi.List.Count, i);
                    cmd.Parameters["@KN"].Value = item.Polsa;
                    cmd.Parameters["@OD"].Value = item.Od;
                    cmd.Parameters["@DO"].Value = item.Do;
                    // Descriptions are cut to 300 characters. An empty or whitespace-only
                    // description is stored as "...".
                    if (item.Popis.Length > 300)
                        item.Popis = item.Popis.Substring(0, 300);
                    if (item.Popis.Trim().Length == 0)
                        cmd.Parameters["@POPIS"].Value = "...";
                    else
                        cmd.Parameters["@POPIS"].Value = item.Popis;

                    if (item.PopisAn.Length > 300)
                        item.PopisAn = item.PopisAn.Substring(0, 300);
                    if (item.PopisAn.Trim().Length == 0)
                        cmd.Parameters["@POPISAN"].Value = "...";
                    else
                        cmd.Parameters["@POPISAN"].Value = item.PopisAn;

                    // A missing unit is stored as an empty string, not NULL.
                    cmd.Parameters["@MJ"].Value = item.Mj == null ? "" : item.Mj;

                    cmd.ExecuteNonQuery();
                    // processed becomes true only after an insert. A container with no items still
                    // empties cs_kn but returns false.
                    processed = true;
                }
                SendProgress(0, 0, 0); // smazat progressbar
                SendMessage("Vytvářím 1/2 tabulku kn... 🗸", false);
            }
            // The container is released here so that CreatePolsa builds a fresh one with the
            // 10-digit load.
            tarzbozi = null;
            return processed;
        }

        /// <summary>
        /// Same flow as CreateKn, but it uses the 10-digit entries and fills cs_polsa.
        /// </summary>
        private bool CreatePolsa(string datafolder, string privatefolder, SqlConnection conn, SqlTransaction trans, XmlDocument xmlTarZbozi, XmlDocument xmlKn)
        {
            bool processed = false;

            try
            {
                // tarzbozi
                if (xmlTarZbozi == null)
                {
                    xmlTarZbozi = GetXmlFromFile(datafolder, "tarzbozi.xml");
                }
                if (xmlTarZbozi != null)
                {
                    SendMessage("Připravuji 1/2 tarzbozi (pro Polsa).xml...");
                    tarzbozi = new TarZboziContainer(platnePolsa);
                    // Load10FromXml fills a new container, so nothing from the 8-digit load in
                    // CreateKn carries over.
                    tarzbozi.Load10FromXml(xmlTarZbozi);
                    SendMessage("Připravuji 1/2 tarzbozi (pro Polsa).xml... 🗸", false);

                }
                else
                    tarzbozi = null;
            }
            catch (Exception e)
            {
                tarzbozi = null;
            }

            try
            {
                // kn
                if (xmlKn == null)
                {
                    xmlKn = GetXmlFromFile(datafolder, "kn.xml");
                }
                if (xmlKn != null)
                {
                    SendMessage("Připravuji 2/2 kn.xml... ");
                    kn = new KnContainer();
                    kn.LoadFromXml(xmlKn);
                    SendMessage("Připravuji 2/2 kn.xml... 🗸", false);
                }
                else
                    kn = null;
            }
            catch
            {
                kn = null;
            }

            if (tarzbozi != null && kn != null)
            {
                // polsa
                SendMessage("Vytvářím 2/2 tabulku polsat...");
                // Descriptions from kn are merged into the 10-digit items before cs_polsa is
                // emptied, so a failure here leaves the table as it was.
                tarzbozi.UpdatePopis10(kn);
                DeleteTable("cs_polsa", conn, trans);
                SqlCommand cmd = new SqlCommand(
                    "INSERT INTO cs_POLSA (POLSA,OD,DO,POPIS) " +
                    "VALUES (@POLSA,@OD,@DO,@POPIS)",
                    conn, trans);

                // cs_polsa receives only POLSA, OD, DO and POPIS. Unlike cs_kn, it stores no unit
                // and no English description.
                cmd.Parameters.Add("@POLSA", SqlDbType.NVarChar);
                cmd.Parameters.Add("@OD", SqlDbType.DateTime);
                cmd.Parameters.Add("@DO", SqlDbType.DateTime);
                cmd.Parameters.Add("@POPIS", SqlDbType.NVarChar);

                int i = 0;
                foreach (TarZboziItem item in tarzbozi.List)
                {
                    i++;
                    SendProgress(0, tarzbozi.List.Count, i);

                    // Whitespace-only descriptions are stored as an empty string.
                    if (item.Popis.Trim().Length == 0)
                        item.Popis = "";

                    // The same 300-character cut as for cs_kn. Example: a 450-character
                    // description keeps its first 300 characters.
                    if (item.Popis.Length > 300)
                        item.Popis = item.Popis.Substring(0, 300);

                    cmd.Parameters["@POLSA"].Value = item.Polsa;
                    cmd.Parameters["@OD"].Value = item.Od;
                    cmd.Parameters["@DO"].Value = item.Do;
                    cmd.Parameters["@POPIS"].Value = item.Popis;
                    cmd.ExecuteNonQuery();
                    // As in CreateKn, true is returned only when at least one row was inserted.
                    processed = true;
                }
                SendProgress(0, 0, 0); // smazat progressbar
                SendMessage("Vytvářím 2/2 tabulku polsat... 🗸", false);
            }
            tarzbozi = null;
            return processed;
        }

        /// <summary>
        /// Fills cs_jm from jm.xml and then appends the mjaad.xml rows. The two files use
        /// lower-case and upper-case element names respectively.
        /// </summary>
        private bool CreateJm(string datafolder, string privatefolder, SqlConnection conn, SqlTransaction trans, XmlDocument xmlJm, XmlDocument xmlMjaad)
        {
            bool processed = false;

            try
            {
                // jm.xml and mjaad.xml are each read from datafolder when no web document was
                // given. A read failure only sets that document to null.
                if (xmlJm == null)
                {
                    xmlJm = GetXmlFromFile(datafolder, "jm.xml");
                }
                if (xmlJm != null)
                {
                    SendMessage("Připravuji 3/4 jm.xml... 🗸");
                }
            }
            catch
            {
                xmlJm = null;
            }

            try
            {
                if (xmlMjaad == null)
                {
                    xmlMjaad = GetXmlFromFile(datafolder, "mjaad.xml");
                }
                if (xmlMjaad != null)
                {
                    SendMessage("Připravuji 4/4 kn.xml... 🗸");
                }
            }
            catch
            {
                xmlMjaad = null;
            }

            // vytvorim tabulku cs_jm
            if (xmlJm != null)
            {
                // cs_jm is rebuilt only when jm.xml is available. mjaad.xml alone never touches
                // the table, and its rows are appended only after the jm rows.
                SendMessage("Vytvářím 3/4 tabulku jm...");
                DeleteTable("cs_jm", conn, trans);


                int j = 0;
                // GetElementsByTagName finds radek elements at any depth and matches the name
                // case-sensitively.
                foreach (XmlElement r in xmlJm.GetElementsByTagName("radek"))
                {
                    j++;
                    SendProgress(0, xmlJm.GetElementsByTagName("radek").Count, j);
                    // A new command is built for every row, always bound to the caller's
                    // transaction.
                    SqlCommand cmd = new SqlCommand(
                        "INSERT INTO cs_JM (JM,OD,DO,POPIS) " +
                        "VALUES (@JM,@OD,@DO,@POPIS)",
                        conn, trans);

                    cmd.Parameters.Add("@JM", SqlDbType.NVarChar);
                    cmd.Parameters.Add("@OD", SqlDbType.DateTime);
                    cmd.Parameters.Add("@DO", SqlDbType.DateTime);
                    cmd.Parameters.Add("@POPIS", SqlDbType.NVarChar);

                    cmd.Parameters["@JM"].Value = GetNodeAsString(r, "jm");
                    // A missing or unreadable od or do becomes DateTime.MinValue through
                    // GetNodeAsDateTime, while a missing jm or popis becomes null through
                    // GetNodeAsString.
                    cmd.Parameters["@OD"].Value = GetNodeAsDateTime(r, "od");
                    cmd.Parameters["@DO"].Value = GetNodeAsDateTime(r, "do");
                    cmd.Parameters["@POPIS"].Value = GetNodeAsString(r, "popis");
                    cmd.ExecuteNonQuery();
                }
                SendProgress(0, 0, 0); // smazat progressbar
                SendMessage("Vytvářím 3/4 tabulku jm... 🗸", false);
                if (xmlMjaad != null)
                {
                    SendMessage("Doplňuji 4/4 tabulku jm o mjaad...");
                    j = 0;
                    //doplnit zaznamy z mjaad
                    foreach (XmlElement r in xmlMjaad.GetElementsByTagName("radek"))
                    {
                        j++;
                        SendProgress(0, xmlMjaad.GetElementsByTagName("radek").Count, j);
                        SqlCommand cmd = new SqlCommand(
                            "INSERT INTO cs_JM (JM,OD,DO,POPIS) " +
                            "VALUES (@JM,@OD,@DO,@POPIS)",
                            conn, trans);

                        cmd.Parameters.Add("@JM", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@OD", SqlDbType.DateTime);
                        cmd.Parameters.Add("@DO", SqlDbType.DateTime);
                        cmd.Parameters.Add("@POPIS", SqlDbType.NVarChar);

                        // mjaad.xml uses upper-case names, and its MJAAD element supplies the
                        // value stored in the JM column.
                        cmd.Parameters["@JM"].Value = GetNodeAsString(r, "MJAAD");
                        cmd.Parameters["@OD"].Value = GetNodeAsDateTime(r, "OD");
                        cmd.Parameters["@DO"].Value = GetNodeAsDateTime(r, "DO");
                        cmd.Parameters["@POPIS"].Value = GetNodeAsString(r, "POPIS");
                        cmd.ExecuteNonQuery();

                        processed = true;
                    }
                    SendProgress(0, 0, 0); // smazat progressbar
                    SendMessage("Doplňuji 4/4 tabulku jm o mjaad... 🗸", false);
                }
            }
            return processed;
        }

        /// <summary>
        /// A missing element gives null, which becomes a NULL parameter value.
        /// </summary>
        private string GetNodeAsString(XmlNode node, string nodename)
        {
            // The indexer returns the first child element with exactly this name, so the lookup is
            // case-sensitive.
            if (node[nodename] == null)
                return null;
            else
                return node[nodename].InnerText;
        }

        /// <summary>
        /// A missing or unparseable date gives DateTime.MinValue, not NULL.
        /// </summary>
        private DateTime GetNodeAsDateTime(XmlNode node, string nodename)
        {
            if (node[nodename] == null)
            {
                return DateTime.MinValue;
            }
            try
            {
                // Parsing goes through ConvertDateTime, so only the leading year-month-day part
                // counts, and any time after it is ignored.
                return ConvertDateTime(node[nodename].InnerText);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Resets the CiselnikyServerUpdate setting by deleting its row and inserting it again with
        /// an empty value. With trans null, as in the final call of Run, the command runs outside
        /// any transaction.
        /// </summary>
        private void ClearCiselnikyServerUpdate(SqlConnection conn, SqlTransaction trans = null)
        {
            using (var cmd = new SqlCommand($@"
Delete From Nastaveni Where Klic = 'CiselnikyServerUpdate';
Insert INTO Nastaveni(Klic, Hodnota) Values('CiselnikyServerUpdate', '')", conn, trans))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The stamp has the format yyyyMMdd HHmmss, for example 8 date digits, a space and 6 time
        /// digits.
        /// </summary>
        private void SetCustomCodelistsUpdate(SqlConnection conn, SqlTransaction trans = null)
        {
            
            using (var cmd = new SqlCommand(@"DELETE FROM Nastaveni WHERE Klic = 'CiselnikyVerze';
						INSERT INTO Nastaveni (Klic, Hodnota) VALUES ('CiselnikyVerze', @verze)", conn, trans))
            {
                var now = DateTime.Now;
                // The stamp uses local time. The delete and insert run in one command, which
                // leaves a single CiselnikyVerze row holding the new value.
                cmd.Parameters.AddWithValue("@verze", now.ToString("yyyyMMdd HHmmss"));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Empties one table with a single DELETE run in the caller's transaction, so a rollback
        /// restores its rows.
        /// </summary>
        private void DeleteTable(string tablename, SqlConnection conn, SqlTransaction trans)
        {
            // The table name is bracket-quoted, with any ] doubled.
            SqlCommand cmd = new SqlCommand("DELETE FROM [" + tablename.Replace("]", "]]") + "]", conn, trans);
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
            }
            // After the delete, the identity of cs_tarzbozi is reseeded, so new rows number from 1
            // again.
            if (tablename == "cs_tarzbozi")
            {
                cmd = new SqlCommand(string.Format("DBCC CHECKIDENT('[{0}]', RESEED, 0)", tablename), conn, trans);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Dispose();
                }

            }
        }

        /// <summary>
        /// Any error here is swallowed, and the following inserts still run.
        /// </summary>
        private void PrepareTable_cs_kurz(SqlConnection conn, SqlTransaction trans)
        {
            // smazat kurzy od zacatku aktualniho mesice
            DateTime now = DateTime.Now;
            SqlCommand delete_demo = new SqlCommand(
                    "DELETE FROM cs_kurz WHERE OD >= @od",
                conn, trans);
            // The boundary is midnight on the first day of the current local month. On any day of
            // that month, every rate with OD from that boundary onward is deleted, and older rates
            // stay.
            delete_demo.Parameters.Add("@od", SqlDbType.DateTime).Value = new DateTime(now.Year, now.Month, 1);
            try
            {
                delete_demo.ExecuteNonQuery();
                return;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                delete_demo.Dispose();
            }

        }

        /// <summary>
        /// Works in two steps: GetFileUrl asks the service for the download address of the newest
        /// active version, and GetFileData fetches it. A null address gives a null document, and
        /// repeated failures surface as exceptions.
        /// </summary>
        public XmlDocument GetXmlFromWebService(string fileName)
        {
            string url = GetFileUrl(fileName);
            return GetFileData(url);
        }

        /// <summary>
        /// Malformed XML makes doc.Load throw. The exception propagates to the caller instead of
        /// producing null.
        /// </summary>
        public XmlDocument GetXmlFromFile(string folderPath, string fileName)
        {
            XmlDocument doc = null;
            // A null path from GetXmlFilePath is treated as a missing file.
            var filePath = GetXmlFilePath(folderPath, fileName);
            if (File.Exists(filePath))
            {
                doc = new XmlDocument();
                doc.Load(filePath);
            }
            return doc;
        }

        /// <summary>
        /// Reads the same file that GetXmlFromFile would load, but as raw text. StreamReader's
        /// default UTF-8 decoding with byte-order-mark detection applies, and a missing file gives
        /// null.
        /// </summary>
        public string GetXmlStringFromFile(string folderPath, string fileName)
        {
            var filePath = GetXmlFilePath(folderPath, fileName);
            string content = null;
            if (File.Exists(filePath))
            {
                using (var sr = new StreamReader(filePath))
                {
                    content = sr.ReadToEnd();
                }
            }
            return content;
        }

        /// <summary>
        /// Resolves a list's file inside folderPath. The exact name is tried first, then a variant
        /// with an underscore and digits after the base name.
        /// </summary>
        public static string GetXmlFilePath(string folderPath, string filename)
        {
            string fname = Path.GetFileNameWithoutExtension(filename);
            string ext = Path.GetExtension(filename);

            string nonSuffixedFilepath = Path.Combine(folderPath, filename);
            // An exact file name takes precedence over any suffixed variant.
            if (File.Exists(nonSuffixedFilepath))// ma pravo byt vyssi
                return nonSuffixedFilepath;

            string filter = string.Format("{0}_*{1}", fname, ext);
            // When the exact file is missing, folderPath must exist, because Directory.GetFiles
            // throws DirectoryNotFoundException for a missing folder. GetXmlFromFile then fails
            // instead of returning null.
            var files = Directory.GetFiles(folderPath, filter);

            foreach (var file in files)
            {
                var filePath = Path.GetFileNameWithoutExtension(file);

                // Only names of the form name_digits.ext match, such as kurz_123.xml; kurz_abc.xml
                // or kurz_.xml are rejected. When several files match, the first one
                // Directory.GetFiles returns is used.
                if (filePath.Length > fname.Length
                    && filePath.StartsWith(fname + "_", StringComparison.OrdinalIgnoreCase)
                    && filePath.Substring(fname.Length + 1).All(Char.IsDigit))
                    return file;
            }
            return null;

        }

        /// <summary>
        /// Asks the service through SadaZmenyDat for the metadata of one list and returns the
        /// urldata of its highest active version. A failure while calling the service or reading
        /// its reply is retried up to five times, and the fifth failure is rethrown.
        /// </summary>
        private string GetFileUrl(string fileName)
        {
            string fileUrl = "";
            bool success = false;
            int errorCounter = 5; // 5x se to zkusi stahnout. jinak se to necheklo.
            while (!success && errorCounter > 0)
            {
                try
                {
                    System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();

                    // The request names a single list. For zeme.xml, for example, its nazev
                    // element carries zeme.
                    string resultXML = string.Format("<ciselniky><ciselnik><nazev>{0}</nazev></ciselnik></ciselniky>",
                            Path.GetFileNameWithoutExtension(fileName));

                    // A start date this early asks the service for the full list rather than
                    // changes since a recent date. The request names the list without its .xml
                    // extension.
                    byte[] xmldata = ServiceData.SadaZmenyDat(new DateTime(1900, 01, 01), resultXML);

                    // The byte reply of the service is decoded as UTF-8 before it is parsed.
                    string xmlstring = encoding.GetString(xmldata);

                    new XmlDocument();
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlstring);
                    // Each struktura element describes one available version of the list.
                    XmlNodeList nodelist = doc.SelectNodes("//struktura");
                    XmlNode selnode = null;
                    XmlNode vernode;
                    // maxversion starts at 0, so only a verze above 0 can be selected. Entries
                    // whose verze is not a number, or whose stav is not "A", are skipped.
                    int maxversion = 0;
                    int version = 0;
                    foreach (XmlNode node in nodelist)
                    {
                        vernode = node.SelectSingleNode("verze");
                        try
                        {
                            version = int.Parse(vernode.InnerText);
                        }
                        catch
                        {
                            // number error :)
                            continue;
                        }
                        // A struktura without a stav element makes this line throw. That counts as
                        // a failed attempt in the retry loop, not as a skipped entry.
                        if (node.SelectSingleNode("stav").InnerText != "A")
                        {
                            // no, bad status
                            continue;
                        }
                        // The comparison is strictly greater, so among equal versions the first
                        // active one in document order is kept. Example: entries with verze 3 and
                        // stav A, verze 5 and stav N, and verze 4 and stav A select verze 4.
                        if (version > maxversion)
                        {
                            // vybereme nejnovejsi
                            selnode = node;
                            maxversion = version;
                        }
                    }
                    // If no entry qualifies, the result is null without a retry. GetFileData then
                    // returns null, and callers treat that as a missing list.
                    if (selnode == null)
                    {
                        return null;
                    }
                    fileUrl = selnode.SelectSingleNode("urldata").InnerText;
                    success = true;
                }
                catch (Exception err)
                {
                    // Every failure, the last one included, waits half a second. After the fifth
                    // failure the exception is rethrown.
                    Thread.Sleep(500);
                    errorCounter--;
					
                    if (errorCounter == 0)
                    {
                        throw err;
                    }
				}
            }
            return fileUrl;
        }

        public static string GetConfigPath()
        {
            // license.config is looked up next to the executing assembly.
            return
            System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase.Replace("file:///", ""))
            + @"\license.config";
        }

        /// <summary>
        /// Downloads and parses the XML at url, choosing the proxy from license.config on every
        /// call. The first attempt that loads successfully ends the loop and returns the document.
        /// </summary>
        private XmlDocument GetFileData(string url)
        {
            if (url == null)
                return null;
            XmlDocument doc = new XmlDocument();
            WebRequest wrq = WebRequest.Create(url);

            // proxy settings
            AppConfig licenseData = null;
            string path = GetConfigPath();
            if (File.Exists(path))
            {
                licenseData = new AppConfig(path);
            }

            // The proxy is read from license.config on every call. Without the file, or with
            // another connection type, the system default proxy is used.
            if (licenseData != null && licenseData.ConnectionType == AppConfig.ConnectionTypes.System)
            {
                // System
                wrq.Proxy = WebProxy.GetDefaultProxy();
            }
            else if (licenseData != null && licenseData.ConnectionType == AppConfig.ConnectionTypes.Explicit)
            {
                // Modal for explicit proxy
                wrq.Proxy = HttpsClient.GetWebProxy(ref licenseData);
            }
            else
            {
                // Default
                wrq.Proxy = WebRequest.DefaultWebProxy;
            }



            WebResponse wrp = null;

            int pos;
            int e = 5; // 5x se to zkusi stahnout. jinak se to necheklo.
            bool nacteno = false;
            while (!nacteno && e > 0)
            {
                try
                {
                    pos = 0;
                    try
                    {
                        wrp = wrq.GetResponse();
                        Stream rstr = wrp.GetResponseStream();
                        // The buffer is sized from the response's ContentLength; a response without
                        // one (chunked) is first read whole. The loop keeps
                        // reading until the buffer is full or the stream ends.
                        long length = wrp.ContentLength;
                        if (length < 0) { MemoryStream ms = new MemoryStream(); rstr.CopyTo(ms); ms.Position = 0; rstr = ms; length = ms.Length; }
                        // Example: a ContentLength of 1024 allocates 1024 bytes. If the stream
                        // ends early, the rest of the buffer keeps zero bytes, and these are
                        // decoded along with the text.
                        byte[] data = new byte[length];
                        int c = rstr.Read(data, 0, data.Length);
                        pos += c;
                        while ((c > 0) && (pos < data.Length))
                        {
                            c = rstr.Read(data, pos, data.Length - pos);
                            pos += c;
                        }
                        // The body is always decoded as UTF-8, whatever encoding the response
                        // declares.
                        string xml = System.Text.Encoding.UTF8.GetString(data);
                        try
                        {
                            // A parse failure throws once the stream has been closed, and the
                            // outer catch counts it as a failed attempt.
                            doc.LoadXml(xml);
                            nacteno = true;
                        }
                        finally
                        {
                            rstr.Close();
                        }
                    }
                    finally
                    {
                        // The response is closed after every attempt, whether it succeeded or not.
                        if (wrp != null)
                        {
                            wrp.Close();
                        }
                    }
                }
                catch (Exception err)
                {
                    // There are up to five attempts, with no pause between them. The last failure
                    // is rethrown.
                    e--;
                    if (e == 0)
                    {
                        throw err;
                    }
                }
            }
            return doc;
        }

    }
}
