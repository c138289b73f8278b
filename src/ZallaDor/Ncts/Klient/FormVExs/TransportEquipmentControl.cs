/*
 * Shows a list of transport equipment in a read-only grid and lets the user add, edit and delete
 * entries through the FormTransportEquipment dialog, which is given both Ciselniky and the
 * PostLineContext. The owner assigns the list through the TransportEquipment property, and the
 * buttons then change that same list in place. Each entry's sequenceNumber is kept equal to its
 * 1-based position in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Gui.Base;
using ZallaDor.Ncts.Klient;
using CommonForms;
using System.Data.SqlClient;
using Gui;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.ReferenceTables;

namespace ZallaDor.Ncts.Klient.FormVExs
{
	public partial class TransportEquipmentControl : DevExpress.XtraEditors.XtraUserControl
	{
		PostLineContext _dataContext;
		bool dataBinded = false;
		Ciselniky _ciselniky;

		public PostLineContext DataContext
		{
			get { return _dataContext; }
			set { _dataContext = value; }
		}

		public Ciselniky Ciselniky
		{
			get { return _ciselniky; }
			set { _ciselniky = value; }
		}
		List<ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment> _transportEquipment;

		/// <summary>
		/// Clearing DataSource before assigning the list makes the grid rebind to it, then Edit and
		/// Delete are updated for the new focused row.
		/// </summary>
		public List<ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment> TransportEquipment
		{
			get { return _transportEquipment; }
			set
			{
				_transportEquipment = value;
				grid.DataSource = null;
				grid.DataSource = _transportEquipment;
				grid_FocusedRowChanged(null, null);
			}
		}
		
		
		/// <summary>
		/// The designer controls must exist before BindEvents attaches the handlers.
		/// </summary>
		public TransportEquipmentControl()
		{
			InitializeComponent();
			BindData();
			BindEvents();
		}

		
		void BindData()
		{
		}


		void BindEvents()
		{
			btAdd.Click += new System.EventHandler(btAdd_Click);
			btEdit.Click += new System.EventHandler(btEdit_Click);
			btDel.Click += new System.EventHandler(btDel_Click);

			((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grid_FocusedRowChanged);
			grid.MainView.DoubleClick += new System.EventHandler(grid_DoubleClick);
		}


		void btAdd_Click(object sender, EventArgs e)
		{
			// The list is created through the setter, so it is bound to the grid before anything
			// is added.
			if (TransportEquipment == null)
			{
				TransportEquipment = new List<ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment>();
			}
			// Caps the list at 9999 entries: with 9998 entries the dialog opens for sequence
			// number 9999, and with 9999 entries the click does nothing.
			if (TransportEquipment.Count > 9998)
			{
				return;
			}
			FormTransportEquipment formTransportEquipment = new FormTransportEquipment(new ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment { sequenceNumber = TransportEquipment.Count() + 1 }, _ciselniky, _dataContext, true);
			formTransportEquipment.ShowDialog(this);
			// Only an OK result adds the dialog's Data, but the grid is refreshed and the last row
			// focused either way.
			if (formTransportEquipment.DialogResult == DialogResult.OK)
			{
				TransportEquipment.Add(formTransportEquipment.Data);
			}
			grid.RefreshDataSource();
			try
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = TransportEquipment.Count() - 1;
			}
			catch { }

		}

		void btDel_Click(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Base.ColumnView view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (view.FocusedRowHandle < 0)
			{
				return;
			}
			ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment item = (ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment)view.GetFocusedRow();
			int currRow = view.FocusedRowHandle;
			// Removal is by object, and ItemsRenum renumbers the rest: deleting handle 1 of three
			// rows leaves numbers 1 and 2 and focuses handle 0.
			TransportEquipment.Remove(item);
			ItemsRenum();
			grid.RefreshDataSource();
			try
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = currRow - 1;
			}
			catch { }
		}

		void btEdit_Click(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Base.ColumnView view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (view.FocusedRowHandle < 0)
			{
				return;
			}
			ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment item = (ZallaDor.PostLine.DataEF.Models.VExs.TransportEquipment)view.GetFocusedRow();
			// The focused object itself is passed with the flag false, along with the DataContext
			// property, which returns the same context that Add passes. Refreshing the view shows
			// any change made to the object.
			new FormTransportEquipment(item, _ciselniky, DataContext, false).ShowDialog(this);
			grid.MainView.RefreshData();

		}

		void ItemsRenum()
		{

			int cnt = 0;
			foreach (var row in TransportEquipment)
			{
				cnt++;
				row.sequenceNumber = cnt;
			}
		}
		/// <summary>
		/// The arguments are not read, so the setter can pass nulls; Edit and Delete are enabled
		/// only while a row has focus.
		/// </summary>
		void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			btEdit.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
			btDel.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
		}
		/// <summary>
		/// A double-click does the same as the Edit button.
		/// </summary>
		void grid_DoubleClick(object sender, EventArgs e)
		{
			btEdit_Click(sender, e);
		}
	}
}
