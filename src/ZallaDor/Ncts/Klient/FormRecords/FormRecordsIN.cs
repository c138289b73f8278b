/*
 * Loads the Records entity for a document ID and type on the form's own PostLineContext, or builds
 * a new active one if none is found. Its goods items are shown in the grid, and Save writes
 * through that same context. Closing asks whether to save when the context tracks changes or the
 * record has never been stored.
 */
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient;

using ZallaDor.Ncts.Klient;


using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.Records;



namespace ZallaDor.Ncts.Klient.FormRecords
{
    public partial class FormRecordsIN : DevExpress.XtraEditors.XtraForm
    {
        ZallaDor.PostLine.DataEF.Models.Records.Records records;



        /// <summary>
        /// Loading, saving and the closing check all use this one context, so its ChangeTracker
        /// sees edits made to the loaded record.
        /// </summary>
        PostLineContext dc = new PostLineContext();
      

        IAppServerConnection serverConnection;

        Ciselniky cis;
        DataSet uCis;
        Uživatel uzivatel;
        string status;

        int ID;
        TypDokladu typDokladu;

        System.Action<int, TypOperace,TypDokladu> RaiseListInvalid;


        BindingSource bsR = new BindingSource()
        {
            DataSource = typeof(ZallaDor.PostLine.DataEF.Models.Records.Records)
        };

     
        BindingSource gi = new BindingSource()
        {
            DataSource = typeof(ZallaDor.PostLine.DataEF.Models.Records.GoodsItem)
        };

        public FormRecordsIN(int ID, TypDokladu typDokladu, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Uživatel uzivatel
            , System.Action<int, TypOperace, TypDokladu> RaiseListInvalid, string status = null)
        {
            this.serverConnection = Páťa;
            this.cis = cis;
            this.uzivatel = uzivatel;
            this.uCis = uživatelskéČíselníky;
            this.status = status;

            this.RaiseListInvalid = RaiseListInvalid;
            this.typDokladu = typDokladu;


            // The document type enum goes to the lookup by its name, so renaming an enum member
            // changes which records match.
            records = Queries.RecordsGet(ID,typDokladu.ToString(), dc, true, true);


            // A new record is only added to the context by the first Save, which finds its UUID
            // still Guid.Empty.
            if (records == null)
            {
                
                records = new Records();
                records.Aktivni = true;
                records.DocType = typDokladu.ToString();
                records.DocID = ID; 
                records.Key = "SKLAD001";

            }


            // Must run before BindData, because it creates the grid that BindData fills.
            InitializeComponent();

            bsR.DataSource = records;

            BindData();

            BindEvents();


        }


        void BindData()
        {
            gridGoodsItem.DataSource = new BindingList<GoodsItem>(records.GoodsItem);

        }



        void BindEvents()
        {
            btUlozit.Click += btUlozit_Click;
            btZavrit.Click += btZavrit_Click;
            this.Closing += Form_Closing;
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            Save();
        }

        private bool Save()
        {
            // Runs before SaveChanges so its changes to the tracked entities are part of the same
            // save.
            dc.AutoTruncateStringToMaxLength();
            
            // Guid.Empty marks a record the context does not track yet. Add makes SaveChanges
            // insert it instead of ignoring it.
            if (records.UUID == Guid.Empty)
            {
                dc.Records.Add(records);
            }

            dc.SaveChanges();

            return true;
        }



        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Closing(object sender, CancelEventArgs e)
        {
            // A never-saved record prompts even with no edits. Yes saves and then closes, No
            // closes without saving, and Cancel keeps the form open.
            if (dc.ChangeTracker.HasChanges() || records.UUID== Guid.Empty)
            {
                DialogResult result = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    if (!Save())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }

        }
    }
}
