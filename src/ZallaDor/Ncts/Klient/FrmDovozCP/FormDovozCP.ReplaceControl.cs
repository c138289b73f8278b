/*
 * Swaps placeholder text editors laid out on the form for editors built in code, so each new
 * editor takes the placeholder's place, size and tab order. The three ReplaceControl overloads run
 * the same steps and differ only in the type of the new editor. DataXML refreshes the import data
 * from the form before it serializes it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using About;
using ConsoleApp2.Controls;
using ZallaDor.CommonForms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dictionary_ISCI;
using DovozReport;
using Frm;
using Dovoz_;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Gui.Button;
using ZallaDor.Gui.GridCombo;
using ZallaDor.Gui.Label;
using ZallaDor.Komunikacia.Tcp;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_MRN;
using ZallaDor.Reference;
using ZallaDor.TariCData;
using ZallaDor.Ncts.Klient;
using AuthorityManagement;
using Dovoz_;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCP : PostLineBaseForm
    {

        /// <summary>
        /// Each read runs UpdateDovoz first, so the string matches the current form values, and
        /// reading the property changes dovoz.
        /// </summary>
        public string DataXML { get { UpdateDovoz(); return dovoz.ToString(); } }

        private void ReplaceControl(TextEdit onformcontrol, Frm.GridCombo onmemorycontrol, Control.ControlCollection col)
        {
            // Only size, location, tab index and anchor are copied; other settings such as Dock or
            // Font stay as the new control has them.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            onmemorycontrol.Anchor = onformcontrol.Anchor;
            // The old control is removed from the collection before it is disposed, so callers
            // must not use onformcontrol afterwards.
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Same steps as the GridCombo overload.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            onmemorycontrol.Anchor = onformcontrol.Anchor;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Same steps as the GridCombo overload.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            onmemorycontrol.Anchor = onformcontrol.Anchor;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }
    }
}
