/*
 * Runs a small exit-notice dialog. The user picks an additional declaration type code from the
 * cs_DODPTYP_V table, sets a three-state discrepancies check box and picks an exit date. The
 * caller then reads the entries back through InfoData. The constructor stores the connection and
 * code tables, builds the controls, binds the combo and ties a label to the check box state.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystup
{
    public partial class FormOznameni : DevExpress.XtraEditors.XtraForm
    {
        IAppServerConnection serverConnection;
        Ciselniky cis;
        System.Data.DataSet uCis;
        public ExportOperationInfo InfoData
        {
            get
            {
                // A new struct is built on every read. Any field the user left blank stays null
                // rather than taking a default.
                ExportOperationInfo info = new ExportOperationInfo();
                if (gcExportOperation_additionalDeclarationType.Text != null && gcExportOperation_additionalDeclarationType.Text.Trim().Length > 0)
                {
                    info.ExportOperation_additionalDeclarationType = gcExportOperation_additionalDeclarationType.Text;
                }
                // An indeterminate check box means the question was not answered, so the nullable
                // field is left null instead of false.
                if (ceExportOperation_discrepanciesExistAtExit.CheckState != CheckState.Indeterminate)
                {
                    info.ExportOperation_discrepanciesExistAtExit = ceExportOperation_discrepanciesExistAtExit.Checked;
                }
                if (dePassageExit_exitDate.Text != null && dePassageExit_exitDate.Text.Trim().Length > 0)
                {
                    // Only the date part is kept, so a value of 14:30 on a given day becomes
                    // midnight of that day.
                    info.PassageExit_exitDate = dePassageExit_exitDate.DateTime.Date;
                }
                info.ExitCarrier_identificationNumber = info.GoodsShipment_Consignment_ExitCarrier_identificationNumber;
                return info;
            }
        }

        public FormOznameni(IAppServerConnection Páťa, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky)
        {
            serverConnection = Páťa;
            this.cis = cis;
            uCis = uživatelskéČíselníky;
            InitializeComponent();
            // This must follow InitializeComponent, because the combo it configures is created
            // there.
            BindCombos();
            ceExportOperation_discrepanciesExistAtExit.CheckStateChanged += ceTransitOperation_discrepanciesExistAtExit_CheckStateChanged;
            // The label is refreshed by hand once because the handler fires only on later changes.
            // The designer starts the box on its grayed value, so the label first reads
            // "nevyplněno".
            ceTransitOperation_discrepanciesExistAtExit_CheckStateChanged(null, null);
            dePassageExit_exitDate.EditValue = DateTime.Today;
        }

        void BindCombos()
        {
            gcExportOperation_additionalDeclarationType.DropDownWidth = 300;
            gcExportOperation_additionalDeclarationType.AddColumn("DODPTYP_V", 60, "Číslo CÚ");
            gcExportOperation_additionalDeclarationType.AddColumn("POPIS", 150, "Název CÚ");
            // Display and value members are both the code column, so the combo's Text is the code
            // that InfoData reads.
            gcExportOperation_additionalDeclarationType.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_DODPTYP_V"], new string[] { "POPIS", "DODPTYP_V" }, null, false);
            gcExportOperation_additionalDeclarationType.DisplayMember = "DODPTYP_V";
            gcExportOperation_additionalDeclarationType.ValueMember = "DODPTYP_V";
            // Typed input is limited to a single character.
            gcExportOperation_additionalDeclarationType.Properties.MaxLength = 1;
        }

        string CheckEditState(DevExpress.XtraEditors.CheckEdit ce)
        {
            // Maps the three check states to the label text: Checked gives "Ano", Unchecked gives
            // "Ne", and Indeterminate gives "nevyplněno".
            if (ce.CheckState == CheckState.Checked)
                return "Ano";
            else if (ce.CheckState == CheckState.Unchecked)
                return "Ne";
            else
                return "nevyplněno";
        }

        void ceTransitOperation_discrepanciesExistAtExit_CheckStateChanged(object sender, EventArgs e)
        {
            lcTransitOperation_discrepanciesExistAtExit_State.Text = CheckEditState(ceExportOperation_discrepanciesExistAtExit);
        }
    }

    /// <summary>
    /// A null in any nullable field marks an entry the dialog left unfilled.
    /// </summary>
    public struct ExportOperationInfo
    {
        public string ExportOperation_additionalDeclarationType;
        public bool? ExportOperation_discrepanciesExistAtExit;
        public DateTime? PassageExit_exitDate;
        public string ExitCarrier_identificationNumber;
        public string GoodsShipment_Consignment_ExitCarrier_identificationNumber;
    }
}
