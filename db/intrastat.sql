-- The INTRASTAT catalog of the Intrastat parts (024 IntrastatDb swaps "initial catalog" to INTRASTAT; 040, 048):
-- declarations (IS_H header, IS_P lines), exchange rates (Klist by profile, KlistCNB from the national bank), the
-- import/export file layouts (s_IE_H, s_IE_P). Its code lists (cs_*_i) it reads from POSTLINE (system.sql).
CREATE TABLE IF NOT EXISTS dbo.is_h (id_is_h serial PRIMARY KEY, typ text, druh text, profil text, obdobi text,
  zj_dic text, zj_naz text, zj_ulice text, zj_mesto text, zj_psc text, zj_tel text, zj_fax text, zj_mail text, zj_kon_osoba text,
  ts_dic text, ts_naz text, ts_ulice text, ts_mesto text, ts_psc text, ts_tel text, ts_fax text, ts_mail text, ts_kon_osoba text,
  profil_kurzu text, poznamka text, pozn text, s_pc integer, s_fakt numeric, s_stat numeric, s_hm numeric, s_mn numeric, xmlsloucene text,
  mesic text, rok text, datum text, cucode text, cuname text, zj_pobocka text, zj_stat text, ts_stat text, typ_kurzu text);
CREATE TABLE IF NOT EXISTS dbo.is_p (id_is_p serial PRIMARY KEY, id_is_h integer, pc integer, spc integer, partner_dic varchar(25),
  nom text, stat text, stat_1 text, stat_2 text, stat_ci text, stat_znak text, transakce text, dod_podm text, druh_dop text,
  zvl_poh text, kraj text, hm numeric, mn numeric, mj text, fakt numeric, fakt_ci numeric, cena numeric, cena_ci numeric,
  kurz numeric, datum_kurzu timestamp, pev text, pozn text, skupina text, jmeno text, cr text,
  poznamka text, nazev_zbozi text, interni_poznamka_1 text, interni_poznamka_2 text);
CREATE TABLE IF NOT EXISTS dbo.klist (id serial PRIMARY KEY, profil text, mena text, datum timestamp, pocet integer, kurz numeric);
CREATE TABLE IF NOT EXISTS dbo.klistcnb (datum timestamp, mena text, pocet integer, kurz numeric);
CREATE TABLE IF NOT EXISTS dbo.s_ie_h (id_ie_h serial PRIMARY KEY, nazev text, typ text);
CREATE TABLE IF NOT EXISTS dbo.s_ie_p (id_ie_p serial PRIMARY KEY, id_ie_h integer, field text, pos integer, length integer, const text, f_mul numeric);
