/*
 * Holds the input checks and small helpers of the received-transit form, plus a validator for
 * 18-character MRN strings, string-only data tables and a small dialog for entering a seal
 * designation. Field handlers trim and check text on validation, and enable or clear dependent
 * fields. The dialog blocks an OK close while its text is blank, so callers can read txtOznaceni
 * after an OK result.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
    public partial class TcpPrijateForm : PostLineBaseForm
    {
        #region role

        /// <summary>
        /// Checks an MRN: 18 characters from A-Z and 0-9, where the last character is a check digit
        /// computed from the first 17.
        /// </summary>
        class MRN
        {
            static string _char = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            /// <summary>
            /// Parallel to _char by index: digits map to 0-9 and letters to 10-38, with 11, 22 and
            /// 33 left out, so a letter's value is looked up here rather than taken from its
            /// position.
            /// </summary>
            static int[] _value = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 34, 35, 36, 37, 38 };

            /// <summary>
            /// Reverse lookup of the table; Validate only ever passes 0-9, so the result is always
            /// a digit.
            /// </summary>
            static char ValueToChar(int mrnValue)
            {
                for (int i = 0; i < _value.Length; i++)
                {
                    if (_value[i] == mrnValue)
                    {
                        return _char[i];
                    }
                }
                throw new Exception("Neplatná hodnota zadaná při konverzi MRN: " + mrnValue.ToString());
            }

            /// <summary>
            /// Linear search; Validate calls it only after the regex has rejected every other
            /// character, so it does not throw there.
            /// </summary>
            static int CharToValue(char mrnChar)
            {
                for (int i = 0; i < _char.Length; i++)
                {
                    if (_char[i] == mrnChar)
                    {
                        return _value[i];
                    }
                }
                throw new Exception("Neplatný znak zadaný při konverzi MRN: " + mrnChar.ToString());
            }

            public static bool Validate(string mrn)
            {
                System.Text.RegularExpressions.Regex checker;
                int checkSum;

                //kontroluji delku
                if (mrn.Length != 18) return false;

                //kontroluji znaky
                checker = new System.Text.RegularExpressions.Regex("[^A-Z0-9]");
                if (checker.IsMatch(mrn)) return false;

                //kontroluji kontrolni soucet
                checkSum = 0;
                for (int i = 0; i < 17; i++)
                {
                    // Character i is weighted by 2^i; the largest sum, 38 * (2^17 - 1), still fits
                    // in an int.
                    checkSum += CharToValue(mrn[i]) * (int)Math.Pow(2, i);
                }
                checkSum %= 11;
                // A remainder of 10 has no single-digit form and becomes 0, e.g. a sum of 21 gives
                // 21 % 11 = 10 and check digit '0'.
                if (checkSum == 10) checkSum = 0;

                return mrn[17] == ValueToChar(checkSum);
            }
        }

        /// <summary>
        /// Ctrl+Enter in the field opens a selection dialog for it; other keys pass through
        /// untouched.
        /// </summary>
        private void txtSKL01_KeyDown(object sender, KeyEventArgs e)
        {
            //pomoci Ctrl+Enterem je mozno vyvolat dialog s cis.povId
            if ((e.Control) && (e.KeyCode == Keys.Return))
            {
                VyberCisPovSkladu(txtSKL01);
            }
        }

        #endregion role

        #region transformation

        #endregion transformation

        #region gui

        /// <summary>
        /// Trims the TIN and then cancels validation, keeping focus in the field, at the first
        /// character that is not a letter or digit.
        /// </summary>
        private void txtTD07_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit o = (TextEdit)sender;

            o.Text = o.Text.Trim();
            foreach (char znak in o.Text.ToCharArray())
            {
                if (!char.IsLetterOrDigit(znak))
                {
                    XtraMessageBox.Show("TIN může obsahovat pouze čísla a velká písmena.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void grpSklad_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reports the current document's id as closed when the form goes away.
        /// </summary>
        private void TcpPrijateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            OnDocumentSavedOrClosed((int)tcpp.Id, true);
        }

        private void txtSVP07_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VyberAdresu("SVP");
        }

        private void CmbSKL02_Validated(object sender, EventArgs e)
        {
            // Enabled only when the combo holds the string "Jine" or "JineNezSklad"; a null or
            // non-string value counts as neither.
            txtSKL05.Enabled = (cmbSKL02.EditValue != null) && (cmbSKL02.EditValue.GetType() == typeof(string)) && (((string)cmbSKL02.EditValue == "Jine") || ((string)cmbSKL02.EditValue == "JineNezSklad"));
            // Clears the dependent field so no stale text stays behind while it is disabled.
            if (!txtSKL05.Enabled) txtSKL05.Text = "";
        }

        #endregion gui
    }

    /// <summary>
    /// Groups four working tables as public fields, each built with its columns already added.
    /// </summary>
    public class dsTempTables : DataSet
    {
        public tblEV EV = new tblEV();
        public tblEVTC EVTC = new tblEVTC();
        public tblQEVT QEVT = new tblQEVT();
        public tblEVSIID EVSIID = new tblEVSIID();
    }

    public class tblEV : DataTable
    {
        public tblEV()
        {
            Columns.Add(new DataColumn("EV", Type.GetType("System.String")));
        }
    }

    public class tblEVTC : DataTable
    {
        public tblEVTC()
        {
            Columns.Add(new DataColumn("EVTC01", Type.GetType("System.String")));
        }
    }

    public class tblQEVT : DataTable
    {
        public tblQEVT()
        {
            Columns.Add(new DataColumn("QEVT01", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txQEVT01LNG", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txQEVT03", Type.GetType("System.String")));
        }
    }

    public class tblEVSIID : DataTable
    {
        public tblEVSIID()
        {
            Columns.Add(new DataColumn("EVSIID01", Type.GetType("System.String")));
            Columns.Add(new DataColumn("txEVSIID01LNG", Type.GetType("System.String")));
        }
    }

    /// <summary>
    /// Modal dialog for one designation of up to 20 characters, with OK and Cancel buttons bound to
    /// Enter and Esc.
    /// </summary>
    internal class ZaveraForm : XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblOznaceni;
        public NctsTextBox txtOznaceni;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblOznaceni = new DevExpress.XtraEditors.LabelControl();
            this.txtOznaceni = new NctsTextBox();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceni.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOznaceni
            // 
            this.lblOznaceni.Location = new System.Drawing.Point(12, 16);
            this.lblOznaceni.Name = "lblOznaceni";
            this.lblOznaceni.Size = new System.Drawing.Size(44, 13);
            this.lblOznaceni.TabIndex = 5;
            this.lblOznaceni.Text = "Označení";
            // 
            // txtOznaceni
            // 
            this.txtOznaceni.EditValue = "";
            this.txtOznaceni.Location = new System.Drawing.Point(108, 13);
            this.txtOznaceni.Name = "txtOznaceni";
            this.txtOznaceni.Properties.MaxLength = 20;
            this.txtOznaceni.Size = new System.Drawing.Size(156, 20);
            this.txtOznaceni.TabIndex = 0;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(108, 47);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 1;
            this.btnUlozit.Text = "&Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(189, 47);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 2;
            this.btnStorno.Text = "Storno";
            // 
            // ZaveraForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(274, 79);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtOznaceni);
            this.Controls.Add(this.lblOznaceni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZaveraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Závěry";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ZaveraForm_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceni.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ZaveraForm(Ciselniky cis)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefills the text box from the given record's EVSIID01 for editing.
        /// </summary>
        public ZaveraForm(Ciselniky cis, EVSIID evsiid)
        {
            InitializeComponent();
            this.txtOznaceni.Text = evsiid.EVSIID01;
        }

        private void ZaveraForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // A blank or whitespace-only designation cancels the OK close and keeps the dialog
                // open; Cancel closes without this check.
                if (txtOznaceni.Text.Trim().Length == 0)
                {
                    XtraMessageBox.Show("Není zadáno označení závěry.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }
            }
        }
    }

    #region *** XF ***

    #endregion

    #region *** DB ***

    #endregion

    #region *** DD ***

    #endregion *** DD ***

    #region *** DDT ***

    #endregion *** DDT ***
}
