/*
 * Helpers for DevExpress WinForms editors. Two validators, meant for a CancelEventArgs from a
 * validating handler, normalise or reject a TextEdit's text; on bad input they show a warning and
 * set e.Cancel. IsAnyControlFilled reports whether any direct child editor or grid holds data. Two
 * show methods place a form at the centre of its parent's monitor before showing it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonForms
{
	public static class FormUtils
	{
		/// <summary>
		/// Empty text passes. Other text that is not a date is read as a whole-day offset from
		/// today, so "-3" becomes the date three days ago in d. M. yyyy. Text that is neither shows
		/// a warning, is selected, cancels and returns false.
		/// </summary>
		public static bool HandleTextBoxDate(TextEdit textBox, ref CancelEventArgs e)
		{
			bool datumJeValidni = false;
			// Spaces are stripped first so the next replace leaves exactly one space after each
			// dot, however it was typed.
			textBox.Text = textBox.Text.Replace(" ", "");
			textBox.Text = textBox.Text.Replace(".", ". ");

			if (textBox.Text.Length > 0)
			{
				if (!(datumJeValidni = IsDateValid(textBox.Text)))
				{
					try
					{
						int offset = int.Parse(textBox.Text);
						textBox.Text = DateTime.Today.AddDays(offset).ToString("d. M. yyyy");
					}
					catch
					{
						XtraMessageBox.Show("Datum není zadán v platném formátu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBox.SelectAll();
						e.Cancel = true;
						return false;
					}
				}
			}

			// This is true only when the text parsed as a date. The offset branch has already
			// written formatted text and leaves it false.
			if (datumJeValidni)
			{
				textBox.Text = ((Datum)textBox.Text).ToString("d. M. yyyy");
			}

			e.Cancel = false;
			return true;
		}

		public static bool IsDateValid(string txtDatum)
		{
			try
			{
				Datum d = (Datum)txtDatum;
				return true;					//validni
			}
			catch
			{
				return false;					//nevalidni datum
			}
		}

		/// <summary>
		/// Empty text passes. A throwing DesetinneCislo conversion and a false
		/// ZkontrolujVelikost(9, 2) both end in the same path: the text is selected, a warning is
		/// shown, e.Cancel is set and false is returned.
		/// </summary>
		public static bool HandleTextBoxDecimal(TextEdit textBox, ref CancelEventArgs e)
		{
			try
			{
				if (textBox.Text.Length > 0)
					if (!((DesetinneCislo)textBox.Text).ZkontrolujVelikost(9, 2))
						throw new Exception();
			}
			catch
			{
				textBox.Select(0, textBox.Text.Length);
				XtraMessageBox.Show("Toto pole může obsahovat pouze celá nebo desetinná čísla (max 9 míst celého čísla a 2 desetinné části)."
					, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
				return false;
			}

			e.Cancel = false;
			return true;
		}

		/// <summary>
		/// Only direct children are examined, not nested containers. It returns true at the first
		/// editor with text or an EditValue, or the first grid whose GridView has rows. It returns
		/// false otherwise, including when there are no children.
		/// </summary>
		public static bool IsAnyControlFilled(this Control control)
		{
			foreach (Control item in control.Controls)
			{

				if(item is TextEdit textEdit)
				{
					if (string.IsNullOrEmpty(textEdit.Text))
						continue;
					else
						return true;
				}

				if (item is ButtonEdit buttonEdit)
				{
					if (string.IsNullOrEmpty(buttonEdit.Text))
						continue;
					else
						return true;
				}

				if (item is GridLookUpEdit lookUpEdit)
				{
					if (lookUpEdit.EditValue == null)
						continue;
					else
						return true;
				}

				if(item is GridControl gridControl)
				{
					if (gridControl.MainView is GridView gridView)
						if(gridView.RowCount > 0)
							return true;
				}
			}
			return false;
		}

		public static void ShowCenteredOnScreen(this DevExpress.XtraEditors.XtraForm myForm, Form parentForm)
		{
			CenterOnScreen(myForm, parentForm);
			myForm.Show(parentForm);
		}

		public static DialogResult ShowDialogCenteredOnScreen(this DevExpress.XtraEditors.XtraForm myForm, Form parentForm)
		{
			CenterOnScreen(myForm, parentForm);
			return myForm.ShowDialog(parentForm);
		}

		/// <summary>
		/// StartPosition must be Manual, or Location would be ignored on show. For a monitor at X
		/// 1920 with width 1920, a form 400 wide gets X = 1920 + 960 - 200 = 2680.
		/// </summary>
		static void CenterOnScreen(DevExpress.XtraEditors.XtraForm myForm, Form parentForm)
		{
			Screen monitor = Screen.FromControl(parentForm);
			int xMoveBy = monitor.Bounds.Width / 2;
			int yMoveBy = monitor.Bounds.Height / 2;
			myForm.StartPosition = FormStartPosition.Manual;
			myForm.Location = new System.Drawing.Point(monitor.Bounds.X + xMoveBy - myForm.Width / 2, monitor.Bounds.Y + yMoveBy - myForm.Height / 2);
		}
	}
}
