/*
 * Gives the lookup editor a ComboBox-like surface, mapping DataSource, DisplayMember, ValueMember,
 * SelectedValue and DropDownWidth onto the editor's own properties. The ten drop-down rows set
 * here are also the step for Page Up and Page Down in the base editor's Ctrl navigation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;

namespace meltaRex.UserControls.OldCustomControls
{
    internal class NewCombo : NctsLookUpEdit
    {

        public NewCombo()
            : base()
        {
            base.Properties.DropDownRows = 10;
            base.Properties.NullText = "";
            this.Size = new Size(160, 21);
            this.Properties.TextEditStyle = TextEditStyles.Standard;
        }

        public Object DataSource
        {
            get
            {
                return base.Properties.DataSource;
            }
            set
            {
                base.Properties.DataSource = value;

                // A drop-down button is added only when the editor has none, so setting the source
                // again does not stack buttons.
                if (base.Properties.Buttons.Count == 0)
                    base.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            }
        }

        public string DisplayMember
        {
            get
            {
                return base.Properties.DisplayMember;
            }
            set
            {
                base.Properties.DisplayMember = value;
            }
        }

        public string ValueMember
        {
            get
            {
                return base.Properties.ValueMember;
            }
            set
            {
                base.Properties.ValueMember = value;
            }
        }

        public Object SelectedValue
        {
            get
            {
                return this.EditValue;
            }
            set
            {
                this.EditValue = value;
            }
        }

        public int DropDownWidth
        {
            get { return base.Properties.PopupWidth; }
            set { base.Properties.PopupWidth = value; }
        }
        
        /// <summary>
        /// Adds a popup column showing the given field with the given width and caption; columns
        /// appear in the order of calls.
        /// </summary>
        public void PřidejSloupec(string kód, int šířka, string název)
        {
            base.Properties.Columns.Add(new LookUpColumnInfo(kód, šířka, název));
        }
    }
}
