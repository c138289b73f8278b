/*
 * A modal print dialog that lets the user pick a printer, paper size, paper source, page range,
 * copy count and collation, and edit margins and a few document texts through a second dialog. A
 * caller sets the public properties, shows the form and reads the properties back after OK. Each
 * time the form becomes visible it fills the three disabled combo boxes: only the preset value
 * where one is given, otherwise everything the system reports. The unlock button enables the lists
 * and loads them in full, and a printer change reloads both paper lists. Closing with OK validates
 * the choices, looks the paper objects up on the chosen printer and converts the margins; the
 * loading flag keeps the selection handler idle while the form fills its lists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;

namespace ZallaDor.Ncts.Print
{
	/// <summary>
	/// Properties set before ShowDialog decide what the locked lists show. Properties read after an
	/// OK close hold the user's choices.
	/// </summary>
	public class CustomPrintDialog : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.GroupControl grpPrinter;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrinter;
        private DevExpress.XtraEditors.GroupControl grpRange;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.RadioButton rbtnPages;
        private DevExpress.XtraEditors.LabelControl lblOd;
        private DevExpress.XtraEditors.LabelControl lblDo;
        private DevExpress.XtraEditors.GroupControl grpCopies;
        private DevExpress.XtraEditors.LabelControl lblNumberOfCopies;
        private DevExpress.XtraEditors.CheckEdit chkCollate;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.GroupControl grpPaper;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPaperName;
        private DevExpress.XtraEditors.LabelControl lblPaperName;
        private DevExpress.XtraEditors.LabelControl lblPaperSource;
        private System.Windows.Forms.NumericUpDown numNumberOfCopies;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Starts at zero on all sides. The settings dialog replaces it with its own value, and the
		/// OK close converts it in place, so a Margins object handed in by the caller is itself
		/// changed.
		/// </summary>
		private Margins margins = new Margins(0,0,0,0);
		private string internalPrinterName;
		private PaperSize internalPaperSize;
		private PaperSource internalPaperSource;
		/// <summary>
		/// These are written only through the public PaperSize, PaperSource and PrinterName
		/// setters, so they keep the caller's values while the internal fields follow the user's
		/// picks.
		/// </summary>
		private string oldPrinterName;
		private PaperSize oldPaperSize;
		private DevExpress.XtraEditors.TextEdit txtPagesTo;
		private DevExpress.XtraEditors.TextEdit txtPagesFrom;
		private DevExpress.XtraEditors.ComboBoxEdit cmbPaperSource;
		private PaperSource oldPaperSource;
		/// <summary>
		/// The default of PrintRange is AllPages, which matches rbtnAll being checked at start.
		/// </summary>
		private PrintRange printRange;
		private int fromPage;
		private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
		private int toPage;
        private System.Windows.Forms.PictureBox imgCheckedCollate;
        private System.Windows.Forms.PictureBox imgUncheckedCollate;
        private DevExpress.XtraEditors.SimpleButton btnOdemknout;

        /// <summary>
        /// This text is not read or changed by this form itself; it only round-trips through the
        /// settings dialog.
        /// </summary>
        private string textD31 = "";
        /// <summary>
        /// These keep false until the settings dialog supplies another value.
        /// </summary>
        private object  poznamkaD18 = false; 
        private object deklarantD50 = false;


        /// <summary>
        /// Set for the whole fill in CustomPrintDialog_VisibleChanged and checked at the top of
        /// cmbPrinter_SelectedValueChanged.
        /// </summary>
        private bool loading;
		public CustomPrintDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomPrintDialog));
            this.grpPrinter = new DevExpress.XtraEditors.GroupControl();
            this.cmbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btnOdemknout = new DevExpress.XtraEditors.SimpleButton();
            this.grpRange = new DevExpress.XtraEditors.GroupControl();
            this.txtPagesTo = new DevExpress.XtraEditors.TextEdit();
            this.lblDo = new DevExpress.XtraEditors.LabelControl();
            this.txtPagesFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblOd = new DevExpress.XtraEditors.LabelControl();
            this.rbtnPages = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.grpCopies = new DevExpress.XtraEditors.GroupControl();
            this.imgUncheckedCollate = new System.Windows.Forms.PictureBox();
            this.imgCheckedCollate = new System.Windows.Forms.PictureBox();
            this.chkCollate = new DevExpress.XtraEditors.CheckEdit();
            this.numNumberOfCopies = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfCopies = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.grpPaper = new DevExpress.XtraEditors.GroupControl();
            this.cmbPaperSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPaperSource = new DevExpress.XtraEditors.LabelControl();
            this.cmbPaperName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPaperName = new DevExpress.XtraEditors.LabelControl();
            this.imageList = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinter)).BeginInit();
            this.grpPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRange)).BeginInit();
            this.grpRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagesTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagesFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCopies)).BeginInit();
            this.grpCopies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgUncheckedCollate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckedCollate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaper)).BeginInit();
            this.grpPaper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaperSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaperName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrinter
            // 
            this.grpPrinter.Controls.Add(this.cmbPrinter);
            this.grpPrinter.Controls.Add(this.lblName);
            this.grpPrinter.Location = new System.Drawing.Point(8, 3);
            this.grpPrinter.Name = "grpPrinter";
            this.grpPrinter.Size = new System.Drawing.Size(469, 57);
            this.grpPrinter.TabIndex = 0;
            this.grpPrinter.Text = " Tiskárna ";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.Enabled = false;
            this.cmbPrinter.Location = new System.Drawing.Point(76, 26);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrinter.Properties.DropDownItemHeight = 17;
            this.cmbPrinter.Properties.Sorted = true;
            this.cmbPrinter.Size = new System.Drawing.Size(380, 20);
            this.cmbPrinter.TabIndex = 0;
            this.cmbPrinter.Tag = "0";
            this.cmbPrinter.SelectedValueChanged += new System.EventHandler(this.cmbPrinter_SelectedValueChanged);
            this.cmbPrinter.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cmbPrinter_DrawItem);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 29);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(34, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Název:";
            // 
            // btnOdemknout
            // 
            this.btnOdemknout.Location = new System.Drawing.Point(8, 159);
            this.btnOdemknout.Name = "btnOdemknout";
            this.btnOdemknout.Size = new System.Drawing.Size(224, 26);
            this.btnOdemknout.TabIndex = 1;
            this.btnOdemknout.Text = "Odemknout změnu nastavení tiskárny";
            this.btnOdemknout.Click += new System.EventHandler(this.btnOdemknout_Click);
            // 
            // grpRange
            // 
            this.grpRange.Controls.Add(this.txtPagesTo);
            this.grpRange.Controls.Add(this.lblDo);
            this.grpRange.Controls.Add(this.txtPagesFrom);
            this.grpRange.Controls.Add(this.lblOd);
            this.grpRange.Controls.Add(this.rbtnPages);
            this.grpRange.Controls.Add(this.rbtnAll);
            this.grpRange.Location = new System.Drawing.Point(8, 190);
            this.grpRange.Name = "grpRange";
            this.grpRange.Size = new System.Drawing.Size(240, 116);
            this.grpRange.TabIndex = 2;
            this.grpRange.Text = " Rozsah tisku ";
            // 
            // txtPagesTo
            // 
            this.txtPagesTo.EditValue = "";
            this.txtPagesTo.Enabled = false;
            this.txtPagesTo.Location = new System.Drawing.Point(182, 72);
            this.txtPagesTo.Name = "txtPagesTo";
            this.txtPagesTo.Properties.MaxLength = 5;
            this.txtPagesTo.Size = new System.Drawing.Size(40, 20);
            this.txtPagesTo.TabIndex = 3;
            this.txtPagesTo.Enter += new System.EventHandler(this.txtPagesTo_Enter);
            this.txtPagesTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPagesTo_KeyPress);
            this.txtPagesTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtPagesTo_Validating);
            // 
            // lblDo
            // 
            this.lblDo.Location = new System.Drawing.Point(162, 75);
            this.lblDo.Name = "lblDo";
            this.lblDo.Size = new System.Drawing.Size(12, 13);
            this.lblDo.TabIndex = 4;
            this.lblDo.Text = "do";
            // 
            // txtPagesFrom
            // 
            this.txtPagesFrom.EditValue = "";
            this.txtPagesFrom.Enabled = false;
            this.txtPagesFrom.Location = new System.Drawing.Point(102, 72);
            this.txtPagesFrom.Name = "txtPagesFrom";
            this.txtPagesFrom.Properties.MaxLength = 5;
            this.txtPagesFrom.Size = new System.Drawing.Size(40, 20);
            this.txtPagesFrom.TabIndex = 2;
            this.txtPagesFrom.Enter += new System.EventHandler(this.txtPagesFrom_Enter);
            this.txtPagesFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPagesFrom_KeyPress);
            this.txtPagesFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtPagesFrom_Validating);
            // 
            // lblOd
            // 
            this.lblOd.Location = new System.Drawing.Point(82, 75);
            this.lblOd.Name = "lblOd";
            this.lblOd.Size = new System.Drawing.Size(12, 13);
            this.lblOd.TabIndex = 2;
            this.lblOd.Text = "od";
            // 
            // rbtnPages
            // 
            this.rbtnPages.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtnPages.Location = new System.Drawing.Point(14, 69);
            this.rbtnPages.Name = "rbtnPages";
            this.rbtnPages.Size = new System.Drawing.Size(64, 26);
            this.rbtnPages.TabIndex = 1;
            this.rbtnPages.Text = "Stránky:";
            this.rbtnPages.CheckedChanged += new System.EventHandler(this.rbtnPages_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.Checked = true;
            this.rbtnAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtnAll.Location = new System.Drawing.Point(14, 30);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(64, 26);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "Vše";
            // 
            // grpCopies
            // 
            this.grpCopies.Controls.Add(this.imgUncheckedCollate);
            this.grpCopies.Controls.Add(this.imgCheckedCollate);
            this.grpCopies.Controls.Add(this.chkCollate);
            this.grpCopies.Controls.Add(this.numNumberOfCopies);
            this.grpCopies.Controls.Add(this.lblNumberOfCopies);
            this.grpCopies.Location = new System.Drawing.Point(256, 190);
            this.grpCopies.Name = "grpCopies";
            this.grpCopies.Size = new System.Drawing.Size(221, 116);
            this.grpCopies.TabIndex = 3;
            this.grpCopies.Text = " Kopie ";
            // 
            // imgUncheckedCollate
            // 
            this.imgUncheckedCollate.BackColor = System.Drawing.Color.Transparent;
            this.imgUncheckedCollate.Image = ((System.Drawing.Image)(resources.GetObject("imgUncheckedCollate.Image")));
            this.imgUncheckedCollate.Location = new System.Drawing.Point(12, 56);
            this.imgUncheckedCollate.Name = "imgUncheckedCollate";
            this.imgUncheckedCollate.Size = new System.Drawing.Size(100, 42);
            this.imgUncheckedCollate.TabIndex = 3;
            this.imgUncheckedCollate.TabStop = false;
            this.imgUncheckedCollate.Visible = false;
            // 
            // imgCheckedCollate
            // 
            this.imgCheckedCollate.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckedCollate.Image = ((System.Drawing.Image)(resources.GetObject("imgCheckedCollate.Image")));
            this.imgCheckedCollate.Location = new System.Drawing.Point(13, 50);
            this.imgCheckedCollate.Name = "imgCheckedCollate";
            this.imgCheckedCollate.Size = new System.Drawing.Size(92, 56);
            this.imgCheckedCollate.TabIndex = 2;
            this.imgCheckedCollate.TabStop = false;
            // 
            // chkCollate
            // 
            this.chkCollate.EditValue = true;
            this.chkCollate.Location = new System.Drawing.Point(122, 62);
            this.chkCollate.Name = "chkCollate";
            this.chkCollate.Properties.Caption = "Kompletovat";
            this.chkCollate.Size = new System.Drawing.Size(88, 19);
            this.chkCollate.TabIndex = 1;
            this.chkCollate.CheckedChanged += new System.EventHandler(this.chkCollate_CheckedChanged);
            // 
            // numNumberOfCopies
            // 
            this.numNumberOfCopies.Location = new System.Drawing.Point(124, 25);
            this.numNumberOfCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNumberOfCopies.Name = "numNumberOfCopies";
            this.numNumberOfCopies.Size = new System.Drawing.Size(84, 21);
            this.numNumberOfCopies.TabIndex = 0;
            this.numNumberOfCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNumberOfCopies.Enter += new System.EventHandler(this.numNumberOfCopies_Enter);
            this.numNumberOfCopies.Validating += new System.ComponentModel.CancelEventHandler(this.numNumberOfCopies_Validating);
            // 
            // lblNumberOfCopies
            // 
            this.lblNumberOfCopies.Location = new System.Drawing.Point(14, 27);
            this.lblNumberOfCopies.Name = "lblNumberOfCopies";
            this.lblNumberOfCopies.Size = new System.Drawing.Size(55, 13);
            this.lblNumberOfCopies.TabIndex = 0;
            this.lblNumberOfCopies.Text = "Počet kopií:";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(295, 319);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(389, 319);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(88, 25);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(8, 319);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(88, 25);
            this.btnSettings.TabIndex = 6;
            this.btnSettings.Text = "&Nastavení";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // grpPaper
            // 
            this.grpPaper.Controls.Add(this.cmbPaperSource);
            this.grpPaper.Controls.Add(this.lblPaperSource);
            this.grpPaper.Controls.Add(this.cmbPaperName);
            this.grpPaper.Controls.Add(this.lblPaperName);
            this.grpPaper.Location = new System.Drawing.Point(8, 64);
            this.grpPaper.Name = "grpPaper";
            this.grpPaper.Size = new System.Drawing.Size(469, 90);
            this.grpPaper.TabIndex = 1;
            this.grpPaper.Text = " Papír ";
            // 
            // cmbPaperSource
            // 
            this.cmbPaperSource.Enabled = false;
            this.cmbPaperSource.Location = new System.Drawing.Point(76, 54);
            this.cmbPaperSource.Name = "cmbPaperSource";
            this.cmbPaperSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaperSource.Properties.DropDownItemHeight = 17;
            this.cmbPaperSource.Properties.Sorted = true;
            this.cmbPaperSource.Size = new System.Drawing.Size(380, 20);
            this.cmbPaperSource.TabIndex = 1;
            this.cmbPaperSource.Tag = "3";
            this.cmbPaperSource.SelectedValueChanged += new System.EventHandler(this.cmbPaperSource_SelectedValueChanged);
            this.cmbPaperSource.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cmbPrinter_DrawItem);
            // 
            // lblPaperSource
            // 
            this.lblPaperSource.Location = new System.Drawing.Point(12, 57);
            this.lblPaperSource.Name = "lblPaperSource";
            this.lblPaperSource.Size = new System.Drawing.Size(29, 13);
            this.lblPaperSource.TabIndex = 6;
            this.lblPaperSource.Text = "Zdroj:";
            // 
            // cmbPaperName
            // 
            this.cmbPaperName.Enabled = false;
            this.cmbPaperName.Location = new System.Drawing.Point(76, 24);
            this.cmbPaperName.Name = "cmbPaperName";
            this.cmbPaperName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaperName.Properties.DropDownItemHeight = 17;
            this.cmbPaperName.Properties.Sorted = true;
            this.cmbPaperName.Size = new System.Drawing.Size(380, 20);
            this.cmbPaperName.TabIndex = 0;
            this.cmbPaperName.Tag = "2";
            this.cmbPaperName.SelectedValueChanged += new System.EventHandler(this.cmbPaperName_SelectedValueChanged);
            this.cmbPaperName.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cmbPrinter_DrawItem);
            // 
            // lblPaperName
            // 
            this.lblPaperName.Location = new System.Drawing.Point(12, 27);
            this.lblPaperName.Name = "lblPaperName";
            this.lblPaperName.Size = new System.Drawing.Size(40, 13);
            this.lblPaperName.TabIndex = 0;
            this.lblPaperName.Text = "Velikost:";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Red;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            // 
            // CustomPrintDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(484, 350);
            this.Controls.Add(this.grpPaper);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpCopies);
            this.Controls.Add(this.grpRange);
            this.Controls.Add(this.grpPrinter);
            this.Controls.Add(this.btnOdemknout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomPrintDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tisk";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CustomPrintDialog_Closing);
            this.VisibleChanged += new System.EventHandler(this.CustomPrintDialog_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinter)).EndInit();
            this.grpPrinter.ResumeLayout(false);
            this.grpPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRange)).EndInit();
            this.grpRange.ResumeLayout(false);
            this.grpRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagesTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagesFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCopies)).EndInit();
            this.grpCopies.ResumeLayout(false);
            this.grpCopies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgUncheckedCollate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckedCollate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaper)).EndInit();
            this.grpPaper.ResumeLayout(false);
            this.grpPaper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaperSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaperName.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Ciselniky helpery
		/// <summary>
		/// Draws each item of the printer, paper size and paper source lists with an icon. The
		/// control's Tag picks the image in imageList: 0 for printers, 2 for paper sizes, 3 for
		/// paper sources. The text and icon are drawn into an off-screen bitmap first, and that
		/// bitmap is then copied to the item bounds in one step.
		/// </summary>
		private void cmbPrinter_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			// The bitmap takes the item's bounds and the target's resolution, so copying it at the
			// bounds' origin covers the item exactly.
			Bitmap b = new Bitmap(e.Bounds.Width, e.Bounds.Height, e.Graphics);
			Graphics g = Graphics.FromImage(b);
			int LeftSpace = 0;
			// An index of -1 has no entry in Properties.Items to draw, so the method leaves before
			// reading the list.
			if(e.Index == -1) return;

            string Printer = (string)((DevExpress.XtraEditors.ComboBoxEdit)sender).Properties.Items[e.Index];
			int ImageListIndex = Convert.ToInt32(((DevExpress.XtraEditors.ComboBoxEdit)sender).Tag);
			// A printer name starting with two backslashes is a network share, so it gets the next
			// image (1) instead of the local printer image (0). This applies only to the printer
			// list, where Tag is 0.
			if(ImageListIndex == 0 && Printer.StartsWith(@"\\")) ImageListIndex += 1;

			// The bitmap starts blank, so the background is painted first; otherwise the icon and
			// text would sit on an empty area.
			g.FillRectangle(new SolidBrush(e.Appearance.GetBackColor()),
				new Rectangle(0, 0, b.Width, b.Height)
				);
			// The text starts 28 pixels in, which leaves room for the 16-pixel icon drawn at x 6.
			// It is centred vertically, so with an item height of 17 and a font height of 13 it
			// starts at y 2.
			g.DrawString(Printer, e.Appearance.GetFont(),
				new SolidBrush(e.Appearance.GetForeColor()),
				new Point(28 + LeftSpace, (b.Height - e.Appearance.GetFont().Height) / 2)
				);
			// The icon is drawn at the top of the item, not centred, at a fixed 16 by 16 size
			// whatever the item height.
			g.DrawImage(imageList.Images[ImageListIndex],
				new Rectangle(new Point(6 + LeftSpace, 0),
				new Size(16, 16)));
			e.Graphics.DrawImage(b, e.Bounds.X, e.Bounds.Y);
		}
		#endregion

		#region Metody
		/// <summary>
		/// Converts millimetres to hundredths of an inch, since one hundredth of an inch is 0.254
		/// mm. For example, 10 mm becomes 10 / 0.254 = 39.37, which rounds to 39.
		/// </summary>
		private int MarginToHundredthsOfInch(int marginMilimeters)
		{
			// The cast truncates after rounding, so the result is a whole number of hundredths.
			return (int)Math.Round(marginMilimeters / 0.254f);
		}
		/// <summary>
		/// A new PrintDocument starts with the settings of the system default printer, so its
		/// printer name is that default.
		/// </summary>
		public string GetDefaultPrinterName()
		{
			PrintDocument document = new PrintDocument();
			return document.PrinterSettings.PrinterName;
		}
		/// <summary>
		/// Setting PrinterName switches the settings to that printer, so the default page settings
		/// report that printer's default paper.
		/// </summary>
		public string GetDefaultPaperName(string printerName)
		{
			PrintDocument document = new PrintDocument();
			document.PrinterSettings.PrinterName = printerName;
			return document.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
		}
		/// <summary>
		/// Returns the PaperSize object itself rather than its name, for callers that need the full
		/// size.
		/// </summary>
		public PaperSize GetDefaultPaperSize(string printerName)
		{
			PrintDocument document = new PrintDocument();
			document.PrinterSettings.PrinterName = printerName;
			return document.PrinterSettings.DefaultPageSettings.PaperSize;
		}
		public PaperSize GetPaperSize(string printerName, string paperName)
		{
			PrintDocument document = new PrintDocument();
			document.PrinterSettings.PrinterName = printerName;
			// Returns the first paper size of the printer whose name matches exactly. The search
			// stops at the first match.
			PageSettings pageSettings = document.PrinterSettings.DefaultPageSettings;
			foreach(PaperSize size in document.PrinterSettings.PaperSizes)
			{
				if(size.PaperName == paperName)
				{
					pageSettings.PaperSize = size;
					break;
				}

				// Each entry that does not match resets the result to null, and a later match
				// overwrites it, so with no match the method returns null. With an empty
				// PaperSizes list the loop never runs and the printer's default size is returned.
				pageSettings.PaperSize = null;
			}
			return pageSettings.PaperSize;
		}
		/// <summary>
		/// May be null when the printer reports no default source, which SetPaperSource checks for.
		/// </summary>
		public PaperSource GetDefaultPaperSource(string printerName)
		{
			PrintDocument document = new PrintDocument();
			document.PrinterSettings.PrinterName = printerName;
			return document.PrinterSettings.DefaultPageSettings.PaperSource;
		}
		/// <summary>
		/// Returns only the name of the default source; GetDefaultPaperSource returns the source
		/// itself.
		/// </summary>
		public string GetDefaultSourceName(string printerName)
		{
			PrintDocument document = new PrintDocument();
			document.PrinterSettings.PrinterName = printerName;
			return document.PrinterSettings.DefaultPageSettings.PaperSource.SourceName;
		}
		public PaperSource GetPaperSource(string printerName, string sourceName)
		{
			PrintDocument document = new PrintDocument();
			document.PrinterSettings.PrinterName = printerName;
			// Same lookup as for paper sizes, matching the paper source by its exact name.
			PageSettings pageSettings = document.PrinterSettings.DefaultPageSettings;
			foreach(PaperSource size in document.PrinterSettings.PaperSources)
			{
				if(size.SourceName == sourceName)
				{
					pageSettings.PaperSource = size;
					break;
				}

				// As with paper sizes, no matching name gives null, while an empty PaperSources
				// list leaves the printer's default source in place.
				pageSettings.PaperSource = null;
			}
			return pageSettings.PaperSource;
		}
        /// <summary>
        /// IsValid is false when the name does not designate a printer the settings can be used
        /// with.
        /// </summary>
        public bool IsPrinterValid(string printerName)
        {
            PrintDocument document = new PrintDocument();
            document.PrinterSettings.PrinterName = printerName;
            return document.PrinterSettings.IsValid;
        }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// The getter reads the internal field, which the selection handler and SetPrinterName may
        /// have changed from the preset value.
        /// </summary>
        public string PrinterName { 
			get { return internalPrinterName; }
			// The public setter also records the value as the "old" one. The selection handlers
			// write only the internal field, so the caller's value can be restored later.
			set { oldPrinterName = internalPrinterName = value; }
				 }
		public PaperSize PaperSize { 
			get { return internalPaperSize; }
			set { oldPaperSize = internalPaperSize = value; }
				  }
		public PaperSource PaperSource { 
			get { return internalPaperSource; }
			set { oldPaperSource = internalPaperSource = value; }
					 }
		/// <summary>
		/// This reads and writes the checkbox directly, so setting it also runs
		/// chkCollate_CheckedChanged and swaps the images.
		/// </summary>
		public bool Collate {
			get { return chkCollate.Checked; }
			set { chkCollate.Checked = value; }
					}
		/// <summary>
		/// The copy count box has a minimum of 1 and keeps the NumericUpDown default maximum of
		/// 100. Assigning a value outside that range throws instead of clamping.
		/// </summary>
		public short Copies{
			get { return Convert.ToInt16(numNumberOfCopies.Value); }
			set { numNumberOfCopies.Value = Convert.ToDecimal(value); }
		}
		public Margins Margins{
			get { return margins; }
			set { margins = value; }
		}

        public string TextD31 
        {
            get { return textD31; }
            set { textD31 = value; }
        }

        /// <summary>
        /// The value is kept as an object, so whatever type the settings dialog returns is passed
        /// on unchanged.
        /// </summary>
        public object PoznamkaD18
        {
            get { return poznamkaD18; }
            set { poznamkaD18 = value; }
        }

        public object DeklarantD50
        {
            get { return deklarantD50; }
            set { deklarantD50 = value; }
        }

        /// <summary>
        /// Setting this does not move the radio buttons. The radio handler overwrites it when the
        /// user picks a range.
        /// </summary>
        public PrintRange PrintRange
		{
			get { return printRange; }
			set { printRange = value; }
		}
		/// <summary>
		/// Written by the form only when an OK close has a page range chosen. Otherwise it keeps
		/// the caller's value.
		/// </summary>
		public int FromPage
		{
			get { return fromPage; }
			set { fromPage = value; }
		}
		public int ToPage
		{
			get { return toPage; }
			set { toPage = value; }
		}
		#endregion

		#region Event handlery
		private void HandleRangeKeyPress(KeyPressEventArgs e)
		{
			// Control characters are let through so editing still works. These are backspace (8)
			// and Ctrl+X (24), Ctrl+V (22), Ctrl+C (3) and Ctrl+A (1). Every other key that is not
			// a digit is swallowed.
			if(e.KeyChar != 8 && e.KeyChar != 24 && e.KeyChar != 22 && e.KeyChar != 3 && e.KeyChar != 1)
				if(!(e.KeyChar >= '0' && e.KeyChar <= '9')) e.Handled = true;
		}
		/// <summary>
		/// Parses a page number and returns int.MinValue when the text is not a number. An empty or
		/// whitespace-only string also gives int.MinValue. No decimal point style is allowed, so
		/// "2.5" fails to parse. With the fields limited to 5 characters, the result always fits in
		/// an int.
		/// </summary>
		private int HandleIntegerValue(string input)
		{
			double n;
			// A fresh NumberFormatInfo fixes the separators, so parsing does not depend on the
			// current culture.
			NumberFormatInfo info = new NumberFormatInfo();
			info.NumberDecimalSeparator = ".";
			info.NumberGroupSeparator = "";
			if(double.TryParse(input, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, info, out n))
				return Convert.ToInt32(n);
			return int.MinValue;
		}
		private void cmbPrinter_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// While the dialog is filling its lists on becoming visible, a selection change must
			// not reload the paper lists a second time.
			if(loading) return;
			Cursor = Cursors.WaitCursor;
			// A new PrinterSettings switched to the chosen name supplies that printer's PaperSizes
			// and PaperSources for both lists below.
			PrinterSettings InstalledPrinters = new PrinterSettings();
			// Only the internal field changes here, so the caller's printer stays in
			// oldPrinterName for the comparison below.
			internalPrinterName = InstalledPrinters.PrinterName = cmbPrinter.Text;
			// Switching back to the printer the caller passed in brings back the caller's paper
			// size and source instead of keeping whatever was picked for another printer.
			if(cmbPrinter.Text == oldPrinterName)
			{
				internalPaperSize = oldPaperSize;
				internalPaperSource = oldPaperSource;
			}
			cmbPaperName.Properties.Items.Clear();
			for(int i = 0; i < InstalledPrinters.PaperSizes.Count; i++)
			{
				PaperSize size = InstalledPrinters.PaperSizes[i];
				cmbPaperName.Properties.Items.Add(size.PaperName);
				// Lets the UI repaint while a printer's paper list is enumerated, which can be
				// slow.
				Application.DoEvents();
			}
			// For another printer the earlier pick is kept and matched by name. For example, if A4
			// was chosen and the new printer offers no A4, SetPaperName selects that printer's
			// default size instead.
			SetPaperName();
			cmbPaperSource.Properties.Items.Clear();
			for(int i = 0; i < InstalledPrinters.PaperSources.Count; i++)
			{
				PaperSource source = InstalledPrinters.PaperSources[i];
				cmbPaperSource.Properties.Items.Add(source.SourceName);
				Application.DoEvents();
			}
			SetPaperSource();
			Cursor = Cursors.Default;
		}
		private void rbtnPages_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbtnPages.Checked)
			{
				printRange = PrintRange.SomePages;
				txtPagesFrom.Enabled = true;
				txtPagesTo.Enabled = true;
				txtPagesFrom.Focus();
				return;
			}
			// Reached when rbtnPages becomes unchecked because rbtnAll was picked. The bounds are
			// cleared and locked so they do not carry over to a later page-range choice.
			printRange = PrintRange.AllPages;
			txtPagesFrom.Enabled = false;
			txtPagesTo.Enabled = false;
			txtPagesFrom.Text = "";
			txtPagesTo.Text = "";
		}
		private void numNumberOfCopies_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(numNumberOfCopies.Value < 0)
			{
				XtraMessageBox.Show("Neplatný počet kopií.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Setting Cancel keeps the focus in the copy count box until the value passes.
				e.Cancel = true;
				return;
			}
			e.Cancel = false;
		}
		private void txtPagesFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty field is accepted here. The check that both bounds are filled happens only
			// when the dialog closes with OK.
			if(txtPagesFrom.Text.Trim().Length > 0 && HandleIntegerValue(txtPagesFrom.Text) == int.MinValue)
			{
				XtraMessageBox.Show("Neplatný rozsah tisku.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtPagesFrom.SelectAll();
				e.Cancel = true;
				return;
			}
			e.Cancel = false;
		}
		private void txtPagesTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same check as for the lower bound: an empty field passes, and text that does not
			// parse keeps the focus here.
			if(txtPagesTo.Text.Trim().Length > 0 && HandleIntegerValue(txtPagesTo.Text) == int.MinValue)
			{
				XtraMessageBox.Show("Neplatný rozsah tisku.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtPagesTo.SelectAll();
				e.Cancel = true;
				return;
			}
			e.Cancel = false;
		}
		private void CustomPrintDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only an OK close is checked; Cancel or closing the window skips every check. The
			// first failing check shows its message and sets Cancel, so the form stays open with
			// the user's choices intact.
			if(DialogResult == DialogResult.OK)
			{
				// These are parsed before the checks. An empty field gives int.MinValue, which the
				// empty-text check below rejects first.
				int fromPage = HandleIntegerValue(txtPagesFrom.Text);
				int toPage = HandleIntegerValue(txtPagesTo.Text);
				// With the lists locked, the preset printer can be missing from the selection when
				// SetPrinterName fell back to a default printer that was not in the list.
				if(cmbPrinter.SelectedIndex == -1)
				{
					XtraMessageBox.Show("Není vybrána žádná tiskárna.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					e.Cancel = true;
					return;
				}
                // Catches printers that are listed but cannot be used by this user, for example
                // because of missing rights.
                if (!IsPrinterValid(internalPrinterName))
                {
                    XtraMessageBox.Show("Nemáte dostatečná práva pro tisk na tiskárně: " + internalPrinterName, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                if (cmbPaperName.SelectedIndex == -1)
				{
					XtraMessageBox.Show("Není vybrána žádná velikost papíru.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					e.Cancel = true;
					return;
				}
				if(cmbPaperSource.SelectedIndex == -1)
				{
					XtraMessageBox.Show("Není vybrána žádný zdroj papíru.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					e.Cancel = true;
					return;
				}
				if(rbtnPages.Checked && (txtPagesFrom.Text.Trim().Length == 0 || txtPagesTo.Text.Trim().Length == 0))
				{
					XtraMessageBox.Show("Neplatný rozsah tisku.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					e.Cancel = true;
					return;
				}
				// For a page range, both bounds must be at least 1 and "from" must not exceed
				// "to". For example, 3 to 2 is rejected, while 2 to 2 prints a single page.
				if(rbtnPages.Checked && (fromPage <= 0 || toPage <= 0 || fromPage > toPage))
				{
					XtraMessageBox.Show("Neplatný rozsah tisku.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					e.Cancel = true;
					return;
				}
				// The chosen size and source are looked up again by name on the chosen printer, so
				// the returned objects belong to that printer.
				internalPrinterName = cmbPrinter.Text;
				internalPaperSize = GetPaperSize(cmbPrinter.Text, cmbPaperName.Text);
				internalPaperSource = GetPaperSource(cmbPrinter.Text, cmbPaperSource.Text);
				// The margins are converted to hundredths of an inch only here, when the dialog
				// closes with OK. Until then they hold millimetres as set in the settings dialog.
				margins.Left = MarginToHundredthsOfInch(margins.Left);
				margins.Right = MarginToHundredthsOfInch(margins.Right);
				margins.Top = MarginToHundredthsOfInch(margins.Top);
				margins.Bottom = MarginToHundredthsOfInch(margins.Bottom);
                
				// printRange is set by the radio button handler. The page bounds are kept only for
				// a page range and are otherwise left as they were.
				if(printRange == PrintRange.SomePages)
				{ 
					this.fromPage = fromPage;
					this.toPage = toPage;
				}
			}
		}
		private void chkCollate_CheckedChanged(object sender, System.EventArgs e)
		{
			// The two images share one spot in the copies group, and this keeps exactly one of
			// them visible.
			if(chkCollate.Checked)
			{
				imgUncheckedCollate.Visible = false;
				imgCheckedCollate.Visible = true;
				return;
			}
			imgUncheckedCollate.Visible = true;
			imgCheckedCollate.Visible = false;
		}
		private void txtPagesFrom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			HandleRangeKeyPress(e);
		}
		private void txtPagesTo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			HandleRangeKeyPress(e);
		}
		private void numNumberOfCopies_Enter(object sender, System.EventArgs e)
		{
			// Selects the current number so that typing replaces it.
			numNumberOfCopies.Select(0, numNumberOfCopies.Value.ToString().Length);
		}
		/// <summary>
		/// Selecting the whole bound lets a typed digit replace it instead of being added to it.
		/// </summary>
		private void txtPagesFrom_Enter(object sender, System.EventArgs e)
		{
			txtPagesFrom.SelectAll();
		}
		private void txtPagesTo_Enter(object sender, System.EventArgs e)
		{
			txtPagesTo.SelectAll();
		}
		#endregion

		#region Nastaveni z dialogu
		/// <summary>
		/// Assigning through the PrinterName property also records the value in oldPrinterName. A
		/// selection change made here runs cmbPrinter_SelectedValueChanged unless loading is set.
		/// </summary>
		private void SetPrinterName()
		{
			// When no printer was preset, the system default printer is used. If the wanted
			// printer is not in the list, the default printer is selected instead. That selection
			// stays empty when the default printer is not listed either.
			if(PrinterName == null) PrinterName = GetDefaultPrinterName();
			if(cmbPrinter.Properties.Items.Count > 0)
			{
				int index = cmbPrinter.Properties.Items.IndexOf(PrinterName);
				if(index >= 0)
				{
					cmbPrinter.SelectedIndex = index;
					return;
				}
				internalPrinterName = GetDefaultPrinterName();
				cmbPrinter.SelectedIndex = cmbPrinter.Properties.Items.IndexOf(internalPrinterName);
			}
		}
		/// <summary>
		/// The first branch assigns through the PaperSize property, so it also records
		/// oldPaperSize. The fallback below writes only the internal field.
		/// </summary>
		private void SetPaperName()
		{
			// Assigning through the property also updates the "old" size. The fallback below uses
			// the printer's default size when the wanted name is not offered.
			if(PaperSize == null) PaperSize = GetDefaultPaperSize(PrinterName);
			if(cmbPaperName.Properties.Items.Count > 0)
			{
				int index = cmbPaperName.Properties.Items.IndexOf(PaperSize.PaperName);
				if(index >= 0)
				{
					cmbPaperName.SelectedIndex = index;
					return;
				}
				internalPaperSize = GetDefaultPaperSize(internalPrinterName);
				// When the default size is not in the list either, for example when the locked
				// list holds only a preset name, IndexOf gives -1 and no size is selected, which
				// the OK close then rejects.
				cmbPaperName.SelectedIndex = cmbPaperName.Properties.Items.IndexOf(internalPaperSize.PaperName);
			}
		}
		/// <summary>
		/// Follows the same steps as SetPaperName, for paper sources.
		/// </summary>
		private void SetPaperSource()
		{
			if(PaperSource == null) PaperSource = GetDefaultPaperSource(PrinterName);
			// A printer may report no default source, so the lookup runs only when a source is
			// known.
			if(cmbPaperSource.Properties.Items.Count > 0 && PaperSource != null)
			{
				int index = cmbPaperSource.Properties.Items.IndexOf(PaperSource.SourceName);
				if(index >= 0)
				{
					cmbPaperSource.SelectedIndex = index;
					return;
				}
				internalPaperSource = GetDefaultPaperSource(internalPrinterName);
				cmbPaperSource.SelectedIndex = cmbPaperSource.Properties.Items.IndexOf(internalPaperSource.SourceName);
			}
		}
		/// <summary>
		/// The lists are rebuilt every time the form is shown. Hiding the form changes nothing.
		/// </summary>
		private void CustomPrintDialog_VisibleChanged(object sender, System.EventArgs e)
		{
			if(Visible)
			{
			    // Guards the selection handlers against running until all three lists are filled.
			    // It is cleared at the end.
			    loading = true;
				Cursor = Cursors.WaitCursor;
				cmbPrinter.Properties.Items.Clear();
				// When the caller supplied a printer, the list holds only that printer. The full
				// list is loaded only after the unlock button is pressed.
				if(PrinterName != null) cmbPrinter.Properties.Items.Add(PrinterName);
				else for(int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
				{
					string printer = PrinterSettings.InstalledPrinters[i];
					cmbPrinter.Properties.Items.Add(printer);
				}
				Application.DoEvents();
				// Cursor is set again after each DoEvents, because pending messages may reset it.
				Cursor = Cursors.WaitCursor;
				// This may replace the printer with the system default when the preset name is not
				// listed.
				SetPrinterName();
				// The paper lists are read from the printer now shown in the combo box, which may
				// differ from PrinterName when the fallback to the default printer was used.
				PrinterSettings InstalledPrinters = new PrinterSettings();
				InstalledPrinters.PrinterName = cmbPrinter.Text;
				cmbPaperName.Properties.Items.Clear();
				// In the same way, a preset paper size or source shows only that entry until the
				// user unlocks the dialog.
				if(PaperSize != null) cmbPaperName.Properties.Items.Add(PaperSize.PaperName);
				else for(int i = 0; i < InstalledPrinters.PaperSizes.Count; i++)
				{
					PaperSize size = InstalledPrinters.PaperSizes[i];
					cmbPaperName.Properties.Items.Add(size.PaperName);
				}
				Application.DoEvents();
				Cursor = Cursors.WaitCursor;
				// SetPaperName runs after its list is filled, so IndexOf searches the entries just
				// added.
				SetPaperName();
				cmbPaperSource.Properties.Items.Clear();
				if(PaperSource != null) cmbPaperSource.Properties.Items.Add(PaperSource.SourceName);
				else for(int i = 0; i < InstalledPrinters.PaperSources.Count; i++)
				{
					PaperSource source = InstalledPrinters.PaperSources[i];
					cmbPaperSource.Properties.Items.Add(source.SourceName);
				}
				Application.DoEvents();
				Cursor = Cursors.WaitCursor;
				// Runs only after all three lists are filled, so every selection made before this
				// point reads complete data.
				SetPaperSource();
				Cursor = Cursors.Default;
			    // Cleared only at the end, so the selection changes made above have not reloaded
			    // the paper lists.
			    loading = false;
            }
		}

		private void cmbPaperName_SelectedValueChanged(object sender, System.EventArgs e)
		{
		}

		private void cmbPaperSource_SelectedValueChanged(object sender, System.EventArgs e)
		{
		}

		private void btnSettings_Click(object sender, System.EventArgs e)
		{
			// The values are copied back only when the settings dialog returns OK, so Cancel
			// leaves margins and document texts unchanged.
			CustomMarginsDialog dlg = new CustomMarginsDialog();
			// The dialog gets the current millimetre margins, because the conversion to hundredths
			// happens only on an OK close.
			dlg.Margins = margins;
            dlg.TextD31 = textD31;
            dlg.PoznamkaD18 = PoznamkaD18;
            dlg.DeklarantD50 = DeklarantD50;
			 
			if( dlg.ShowDialog() == DialogResult.OK)
			{
				margins = dlg.Margins;
                textD31 = dlg.TextD31;
                PoznamkaD18 = dlg.PoznamkaD18;
                DeklarantD50 = dlg.DeklarantD50;
            }

		}
		#endregion

		/// <summary>
		/// Unlocks the printer, paper size and source lists and fills them with everything
		/// available. The paper lists come from the printer selected before unlocking. Each list is
		/// filled only once, while it is still disabled.
		/// </summary>
		private void btnOdemknout_Click(object sender, EventArgs e)
		{
			PrinterSettings InstalledPrinters = new PrinterSettings();
            // Read before the printer list is rebuilt, so the paper lists below come from the
            // printer shown before the click.
            InstalledPrinters.PrinterName = cmbPrinter.Text;

            // The enabled state marks a list as already unlocked, so a second click leaves that
            // list untouched.
            if (!cmbPrinter.Enabled)
            {
                cmbPrinter.Enabled = true;
                cmbPrinter.Properties.Items.Clear();
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    string printer = PrinterSettings.InstalledPrinters[i];
                    cmbPrinter.Properties.Items.Add(printer);
                }
                // Reselects the current printer in the full list, falling back to the default
                // printer.
                SetPrinterName();
            }

            if (!cmbPaperName.Enabled)
            {
                cmbPaperName.Enabled = true; 
                cmbPaperName.Properties.Items.Clear();
                for (int i = 0; i < InstalledPrinters.PaperSizes.Count; i++)
                {
                    PaperSize size = InstalledPrinters.PaperSizes[i];
                    cmbPaperName.Properties.Items.Add(size.PaperName);
                }
                // Picks the preset or earlier size when the full list offers it, otherwise the
                // printer's default size.
                SetPaperName();
            }


            if (!cmbPaperSource.Enabled)
            {

                cmbPaperSource.Enabled = true; 
                cmbPaperSource.Properties.Items.Clear();
                for (int i = 0; i < InstalledPrinters.PaperSources.Count; i++)
                {
                    PaperSource source = InstalledPrinters.PaperSources[i];
                    cmbPaperSource.Properties.Items.Add(source.SourceName);
                }
                // Like SetPaperName, this keeps the earlier source when the full list offers it
                // and otherwise falls back to the printer's default source.
                SetPaperSource();
            }
        }
    }
}
