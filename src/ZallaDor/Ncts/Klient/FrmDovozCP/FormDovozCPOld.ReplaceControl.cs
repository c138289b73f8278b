/*
 * Exposes the form's import data as text and swaps text editors placed in the designer for editors
 * built in code. DataXML calls UpdateDovoz before returning dovoz.ToString(), so every read runs
 * that update first. Each ReplaceControl overload copies one TextEdit's size, position and tab
 * order onto its replacement, swaps the two in the given control collection and disposes the
 * original.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using NewBorlandGridView;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.ControlsBinding.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.ServerFunkcie.BO;
using DevExpress.Export.Xl;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {

        public string DataXML
        {
            get
            {
                // Runs on every get, so reading the property is not free of side effects; it
                // always precedes the conversion to text.
                UpdateDovoz();
                return dovoz.ToString();
            }
        }

        private void ReplaceControl(TextEdit onformcontrol, GridCombo onmemorycontrol, Control.ControlCollection col, int maxLenght = -1)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // With the default -1, or 0, the replacement's existing MaxLength stays as it is;
            // passing 35, for example, caps input at 35 characters.
            if (maxLenght > 0) { onmemorycontrol.Properties.MaxLength = maxLenght; }

            // Add appends the replacement at the end of the collection, so it does not take over
            // the removed editor's z-order position.
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);

            // The original is disposed here, so callers must not use their reference to it after
            // this call.
            onformcontrol.Dispose();
        }

        private void ReplaceControl(TextEdit onformcontrol, SearchCombo onmemorycontrol, Control.ControlCollection col, int maxLenght = -1)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            if (maxLenght > 0) { onmemorycontrol.Properties.MaxLength = maxLenght; }

            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);

            onformcontrol.Dispose();
        }

        /// <summary>
        /// Same swap without a length limit, for the NctsButtonEdit aliased from FrmTcpVydane.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;

            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);

            onformcontrol.Dispose();
        }

        /// <summary>
        /// Counterpart for a plain ButtonEdit; it likewise leaves MaxLength unchanged.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, ButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;

            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);

            onformcontrol.Dispose();
        }
    }
}
