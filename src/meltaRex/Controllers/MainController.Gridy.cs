/*
 * Shows a stored message in a browser window, builds a JSD XML fragment from an export record,
 * runs XSLT templates loaded from a separate resource assembly, exposes one grid accessor per
 * module, and generates LRN strings from a GUID. ZobrazZprávu reads the message through Páťa,
 * marks it read and passes its HTML through two EmbeddedResourceHelper steps before display.
 * GetJSDXmlData fills a fixed CZ599A skeleton and returns its JSD node, which can then be handed
 * as a document to Transform. Each grid property asks ModulyController for a module by its
 * TypModuluEnum value and returns that module's grid, or null when no module is returned.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using meltaRex.AppServer.DAL;
using meltaRex.Base.Enums;
using meltaRex.Forms;
using meltaRex.Forms.Modul;
using meltaRex.Forms.V2;
using meltaRex.UserControls;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.HTMLTemplates;

namespace meltaRex.Controllers {
  public partial class MainController {
    #region instance properties/fileds




    #endregion

    #region rest

    /// <summary>
    /// Loads the message by id and shows its processed HTML in a WebViewForm titled with the
    /// message title. The wait cursor is set while loading, reset while checking the result, set
    /// again for processing, and the finally block restores the default cursor even when a call
    /// throws.
    /// </summary>
    internal void ZobrazZprávu(int id) {
      Cursor.Current = Cursors.WaitCursor;

      try {
        Zpráva zpráva = Páťa.NačtiZprávu(id);
        Cursor.Current = Cursors.Default;

        // A missing message ends the method silently; the finally block still resets the cursor.
        if (zpráva == null) return;

        Cursor.Current = Cursors.WaitCursor;

        // The read flag is written only for unread messages, so reopening a read message makes no
        // extra call.
        if (!zpráva.Přečteno)
          Páťa.OznačZprávuJakoPřečtenou(zpráva.Id);

        // Order matters: ZpracujHtmlObsahZpravy works on the output of UpdateTemplate, and the
        // form receives the result of both.
        zpráva.Obsah = EmbeddedResourceHelper.UpdateTemplate(zpráva.Obsah);
        zpráva.Obsah = EmbeddedResourceHelper.ZpracujHtmlObsahZpravy(zpráva.Obsah);

        WebViewForm form = new WebViewForm(zpráva.Obsah, false) { Text = zpráva.Titulek, Icon = meltaRexIcon };
        Cursor.Current = Cursors.Default;
        // Show with an owner opens the window non-modally, so the method returns while the window
        // stays open over mainForm.
        form.Show(mainForm);
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Parses a fixed CZ599A/JSD skeleton, writes header values from the export data into its
    /// elements, then appends one G element per goods item. The returned JSD node still belongs to
    /// the local XmlDocument, so its OwnerDocument yields the whole CZ599A tree.
    /// </summary>
    internal XmlNode GetJSDXmlData(ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz) {
      XmlDocument vystupVýměnnýKontejner = new XmlDocument();
      vystupVýměnnýKontejner.LoadXml(@"<CZ599A>
  <JSD stav="""">
    <H>
      <H01></H01>
      <H45></H45>
      <H09></H09>
      <H04></H04>
      <H16N></H16N>
      <H36></H36>
      <CRES14></CRES14>
      <CRES15></CRES15>
      <STHCELKEM></STHCELKEM>
    </H>
    <TDKL>
      <TDKL01></TDKL01>
      <TDKL07></TDKL07>
    </TDKL>
    <REP>
      <REP01></REP01>
      <REP07N></REP07N>
    </REP>
    <COEXP>
      <COEXP01></COEXP01>
    </COEXP>
    <COPEX>
      <COPEX01></COPEX01>
    </COPEX>
  </JSD>
</CZ599A>");

      // Each "//name" query returns the first matching element anywhere in the document; every
      // name in the skeleton occurs once, so the lookup finds the intended element.
      XmlNode prvek = vystupVýměnnýKontejner.SelectSingleNode("//H01");

      if (prvek != null)
        prvek.InnerText = vyvoz.H01;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//H45");

      if (prvek != null)
        prvek.InnerText = vyvoz.H45.ToString();

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//H09");

      if (prvek != null)
        prvek.InnerText = vyvoz.H09;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//H04");

      if (prvek != null)
        prvek.InnerText = vyvoz.H04;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//H16N");

      if (prvek != null)
        prvek.InnerText = vyvoz.H16N;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//H36");

      // The text "not set" counts as no value and leaves H36 empty rather than copying that text.
      if (prvek != null && vyvoz.H36 != "not set")
        prvek.InnerText = vyvoz.H36;
      else
        prvek.InnerText = "";

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//CRES14");

      // CRES14 takes its value from the CRES02 property, not from a property of the same name.
      if (prvek != null)
        prvek.InnerText = vyvoz.CRES02;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//CRES15");

      // Fallback chain: CRES15 is used if set, else CRES12, else empty. Example: CRES15 "not set"
      // and CRES12 "ABC" gives CRES15 element text "ABC".
      if (prvek != null && vyvoz.CRES15 != "not set")
        prvek.InnerText = vyvoz.CRES15;
      else if (prvek != null && vyvoz.CRES12 != "not set")
        prvek.InnerText = vyvoz.CRES12;
      else
        prvek.InnerText = "";

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//STHCELKEM");

      // The total element receives G27Sum, the sum value supplied by the export data.
      if (prvek != null)
        prvek.InnerText = vyvoz.G27Sum.ToString();

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//TDKL01");

      if (prvek != null)
        prvek.InnerText = vyvoz.TDKL01;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//TDKL07");

      if (prvek != null)
        prvek.InnerText = vyvoz.TDKL07;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//REP01");

      if (prvek != null)
        prvek.InnerText = vyvoz.REP01;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//REP07N");

      if (prvek != null)
        prvek.InnerText = vyvoz.REP07N;

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//COEXP01");

      // Unlike H36 and CRES15, this field is tested for null, not for the "not set" text.
      if (prvek != null && vyvoz.COEXP01 != null)
        prvek.InnerText = vyvoz.COEXP01;
      else
        prvek.InnerText = "";

      prvek = vystupVýměnnýKontejner.SelectSingleNode("//COPEX01");

      // The COPEX01 element is filled from the COEXIT01 property.
      if (prvek != null && vyvoz.COEXIT01 != null)
        prvek.InnerText = vyvoz.COEXIT01;
      else
        prvek.InnerText = "";

      // G elements are appended to JSD after its fixed H, TDKL, REP, COEXP and COPEX children, so
      // all items come last in document order.
      XmlNode xmlJsd = vystupVýměnnýKontejner.SelectSingleNode("//JSD");

      // Per item the G element holds G01, G04, G06, G08, G23, G24, G27, then one GZB with GZB01,
      // then the GPD blocks. An empty item list leaves JSD with only the header parts.
      foreach (G g in vyvoz.G) {
        XmlNode gNode = vystupVýměnnýKontejner.CreateElement("G");

        prvek = vystupVýměnnýKontejner.CreateElement("G01");
        prvek.InnerText = g.G01.ToString();
        gNode.AppendChild(prvek);

        prvek = vystupVýměnnýKontejner.CreateElement("G04");
        prvek.InnerText = g.G04;
        gNode.AppendChild(prvek);

        prvek = vystupVýměnnýKontejner.CreateElement("G06");
        prvek.InnerText = g.G06.ToString();
        gNode.AppendChild(prvek);

        prvek = vystupVýměnnýKontejner.CreateElement("G08");
        prvek.InnerText = g.G08.ToString();
        gNode.AppendChild(prvek);

        prvek = vystupVýměnnýKontejner.CreateElement("G23");
        prvek.InnerText = g.G23;
        gNode.AppendChild(prvek);

        prvek = vystupVýměnnýKontejner.CreateElement("G24");
        prvek.InnerText = g.G24;
        gNode.AppendChild(prvek);

        prvek = vystupVýměnnýKontejner.CreateElement("G27");
        prvek.InnerText = g.G27.ToString();
        gNode.AppendChild(prvek);

        XmlNode gzbNode = vystupVýměnnýKontejner.CreateElement("GZB");
        gNode.AppendChild(gzbNode);

        prvek = vystupVýměnnýKontejner.CreateElement("GZB01");
        prvek.InnerText = g.GZB01;
        gzbNode.AppendChild(prvek);

        XmlNode gpdNode = null;

        // One GPD element is added after GZB for each entry, in list order; an item with no
        // entries gets no GPD.
        foreach (GPD gpd in g.GPD) {
          gpdNode = vystupVýměnnýKontejner.CreateElement("GPD");
          gNode.AppendChild(gpdNode);

          prvek = vystupVýměnnýKontejner.CreateElement("GPD01");
          prvek.InnerText = gpd.GPD01;
          gpdNode.AppendChild(prvek);

          prvek = vystupVýměnnýKontejner.CreateElement("GPD02");
          prvek.InnerText = gpd.GPD02;
          gpdNode.AppendChild(prvek);
        }

        // The G element is attached only after all its children are built.
        xmlJsd.AppendChild(gNode);
      }

      return xmlJsd;
    }

    /// <summary>
    /// Reads the XSL text stored under názevŠablony + ".xsl" (for "X" the key is "X.xsl") from the
    /// "Templates.templates" resources of Templates.dll in the folder of the executing assembly,
    /// applies it to xml and returns the output as a string. Any failure, including an empty
    /// template, is rethrown as an ApplicationException naming the template.
    /// </summary>
    public string Transform(XmlDocument xml, string názevŠablony) {
      XslTransform transformace = new XslTransform();
      StringBuilder stringBuilder = new StringBuilder();
      ResourceManager resourceManagerV2 = null;
      try {
        resourceManagerV2 = new ResourceManager(("Templates.templates"), Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
        string obsahVýměnnéhoKontejneru = resourceManagerV2.GetString(názevŠablony + ".xsl");

        // A missing or empty resource throws here; the catch below turns it into the
        // named-template exception.
        if (obsahVýměnnéhoKontejneru == null || obsahVýměnnéhoKontejneru.Length == 0) {
          throw new ApplicationException("Šablona je prázdná.");
        }


        XmlDocument šablonaVýměnnéhoKontejneru = new XmlDocument();
        šablonaVýměnnéhoKontejneru.LoadXml(obsahVýměnnéhoKontejneru);

        // Null resolver and evidence arguments are passed to Load and Transform.
        transformace.Load(šablonaVýměnnéhoKontejneru, null, null);
        transformace.Transform(xml, null, new StringWriter(stringBuilder), null);
        // Resources are released on the success path before returning; the catch releases them
        // when a step fails.
        if (resourceManagerV2 != null)
          resourceManagerV2.ReleaseAllResources();
        return stringBuilder.ToString();
      }
      catch (Exception ex) {
        if (resourceManagerV2 != null)
          resourceManagerV2.ReleaseAllResources();
        // ex.ToString() puts the message and stack trace of the cause into the text; the cause is
        // not attached as InnerException.
        throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
      }
    }

    /// <summary>
    /// Old-style accessor: the module's Grid is cast to the concrete control type; a null Grid
    /// stays null, while a Grid of another type makes the cast throw InvalidCastException.
    /// </summary>
    public UserControls.OldCustomControls.VyvozGridControl GridVyvoz {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Vyvoz, false, true);
        return modul == null ? null : (VyvozGridControl)modul.Grid;
      }
    }

    /// <summary>
    /// The _v2 accessors return the module's GridM as a ModulGrid without any cast.
    /// </summary>
    public UserControls.ModulGrid GridVyvoz_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Vyvoz_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.OldCustomControls.DovozCPGridControl GridDovozCP {
      get
      {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozCP, false, true);
        return modul == null ? null : (DovozCPGridControl)modul.Grid;
      }
    }
    
    public UserControls.OldCustomControls.TcpVGridControl GridTcpV {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.TranzitVydany, false, true);
        return modul == null ? null : (TcpVGridControl)modul.Grid;
      }
    }

    public UserControls.ModulGrid GridTcpV_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.TranzitVydany_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.OldCustomControls.VystupGridControl GridVystup {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Vystup, false, true);
        return modul == null ? null : (VystupGridControl)modul.Grid;
      }
    }

    public UserControls.ModulGrid GridVystup_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Vystup_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    /// <summary>
    /// Uses the same Zpravy module as SeznamZpráv below but returns its GridM.
    /// </summary>
    public UserControls.ModulGrid GridSeznamZprav {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Zpravy, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.ModulGrid GridDovozPN {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozPN, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.ModulGrid GridDovozDU {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozDU, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.ModulGrid GridDovozZNH_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozZNH_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.ModulGrid GridDovozCP_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozCP_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.OldCustomControls.VystupEXSGridControl GridVystupEXS {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.VystupEXS, false, true);
        return modul == null ? null : (VystupEXSGridControl)modul.Grid;
      }
    }
    public UserControls.ModulGrid GridVystupEXS_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.VystupEXS_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.OldCustomControls.CmrGridControl GridCMR {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Cmr, false, true);
        return modul == null ? null : (CmrGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.ZarukyDotazGridControl GridZarukyDotaz {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.ZarukyDotaz, false, true);
        return modul == null ? null : (ZarukyDotazGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.ZarukyRegKodGridControl GridZarukyRegKod {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.ZarukyRegKod, false, true);
        return modul == null ? null : (ZarukyRegKodGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.Eur1GridControl GridEur1 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Eur1, false, true);
        return modul == null ? null : (Eur1GridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.DovozSDGridControl GridDovozSD {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozSD, false, true);
        return modul == null ? null : (DovozSDGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.DovozESDGridControl GridDovozESD {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozESD, false, true);
        return modul == null ? null : (DovozESDGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.ETDOGridControl GridETDO {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.ETDO, false, true);
        return modul == null ? null : (ETDOGridControl)modul.Grid;
      }
    }
    public UserControls.ModulGrid GridETDO_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.ETDO_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.OldCustomControls.ETDUGridControl GridETDU {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.ETDU, false, true);
        return modul == null ? null : (ETDUGridControl)modul.Grid;
      }
    }

    public UserControls.ModulGrid GridETDU_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.ETDU_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.OldCustomControls.DovozZNHGridControl GridDovozZNH {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozZNH, false, true);
        return modul == null ? null : (DovozZNHGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.IntrastatGridControl GridIntrastat {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Intrastat, false, true);
        return modul == null ? null : (IntrastatGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.ManifestGridControl GridManifest {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Manifest, false, true);
        return modul == null ? null : (ManifestGridControl)modul.Grid;
      }
    }

    public UserControls.ModulGrid GridManifest_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.Manifest_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    public UserControls.OldCustomControls.DovozSVPGridControl GridDovozSVP {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.DovozSVP, false, true);
        return modul == null ? null : (DovozSVPGridControl)modul.Grid;
      }
    }

    public UserControls.OldCustomControls.TcpPGridControl GridTcpP {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.TranzitPrijaty, false, true);
        return modul == null ? null : (TcpPGridControl)modul.Grid;
      }
    }

    public UserControls.ModulGrid GridTcpP_v2 {
      get {
        var modul = ModulyController.GetModul(TypModuluEnum.TranzitPrijaty_v2, false, true);
        return modul == null ? null : modul.GridM;
      }
    }

    /// <summary>
    /// Unlike the other accessors, this one does not test the module for null before reading Grid,
    /// so a null module throws NullReferenceException.
    /// </summary>
    public UserControls.OldCustomControls.SeznamZprávGridControl SeznamZpráv {
      get {
        return (SeznamZprávGridControl)ModulyController.GetModul(TypModuluEnum.Zpravy, false, true).Grid;
      }
    }

    #endregion

    #region LRN

    /// <summary>
    /// Builds a 22-character identifier from a new GUID. Bytes 0–14 are read in three groups of
    /// five (i = 0, 5, 10), each packed into a 40-bit number and written as eight 5-bit characters,
    /// giving 24 characters before truncation; byte 15 is never read.
    /// </summary>
    static internal string NovéLrn() {
      // The alphabet has exactly 32 characters, so every 5-bit index 0–31 maps to one character.
      string portCharacters = "123456789ABCDEFGIJKLMNPRQSTUVXYZ";
      StringBuilder result = new StringBuilder();
      byte[] guid = Guid.NewGuid().ToByteArray();

      for (int i = 0; i < 15; i = i + 5) {
        long number = 0;

        // Each pass adds a byte and shifts left 8, so four bytes land in bits 39–8 and the fifth
        // byte fills bits 7–0 below. Example: bytes 01 02 03 04 05 give 0x0102030405.
        for (int j = 0; j < 4; j++) {
          number += guid[i + j];
          number = number << 8;
        }

        number += guid[i + 4];

        // Characters come from the least significant 5 bits first. For 0x0102030405 the first
        // index is 0x05 = 5, which is '6'.
        for (int j = 0; j < 8; j++) {
          int num = (int)(number & 0x1F);
          result.Append(portCharacters[num]);
          number = number >> 5;
        }
      }

      // Of the 24 characters produced, the last two of the third group are dropped.
      return result.ToString().Substring(0, 22);
    }

    #endregion
  }
}
