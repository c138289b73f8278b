/*
 * Modal dialog that collects the import choices: start a new report or add to the current one, and
 * import IDES data or use a chosen import profile. Changes in the IDES radio group and the profile
 * look-up both go through SetState, which keeps IsIdes, ProfileId and the OK button in step.
 * Callers read IsNewReport, IsIdes and ProfileId after OK. The edit button only raises
 * ProfilesEditingAsked, and the public RefreshProfileList lets a caller replace the look-up's
 * list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Intrastat.ImportExport;
using Common;
using ZallaDor.Nsm;

namespace ZallaDor.Intrastat.ImportExport
{
    /// <summary>
    /// Dialog for choosing the import options
    /// </summary>
    internal partial class ImportingDialog : XtraForm
    {
        /// <summary>
        /// Raised by the profile-edit button with this dialog and the connection string given to
        /// the constructor.
        /// </summary>
        public event Action<ImportingDialog, string> ProfilesEditingAsked;

        /// <summary>
        /// Both start true to match the first radio items, which Load selects; isNewReport changes
        /// only through newReportRadioGroup's change handler.
        /// </summary>
        bool isNewReport = true;
        bool isIdes = true;
        /// <summary>
        /// Stays 0 whenever IDES mode is on or no profile is selected.
        /// </summary>
        int profileId;
        string connectionString;

        public ImportingDialog(List<CodeListIntegerItem> profileList, bool enableNewReport, 
            string connectionString)  
        {
            InitializeComponent();

            yesButton.DialogResult = DialogResult.OK;
            this.AcceptButton = yesButton;
            this.CancelButton = cancelButton;
            profilesLookUpEdit.Properties.ValueMember = "Id";
            profilesLookUpEdit.Properties.DisplayMember = "Name";
            profilesLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            profilesLookUpEdit.Properties.NullText = String.Empty;

            // Setting these values can fire the change handlers, so SetState may run before
            // connectionString is assigned; SetState never reads it.
            idesRadioGroup.EditValue = true;
            RefreshProfileList(profileList);
            newReportRadioGroup.Enabled = enableNewReport;
            this.connectionString = connectionString;
        }

        public void RefreshProfileList(List<CodeListIntegerItem> newProfileList)
        {
            this.profilesLookUpEdit.Properties.DataSource = newProfileList;
            // Always selects the first profile, so a refresh resets the choice: Ids 7 and 9 give
            // EditValue 7. An empty list gives null, which SetState treats as no profile and which
            // disables OK in custom-profile mode.
            if (newProfileList.Count > 0)
            {
                profilesLookUpEdit.EditValue = newProfileList[0].Id;
            }
            else
            {
                profilesLookUpEdit.EditValue = null;
            }

        }

        #region public properties
        public bool IsNewReport { get { return isNewReport; } set { isNewReport = value; } }

        public int ProfileId
        {
            get { return profileId; }
            set { profileId = value; }
        }

        public bool IsIdes { get { return isIdes; } set { isIdes = value; } }
        #endregion
        
        private void profilesLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            SetState();
        }

        private void profileEditSimpleButton_Click(object sender, EventArgs e)
        {
            ProfilesEditingAsked?.Invoke(this, connectionString);
        }

        private void newReportRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            IsNewReport = (bool)newReportRadioGroup.EditValue;
        }

        private void idesRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            SetState();
        }

        private void SetState()
        {
            // The cast needs EditValue to be a bool, which both radio items supply.
            if ((bool)idesRadioGroup.EditValue)
            {
                IsIdes = true;
                this.ProfileId = 0;
                this.profilesLookUpEdit.Enabled = false;
                this.yesButton.Enabled = true;
            }
            else
            {
                object profileIdNew = profilesLookUpEdit.EditValue;
                if (profileIdNew == null)
                {
                    this.yesButton.Enabled = false;
                    this.ProfileId = 0;
                    this.profilesLookUpEdit.Enabled = false;
                }
                else
                {
                    this.yesButton.Enabled = true;
                    // The Id values must be boxed ints, because ValueMember is Id and this cast
                    // unboxes.
                    this.ProfileId =(int) profileIdNew;
                    this.profilesLookUpEdit.Enabled = true;
                }
                IsIdes = false;
            }          
        }

        private void ImportingDialog1_Load(object sender, EventArgs e)
        {
            // Index 0 is the true item in both groups, so the dialog opens in new-report, IDES
            // mode.
            newReportRadioGroup.SelectedIndex = 0;
            idesRadioGroup.SelectedIndex = 0;
        }
    }
}
