/*
 * Builds a price list of incidental charges from VedlejsiVydaje.xml, which sits beside the
 * executable. The user fills in counts, and the grid's unbound Charge column multiplies UnitPrice
 * by Count and sums it in the footer. Apply stores that sum, rounded up, in value for the caller
 * to read.
 */
using System;
using ZallaDor.Ncts.Klient.Frm;
using System.IO;
using System.Data;
using DevExpress.XtraGrid.Columns;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormVedlesiVydaje : DevExpress.XtraEditors.XtraForm
    {
        public decimal value;

        public FormVedlesiVydaje()
        {
            InitializeComponent();

            // load VedlejsiVydaje.xml
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.Load(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + Path.DirectorySeparatorChar + "VedlejsiVydaje.xml");

            // create reader
            SimpleXmlDocumentReader rdr = new SimpleXmlDocumentReader(xmlDocument);
            // XPath positions start at 1, so rows run 1..N. Count is left empty, and the footer
            // sum ignores null charges.
            for (int row = 1; row <= rdr.SelectNodes("/*/ROW").Count; row++)
            {
                DataRow dataRow = dtCharges.NewRow();
                dataRow["Description"] = rdr.GetNodeAsString("/*/ROW[" + row.ToString() + "]/Description");
                dataRow["UnitPrice"] = (decimal)rdr.GetNodeAsDesetinneCislo("/*/ROW[" + row.ToString() + "]/UnitPrice");
                dtCharges.Rows.Add(dataRow);
            }
        }



        private void btnPouzit_Click(object sender, EventArgs e)
        {
            try
            {
                // Ceiling rounds up, so 12.30 becomes 13. If the sum cannot be cast, value keeps
                // its earlier value.
                value = decimal.Ceiling((decimal)colCharge.SummaryItem.SummaryValue);
            }
            catch
            {
            }
        }


    }
}
