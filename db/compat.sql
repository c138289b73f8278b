-- What SQL Server gives the given T-SQL and PostgreSQL does not (the SqlClient stand-in rewrites the rest):
-- the bit columns compared with and set to 0/1, datetime minus days, DATEADD/DATEDIFF, datetime as a type name.
CREATE SCHEMA IF NOT EXISTS dbo;

DO $d$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_type t JOIN pg_namespace n ON n.oid = t.typnamespace WHERE t.typname = 'datetime' AND n.nspname = 'dbo') THEN
    CREATE DOMAIN dbo.datetime AS timestamp;
  END IF;
END $d$;

-- bit = 1, bit <> 0: SQL Server compares a bit with an integer.
CREATE OR REPLACE FUNCTION dbo.bit_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION dbo.bit_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
DO $d$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR dbo.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = dbo.bit_eq, NEGATOR = OPERATOR(dbo.<>));
    CREATE OPERATOR dbo.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = dbo.bit_ne, NEGATOR = OPERATOR(dbo.=));
  END IF;
END $d$;
-- SET Aktivni = 0, VALUES (..., 1): an integer is assigned to a bit column.
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

-- GETDATE() - 31: datetime minus a number of days.
CREATE OR REPLACE FUNCTION dbo.ts_minus_days(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 - make_interval(days => $2)';
CREATE OR REPLACE FUNCTION dbo.ts_plus_days(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 + make_interval(days => $2)';
DO $d$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '-' AND oprleft = 'timestamp'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR dbo.- (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = dbo.ts_minus_days);
    CREATE OPERATOR dbo.+ (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = dbo.ts_plus_days);
  END IF;
END $d$;

-- DATEADD(day, n, x) / DATEDIFF(day, a, b) (the stand-in quotes the part: dateadd('day', n, x)).
CREATE OR REPLACE FUNCTION dbo.dateadd(part text, n integer, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$
  SELECT d + CASE lower(part)
    WHEN 'year' THEN make_interval(years => n) WHEN 'yy' THEN make_interval(years => n)
    WHEN 'month' THEN make_interval(months => n) WHEN 'mm' THEN make_interval(months => n)
    WHEN 'week' THEN make_interval(weeks => n) WHEN 'wk' THEN make_interval(weeks => n)
    WHEN 'hour' THEN make_interval(hours => n) WHEN 'hh' THEN make_interval(hours => n)
    WHEN 'minute' THEN make_interval(mins => n) WHEN 'mi' THEN make_interval(mins => n)
    WHEN 'second' THEN make_interval(secs => n) WHEN 'ss' THEN make_interval(secs => n)
    ELSE make_interval(days => n) END $f$;
CREATE OR REPLACE FUNCTION dbo.datediff(part text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$
  SELECT CASE lower(part)
    WHEN 'year' THEN (extract(year FROM b) - extract(year FROM a))::integer
    WHEN 'month' THEN ((extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a))::integer
    WHEN 'hour' THEN floor(extract(epoch FROM (b - a)) / 3600)::integer
    WHEN 'minute' THEN floor(extract(epoch FROM (b - a)) / 60)::integer
    WHEN 'second' THEN floor(extract(epoch FROM (b - a)))::integer
    ELSE (b::date - a::date) END $f$;
CREATE OR REPLACE FUNCTION dbo.serverproperty(name text) RETURNS text LANGUAGE sql STABLE AS $f$
  SELECT CASE lower(name) WHEN 'productversion' THEN '16.0.' || current_setting('server_version_num') WHEN 'engineedition' THEN '2' ELSE NULL END $f$;
-- COL_LENGTH('table', 'column'): NULL when the column does not exist (024 checks before it adds one).
CREATE OR REPLACE FUNCTION dbo.col_length(tbl text, col text) RETURNS integer LANGUAGE sql STABLE AS $f$
  SELECT CASE WHEN a.atttypmod > 4 THEN a.atttypmod - 4 ELSE -1 END FROM pg_attribute a
  WHERE a.attrelid = to_regclass(lower($1)) AND a.attname = lower($2) AND NOT a.attisdropped $f$;
