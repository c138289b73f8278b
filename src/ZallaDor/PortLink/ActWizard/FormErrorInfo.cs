/*
 * Shows a caught exception in a fixed dialog: the message goes in a label and the full exception
 * text, with any inner exception appended, goes in a read-only memo. The constructor also writes
 * the exception to the log. The Details button shows or hides the memo by switching the form
 * height between 160 and 416; the memo is visible only when the height is above 160. The Save
 * button asks for a file, confirms and deletes any existing file, then writes the memo text as
 * UTF-8.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;

using DevExpress.XtraEditors;

namespace ZallaDor.PortLink.ActWizard
{
	public class FormErrorInfo : XtraForm
	{
		private SimpleButton simpleButton_Details;
		private LabelControl label_Message;
		private PictureBox pictureBox1;
		private PanelControl panel_ErrorInfo;
		private MemoEdit memoEdit_ErrorDetail;
		private SimpleButton simpleButton_Ok;
		private SimpleButton simpleButton_SaveToFile;
		private PanelControl panel1;
		private ZallaDor.Common.AppConfig appConfig;
		/// <summary>
		/// Read by the constructor to pick the starting height; the Details button updates it only
		/// when appConfig is not null.
		/// </summary>
		private bool ShowErrorDetails;
		///<summary> 
		///Required designer variable.
		///</summary>
		private System.ComponentModel.Container components = null;

		public FormErrorInfo(Exception e, ref ZallaDor.Common.AppConfig appConfig)
		{
			InitializeComponent();
			this.appConfig = appConfig;
			this.label_Message.Text = e.Message;

			// The full exception text (type, message and stack trace) goes in the memo, and only
			// the inner exception is appended, so deeper nested exceptions appear only as far as
			// InnerException.ToString() includes them.
			string xml = e.ToString();
			if( e.InnerException != null)
			{
				xml += Environment.NewLine + Environment.NewLine + "Vnitřní výjimka: "
					+ Environment.NewLine + e.InnerException.ToString();
			}
			// The memo takes an array of lines, so the text is split at each '\n'.
			this.memoEdit_ErrorDetail.Lines = xml.Split('\n');
			memoEdit_ErrorDetail.DeselectAll();
			if(ShowErrorDetails)
			{
				this.Size = new Size(this.Size.Width, 416);
			}
			else
			{
				this.Size = new Size(this.Size.Width, 160);
			}
			// Uses the same 160 threshold as the Details button, so the memo is shown only at the
			// expanded height of 416.
			this.memoEdit_ErrorDetail.Visible = (this.Size.Height > 160);
			ZallaDor.Common.Log.Write("Zachycena následující výjimka: " + e.ToString());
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.simpleButton_Details = new DevExpress.XtraEditors.SimpleButton();
			this.label_Message = new DevExpress.XtraEditors.LabelControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.memoEdit_ErrorDetail = new DevExpress.XtraEditors.MemoEdit();
			this.panel_ErrorInfo = new DevExpress.XtraEditors.PanelControl();
			this.panel1 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButton_SaveToFile = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_ErrorDetail.Properties)).BeginInit();
			this.panel_ErrorInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// simpleButton_Details
			// 
			this.simpleButton_Details.Location = new System.Drawing.Point(8, 96);
			this.simpleButton_Details.Name = "simpleButton_Details";
			this.simpleButton_Details.Size = new System.Drawing.Size(90, 23);
			this.simpleButton_Details.TabIndex = 3;
			this.simpleButton_Details.Text = "&Podrobnosti ...";
			this.simpleButton_Details.Click += new System.EventHandler(this.simpleButton_Details_Click);
			// 
			// label_Message
			// 
			this.label_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label_Message.BackColor = System.Drawing.Color.Transparent;
			this.label_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label_Message.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_Message.Location = new System.Drawing.Point(120, 8);
			this.label_Message.Name = "label_Message";
			this.label_Message.Size = new System.Drawing.Size(360, 80);
			this.label_Message.TabIndex = 1;
			this.label_Message.Appearance.Options.UseTextOptions = true;
			this.label_Message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.label_Message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Location = new System.Drawing.Point(13, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(80, 72);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// memoEdit_ErrorDetail
			// 
			this.memoEdit_ErrorDetail.EditValue = "";
			this.memoEdit_ErrorDetail.Location = new System.Drawing.Point(8, 128);
			this.memoEdit_ErrorDetail.Name = "memoEdit_ErrorDetail";
			this.memoEdit_ErrorDetail.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.memoEdit_ErrorDetail.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.memoEdit_ErrorDetail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
			this.memoEdit_ErrorDetail.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit_ErrorDetail.Properties.Appearance.Options.UseFont = true;
			this.memoEdit_ErrorDetail.Properties.Appearance.Options.UseForeColor = true;
			this.memoEdit_ErrorDetail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit_ErrorDetail.Properties.Properties.ReadOnly = true;
			this.memoEdit_ErrorDetail.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.memoEdit_ErrorDetail.Properties.WordWrap = false;
			this.memoEdit_ErrorDetail.Size = new System.Drawing.Size(469, 215);
			this.memoEdit_ErrorDetail.TabIndex = 2;
			// 
			// panel_ErrorInfo
			// 
			this.panel_ErrorInfo.BackColor = System.Drawing.SystemColors.Control;
			this.panel_ErrorInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_ErrorInfo.Controls.Add(this.panel1);
			this.panel_ErrorInfo.Controls.Add(this.simpleButton_SaveToFile);
			this.panel_ErrorInfo.Controls.Add(this.simpleButton_Ok);
			this.panel_ErrorInfo.Controls.Add(this.simpleButton_Details);
			this.panel_ErrorInfo.Controls.Add(this.label_Message);
			this.panel_ErrorInfo.Controls.Add(this.pictureBox1);
			this.panel_ErrorInfo.Controls.Add(this.memoEdit_ErrorDetail);
			this.panel_ErrorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_ErrorInfo.Location = new System.Drawing.Point(0, 0);
			this.panel_ErrorInfo.Name = "panel_ErrorInfo";
			this.panel_ErrorInfo.Size = new System.Drawing.Size(488, 384);
			this.panel_ErrorInfo.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(459, 325);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(17, 17);
			this.panel1.TabIndex = 6;
			// 
			// simpleButton_SaveToFile
			// 
			this.simpleButton_SaveToFile.Location = new System.Drawing.Point(7, 352);
			this.simpleButton_SaveToFile.Name = "simpleButton_SaveToFile";
			this.simpleButton_SaveToFile.Size = new System.Drawing.Size(120, 23);
			this.simpleButton_SaveToFile.TabIndex = 5;
			this.simpleButton_SaveToFile.Text = "&Uložit do souboru ...";
			this.simpleButton_SaveToFile.Click += new System.EventHandler(this.simpleButton_SaveToFile_Click);
			// 
			// simpleButton_Ok
			// 
			this.simpleButton_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton_Ok.Location = new System.Drawing.Point(384, 352);
			this.simpleButton_Ok.Name = "simpleButton_Ok";
			this.simpleButton_Ok.Size = new System.Drawing.Size(90, 23);
			this.simpleButton_Ok.TabIndex = 4;
			this.simpleButton_Ok.Text = "&Ok";
			this.simpleButton_Ok.Click += new System.EventHandler(this.simpleButton_Ok_Click);
			// 
			// FormErrorInfo
			// 
			this.AcceptButton = this.simpleButton_Ok;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(488, 384);
			this.Controls.Add(this.panel_ErrorInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormErrorInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PostLine -  Informace o chybě";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormErrorInfo_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_ErrorDetail.Properties)).EndInit();
			this.panel_ErrorInfo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void SaveToFile()
		{
			SaveFileDialog saveFileDialog =  new SaveFileDialog();
			saveFileDialog.Title = "Zadejte název souboru pro uložení chybové zprávy";
			saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*" ;
			saveFileDialog.FilterIndex = 0;
			saveFileDialog.CheckFileExists = false;
			saveFileDialog.CheckPathExists = false;

			//loop until user select valid file name or cancel save dialog
			while(true)
			{
				// Cancelling the dialog returns without writing anything.
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				//Check for exsitence

				if (File.Exists(saveFileDialog.FileName))
				{
					if (DevExpress.XtraEditors.XtraMessageBox.Show(
						string.Format("Soubor {1} již existuje. {0}{0}Přejete si stávající soubor přepsat?", Environment.NewLine, saveFileDialog.FileName),
						"eReldp - Uložení chybové zprávy", 
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						try
						{
							// The existing file is deleted here because the write below uses
							// FileMode.CreateNew, which fails if the file still exists. If the
							// delete fails, a warning is shown and the dialog opens again.
							File.Delete(saveFileDialog.FileName);
						}
						catch
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(
								string.Format("Přístup k souboru {0} byl zamítnut.", saveFileDialog.FileName),
								"Uložení chybové zprávy", 
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
							//repeat save attempt
							continue;
						}
					}
					else
					{
						//repeat save attempt
						continue;
					}
				}
				//else if we're here the file does not exist. We can try to save
				//discard try user loop
				break;
			}

			try
			{
				// Any failure here, including a file that appeared after the check, is caught and
				// reported below.
				FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.CreateNew, FileAccess.Write);
				byte[] dataArray = Encoding.UTF8.GetBytes(memoEdit_ErrorDetail.Text);
				fs.Write(dataArray,0,dataArray.Length);
				fs.Close();
			}
			catch
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(
					string.Format("Soubor {0} se nepodařilo uložit.", saveFileDialog.FileName),
					"eReldp - Uložení chybové zprávy", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}


		/// <summary>
		/// Switches between collapsed (160) and expanded (416) heights; any height above 160 counts
		/// as expanded, so the next click collapses it.
		/// </summary>
		private void simpleButton_Details_Click(object sender, System.EventArgs e)
		{
			if(this.Size.Height > 160)
			{
				this.Size = new Size(this.Size.Width, 160);
			}
			else
			{
				this.Size = new Size(this.Size.Width, 416);
			}
			this.memoEdit_ErrorDetail.Visible = (this.Size.Height > 160);

			if(appConfig != null)
				ShowErrorDetails = (this.Size.Height > 160);
		}

		private void simpleButton_Ok_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void simpleButton_SaveToFile_Click(object sender, System.EventArgs e)
		{
			SaveToFile();
		}

		private void FormErrorInfo_Load(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}
	}
}
