/*
 * Plain classes made only of properties, which Entity Framework Core can build from query results.
 * They cover code lists, status lists, document records and the wider read shapes beside them,
 * users, guarantees, and address and message rows. None has behaviour: every member is an
 * auto-property with a public getter and setter, so EF Core can fill instances without a special
 * constructor. Nullable CLR types mark columns that may hold NULL. Non-nullable ones need a value
 * in every row read, because EF Core throws when it meets NULL for a non-nullable property. Only
 * TcpPrijate, TcpVydane, Vystup and Vyvoz point to another type, each through one virtual
 * navigation property.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using System;
using System.Data.Common;
using Newtonsoft.Json;
using Common;
using Database;
using ZallaDor.Ncts.Klient;
using Microsoft.EntityFrameworkCore.SqlServer;
using ReferenceTables.EntityFrameworkConfiguration.Schemas.dbo;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// No property is named Id or prospechId, so EF Core's key convention finds no primary key
    /// here. The type can be mapped only if a key is set up explicitly or it is declared keyless.
    /// Keyless types can be queried but are never tracked or saved through the context.
    /// </summary>
    public class prospech
    {
        public string PROSPECH1 { get; set; }
        /// <summary>
        /// OD and DO are both DateTime?, so a row may leave either bound empty. A comparison such
        /// as OD &lt;= d is false for a null OD, both in C# and in the SQL that EF Core emits, so
        /// such rows drop out of a filter unless null is tested for on its own.
        /// </summary>
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPIS { get; set; }
    }

    /// <summary>
    /// Every property here is nullable, Id included, so any of these columns may be NULL in the
    /// rows this shape reads.
    /// </summary>
    public class RefTable
    {
        public int? TypReference { get; set; }
        public int? TypDokladu { get; set; }
        public int? Id { get; set; }
        public string Reference { get; set; }
        public int? PC0 { get; set; }
        public int? PC1 { get; set; }
        public int? PC2 { get; set; }
    }

    /// <summary>
    /// Like the other upper-case code-list shapes, this class has no Id property that EF Core's key
    /// convention could use. The string columns and the OD and DO pair behave as in prospech.
    /// </summary>
    public class rezim_eu
    {
        public string REZIM_EU1 { get; set; }
        public string CLANEK { get; set; }
        public string REZIM_CZ { get; set; }
        public string CLO { get; set; }
        public string SPD { get; set; }
        public string DPH { get; set; }
        public string PLATCE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPIS { get; set; }
    }

    /// <summary>
    /// No property here is named or typed as a key. If rows are told apart by a combination of
    /// CELU, ROLECU, DOPR2 and the dates, that composite key has to be declared in model
    /// configuration.
    /// </summary>
    public class roldop
    {
        public string CELU { get; set; }
        public string ROLECU { get; set; }
        public string DOPR2 { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class rolecu
    {
        public string ROLECU1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// The int Id is picked up by EF Core's convention as the primary key. Being an int, it is
    /// treated as generated by the database on insert unless configured otherwise. The same Id plus
    /// Popis pair repeats in every Stav class below, so these classes share a shape but are
    /// separate types that cannot be passed for one another.
    /// </summary>
    public class StavCMR
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavDovozCP
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavDovozESD
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavDovozSD
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavDovozSVP
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavETD
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavEUR1
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavManifest
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavTcpPrijate
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavTcpVydane
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavVystup
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavVystupEXS
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavVyvoz
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavZarukyDotaz
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    public class StavZarukyRegKod
    {
        public int Id { get; set; }
        public string Popis { get; set; }
    }

    /// <summary>
    /// Holds Xml as one string, so EF Core reads and writes the whole text together with the other
    /// columns whenever the full entity is loaded.
    /// </summary>
    public class TcpPrijate
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public int? PocetPolozek { get; set; }
        /// <summary>
        /// StavId is a non-nullable int, so every record holds a value. PredchoziStavId beside it
        /// is int? and may be null.
        /// </summary>
        public int StavId { get; set; }
        public int? PredchoziStavId { get; set; }
        /// <summary>
        /// Vytvoreno and NaposledyUpraveno are non-nullable DateTime. A new instance that leaves
        /// them unset carries DateTime.MinValue, and that value is what gets written on save.
        /// </summary>
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        /// <summary>
        /// Aktivni and NarodniTranzit are bool? here but plain bool in TcpPrijateView. Rows read
        /// through the view must therefore hold a value in both columns, or materialization throws.
        /// </summary>
        public bool? Aktivni { get; set; }
        public bool? NarodniTranzit { get; set; }
        public string Poznamka { get; set; }
        public string Info { get; set; }
        public string CUInfo { get; set; }
        public decimal? zmn { get; set; }
        public decimal? zhm { get; set; }
        /// <summary>
        /// Declared virtual so that EF Core's lazy-loading proxies, when enabled, can override it
        /// and load the related row on first access. Without proxies it stays null unless loaded
        /// with Include or assigned by code.
        /// </summary>
        public virtual KnihaTcpP KnihaTcpP { get; set; }
    }

    /// <summary>
    /// Read shape with no navigation property. The text values Vlastnik, Pracoviste and Stav sit
    /// next to the ids VlastnikId and StavId, so each row carries both forms and needs no further
    /// lookup.
    /// </summary>
    public class TcpPrijateView
    {
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public int? PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Nazev { get; set; }
        public bool Aktivni { get; set; }
        public bool NarodniTranzit { get; set; }
        public string Poznamka { get; set; }
        /// <summary>
        /// CisloZapisu and DatumZapisu are nullable, so a row may lack either or both.
        /// </summary>
        public int? CisloZapisu { get; set; }
        public DateTime? DatumZapisu { get; set; }
        public string Info { get; set; }
        public string CUInfo { get; set; }
        public decimal? zmn { get; set; }
        public decimal? zhm { get; set; }
    }

    /// <summary>
    /// Unlike TcpPrijate, PocetPolozek is a required int here. A record always carries a count, and
    /// an instance that leaves it unset saves 0.
    /// </summary>
    public class TcpVydane
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public int PocetPolozek { get; set; }
        public int StavId { get; set; }
        public int? PredchoziStavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        /// <summary>
        /// DeklaracePodana and Propusteno are DateTime?, so null is a valid stored state for each
        /// date.
        /// </summary>
        public DateTime? DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public bool? Aktivni { get; set; }
        public bool? NarodniTranzit { get; set; }
        public string Poznamka { get; set; }
        public DateTime? Propusteno { get; set; }
        public string KodPlatby { get; set; }
        /// <summary>
        /// Castka is decimal? and ZalohaVracena is bool?. ZalohaVracena therefore has three states,
        /// and a check written as ZalohaVracena == true treats null the same as false.
        /// </summary>
        public decimal? Castka { get; set; }
        public string ZalohuVratil { get; set; }
        public DateTime? DatumVraceniZalohy { get; set; }
        public string PoznamkaDoplnInfo { get; set; }
        public bool? ZalohaVracena { get; set; }
        public string TinOdesilatele { get; set; }
        public string TinPrijemce { get; set; }
        public string ZbozovyKod { get; set; }
        /// <summary>
        /// CelkovaCelniHodnota is decimal?. Lifted arithmetic on it yields null when it is null,
        /// for example 100m + null gives null rather than 100.
        /// </summary>
        public decimal? CelkovaCelniHodnota { get; set; }
        public string Info { get; set; }
        public string Refc { get; set; }
        public string Xml { get; set; }
        public string CUInfo { get; set; }
        /// <summary>
        /// Virtual for the same lazy-loading reason as the navigation property in TcpPrijate.
        /// </summary>
        public virtual KnihaTcpV KnihaTcpV { get; set; }
    }

    /// <summary>
    /// Includes Xml. Querying whole view rows reads that text for every row, while a Select
    /// projection that leaves Xml out avoids loading it.
    /// </summary>
    public class TcpVydaneView
    {
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public int PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public DateTime? DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Nazev { get; set; }
        /// <summary>
        /// Plain bool, unlike the bool? on TcpVydane, so the view must never return NULL in Aktivni
        /// or NarodniTranzit.
        /// </summary>
        public bool Aktivni { get; set; }
        public bool NarodniTranzit { get; set; }
        public string Poznamka { get; set; }
        public int? CisloZapisu { get; set; }
        public DateTime? DatumZapisu { get; set; }
        public string Xml { get; set; }
        public string Info { get; set; }
        public string Refc { get; set; }
        public string CUInfo { get; set; }
    }

    /// <summary>
    /// Another code-list shape with no conventional key, read the same way as typskl's neighbours
    /// prospech and rolecu.
    /// </summary>
    public class typskl
    {
        public string TYPSKL1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Names follow the snake_case column style of the ua tables as they stand. The property named
    /// id is what identifies each row.
    /// </summary>
    public class ua_articles
    {
        public int id { get; set; }
        public string part_number { get; set; }
        public string state { get; set; }
        public string description { get; set; }
        public string hs_code { get; set; }
        /// <summary>
        /// gross_weight, net_weight and hs_quantity are decimal?, so a sum such as gross_weight -
        /// net_weight is null whenever either side is null.
        /// </summary>
        public decimal? gross_weight { get; set; }
        public decimal? net_weight { get; set; }
        public decimal? hs_quantity { get; set; }
        public int? user_id { get; set; }
        public string user_name { get; set; }
        /// <summary>
        /// change_date is DateTime? while user_id and user_name are stored side by side, so the
        /// name is a copied value and is not looked up from user_id.
        /// </summary>
        public DateTime? change_date { get; set; }
        public string hs_unit { get; set; }
    }

    public class ua_exports
    {
        public int id { get; set; }
        public string shipment_number { get; set; }
        /// <summary>
        /// import_date and sort_date are strings, not DateTime. Ordering by them is text ordering:
        /// "10" sorts before "9" because '1' comes before '9'. They order as dates only if their
        /// format makes text order match date order.
        /// </summary>
        public string import_date { get; set; }
        public string destination_country { get; set; }
        public string currency_code_for_invoice { get; set; }
        public decimal? invoice_total_amount { get; set; }
        public string shipper_name { get; set; }
        public string shipper_address_line_1 { get; set; }
        public string shipper_city { get; set; }
        public string shipper_postal_code { get; set; }
        public string shipper_country_code { get; set; }
        public string consignee_name { get; set; }
        public string consignee_address_line_1 { get; set; }
        public string consignee_city { get; set; }
        public string consignee_postal_code { get; set; }
        public string consignee_country_code { get; set; }
        public decimal? shipment_weight { get; set; }
        public string shipment_weight_unit { get; set; }
        /// <summary>
        /// shipment_weight_kgm sits beside shipment_weight and shipment_weight_unit, and nothing
        /// here converts between them. Whatever code fills a row has to keep the three consistent.
        /// </summary>
        public decimal? shipment_weight_kgm { get; set; }
        public decimal? number_of_total_packages { get; set; }
        public string package_tracking_number { get; set; }
        public int? user_id { get; set; }
        /// <summary>
        /// vyvoz_id is int?, so an export row may exist with no value here.
        /// </summary>
        public int? vyvoz_id { get; set; }
        public string sort_date { get; set; }
    }

    public class ua_exports_details
    {
        public int id { get; set; }
        /// <summary>
        /// ua_exports_id is a non-nullable int with no navigation property beside it. EF Core
        /// infers no relationship from this class alone, and the link to an ua_exports row is held
        /// purely by value.
        /// </summary>
        public int ua_exports_id { get; set; }
        public int? invoice_line { get; set; }
        public string commodity_code { get; set; }
        public string description { get; set; }
        public decimal? amount { get; set; }
        public string currency_code { get; set; }
        public decimal? unit_quantity { get; set; }
        public string unit_code { get; set; }
        public string country_of_origin { get; set; }
        public string party_number { get; set; }
        public int? user_id { get; set; }
    }

    /// <summary>
    /// The three GPD columns are separate string properties rather than a collection, so code reads
    /// or writes each one by name.
    /// </summary>
    public class ua_hs_gpd
    {
        public int id { get; set; }
        public string hs_code { get; set; }
        public string destination_country { get; set; }
        public string GPD01 { get; set; }
        public string GPD02 { get; set; }
        public string GPD03 { get; set; }
    }

    /// <summary>
    /// Pracoviste is a plain string here, in the other ucs classes, in Uzivatel and in the view
    /// shapes. These classes share it only by value, with no navigation between them.
    /// </summary>
    public class ucsCisloPovoleniSkladu
    {
        public int Id { get; set; }
        public string CisloPovoleniSkladu { get; set; }
        public string Poznamka { get; set; }
        public string Pracoviste { get; set; }
    }

    public class ucsIdSubjektu
    {
        public int Id { get; set; }
        public string IdSubjektu { get; set; }
        public string CisloJednacihoPovoleni { get; set; }
        public string Poznamka { get; set; }
        public string KodoveCislo { get; set; }
        public string Pracoviste { get; set; }
    }

    public class ucsKodSchvalenehoUZ
    {
        public int Id { get; set; }
        public string KodSchvalenehoUZ { get; set; }
        public string Poznamka { get; set; }
        public string Pracoviste { get; set; }
    }

    /// <summary>
    /// Has no Id, and every column except TaricKod and Popis is nullable, including VlastnikId and
    /// DokladTypId, so a key has to be configured explicitly or the type used keyless.
    /// </summary>
    public class ucsTaricPopisHistorie
    {
        public string TaricKod { get; set; }
        public string Popis { get; set; }
        public DateTime? Datum { get; set; }
        public int? VlastnikId { get; set; }
        public int? DokladTypId { get; set; }
    }

    /// <summary>
    /// MaximalniVyse is decimal? and Aktivni is bool?. A null limit and a null active flag are
    /// stored states distinct from 0 and false.
    /// </summary>
    public class ucsZajisteni
    {
        public int Id { get; set; }
        public string Typ { get; set; }
        public string TypNazev { get; set; }
        public string ReferencniCislo { get; set; }
        public string JineOznaceni { get; set; }
        public string NeplatiProES { get; set; }
        public string NeplatiProStaty { get; set; }
        public string Poznamka { get; set; }
        public decimal? MaximalniVyse { get; set; }
        public bool? Aktivni { get; set; }
        public string PristupovyKod { get; set; }
        public string Pracoviste { get; set; }
    }

    /// <summary>
    /// Another code list with no conventional key. It carries ten string and date properties,
    /// including the same OD and DO pair as the other code lists.
    /// </summary>
    public class udv
    {
        public string UDV1 { get; set; }
        public string POPIS { get; set; }
        public string POPIS2 { get; set; }
        public string DV_AB { get; set; }
        public string KVOTR { get; set; }
        public string VYPOCET { get; set; }
        public string VYMERCD { get; set; }
        public string EVCISLO { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Opravneni is a non-nullable 64-bit long, so every row supplies a value and an unset instance
    /// writes 0. Heslo, Klic2FA and Nastaveni are stored as plain strings with no conversion in
    /// this class.
    /// </summary>
    public class Uzivatel
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public string Heslo { get; set; }
        public string Jmeno { get; set; }
        public string Pracoviste { get; set; }
        public long Opravneni { get; set; }
        public string PodpisCertId { get; set; }
        public string Nastaveni { get; set; }
        /// <summary>
        /// Aktivni is bool?, so null, true and false are three distinct stored states.
        /// </summary>
        public bool? Aktivni { get; set; }
        public string SablonaTcpVydane { get; set; }
        public string SablonaTcpPrijate { get; set; }
        public string PodpisCertVyvozId { get; set; }
        public string SablonaVyvoz { get; set; }
        public string SablonaVystup { get; set; }
        public string code { get; set; }
        public string Guid { get; set; }
        public string Klic2FA { get; set; }
    }

    public class vysl
    {
        public string VYSL1 { get; set; }
        public string ROLECU { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string V_V { get; set; }
        public string V_T { get; set; }
    }

    /// <summary>
    /// vysl_cuexp and vysl_cuext have the same four properties, name for name, but are separate
    /// types. A query over one never returns rows of the other.
    /// </summary>
    public class vysl_cuexp
    {
        public string VYSL { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class vysl_cuext
    {
        public string VYSL { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Like TcpPrijate but without NarodniTranzit. PocetPolozek here is int?, not the required int
    /// used by TcpVydane and Vyvoz.
    /// </summary>
    public class Vystup
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public int? PocetPolozek { get; set; }
        public int StavId { get; set; }
        public int? PredchoziStavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        public bool? Aktivni { get; set; }
        public string Poznamka { get; set; }
        public string Info { get; set; }
        /// <summary>
        /// Virtual so that lazy-loading proxies, when enabled, can override it; otherwise it stays
        /// null until loaded or set.
        /// </summary>
        public virtual KnihaVystup KnihaVystup { get; set; }
    }

    /// <summary>
    /// Has no navigation property, unlike Vystup, so nothing related is loaded through this type.
    /// </summary>
    public class VystupEXS
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public int? PocetPolozek { get; set; }
        public int StavId { get; set; }
        public int? PredchoziStavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public DateTime? DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        public bool? Aktivni { get; set; }
        public string Poznamka { get; set; }
        public DateTime? Propusteno { get; set; }
        public string Info { get; set; }
    }

    public class VystupEXSView
    {
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public int? PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public DateTime? DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Nazev { get; set; }
        /// <summary>
        /// Plain bool, so rows read through this view need a non-NULL Aktivni. The view has no
        /// NarodniTranzit column at all.
        /// </summary>
        public bool Aktivni { get; set; }
        public string Poznamka { get; set; }
        public string Xml { get; set; }
    }

    public class VystupView
    {
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public int? PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Nazev { get; set; }
        public bool Aktivni { get; set; }
        public string Poznamka { get; set; }
        public int? CisloZapisu { get; set; }
        public DateTime? DatumZapisu { get; set; }
        public string Info { get; set; }
    }

    /// <summary>
    /// DatumVyuziti and Castka are required, while DatumUvolneni, ZajisteniId and Aktivni are
    /// nullable. A row must always have a date and an amount but may have no end date and no linked
    /// id.
    /// </summary>
    public class VyuzitiZajisteni
    {
        public int Id { get; set; }
        public int? ZajisteniId { get; set; }
        public string Mrn { get; set; }
        public DateTime DatumVyuziti { get; set; }
        public DateTime? DatumUvolneni { get; set; }
        public decimal Castka { get; set; }
        public string Poznamka { get; set; }
        public bool? Aktivni { get; set; }
    }

    /// <summary>
    /// The widest record shape. Beyond the TcpVydane columns it adds Vystoupeno as DateTime? and
    /// PocetPriloh as int?, and both may be null.
    /// </summary>
    public class Vyvoz
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public int PocetPolozek { get; set; }
        public int StavId { get; set; }
        public int? PredchoziStavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public DateTime? DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        public bool? Aktivni { get; set; }
        public string Poznamka { get; set; }
        public DateTime? Propusteno { get; set; }
        public string KodPlatby { get; set; }
        public decimal? Castka { get; set; }
        public string ZalohuVratil { get; set; }
        public DateTime? DatumVraceniZalohy { get; set; }
        public string PoznamkaDoplnInfo { get; set; }
        public bool? ZalohaVracena { get; set; }
        public string TinOdesilatele { get; set; }
        public string TinPrijemce { get; set; }
        public string ZbozovyKod { get; set; }
        public decimal? CelkovaCelniHodnota { get; set; }
        public string Info { get; set; }
        public string Refc { get; set; }
        public DateTime? Vystoupeno { get; set; }
        public int? PocetPriloh { get; set; }
        public string CUInfo { get; set; }
        /// <summary>
        /// Virtual for lazy loading through proxies when enabled, as with the other record
        /// navigation properties.
        /// </summary>
        public virtual KnihaVyvoz KnihaVyvoz { get; set; }
    }

    /// <summary>
    /// Carries TinOdesilatele but not TinPrijemce, so code bound to this view cannot read the
    /// receiver's value from it.
    /// </summary>
    public class VyvozView
    {
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public int PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public DateTime? DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Nazev { get; set; }
        public bool Aktivni { get; set; }
        public string Poznamka { get; set; }
        public int? CisloZapisu { get; set; }
        public DateTime? DatumZapisu { get; set; }
        public string TinOdesilatele { get; set; }
        public string Xml { get; set; }
        public string Info { get; set; }
        public string Refc { get; set; }
        public DateTime? Vystoupeno { get; set; }
        public int? PocetPriloh { get; set; }
        public string CUInfo { get; set; }
    }

    /// <summary>
    /// PocitatZDPH and PocitatVDPH are bool?, so each holds null, true or false, and code must
    /// decide how to treat null.
    /// </summary>
    public class v_Adresar
    {
        public int Id { get; set; }
        public string NazevJmeno { get; set; }
        public string Ulice { get; set; }
        public string PSC { get; set; }
        public string Mesto { get; set; }
        public string Stat { get; set; }
        public string TIN { get; set; }
        public string DIC { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Pozn { get; set; }
        public bool? PocitatZDPH { get; set; }
        public bool? PocitatVDPH { get; set; }
    }

    /// <summary>
    /// Messages is a single string per row, so any list inside it has to be parsed by whoever reads
    /// it.
    /// </summary>
    public class v_CasovaRazitkaFiltr
    {
        public int Id { get; set; }
        public string EORI { get; set; }
        public string Messages { get; set; }
        public string NazevJmeno { get; set; }
    }

    /// <summary>
    /// Every id column here is a non-nullable int, and Precteno is a non-nullable bool. Each must
    /// be non-NULL in every row read, or EF Core throws while building the instance.
    /// </summary>
    public class v_Zprava
    {
        public int Id { get; set; }
        public int Typ { get; set; }
        public string Titulek { get; set; }
        public string Obsah { get; set; }
        public int AdresatId { get; set; }
        public int OdesilatelId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public int TcpVydaneId { get; set; }
        public int TcpPrijateId { get; set; }
        public bool Precteno { get; set; }
        public string MRN { get; set; }
        public int VyvozId { get; set; }
        public int VystupId { get; set; }
        public int DovozESDId { get; set; }
        public int DovozSDId { get; set; }
        public int DovozCPId { get; set; }
        public int VystupEXSId { get; set; }
        public int DovozSVPId { get; set; }
        public int ETDOId { get; set; }
        public int ETDUId { get; set; }
        public int ManifestId { get; set; }
        public string OdesilatelJmeno { get; set; }
        public string AdresatJmeno { get; set; }
    }

    /// <summary>
    /// Code-list shape with no conventional key, carrying the same open-ended OD and DO pair as the
    /// others.
    /// </summary>
    public class zajdl_ko
    {
        public string ZAJDL { get; set; }
        public string POV_CO { get; set; }
        public string ZAR_LIST { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPIS { get; set; }
    }

    /// <summary>
    /// Same four-column pattern as rolecu and typskl: a code string, POPIS and the nullable OD and
    /// DO dates.
    /// </summary>
    public class zajdl_ko_ncts
    {
        public string ZAJDL_KO_NCTS1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }
}
