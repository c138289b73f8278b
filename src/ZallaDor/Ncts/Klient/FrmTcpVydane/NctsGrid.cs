/*
 * Provides the read-only DataGrid that the list grids derive from, plus the RowChangedEventArgs it
 * reports with. On each current-cell change it raises CurrentRowChanged only if the row index
 * differs from the last one it announced, and passes both the old and the new index. The caption
 * colour switches between active and inactive as focus enters and leaves. Dialog keys go first to
 * the KlávesaVGriduBezŘádków helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class NctsGrid : DataGrid {
		#region Properties

		/// <summary>
		/// This starts at 0, so a first move to row 0 raises no CurrentRowChanged.
		/// </summary>
		private int CurrentRowStore;
		private int CurrentRow {
			get {
				return CurrentRowStore;
			}
			set {
				CurrentRowStore = value;
			}
		}
		#endregion

		#region Constructors

		public NctsGrid() : base() {
			ReadOnly = true;
			AllowSorting = false;
			RowHeaderWidth = 18;
			CaptionBackColor = SystemColors.InactiveCaption;
		}

		#endregion

        #region Events

        public event RowChangedEventHandler CurrentRowChanged;

        #endregion

		#region Help

		private void HelpHandler(object sender, HelpEventArgs ea) {
			string text = Name + "\nŠířka sloupců:\n";

			// This reads TableStyles[0], so at least one table style must already be added, as the
			// derived grids' constructors do.
			foreach(DataGridColumnStyle ds in TableStyles[0].GridColumnStyles)
				text += ds.HeaderText + ": " + ds.Width + "\n";
			text += "CurrentRowIndex = " + CurrentRowIndex;
			XtraMessageBox.Show(text);
		}

		#endregion
		
		#region OnCurrentCellChanged

		protected override void OnCurrentCellChanged(EventArgs e) {
			base.OnCurrentCellChanged(e);
			
			// Handlers run before CurrentRow is updated, so they see the previous row only through
			// OldIndex.
			if (CurrentRowChanged != null && CurrentRow != CurrentRowIndex) {
				int newIndex = CurrentRowIndex;

				CurrentRowChanged(this, new RowChangedEventArgs(CurrentRow, newIndex));
				
				CurrentRow = newIndex;
			}
		}
		#endregion

		protected override bool ProcessDialogKey(Keys keyData) {
			// When the helper reports the key as handled, base dialog-key processing is skipped.
			return ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid.KlávesaVGriduBezŘádků(this, keyData, ListManager) || base.ProcessDialogKey(keyData);
		}

		#region CaptionBackColor - aktivní/neaktivní

		protected override void OnEnter(EventArgs e) {
			base.OnGotFocus(e);
			CaptionBackColor = SystemColors.ActiveCaption;
		}

		protected override void OnLeave(EventArgs e) {
			base.OnLostFocus(e);
			CaptionBackColor = SystemColors.InactiveCaption;
		}

		#endregion

		#region Delegates

        public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);

		#endregion

	}





	public class RowChangedEventArgs : EventArgs {
		#region Fields

		public readonly int OldIndex;
		public readonly int NewIndex;

		#endregion

		#region Constructors

		public RowChangedEventArgs(int OldIndex, int NewIndex) {
			this.OldIndex = OldIndex;
			this.NewIndex = NewIndex;
		}

        #endregion
	}
}
