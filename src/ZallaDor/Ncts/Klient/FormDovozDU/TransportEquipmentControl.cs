/*
 * Shows a list of transport equipment records in a read-only grid and lets the user add, edit or
 * delete them through the FormTransportEquipment dialog. The list is supplied through the
 * transportEquipment property, whose setter rebinds the grid. The code tables and data context are
 * only passed on to that dialog. After an add or a delete, the grid is refreshed and a row is
 * refocused. Deleting a row renumbers every sequenceNumber so the numbers stay 1..n.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models;

using ZallaDor.CommonForms;

using ZallaDor.PostLine.DataEF.Models.DovozDU;



namespace ZallaDor.Ncts.Klient.FormDovozDU
{
	public partial class TransportEquipmentControl : DevExpress.XtraEditors.XtraUserControl
	{
		private Ciselniky _ciselniky;
		private List<transportEquipment> _transportEquipment;
		private PostLineContext _dataContext;

		public PostLineContext DataContext
		{
			get => _dataContext;
			set
			{
				_dataContext = value;
			}
		}

		public Ciselniky Ciselniky
		{
			set
			{
				_ciselniky = value;

			}
			get => _ciselniky;
		}



		public List<transportEquipment> transportEquipment
		{
			get => _transportEquipment;
			set
			{
				_transportEquipment = value;
				grid.DataSource = null;
				grid.DataSource = _transportEquipment;
				// Called with null arguments only to refresh the Edit and Delete button state; the
				// handler does not read them.
				grid_FocusedRowChanged(null, null);
			}
		}

		public TransportEquipmentControl()
		{
			InitializeComponent();
			BindData();
			BindEvents();
		}

		private void BindData()
		{
		}

		private void BindEvents()
		{
			btAdd.Click += btAdd_Click;
			btEdit.Click += btEdit_Click;
			btDel.Click += btDel_Click;
			((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowChanged += grid_FocusedRowChanged;
			grid.MainView.DoubleClick += grid_DoubleClick;
		}

		private void btAdd_Click(object sender, EventArgs e)
		{
			// Assigning through the property, not the field, also binds a newly created list to
			// the grid.
			transportEquipment = transportEquipment ?? new List<transportEquipment>();
			// Caps the list at 9999 items: at a count of 9998 one more can still be added, while
			// at 9999 the click does nothing.
			if (transportEquipment.Count > 9998)
			{
				return;
			}
			var tr = new transportEquipment();
			// The new item is numbered as the next position, so three existing items give it
			// number 4.
			tr.sequenceNumber = transportEquipment.Count() + 1;

			using (var frm = new FormTransportEquipment(tr, _ciselniky, _dataContext, true))
			{
				frm.ShowDialog(this);
				if (frm.DialogResult == DialogResult.OK)
				{
					// Only an item confirmed with OK is added; a cancelled dialog leaves the list
					// unchanged.
					transportEquipment.Add(frm.Data);
				}
			}
			grid.RefreshDataSource();
			try
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = transportEquipment.Count() - 1;
			}
			catch
			{
			}
		}

		private void btDel_Click(object sender, EventArgs e)
		{
			var v = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (v.FocusedRowHandle < 0) return;
			var w = (transportEquipment)v.GetFocusedRow();
			var pos = v.FocusedRowHandle;

			transportEquipment.Remove(w);
			// Closes the gap left by the removal: deleting the second of three items renumbers the
			// rest as 1 and 2.
			ItemsRenum();


			grid.RefreshDataSource();
			try
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = pos - 1;
			}
			catch
			{
			}

		}

		private void btEdit_Click(object sender, EventArgs e)
		{
			var v = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (v.FocusedRowHandle < 0) return;

			using (var frm = new FormTransportEquipment((transportEquipment)v.GetFocusedRow(), _ciselniky, _dataContext, false))
			{
				frm.ShowDialog(this);
			}
			// Refreshes the view whatever the dialog result was.
			grid.MainView.RefreshData();

		}

		private void ItemsRenum()
		{
			var i = 0;
			foreach (var t in transportEquipment)
			{
				i++;
				t.sequenceNumber = i;
			}
		}

		private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			btEdit.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
			btDel.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
		}

		private void grid_DoubleClick(object sender, EventArgs e)
		{
			// A double-click on a column header is ignored so that it does not open the editor.
			if (((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).WasHeaderDoubleClick()) return;
			btEdit_Click(sender, e);
		}




	}
}
