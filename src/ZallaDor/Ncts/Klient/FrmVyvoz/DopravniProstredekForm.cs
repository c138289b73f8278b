/*
 * Modal dialog for one means of transport: its plate in txtTotoznost and, where used, its country
 * in cmbStatniPrislusnost. Each constructor builds the controls, hands its starting plate and
 * country to InitData and sets whether the country is visible. InitData adds the popup columns and
 * binds the sorted country list. When the transport mode starts with '2', the list is instead left
 * unbound, empty and disabled. The plate must pass pr84_Validating before focus can leave it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CommonForms;
using ZallaDor.Common;
using ZallaDor.Ncts.Libr;
using ZallaDor.Ncts.MultiSrv.ReferencePro;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	/// <summary>
	/// Dialog for a vehicle's plate and country; the caller reads the result from the public
	/// controls.
	/// </summary>
	public class DopravniProstredekForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lblTotoznost;
		private DevExpress.XtraEditors.LabelControl lblStatniPrislusnost;
		public DevExpress.XtraEditors.TextEdit txtTotoznost;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
        /// <summary>
        /// After InitData its value is a ZEME code or "". It is always "" in the unbound case for
        /// modes starting with '2'.
        /// </summary>
        internal NewCombo cmbStatniPrislusnost;

		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lblTotoznost = new DevExpress.XtraEditors.LabelControl();
			this.lblStatniPrislusnost = new DevExpress.XtraEditors.LabelControl();
			this.txtTotoznost = new DevExpress.XtraEditors.TextEdit();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.cmbStatniPrislusnost = new NewCombo();
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTotoznost
			// 
			this.lblTotoznost.Location = new System.Drawing.Point(12, 12);
			this.lblTotoznost.Name = "lblTotoznost";
			this.lblTotoznost.Size = new System.Drawing.Size(18, 13);
			this.lblTotoznost.TabIndex = 3;
			this.lblTotoznost.Text = "SPZ";
			// 
			// lblStatniPrislusnost
			// 
			this.lblStatniPrislusnost.Location = new System.Drawing.Point(12, 46);
			this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
			this.lblStatniPrislusnost.Size = new System.Drawing.Size(82, 13);
			this.lblStatniPrislusnost.TabIndex = 2;
			this.lblStatniPrislusnost.Text = "Státní příslušnost";
			// 
			// txtTotoznost
			// 
			this.txtTotoznost.EditValue = "";
			this.txtTotoznost.Location = new System.Drawing.Point(104, 9);
			this.txtTotoznost.Name = "txtTotoznost";
			this.txtTotoznost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTotoznost.Properties.MaxLength = 27;
			this.txtTotoznost.Size = new System.Drawing.Size(160, 20);
			this.txtTotoznost.TabIndex = 0;
			this.txtTotoznost.Validating += new System.ComponentModel.CancelEventHandler(this.pr84_Validating);
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(189, 78);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(104, 78);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "&Uložit";
			// 
			// cmbStatniPrislusnost
			// 
			this.cmbStatniPrislusnost.DataSource = null;
			this.cmbStatniPrislusnost.DisplayMember = "";
			this.cmbStatniPrislusnost.DropDownWidth = 0;
			this.cmbStatniPrislusnost.Location = new System.Drawing.Point(104, 43);
			this.cmbStatniPrislusnost.Name = "cmbStatniPrislusnost";
			this.cmbStatniPrislusnost.Properties.DropDownRows = 10;
			this.cmbStatniPrislusnost.Properties.NullText = "";
			this.cmbStatniPrislusnost.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbStatniPrislusnost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbStatniPrislusnost.SelectedValue = null;
			this.cmbStatniPrislusnost.Size = new System.Drawing.Size(160, 20);
			this.cmbStatniPrislusnost.TabIndex = 1;
			this.cmbStatniPrislusnost.ValueMember = "";
			// 
			// DopravniProstredekForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(280, 108);
			this.Controls.Add(this.cmbStatniPrislusnost);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.txtTotoznost);
			this.Controls.Add(this.lblStatniPrislusnost);
			this.Controls.Add(this.lblTotoznost);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DopravniProstredekForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dopravní prostředky";
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Shows or clears the error icon on txtTotoznost only.
		/// </summary>
		private ErrorProvider errProvider = new ErrorProvider();

		/// <summary>
		/// New vehicle; country defaults to CZ and can be hidden.
		/// </summary>
		public DopravniProstredekForm(Ciselniky cis, string druhDopravy, bool statVisible)
		{
			InitializeComponent();
			// InitData needs the controls made by InitializeComponent. The "CZ" default applies
			// only when the mode does not start with '2'.
			InitData(cis, druhDopravy, null, "CZ");
			this.cmbStatniPrislusnost.Visible = statVisible;
			this.lblStatniPrislusnost.Visible = statVisible;
		}

        /// <summary>
        /// Editing a QSPV plate; the country is never shown.
        /// </summary>
        public DopravniProstredekForm(Ciselniky cis, QSPV qspv, string druhDopravy)
		{
			InitializeComponent();
			// QSPV01 becomes the plate, and the null country is selected as "" in the hidden list.
			InitData(cis, druhDopravy, qspv.QSPV01, null);
			this.cmbStatniPrislusnost.Visible = false;
			this.lblStatniPrislusnost.Visible = false;
		}

		public DopravniProstredekForm(Ciselniky cis, HDOPRH hdoprh, string druhDopravy)
		{
			InitializeComponent();
			// Here the country list keeps the designer's visible state, with HDOPRH02N as the
			// selected code.
			InitData(cis, druhDopravy, hdoprh.HDOPRH01N, hdoprh.HDOPRH02N);
		}

		/// <summary>
		/// Column layout is set before the data branch, so the popup looks the same either way.
		/// </summary>
		private void InitData(Ciselniky cis, string druhDopravy, string totožnost, string státníPříslušnost)
		{
			cmbStatniPrislusnost.Properties.PopupWidth = 250;
			cmbStatniPrislusnost.PřidejSloupec("ZEME", 50, "Kód země");
			cmbStatniPrislusnost.PřidejSloupec("POPIS", 150, "Název země");

			// Transport modes starting with '2' have no country, so the list stays unbound and
			// disabled.
			if (druhDopravy != null && druhDopravy.Trim().Length > 0 && druhDopravy[0] == '2')
			{
				this.txtTotoznost.Text = totožnost == null ? "" : totožnost; 
				this.cmbStatniPrislusnost.EditValue = "";
				this.cmbStatniPrislusnost.Enabled = false;
			}
			else
			{
				this.txtTotoznost.Text = totožnost == null ? "" : totožnost; 
				// Country list sorted by name while code is shown and stored.
				this.cmbStatniPrislusnost.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["zeme_v"], new string[] {"ZEME", "POPIS"}, null, false), "", "POPIS ASC", DataViewRowState.CurrentRows);
				// Both members are ZEME, so the edit box shows the code while the popup also lists
				// the name in the POPIS column.
				this.cmbStatniPrislusnost.DisplayMember = "ZEME";
				this.cmbStatniPrislusnost.ValueMember = "ZEME";
				// Null country becomes an empty selection.
				this.cmbStatniPrislusnost.SelectedValue = státníPříslušnost == null ? "" : státníPříslušnost; 
			}
		}
		/// <summary>
		/// Plate may hold only letters and digits; empty passes. Upper casing comes from the
		/// editor's CharacterCasing.
		/// </summary>
		private void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// Starts true so an empty plate passes; the catch turns any exception while reading
			// the text into a failure.
			bool ok = true;
			try
			{
				string s = ((TextEdit) sender).Text;
				foreach(char c in s.ToCharArray())
				{
					// Only letters and digits without diacritics (ASCII) pass, as the error text says.
					if (!Char.IsLetterOrDigit(c) || c > '\u007F')
					{
						ok = false;
						break;
					}
				}
			}
			catch
			{
				ok = false;
			}
			if (!ok)
			{
				// Cancel keeps focus in the field until the text passes.
				ea.Cancel = true;
				((TextEdit) sender).SelectAll();
				errProvider.SetError((Control) sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
			}
			else
			{
				// A passing plate clears an earlier error, so the icon disappears once the text is
				// fixed; "1A23456" passes, while "1A2 3456" fails at the space.
				errProvider.SetError((Control) sender, "");
			}
		}


	}	
}
