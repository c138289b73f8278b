using System.Windows.Forms;

using ZallaDor.Framework.Win;

using DevExpress.XtraGrid;
using meltaRex.UserControls.OldCustomControls;


namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zástupce osoby
    /// </summary>
    public partial class ZástupceForm : DevExpress.XtraEditors.XtraForm
    {
        #region Konstruktory a destruktory

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ZástupceForm(Ciselniky ciselniky)
        {
            //
            // Povinné pro podporu návrháře Windows Form
            //
            InitializeComponent();

            // Setování zdrojů dat
            cmbStát.DataSource = ciselniky.Tables["zeme"];
            // Display and value both use the ZEME column, so the combo shows and returns the
            // country code; POPIS appears only in the drop-down list.
            cmbStát.DisplayMember = "ZEME";
            cmbStát.ValueMember = "ZEME";
        }
        #endregion
    }
}
