/*
 * Binds a DevExpress SpinEdit to a binding source as a whole-number field between minValue and
 * maxValue that may also be left empty. Any value the handlers force on the field is passed to
 * updateDataValueAction. Stepping down past minValue clears the field, and stepping up from empty
 * starts it at minValue.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{
    public static class SpinEditExtensions
    {
        public static void BindAndConfigure(this DevExpress.XtraEditors.SpinEdit spinEdit, int minValue, int maxValue, int maxLength, BindingSource bindingSource, string dataMember, Action<int?> updateDataValueAction)
        {
            spinEdit.Properties.MinValue = minValue;
            spinEdit.Properties.MaxValue = maxValue;
            spinEdit.Properties.IsFloatValue = false;
            spinEdit.Properties.MaxLength = maxLength;
            spinEdit.Properties.NullText = null;
            spinEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            spinEdit.EditValueChanged += (sender, e) =>
            {
                // Empty text or a value under the minimum is sent to the data as null. Valid
                // values reach the source through the binding.
                if (string.IsNullOrEmpty(spinEdit.Text) || Convert.ToInt32(spinEdit.EditValue) < spinEdit.Properties.MinValue)
                    updateDataValueAction(null);
            };

            spinEdit.Spin += (sender, e) =>
           {
               // With minValue 1: spinning down from 1 clears the field, spinning down again does
               // nothing, and spinning up from empty gives 1. Handled stops the editor's own step
               // in each case.
               if (!e.IsSpinUp && Convert.ToInt32(spinEdit.EditValue) == minValue)
               {
                   updateDataValueAction(null);
                   spinEdit.EditValue = null;
                   e.Handled = true;
               }
               else
               {
                   if (!e.IsSpinUp && spinEdit.EditValue == null)
                   {
                       e.Handled = true;
                   }
                   else
                   {
                       if (e.IsSpinUp && spinEdit.EditValue == null)
                       {
                           updateDataValueAction(minValue);
                           spinEdit.EditValue = minValue;
                           e.Handled = true;
                       }
                   }

               }
           };

            // Clearing first means a second call on the same editor does not add a second
            // EditValue binding.
            spinEdit.DataBindings.Clear();
            spinEdit.DataBindings.Add("EditValue", bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
