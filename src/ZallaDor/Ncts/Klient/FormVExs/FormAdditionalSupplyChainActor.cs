/*
 * Edits one AdditionalSupplyChainActor in a dialog by binding the role combo and the
 * identification-number box straight to the passed object, so edits change that object in place.
 * The role list comes from the cs_rolucdor table of the supplied Ciselniky. For an existing record
 * the constructor snapshots role and identification number, and a Storno click writes that
 * snapshot back; for a new record Storno leaves the object as edited.
 */
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.Ncts.Klient.BZT;
using ZallaDor.Ncts.Klient.Classes;
using ZallaDor.Ncts.Klient.ClassesDx;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVExs
{
	public partial class FormAdditionalSupplyChainActor : DevExpress.XtraEditors.XtraForm
	{
		private Ciselniky _cis;
		private AdditionalSupplyChainActor _backupData;
		private bool _isNew = true;

		public AdditionalSupplyChainActor Data { get; set; }

		public FormAdditionalSupplyChainActor(AdditionalSupplyChainActor data, Ciselniky cis, bool isNew = true)
		{
			this._cis = cis;
			this.Data = data;
			this._isNew = isNew;

			if (!this._isNew)
			{
				// Needs a non-null data here; the snapshot covers only the two fields this form
				// edits.
				this._backupData = new AdditionalSupplyChainActor()
				{
					role = data.role,
					identificationNumber = data.identificationNumber
				};
			}

			InitializeComponent();

			this.BindCombos();
			this.BindData();
			this.BindEvents();

			// Set after InitializeComponent, so 17 replaces the designer's limit of 100.
			this.teIdentificationNumber.Properties.MaxLength = 17;
		}

		private void BindEvents()
		{
			this.btStorno.Click += this.btStorno_Click;
		}

		private void BindData()
		{
			this.gcRole.DataBindings.Add("SelectedValue", this.Data, "role", true, DataSourceUpdateMode.OnPropertyChanged);
			this.teIdentificationNumber.DataBindings.Add("Text", this.Data, "identificationNumber");
		}

		private void BindCombos()
		{
			//gcRole
			gcRole.DropDownWidth = 210;

			gcRole.AddColumn("ROLUCDOR", 50, "Kód");
			gcRole.AddColumn("POPIS", 150, "Popis");

			// The combo shows and stores the same code column, so Data.role holds the code itself.
			gcRole.DataSource = this._cis.Tables["cs_rolucdor"];
			gcRole.DisplayMember = "ROLUCDOR";
			gcRole.ValueMember = "ROLUCDOR";

			this.gcRole.Properties.MaxLength = 3;
		}
		
		private void btStorno_Click(object sender, EventArgs e)
		{
			if (this._isNew)
				return;

			Data.role = this._backupData.role;
			Data.identificationNumber = this._backupData.identificationNumber;
		}
	}
}
