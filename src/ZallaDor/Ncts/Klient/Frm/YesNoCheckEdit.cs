/*
 * CheckEdit whose caption shows its own state: (ANO) when checked, (NE) when unchecked, and
 * (Nenastaveno) when AllowGrayed is on and the state is Indeterminate. The caption is set in the
 * constructor and recomputed on every EditValueChanged.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing;

namespace ZallaDor.Ncts.Klient.Frm
{
    [ToolboxItem(true)]
    public class YesNoCheckEdit : CheckEdit
    {
        public YesNoCheckEdit()
        {
            ForeColor = Color.DimGray;
            UpdateText();
            EditValueChanged += OnEditValueChanged;
        }

        /// <summary>
        /// Hidden from the designer because UpdateText replaces any caption on the next value
        /// change.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Kept out of the designer so the DimGray set in the constructor is not serialized over.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        void OnEditValueChanged(Object sender, EventArgs e)
        {
            UpdateText();
        }

        void UpdateText()
        {
            // Indeterminate counts only with AllowGrayed; otherwise Checked alone picks the
            // caption.
            if (Properties.AllowGrayed && CheckState == System.Windows.Forms.CheckState.Indeterminate)
            {
                Text = "(Nenastaveno)";
            }
            else
            {
                Text = Checked ? "(ANO)" : "(NE)";
            }
        }
    }
}
