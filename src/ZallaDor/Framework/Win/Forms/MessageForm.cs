/*
 * Shows a modal message box for information, warnings, errors and fatal errors. Each MessageForm
 * method picks a caption from Resources and an icon from ImageManager.MessageBox64 by severity,
 * then passes them with the caller's title, message and detail to FormMessage.ShowForm. ShowForm
 * builds a new form, fills its controls, hides the detail panel when there is no detail, shows the
 * form and disposes it. Nothing is shared between calls, because each form lives only within one
 * ShowForm call.
 */
using System;
using System.Drawing;

using ZallaDor.Framework.Design.Images;
using ZallaDor.Framework.Win.Properties;

namespace ZallaDor.Framework.Win.Forms
{
    /// <summary>
    /// Each call shows a modal dialog and returns only after the user closes it.
    /// </summary>
    public static class MessageForm
    {
        /// <summary>
        /// detail defaults to null, which ShowForm treats like an empty string, so the detail panel
        /// is hidden.
        /// </summary>
        public static void ShowInformation(string title, string message, string detail = null)
        {
            FormMessage.ShowForm(Resources.FormMessageTitleInformation, ImageManager.MessageBox64.Information, title, message, detail);
        }

        public static void ShowWarning(string title, string message, string detail = null)
        {
            FormMessage.ShowForm(Resources.FormMessageTitleWarning, ImageManager.MessageBox64.Warning, title, message, detail);
        }

        public static void ShowError(string title, string message, string detail = null)
        {
            FormMessage.ShowForm(Resources.FormMessageTitleError, ImageManager.MessageBox64.Error, title, message, detail);
        }

        /// <summary>
        /// ex is dereferenced, so it must not be null. When includeStackTrace is false, or
        /// StackTrace is null, the detail panel is hidden.
        /// </summary>
        public static void ShowError(string title, Exception ex, bool includeStackTrace)
        {
            FormMessage.ShowForm(Resources.FormMessageTitleError, ImageManager.MessageBox64.Error, title, ex.Message, includeStackTrace ? ex.StackTrace : string.Empty);
        }

        /// <summary>
        /// This works like the exception overload of ShowError, with a fatal caption and icon, and
        /// ex must not be null here either.
        /// </summary>
        public static void ShowFatalError(string title, Exception ex, bool includeStackTrace)
        {
            FormMessage.ShowForm(Resources.FormMessageTitleFatal, ImageManager.MessageBox64.FatalError, title, ex.Message, includeStackTrace ? ex.StackTrace : string.Empty);
        }
    }

    internal class FormMessage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The constructor is private, so forms are made only by ShowForm, which also disposes each
        /// one.
        /// </summary>
        private FormMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The detail panel is shown only for non-empty detail.
        /// </summary>
        internal static void ShowForm(string formTitle, Image icon, string title, string message, string detail)
        {
            FormMessage form = new FormMessage();
            form.Text = formTitle;
            form.ctrlImage.Image = icon;
            form.ctrlClose.Text = Resources.FormMessageClose;
            form.ctrlTitle.Text = title;
            form.ctrlMessage.Text = message;
            if (string.IsNullOrEmpty(detail))
            {
                form.ctrlPanelDetail.Visible = false;
                // Shrinks the form by the panel's height so the hidden panel leaves no gap. It
                // runs before ShowDialog so the form opens at its final size.
                form.Height -= form.ctrlPanelDetail.Height;
            }
            else
            {
                form.ctrlDetail.Text = detail;
            }
            // ControlBox is off, so the only way out is ctrlClose. Enter and Esc both trigger it,
            // because it is both AcceptButton and CancelButton.
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so this call releases
            // the form and its controls.
            form.Dispose();
        }

        private void FormMessage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// components holds defaultLookAndFeel1, which is created with the container, so disposing
        /// the container releases it before base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and positions come from ApplyResources, not from this code. That includes the
        /// ctrlPanelDetail height that ShowForm subtracts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessage));
            this.ctrlPanelMessage = new DevExpress.XtraEditors.PanelControl();
            this.ctrlTitle = new DevExpress.XtraEditors.LabelControl();
            this.ctrlImage = new System.Windows.Forms.PictureBox();
            this.ctrlMessage = new DevExpress.XtraEditors.MemoEdit();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.ctrlPanelDetail = new DevExpress.XtraEditors.PanelControl();
            this.ctrlDetail = new DevExpress.XtraEditors.MemoEdit();
            this.ctrlClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPanelMessage)).BeginInit();
            this.ctrlPanelMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPanelDetail)).BeginInit();
            this.ctrlPanelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlDetail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctrlPanelMessage
            // 
            resources.ApplyResources(this.ctrlPanelMessage, "ctrlPanelMessage");
            this.ctrlPanelMessage.Controls.Add(this.ctrlTitle);
            this.ctrlPanelMessage.Controls.Add(this.ctrlImage);
            this.ctrlPanelMessage.Controls.Add(this.ctrlMessage);
            this.ctrlPanelMessage.Name = "ctrlPanelMessage";
            // 
            // ctrlTitle
            // 
            this.ctrlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ctrlTitle, "ctrlTitle");
            this.ctrlTitle.Name = "ctrlTitle";
            // 
            // ctrlImage
            // 
            resources.ApplyResources(this.ctrlImage, "ctrlImage");
            this.ctrlImage.Name = "ctrlImage";
            this.ctrlImage.TabStop = false;
            // 
            // ctrlMessage
            // 
            resources.ApplyResources(this.ctrlMessage, "ctrlMessage");
            this.ctrlMessage.Name = "ctrlMessage";
            this.ctrlMessage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctrlMessage.Properties.ReadOnly = true;
            this.ctrlMessage.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ctrlMessage.TabStop = false;
            // 
            // ctrlPanelDetail
            // 
            resources.ApplyResources(this.ctrlPanelDetail, "ctrlPanelDetail");
            this.ctrlPanelDetail.Controls.Add(this.ctrlDetail);
            this.ctrlPanelDetail.Name = "ctrlPanelDetail";
            // 
            // ctrlDetail
            // 
            resources.ApplyResources(this.ctrlDetail, "ctrlDetail");
            this.ctrlDetail.Name = "ctrlDetail";
            this.ctrlDetail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctrlDetail.Properties.ReadOnly = true;
            this.ctrlDetail.TabStop = false;
            // 
            // ctrlClose
            // 
            resources.ApplyResources(this.ctrlClose, "ctrlClose");
            this.ctrlClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlClose.Appearance.Options.UseFont = true;
            this.ctrlClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ctrlClose.Name = "ctrlClose";
            // 
            // FormMessage
            // 
            this.AcceptButton = this.ctrlClose;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ctrlClose;
            this.ControlBox = false;
            this.Controls.Add(this.ctrlClose);
            this.Controls.Add(this.ctrlPanelDetail);
            this.Controls.Add(this.ctrlPanelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessage";
            this.ShowInTaskbar = false;
            this.Click += new System.EventHandler(this.FormMessage_Click);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPanelMessage)).EndInit();
            this.ctrlPanelMessage.ResumeLayout(false);
            this.ctrlPanelMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPanelDetail)).EndInit();
            this.ctrlPanelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlDetail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl ctrlPanelMessage;
        private DevExpress.XtraEditors.LabelControl ctrlTitle;
        private System.Windows.Forms.PictureBox ctrlImage;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// ShowForm subtracts its Height from the form when detail is empty.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl ctrlPanelDetail;
        /// <summary>
        /// Its DialogResult is Cancel, so clicking it closes the modal dialog.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ctrlClose;
        private DevExpress.XtraEditors.MemoEdit ctrlDetail;
        private DevExpress.XtraEditors.MemoEdit ctrlMessage;
    }
}
