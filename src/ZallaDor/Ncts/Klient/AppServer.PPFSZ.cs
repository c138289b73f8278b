/*
 * Builds one summary row per customs document in the Data table of a PPFSZ object. It covers
 * import, export and inbound and outbound transit documents, drawn from two kinds of source. The
 * older DataTable lists come from db and apply the user's filter only while it is active. The
 * newer queryables come from Queries and are scoped by the user alone. Every Prepare method writes
 * the same column names and only appends rows, so calling several of them on one PPFSZ merges
 * their documents into one table. The SpocitejCelníHodnotu overloads total item values for the
 * older document types; the newer ones sum their items inline.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Common;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient {
  public partial class AppServer : MarshalByRefObject, IAppServer {
    #region vnitřní proměnné

    /// <summary>
    /// Handler signatures for the class's list, document and message events, each pairing the
    /// sender with its own EventArgs type.
    /// </summary>
    internal delegate void VyvozSeznamEventHandler(object sender, VyvozSeznamEventArgs args);
    internal delegate void TcpSeznamEventHandler(object sender, TcpSeznamEventArgs args);
    internal delegate void DovozSeznamEventHandler(object sender, DovozSeznamEventArgs args);
    internal delegate void ZarukySeznamEventHandler(object sender, ZarukySeznamEventArgs args);
    internal delegate void IntrastatSeznamEventHandler(object sender, IntrastatSeznamEventArgs args);
    internal delegate void DocListEventHandler(object sender, DocListEventArgs args);
    internal delegate void DocumentToAutoSendEventHandler(object sender, DocumentToAutoSendEventArgs args);
    internal delegate void ZprávaEventHandler(object sender, ZprávaEventArgs args);
    internal delegate void DokladSeznamEventHandler(object sender, DokladSeznamEventArgs args);
    internal delegate void CMRSeznamEventHandler(object sender, CMRSeznamEventArgs args);
    internal delegate void EUR1SeznamEventHandler(object sender, EUR1SeznamEventArgs args);

    #endregion

    /// <summary>
    /// Adds rows for imports, skipping records that have a Metadata_DovozSOId. Each optional date
    /// is written only when it has a value, so a missing date leaves the column at its default. A
    /// missing item count becomes 0 and a missing state becomes an empty string.
    /// </summary>
    private void PrepareDDovozCPPPFSZ(Uživatel uživatel, PPFSZ data) {
      IQueryable<DDovozCP> qsDDovozCP = Queries.GetQSDDovozCP(uživatel);

      // The Where is applied to the IQueryable before enumeration, so the provider can filter
      // before rows are loaded.
      foreach (DDovozCP oDDovozCP in qsDDovozCP.Where(x => x.Metadata_DovozSOId == null)) {
        DataRow newRow = data.Data.NewRow();
        newRow["MODUL"] = "DDovozCP";
        newRow["CU"] = oDDovozCP.CustomsOfficeOfImport_referenceNumber;
        newRow["NAZEV"] = oDDovozCP.Metadata_Nazev;
        newRow["REF_CISLO"] = oDDovozCP.Metadata_referenceNumberUCR;
        if (oDDovozCP.Metadata_Vytvoreno.HasValue)
          newRow["DATUM_VYTVORENI"] = oDDovozCP.Metadata_Vytvoreno;
        if (oDDovozCP.Metadata_DeklaracePodana.HasValue)
          newRow["DATUM_PODANI"] = oDDovozCP.Metadata_DeklaracePodana;
        if (oDDovozCP.ImportOperation_declarationAcceptanceDate.HasValue)
          newRow["DATUM_ZAPISU"] = oDDovozCP.ImportOperation_declarationAcceptanceDate;
        newRow["MRN"] = oDDovozCP.ImportOperation_MRN;
        newRow["EORI"] = oDDovozCP.Importer_identificationNumber;
        newRow["ODESILATEL"] = oDDovozCP.Metadata_Exporter_name;
        newRow["PRIJEMCE"] = oDDovozCP.Importer_name;
        newRow["POCET_POLOZEK"] = oDDovozCP.Metadata_PocetPolozek ?? 0;
        // The stored state number is cast to the DDovozCPStav enum, and the text shown is that
        // member's DescriptionAttr.
        newRow["STAV"] = oDDovozCP.Metadata_Stav == null ? string.Empty : ((DDovoz_CP.DDovozCPStav)oDDovozCP.Metadata_Stav).DescriptionAttr();
        if (oDDovozCP.Payment_payableAmount != null)
          newRow["CELNI_DLUH"] = oDDovozCP.Payment_payableAmount;
        newRow["INFO"] = oDDovozCP.Metadata_Info;
        newRow["PODEPSAN"] = oDDovozCP.Representative_ContactPerson_name;
        data.Data.Rows.Add(newRow);
      }
    }

    /// <summary>
    /// The filter argument is null whenever FiltrAktivní is false, so the whole user list is read.
    /// For each list row, the Id loads the full export through NačtiVyvoz, which costs one extra
    /// load per document. Dates, parties, counts, state and info are copied from the list row
    /// unchanged, while office, MRN, EORI and signer come from the loaded document.
    /// </summary>
    private void PrepareVyvozPPFSZ(Uživatel uživatel, PPFSZ data) {
      var dsVyvoz = db.NačtiSeznamVyvoz(uživatel, uživatel.Nastavení.FiltrAktivní ? uživatel.Nastavení.Filtr : null);

      foreach (DataRow row in dsVyvoz.Rows) {
        VyvozData vyvoz = NačtiVyvoz((int)row["Id"]);

        DataRow newRow = data.Data.NewRow();
        newRow["MODUL"] = "Vývoz";
        newRow["CU"] = vyvoz.COEXP01;
        newRow["NAZEV"] = vyvoz.Nazev;
        newRow["REF_CISLO"] = vyvoz.H06;
        newRow["DATUM_VYTVORENI"] = row["Vytvoreno"];
        newRow["DATUM_PODANI"] = row["DeklaracePodana"];
        newRow["DATUM_ZAPISU"] = row["DatumZapisu"];
        newRow["MRN"] = vyvoz.H01;
        newRow["EORI"] = vyvoz.TE07;
        newRow["ODESILATEL"] = row["Odesilatel"];
        newRow["PRIJEMCE"] = row["Prijemce"];
        newRow["POCET_POLOZEK"] = row["PocetPolozek"];
        newRow["STAV"] = row["Stav"];
        // The sum of every set G27 item value, for example items of 100.5, unset and 200 give
        // 300.5.
        newRow["CELNI_HODNOTA"] = SpocitejCelníHodnotu(vyvoz);
        newRow["INFO"] = row["Info"];
        newRow["PODEPSAN"] = vyvoz.REP01;
        
        data.Data.Rows.Add(newRow);
      }
    }

    /// <summary>
    /// Each header from the queryable is reloaded by UUID through VVyvozGet, so the goods items are
    /// available for the value total. Header fields are still read from the queryable instance.
    /// </summary>
    private void PrepareVVyvozPPFSZ(Uživatel uživatel, PPFSZ data) {
      IQueryable<ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz> qsVVyvoz = Queries.GetQSVVyvoz(uživatel);

      foreach (var _vvyvoz in qsVVyvoz) {
        VVyvoz vvyvoz = Queries.VVyvozGet(_vvyvoz.UUID);
        decimal sumaCelniHodnota = 0;

        // Items whose statisticalValue is null are skipped, so values 10, null and 5 give 15. A
        // document with no items yields 0.
        foreach (var commodity in vvyvoz.GoodsShipment_GoodsItem) {
          if (commodity.statisticalValue is not null) {
            sumaCelniHodnota += (decimal)commodity.statisticalValue!;
          }
        }

        DataRow newRow = data.Data.NewRow();
        newRow["ODESILATEL"] = _vvyvoz.GoodsShipment_Consignment_Consignor_name;
        newRow["PRIJEMCE"] = _vvyvoz.GoodsShipment_Consignment_Consignee_name;
        newRow["MODUL"] = "Vývoz";
        newRow["CU"] = _vvyvoz.CustomsOfficeOfExport_referenceNumber;
        newRow["NAZEV"] = _vvyvoz.Metadata_Nazev;
        newRow["REF_CISLO"] = _vvyvoz.GoodsShipment_Consignment_referenceNumberUCR;
        if (_vvyvoz.Metadata_Vytvoreno != null)
          newRow["DATUM_VYTVORENI"] = _vvyvoz.Metadata_Vytvoreno!;
        if (_vvyvoz.Metadata_DeklaracePodana != null)
          newRow["DATUM_PODANI"] = _vvyvoz.Metadata_DeklaracePodana!;
        if (_vvyvoz.ExportOperation_releaseDate != null)
          newRow["DATUM_ZAPISU"] = _vvyvoz.ExportOperation_releaseDate!;
        newRow["MRN"] = _vvyvoz.ExportOperation_MRN;
        newRow["EORI"] = _vvyvoz.Exporter_identificationNumber;
        newRow["POCET_POLOZEK"] = _vvyvoz.Metadata_PocetPolozek ?? 0;
        // Metadata_Stav is cast without a null check, so every record here is expected to carry a
        // state.
        newRow["STAV"] = ((Ncts.Klient.Vyvoz.VyvozStav)_vvyvoz.Metadata_Stav!).DescriptionAttr();
        newRow["CELNI_HODNOTA"] = sumaCelniHodnota;
        newRow["INFO"] = _vvyvoz.Metadata_Info;
        newRow["PODEPSAN"] = _vvyvoz.Representative_ContactPerson_name;

        data.Data.Rows.Add(newRow);
      }
    }

    /// <summary>
    /// Issued transit documents get the same reload-by-UUID treatment. The customs value is
    /// totalled across every house consignment and every item inside it.
    /// </summary>
    private void PrepareTcpVPPFSZ(Uživatel uživatel, PPFSZ data) {
      IQueryable<TcpV> qsTcpV = Queries.GetQSTcpV(uživatel);

      foreach (var _tcpV in qsTcpV) {
        var tcpV = Queries.TcpVGet(_tcpV.UUID);
        decimal sumaCelniHodnota = 0;

        foreach (var houseConsignment in tcpV.Consignment_HouseConsignment) {
          // Nested loop: for house consignments holding items of 50 and 30, and 20 with null, the
          // total is 100 because nulls are skipped.
          foreach (var consignmentItem in houseConsignment.ConsignmentItem) {
            if (consignmentItem.Metadata_CelniHodnota is not null) {
              sumaCelniHodnota += (decimal)consignmentItem.Metadata_CelniHodnota!;
            }
          }
        }

        DataRow newRow = data.Data.NewRow();
        newRow["ODESILATEL"] = _tcpV.Consignment_Consignor_name;
        newRow["PRIJEMCE"] = _tcpV.Consignment_Consignee_name;
        // Uses the same MODUL label as the older issued-transit list, so both sources appear under
        // one module.
        newRow["MODUL"] = "Tranzit V";
        newRow["CU"] = _tcpV.CustomsOfficeOfDeparture_referenceNumber;
        newRow["NAZEV"] = _tcpV.Metadata_Nazev;
        newRow["REF_CISLO"] = _tcpV.Consignment_referenceNumberUCR;
        if (_tcpV.Metadata_Vytvoreno != null)
          newRow["DATUM_VYTVORENI"] = _tcpV.Metadata_Vytvoreno!;
        if (_tcpV.Metadata_DeklaracePodana != null)
          newRow["DATUM_PODANI"] = _tcpV.Metadata_DeklaracePodana!;
        if (_tcpV.TransitOperation_releaseDate != null)
          newRow["DATUM_ZAPISU"] = _tcpV.TransitOperation_releaseDate!;
        newRow["MRN"] = _tcpV.TransitOperation_MRN;
        newRow["EORI"] = _tcpV.Consignment_Consignor_identificationNumber;
        newRow["POCET_POLOZEK"] = _tcpV.Metadata_PocetPolozek ?? 0;
        newRow["STAV"] = ((TcpVydaneStav)_tcpV.Metadata_Stav!).DescriptionAttr();
        newRow["CELNI_HODNOTA"] = sumaCelniHodnota;
        newRow["INFO"] = _tcpV.Metadata_Info;
        newRow["PODEPSAN"] = _tcpV.Representative_ContactPerson_name;

        data.Data.Rows.Add(newRow);
      }
    }

    /// <summary>
    /// Received transit rows leave CELNI_HODNOTA, REF_CISLO and PODEPSAN unset. CU comes from the
    /// actual destination office and EORI from the consignee rather than the consignor.
    /// </summary>
    private void PrepareTcpPPPFSZ(Uživatel uživatel, PPFSZ data) {
      IQueryable<TcpP> qsTcpP = Queries.GetQSTcpP(uživatel);

      foreach (var _tcpP in qsTcpP) {
        DataRow newRow = data.Data.NewRow();
        newRow["ODESILATEL"] = _tcpP.Consignment_Consignor_name;
        newRow["PRIJEMCE"] = _tcpP.Consignment_Consignee_name;
        newRow["MODUL"] = "Tranzit P";
        newRow["CU"] = _tcpP.CustomsOfficeOfDestinationActual_referenceNumber;
        newRow["NAZEV"] = _tcpP.Metadata_Nazev;
        if (_tcpP.Metadata_Vytvoreno != null)
          newRow["DATUM_VYTVORENI"] = _tcpP.Metadata_Vytvoreno!;
        if (_tcpP.Metadata_DeklaracePodana != null)
          newRow["DATUM_PODANI"] = _tcpP.Metadata_DeklaracePodana!;
        if (_tcpP.TransitOperation_declarationAcceptanceDate != null)
          newRow["DATUM_ZAPISU"] = _tcpP.TransitOperation_declarationAcceptanceDate!;
        newRow["MRN"] = _tcpP.TransitOperation_MRN;
        newRow["EORI"] = _tcpP.Consignment_Consignee_identificationNumber;
        newRow["POCET_POLOZEK"] = _tcpP.Metadata_PocetPolozek ?? 0;
        // As with the other newer sources, the state is cast without a null check to
        // TcpPrijateStav.
        newRow["STAV"] = ((TcpPrijateStav)_tcpP.Metadata_Stav!).DescriptionAttr();
        newRow["INFO"] = _tcpP.Metadata_Info;

        data.Data.Rows.Add(newRow);
      }
    }

    /// <summary>
    /// Mirrors PrepareVyvozPPFSZ for older issued transit: list rows give the dates, parties and
    /// state, and NačtiTcpVydané loads the document for office, MRN, EORI, signer and value.
    /// </summary>
    private void PrepareTranzitVPPFSZ(Uživatel uživatel, PPFSZ data) {
      var dsTranzitV = db.NačtiSeznamTcpVydané(uživatel, uživatel.Nastavení.FiltrAktivní ? uživatel.Nastavení.Filtr : null);

      foreach (DataRow row in dsTranzitV.Rows) {
        TcpVydane tranzit = NačtiTcpVydané((int)row["Id"]);
     
        DataRow newRow = data.Data.NewRow();
        newRow["MODUL"] = "Tranzit V"; 
        newRow["CU"] = tranzit.CODP01;
        newRow["NAZEV"] = tranzit.Nazev;
        newRow["DATUM_VYTVORENI"] = row["Vytvoreno"];
        newRow["DATUM_PODANI"] = row["DeklaracePodana"];
        newRow["DATUM_ZAPISU"] = row["DatumZapisu"];
        newRow["MRN"] = tranzit.H01;
        newRow["EORI"] = tranzit.TCR07;
        newRow["ODESILATEL"] = row["Odesilatel"];
        newRow["PRIJEMCE"] = row["Prijemce"];
        newRow["POCET_POLOZEK"] = row["PocetPolozek"];
        newRow["STAV"] = row["Stav"];
        // Resolves to the TcpVydane overload, which totals the set G18N values.
        newRow["CELNI_HODNOTA"] = SpocitejCelníHodnotu(tranzit);
        newRow["INFO"] = row["Info"];
        newRow["PODEPSAN"] = tranzit.REP01;
        
        data.Data.Rows.Add(newRow);
      }
    }

    /// <summary>
    /// Older received transit follows the same list-then-load pattern. The filing date, however,
    /// comes from the loaded document rather than the list row.
    /// </summary>
    private void PrepareTranzitPPPFSZ(Uživatel uživatel, PPFSZ data) {
      var dsTranzitP = db.NačtiSeznamTcpPřijaté(uživatel, uživatel.Nastavení.FiltrAktivní ? uživatel.Nastavení.Filtr : null);

      foreach (DataRow row in dsTranzitP.Rows) {
        TcpPrijate tranzit = NačtiTcpPřijaté((int)row["Id"]);

        DataRow newRow = data.Data.NewRow();
        newRow["MODUL"] = "Tranzit P";
        newRow["CU"] = tranzit.CODP01;
        newRow["NAZEV"] = tranzit.Nazev;
        newRow["DATUM_VYTVORENI"] = row["Vytvoreno"];
        // H30 is parsed only when set, as an exact eight-digit yyyyMMdd string under the invariant
        // culture. Any other shape throws FormatException and stops the whole method, and rows
        // already added stay in the table.
        if (tranzit.H30.IsSet)
          newRow["DATUM_PODANI"] = DateTime.ParseExact((string)tranzit.H30, "yyyyMMdd", CultureInfo.InvariantCulture);
        newRow["DATUM_ZAPISU"] = row["DatumZapisu"];
        newRow["MRN"] = tranzit.H01;
        newRow["EORI"] = tranzit.TCR07;
        newRow["ODESILATEL"] = row["Odesilatel"];
        newRow["PRIJEMCE"] = row["Prijemce"];
        newRow["POCET_POLOZEK"] = row["PocetPolozek"];
        newRow["STAV"] = row["Stav"];
        newRow["INFO"] = row["Info"];
        
        data.Data.Rows.Add(newRow);
      }
    }

    /// <summary>
    /// Import overload: adds every set G38 through its conversion to long and returns a long rather
    /// than a decimal. An import with no G items returns 0.
    /// </summary>
    private static long SpocitejCelníHodnotu(Dovoz_CP.DovozCP dovoz) {
      long sumaHodnot = 0;

      // Unset G38 values are ignored rather than counted as zero, so they do not affect the total.
      foreach (Dovoz_CP.G g in dovoz.G) {
        if (g.G38.IsSet) {
          sumaHodnot += (long)g.G38;
        }
      }
      return sumaHodnot;
    }

    /// <summary>
    /// Export overload: accumulates the set G27 values as decimal, so fractional amounts are kept.
    /// </summary>
    private static decimal SpocitejCelníHodnotu(VyvozData vyvoz) {
      decimal sumaHodnot = 0;

      // An export without G items returns 0, which is what lands in CELNI_HODNOTA.
      foreach (Vyvoz.G g in vyvoz.G) {
        if (g.G27.IsSet) {
          sumaHodnot += (decimal)g.G27;
        }
      }
      return sumaHodnot;
    }

    /// <summary>
    /// Transit overload: the typed range variable in the query casts each element of tranzit.G to
    /// Tcp.G. The where clause keeps only items whose G18N is set.
    /// </summary>
    private static decimal SpocitejCelníHodnotu(TcpVydane tranzit) {
      decimal sumaHodnot = 0;

      foreach (VelkeCislo g18N in from Tcp.G g in tranzit.G where g.G18N.IsSet select g.G18N) {
        // Each value passes through VelkeCislo's conversion to long before being added to the
        // decimal total.
        sumaHodnot += (long)g18N;
      }

      return sumaHodnot;
    }
  }
}
