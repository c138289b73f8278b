/*
 * Defines a goods-item table whose constructor adds four columns. A DataSet subclass creates one
 * instance of it in its PolozkyZbozi field.
 */
using System;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
    public class dsTempTables : System.Data.DataSet
    {
        public tblPolozkyZbozi PolozkyZbozi = new tblPolozkyZbozi();
    }


    public class tblPolozkyZbozi : System.Data.DataTable
    {
        public tblPolozkyZbozi()
        {
            Columns.Add(new DataColumn("ZbozovyKod", Type.GetType("System.String")));
            Columns.Add(new DataColumn("DruhProhlaseni", Type.GetType("System.String")));
            Columns.Add(new DataColumn("Text", Type.GetType("System.String")));
            // CelniHodnota holds whole numbers as Int64, while the other three columns hold
            // strings.
            Columns.Add(new DataColumn("CelniHodnota", Type.GetType("System.Int64")));
        }
    }
}
