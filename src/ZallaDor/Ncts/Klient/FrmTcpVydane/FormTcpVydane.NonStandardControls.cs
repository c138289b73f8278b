/*
 * Swaps four designer-placed TextEdit placeholders for GridCombo controls built in code, keeping
 * each placeholder's size, position and tab order. SetNonStandardControls creates each combo with
 * no data binding and a 450-wide dropdown, then hands it to ReplaceControl along with the tab's
 * control collection that holds the placeholder. ReplaceControl copies the layout values, removes
 * and disposes the placeholder, and adds the new control in its place. The designer fields and
 * tabs must already exist before SetNonStandardControls runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using ZallaDor.CommonForms;

using Ncts.Diana;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using ZallaDor.DataTypes;
using ZallaDor.DovozReport;

using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmVyvoz;

using ZallaDor.Reporting.BarCode;

using DevExpress.XtraEditors.Mask;
using ZallaDor.Ncts.Klient.Core;
using ISettings.Ncts.Ncts2;
using Ncts.DataService.Entity.Tcp;
using ZallaDor.Ncts.Core.Ncts2.Business;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    public partial class FormTcpVydane : PostLineBaseForm
    {
        /// <summary>
        /// Read-only; code outside the class cannot set the backing field _národníTranzit through
        /// this property.
        /// </summary>
        public bool NárodníTranzit { get { return _národníTranzit; } }

        #region Nonstandard controls


        #region SetNonStandardControls
        /// <summary>
        /// Copying TabIndex keeps keyboard tab order unchanged after the swap. After this call the
        /// caller's placeholder field still points to a disposed control, so it must not be used
        /// again.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, ZallaDor.Ncts.Klient.Frm.GridCombo onmemorycontrol, Control.ControlCollection col)
        {
            // Set Position and size
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // Remove onform control from containe and adds memory control
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }
        /// <summary>
        /// Same steps as the GridCombo overload, for an NctsButtonEdit replacement; it is not
        /// called in this document.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            // Set Position and size
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // Remove onform control ro containe and adds memory control
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }
        /// <summary>
        /// Same steps again, for a plain ButtonEdit replacement; it is not called in this document.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            // Set Position and size
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // Remove onform control ro containe and adds memory control
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }
        private void SetNonStandardControls()
        {
            // Each combo starts unbound, with a null DataSource and SelectedValue and empty member
            // names, so its data must be assigned elsewhere.
            cmbH12 = new GridCombo();
            cmbH12.DataSource = null;
            cmbH12.DisplayMember = "";
            cmbH12.DropDownWidth = 450;
            cmbH12.Name = "cmbH12";
            cmbH12.SelectedValue = null;
            cmbH12.ValueMember = "";
            // cmbH12Master must be a child of tabHlavicka, because the swap removes it from that
            // collection.
            ReplaceControl(this.cmbH12Master, cmbH12, tabHlavicka.Controls);

            cmbH13 = new GridCombo();
            cmbH13.DataSource = null;
            cmbH13.DisplayMember = "";
            cmbH13.DropDownWidth = 450;
            cmbH13.Name = "cmbH13";
            cmbH13.SelectedValue = null;
            cmbH13.ValueMember = "";
            ReplaceControl(this.cmbH13Master, cmbH13, tabHlavicka.Controls);

            cmbH17H = new GridCombo();
            cmbH17H.DataSource = null;
            cmbH17H.DisplayMember = "";
            cmbH17H.DropDownWidth = 450;
            cmbH17H.Name = "cmbH17H";
            cmbH17H.SelectedValue = null;
            cmbH17H.ValueMember = "";
            ReplaceControl(this.cmbH17HMaster, cmbH17H, tabHlavicka.Controls);

            cmbG41 = new GridCombo();
            cmbG41.DataSource = null;
            cmbG41.DisplayMember = "";
            cmbG41.DropDownWidth = 450;
            cmbG41.Name = "cmbG41";
            cmbG41.SelectedValue = null;
            cmbG41.ValueMember = "";
            // Unlike the three header combos, this one replaces a placeholder on the goods tab
            // (tabZbozi).
            ReplaceControl(this.cmbG41Master, cmbG41, tabZbozi.Controls);
        }
        #endregion
        #endregion
    }
}
