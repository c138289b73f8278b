/*
 * Sets up the Entity Framework Core context for PostLineContext. OnConfiguring adds the
 * performance command interceptor and, only when no provider was supplied, connects to SQL Server
 * with a ten-minute command timeout. OnModelCreating first applies the assembly's configurations
 * and then registers a long list of entity types, flagging each listed one as excluded from
 * migrations. After that it walks the finished model twice: once to map properties named after
 * their class plus "1" to the column's own name, and once to make every non-owned type without a
 * primary key keyless. Both closing loops see only types already in the model, so they must stay
 * last.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Log = ZallaDor.PostLine.DataEF.Models.Logy.Log;
using static ZallaDor.Ncts.Klient.DatabaseRef;

namespace ZallaDor.PostLine.DataEF.Models
{
	public partial class PostLineContext : DbContext
	{
    /// <summary>
    /// Runs each time a context instance is configured, including instances built with options
    /// passed in from outside; only the connection setup below is skipped in that case.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
      // This is added before the IsConfigured check, so every context gets the performance
      // interceptor, even when a caller has already supplied the provider and connection. Moving
      // it inside the check would drop it for those callers.
      optionsBuilder.AddInterceptors(PerformanceDbCommandInterceptor.Instance);

      // Options passed to the constructor take priority. The SQL Server connection below is only
      // set up when nothing configured a provider first, so tests or hosts that supply their own
      // options keep them.
      if (!optionsBuilder.IsConfigured)
      {
        db.GetConnectionString();
        // CommandTimeout takes whole seconds, so ten minutes becomes (int)600.0 = 600. The limit
        // applies to every command this context runs, and long reports or bulk reads depend on it.
        // If it is lowered, those commands fail with a timeout exception instead of waiting.
        optionsBuilder.UseSqlServer(db.GetConnectionString(), opts => opts.CommandTimeout((int)TimeSpan.FromMinutes(10).TotalSeconds));
      }
    }
    /// <summary>
    /// Every mapped type is registered here with the same single setting: its table is excluded
    /// from migrations. Migrations generated from this model will therefore never create, alter or
    /// drop these tables, and the database schema must be maintained outside Entity Framework. A
    /// new entity added to the context without a matching block here would be treated as
    /// migration-owned, and the next migration would try to create its table.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
      // Each block touches only the migration flag. Keys, column names and relationships come from
      // the entity classes or from the IEntityTypeConfiguration classes of this part, applied here.
      modelBuilder.ApplyConfigurationsFromAssembly(typeof(PostLineContext).Assembly);
      // Entity<T> with an action looks up the entity type for T and adds it to the model if no
      // configuration or DbSet has brought it in yet. It then runs the action at once on that
      // type's builder. A type that is already present is reused, so this block only adds the flag
      // and keeps any keys or mappings applied earlier.
      modelBuilder.Entity < ADRS > (vv => {
        // Metadata is the mutable entity type behind the builder, so the flag is written directly
        // onto the model. This runs after ApplyConfigurationsFromAssembly, so it overrides any
        // false value a configuration set for the same type, because the last value written wins.
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < Adresar > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Removing a block like this one takes the type out of the model when nothing else adds it.
      // Queries over CMR, through Set<CMR>() or a DbSet, then throw because the context no longer
      // knows the type.
      modelBuilder.Entity < CMR > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Types whose names end in View are registered and flagged exactly like the plain tables.
      // Migrations will not try to turn the database objects behind them into tables.
      modelBuilder.Entity < CMRView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // The model built here is created once and cached for the context type. These blocks
      // therefore run on first use of the context, not for every new instance, and a change here
      // takes effect only when the model is built again.
      modelBuilder.Entity < CODP01 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < CODS01 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < COT01 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // The closing column loop compares property names with the CLR type name plus 1. For this
      // type it looks for a property named CasovaRazitkaFiltr1 in any letter case and would map it
      // to column CasovaRazitkaFiltr.
      modelBuilder.Entity < CasovaRazitkaFiltr > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < DovozCP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < DovozCPView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // The name ends in EXC rather than View, but the type gets the same single flag. Nothing in
      // this method reads type-name suffixes, so the suffix does not change how the model treats
      // it.
      modelBuilder.Entity < DovozCPViewEXC > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < DovozESD > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < DovozESDView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // None of these blocks map columns or keys. The shape each type reads comes only from its
      // class properties, its attributes and any configuration applied above. Renaming a property
      // in the class changes the column that EF asks for by convention.
      modelBuilder.Entity < DovozSD > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < DovozSDView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < DovozSVP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < DovozSVPView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ETDO > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ETDOView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ETDU > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ETDUView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < EUR1 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < EUR1View > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < FldNameView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // An upper-case class name makes no difference to the closing loop, because the comparison
      // ignores case. A property Klist1 would map to column Klist, and KLIST1 would map to KLIST.
      // The loop keeps the property's own casing and drops only its final character.
      modelBuilder.Entity < KLIST > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaDovozCP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaTcpP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaTcpPView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaTcpV > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaTcpVView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaVystup > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Flagging a view-backed type affects only migrations. Reading it still needs a database
      // object to exist under the name EF maps the type to, or the first query fails with a
      // database error.
      modelBuilder.Entity < KnihaVystupView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaVyvoz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < KnihaVyvozView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Log resolves through the using alias at the top to the type in the Logy namespace. If that
      // alias were removed and another Log type were imported, this block would register and flag
      // that other type instead.
      modelBuilder.Entity < Log > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < Manifest > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ManifestView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // If a type registered here ends up keyless in the closing loop, EF will not track its
      // instances. Add, Attach, Update or Remove on it throw, and SaveChanges cannot write it.
      // Only a key, from a property found by convention or from a configuration, keeps it writable
      // through the context.
      modelBuilder.Entity < Nastaveni > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // The order of these blocks among themselves does not change the model, since each sets the
      // same flag on a different type. They can be reordered as long as they stay after
      // ApplyConfigurationsFromAssembly and before the two closing loops.
      modelBuilder.Entity < RefTable > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavCMR > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavDovozCP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavDovozESD > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavDovozSD > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavDovozSVP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // The migration flag has no effect at run time. Queries and SaveChanges behave the same with
      // or without it; it only changes what migration scaffolding generates for the table.
      modelBuilder.Entity < StavETD > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavEUR1 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavManifest > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavTcpPrijate > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavTcpVydane > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavVystup > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavVystupEXS > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavVyvoz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavZarukyDotaz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < StavZarukyRegKod > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // EF also adds types it reaches through the navigation properties of registered entities.
      // Such a type is in the model but stays unflagged unless it has its own block here.
      modelBuilder.Entity < TcpPrijate > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < TcpPrijateView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < TcpVydane > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < TcpVydaneView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Without a configured name, EF maps an entity to a table named after the DbSet property
      // that exposes it, or after the CLR type name when there is none. Renaming a class or its
      // DbSet can therefore change the table it reads unless a configuration fixes the name.
      modelBuilder.Entity < Uzivatel > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < Vystup > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < VystupEXS > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < VystupEXSView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < VystupView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < VyuzitiZajisteni > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < Vyvoz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < VyvozView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ZarukyDotaz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ZarukyDotazView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ZarukyRegKod > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ZarukyRegKodView > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ZaznamyTcpP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ZaznamyTcpV > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < Zprava > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // The lower-case names below, with or without prefixes and suffixes, follow the same rule as
      // the types above. Their names must match the database objects as they stand, so keep them
      // unchanged when editing.
      modelBuilder.Entity < anone > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // For this type the closing loop compares each property with baleni1, ignoring case. A
      // property BALENI1 matches: its name has seven characters, so Substring(0, 6) yields BALENI.
      // The property maps to that column while its C# name stays BALENI1.
      modelBuilder.Entity < baleni > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < celu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < celu_DEP > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < celu_DES_CZ > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < celu_exp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < celu_ext > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < chb1 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < citkod > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < citzbo > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // The cs_ types are registered separately from their unprefixed counterparts. Each is its
      // own entity with its own table flag, so excluding one does not exclude the other.
      modelBuilder.Entity < cs_anone > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_badcert > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Here the loop compares against cs_baleni1. If this type had a property named BALENI1, it
      // would not match and would keep BALENI1 as its column name by convention, unless a
      // configuration maps it otherwise.
      modelBuilder.Entity < cs_baleni > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_celu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_chb1 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_citkod > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_citzbo > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_dekll > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_deklnt > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_deklp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_dodmuko > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_dodp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_dokkat > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_dokpre > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_doktyp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_dopr2 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_drudo > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_druhjsd > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_elementy > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_gpa03 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_hospodazs > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_hospodpcd > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_hs6 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_jazyk > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_jistota > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_jm > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_jmodpis > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_kn > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_kraj > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_kurz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_mena > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_mistopn > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_mjt > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_nebchem > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_obchodnioperace > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_oblcislo > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_oblpopis > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_odklad > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_odpady > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_odpadyzv > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_platpre > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_podminky > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_polsa > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_popl > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_prospech > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_rezim_eu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_roldop > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_rolecu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_rozporsz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_tarpkod > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_tarzbozi > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_typskl > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_udv > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_ukazvoko > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_uplacs > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_upresneni > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_vysl > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_zajdl_ko > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_zavtra > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_zeme > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_zpp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_zpuproc > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_zpzast > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < cs_zvlzazn > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < dekll > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // For dekll_v, as for the other types here, the keyless loop checks only whether a primary
      // key exists. EF's key convention picks a property named Id or dekll_vId. Without one of
      // those, or a key set in a configuration, this type becomes keyless.
      modelBuilder.Entity < dekll_v > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < deklnt > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < deklp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < dodmuko > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < dodp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < dokpre > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < dokpre_v > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < doktyp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < doktyp_d > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < doktyp_v > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < drudo > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < drudo_d > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < druhjsd > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < elementy > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < priravik_urgence > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < gpa03 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < hs6 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < jazyk > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < jm > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < kn > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < kraj > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < kurz > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < mena > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < mistopn > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < nebchem > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < obchodnioperace > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < odpady > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < odpadyzv > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < podminky > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < polsa > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < prospech > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < rezim_eu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < roldop > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < rolecu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < typskl > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Rows of a keyless type are never tracked. Each query creates new objects, two reads of the
      // same row give two separate instances, duplicate rows come back as separate objects, and
      // edits to them are not saved.
      modelBuilder.Entity < ua_articles > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ua_exports > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ua_exports_details > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ua_hs_gpd > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ucsCisloPovoleniSkladu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // A type in this list that does have a key keeps normal change tracking. The migration flag
      // does not make it read-only, so SaveChanges can still insert, update or delete rows in its
      // table.
      modelBuilder.Entity < ucsIdSubjektu > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ucsKodSchvalenehoUZ > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ucsTaricPopisHistorie > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Entity<T> registers T as a regular entity type. If a configuration had already made the
      // same type owned, this call would fail because an owned type of that name already exists,
      // so owned types must not be added to this list.
      modelBuilder.Entity < ucsZboziHistorie > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ucsZboziHistoriePredlozeneDoklady > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < ucsZajisteni > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < udv > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // v_Adresar and Adresar are judged separately by the closing keyless loop. One can end up
      // keyless while the other keeps a key, and a change to one block does not affect the other
      // type.
      modelBuilder.Entity < v_Adresar > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < v_CasovaRazitkaFiltr > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < v_Zprava > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // vysl, vysl_cuexp and vysl_cuext are three distinct types. The column loop checks each one
      // against its own name plus 1, so a property VYSL1 is renamed to column VYSL only on vysl;
      // on the other two it keeps its own name.
      modelBuilder.Entity < vysl > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < vysl_cuexp > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < vysl_cuext > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zajdl_ko > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zajdl_ko_ncts > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zavtra > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zbozkod > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zbozkod_v > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zeme > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zeme63 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zeme71 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // Names that end in a digit follow the same rule. For zeme9 the loop looks for a property
      // ZEME91 in any case and strips only the last character, giving column ZEME9. For zeme63 it
      // would look for ZEME631 and map it to ZEME63.
      modelBuilder.Entity < zeme9 > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zeme9_v > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zeme_d > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zeme_v > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zpzast > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zvlzazn > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      modelBuilder.Entity < zvlzazn_d > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // This is the last registration before the two closing loops. A type registered after them
      // would miss both the column renaming and the keyless marking. If it had no key, EF would
      // reject the model during validation because every regular entity type needs a primary key
      // or HasNoKey.
      modelBuilder.Entity < zvlzazn_v > (vv => {
        vv.Metadata.SetIsTableExcludedFromMigrations(true);
      }
      );
      // A code-list column named like its table (BALENI of baleni) stands in the class as BALENI1, the name a
      // property gets when it would equal its class's; it maps to the column's own name.
      foreach (var entityType in modelBuilder.Model.GetEntityTypes())
        foreach (var property in entityType.GetProperties())
          if (property.Name.Equals(entityType.ClrType.Name + "1", StringComparison.OrdinalIgnoreCase))
            property.SetColumnName(property.Name.Substring(0, property.Name.Length - 1));
      // The legacy tables and code lists that neither a key property nor a configuration keys are
      // read only through EF (they are written through MSSQL), so they are mapped keyless.
      foreach (var entityType in modelBuilder.Model.GetEntityTypes().ToList())
        if (entityType.FindPrimaryKey() == null && !entityType.IsOwned())
          modelBuilder.Entity(entityType.ClrType).HasNoKey();
    }
	}
}
