/*
 * Grid types derived from NctsGrid. Some of them add nothing and run only NctsGrid's constructor.
 * Others build a single DataGridTableStyle in their constructor. That style holds text-box columns
 * that map data columns to headers and pixel widths, has sorting turned off, and is added to
 * TableStyles. The order in which columns are added is the order they appear in on screen.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System.Windows.Forms;

	/// <summary>
	/// Empty constructor, so only NctsGrid's constructor runs.
	/// </summary>
	public class DPOdjezdGrid : NctsGrid
	{
		public DPOdjezdGrid()
		{
		}
	}

	public class DPHraniceGrid : NctsGrid
	{
		public DPHraniceGrid()
		{
		}
	}

	public class OznaceniZaverGrid : NctsGrid
	{
		#region Constructors

		/// <summary>
		/// One column for SIID01, 164 px wide.
		/// </summary>
		public OznaceniZaverGrid()
		{
			System.Windows.Forms.DataGridTableStyle tss1 = new System.Windows.Forms.DataGridTableStyle();
			System.Windows.Forms.DataGridTextBoxColumn tbs0 = 
				new System.Windows.Forms.DataGridTextBoxColumn();

			tbs0.MappingName = "SIID01"; 
			tbs0.HeaderText = "Označení"; 
			tbs0.Width = 164;
			// Empty NullText shows DBNull cells as blank instead of the column style's default
			// "(null)".
			tbs0.NullText = ""; 

			tss1.GridColumnStyles.Add(tbs0);

			// Clicking a header does not reorder the rows.
			tss1.AllowSorting = false; 

			// Once the grid uses this style, only the columns added to it are shown.
			TableStyles.Add(tss1);
		}

		#endregion
	}

	public class TrasaGrid : NctsGrid
	{
		public TrasaGrid()
		{
		}
	}

	public class TranzitniCUGrid : NctsGrid
	{
		#region Constructors

		/// <summary>
		/// Two columns: COT01 at 63 px, then POPIS at 130 px, for a total of 193 px.
		/// </summary>
		public TranzitniCUGrid()
		{
			System.Windows.Forms.DataGridTableStyle tss1 = new System.Windows.Forms.DataGridTableStyle();
			System.Windows.Forms.DataGridTextBoxColumn tbs0 =
				new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn tbs1 =
				new System.Windows.Forms.DataGridTextBoxColumn();

			//
			// tbs0
			//
			tbs0.MappingName = "COT01"; 
			tbs0.HeaderText = "Kód"; 
			tbs0.Width = 63;
			tbs0.NullText = ""; 
			
			tss1.GridColumnStyles.Add(tbs0);

			// tbs1
			//
			tbs1.MappingName = "POPIS"; 
			tbs1.HeaderText = "Název"; 
			tbs1.Width = 130;
			tbs1.NullText = ""; 

			tss1.GridColumnStyles.Add(tbs1);

			tss1.AllowSorting = false; 

			TableStyles.Add(tss1);
		}

		#endregion
	}

	public class PolozkyZboziGrid : NctsGrid
	{
		#region Constructors

		/// <summary>
		/// Four columns, ZbozovyKod, DruhProhlaseni, Text and CelniHodnota, for a total of 75 + 91
		/// + 168 + 75 = 409 px.
		/// </summary>
		public PolozkyZboziGrid()
		{
			// 
			// PolozkyZboziGrid
			System.Windows.Forms.DataGridTableStyle tss1 = new System.Windows.Forms.DataGridTableStyle();
			System.Windows.Forms.DataGridTextBoxColumn tbs0 =
				new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn tbs1 =
				new System.Windows.Forms.DataGridTextBoxColumn();
			// 
			// tbs0
			//
			tbs0.MappingName = "ZbozovyKod"; 
			tbs0.HeaderText = "Zbožový kód"; 
			tbs0.Width = 75;
			tbs0.NullText = ""; 

			tss1.GridColumnStyles.Add(tbs0);
			
			//
			// tbs1
			//
			tbs1.MappingName = "DruhProhlaseni"; 
			tbs1.HeaderText = "Druh prohlášení"; 
			tbs1.Width = 91;
			tbs1.NullText = ""; 

			tss1.GridColumnStyles.Add(tbs1);
            

			//
			// tbs2
			//
			System.Windows.Forms.DataGridTextBoxColumn tbs2 = new
			System.Windows.Forms.DataGridTextBoxColumn();

			tbs2.MappingName = "Text"; 
			tbs2.HeaderText = "Text"; 
			tbs2.Width = 168;
			tbs2.NullText = ""; 

			tss1.GridColumnStyles.Add(tbs2);

			//
			// tbs3
			//
			System.Windows.Forms.DataGridTextBoxColumn tbs3 = new
				System.Windows.Forms.DataGridTextBoxColumn();

			tbs3.MappingName = "CelniHodnota"; 
			tbs3.HeaderText = "Celní hodnota"; 
			// No NullText is set here, so a missing CelniHodnota shows the column style's default
			// null text, while the other three columns show blank.
			tbs3.Width = 75;

			tss1.GridColumnStyles.Add(tbs3);

			tss1.AllowSorting = false; 

			TableStyles.Add(tss1);
		}

		#endregion
	}

	/// <summary>
	/// Like the other empty grids here, this one only runs NctsGrid's constructor.
	/// </summary>
	public class NakladoveKusyGrid : NctsGrid
	{
		public NakladoveKusyGrid()
		{
		}
	}

	public class KontejneryGrid : NctsGrid
	{
		public KontejneryGrid()
		{
		}
	}

	public class PredchoziDokladyGrid : NctsGrid
	{
		public PredchoziDokladyGrid()
		{
		}
	}

	public class PredlozeneDokladyGrid : NctsGrid
	{
		public PredlozeneDokladyGrid()
		{
		}
	}

	public class ZvlastniZaznamyGrid : NctsGrid
	{
		public ZvlastniZaznamyGrid()
		{
		}
	}

	public class ChemickeLatkyGrid : NctsGrid
	{
		public ChemickeLatkyGrid()
		{
		}
	}

	public class ZemedelskaPolitikaGrid : NctsGrid
	{
		public ZemedelskaPolitikaGrid()
		{
		}
	}

	public class QDORSGrid : NctsGrid
	{
		#region Constructors

		private const string nullText = "";
		/// <summary>
		/// Two columns: QDORS01 at 177 px and txQDORS02 at 212 px, for a total of 389 px.
		/// </summary>
		public QDORSGrid()
		{
			System.Windows.Forms.DataGridTableStyle tss1 = new System.Windows.Forms.DataGridTableStyle();
			System.Windows.Forms.DataGridTextBoxColumn tbs0 =
				new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn tbs1 =
				new System.Windows.Forms.DataGridTextBoxColumn();

			tbs0.MappingName = "QDORS01"; 
			tbs0.HeaderText = "SPZ"; 
			tbs0.NullText = nullText;
			tbs0.Width = 177;
			// Both nullText and this literal are empty, so null cells show blank either way.
			tbs0.NullText = ""; 

			tss1.GridColumnStyles.Add(tbs0);

			// 
			// tbs1
			//
			tbs1.MappingName = "txQDORS02"; 
			tbs1.HeaderText = "Státní příslušnost"; 
			tbs1.NullText = nullText;
			tbs1.Width = 212;
			tbs1.NullText = ""; 

			tss1.GridColumnStyles.Add(tbs1);

			tss1.AllowSorting = false; 

			TableStyles.Add(tss1);
		}

		#endregion
	}

	public class EVGrid : NctsGrid
	{
		#region Constructors

		private const string nullText = "";

		/// <summary>
		/// One centred column for EV, 65 px wide, with empty text for nulls.
		/// </summary>
		public EVGrid()
		{
			System.Windows.Forms.DataGridTableStyle tss1 = new System.Windows.Forms.DataGridTableStyle();
			System.Windows.Forms.DataGridTextBoxColumn tbs0 = 
				new System.Windows.Forms.DataGridTextBoxColumn();
     
			tbs0.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			tbs0.MappingName = "EV"; 
			tbs0.HeaderText = "Událost"; 
			tbs0.NullText = nullText;
			tbs0.Width = 65;

			tss1.GridColumnStyles.Add(tbs0);

			tss1.AllowSorting = false; 

			TableStyles.Add(tss1);
		}
		#endregion
	}
}
