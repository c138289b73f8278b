/*
 * Form that shows a caller-supplied DataTable in a grid through codeListItemBindingSource. OK and
 * Storno close it through DialogResult. Grid edits change the same table object the caller passed,
 * so the caller sees them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Intrastat.ImportExport;
using ZallaDor.Nsm;

namespace ZallaDor.Intrastat.ImportExport
{
    /// <summary>
    /// Provádí editaci profilů pro import / export.
    /// </summary>
    internal partial class ProfileEditingDialog : XtraForm
    {
        /// <summary>
        /// The same DataTable instance the caller passed in, and not a copy.
        /// </summary>
        public DataTable hMapping;

        public ProfileEditingDialog(DataTable hMapping)
        {
            
            InitializeComponent();
            yesButton.DialogResult = DialogResult.OK;
            this.AcceptButton = yesButton;
            this.CancelButton = cancelButton;
            this.hMapping = hMapping;
            // Replaces the design-time type source; the designer's Profil column reads this
            // table's IM_name field.
            this.codeListItemBindingSource.DataSource = this.hMapping ;
           
        }

        private void codeListItemBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void codeListItemBindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void codeListItemBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {

        }

        private void yesButton_Click(object sender, EventArgs e)
        {
           
        }
    }
}
