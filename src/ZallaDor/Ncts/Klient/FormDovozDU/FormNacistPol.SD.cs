using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using PostLineContext = ZallaDor.PostLine.DataEF.Models.PostLineContext;
using SD = ZallaDor.Ncts.Klient.Dovoz.DovozSD;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    /// <summary>
    /// The same dialog for the import declaration SD (FormDovozSD's "Načíst Pol."): the items of earlier SDs,
    /// found by MRN, are copied into the declaration, each with a previous document (GPA) pointing back at its source.
    /// </summary>
    public partial class FormNacistPol
    {
        private SD dovozSD;

        public FormNacistPol(ref SD dovozSD, Ciselniky cis)
        {
            this.dovozSD = dovozSD;
            this.cis = cis;
            this.InitializeComponent();
            this.btSet.Click -= new EventHandler(this.btSet_Click);
            this.btSet.Click += new EventHandler(this.btSetSD_Click);
        }

        private void btSetSD_Click(object sender, EventArgs e)
        {
            if ((int)this.rgAddNotClear.EditValue == 0)
            {
                this.dovozSD.AISD.Clear();
            }

            int counter = 0;
            string rowCount = this.dtList.Rows.Count.ToString();
            int itemCount = this.dovozSD.AISD.Count;
            bool package = (int)this.rgAddMode.EditValue == 0;
            try
            {
                foreach (DataRow dr in this.dtList.Rows)
                {
                    counter++;
                    this.lcINFO.Text = counter.ToString() + "/" + rowCount;
                    Application.DoEvents();
                    if (dr["MRN"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["MRN"].ToString()))
                    {
                        string mrn = dr["MRN"].ToString().Trim();
                        string xml;
                        using (PostLineContext db = new PostLineContext())
                        {
                            xml = db.DovozSD.Where(d => d.MRN == mrn && d.Aktivni == true).Select(d => d.Xml).FirstOrDefault();
                        }
                        if (xml != null)
                        {
                            SD sourceSD = SD.Parse(this.cis, xml);
                            AISD item = GetPolozka(dr, sourceSD);
                            if (item != null)
                            {
                                ProcessPolozka(item, sourceSD, ref itemCount, package);
                                this.dovozSD.AISD.Add(item);
                            }
                        }
                    }
                }
                XtraMessageBox.Show("Načtení dokončeno.");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Načtení se nezdařilo.");
            }
        }

        /// <summary>
        /// A positive DIN (the item number AISD01) takes precedence over POL (a 1-based position in the item list).
        /// </summary>
        private static AISD GetPolozka(DataRow dr, SD sd)
        {
            if (dr["DIN"] != DBNull.Value && (int)dr["DIN"] > 0)
            {
                int DIN = (int)dr["DIN"];
                return sd.AISD.Cast<AISD>().FirstOrDefault(a => a.AISD01.IsSet && (int)a.AISD01 == DIN);
            }
            if (dr["POL"] != DBNull.Value && (int)dr["POL"] > 0)
            {
                int POL = (int)dr["POL"];
                return sd.AISD.Count < POL ? null : (AISD)sd.AISD[POL - 1];
            }
            return null;
        }

        /// <summary>
        /// The previous document is built as the copy into "přesun SD" builds it (ModulDovozSDController): type 337,
        /// the source MRN and item, its guarantee, and its packages or its gross mass.
        /// </summary>
        private static void ProcessPolozka(AISD item, SD sourceSD, ref int itemCount, bool isPackageMode)
        {
            itemCount++;
            GPA gpa = new GPA();
            gpa.GPA00 = (CeleCislo)1;
            gpa.GPA01 = "337";
            gpa.GPA02 = sourceSD.AOSD01;
            gpa.GPA03 = "X";
            gpa.QGPA04 = item.AISD01;
            if (item.G_Zajisteni.IsSet)
            {
                gpa.QGPA06 = item.G_Zajisteni;
            }

            if (isPackageMode)
            {
                foreach (GP g in item.GP)
                {
                    gpa.QGPAP.Add(new QGPAP(g.GP03, g.GP04, g.GP05));
                }
            }
            else
            {
                gpa.QGPA05 = item.G06;
            }

            item.GPA.Clear();
            item.GPA.Add(gpa);
            item.AISD01 = (CeleCislo)itemCount;
        }
    }
}
