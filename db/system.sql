-- The users, settings, register books, states, reference table and the views over the legacy documents,
-- as the given SQL of 092 (and 036, 059) reads and writes them. Loaded after documents.sql.

CREATE TABLE IF NOT EXISTS dbo.uzivatel (id serial PRIMARY KEY);
ALTER TABLE dbo.uzivatel ADD COLUMN IF NOT EXISTS login text, ADD COLUMN IF NOT EXISTS heslo text, ADD COLUMN IF NOT EXISTS jmeno text,
  ADD COLUMN IF NOT EXISTS pracoviste text, ADD COLUMN IF NOT EXISTS opravneni bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS podpiscertid text, ADD COLUMN IF NOT EXISTS podpiscertvyvozid text, ADD COLUMN IF NOT EXISTS nastaveni text,
  ADD COLUMN IF NOT EXISTS aktivni boolean NOT NULL DEFAULT true, ADD COLUMN IF NOT EXISTS code text, ADD COLUMN IF NOT EXISTS guid text,
  ADD COLUMN IF NOT EXISTS klic2fa text, ADD COLUMN IF NOT EXISTS datum2fa timestamp,
  ADD COLUMN IF NOT EXISTS sablonavystup text, ADD COLUMN IF NOT EXISTS sablonavyvoz text,
  ADD COLUMN IF NOT EXISTS sablonatcpvydane text, ADD COLUMN IF NOT EXISTS sablonatcpprijate text;
-- A user's templates are read as text (MSSQL.NačtiŠablonu*): an empty one means none saved yet.
ALTER TABLE dbo.uzivatel ALTER COLUMN sablonavystup SET DEFAULT '', ALTER COLUMN sablonavyvoz SET DEFAULT '',
  ALTER COLUMN sablonatcpvydane SET DEFAULT '', ALTER COLUMN sablonatcpprijate SET DEFAULT '';
UPDATE dbo.uzivatel SET sablonavystup = coalesce(sablonavystup, ''), sablonavyvoz = coalesce(sablonavyvoz, ''),
  sablonatcpvydane = coalesce(sablonatcpvydane, ''), sablonatcpprijate = coalesce(sablonatcpprijate, '')
WHERE sablonavystup IS NULL OR sablonavyvoz IS NULL OR sablonatcpvydane IS NULL OR sablonatcpprijate IS NULL;

CREATE TABLE IF NOT EXISTS dbo.nastaveni (klic text PRIMARY KEY, hodnota text);

CREATE TABLE IF NOT EXISTS dbo.reftable (typreference integer, typdokladu integer, id bigint, reference text, pc0 integer, pc1 integer, pc2 integer);
CREATE INDEX IF NOT EXISTS reftable_id ON dbo.reftable (id, typdokladu);
CREATE TABLE IF NOT EXISTS dbo.tmpdovozsdnev (id serial PRIMARY KEY);
ALTER TABLE dbo.tmpdovozsdnev ADD COLUMN IF NOT EXISTS nevmrn text, ADD COLUMN IF NOT EXISTS sd_mrn text, ADD COLUMN IF NOT EXISTS sd_g01 integer;

-- States of the legacy documents (code lists: filled by the code-list updater).
DO $d$ DECLARE s text; BEGIN
  FOREACH s IN ARRAY ARRAY['stavvyvoz','stavvystup','stavvystupexs','stavtcpvydane','stavtcpprijate','stavdovozcp','stavdovozsd','stavdovozsvp',
                           'stavdovozesd','stavdovozznh','stavetd','stavmanifest','stavcmr','staveur1','stavzarukydotaz','stavzarukyregkod'] LOOP
    EXECUTE format('CREATE TABLE IF NOT EXISTS dbo.%I (id integer PRIMARY KEY, popis text)', s);
  END LOOP;
END $d$;

-- Register books: the order number is the row's Id, written when a document is entered (ZapišDoKnihy*).
CREATE TABLE IF NOT EXISTS dbo.knihatcpv (id serial PRIMARY KEY, tcpid integer, datumzapisu timestamp DEFAULT localtimestamp);
CREATE TABLE IF NOT EXISTS dbo.knihatcpp (id serial PRIMARY KEY, tcpid integer, datumzapisu timestamp DEFAULT localtimestamp);
CREATE TABLE IF NOT EXISTS dbo.knihavyvoz (id serial PRIMARY KEY, vyvozid integer, datumzapisu timestamp DEFAULT localtimestamp);
CREATE TABLE IF NOT EXISTS dbo.knihavystup (id serial PRIMARY KEY, vystupid integer, datumzapisu timestamp DEFAULT localtimestamp);
CREATE TABLE IF NOT EXISTS dbo.knihadovozcp (id serial PRIMARY KEY, dovozcpid integer, datumzapisu timestamp DEFAULT localtimestamp);

-- Records of goods in a warehouse (036 forms, 092 PZS counts): received lines (PZS_PP, ZaznamyTcpP) with the quantity and
-- weight still left (zmn, zhm), and the lines written off against them (PZS_PV, ZaznamyTcpV).
CREATE TABLE IF NOT EXISTS dbo.pzs_pp (id serial PRIMARY KEY, idvyvoz integer, pc integer, partnumber text, partnumber2 text,
  mn numeric, zmn numeric, hm numeric, zhm numeric, faktura text);
CREATE TABLE IF NOT EXISTS dbo.pzs_pv (id serial PRIMARY KEY, iddovozcp integer, idpp integer, mn numeric, pc integer);
CREATE TABLE IF NOT EXISTS dbo.zaznamytcpp (id serial PRIMARY KEY, idtcpp integer, pc integer, partnumber text, partnumber2 text,
  faktura text, mn numeric, zmn numeric, hm numeric, zhm numeric);
CREATE TABLE IF NOT EXISTS dbo.zaznamytcpv (id serial PRIMARY KEY, idtcpv integer, typdokladu integer, idztcpp integer, idtcpp integer,
  mn numeric, pc integer, hm numeric);

-- Licence observation (sp_Licence_*): sessions of the client and the modules it uses.
CREATE TABLE IF NOT EXISTS dbo.licenceuzivatelskarelace (id bigserial PRIMARY KEY, uzivatelid integer, instanceid uuid, windowssid text,
  windowsuzivatel text, terminalserver text, processsessionid integer, klientverze text, idempotencykey uuid,
  zahajeno timestamp DEFAULT localtimestamp, posledniheartbeat timestamp DEFAULT localtimestamp, ukonceno timestamp, duvod text);
CREATE TABLE IF NOT EXISTS dbo.licencepouzitimodulu (id bigserial PRIMARY KEY, sessionid bigint, modulkod text, idempotencykey uuid,
  zahajeno timestamp DEFAULT localtimestamp, ukonceno timestamp);

-- Views of the document lists: the document, its owner's name and workplace, its state's text, its book entry.
DO $d$ DECLARE r record; cols text; BEGIN
  FOR r IN SELECT * FROM (VALUES
      ('vyvoz','stavvyvoz','knihavyvoz','vyvozid'), ('vystup','stavvystup','knihavystup','vystupid'), ('vystupexs','stavvystupexs',NULL,NULL),
      ('tcpvydane','stavtcpvydane','knihatcpv','tcpid'), ('tcpprijate','stavtcpprijate','knihatcpp','tcpid'), ('dovozcp','stavdovozcp','knihadovozcp','dovozcpid'),
      ('dovozsd','stavdovozsd',NULL,NULL), ('dovozsvp','stavdovozsvp',NULL,NULL), ('dovozesd','stavdovozesd',NULL,NULL), ('dovozznh','stavdovozznh',NULL,NULL),
      ('etdo','stavetd',NULL,NULL), ('etdu','stavetd',NULL,NULL), ('manifest','stavmanifest',NULL,NULL), ('cmr','stavcmr',NULL,NULL),
      ('eur1','staveur1',NULL,NULL), ('zarukydotaz','stavzarukydotaz',NULL,NULL), ('zarukyregkod','stavzarukyregkod',NULL,NULL)) v(doc, stav, kniha, fk)
  LOOP
    -- The document's own columns; its own Vlastnik (DovozSVP: the owner of the goods) shows as VlastnikZB.
    SELECT string_agg(CASE WHEN column_name = 'vlastnik' THEN 'tv.vlastnik AS vlastnikzb' ELSE 'tv.' || quote_ident(column_name) END, ', ' ORDER BY ordinal_position)
      INTO cols FROM information_schema.columns WHERE table_schema = 'dbo' AND table_name = r.doc;
    EXECUTE format('CREATE OR REPLACE VIEW dbo.%I AS SELECT %s, u.jmeno AS vlastnik, u.pracoviste, st.popis AS stav%s FROM dbo.%I tv '
                   'LEFT JOIN dbo.%I st ON tv.stavid = st.id LEFT JOIN dbo.uzivatel u ON tv.vlastnikid = u.id%s',
                   r.doc || 'view', cols, CASE WHEN r.kniha IS NULL THEN '' ELSE ', kn.id AS cislozapisu, kn.datumzapisu' END, r.doc, r.stav,
                   CASE WHEN r.kniha IS NULL THEN '' ELSE format(' LEFT JOIN dbo.%I kn ON tv.id = kn.%I', r.kniha, r.fk) END);
    IF r.kniha IS NOT NULL THEN
      EXECUTE format('CREATE OR REPLACE VIEW dbo.%I AS SELECT kn.id AS poradovecislo, kn.datumzapisu, tv.*, st.popis AS stav FROM dbo.%I kn '
                     'JOIN dbo.%I tv ON tv.id = kn.%I LEFT JOIN dbo.%I st ON tv.stavid = st.id',
                     r.kniha || 'view', r.kniha, r.doc, r.fk, r.stav);
    END IF;
  END LOOP;
END $d$;

CREATE OR REPLACE VIEW dbo.v_zprava AS
  SELECT z.*, a.jmeno AS adresatjmeno, o.jmeno AS odesilateljmeno
  FROM dbo.zprava z LEFT JOIN dbo.uzivatel a ON z.adresatid = a.id LEFT JOIN dbo.uzivatel o ON z.odesilatelid = o.id;
CREATE OR REPLACE VIEW dbo.v_adresar AS SELECT * FROM dbo.adresar;
CREATE OR REPLACE VIEW dbo.v_casovarazitkafiltr AS SELECT * FROM dbo.casovarazitkafiltr;

-- SelectPosledniZprava: the newest message of the one document whose Id is given.
CREATE OR REPLACE FUNCTION dbo.selectposlednizprava(vyvozid integer DEFAULT NULL, vystupid integer DEFAULT NULL, dovozesdid integer DEFAULT NULL,
  etdoid integer DEFAULT NULL, etduid integer DEFAULT NULL, manifestid integer DEFAULT NULL, dovozznhid integer DEFAULT NULL,
  dovozsvpid integer DEFAULT NULL, dovozsdid integer DEFAULT NULL, dovozcpid integer DEFAULT NULL, vystupexsid integer DEFAULT NULL,
  tcpvid integer DEFAULT NULL, tcppid integer DEFAULT NULL, dovozduid integer DEFAULT NULL, ddovozznhid integer DEFAULT NULL,
  ddovozcpid integer DEFAULT NULL, dovozpnid integer DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS $f$
  SELECT max(z.id) FROM dbo.zprava z WHERE z.vyvozid = $1 OR z.vystupid = $2 OR z.dovozesdid = $3 OR z.etdoid = $4 OR z.etduid = $5
    OR z.manifestid = $6 OR z.dovozznhid = $7 OR z.dovozsvpid = $8 OR z.dovozsdid = $9 OR z.dovozcpid = $10 OR z.vystupexsid = $11
    OR z.tcpvydaneid = $12 OR z.tcpprijateid = $13 OR z.dovozduid = $14 OR z.ddovozznhid = $15 OR z.ddovozcpid = $16 OR z.dovozpnid = $17 $f$;

-- UpdateSablona*: a user's template document.
CREATE OR REPLACE FUNCTION dbo.updatesablonavyvoz(uzivatelid integer, xml text) RETURNS void LANGUAGE sql AS 'UPDATE dbo.uzivatel SET sablonavyvoz = $2 WHERE id = $1';
CREATE OR REPLACE FUNCTION dbo.updatesablonavystup(uzivatelid integer, xml text) RETURNS void LANGUAGE sql AS 'UPDATE dbo.uzivatel SET sablonavystup = $2 WHERE id = $1';
CREATE OR REPLACE FUNCTION dbo.updatesablonatcpvydane(uzivatelid integer, xml text) RETURNS void LANGUAGE sql AS 'UPDATE dbo.uzivatel SET sablonatcpvydane = $2 WHERE id = $1';
CREATE OR REPLACE FUNCTION dbo.updatesablonatcpprijate(uzivatelid integer, xml text) RETURNS void LANGUAGE sql AS 'UPDATE dbo.uzivatel SET sablonatcpprijate = $2 WHERE id = $1';

-- SelectVyuzitiZajisteni: the active uses of guarantees for an MRN.
CREATE OR REPLACE FUNCTION dbo.selectvyuzitizajisteni(mrn text) RETURNS SETOF dbo.vyuzitizajisteni LANGUAGE sql STABLE AS
  'SELECT * FROM dbo.vyuzitizajisteni v WHERE v.mrn = $1 AND v.aktivni';
ALTER TABLE dbo.vyuzitizajisteni ADD COLUMN IF NOT EXISTS datumuvolneni timestamp;

-- Licence observation procedures (Vysledek 1 = done, 0 = no open session).
CREATE OR REPLACE FUNCTION dbo.sp_licence_zalozrelaci(uzivatelid integer DEFAULT NULL, instanceid uuid DEFAULT NULL, windowssid text DEFAULT NULL,
  windowsuzivatel text DEFAULT NULL, terminalserver text DEFAULT NULL, processsessionid integer DEFAULT NULL, klientverze text DEFAULT NULL,
  idempotencykey uuid DEFAULT NULL, OUT sessionid bigint) LANGUAGE sql AS $f$
  INSERT INTO dbo.licenceuzivatelskarelace (uzivatelid, instanceid, windowssid, windowsuzivatel, terminalserver, processsessionid, klientverze, idempotencykey)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8) RETURNING id $f$;
CREATE OR REPLACE FUNCTION dbo.sp_licence_zaznamenejheartbeat(sessionid bigint, idempotencykey uuid DEFAULT NULL, OUT vysledek integer) LANGUAGE sql AS $f$
  WITH x AS (UPDATE dbo.licenceuzivatelskarelace SET posledniheartbeat = localtimestamp WHERE id = $1 AND ukonceno IS NULL RETURNING 1)
  SELECT count(*)::integer FROM x $f$;
CREATE OR REPLACE FUNCTION dbo.sp_licence_ukoncirelaci(sessionid bigint, duvod text DEFAULT NULL, OUT vysledek integer) LANGUAGE sql AS $f$
  WITH x AS (UPDATE dbo.licenceuzivatelskarelace SET ukonceno = localtimestamp, duvod = $2 WHERE id = $1 AND ukonceno IS NULL RETURNING 1)
  SELECT count(*)::integer FROM x $f$;
CREATE OR REPLACE FUNCTION dbo.sp_licence_zahajpouzitimodulu(sessionid bigint, modulkod text, idempotencykey uuid DEFAULT NULL, OUT pouzitimoduluid bigint) LANGUAGE sql AS $f$
  INSERT INTO dbo.licencepouzitimodulu (sessionid, modulkod, idempotencykey) VALUES ($1, $2, $3) RETURNING id $f$;
CREATE OR REPLACE FUNCTION dbo.sp_licence_ukoncipouzitimodulu(sessionid bigint, modulkod text, OUT vysledek integer) LANGUAGE sql AS $f$
  WITH x AS (UPDATE dbo.licencepouzitimodulu SET ukonceno = localtimestamp WHERE sessionid = $1 AND modulkod = $2 AND ukonceno IS NULL RETURNING 1)
  SELECT count(*)::integer FROM x $f$;
CREATE OR REPLACE FUNCTION dbo.sp_licence_oznacexpirovanerelace(OUT pocetoznacenych integer) LANGUAGE sql AS $f$
  WITH x AS (UPDATE dbo.licenceuzivatelskarelace SET ukonceno = localtimestamp, duvod = 'expirovano'
             WHERE ukonceno IS NULL AND posledniheartbeat < localtimestamp - interval '10 minutes' RETURNING 1)
  SELECT count(*)::integer FROM x $f$;

-- InsertTaricPopisHistorie: the descriptions used with a TARIC code, for the next declarations.
CREATE TABLE IF NOT EXISTS dbo.ucstaricpopishistorie (id serial PRIMARY KEY);
ALTER TABLE dbo.ucstaricpopishistorie ADD COLUMN IF NOT EXISTS tarickod text, ADD COLUMN IF NOT EXISTS popis text,
  ADD COLUMN IF NOT EXISTS datum timestamp DEFAULT localtimestamp;
CREATE OR REPLACE FUNCTION dbo.inserttaricpopishistorie(tarickod text, popis text) RETURNS void LANGUAGE sql AS
  'INSERT INTO dbo.ucstaricpopishistorie (tarickod, popis) VALUES ($1, $2)';
-- SelectTaricPopisHistorie: the descriptions used with a TARIC code (empty filter = all), for the goods item form.
CREATE OR REPLACE FUNCTION dbo.selecttaricpopishistorie(tarickod text, popis text) RETURNS TABLE (tarickod text, popis text) LANGUAGE sql STABLE AS $f$
  SELECT DISTINCT h.tarickod, h.popis FROM dbo.ucstaricpopishistorie h
  WHERE ($1 = '' OR h.tarickod ILIKE $1 || '%') AND ($2 = '' OR h.popis ILIKE '%' || $2 || '%') $f$;

-- The Intrastat code lists, read by 024 IntrastatDb from this catalog (empty; the code-list updater fills them).
DO $d$ DECLARE t text; BEGIN
  FOREACH t IN ARRAY ARRAY['zeme_i','kn_i','dodp_i','drudo_i','trans_i','pohyb_i','stazna_i'] LOOP
    EXECUTE format('CREATE TABLE IF NOT EXISTS dbo.%I (%I text, popis text, od timestamp, "do" timestamp)', 'cs_' || t, split_part(t, '_', 1));
  END LOOP;
END $d$;
ALTER TABLE dbo.cs_zeme ADD COLUMN IF NOT EXISTS eu text;

-- FakturacePoplatkuTcpVydane: the issued transits submitted in the period (for invoicing their fees), optionally of one
-- recipient TIN and one user; columns as 092 MSSQL.FakturacePoplatkůTcpVydané's table names them.
CREATE OR REPLACE FUNCTION dbo.fakturacepoplatkutcpvydane(pocatecnidatum timestamp, koncovedatum timestamp, tinprijemce text DEFAULT NULL,
  uzivatelid integer DEFAULT NULL)
  RETURNS TABLE (uzivatelid integer, login text, jmenouzivatele text, jmenoprijemce text, tinprijemce text, poznamka text,
                 datumpodani timestamp, sazebnizarazeni text, pocetpolozek integer, mrn text, odesilatel text, celnihodnota integer)
  LANGUAGE sql STABLE AS $f$
  SELECT t.vlastnikid, u.login, u.jmeno, t.prijemce, t.tinprijemce, t.poznamka, t.deklaracepodana, t.zbozovykod, t.pocetpolozek,
         t.mrn, t.odesilatel, round(t.celkovacelnihodnota)::integer
  FROM dbo.tcpvydane t LEFT JOIN dbo.uzivatel u ON u.id = t.vlastnikid
  WHERE t.aktivni AND t.deklaracepodana >= $1 AND t.deklaracepodana <= $2
    AND ($3 IS NULL OR t.tinprijemce = $3) AND ($4 IS NULL OR t.vlastnikid = $4)
  ORDER BY t.deklaracepodana $f$;
-- A book entry is dated when it is written (INSERT INTO Kniha* (..Id) VALUES (..)).
DO $d$ DECLARE t text; BEGIN
  FOREACH t IN ARRAY ARRAY['knihatcpv','knihatcpp','knihavyvoz','knihavystup','knihadovozcp'] LOOP
    EXECUTE format('ALTER TABLE dbo.%I ALTER COLUMN datumzapisu SET DEFAULT localtimestamp', t);
  END LOOP;
END $d$;

-- "Výkon uživatelů" (005 VykonUzivatelu -> MSSQL.VýkonUživatelů, part 092): procedure "VykonUzivatelu" + the TypDokladu name,
-- (TypDokladu.DovozCP = 6 has several names, and the one it prints under depends on the runtime: VykonUzivateluDovoz_CP,
-- with the same procedure under the other names below), one row per document filed (DeklaracePodana) in [PocatecniDatum, KoncoveDatum) (the caller passes the end day + 1): the
-- representative as the document XML holds it (<REP01>..</REP01>, which the caller cuts out), state, MRN, date, items,
-- consignee, note. UzivatelId = int.MinValue means every user, else the documents that user owns; JmenoZastupce (with %)
-- narrows the representative. FiltrVykonu 0 (<nerozhoduje>) is the only state filter the filter form offers for Dovoz CP.
CREATE OR REPLACE FUNCTION dbo.vykonuzivateludovoz_cp(pocatecnidatum timestamp DEFAULT NULL, koncovedatum timestamp DEFAULT NULL,
  filtrvykonu integer DEFAULT 0, uzivatelid integer DEFAULT NULL, jmenozastupce text DEFAULT NULL)
RETURNS TABLE (jmenozastupce text, stavdokladu text, mrn text, datumpodani timestamp, pocetpolozek integer, prijemce text, poznamka text)
LANGUAGE sql STABLE AS $f$
  SELECT substring(d.xml from '<REP01>[^<]*</REP01>'), st.popis, d.mrn, d.deklaracepodana, d.pocetpolozek, d.prijemce, d.poznamka
  FROM dbo.dovozcp d LEFT JOIN dbo.stavdovozcp st ON st.id = d.stavid
  WHERE d.deklaracepodana >= $1 AND d.deklaracepodana < $2
    AND ($4 IS NULL OR $4 = -2147483648 OR d.vlastnikid = $4)
    AND ($5 IS NULL OR d.zastupce LIKE $5)
$f$;
DO $d$ DECLARE n text; BEGIN
  FOREACH n IN ARRAY ARRAY['dovozcp','cp','ncts_dovoz_cp'] LOOP
    EXECUTE format('CREATE OR REPLACE FUNCTION dbo.%I(pocatecnidatum timestamp DEFAULT NULL, koncovedatum timestamp DEFAULT NULL, '
      'filtrvykonu integer DEFAULT 0, uzivatelid integer DEFAULT NULL, jmenozastupce text DEFAULT NULL) RETURNS TABLE (jmenozastupce text, '
      'stavdokladu text, mrn text, datumpodani timestamp, pocetpolozek integer, prijemce text, poznamka text) LANGUAGE sql STABLE AS '
      '$f$ SELECT * FROM dbo.vykonuzivateludovoz_cp($1, $2, $3, $4, $5) $f$', 'vykonuzivatelu' || n);
  END LOOP;
END $d$;

-- The same for the transits (old and v2 modules pass TypDokladu.TcpVydane = 0 / TcpPrijate = 1, under each name those
-- values have): the old table and the v2 table together, the state text of dbo.stavtcpvydane / dbo.stavtcpprijate.
-- FiltrVykonu is the index of the filter form's state list: sent 1 Propuštěno (11), 2 Propuštěno až Uzavřeno (11-13),
-- 3 Uzavřeno (13); received 1 Navrženo až Ukončeno (4-12), 2 Ukončeno (12).
CREATE OR REPLACE FUNCTION dbo.vykonuzivatelutcpvydane(pocatecnidatum timestamp DEFAULT NULL, koncovedatum timestamp DEFAULT NULL,
  filtrvykonu integer DEFAULT 0, uzivatelid integer DEFAULT NULL, jmenozastupce text DEFAULT NULL)
RETURNS TABLE (jmenozastupce text, stavdokladu text, mrn text, datumpodani timestamp, pocetpolozek integer, prijemce text, poznamka text)
LANGUAGE sql STABLE AS $f$
  SELECT d.zastupce, st.popis, d.mrn, d.deklaracepodana, d.pocetpolozek, d.prijemce, d.poznamka
  FROM (SELECT zastupce, stavid, mrn, deklaracepodana, pocetpolozek, prijemce, poznamka, vlastnikid::bigint AS vlastnikid FROM dbo.tcpvydane
        UNION ALL SELECT representative_identificationnumber, metadata_stav, transitoperation_mrn, metadata_deklaracepodana,
          metadata_pocetpolozek, consignment_consignee_name, metadata_poznamka, metadata_vlastnikid::bigint FROM dbo.tcpv) d
  LEFT JOIN dbo.stavtcpvydane st ON st.id = d.stavid
  WHERE d.deklaracepodana >= $1 AND d.deklaracepodana < $2
    AND (COALESCE($3, 0) = 0 OR ($3 = 1 AND d.stavid = 11) OR ($3 = 2 AND d.stavid BETWEEN 11 AND 13) OR ($3 = 3 AND d.stavid = 13))
    AND ($4 IS NULL OR $4 = -2147483648 OR d.vlastnikid = $4)
    AND ($5 IS NULL OR d.zastupce LIKE $5)
$f$;
CREATE OR REPLACE FUNCTION dbo.vykonuzivatelutcpprijate(pocatecnidatum timestamp DEFAULT NULL, koncovedatum timestamp DEFAULT NULL,
  filtrvykonu integer DEFAULT 0, uzivatelid integer DEFAULT NULL, jmenozastupce text DEFAULT NULL)
RETURNS TABLE (jmenozastupce text, stavdokladu text, mrn text, datumpodani timestamp, pocetpolozek integer, prijemce text, poznamka text)
LANGUAGE sql STABLE AS $f$
  SELECT d.zastupce, st.popis, d.mrn, d.deklaracepodana, d.pocetpolozek, d.prijemce, d.poznamka
  FROM (SELECT zastupce, stavid, mrn, deklaracepodana, pocetpolozek, prijemce, poznamka, vlastnikid::bigint AS vlastnikid FROM dbo.tcpprijate
        UNION ALL SELECT traderatdestination_name, metadata_stav, transitoperation_mrn, metadata_deklaracepodana,
          metadata_pocetpolozek, consignment_consignee_name, metadata_poznamka, metadata_vlastnikid::bigint FROM dbo.tcpp) d
  LEFT JOIN dbo.stavtcpprijate st ON st.id = d.stavid
  WHERE d.deklaracepodana >= $1 AND d.deklaracepodana < $2
    AND (COALESCE($3, 0) = 0 OR ($3 = 1 AND d.stavid BETWEEN 4 AND 12) OR ($3 = 2 AND d.stavid = 12))
    AND ($4 IS NULL OR $4 = -2147483648 OR d.vlastnikid = $4)
    AND ($5 IS NULL OR d.zastupce LIKE $5)
$f$;
DO $d$ DECLARE n text; BEGIN
  FOREACH n IN ARRAY ARRAY['tcp','tcpvyvoz','tcpvydané','tcpvydany','tcp_vydane','tranzitvydane','tranzitvydany','tranzitvydaný',
      'vydanitranzitu','tcpvydanýtranzit'] LOOP
    EXECUTE format('CREATE OR REPLACE FUNCTION dbo.%I(pocatecnidatum timestamp DEFAULT NULL, koncovedatum timestamp DEFAULT NULL, '
      'filtrvykonu integer DEFAULT 0, uzivatelid integer DEFAULT NULL, jmenozastupce text DEFAULT NULL) RETURNS TABLE (jmenozastupce text, '
      'stavdokladu text, mrn text, datumpodani timestamp, pocetpolozek integer, prijemce text, poznamka text) LANGUAGE sql STABLE AS '
      '$f$ SELECT * FROM dbo.vykonuzivatelutcpvydane($1, $2, $3, $4, $5) $f$', 'vykonuzivatelu' || n);
  END LOOP;
  FOREACH n IN ARRAY ARRAY['tcppřijaté','tcp_prijate','tcpprijaty','tranzitprijate','tranzitprijaty'] LOOP
    EXECUTE format('CREATE OR REPLACE FUNCTION dbo.%I(pocatecnidatum timestamp DEFAULT NULL, koncovedatum timestamp DEFAULT NULL, '
      'filtrvykonu integer DEFAULT 0, uzivatelid integer DEFAULT NULL, jmenozastupce text DEFAULT NULL) RETURNS TABLE (jmenozastupce text, '
      'stavdokladu text, mrn text, datumpodani timestamp, pocetpolozek integer, prijemce text, poznamka text) LANGUAGE sql STABLE AS '
      '$f$ SELECT * FROM dbo.vykonuzivatelutcpprijate($1, $2, $3, $4, $5) $f$', 'vykonuzivatelu' || n);
  END LOOP;
END $d$;
