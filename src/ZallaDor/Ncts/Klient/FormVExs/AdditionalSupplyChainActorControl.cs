/*
 * Shows a list of additional supply chain actors in a read-only grid and lets the user add, edit
 * and delete entries through the FormAdditionalSupplyChainActor dialog. The owner assigns the list
 * through the AdditionalSupplyChainActor property, and the buttons then change that same list in
 * place. Each entry's sequenceNumber is kept equal to its 1-based position in the list, and
 * Ciselniky is handed to every dialog.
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
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.ReferenceTables;

namespace ZallaDor.Ncts.Klient.FormVExs
{
	public partial class AdditionalSupplyChainActorControl : DevExpress.XtraEditors.XtraUserControl
	{
		bool dataBinded = false;
		Ciselniky _ciselniky;



		public Ciselniky Ciselniky
		{
			get { return _ciselniky; }
			set { _ciselniky = value; }
		}
		List<ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor> _additionalSupplyChainActor;

		/// <summary>
		/// Clearing DataSource before assigning the list makes the grid rebind to it, then Edit and
		/// Delete are enabled or disabled for the new focused row.
		/// </summary>
		public List<ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor> AdditionalSupplyChainActor
		{
			get { return _additionalSupplyChainActor; }
			set
			{
				_additionalSupplyChainActor = value;
				grid.DataSource = null;
				grid.DataSource = _additionalSupplyChainActor;
				grid_FocusedRowChanged(null, null);
			}
		}
		
		
		/// <summary>
		/// The designer controls must exist before BindEvents attaches handlers to the buttons and
		/// the grid view.
		/// </summary>
		public AdditionalSupplyChainActorControl()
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
			// The list is created through the property setter, so it is also bound to the grid
			// before anything is added.
			if (AdditionalSupplyChainActor == null)
			{
				AdditionalSupplyChainActor = new List<ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor>();
			}
			// Caps the list at 99 entries: with 98 entries the dialog opens for sequence number
			// 99, and with 99 entries the click does nothing.
			if (AdditionalSupplyChainActor.Count > 98)
			{
				return;
			}
			FormAdditionalSupplyChainActor formAdditionalSupplyChainActor = new FormAdditionalSupplyChainActor(new ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor { sequenceNumber = AdditionalSupplyChainActor.Count() + 1 }, _ciselniky, true);
			formAdditionalSupplyChainActor.ShowDialog(this);
			// Only an OK result adds the dialog's Data, but the grid is refreshed and the last row
			// focused either way.
			if (formAdditionalSupplyChainActor.DialogResult == DialogResult.OK)
			{
				AdditionalSupplyChainActor.Add(formAdditionalSupplyChainActor.Data);
			}
			grid.RefreshDataSource();
			try
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = AdditionalSupplyChainActor.Count() - 1;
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
			ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor item = (ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor)view.GetFocusedRow();
			int currRow = view.FocusedRowHandle;
			// After removal, ItemsRenum closes the gap: deleting handle 2 of four rows leaves
			// numbers 1 to 3 and moves focus to handle 1.
			AdditionalSupplyChainActor.Remove(item);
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
			ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor item = (ZallaDor.PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor)view.GetFocusedRow();
			// The focused object itself is passed with the flag false, and refreshing the view
			// afterward shows any change made to it.
			new FormAdditionalSupplyChainActor(item, _ciselniky, false).ShowDialog(this);
			grid.MainView.RefreshData();

		}

		void ItemsRenum()
		{

			int cnt = 0;
			foreach (var row in AdditionalSupplyChainActor)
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
