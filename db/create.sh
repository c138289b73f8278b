#!/usr/bin/env bash
# Creates the PostLine databases on the local PostgreSQL server (run as root): role postline/postline with
# search_path dbo, public; database POSTLINE with db/ef_schema.sql (the EF model's tables) and the tables, views,
# procedures and seed rows of this folder; database INTRASTAT (the Intrastat parts' catalog). Run again, it drops and
# recreates both.
set -euo pipefail
cd "$(dirname "$0")"
psql_su() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
# The files go in on stdin: the postgres user need not be able to read this folder.
load() { { echo 'SET search_path = dbo, public; SET client_min_messages = warning;'; cat "$2"; } | su postgres -c "psql -v ON_ERROR_STOP=1 -q -d $1" >/dev/null; }

service postgresql start >/dev/null 2>&1 || pg_ctlcluster "$(ls /etc/postgresql | sort -V | tail -1)" main start >/dev/null 2>&1 || true
for i in $(seq 1 30); do su postgres -c "pg_isready -q -h 127.0.0.1" && break; sleep 1; done
psql_su "-d postgres" >/dev/null <<'SQL'
SET client_min_messages = warning;
DO $d$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'postline') THEN CREATE ROLE postline LOGIN PASSWORD 'postline'; END IF;
END $d$;
ALTER ROLE postline WITH LOGIN PASSWORD 'postline';
ALTER ROLE postline SET search_path = dbo, public;
SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname IN ('POSTLINE', 'INTRASTAT') AND pid <> pg_backend_pid();
DROP DATABASE IF EXISTS "POSTLINE";
DROP DATABASE IF EXISTS "INTRASTAT";
CREATE DATABASE "POSTLINE" OWNER postline ENCODING 'UTF8' TEMPLATE template0;
CREATE DATABASE "INTRASTAT" OWNER postline ENCODING 'UTF8' TEMPLATE template0;
SQL
for d in POSTLINE INTRASTAT; do
  psql_su "-d $d -c 'CREATE SCHEMA IF NOT EXISTS dbo AUTHORIZATION postline'" >/dev/null
  load $d compat.sql
done
[ -f ef_schema.sql ] && load POSTLINE ef_schema.sql
# SQL Server compares text case-insensitively: the EF tables' LRN/MRN columns (and the manifest's reference number),
# which the reply handlers look up by the envelope's lower-cased references, become citext (the EF stand-in sends their
# values as citext).
psql_su "-d POSTLINE" >/dev/null <<'SQL'
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
DO $d$ DECLARE r record; BEGIN
  FOR r IN SELECT c.table_name, c.column_name FROM information_schema.columns c JOIN information_schema.tables t USING (table_schema, table_name)
           WHERE c.table_schema = 'dbo' AND t.table_type = 'BASE TABLE' AND c.column_name ~ '_(lrn|mrn|manifestreferencenumber)$' AND c.data_type IN ('text', 'character varying') LOOP
    EXECUTE format('ALTER TABLE dbo.%I ALTER COLUMN %I TYPE public.citext', r.table_name, r.column_name);
  END LOOP;
END $d$;
SQL
for f in documents.sql procedures_documents.sql codelists.sql system.sql seed.sql; do load POSTLINE "$f"; done
load INTRASTAT intrastat.sql
for d in POSTLINE INTRASTAT; do
  psql_su "-d $d" >/dev/null <<'SQL'
DO $d$ DECLARE r record; BEGIN
  FOR r IN SELECT c.relname, c.relkind FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
           WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'v') LOOP
    EXECUTE format('ALTER %s dbo.%I OWNER TO postline', CASE r.relkind WHEN 'v' THEN 'VIEW' ELSE 'TABLE' END, r.relname);
  END LOOP;
  FOR r IN SELECT p.oid::regprocedure AS f FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = 'dbo' LOOP
    EXECUTE format('ALTER FUNCTION %s OWNER TO postline', r.f);
  END LOOP;
END $d$;
SQL
done
echo "databases POSTLINE and INTRASTAT created on 127.0.0.1:5432 (login postline/postline; PostLine user admin/admin)"
