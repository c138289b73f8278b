-- The Insert*/Update* procedures of the legacy documents, as PostgreSQL functions (the SqlClient stand-in calls
-- "SELECT * FROM insertx(name => @name, ...)" and reads the OUTPUT parameters Id, Vytvoreno, NaposledyUpraveno from the row).
CREATE OR REPLACE FUNCTION dbo.updatedovozcp(id integer DEFAULT NULL, vytvoreno timestamp DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, refc text DEFAULT NULL, zastupce text DEFAULT NULL, vymer numeric DEFAULT NULL, h16n text DEFAULT NULL, h09 text DEFAULT NULL, clovs text DEFAULT NULL, dopravnecr integer DEFAULT NULL, ucetniidentifikace text DEFAULT NULL, stath integer DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.dovozcp AS t SET vytvoreno = $2, vlastnikid = $3, mrn = $4, nazev = $5, lrn = $6, pocetpolozek = $7, stavid = $8, predchozistavid = $9, odesilatel = $10, prijemce = $11, deklaracepodana = $12, xml = $13, poznamka = $14, propusteno = $15, refc = $16, zastupce = $17, vymer = $18, h16n = $19, h09 = $20, clovs = $21, dopravnecr = $22, ucetniidentifikace = $23, stath = $24, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatecmr(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, evidencnicislo text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.cmr AS t SET vlastnikid = $2, nazev = $3, pocetpolozek = $4, stavid = $5, predchozistavid = $6, odesilatel = $7, prijemce = $8, xml = $9, evidencnicislo = $10, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatezarukydotaz(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.zarukydotaz AS t SET vlastnikid = $2, mrn = $3, nazev = $4, pocetpolozek = $5, stavid = $6, predchozistavid = $7, xml = $8, poznamka = $9, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatezarukyregkod(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.zarukyregkod AS t SET vlastnikid = $2, mrn = $3, nazev = $4, pocetpolozek = $5, stavid = $6, predchozistavid = $7, xml = $8, poznamka = $9, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updateeur1(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, poznamka text DEFAULT NULL, xml text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.eur1 AS t SET vlastnikid = $2, nazev = $3, pocetpolozek = $4, stavid = $5, predchozistavid = $6, odesilatel = $7, prijemce = $8, poznamka = $9, xml = $10, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updateetdo(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, propusteno timestamp DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.etdo AS t SET vlastnikid = $2, mrn = $3, nazev = $4, lrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, odesilatel = $9, prijemce = $10, deklaracepodana = $11, xml = $12, poznamka = $13, refc = $14, propusteno = $15, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updateetdu(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, propusteno timestamp DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.etdu AS t SET vlastnikid = $2, mrn = $3, nazev = $4, lrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, odesilatel = $9, prijemce = $10, deklaracepodana = $11, xml = $12, poznamka = $13, refc = $14, propusteno = $15, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatemanifest(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, lrn text DEFAULT NULL, nazev text DEFAULT NULL, mrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, propusteno timestamp DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.manifest AS t SET vlastnikid = $2, lrn = $3, nazev = $4, mrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, deklaracepodana = $9, xml = $10, poznamka = $11, refc = $12, propusteno = $13, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatedovozznh(id integer DEFAULT NULL, vytvoreno timestamp DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, propusteno timestamp DEFAULT NULL, zastupce text DEFAULT NULL, tax01 numeric DEFAULT NULL, tax02 numeric DEFAULT NULL, tax11 numeric DEFAULT NULL, tax12 numeric DEFAULT NULL, tax21 numeric DEFAULT NULL, tax22 numeric DEFAULT NULL, vymer numeric DEFAULT NULL, h88 text DEFAULT NULL, zakladdph numeric DEFAULT NULL, maxhm numeric DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.dovozznh AS t SET vytvoreno = $2, vlastnikid = $3, mrn = $4, nazev = $5, lrn = $6, pocetpolozek = $7, stavid = $8, predchozistavid = $9, odesilatel = $10, prijemce = $11, deklaracepodana = $12, xml = $13, poznamka = $14, refc = $15, propusteno = $16, zastupce = $17, tax01 = $18, tax02 = $19, tax11 = $20, tax12 = $21, tax21 = $22, tax22 = $23, vymer = $24, h88 = $25, zakladdph = $26, maxhm = $27, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatedovozsvp(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, ukladatel text DEFAULT NULL, vlastnik text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.dovozsvp AS t SET vlastnikid = $2, mrn = $3, nazev = $4, lrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, ukladatel = $9, vlastnik = $10, deklaracepodana = $11, xml = $12, poznamka = $13, propusteno = $14, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatedovozsd(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, zastupce text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.dovozsd AS t SET vlastnikid = $2, mrn = $3, nazev = $4, lrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, odesilatel = $9, prijemce = $10, deklaracepodana = $11, xml = $12, poznamka = $13, propusteno = $14, zastupce = $15, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatetcpvydane(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, narodnitranzit boolean DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, kodplatby text DEFAULT NULL, castka numeric DEFAULT NULL, zalohuvratil text DEFAULT NULL, datumvracenizalohy timestamp DEFAULT NULL, poznamkadoplninfo text DEFAULT NULL, zalohavracena boolean DEFAULT NULL, tinodesilatele text DEFAULT NULL, tinprijemce text DEFAULT NULL, zbozovykod text DEFAULT NULL, celkovacelnihodnota numeric DEFAULT NULL, refc text DEFAULT NULL, zastupce text DEFAULT NULL, h16n text DEFAULT NULL, h04 text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.tcpvydane AS t SET vlastnikid = $2, mrn = $3, nazev = $4, lrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, odesilatel = $9, prijemce = $10, deklaracepodana = $11, xml = $12, narodnitranzit = $13, poznamka = $14, propusteno = $15, kodplatby = $16, castka = $17, zalohuvratil = $18, datumvracenizalohy = $19, poznamkadoplninfo = $20, zalohavracena = $21, tinodesilatele = $22, tinprijemce = $23, zbozovykod = $24, celkovacelnihodnota = $25, refc = $26, zastupce = $27, h16n = $28, h04 = $29, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatetcpprijate(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, narodnitranzit boolean DEFAULT NULL, poznamka text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.tcpprijate AS t SET vlastnikid = $2, mrn = $3, nazev = $4, pocetpolozek = $5, stavid = $6, predchozistavid = $7, odesilatel = $8, prijemce = $9, xml = $10, narodnitranzit = $11, poznamka = $12, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatevystup(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.vystup AS t SET vlastnikid = $2, mrn = $3, nazev = $4, pocetpolozek = $5, stavid = $6, predchozistavid = $7, odesilatel = $8, prijemce = $9, xml = $10, poznamka = $11, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatevystupexs(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, lrn text DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.vystupexs AS t SET vlastnikid = $2, mrn = $3, lrn = $4, nazev = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, odesilatel = $9, prijemce = $10, xml = $11, poznamka = $12, deklaracepodana = $13, propusteno = $14, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertetdo(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.etdo AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, odesilatel, prijemce, xml, poznamka, refc, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertetdu(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.etdu AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, odesilatel, prijemce, xml, poznamka, refc, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertmanifest(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.manifest AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, xml, poznamka, refc, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertdovozznh(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, zastupce text DEFAULT NULL, tax01 numeric DEFAULT NULL, tax02 numeric DEFAULT NULL, tax11 numeric DEFAULT NULL, tax12 numeric DEFAULT NULL, tax21 numeric DEFAULT NULL, tax22 numeric DEFAULT NULL, h88 text DEFAULT NULL, zakladdph numeric DEFAULT NULL, maxhm numeric DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.dovozznh AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, odesilatel, prijemce, xml, poznamka, refc, zastupce, tax01, tax02, tax11, tax12, tax21, tax22, h88, zakladdph, maxhm, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20, $21, $22, $23, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertdovozsvp(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, ukladatel text DEFAULT NULL, vlastnik text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.dovozsvp AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, ukladatel, vlastnik, xml, poznamka, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertdovozsd(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, zastupce text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.dovozsd AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, odesilatel, prijemce, xml, poznamka, zastupce, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertdovozcp(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, refc text DEFAULT NULL, zastupce text DEFAULT NULL, h16n text DEFAULT NULL, h09 text DEFAULT NULL, clovs text DEFAULT NULL, dopravnecr integer DEFAULT NULL, ucetniidentifikace text DEFAULT NULL, stath integer DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.dovozcp AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, odesilatel, prijemce, xml, poznamka, refc, zastupce, h16n, h09, clovs, dopravnecr, ucetniidentifikace, stath, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertvystupexs(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.vystupexs AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, odesilatel, prijemce, xml, poznamka, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertcmr(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, evidencnicislo text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.cmr AS t (vlastnikid, nazev, pocetpolozek, stavid, predchozistavid, odesilatel, prijemce, xml, evidencnicislo, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertzarukydotaz(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.zarukydotaz AS t (vlastnikid, nazev, pocetpolozek, stavid, predchozistavid, xml, poznamka, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertzarukyregkod(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.zarukyregkod AS t (vlastnikid, nazev, pocetpolozek, stavid, predchozistavid, xml, poznamka, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.inserteur1(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.eur1 AS t (vlastnikid, nazev, pocetpolozek, stavid, predchozistavid, odesilatel, prijemce, xml, poznamka, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.inserttcpvydane(vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, narodnitranzit boolean DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, kodplatby text DEFAULT NULL, castka numeric DEFAULT NULL, zalohuvratil text DEFAULT NULL, datumvracenizalohy timestamp DEFAULT NULL, poznamkadoplninfo text DEFAULT NULL, zalohavracena boolean DEFAULT NULL, tinodesilatele text DEFAULT NULL, tinprijemce text DEFAULT NULL, zbozovykod text DEFAULT NULL, celkovacelnihodnota numeric DEFAULT NULL, refc text DEFAULT NULL, zastupce text DEFAULT NULL, h16n text DEFAULT NULL, h04 text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.tcpvydane AS t (vlastnikid, mrn, nazev, lrn, pocetpolozek, stavid, predchozistavid, odesilatel, prijemce, deklaracepodana, xml, narodnitranzit, poznamka, propusteno, kodplatby, castka, zalohuvratil, datumvracenizalohy, poznamkadoplninfo, zalohavracena, tinodesilatele, tinprijemce, zbozovykod, celkovacelnihodnota, refc, zastupce, h16n, h04, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20, $21, $22, $23, $24, $25, $26, $27, $28, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.inserttcpprijate(vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, narodnitranzit boolean DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.tcpprijate AS t (vlastnikid, mrn, nazev, pocetpolozek, stavid, predchozistavid, odesilatel, prijemce, xml, narodnitranzit, poznamka, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertvystup(vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.vystup AS t (vlastnikid, mrn, nazev, pocetpolozek, stavid, predchozistavid, odesilatel, prijemce, xml, poznamka, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatevyvoz(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, kodplatby text DEFAULT NULL, castka numeric DEFAULT NULL, zalohuvratil text DEFAULT NULL, datumvracenizalohy timestamp DEFAULT NULL, poznamkadoplninfo text DEFAULT NULL, zalohavracena boolean DEFAULT NULL, tinodesilatele text DEFAULT NULL, tinprijemce text DEFAULT NULL, zbozovykod text DEFAULT NULL, celkovacelnihodnota numeric DEFAULT NULL, refc text DEFAULT NULL, vystoupeno timestamp DEFAULT NULL, zastupce text DEFAULT NULL, h16n text DEFAULT NULL, h04 text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.vyvoz AS t SET vlastnikid = $2, mrn = $3, nazev = $4, lrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, odesilatel = $9, prijemce = $10, deklaracepodana = $11, xml = $12, poznamka = $13, propusteno = $14, kodplatby = $15, castka = $16, zalohuvratil = $17, datumvracenizalohy = $18, poznamkadoplninfo = $19, zalohavracena = $20, tinodesilatele = $21, tinprijemce = $22, zbozovykod = $23, celkovacelnihodnota = $24, refc = $25, vystoupeno = $26, zastupce = $27, h16n = $28, h04 = $29, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatedovozesd(id integer DEFAULT NULL, vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, zastupce text DEFAULT NULL, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.dovozesd AS t SET vlastnikid = $2, mrn = $3, nazev = $4, lrn = $5, pocetpolozek = $6, stavid = $7, predchozistavid = $8, odesilatel = $9, prijemce = $10, deklaracepodana = $11, xml = $12, poznamka = $13, propusteno = $14, zastupce = $15, naposledyupraveno = localtimestamp
  WHERE t.id = $1
  RETURNING t.naposledyupraveno INTO naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertvyvoz(vlastnikid integer DEFAULT NULL, mrn text DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, propusteno timestamp DEFAULT NULL, kodplatby text DEFAULT NULL, castka numeric DEFAULT NULL, zalohuvratil text DEFAULT NULL, datumvracenizalohy timestamp DEFAULT NULL, poznamkadoplninfo text DEFAULT NULL, zalohavracena boolean DEFAULT NULL, tinodesilatele text DEFAULT NULL, tinprijemce text DEFAULT NULL, zbozovykod text DEFAULT NULL, celkovacelnihodnota numeric DEFAULT NULL, refc text DEFAULT NULL, zastupce text DEFAULT NULL, h16n text DEFAULT NULL, h04 text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.vyvoz AS t (vlastnikid, mrn, nazev, lrn, pocetpolozek, stavid, predchozistavid, odesilatel, prijemce, deklaracepodana, xml, poznamka, propusteno, kodplatby, castka, zalohuvratil, datumvracenizalohy, poznamkadoplninfo, zalohavracena, tinodesilatele, tinprijemce, zbozovykod, celkovacelnihodnota, refc, zastupce, h16n, h04, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20, $21, $22, $23, $24, $25, $26, $27, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertdovozesd(vlastnikid integer DEFAULT NULL, nazev text DEFAULT NULL, lrn text DEFAULT NULL, pocetpolozek integer DEFAULT NULL, stavid integer DEFAULT NULL, predchozistavid integer DEFAULT NULL, deklaracepodana timestamp DEFAULT NULL, propusteno timestamp DEFAULT NULL, odesilatel text DEFAULT NULL, prijemce text DEFAULT NULL, xml text DEFAULT NULL, poznamka text DEFAULT NULL, zastupce text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp, OUT naposledyupraveno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.dovozesd AS t (vlastnikid, nazev, lrn, pocetpolozek, stavid, predchozistavid, deklaracepodana, propusteno, odesilatel, prijemce, xml, poznamka, zastupce, vytvoreno, naposledyupraveno, aktivni, kopiezakazana)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, localtimestamp, localtimestamp, true, false)
  RETURNING t.id, t.vytvoreno, t.naposledyupraveno INTO id, vytvoreno, naposledyupraveno;
END $f$;

-- The messages, the log and the user code lists.
CREATE OR REPLACE FUNCTION dbo.insertzprava(typ integer DEFAULT NULL, titulek text DEFAULT NULL, obsah text DEFAULT NULL, adresatid integer DEFAULT NULL, odesilatelid integer DEFAULT NULL, tcpvydaneid integer DEFAULT NULL, tcpprijateid integer DEFAULT NULL, vyvozid integer DEFAULT NULL, vystupid integer DEFAULT NULL, dovozesdid integer DEFAULT NULL, dovozsvpid integer DEFAULT NULL, dovozsdid integer DEFAULT NULL, dovozcpid integer DEFAULT NULL, vystupexsid integer DEFAULT NULL, etdoid integer DEFAULT NULL, etduid integer DEFAULT NULL, manifestid integer DEFAULT NULL, dovozznhid integer DEFAULT NULL, dovozduid integer DEFAULT NULL, dovozpnid integer DEFAULT NULL, ddovozznhid integer DEFAULT NULL, ddovozcpid integer DEFAULT NULL, precteno boolean DEFAULT NULL, mrn text DEFAULT NULL, OUT id integer, OUT vytvoreno timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.zprava AS t (typ, titulek, obsah, adresatid, odesilatelid, tcpvydaneid, tcpprijateid, vyvozid, vystupid, dovozesdid, dovozsvpid, dovozsdid, dovozcpid, vystupexsid, etdoid, etduid, manifestid, dovozznhid, dovozduid, dovozpnid, ddovozznhid, ddovozcpid, precteno, mrn, vytvoreno) VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20, $21, $22, $23, $24, localtimestamp)
  RETURNING t.id, t.vytvoreno INTO id, vytvoreno;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertlog(uzivatel integer DEFAULT NULL, popis text DEFAULT NULL, typakce integer DEFAULT NULL, OUT id integer, OUT cas timestamp)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.log AS t (uzivatel, popis, typakce, cas) VALUES ($1, $2, $3, localtimestamp)
  RETURNING t.id, t.cas INTO id, cas;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertadresar(nazevjmeno text DEFAULT NULL, ulice text DEFAULT NULL, psc text DEFAULT NULL, mesto text DEFAULT NULL, stat text DEFAULT NULL, tin text DEFAULT NULL, dic text DEFAULT NULL, tel text DEFAULT NULL, fax text DEFAULT NULL, email text DEFAULT NULL, pozn text DEFAULT NULL, pocitatzdph boolean DEFAULT NULL, pocitatvdph boolean DEFAULT NULL, osoba text DEFAULT NULL, OUT id integer)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.adresar AS t (nazevjmeno, ulice, psc, mesto, stat, tin, dic, tel, fax, email, pozn, pocitatzdph, pocitatvdph, osoba) VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14)
  RETURNING t.id INTO id;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updateadresar(id integer DEFAULT NULL, nazevjmeno text DEFAULT NULL, ulice text DEFAULT NULL, psc text DEFAULT NULL, mesto text DEFAULT NULL, stat text DEFAULT NULL, tin text DEFAULT NULL, dic text DEFAULT NULL, tel text DEFAULT NULL, fax text DEFAULT NULL, email text DEFAULT NULL, pozn text DEFAULT NULL, pocitatzdph boolean DEFAULT NULL, pocitatvdph boolean DEFAULT NULL, osoba text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.adresar AS t SET nazevjmeno = $2, ulice = $3, psc = $4, mesto = $5, stat = $6, tin = $7, dic = $8, tel = $9, fax = $10, email = $11, pozn = $12, pocitatzdph = $13, pocitatvdph = $14, osoba = $15 WHERE t.id = $1;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertcasovarazitkafiltr(eori text DEFAULT NULL, messages text DEFAULT NULL, OUT id integer)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.casovarazitkafiltr AS t (eori, messages) VALUES ($1, $2)
  RETURNING t.id INTO id;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatecasovarazitkafiltr(id integer DEFAULT NULL, eori text DEFAULT NULL, messages text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.casovarazitkafiltr AS t SET eori = $2, messages = $3 WHERE t.id = $1;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertidsubjektu(idsubjektu text DEFAULT NULL, cislojednacihopovoleni text DEFAULT NULL, kodovecislo text DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL, OUT id integer)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.ucsidsubjektu AS t (idsubjektu, cislojednacihopovoleni, kodovecislo, poznamka, pracoviste) VALUES ($1, $2, $3, $4, $5)
  RETURNING t.id INTO id;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updateidsubjektu(id integer DEFAULT NULL, idsubjektu text DEFAULT NULL, cislojednacihopovoleni text DEFAULT NULL, kodovecislo text DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.ucsidsubjektu AS t SET idsubjektu = $2, cislojednacihopovoleni = $3, kodovecislo = $4, poznamka = $5, pracoviste = $6 WHERE t.id = $1;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertkodschvalenehouz(kodschvalenehouz text DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL, cislopovoleniskladu text DEFAULT NULL, OUT id integer)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.ucskodschvalenehouz AS t (kodschvalenehouz, poznamka, pracoviste, cislopovoleniskladu) VALUES ($1, $2, $3, $4)
  RETURNING t.id INTO id;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatekodschvalenehouz(id integer DEFAULT NULL, kodschvalenehouz text DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL, cislopovoleniskladu text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.ucskodschvalenehouz AS t SET kodschvalenehouz = $2, poznamka = $3, pracoviste = $4, cislopovoleniskladu = $5 WHERE t.id = $1;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertcislopovoleniskladu(cislopovoleniskladu text DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL, OUT id integer)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.ucscislopovoleniskladu AS t (cislopovoleniskladu, poznamka, pracoviste) VALUES ($1, $2, $3)
  RETURNING t.id INTO id;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatecislopovoleniskladu(id integer DEFAULT NULL, cislopovoleniskladu text DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.ucscislopovoleniskladu AS t SET cislopovoleniskladu = $2, poznamka = $3, pracoviste = $4 WHERE t.id = $1;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertzajisteni(typ text DEFAULT NULL, typnazev text DEFAULT NULL, referencnicislo text DEFAULT NULL, jineoznaceni text DEFAULT NULL, neplatiproes text DEFAULT NULL, maximalnivyse numeric DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL, pristupovykod text DEFAULT NULL, neplatiprostaty text DEFAULT NULL, OUT id integer)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.ucszajisteni AS t (typ, typnazev, referencnicislo, jineoznaceni, neplatiproes, maximalnivyse, poznamka, pracoviste, pristupovykod, neplatiprostaty) VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10)
  RETURNING t.id INTO id;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatezajisteni(id integer DEFAULT NULL, typ text DEFAULT NULL, typnazev text DEFAULT NULL, referencnicislo text DEFAULT NULL, jineoznaceni text DEFAULT NULL, neplatiproes text DEFAULT NULL, maximalnivyse numeric DEFAULT NULL, poznamka text DEFAULT NULL, pracoviste text DEFAULT NULL, pristupovykod text DEFAULT NULL, neplatiprostaty text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.ucszajisteni AS t SET typ = $2, typnazev = $3, referencnicislo = $4, jineoznaceni = $5, neplatiproes = $6, maximalnivyse = $7, poznamka = $8, pracoviste = $9, pristupovykod = $10, neplatiprostaty = $11 WHERE t.id = $1;
END $f$;

CREATE OR REPLACE FUNCTION dbo.insertvyuzitizajisteni(zajisteniid integer DEFAULT NULL, mrn text DEFAULT NULL, datumvyuziti timestamp DEFAULT NULL, castka numeric DEFAULT NULL, poznamka text DEFAULT NULL, OUT id integer)
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  INSERT INTO dbo.vyuzitizajisteni AS t (zajisteniid, mrn, datumvyuziti, castka, poznamka) VALUES ($1, $2, $3, $4, $5)
  RETURNING t.id INTO id;
END $f$;

CREATE OR REPLACE FUNCTION dbo.updatevyuzitizajisteni(id integer DEFAULT NULL, zajisteniid integer DEFAULT NULL, mrn text DEFAULT NULL, datumvyuziti timestamp DEFAULT NULL, datumuvolneni timestamp DEFAULT NULL, castka numeric DEFAULT NULL, poznamka text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $f$
#variable_conflict use_column
BEGIN
  UPDATE dbo.vyuzitizajisteni AS t SET zajisteniid = $2, mrn = $3, datumvyuziti = $4, datumuvolneni = $5, castka = $6, poznamka = $7 WHERE t.id = $1;
END $f$;
