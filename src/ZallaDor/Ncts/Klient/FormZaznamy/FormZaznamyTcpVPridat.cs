/*
 * Shows up to 1000 ZaznamyTcpP rows whose remaining quantity zmn is above zero, joined to TcpP for
 * the MRN, in a multi-select read-only grid. DataInit builds the query from whichever filter
 * checkboxes are checked and refills dtTcpP. Toggling a checkbox always reloads, while leaving a
 * text box reloads only if that field's checkbox is checked. The constructor loads nothing, so
 * rows appear only once DataInit runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    public partial class FormZaznamyTcpVPridat : DevExpress.XtraEditors.XtraForm
    {
        private string connectionString;
        private string typDokladu;

        public FormZaznamyTcpVPridat(string connectionString,string typDokladu)
        {
            InitializeComponent();
            this.connectionString = connectionString;
            this.typDokladu = typDokladu;

        }
        public void DataInit()
        {
            System.Data.SqlClient.SqlConnection conn =
                new System.Data.SqlClient.SqlConnection(connectionString);
            System.Data.SqlClient.SqlDataAdapter da =
                new System.Data.SqlClient.SqlDataAdapter();
            // Each checked filter adds one AND clause; with none checked only zmn>0 limits the
            // rows.
            string flt = "";
            if (this.chkMRNTcpPFiltr.Checked)
            {
                flt += " and MRN like @MRN";
            }
            if (this.chkFakturaFiltr.Checked)
            {
                flt += " and faktura like @faktura";
            }
            if (this.chkPartNumberFiltr.Checked)
            {
                flt += " and partNumber like @partNumber";
            }
            da.SelectCommand = new System.Data.SqlClient.SqlCommand(
                "Select TOP(1000) ZaznamyTcpP.*, TcpP.TransitOperation_MRN as MRN From ZaznamyTcpP Left Join TcpP On ZaznamyTcpP.IdTcpP=TcpP.ID Where ZaznamyTcpP.zmn>0 " +
                flt +
                " order by Id"
                , conn);

            // All three parameters are always added, even when their clause is absent. Trimming
            // and then appending % gives a prefix match: "ABC " becomes "ABC%", and an empty box
            // gives "%", which matches any non-null value.
            da.SelectCommand.Parameters.Add("@MRN", SqlDbType.VarChar).Value = txtMRNTcpP.Text.Trim()+"%";
            da.SelectCommand.Parameters.Add("@faktura", SqlDbType.VarChar).Value = txtFaktura.Text.Trim()+"%";
            da.SelectCommand.Parameters.Add("@partNumber", SqlDbType.VarChar).Value = txtPartNumber.Text.Trim() + "%";

            // Clearing first keeps rows from piling up across reloads; Fill opens and closes the
            // connection itself.
            dtTcpP.Clear();
            da.Fill(this.dtTcpP);
            this.gridData.RefreshDataSource();
        }

        private void chkMRNTcpPFiltr_CheckedChanged(object sender, EventArgs e)
        {
            DataInit();
        }

        private void chkFakturaFiltr_CheckedChanged(object sender, EventArgs e)
        {
            DataInit();
        }

        private void chkPartNumberFiltr_CheckedChanged(object sender, EventArgs e)
        {
            DataInit();
        }

        private void txtPartNumber_Validated(object sender, EventArgs e)
        {
            if (this.chkPartNumberFiltr.Checked)
            {
                DataInit();
            }
        }

        private void txtFaktura_Validated(object sender, EventArgs e)
        {
            if (this.chkFakturaFiltr.Checked)
            {
                DataInit();
            }
        }
    }
}
