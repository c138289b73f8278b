/*
 * Sets up a DevExpress TextEdit as a right-aligned numeric field bound to a binding source. Its
 * upper limit is taken from the edit mask and its lower limit is given by the caller. Each edit is
 * checked against that range: out-of-range or unparsable text clears both the editor and the data
 * through updateDataValueAction. Down-arrow presses are kept from taking the value below minValue.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{


    public static class TextEditExtensions
    {
        /// <summary>
        /// Naváže width default a prováže.
        /// </summary>
        public static void BindAndConfigure(this DevExpress.XtraEditors.TextEdit textEdit, decimal minValue, string editMask, BindingSource bindingSource, string dataMember, Action<decimal?> updateDataValueAction)
        {
            // Maximální hodnotu vypočteme z masky.
            decimal maxValue = decimal.Parse(string.Format($"{editMask.Replace("#", "9").Replace("0", "9")}"), CultureInfo.InvariantCulture);

            // Nastavení masky.
            textEdit.Properties.Mask.MaskType = MaskType.Numeric;
            textEdit.Properties.Mask.EditMask = editMask;
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
            textEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;


            textEdit.EditValueChanged += (sender, e) =>
            {

                if (decimal.TryParse(textEdit.Text, out decimal value))
                {
                    // maxValue comes from the mask with each # and 0 turned into 9, so the mask
                    // ###0.00 gives 9999.99. A value above it or below minValue ends as null in
                    // the editor and in the data.
                    if (value < minValue || value > maxValue)
                    {
                        updateDataValueAction(null);
                        textEdit.EditValue = null;
                    }
                    else
                    {
                        updateDataValueAction(value);
                    }
                }
                else
                {
                    // Empty text fails the parse too, so clearing the field stores null.
                    updateDataValueAction(null);
                    textEdit.EditValue = null;
                }
            };

            textEdit.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Down on an empty field is swallowed so no value appears.
                    if (textEdit.EditValue == null)
                    {
                        e.SuppressKeyPress = true;
                    }
                    else
                    {
                        if (decimal.TryParse(textEdit.Text, out decimal value))
                        {
                            if (value <= minValue)
                            {
                                e.SuppressKeyPress = true; // - jinak se zpropagovalo Spin a hodnota 0 zmizí

                                // A value under minValue is raised to minValue, in the editor and
                                // through updateDataValueAction.
                                if (value < minValue)
                                {
                                    textEdit.EditValue = minValue;
                                    updateDataValueAction(minValue);
                                }
                            }
                        }
                    }
                }
            };

            // OnPropertyChanged writes each EditValue change to the source at once, rather than
            // when focus leaves the editor.
            textEdit.DataBindings.Add("EditValue", bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
