/*
 * A modal settings dialog for print margins, a text for box 31 and two optional checkboxes. The
 * caller assigns a Margins object, and may set TextD31, PoznamkaD18 and DeklarantD50, before
 * showing the form. Each time the form becomes visible, the four margin boxes are filled from that
 * object. The key and leave handlers keep each box to digits and never empty after the user leaves
 * it. OK parses the boxes back into the same object. The two optional settings use each checkbox's
 * Tag to mark whether they are offered, and they share the offset field, which stacks them in the
 * order they are set.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Print
{
	public class CustomMarginsDialog : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Vertical distance below txtTextD31 for the next checkbox shown. It starts at 32, doubles
		/// on each non-null set of either optional property and is never reset, so a third non-null
		/// set would use 128.
		/// </summary>
		private int		offset = 32;

		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private System.Windows.Forms.PictureBox imgMargins;
		private DevExpress.XtraEditors.GroupControl grpMargins;
		public DevExpress.XtraEditors.TextEdit txtLeft;
		public DevExpress.XtraEditors.TextEdit txtRight;
		public DevExpress.XtraEditors.TextEdit txtTop;
		public DevExpress.XtraEditors.TextEdit txtBottom;
		private DevExpress.XtraEditors.LabelControl lblLeft;
		private DevExpress.XtraEditors.LabelControl lbTop;
		private DevExpress.XtraEditors.LabelControl lblRight;
		private DevExpress.XtraEditors.LabelControl lblBottom;
		/// <summary>
		/// The caller's object, kept by reference. VisibleChanged reads from it and btnOk_Click
		/// writes into it.
		/// </summary>
		private Margins margins;
		private DevExpress.XtraEditors.TextEdit txtTextD31;
		private DevExpress.XtraEditors.GroupControl grpOstatni;
		private DevExpress.XtraEditors.LabelControl lblTextD31;
		private DevExpress.XtraEditors.CheckEdit chkDeklarantD50;
		private DevExpress.XtraEditors.CheckEdit chkPoznamkaD18;
		private System.ComponentModel.Container components = null;

		public CustomMarginsDialog()
		{
			InitializeComponent();

			// Gives VisibleChanged an object to read even if the caller never assigns Margins.
			this.Margins = new Margins(0, 0, 0, 0);

			// Works on a copy so that red pixels turn transparent, matching the form's
			// TransparencyKey.
			Bitmap image = new Bitmap(imgMargins.Image);
			image.MakeTransparent(Color.Red);
			imgMargins.Image = image;

			// Shrinks the form to hide the checkbox area until PoznamkaD18 or DeklarantD50 is
			// given a value.
			grpOstatni.Height = 66;
			Height = 280;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMarginsDialog));
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.imgMargins = new System.Windows.Forms.PictureBox();
			this.grpMargins = new DevExpress.XtraEditors.GroupControl();
			this.lblBottom = new DevExpress.XtraEditors.LabelControl();
			this.lblRight = new DevExpress.XtraEditors.LabelControl();
			this.lbTop = new DevExpress.XtraEditors.LabelControl();
			this.lblLeft = new DevExpress.XtraEditors.LabelControl();
			this.txtBottom = new DevExpress.XtraEditors.TextEdit();
			this.txtTop = new DevExpress.XtraEditors.TextEdit();
			this.txtRight = new DevExpress.XtraEditors.TextEdit();
			this.txtLeft = new DevExpress.XtraEditors.TextEdit();
			this.grpOstatni = new DevExpress.XtraEditors.GroupControl();
			this.chkDeklarantD50 = new DevExpress.XtraEditors.CheckEdit();
			this.chkPoznamkaD18 = new DevExpress.XtraEditors.CheckEdit();
			this.lblTextD31 = new DevExpress.XtraEditors.LabelControl();
			this.txtTextD31 = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.imgMargins)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpMargins)).BeginInit();
			this.grpMargins.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOstatni)).BeginInit();
			this.grpOstatni.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDeklarantD50.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPoznamkaD18.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTextD31.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnStorno
			// 
			this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(281, 312);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(88, 25);
			this.btnStorno.TabIndex = 7;
			this.btnStorno.Text = "Storno";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(183, 312);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 25);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// imgMargins
			// 
			this.imgMargins.BackColor = System.Drawing.Color.Transparent;
			this.imgMargins.Image = ((System.Drawing.Image)(resources.GetObject("imgMargins.Image")));
			this.imgMargins.Location = new System.Drawing.Point(8, 9);
			this.imgMargins.Name = "imgMargins";
			this.imgMargins.Size = new System.Drawing.Size(99, 148);
			this.imgMargins.TabIndex = 8;
			this.imgMargins.TabStop = false;
			// 
			// grpMargins
			// 
			this.grpMargins.Controls.Add(this.lblBottom);
			this.grpMargins.Controls.Add(this.lblRight);
			this.grpMargins.Controls.Add(this.lbTop);
			this.grpMargins.Controls.Add(this.lblLeft);
			this.grpMargins.Controls.Add(this.txtBottom);
			this.grpMargins.Controls.Add(this.txtTop);
			this.grpMargins.Controls.Add(this.txtRight);
			this.grpMargins.Controls.Add(this.txtLeft);
			this.grpMargins.Location = new System.Drawing.Point(118, 3);
			this.grpMargins.Name = "grpMargins";
			this.grpMargins.Size = new System.Drawing.Size(250, 154);
			this.grpMargins.TabIndex = 9;
			this.grpMargins.Text = " Okraje (mm) ";
			// 
			// lblBottom
			// 
			this.lblBottom.Location = new System.Drawing.Point(136, 95);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(25, 13);
			this.lblBottom.TabIndex = 7;
			this.lblBottom.Text = "&Dole:";
			// 
			// lblRight
			// 
			this.lblRight.Location = new System.Drawing.Point(136, 34);
			this.lblRight.Name = "lblRight";
			this.lblRight.Size = new System.Drawing.Size(38, 13);
			this.lblRight.TabIndex = 6;
			this.lblRight.Text = "Vprav&o:";
			// 
			// lbTop
			// 
			this.lbTop.Location = new System.Drawing.Point(14, 99);
			this.lbTop.Name = "lbTop";
			this.lbTop.Size = new System.Drawing.Size(39, 13);
			this.lbTop.TabIndex = 5;
			this.lbTop.Text = "&Nahoře:";
			// 
			// lblLeft
			// 
			this.lblLeft.Location = new System.Drawing.Point(14, 34);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(30, 13);
			this.lblLeft.TabIndex = 4;
			this.lblLeft.Text = "Vl&evo:";
			// 
			// txtBottom
			// 
			this.txtBottom.EditValue = "";
			this.txtBottom.Location = new System.Drawing.Point(184, 95);
			this.txtBottom.Name = "txtBottom";
			this.txtBottom.Properties.MaxLength = 3;
			this.txtBottom.Size = new System.Drawing.Size(48, 20);
			this.txtBottom.TabIndex = 3;
			this.txtBottom.Enter += new System.EventHandler(this.txtBottom_Enter);
			this.txtBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBottom_KeyPress);
			this.txtBottom.Leave += new System.EventHandler(this.txtBottom_Leave);
			// 
			// txtTop
			// 
			this.txtTop.EditValue = "";
			this.txtTop.Location = new System.Drawing.Point(62, 99);
			this.txtTop.Name = "txtTop";
			this.txtTop.Properties.MaxLength = 3;
			this.txtTop.Size = new System.Drawing.Size(48, 20);
			this.txtTop.TabIndex = 2;
			this.txtTop.Enter += new System.EventHandler(this.txtTop_Enter);
			this.txtTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTop_KeyPress);
			this.txtTop.Leave += new System.EventHandler(this.txtTop_Leave);
			// 
			// txtRight
			// 
			this.txtRight.EditValue = "";
			this.txtRight.Location = new System.Drawing.Point(184, 34);
			this.txtRight.Name = "txtRight";
			this.txtRight.Properties.MaxLength = 3;
			this.txtRight.Size = new System.Drawing.Size(48, 20);
			this.txtRight.TabIndex = 1;
			this.txtRight.Enter += new System.EventHandler(this.txtRight_Enter);
			this.txtRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRight_KeyPress);
			this.txtRight.Leave += new System.EventHandler(this.txtRight_Leave);
			// 
			// txtLeft
			// 
			this.txtLeft.EditValue = "";
			this.txtLeft.Location = new System.Drawing.Point(62, 34);
			this.txtLeft.Name = "txtLeft";
			this.txtLeft.Properties.MaxLength = 3;
			this.txtLeft.Size = new System.Drawing.Size(48, 20);
			this.txtLeft.TabIndex = 0;
			this.txtLeft.Enter += new System.EventHandler(this.txtLeft_Enter);
			this.txtLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLeft_KeyPress);
			this.txtLeft.Leave += new System.EventHandler(this.txtLeft_Leave);
			// 
			// grpOstatni
			// 
			this.grpOstatni.Controls.Add(this.chkDeklarantD50);
			this.grpOstatni.Controls.Add(this.chkPoznamkaD18);
			this.grpOstatni.Controls.Add(this.lblTextD31);
			this.grpOstatni.Controls.Add(this.txtTextD31);
			this.grpOstatni.Location = new System.Drawing.Point(118, 162);
			this.grpOstatni.Name = "grpOstatni";
			this.grpOstatni.Size = new System.Drawing.Size(250, 141);
			this.grpOstatni.TabIndex = 10;
			this.grpOstatni.Text = " Ostatní nastavení ";
			// 
			// chkDeklarantD50
			// 
			this.chkDeklarantD50.Location = new System.Drawing.Point(16, 114);
			this.chkDeklarantD50.Name = "chkDeklarantD50";
			this.chkDeklarantD50.Properties.Caption = "Tisknout jméno deklaranta do odst. 50";
			this.chkDeklarantD50.Size = new System.Drawing.Size(224, 19);
			this.chkDeklarantD50.TabIndex = 3;
			this.chkDeklarantD50.Visible = false;
			// 
			// chkPoznamkaD18
			// 
			this.chkPoznamkaD18.Location = new System.Drawing.Point(16, 80);
			this.chkPoznamkaD18.Name = "chkPoznamkaD18";
			this.chkPoznamkaD18.Properties.Caption = "Tisknout poznámku pod odst. 18";
			this.chkPoznamkaD18.Size = new System.Drawing.Size(208, 19);
			this.chkPoznamkaD18.TabIndex = 2;
			this.chkPoznamkaD18.Visible = false;
			// 
			// lblTextD31
			// 
			this.lblTextD31.Location = new System.Drawing.Point(16, 28);
			this.lblTextD31.Name = "lblTextD31";
			this.lblTextD31.Size = new System.Drawing.Size(74, 13);
			this.lblTextD31.TabIndex = 1;
			this.lblTextD31.Text = "Text v odst. 31";
			// 
			// txtTextD31
			// 
			this.txtTextD31.EditValue = "Viz seznam položek";
			this.txtTextD31.Location = new System.Drawing.Point(16, 45);
			this.txtTextD31.Name = "txtTextD31";
			this.txtTextD31.Properties.MaxLength = 100;
			this.txtTextD31.Size = new System.Drawing.Size(216, 20);
			this.txtTextD31.TabIndex = 0;
			// 
			// CustomMarginsDialog
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(378, 346);
			this.Controls.Add(this.grpOstatni);
			this.Controls.Add(this.grpMargins);
			this.Controls.Add(this.imgMargins);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomMarginsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nastavení";
			this.TransparencyKey = System.Drawing.Color.Red;
			this.VisibleChanged += new System.EventHandler(this.CustomMarginsDialog_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.imgMargins)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpMargins)).EndInit();
			this.grpMargins.ResumeLayout(false);
			this.grpMargins.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOstatni)).EndInit();
			this.grpOstatni.ResumeLayout(false);
			this.grpOstatni.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDeklarantD50.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPoznamkaD18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTextD31.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Vlastnosti controlu

		/// <summary>
		/// Stores the reference as given. After OK, the caller reads the new values from the object
		/// it passed in.
		/// </summary>
		public Margins Margins
		{
			get
			{
				return margins;
			}
			set
			{
				margins = value;
			}
		}

        #endregion

        /// <summary>
        /// Reads and writes the edit box directly. Its designer default is a preset text, and it is
        /// capped at 100 characters.
        /// </summary>
        public string TextD31
        {
            get
            {
				return txtTextD31.Text;
            }
            set
            {
				txtTextD31.Text = value;
            }
        }

		/// <summary>
		/// Null means the option is not offered and stays hidden; otherwise the value must be a
		/// bool.
		/// </summary>
		public object PoznamkaD18
		{
			// Returns a boxed bool while the option is offered, or null when it is not.
			get
			{
				if (chkPoznamkaD18.Tag != null)
				{
					return chkPoznamkaD18.Checked;
				}
				else
				{
					return null;
				}
			}
            set
            {
				if (value != null)
				{
					chkPoznamkaD18.Visible = true;
					chkPoznamkaD18.Checked = (bool)value;

					chkPoznamkaD18.Location = new System.Drawing
						.Point(txtTextD31.Location.X, txtTextD31.Location.Y + this.offset);

					// Doubling means the first checkbox shown sits 32 px below txtTextD31 (45 + 32
					// = 77) and the second 64 px below (45 + 64 = 109), so the order of the two
					// setters decides which one is on top.
					this.offset += this.offset;

					// Each shown checkbox adds 34 px to both the group and the form. Every
					// non-null set moves and grows again.
					grpOstatni.Height += 34;
					Height += 34;
				}
				else
				{
					chkPoznamkaD18.Visible = false;
					// A null set hides the box but does not undo an earlier move or growth of the
					// form.
					chkPoznamkaD18.Checked = false;
				}

				// A non-null Tag is what makes the getter report the checkbox state instead of
				// null.
				chkPoznamkaD18.Tag = value;
            }
        }

		/// <summary>
		/// Behaves like PoznamkaD18, sharing the same offset and the same 34 px growth per non-null
		/// set.
		/// </summary>
		public object DeklarantD50
		{
			get
			{
				if (chkDeklarantD50.Tag != null)
				{
					return chkDeklarantD50.Checked;
				}
				else
				{
					return null;
				}
			}
            set
            {
				if (value != null)
				{
					chkDeklarantD50.Visible = true;
					chkDeklarantD50.Checked = (bool)value;

					chkDeklarantD50.Location = new System.Drawing
						.Point(txtTextD31.Location.X, txtTextD31.Location.Y + this.offset);

					this.offset += this.offset;

					grpOstatni.Height += 34;
					Height += 34;
				}
				else
				{
					chkDeklarantD50.Visible = false;
					chkDeklarantD50.Checked = false;
				}

				chkDeklarantD50.Tag = value;
            }
        }

		#region Event Handlers

		/// <summary>
		/// Shared by all four margin boxes. Setting Handled drops the key. Together with MaxLength
		/// 3, typed values stay between 0 and 999.
		/// </summary>
		private void HandleMarginKeyPress(KeyPressEventArgs e) 
		{
			// Lets Backspace and Ctrl+A, C, V and X through; any other non-digit is dropped.
			if (e.KeyChar != (char) 8 && e.KeyChar != (char) 24 &&
				e.KeyChar != (char) 22 && e.KeyChar != (char) 3 && e.KeyChar != (char) 1) 
			{
				if (e.KeyChar < '0' || e.KeyChar > '9') 
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// An empty box becomes "0" so that btnOk_Click has a number to convert.
		/// </summary>
		private void HandleMarginLeave(DevExpress.XtraEditors.TextEdit textBox) 
		{
			if (textBox.Text.Length == 0) 
			{
				textBox.Text = "0";
			}
		}

		private void txtLeft_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) 
		{
			HandleMarginKeyPress(e);
		}

		private void txtLeft_Leave(object sender, System.EventArgs e) 
		{
			HandleMarginLeave(this.txtLeft);
		}

		private void txtRight_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) 
		{
			HandleMarginKeyPress(e);
		}

		private void txtRight_Leave(object sender, System.EventArgs e) 
		{
			HandleMarginLeave(this.txtRight);
		}

		private void txtTop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) 
		{
			HandleMarginKeyPress(e);	
		}

		private void txtTop_Leave(object sender, System.EventArgs e) 
		{
			HandleMarginLeave(this.txtTop);
		}

		private void txtBottom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) 
		{
			HandleMarginKeyPress(e);
		}

		private void txtBottom_Leave(object sender, System.EventArgs e) 
		{
			HandleMarginLeave(this.txtBottom);
		}

		/// <summary>
		/// Falls back to 0 when the text does not parse. For example, "" or "1a" give 0, and "25"
		/// gives 25.
		/// </summary>
		private static int ParseMargin(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : 0;
		}

		/// <summary>
		/// The designer gives btnOk DialogResult.OK, so this runs just before the form closes with
		/// OK. Margins must be non-null here.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e) 
		{
			// Margins is a class, so these writes land in the same object the caller assigned.
			this.margins.Left	= ParseMargin(txtLeft.Text);
			this.margins.Right	= ParseMargin(txtRight.Text);
			this.margins.Top	= ParseMargin(txtTop.Text);
			this.margins.Bottom	= ParseMargin(this.txtBottom.Text);
		}

		/// <summary>
		/// Selecting everything on entry lets a new number replace the old one instead of being
		/// appended to it.
		/// </summary>
		private void txtLeft_Enter(object sender, System.EventArgs e)
		{
			this.txtLeft.SelectAll();
		}

		private void txtRight_Enter(object sender, System.EventArgs e)
		{
			this.txtRight.SelectAll();
		}

		private void txtTop_Enter(object sender, System.EventArgs e)
		{
			this.txtTop.SelectAll();
		}

		private void txtBottom_Enter(object sender, System.EventArgs e)
		{
			this.txtBottom.SelectAll();
		}

		/// <summary>
		/// Reloads the boxes from Margins each time the dialog is shown, so set Margins to a
		/// non-null value before showing it.
		/// </summary>
		private void CustomMarginsDialog_VisibleChanged(object sender, System.EventArgs e) 
		{
            // VisibleChanged also fires on hide, so the boxes are only refilled when the form is
            // shown.
            if (Visible)
            {
				this.txtLeft.Text   = this.margins.Left.ToString();
				this.txtRight.Text	= this.margins.Right.ToString();
				this.txtTop.Text	= this.margins.Top.ToString();
				this.txtBottom.Text	= this.margins.Bottom.ToString();
			}
		}

        #endregion
    }
}
