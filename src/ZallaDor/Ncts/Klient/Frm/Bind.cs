/*
 * Binds DevExpress TextEdit editors to nullable decimal values, held either in an EF context
 * entry's current values or in a property of a BindingSource's current object, read by reflection.
 * Each bind call loads the stored value into the editor and, for prices, swaps the editor's mask
 * for a numeric format. It then attaches a Validated or Leave handler that parses the text and
 * writes it back. Handlers are kept per editor in two static dictionaries, so binding the same
 * editor again first detaches the earlier handler. Price text tries a direct decimal parse, then
 * falls back to cis.PriceConverToCZK, and is rounded up to the format's decimal places.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient.Frm
{
    public static class Bind
    {
        // =================== EF: Validated ===================
        public static void Decimal(DevExpress.XtraEditors.TextEdit textEdit, object DataSource, string DataMember, PostLineContext dc, bool isPrice = false, Ciselniky cis = null)
        {
            // Without this removal, rebinding an editor would stack handlers, and older ones would
            // keep writing to the previous source.
            if (_validatedHandlers.TryGetValue(textEdit, out var existing))
            {
                textEdit.Validated -= existing;
                _validatedHandlers.Remove(textEdit);
            }

            // The cast needs the entry value to be a boxed decimal or null; any other type throws
            // here.
            decimal? val = (decimal?)dc.Entry(DataSource).CurrentValues[DataMember];
            textEdit.EditValue = val;
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

            int maxDecimalPlaces = 2;
            // For prices, the decimal count read from the editor's mask drives both the display
            // format and the rounding in the handler.
            if (isPrice) maxDecimalPlaces = SetDisplayFormat(textEdit);

            EventHandler handler = (s, e) =>
            {
                // Only truly empty text clears the value; whitespace goes on to parsing.
                if (string.IsNullOrEmpty(textEdit.Text))
                {
                    dc.Entry(DataSource).CurrentValues[DataMember] = null;
                    return;
                }

                if (isPrice)
                {
                    decimal? amount = null;
                    // Dots become commas so that "12.5" parses under a culture whose decimal
                    // separator is a comma; a failed parse just leaves amount null.
                    try { amount = Convert.ToDecimal(textEdit.Text.Replace(".", ",")); } catch { }
                    // The raw text is passed to cis.PriceConverToCZK only when the direct parse
                    // failed; an exception there leaves amount null as well.
                    if (amount == null) try { amount = Convert.ToDecimal(cis.PriceConverToCZK(textEdit.Text, false)); } catch { }
                    if (amount != null)
                    {
                        int multiplier = (int)Math.Pow(10, maxDecimalPlaces);
                        // Rounds toward positive infinity. With 2 places, 12.341 gives 1234.1,
                        // then 1235 and 12.35; -12.341 gives -1234.1, then -1234 and -12.34.
                        amount = decimal.Ceiling(amount.Value * multiplier) / multiplier;
                    }
                    // The same value, or null when nothing parsed, goes to the entry and back to
                    // the editor, so the editor shows exactly what is stored.
                    textEdit.EditValue = dc.Entry(DataSource).CurrentValues[DataMember] = amount;
                }
                else
                {
                    // On a failed parse the stored value is left as it was, and the editor keeps
                    // the unparsed text.
                    try { dc.Entry(DataSource).CurrentValues[DataMember] = Convert.ToDecimal(textEdit.Text.Replace(".", ",")); }
                    catch { }
                }
            };
            textEdit.Validated += handler;
            // Remembered so the next bind call for this editor can detach it.
            _validatedHandlers[textEdit] = handler;
        }

        // =================== BindingSource: Validated ===================
        public static void Decimal(DevExpress.XtraEditors.TextEdit textEdit, System.Windows.Forms.BindingSource bindingSource, string dataMember, bool isPrice = false, Ciselniky cis = null)
        {
            if (_validatedHandlers.TryGetValue(textEdit, out var existing))
            {
                textEdit.Validated -= existing;
                _validatedHandlers.Remove(textEdit);
            }

            decimal? val = GetNullableDecimalValue(bindingSource, dataMember);
            textEdit.EditValue = val;
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

            int maxDecimalPlaces = 2;
            if (isPrice) maxDecimalPlaces = SetDisplayFormat(textEdit);

            EventHandler handler = (s, e) =>
            {
                decimal? amount = null;

                // Unlike the EF overload, whitespace-only text also counts as empty and clears
                // both the source and the editor.
                if (string.IsNullOrWhiteSpace(textEdit.Text))
                {
                    SetNullableDecimalValue(bindingSource, dataMember, null);
                    textEdit.EditValue = null;
                    return;
                }

                if (isPrice)
                {
                    try { amount = Convert.ToDecimal(textEdit.Text.Replace(".", ",")); } catch { }
                    // Here the fallback runs only when cis was supplied; without it, unparsable
                    // price text stores null.
                    if (amount == null && cis != null) try { amount = Convert.ToDecimal(cis.PriceConverToCZK(textEdit.Text, false)); } catch { }

                    if (amount != null)
                    {
                        int multiplier = (int)Math.Pow(10, maxDecimalPlaces);
                        amount = decimal.Ceiling(amount.Value * multiplier) / multiplier;
                    }
                }
                else
                {
                    try { amount = Convert.ToDecimal(textEdit.Text.Replace(".", ",")); }
                    catch { return; }
                }

                // ULOŽ do BindingSource.Current
                SetNullableDecimalValue(bindingSource, dataMember, amount);

                // Aktualizuj UI
                textEdit.EditValue = amount;
                // ResetCurrentItem raises a change notification for the current item, so other
                // controls bound to it refresh.
                bindingSource.ResetCurrentItem();
            };

            textEdit.Validated += handler;
            _validatedHandlers[textEdit] = handler;
        }

        // Pomocná metoda pro Nullable<decimal>
        private static decimal? GetNullableDecimalValue(BindingSource bindingSource, string propertyName)
        {
            // A missing BindingSource or current item reads as null rather than throwing.
            if (bindingSource?.Current == null) return null;

            var prop = bindingSource.Current.GetType().GetProperty(propertyName);
            // The name is looked up on the runtime type of the current item; a wrong name is
            // reported as an error instead of being ignored.
            if (prop == null) throw new ArgumentException($"Property '{propertyName}' nebyla nalezena.");

            var value = prop.GetValue(bindingSource.Current, null);
            if (value == null) return null;

            // Convert.ToDecimal also accepts other numeric property types, such as int or double.
            return Convert.ToDecimal(value);
        }

        private static void SetNullableDecimalValue(BindingSource bindingSource, string propertyName, decimal? value)
        {
            // With no current item, the write is dropped without notice.
            if (bindingSource?.Current == null) return;

            var prop = bindingSource.Current.GetType().GetProperty(propertyName);
            if (prop == null) throw new ArgumentException($"Property '{propertyName}' nebyla nalezena.");

            prop.SetValue(bindingSource.Current, value, null);
        }


        // =================== EF: DecimalOnLeave ===================
        public static void DecimalOnLeave(DevExpress.XtraEditors.TextEdit textEdit, object DataSource, string DataMember, PostLineContext dc, bool isPrice = false, Ciselniky cis = null)
        {
            // Leave handlers are tracked separately from Validated ones, so rebinding here
            // detaches only an earlier Leave binding.
            if (_leaveHandlers.TryGetValue(textEdit, out var existing))
            {
                textEdit.Leave -= existing;
                _leaveHandlers.Remove(textEdit);
            }

            decimal? val = (decimal?)dc.Entry(DataSource).CurrentValues[DataMember];
            textEdit.EditValue = val;
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

            int maxDecimalPlaces = 2;
            if (isPrice) maxDecimalPlaces = SetDisplayFormat(textEdit);

            // Same logic as the EF Validated overload, but it runs when focus leaves the editor.
            EventHandler handler = (s, e) =>
            {
                if (string.IsNullOrEmpty(textEdit.Text))
                {
                    dc.Entry(DataSource).CurrentValues[DataMember] = null;
                    return;
                }

                if (isPrice)
                {
                    decimal? amount = null;
                    try { amount = Convert.ToDecimal(textEdit.Text.Replace(".", ",")); } catch { }
                    if (amount == null) try { amount = Convert.ToDecimal(cis.PriceConverToCZK(textEdit.Text, false)); } catch { }
                    if (amount != null)
                    {
                        int multiplier = (int)Math.Pow(10, maxDecimalPlaces);
                        amount = decimal.Ceiling(amount.Value * multiplier) / multiplier;
                    }
                    textEdit.EditValue = dc.Entry(DataSource).CurrentValues[DataMember] = amount;
                }
                else
                {
                    try { dc.Entry(DataSource).CurrentValues[DataMember] = Convert.ToDecimal(textEdit.Text.Replace(".", ",")); }
                    catch { }
                }
            };
            textEdit.Leave += handler;
            _leaveHandlers[textEdit] = handler;
        }

        // =================== Format ===================
        private static int SetDisplayFormat(DevExpress.XtraEditors.TextEdit textEdit)
        {
            // Counts the mask characters after the first dot; for "#,##0.000" the dot is at index
            // 5 of 9 characters, giving 3, and with no dot it gives 0.
            int index = textEdit.Properties.Mask.EditMask.IndexOf('.');
            int maxDecimalPlaces = (index < 0) ? 0 : textEdit.Properties.Mask.EditMask.Length - (index + 1);

            // An empty mask means an earlier call already cleared it, so the count saved in Tag by
            // that call is reused; otherwise the count is stored in Tag for later calls.
            if (maxDecimalPlaces == 0 && string.IsNullOrEmpty(textEdit.Properties.Mask.EditMask))
            {
                object tag = textEdit.Tag;
                if (tag is int) maxDecimalPlaces = (int)tag;
            }
            else textEdit.Tag = maxDecimalPlaces;

            // The mask is switched off and replaced by "F" formats for display and editing; F3,
            // for example, shows 12.5 as 12.500.
            textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            textEdit.Properties.Mask.EditMask = string.Empty;
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;

            textEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit.Properties.DisplayFormat.FormatString = string.Format("F{0}", maxDecimalPlaces);

            textEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit.Properties.EditFormat.FormatString = string.Format("F{0}", maxDecimalPlaces);

            return maxDecimalPlaces;
        }

        // =================== Sledování handlerů ===================
        private static readonly Dictionary<DevExpress.XtraEditors.TextEdit, EventHandler> _validatedHandlers = new Dictionary<DevExpress.XtraEditors.TextEdit, EventHandler>();
        /// <summary>
        /// Both maps are keyed by editor and hold one handler per editor per event, shared across
        /// every form that uses these methods.
        /// </summary>
        private static readonly Dictionary<DevExpress.XtraEditors.TextEdit, EventHandler> _leaveHandlers = new Dictionary<DevExpress.XtraEditors.TextEdit, EventHandler>();
    }
}
