using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// Formulář s kódama pro vstup WebTaric.
    /// </summary>
    public partial class FormWebTaricCodes : XtraForm
    {
        /// <summary>
        /// Tabulka pro seznam kódů.
        /// </summary>
        public DataTable dtCodes = null;

        /// <summary>
        /// Konstruktor pro FormWebTaricCodes.
        /// </summary>
        public FormWebTaricCodes(List<string> lisrCodes)
        {
            // InitializeComponent creates dtCodes, so it must run before CodesLoad fills the
            // table.
            InitializeComponent();
            CodesLoad(lisrCodes);
        }

        /// <summary>
        /// Nastaví seznam kódů.
        /// </summary>
        /// <param name="lisrCodes">lisrCodes.</param>
        private void CodesLoad(List<string> lisrCodes)
        {
            foreach (string url in lisrCodes)
            {
                // Url je ve tvaru - http://wwww.zallador.cz/P/NSV/C400/1
                //                 - http://wwww.zallador.cz/Cert/NSV/C400/1
                // P - TARIC přídavný kód
                // Cert - Předložené doklady.
                try
                {
                    // The prefix is cut by its length only and is not compared. The remaining
                    // segments are type, code and item number.
                    string[] fields = url.Substring("http://wwww.zallador.cz/".Length).Split('/');

                    DataRow dr = dtCodes.NewRow();
                    // An item number that is non-numeric or outside Int16 throws. The catch then
                    // drops only that link and carries on with the next.
                    dr[dcG01] = Convert.ToInt16(fields[2]);
                    dr[dcCode] = fields[1];
                    switch (fields[0])
                    {
                        case "P":
                            dr[dcType] = "GZB";
                            dr[dcTypeDesc] = "TARIC přídavný kód";
                            break;
                        case "Cert":
                            dr[dcType] = "GPD";
                            dr[dcTypeDesc] = "Předložené doklady";
                            break;
                        // With an unknown type the row is still added, but its type and
                        // description stay empty.
                        default:
                            break;
                    }
                    dtCodes.Rows.Add(dr);
                }
                catch { }
            }
        }

        /// <summary>
        /// Tlačítko pro smazání vybraných řádků.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void repBtDelete_Click(object sender, EventArgs e)
        {
            // Deferred so the row is deleted only after the button editor's click handler has
            // returned.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                gridViewCodesList.DeleteSelectedRows();
            }));
        }
    }
}
