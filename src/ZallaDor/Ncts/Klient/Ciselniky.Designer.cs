namespace ZallaDor.Ncts.Klient {
    using System;
    using System.Data;
    using System.Linq;

    public class Ciselniky : DataSet
    {
        public readonly System.Collections.Specialized.NameValueCollection TabulkySloupce = new System.Collections.Specialized.NameValueCollection();

		public string Verze;

		public Ciselniky ()
        {
            this.DataSetName = "Ciselniky";
            TabulkySloupce.Add("baleni","POPIS, BALENI");
			TabulkySloupce.Add("celu","POPIS, CELU, ULICE, OBEC, ZEME, NCTSDATUM, SOUSEDCU, Hranicni, NADU");
			TabulkySloupce.Add("cs_celu","POPIS, CELU, ULICE, OBEC, ZEME, NCTSDATUM, SOUSEDCU, Hranicni, NADU");
			TabulkySloupce.Add("CODP01", "CELU, POPIS, ULICE");
			TabulkySloupce.Add("CODS01", "CELU, POPIS, ULICE");
			TabulkySloupce.Add("COT01", "CELU, POPIS, ULICE");
			TabulkySloupce.Add("celu_DEP", "CELU, POPIS, ULICE");
			TabulkySloupce.Add("celu_DES_CZ", "CELU, POPIS, ULICE");
			TabulkySloupce.Add("chb1","CHB1, POPIS");
            TabulkySloupce.Add("deklnt","POPIS, DEKLNT");
            TabulkySloupce.Add("deklp","POPIS, DEKLP");
            TabulkySloupce.Add("dokpre","POPIS, DOKPRE, EU");
            TabulkySloupce.Add("doktyp","POPIS, DOKTYP");
            TabulkySloupce.Add("drudo","DRUDO, POPIS, POPIS2");
            TabulkySloupce.Add("jazyk","POPIS, JAZYK");
			TabulkySloupce.Add("cs_jazyk", "POPIS, JAZYK");
			TabulkySloupce.Add("jm","JM, POPIS, POPIS2");
            TabulkySloupce.Add("prospech","PROSPECH, POPIS");
			TabulkySloupce.Add("odpady","ODPADY, POPIS");
			TabulkySloupce.Add("odpadyzv", "ODPADYZV, POPIS");
			TabulkySloupce.Add("zajdl_ko_ncts","POPIS, ZAJDL_KO_NCTS");
			TabulkySloupce.Add("zeme","POPIS, ZEME, TZEM");
			TabulkySloupce.Add("zeme63","POPIS, ZEME");
			TabulkySloupce.Add("zeme71","POPIS, ZEME");
			TabulkySloupce.Add("zvlzazn","POPIS, ZVLZAZN");
			TabulkySloupce.Add("vysl","POPIS, VYSL");
			TabulkySloupce.Add("citzbo", "CITZBO");
			TabulkySloupce.Add("zavtra", "POPIS, ZAVTRA");
			TabulkySloupce.Add("polsa", "POPIS, POLSA");
			TabulkySloupce.Add("podminky", "KOD, POPIS");
			TabulkySloupce.Add("elementy", "KOD, NAZEV");
			TabulkySloupce.Add("dekll_v", "DEKLL, POPIS");
			TabulkySloupce.Add("druhjsd", "DRUHJSD, POPIS");
			TabulkySloupce.Add("zeme_v", "ZEME, POPIS, POPISAN");
			TabulkySloupce.Add("dodp", "DODP, POPIS");
			TabulkySloupce.Add("mena", "MENA, POPIS");
			TabulkySloupce.Add("mistopn", "MISTOPN, POPIS");
			TabulkySloupce.Add("celu_exp", "CELU, POPIS, ULICE");
			TabulkySloupce.Add("celu_ext", "CELU, POPIS, ULICE");
			TabulkySloupce.Add("typskl", "TYPSKL, POPIS");
			TabulkySloupce.Add("gpa03", "GPA03, POPIS");
			TabulkySloupce.Add("zvlzazn_v", "POPIS, ZVLZAZN");
			TabulkySloupce.Add("zpzast", "ZPZAST, POPIS");
			TabulkySloupce.Add("rezim_eu", "REZIM_EU, POPIS");
			TabulkySloupce.Add("kraj", "KRAJ, POPIS");
			TabulkySloupce.Add("dokpre_v", "DOKPRE, POPIS");
			TabulkySloupce.Add("zbozkod_v", "KN, POPIS, MJ, POPISAN");
			TabulkySloupce.Add("doktyp_v", "POPIS, DOKTYP");
			TabulkySloupce.Add("udv", "UDV, POPIS");
			TabulkySloupce.Add("kurz", "MENA, POCET, KURZ");
			TabulkySloupce.Add("obchodnioperace", "KOD, POPIS");
			TabulkySloupce.Add("cs_jmodpis", "JMODPIS, POPIS");
			TabulkySloupce.Add("cs_ukazvoko", "UKAZVOKO, POPIS");
			TabulkySloupce.Add("cs_platpre", "PLATPRE, POPIS");
			TabulkySloupce.Add("cs_jistota", "POPIS, JISTOTA");
			TabulkySloupce.Add("cs_podminky", "KOD, POPIS");
			TabulkySloupce.Add("cs_uplacs", "POPIS, UPLACS");
			TabulkySloupce.Add("cs_tarpkod", "POPIS, PKOD");
			TabulkySloupce.Add("cs_upresneni", "POPIS, UPRESNENI");
			TabulkySloupce.Add("cs_popl", "POPIS, POPL");
			TabulkySloupce.Add("cs_tarzbozi", "POLSA, POPIS, MJT, PROD_LINE, QUANT, LIST, NADRAZ");

			TabulkySloupce.Add("cs_dekll", "DEKLL, POPIS");
			TabulkySloupce.Add("cs_dokpre", "DOKPRE, POPIS");
			TabulkySloupce.Add("cs_mjt","MJT, POPIS");
			TabulkySloupce.Add("zeme_d", "ZEME, POPIS");
			TabulkySloupce.Add("drudo_d", "DRUDO, POPIS, POPIS2");
			TabulkySloupce.Add("doktyp_d", "POPIS, DOKTYP, FIKTIVNI");
			TabulkySloupce.Add("zvlzazn_d", "POPIS, ZVLZAZN");
			TabulkySloupce.Add("cs_dokkat","DOKKAT, POPIS");
			TabulkySloupce.Add("cs_zpp","ZPP, POPIS");

			TabulkySloupce.Add("cs_hospodazs", "HOSPODAZS, POPIS");
			TabulkySloupce.Add("cs_hospodpcd", "HOSPODPCD, POPIS");


			TabulkySloupce.Add("cs_oblpopis","POL, CISLOSKUP, SLOVOSKUP, V_D, V_V");
			TabulkySloupce.Add("cs_oblcislo","POL, SKUPINA, MINHODN, MINVCETNE, MAXHODN, MAXVCETNE");

			TabulkySloupce.Add("cs_zpuproc","ZPUPROC, POPIS");
			TabulkySloupce.Add("cs_HS6","HS6, POPIS");
			TabulkySloupce.Add("cs_STATPMAN","STATPMAN, POPIS");
			TabulkySloupce.Add("cs_ecom_dph","POLSA, PKOD, SAZBA_DPH, CERT_1, CERT_2, TYP_CP");
			TabulkySloupce.Add("cs_sazba_dph","KOD, PKOD, SAZBA_DPH, POPIS");

			// nove tabulky
			TabulkySloupce.Add("cs_zakkom_e", "ZAKKOM_E, POZNAMKA");
			TabulkySloupce.Add("cs_baleni", "POPIS, BALENI");
			TabulkySloupce.Add("cs_celu_des", "CELU_DES, POPIS");
			TabulkySloupce.Add("cs_celu_tra", "CELU_TRA, POPIS");
			TabulkySloupce.Add("cs_cuskod", "CUSKOD, POPIS");
			TabulkySloupce.Add("cs_dalpod_t", "DALPOD_T, POPIS, EU");
			TabulkySloupce.Add("cs_deklp3_t", "DEKLP3_T, POPIS");
			TabulkySloupce.Add("cs_dodptyp_t","DODPTYP_T, POPIS");
			TabulkySloupce.Add("cs_dokpre3_t","DOKPRE3_T, POPIS, EU");
			TabulkySloupce.Add("cs_doktypcuo","DOKTYPCUO, POPIS, EU");
			TabulkySloupce.Add("cs_drdebezp_t","DRDEBEZP_T, POPIS");
			TabulkySloupce.Add("cs_drdekpol","DRDEKPOL, POPIS");
			TabulkySloupce.Add("cs_drudo2_t","DRUDO2_T, POPIS");
			TabulkySloupce.Add("cs_drupodkl_t","DRUPODKL_T, POPIS, EU");
			TabulkySloupce.Add("cs_jazykcs","JAZYKCS, POPIS");
			TabulkySloupce.Add("cs_jednotka_r","JEDNOTKA_R, POPIS");
			TabulkySloupce.Add("cs_kviden","KVIDEN, POPIS");
			TabulkySloupce.Add("cs_menaeuro","MENAEURO, POPIS");
			TabulkySloupce.Add("cs_nebzbozosn","NEBZBOZOSN, V_T, V_V, V_D, POPIS, POPISAN");
			TabulkySloupce.Add("cs_prevyvdok","PREVYVDOK, POPIS");
			TabulkySloupce.Add("cs_rolucdor","ROLUCDOR, POPIS");
			TabulkySloupce.Add("cs_statpris","STATPRIS, POPIS");
			TabulkySloupce.Add("cs_typidead_t","TYPIDEAD_T, POPIS");
			TabulkySloupce.Add("cs_typidezd_t","TYPIDEZD_T, POPIS");
			TabulkySloupce.Add("cs_typrdok_t","TYPRDOK_T, POPIS, EU");
			TabulkySloupce.Add("cs_typumist","TYPUMIST, POPIS");
			TabulkySloupce.Add("cs_typzast_t","TYPZAST_T, POPIS");
			TabulkySloupce.Add("cs_ukazoko_t","UKAZOKO_T, POPIS");
			TabulkySloupce.Add("cs_unlocext","UNLOCEXT, POPIS, FUNKCE");
			TabulkySloupce.Add("cs_zemadr2_t","ZEMADR2_T, POPIS");
			TabulkySloupce.Add("cs_zempsc","ZEMPSC, POPIS");
			TabulkySloupce.Add("cs_zvlzaz3_t","ZVLZAZ3_T, POPIS");
			TabulkySloupce.Add("cs_celu_dep","CELU_DEP, POPIS");
			TabulkySloupce.Add("cs_celu_txt","CELU_TXT, POPIS");
			TabulkySloupce.Add("cs_cel_ur_t","CEL_UR_T, POPIS");
			TabulkySloupce.Add("cs_zajdl_ko_ncts","ZAJDL_KO, EVIDGLZ, POPIS");
			TabulkySloupce.Add("cs_zbozkod_10","ZBOZKOD_10, POPIS");
			TabulkySloupce.Add("cs_zeme9","ZEME9, POPIS, POPISAN, TZEM");
			TabulkySloupce.Add("cs_zeme_t","ZEME_T, POPIS, POPISAN, EU");
			TabulkySloupce.Add("cs_doktypcuu","DOKTYPCUU, POPIS, EU");
			TabulkySloupce.Add("cs_kodudal","KODUDAL, POPIS");
			TabulkySloupce.Add("cs_kvideud","KVIDEUD, POPIS");
			TabulkySloupce.Add("cs_alteduk","ALTEDUK, POPIS");
			TabulkySloupce.Add("cs_celu_ext_decl","CELU_EXT, POPIS");
			TabulkySloupce.Add("cs_cel_ur2","CEL_UR2, POPIS");
			TabulkySloupce.Add("cs_cel_ur_v","CEL_UR_V, POPIS");
			TabulkySloupce.Add("cs_dalpod_v","DALPOD_V, POPIS, EU");
			TabulkySloupce.Add("cs_deklp3_v","DEKLP3_V, POPIS");
			TabulkySloupce.Add("cs_dodptyp_v","DODPTYP_V, POPIS");
			TabulkySloupce.Add("cs_dokpre3_v","DOKPRE3_V, POPIS");
			TabulkySloupce.Add("cs_drdebezp_v","DRDEBEZP_V, POPIS");
			TabulkySloupce.Add("cs_drodcuo_v","DRODCUO_V, POPIS");
			TabulkySloupce.Add("cs_drupodkl_v","DRUPODKL_V, POPIS, EU");
			TabulkySloupce.Add("cs_drusklad","DRUSKLAD, POPIS");
			TabulkySloupce.Add("cs_funchb","FUNCHB, POPIS");
			TabulkySloupce.Add("cs_jednotka_v","JEDNOTKA_V, POPIS");
			TabulkySloupce.Add("cs_kodmcuo_v","KODMCUO_V, POPIS");
			TabulkySloupce.Add("cs_kodrutra","KODRUTRA, POPIS");
			TabulkySloupce.Add("cs_konvcuvy","KONVCUVY, POPIS");
			TabulkySloupce.Add("cs_konvprop","KONVPROP, POPIS");
			TabulkySloupce.Add("cs_mena_v","MENA_V, POPIS");
			TabulkySloupce.Add("cs_mjint","MJINT, POPIS");
			TabulkySloupce.Add("cs_typidead_v","TYPIDEAD_V, POPIS");
			TabulkySloupce.Add("cs_typidezd_v","TYPIDEZD_V, POPIS");
			TabulkySloupce.Add("cs_typrdok_v","TYPRDOK_V, POPIS, EU");
			TabulkySloupce.Add("cs_typzast_v","TYPZAST_V, POPIS");
			TabulkySloupce.Add("cs_ukazoko_v","UKAZOKO_V, POPIS");
			TabulkySloupce.Add("cs_xmlchb","XMLCHB, POPIS");
			TabulkySloupce.Add("cs_zamodkl","ZAMODKL, POPIS");
			TabulkySloupce.Add("cs_zemadr2_v","ZEMADR2_V, POPIS");
			TabulkySloupce.Add("cs_zemeeu","ZEMEEU, POPIS, POPISAN, TZEM, EU, CSRD");
			TabulkySloupce.Add("cs_zvlzaz3_v","ZVLZAZ3_V, POPIS, EU");
			TabulkySloupce.Add("cs_celuvykon","CELUVYKON, POPIS, NADU, CELURAD");
			TabulkySloupce.Add("cs_celu_exp","CELU_EXP, POPIS");
			TabulkySloupce.Add("cs_drudo_v","DRUDO_V, POPIS");
			TabulkySloupce.Add("cs_rezimeu2_v","REZIMEU2_V, POPIS");
			TabulkySloupce.Add("cs_zbozikod","ZBOZIKOD, POPIS");
			TabulkySloupce.Add("cs_zeme_v","ZEME_V, POPIS, POPISAN, EU, TZEM, REZ_ZEME");
			TabulkySloupce.Add("cs_povdru","POVDRU, POPIS, DEKL");
			TabulkySloupce.Add("cs_celutvar","CELU, ZIMR, CELUTV, POPISOFIC, POPIS, POPISCEL, PORG, ULICE, OBEC, PSC, ZEME, CISTEL, CISFAX, NADUTVAR, NADU, CEL_RED, CELREDU, PORADI, POSTA, POSTAU, POLOHA, NCTSDATUM, VYKCR, VYKSPD, VYKST, CELUZCR, CELUZSPD, DATSCHR");
			TabulkySloupce.Add("cs_patinfo","PATINFO, POPIS");
			TabulkySloupce.Add("cs_povdru_dekl","POVDRUDEKL, POPIS");
			TabulkySloupce.Add("cs_letiste","LETISTE, POPIS, ZEME, EU");
			TabulkySloupce.Add("cs_dokpre_d","DOKPRE_D, POPIS, KATPD_E");
			TabulkySloupce.Add("cs_typtrdok","TYPTRDOK, POPIS");
			TabulkySloupce.Add("cs_typzast","TYPZAST, POPIS, V_V, V_T, V_D");
			TabulkySloupce.Add("cs_rozsklad","ROZSKLAD, POPIS");
			TabulkySloupce.Add("cs_typosoby","TYPOSOBY, POPIS");
			TabulkySloupce.Add("cs_zeme_d","ZEME_D, POPIS, EU, REZ_ZEME");
			TabulkySloupce.Add("cs_zvlzaz_d","ZVLZAZ_D, POPIS, EU");
			TabulkySloupce.Add("cs_dodp","DODP, POPIS");
			TabulkySloupce.Add("cs_celu_d","CELU_D, POPIS, ULICE, OBEC, ZEME");
			TabulkySloupce.Add("cs_zemeeu_d","ZEMEEU_D, POPIS");
			TabulkySloupce.Add("cs_doktyp_d","DOKTYP_D, POPIS, DOPDOK, EU, FIKTIVNI, EVIDLIC, ZDROJLIC");
			TabulkySloupce.Add("cs_typidezd_d","TYPIDEZD_D, POPIS");
			TabulkySloupce.Add("cs_ukazoko_d","UKAZOKO_D, POPIS, EU");
			TabulkySloupce.Add("cs_napkon","NAPKON, POPIS");
			TabulkySloupce.Add("cs_zemeust","ZEMEUST, POPIS");
			TabulkySloupce.Add("cs_zemecl","ZEMECL, POPIS");
			TabulkySloupce.Add("cs_celu_ext","CELU_EXT, POPIS");
			TabulkySloupce.Add("cs_zembezp","ZEMBEZP, POPIS");
			TabulkySloupce.Add("cs_zajdl_eunt","ZAJDL_EUNT, POPIS");
			TabulkySloupce.Add("cs_zajdl_str","ZAJDL_STR, POPIS");
			TabulkySloupce.Add("cs_zajdl_sref","ZAJDL_SREF, POPIS");
			TabulkySloupce.Add("cs_zajdl_sgrn","ZAJDL_SGRN, POPIS");
			TabulkySloupce.Add("cs_zempscpo","ZEMPSCPO, POPIS");
			TabulkySloupce.Add("cs_zempscbe","ZEMPSCBE, POPIS");
			TabulkySloupce.Add("cs_dokpre3spd","DOKPRE3SPD, POPIS");
			TabulkySloupce.Add("cs_zeme207","ZEME207, POPIS");
			TabulkySloupce.Add("cs_zeme208","ZEME208, POPIS");
			TabulkySloupce.Add("cs_zeme140","ZEME140, POPIS, EU, CSRD, V_T, V_D, ZEME_M, REZ_ZEME");
			TabulkySloupce.Add("cs_balehrom","BALEHROM, POPIS");
			TabulkySloupce.Add("cs_balerozb","BALEROZB, POPIS");
			TabulkySloupce.Add("cs_dalpod_a","DALPOD_A, POPIS, EU");
			TabulkySloupce.Add("cs_dodptyp_a","DODPTYP_A, POPIS");
			TabulkySloupce.Add("cs_dokpre3_a","DOKPRE3_A, POPIS, EU");
			TabulkySloupce.Add("cs_drupodkl_a","DRUPODKL_A, POPIS, EU");
			TabulkySloupce.Add("cs_mena_a","MENA_A, POPIS");
			TabulkySloupce.Add("cs_roledic","ROLEDIC, POPIS");
			TabulkySloupce.Add("cs_typrdok_a","TYPRDOK_A, POPIS");
			TabulkySloupce.Add("cs_typzast_a","TYPZAST_A, POPIS");
			TabulkySloupce.Add("cs_uprerez","UPREREZ, POPIS, EU");
			TabulkySloupce.Add("cs_zemadr_a","ZEMADR_A, POPIS");
			TabulkySloupce.Add("cs_zvlzaz3_a","ZVLZAZ3_A, POPIS, EU");
			TabulkySloupce.Add("cs_zeme_a","ZEME_A, POPIS, REZ_ZEME");
			TabulkySloupce.Add("cs_menaeuro_a","MENAEURO_A, KURZ, POPIS");
			TabulkySloupce.Add("cs_zajdl_jrt","ZAJDL_JRT, POPIS, GMSVAL");
			TabulkySloupce.Add("cs_dodptyp3_v","DODPTYP3_V, POPIS");
			TabulkySloupce.Add("cs_cel_ur2_a","CEL_UR2_A, POPIS");
			TabulkySloupce.Add("cs_cel_ur_a","CEL_UR_A, POPIS, VO, ZVLREZ, PREDCHREZ");
			TabulkySloupce.Add("cs_deklp3_a","DEKLP3_A, POPIS");
			TabulkySloupce.Add("cs_drudo_d","DRUDO_D, POPIS, DRUDO, POPIS2");
			TabulkySloupce.Add("cs_druhdane_a","DRUHDANE_A, POPIS");
			TabulkySloupce.Add("cs_drusklad_a","DRUSKLAD_A, POPIS");
			TabulkySloupce.Add("cs_jednotka_a","JEDNOTKA_A, POPIS");
			TabulkySloupce.Add("cs_kodpref","KODPREF, POPIS");
			TabulkySloupce.Add("cs_povdrpol_a","POVDRPOL_A, POPIS");
			TabulkySloupce.Add("cs_priodca","PRIODCA, POPIS");
			TabulkySloupce.Add("cs_rolucdor_a","ROLUCDOR_A, POPIS");
			TabulkySloupce.Add("cs_stahod","STAHOD, POPIS");
			TabulkySloupce.Add("cs_typidezd_a","TYPIDEZD_A, POPIS");
			TabulkySloupce.Add("cs_vypodocla","VYPODOCLA, POPIS");
			TabulkySloupce.Add("cs_zaduzam","ZADUZAM, ZDUVODNENI, POPIS, JEZJP, JERHU");
			TabulkySloupce.Add("cs_zboziden_a","ZBOZIDEN_A, POPIS");
			TabulkySloupce.Add("cs_zpp_a","ZPP_A, POPIS");
			TabulkySloupce.Add("cs_tarpkodeu", "TARPKODEU, POPIS");
			TabulkySloupce.Add("cs_tarpkodcz", "TARPKODCZ, POPIS");

            


            global::System.Data.DataTable table_cs_oblcislo = new global::System.Data.DataTable("cs_oblcislo");
			table_cs_oblcislo.Columns.Add("POL", typeof(String));
			table_cs_oblcislo.Columns.Add("SKUPINA", typeof(String));
			table_cs_oblcislo.Columns.Add("MINHODN", typeof(Decimal));
			table_cs_oblcislo.Columns.Add("MINVCETNE", typeof(String));
			table_cs_oblcislo.Columns.Add("MAXHODN", typeof(Decimal));
			table_cs_oblcislo.Columns.Add("MAXVCETNE", typeof(String));
			Tables.Add(table_cs_oblcislo);

			global::System.Data.DataTable table_cs_ecom_dph = new global::System.Data.DataTable("cs_ecom_dph");
			table_cs_ecom_dph.Columns.Add("POLSA", typeof(String));
			table_cs_ecom_dph.Columns.Add("PKOD", typeof(String));
			table_cs_ecom_dph.Columns.Add("SAZBA_DPH", typeof(Decimal));
			table_cs_ecom_dph.Columns.Add("CERT_1", typeof(String));
			table_cs_ecom_dph.Columns.Add("CERT_2", typeof(String));
			table_cs_ecom_dph.Columns.Add("TYP_CP", typeof(String));
			Tables.Add(table_cs_ecom_dph);

			global::System.Data.DataTable table_sazba_dph = new global::System.Data.DataTable("cs_sazba_dph");
			table_sazba_dph.Columns.Add("KOD", typeof(String));
			table_sazba_dph.Columns.Add("PKOD", typeof(String));
			table_sazba_dph.Columns.Add("SAZBA_DPH", typeof(Decimal));
			table_sazba_dph.Columns.Add("POPIS", typeof(String));
			Tables.Add(table_sazba_dph);
		}

		/// <summary>
		/// Vraci merne jednotky pro dany kod HS. Pokud nenajde, vraci prazdny retezec.
		/// </summary>
		public string GetHSMeasurementUnit(string HS_code)
        {
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length < 10) return "";
			if (HS_code.Length > 10) HS_code= HS_code.Substring(0, 10);

			string hsmu = "";

			DataRow[] rows = this.Tables["cs_tarzbozi"].Select("POLSA = '" + EscapeFilterValue(HS_code) + "' and LIST=1");
			if (rows.Length > 0)
			{
				 hsmu = rows[0]["MJT"].ToString().Trim();
				if (hsmu.Length == 0) hsmu = "KGM";
			}

			return hsmu;
		}

		public string GetHSMeasurementUnit2(string HS_code)
		{
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();

			if (HS_code.Length >= 10) return GetHSMeasurementUnit(HS_code);

			if (HS_code.Length < 8) return "";
			if (HS_code.Length > 8) HS_code = HS_code.Substring(0, 8);

			string hsmu = "";

			DataRow[] rows = this.Tables["cs_tarzbozi"].Select("POLSA like '" + EscapeFilterValue(HS_code) + "*' and LIST=1","POLSA desc");
			if (rows.Length > 0)
			{
				hsmu = rows[0]["MJT"].ToString().Trim();
				if (hsmu.Length == 0) hsmu = "KGM";
			}

			return hsmu;
		}

		public string GetHSMU(string HS_code)
		{
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length < 8) return "";
			string hsmu = null;

			var q = from r in this.Tables["cs_tarzbozi"].AsEnumerable()
				where r.Field<string>("POLSA").StartsWith(HS_code) && r.Field<string>("LIST") == "1"
				select r;
			int cnt;
			if ((cnt = q.Count()) > 0)
			{
				hsmu = q.ElementAt(0)["MJT"].ToString().Trim();
				for (int i = 1; i < cnt; i++)
				{
					if (hsmu != q.ElementAt(i)["MJT"].ToString().Trim())
					{
						hsmu = null;
						break;
					}
				}

				if (hsmu != null && hsmu.Length == 0) hsmu = "KGM";
			}

			if (hsmu == null)
				hsmu = "";

			return hsmu;
		}

		public string GetHSDescription(string HS_code)
        {
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length < 8) return "";
			if (HS_code.Length > 8) HS_code = HS_code.Substring(0, 8);

			DataRow[] rows = this.Tables["zbozkod_v"].Select("KN = '" + EscapeFilterValue(HS_code) + "'");
			if (rows.Length > 0)
			{
				return rows[0]["POPIS"].ToString();
			}

			return "";
		}

		public string GetHSDescriptionAn(string HS_code)
		{
			if (HS_code == null) return "";
			HS_code = HS_code.Trim();
			if (HS_code.Length < 8) return "";
			if (HS_code.Length > 8) HS_code = HS_code.Substring(0, 8);

			DataRow[] rows = this.Tables["zbozkod_v"].Select("KN = '" + EscapeFilterValue(HS_code) + "'");
			if (rows.Length > 0)
			{
				return rows[0]["POPISAN"].ToString();
			}

			return "";
		}

		public string GetHSDescription6(string HS_code)
		{
			if (HS_code == null || HS_code.Length != 6) return "";

			DataRow[] rows = this.Tables["cs_HS6"].Select("HS6 = '" + EscapeFilterValue(HS_code) + "'");
			if (rows.Length > 0)
			{
				return rows[0]["POPIS"].ToString().Trim();
			}

			return "";
		}

		public decimal GetExchangeRate(string currencyCode)
		{
			if (currencyCode.Length != 3) throw new Exception();
			if (currencyCode.CompareTo("AAA") < 0 || currencyCode.CompareTo("ZZZ") > 1) throw new Exception();
			if (currencyCode == "CZK") return 1;

			DataRow[] rows = this.Tables["kurz"].Select("MENA = '" + EscapeFilterValue(currencyCode) + "'");
			if (rows == null || rows.Length == 0) return 0;

			decimal kurz = (decimal)rows[0]["KURZ"];
			decimal pocet = Convert.ToDecimal(rows[0]["POCET"]);
			decimal retval = kurz/pocet;
			return Normalize(retval);
		}

		public decimal Normalize(decimal value)
		{
			return (value / 1.0000000000000000000000000000m);
		}

		public decimal GetPriceValue(string price)
		{
			price = price.Replace(",", ".").Trim();
			if (price.Length < 4) throw new Exception();
			IFormatProvider provider = new System.Globalization.CultureInfo("en-US");
			decimal retval =Convert.ToDecimal(price.Substring(0, price.Length - 3), provider);
			return retval;
		}

		public string GetPriceCurrency(string price)
		{
			price = price.Replace(",", ".").Trim();
			if (price.Length < 4) throw new Exception();
			return price.Substring(price.Length - 3, 3);
		}

		/// <summary>
		/// price string contains value and currency. Convert to CZK. Return just a numerical value
		/// </summary>
		public string PriceConverToCZK(string price, bool ceiling=true)
		{
			price = price.Replace(",", ".").Trim();
			try
			{
				if (price.Length < 4) throw new Exception();
				decimal kurz = GetExchangeRate(GetPriceCurrency(price));
				if (kurz == 0) throw new Exception();
				decimal val = GetPriceValue(price) * kurz;
				return ceiling ? Math.Ceiling(val).ToString() : val.ToString();
			}
			catch (Exception)
			{
				return price;
			}

		}

		/// <summary>
		/// Vraci vsechny nektere nazvy pro zadany kod HS
		/// </summary>
		public string GetHSDescriptionTarzbozi(string HS_code)
        {
			string retVal = "";

			try
			{
				while (HS_code == null) return "";

				while (HS_code.Length < 10) HS_code += "0";

				int quant = 0;
				DataRow[] rows = this.Tables["cs_tarzbozi"].Select("POLSA = '" + EscapeFilterValue(HS_code) + "' and LIST='1'");

				while (true)
				{
					if (rows.Length == 0) return retVal;

					string hsPopis = rows[0]["POPIS"].ToString().Trim().TrimStart('-').Trim();
					if (hsPopis.StartsWith("Ostatní"))
					{
						DataRow[] remainedPopis = this.Tables["cs_tarzbozi"].Select("NADRAZ = '" + rows[0]["NADRAZ"].ToString() + "'");
						foreach (DataRow row in remainedPopis)
						{
							string tmp = row["POPIS"].ToString().Trim().TrimStart('-').Trim();
							if (!tmp.StartsWith("Ostatní")) retVal = "Ne " + tmp + "; " + retVal;
						}
					}
					else retVal = hsPopis + "; " + retVal;

					if (Convert.ToInt16(rows[0]["Quant"].ToString()) == quant) return retVal;

					rows = this.Tables["cs_tarzbozi"].Select("POLSA12 = '" + rows[0]["NADRAZ"].ToString() + "'");

				}
			}
			catch
			{

			}
			return retVal;
		}


		public decimal? GetSazbaDPHByPKOD(string PKOD)
		{
			if (PKOD == null || !PKOD.StartsWith("R")) PKOD = "";

			try
			{
				if (PKOD.Length > 1)
				{
					DataRow[] rows1 = this.Tables["cs_sazba_dph"].Select("PKOD='" + EscapeFilterValue(PKOD.Substring(0, 2)) + "'");
					if (rows1.Length > 0)
					{
						return (decimal)rows1[0]["SAZBA_DPH"];
					}
				}

				DataRow[] rows = this.Tables["cs_sazba_dph"].Select("PKOD='" + EscapeFilterValue(PKOD) + "'");
				if (rows.Length > 0)
				{
					return (decimal)rows[0]["SAZBA_DPH"];
				}
			}
			catch (Exception)
			{

			}

			return null;
		}

		public string GetKodDPHBySazba(decimal? sazbaDPH)
		{
			if (sazbaDPH != null)
			{
				try
				{
					DataRow[] rows1 = this.Tables["cs_sazba_dph"].Select("SAZBA_DPH=" + sazbaDPH.ToString().Replace(',', '.'));
					if (rows1.Length > 0)
					{
						return rows1[0]["KOD"].ToString();
					}
				}
				catch (Exception)
				{

				}
			}

			return "";
		}

		public string GetCountyCodeByDesc(string popisan)
        {
			if (popisan == null || popisan.Trim().Length == 0) return "";
			if (popisan == "Czech Republic") return "CZ"; 

			string countryCode = "";

			var q = from r in this.Tables["cs_zeme_v"].AsEnumerable()
					where r.Field<string>("POPISAN") == popisan
					select r;

			int cnt;
			if ((cnt = q.Count()) > 0)
				countryCode = q.ElementAt(0)["ZEME_V"].ToString().Trim();

			return countryCode;	
		}

		/// <summary>
		/// Zmensi tabulku o nekteri sloupce nebo nekteri radky.
		/// </summary>
		/// <param name="dt">Data table</param>
		/// <param name="columns">Seznam sloupcu, ktere chceme ponechat</param>
		/// <param name="fileredColumnValues">Pole uchovavajici konkretni hodnoty ve sloupci 1 chceme ponechat</param>
		/// <param name="include">TRUE: Ponecha v datech jenom zadane hodnoty FALSE: Vypusti zadane hodnoty</param>
		/// <param name="allowNull">FALSE: prazdny prvni radek ma v textovych sloupcich "" (filtr X='' ho ponecha)</param>
		public static DataTable CreateOptional(DataTable dt, string[] columns
			, string[] fileredColumnValues=null, bool include=false, bool allowNull=true)
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.AddRange(columns.Select(col => new DataColumn(col, dt.Columns[col].DataType)).ToArray());
			var newRow = dataTable.NewRow();
			foreach (DataColumn dc in dataTable.Columns)
			{
				newRow[dc] = !allowNull && dc.DataType == typeof(string) ? (object)"" : dc.DefaultValue;
			}

			dataTable.Rows.Add(newRow);
			var rows = fileredColumnValues == null ? dt.AsEnumerable() : 
				dt.AsEnumerable().Where(row => include ? fileredColumnValues.Contains(row[0].ToString()) : !fileredColumnValues.Contains(row[0].ToString()));
			foreach (DataRow row in rows)
			{
				newRow = dataTable.NewRow();
				foreach (string col in columns)
				{
					newRow[col] = row[col];
				}

				dataTable.Rows.Add(newRow);
			}
			return dataTable;
		}

		public static DataTable CreateOptional(DataTable dt, string[] columns, bool allowNull)
		{
			return CreateOptional(dt, columns, null, false, allowNull);
		}

		private static string EscapeFilterValue(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}
	}
}
