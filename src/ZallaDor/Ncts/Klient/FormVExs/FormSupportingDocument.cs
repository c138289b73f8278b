/*
 * Edits one SupportingDocument in a dialog whose type combo and reference-number box are bound
 * directly to the passed object. Type codes come from the cs_drupodkl_v table of the supplied
 * Ciselniky. When an existing record is edited, type and reference number are copied first, and
 * clicking Storno restores them into the object; for a new record Storno restores nothing.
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
	public partial class FormSupportingDocument : DevExpress.XtraEditors.XtraForm
	{
		private Ciselniky _cis;
		private SupportingDocument _backupData;
		private bool _isNew = true;

		public SupportingDocument Data { get; set; }

		public FormSupportingDocument(SupportingDocument data, Ciselniky cis, bool isNew = true)
		{
			this._cis = cis;
			this.Data = data;
			this._isNew = isNew;

			if (!this._isNew)
			{
				this._backupData = new SupportingDocument()
				{
					type = data.type,
					referenceNumber = data.referenceNumber
				};
			}

			InitializeComponent();

			this.BindCombos();
			this.BindData();
			this.BindEvents();
		
			// Must follow InitializeComponent, otherwise the designer's limit of 100 would
			// overwrite 70.
			this.teReferenceNumber.Properties.MaxLength = 70;
		}

		private void BindEvents()
		{
			this.btStorno.Click += this.btStorno_Click;
		}

		private void BindData()
		{
			// OnPropertyChanged writes each type pick into Data immediately, which is why Storno
			// has to undo it.
			this.gcType.DataBindings.Add("SelectedValue", this.Data, "type", true, DataSourceUpdateMode.OnPropertyChanged);
			this.teReferenceNumber.DataBindings.Add("Text", this.Data, "referenceNumber");
		}

		private void BindCombos()
		{
			//gcType
			gcType.DropDownWidth = 450;

			gcType.AddColumn("DRUPODKL_V", 50, "Kód");
			gcType.AddColumn("POPIS", 400, "Popis");

			gcType.DataSource = this._cis.Tables["cs_drupodkl_v"];
			gcType.DisplayMember = "DRUPODKL_V";
			gcType.ValueMember = "DRUPODKL_V";

			this.gcType.Properties.MaxLength = 4;
		}
		
		private void btStorno_Click(object sender, EventArgs e)
		{
			// _backupData is null for new records, so returning here also avoids dereferencing it.
			if (this._isNew)
				return;

			Data.type = this._backupData.type;
			Data.referenceNumber = this._backupData.referenceNumber;
		}
	}
}
