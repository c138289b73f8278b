-- Seed rows: the administrator (login admin, password admin; Heslo is stored as MSSQL.GetPwdHash makes it:
-- Base64 of SHA-256 over Guid[0..7] + password + Guid[8..], UTF-8), the database and code-list versions and the
-- settings the server reads. The administrator holds every right but the two that restrict (Oprávnění.Expeditors,
-- OperaceSRozpocty: the modules then offer only the expeditor's view).
INSERT INTO dbo.uzivatel (login, heslo, jmeno, pracoviste, opravneni, aktivni, code, guid, nastaveni)
SELECT 'admin',
       encode(sha256(convert_to(substr(g, 1, 7) || 'admin' || substr(g, 9), 'UTF8')), 'base64'),
       'Administrátor', 'PostLine', 9218868436153663487, true, 'ADM', g, NULL
FROM (SELECT '6f9619ff-8b86-4d11-b42d-00c04fc964ff'::text AS g) s
WHERE NOT EXISTS (SELECT 1 FROM dbo.uzivatel WHERE login = 'admin');

INSERT INTO dbo.nastaveni (klic, hodnota) VALUES
  ('DatabazeVerze', '1.0.0'),
  ('CiselnikyVerze', '20240101'),
  ('PDCPevna', ''),
  ('PDCRostouci', '000000')
ON CONFLICT (klic) DO NOTHING;

-- The EF migrations history that 081 DatabaseUpdate reads: the schema db/ creates counts as the initial migration.
CREATE TABLE IF NOT EXISTS dbo.__efmigrationshistory (migrationid varchar(150) PRIMARY KEY, productversion varchar(32) NOT NULL);
INSERT INTO dbo.__efmigrationshistory (migrationid, productversion) VALUES ('20240101000000_Initial', '3.1.8') ON CONFLICT DO NOTHING;
