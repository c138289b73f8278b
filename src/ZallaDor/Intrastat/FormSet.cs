/*
 * Presents a fixed dialog of options for setting values in Intrastat data. It holds a column of
 * check boxes, a freight section with two numeric text boxes and a two-item radio group, and
 * OK/Cancel buttons that close it with the matching DialogResult. The option controls are public
 * fields, readable by the code that shows the dialog. Its own logic only labels the
 * decimal-separator box and gates the freight inputs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.CommonForms;

namespace ZallaDor.Intrastat
{
	/// <summary>
	/// Summary description for FormSet.
	/// </summary>
	public class FormSet : PostLineBaseForm
	{

		#region === variables for interface ===
		public  string		rowFilter		= "";
		#endregion

		#region === variables for form ===
		private System.ComponentModel.IContainer components;
		public DevExpress.XtraEditors.CheckEdit ceZvl_poh;
		public DevExpress.XtraEditors.CheckEdit ceUpdateMj;
		private DevExpress.XtraEditors.SimpleButton btSet;
		private DevExpress.XtraEditors.SimpleButton btOK;
		private DevExpress.XtraEditors.SimpleButton btCancel;
		public DevExpress.XtraEditors.CheckEdit ceHm0;
		public DevExpress.XtraEditors.CheckEdit ceReCalc;
		public DevExpress.XtraEditors.CheckEdit ceUpdateRates;
		public DevExpress.XtraEditors.CheckEdit ceFreight;
		public DevExpress.XtraEditors.CheckEdit ceDecSeparator;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		/// <summary>
		/// Item values are 0 for the first choice and 1 for the second; it starts at 0 and disabled
		/// until freight is checked.
		/// </summary>
		public DevExpress.XtraEditors.RadioGroup rgFreight;
		public DevExpress.XtraEditors.TextEdit teFaktFreight;
		public DevExpress.XtraEditors.TextEdit teStatFreight;
		public DevExpress.XtraEditors.CheckEdit ceSwapStat;
		public DevExpress.XtraEditors.CheckEdit ceMn0;
		#endregion

		#region === konstruktors a destruktors

		public FormSet()
		{
		
			InitializeComponent();

			// Appends the current IntrastatDb.decSep inside double quotes to the caption, so a
			// comma separator ends the text with ",".
			ceDecSeparator.Text += "\"" + IntrastatDb.decSep.ToString() + "\"";

		}
		#endregion

		#region === methods of events from form
		

		/// <summary>
		/// Copies ceFreight.Checked onto the Enabled state of both freight amounts and the radio
		/// group. All three start disabled in InitializeComponent and ceFreight starts unchecked,
		/// so inputs and check box agree from the first display onward.
		/// </summary>
		private void ceFreight_CheckedChanged(object sender, System.EventArgs e)
		{
			if (ceFreight.Checked == true)
			{	this.teFaktFreight.Enabled = true;
				this.teStatFreight.Enabled = true;
				this.rgFreight.Enabled = true;
			} 
			
			else
			{	this.teFaktFreight.Enabled = false;
				this.teStatFreight.Enabled = false;
				this.rgFreight.Enabled = false;
			}

		}

		#endregion

        #region === dispose ===

        /// <summary>
        /// Disposes the designer container, if one exists, only on explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion

        #region === Windows Form Designer generated code ===
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ceZvl_poh = new DevExpress.XtraEditors.CheckEdit();
            this.ceUpdateMj = new DevExpress.XtraEditors.CheckEdit();
            this.btSet = new DevExpress.XtraEditors.SimpleButton();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ceHm0 = new DevExpress.XtraEditors.CheckEdit();
            this.ceReCalc = new DevExpress.XtraEditors.CheckEdit();
            this.ceUpdateRates = new DevExpress.XtraEditors.CheckEdit();
            this.ceFreight = new DevExpress.XtraEditors.CheckEdit();
            this.ceDecSeparator = new DevExpress.XtraEditors.CheckEdit();
            this.rgFreight = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teFaktFreight = new DevExpress.XtraEditors.TextEdit();
            this.teStatFreight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ceSwapStat = new DevExpress.XtraEditors.CheckEdit();
            this.ceMn0 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZvl_poh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpdateMj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHm0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReCalc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpdateRates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDecSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaktFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStatFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSwapStat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMn0.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceZvl_poh
            // 
            this.ceZvl_poh.EditValue = true;
            this.ceZvl_poh.Location = new System.Drawing.Point(18, 54);
            this.ceZvl_poh.Margin = new System.Windows.Forms.Padding(4);
            this.ceZvl_poh.Name = "ceZvl_poh";
            this.ceZvl_poh.Properties.Caption = "Nastavit zvláštní pohyb pokud je nevyplněn na \"ST\"";
            this.ceZvl_poh.Size = new System.Drawing.Size(501, 29);
            this.ceZvl_poh.TabIndex = 1;
            // 
            // ceUpdateMj
            // 
            this.ceUpdateMj.EditValue = true;
            this.ceUpdateMj.Location = new System.Drawing.Point(18, 92);
            this.ceUpdateMj.Margin = new System.Windows.Forms.Padding(4);
            this.ceUpdateMj.Name = "ceUpdateMj";
            this.ceUpdateMj.Properties.Caption = "Aktualizovat MJ";
            this.ceUpdateMj.Size = new System.Drawing.Size(501, 29);
            this.ceUpdateMj.TabIndex = 2;
            // 
            // btSet
            // 
            this.btSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSet.Location = new System.Drawing.Point(-1124, 558);
            this.btSet.Margin = new System.Windows.Forms.Padding(4);
            this.btSet.Name = "btSet";
            this.btSet.Size = new System.Drawing.Size(112, 37);
            this.btSet.TabIndex = 322;
            this.btSet.Text = "Nastavit";
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(442, 558);
            this.btOK.Margin = new System.Windows.Forms.Padding(4);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(112, 37);
            this.btOK.TabIndex = 12;
            this.btOK.Text = "Nastavit";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(321, 558);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(112, 37);
            this.btCancel.TabIndex = 13;
            this.btCancel.Text = "Storno";
            // 
            // ceHm0
            // 
            this.ceHm0.EditValue = true;
            this.ceHm0.Location = new System.Drawing.Point(18, 130);
            this.ceHm0.Margin = new System.Windows.Forms.Padding(4);
            this.ceHm0.Name = "ceHm0";
            this.ceHm0.Properties.Caption = "Nastavit 99500000";
            this.ceHm0.Size = new System.Drawing.Size(501, 29);
            this.ceHm0.TabIndex = 3;
            // 
            // ceReCalc
            // 
            this.ceReCalc.Location = new System.Drawing.Point(18, 244);
            this.ceReCalc.Margin = new System.Windows.Forms.Padding(4);
            this.ceReCalc.Name = "ceReCalc";
            this.ceReCalc.Properties.Caption = "Provést přepočet všech cenových údajů podle hodnoty kurzu";
            this.ceReCalc.Size = new System.Drawing.Size(501, 29);
            this.ceReCalc.TabIndex = 6;
            // 
            // ceUpdateRates
            // 
            this.ceUpdateRates.Location = new System.Drawing.Point(18, 206);
            this.ceUpdateRates.Margin = new System.Windows.Forms.Padding(4);
            this.ceUpdateRates.Name = "ceUpdateRates";
            this.ceUpdateRates.Properties.Caption = "Provést aktualizaci kurzů";
            this.ceUpdateRates.Size = new System.Drawing.Size(438, 29);
            this.ceUpdateRates.TabIndex = 5;
            // 
            // ceFreight
            // 
            this.ceFreight.Location = new System.Drawing.Point(18, 316);
            this.ceFreight.Margin = new System.Windows.Forms.Padding(4);
            this.ceFreight.Name = "ceFreight";
            this.ceFreight.Properties.Caption = "Rozpustit dopravné";
            this.ceFreight.Size = new System.Drawing.Size(538, 29);
            this.ceFreight.TabIndex = 8;
            this.ceFreight.CheckedChanged += new System.EventHandler(this.ceFreight_CheckedChanged);
            // 
            // ceDecSeparator
            // 
            this.ceDecSeparator.Location = new System.Drawing.Point(18, 18);
            this.ceDecSeparator.Margin = new System.Windows.Forms.Padding(4);
            this.ceDecSeparator.Name = "ceDecSeparator";
            this.ceDecSeparator.Properties.Caption = "Nastavit desetinný oddělovač na ";
            this.ceDecSeparator.Size = new System.Drawing.Size(501, 29);
            this.ceDecSeparator.TabIndex = 0;
            // 
            // rgFreight
            // 
            this.rgFreight.EditValue = 0;
            this.rgFreight.Enabled = false;
            this.rgFreight.Location = new System.Drawing.Point(306, 456);
            this.rgFreight.Margin = new System.Windows.Forms.Padding(4);
            this.rgFreight.Name = "rgFreight";
            this.rgFreight.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "hmotnosti"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "ceny")});
            this.rgFreight.Size = new System.Drawing.Size(255, 34);
            this.rgFreight.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(165, 464);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 19);
            this.labelControl1.TabIndex = 330;
            this.labelControl1.Text = "rozpustit podle:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(309, 354);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 19);
            this.labelControl2.TabIndex = 331;
            this.labelControl2.Text = "Dopravné v CZK:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(165, 385);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(128, 19);
            this.labelControl3.TabIndex = 332;
            this.labelControl3.Text = "pro fakturovanou:";
            // 
            // teFaktFreight
            // 
            this.teFaktFreight.Enabled = false;
            this.teFaktFreight.Location = new System.Drawing.Point(306, 380);
            this.teFaktFreight.Margin = new System.Windows.Forms.Padding(4);
            this.teFaktFreight.Name = "teFaktFreight";
            this.teFaktFreight.Properties.Mask.EditMask = "d";
            this.teFaktFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teFaktFreight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teFaktFreight.Size = new System.Drawing.Size(150, 28);
            this.teFaktFreight.TabIndex = 9;
            // 
            // teStatFreight
            // 
            this.teStatFreight.Enabled = false;
            this.teStatFreight.Location = new System.Drawing.Point(306, 418);
            this.teStatFreight.Margin = new System.Windows.Forms.Padding(4);
            this.teStatFreight.Name = "teStatFreight";
            this.teStatFreight.Properties.Mask.EditMask = "d";
            this.teStatFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teStatFreight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teStatFreight.Size = new System.Drawing.Size(150, 28);
            this.teStatFreight.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(165, 423);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(113, 19);
            this.labelControl4.TabIndex = 334;
            this.labelControl4.Text = "pro statistickou:";
            // 
            // ceSwapStat
            // 
            this.ceSwapStat.Location = new System.Drawing.Point(18, 279);
            this.ceSwapStat.Margin = new System.Windows.Forms.Padding(4);
            this.ceSwapStat.Name = "ceSwapStat";
            this.ceSwapStat.Properties.Caption = "Zaměnit zemi určení/odeslání a zemi původu";
            this.ceSwapStat.Size = new System.Drawing.Size(501, 29);
            this.ceSwapStat.TabIndex = 7;
            // 
            // ceMn0
            // 
            this.ceMn0.EditValue = true;
            this.ceMn0.Location = new System.Drawing.Point(18, 168);
            this.ceMn0.Margin = new System.Windows.Forms.Padding(4);
            this.ceMn0.Name = "ceMn0";
            this.ceMn0.Properties.Caption = "Nastavit mnozstvi = 0 pro mj=\'ZZZ\'";
            this.ceMn0.Size = new System.Drawing.Size(501, 29);
            this.ceMn0.TabIndex = 4;
            // 
            // FormSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 612);
            this.Controls.Add(this.ceSwapStat);
            this.Controls.Add(this.teStatFreight);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teFaktFreight);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rgFreight);
            this.Controls.Add(this.ceDecSeparator);
            this.Controls.Add(this.ceFreight);
            this.Controls.Add(this.ceUpdateRates);
            this.Controls.Add(this.ceReCalc);
            this.Controls.Add(this.ceMn0);
            this.Controls.Add(this.ceHm0);
            this.Controls.Add(this.btSet);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.ceUpdateMj);
            this.Controls.Add(this.ceZvl_poh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSet";
            this.Text = "Nastavit";
            ((System.ComponentModel.ISupportInitialize)(this.ceZvl_poh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpdateMj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHm0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReCalc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpdateRates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDecSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaktFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStatFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSwapStat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMn0.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

	}
}
