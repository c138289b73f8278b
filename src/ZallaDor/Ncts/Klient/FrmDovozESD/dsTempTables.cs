/*
 * Groups fifteen DataTable subclasses, each fixing its columns in its own constructor, under one
 * DataSet that a form can hold as typed in-memory tables. Every table is created along with the
 * DataSet and reached through its public field. None of them is added to the inherited Tables
 * collection here. No table declares a key or constraint, so rows with duplicate or null cells are
 * accepted.
 */
using System;
using System.Data;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class dsTempTables : System.Data.DataSet
	{
		public tblZajisteni Zajisteni = new tblZajisteni();
		public tblOznaceniZajisteni OznaceniZajisteni = new tblOznaceniZajisteni();
		public tblPolozkyZbozi PolozkyZbozi = new tblPolozkyZbozi();
		public tblNakladoveKusy NakladoveKusy = new tblNakladoveKusy();
		public tblKontejnery Kontejnery = new tblKontejnery();
		public tblPredchoziDoklady PredchoziDoklady  = new tblPredchoziDoklady();
		public tblPredlozeneDoklady PredlozeneDoklady = new tblPredlozeneDoklady();
		public tblZvlastniZaznamy ZvlastniZaznamy = new tblZvlastniZaznamy();
		public tblCitliveZbozi CitliveZbozi = new tblCitliveZbozi();
		public tblChemickeLatky ChemickeLatky = new tblChemickeLatky();
		public tblZemedelskaPolitika ZemedelskaPolitika = new tblZemedelskaPolitika();
		public tblEV EV = new tblEV();
		public tblEVTC EVTC = new tblEVTC();
		public tblQEVT QEVT = new tblQEVT();
		public tblEVSIID EVSIID = new tblEVSIID();
	}
	public class tblZajisteni : System.Data.DataTable
	{
		public tblZajisteni()
		{
			// Type.GetType with a full core type name such as "System.Int32" resolves without an
			// assembly name, as do the other column types in this file.
			Columns.Add(new System.Data.DataColumn("Index", Type.GetType("System.Int32") ));
		}
	}
	public class tblOznaceniZajisteni : System.Data.DataTable
	{
		public tblOznaceniZajisteni()
		{
			Columns.Add(new System.Data.DataColumn("GRN", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("JineZajisteni", Type.GetType("System.String") ));
		}
	}
	public class tblPolozkyZbozi : System.Data.DataTable
	{
		public tblPolozkyZbozi()
		{
			Columns.Add(new System.Data.DataColumn("ZbozovyKod", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("DruhProhlaseni", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("Text", Type.GetType("System.String") )); 
			// An Int64 column: whole values beyond the Int32 range fit, but the column holds whole
			// numbers only.
			Columns.Add(new System.Data.DataColumn("CelniHodnota", Type.GetType("System.Int64") ));
		}
	}
	public class tblNakladoveKusy : System.Data.DataTable
	{
		public tblNakladoveKusy()
		{
			Columns.Add(new System.Data.DataColumn("Druh", Type.GetType("System.String") ));
			// Pocet is the only numeric column here; the kind and the marks are kept as text.
			Columns.Add(new System.Data.DataColumn("Pocet", Type.GetType("System.Int32") ));
			Columns.Add(new System.Data.DataColumn("ZnackaACislo", Type.GetType("System.String") ));
		}
	}
	public class tblKontejnery : System.Data.DataTable
	{
		public tblKontejnery()
		{
			Columns.Add(new System.Data.DataColumn("Cislo", Type.GetType("System.String") ));
		}
	}
	public class tblPredchoziDoklady : System.Data.DataTable
	{
		public tblPredchoziDoklady()
		{
			// The row number the import and export editors (FormDovozCP, FormVyvoz) write and show.
			Columns.Add(new System.Data.DataColumn("Radek", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("Druh", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("Oznaceni", Type.GetType("System.String") ));
		}
	}
	public class tblPredlozeneDoklady : System.Data.DataTable
	{
		public tblPredlozeneDoklady()
		{
			Columns.Add(new System.Data.DataColumn("Druh", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("Oznaceni", Type.GetType("System.String") ));
		}
	}
	public class tblZvlastniZaznamy : System.Data.DataTable
	{
		public tblZvlastniZaznamy()
		{
			// Id is stored as text, so its values sort and compare as strings rather than as
			// numbers.
			Columns.Add(new System.Data.DataColumn("Id", Type.GetType("System.String") )); 
			Columns.Add(new System.Data.DataColumn("Text", Type.GetType("System.String") ));
		}
	}
	public class tblCitliveZbozi : System.Data.DataTable
	{
		public tblCitliveZbozi()
		{
			Columns.Add(new System.Data.DataColumn("Kod", Type.GetType("System.String") ));
			// Decimal, so quantities may carry a fractional part, unlike the integer columns
			// elsewhere in this file.
			Columns.Add(new System.Data.DataColumn("Mnozstvi", Type.GetType("System.Decimal") ));
		}
	}
	public class tblChemickeLatky : System.Data.DataTable
	{
		public tblChemickeLatky()
		{
			Columns.Add(new System.Data.DataColumn("CAS", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("ES", Type.GetType("System.String") ));
		}
	}
	public class tblZemedelskaPolitika : System.Data.DataTable
	{
		public tblZemedelskaPolitika()
		{
			Columns.Add(new System.Data.DataColumn("Kod", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("PKod", Type.GetType("System.String") ));
			// Only this column gets a caption. Every other column in this file keeps the default
			// caption, which equals its column name.
			Columns["Kod"].Caption = "Zbožový kód";
		}
	}
	//EV
	public class tblEV : System.Data.DataTable
	{
		public tblEV()
		{
			Columns.Add(new System.Data.DataColumn("EV", Type.GetType("System.String") ));
		}
	}
	//EVTC
	public class tblEVTC : System.Data.DataTable
	{
		public tblEVTC()
		{
			Columns.Add(new System.Data.DataColumn("EVTC01", Type.GetType("System.String") ));
		}
	}
	//QEVT
	public class tblQEVT : System.Data.DataTable
	{
		/// <summary>
		/// The EV, EVTC, QEVT and EVSIID tables take their coded column names as they stand; QEVT
		/// and EVSIID add columns prefixed tx next to the coded value.
		/// </summary>
		public tblQEVT()
		{
			Columns.Add(new System.Data.DataColumn("QEVT01", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("txQEVT01LNG", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("txQEVT03", Type.GetType("System.String") ));
		} 
	}
	//EVSIID
	public class tblEVSIID : System.Data.DataTable
	{
		public tblEVSIID()
		{
			Columns.Add(new System.Data.DataColumn("EVSIID01", Type.GetType("System.String") ));
			Columns.Add(new System.Data.DataColumn("txEVSIID01LNG", Type.GetType("System.String") ));
		}
	}
}
