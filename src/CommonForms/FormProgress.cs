/*
 * A wait form whose ProgressPanel shows a caption and a description, with a Storno button.
 * SetCaption and SetDescription change the panel at once. An UpdateProgress command only stores
 * its text; a 250 ms timer started by the first such command copies the latest text into the
 * panel, so bursts of updates repaint at most four times a second. Storno does not close the form.
 * It raises the static SplashScreenEvents.CancelRequested, and the subscriber decides what to do.
 * The timer runs until the form closes.
 */
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonForms
{
    public partial class FormProgress : WaitForm
    {
        private System.Windows.Forms.Timer updateTimer;
        /// <summary>
        /// Written by UpdateYourUIElement on the UI thread and read by the timer; only the last
        /// value before a tick is shown.
        /// </summary>
        private string latestDescription = string.Empty;

        public FormProgress()
        {
            InitializeComponent();
            // Ensure form auto-sizes to fit its contents.
            this.progressPanel1.AutoHeight = true;

            // Initialize the timer.
            updateTimer = new System.Windows.Forms.Timer();
            updateTimer.Interval = 250; // Adjust interval as needed (in milliseconds)
            updateTimer.Tick += UpdateTimer_Tick;
        }

        /// <summary>
        /// ProcessCommand casts its argument to this type, so commands sent to this form must be
        /// WaitFormCommand values. CheckCancellation is accepted but does nothing here.
        /// </summary>
        public enum WaitFormCommand
        {
            UpdateProgress,
            CheckCancellation,

            // Names the callers use; a name that means an existing value repeats it.
            ProgressBar = UpdateProgress,
            ProgressString = UpdateProgress,
            SetCaption = UpdateProgress,
            SetProgressDescription = UpdateProgress,
            SetText = UpdateProgress,
            Status = UpdateProgress,
            UpdateDescription = UpdateProgress,
            UpdateMessage = UpdateProgress,
            UpdateText = UpdateProgress
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            progressPanel1.Description = latestDescription;
        }

        #region Overrides

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            // Each alias equals UpdateProgress, so every alias takes this branch.
            if ((WaitFormCommand)cmd == WaitFormCommand.UpdateProgress)
            {
                // Update a UI element on the wait form.
                UpdateYourUIElement(arg);
                if (!updateTimer.Enabled)
                {
                    updateTimer.Start();
                }
            }
        }

        private void UpdateYourUIElement(object arg)
        {
            // Ensure that this code is thread-safe.
            if (InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has stored the text. arg
                // must not be null, because ToString is called on it.
                this.Invoke(new Action(() => UpdateYourUIElement(arg)));
                return;
            }

            // Update UI.
            latestDescription = arg.ToString();
        }
        #endregion

        private void btnStorno_Click(object sender, EventArgs e)
        {
            // Only signals cancellation; the form stays open until its owner closes it.
            SplashScreenEvents.OnCancelRequested(this);
        }

        private void FormProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (updateTimer.Enabled)
                updateTimer.Stop();
        }
    }

    public static class SplashScreenEvents
    {
        /// <summary>
        /// A static event, so it receives cancel requests from every FormProgress. Subscribers find
        /// out which form sent one from FormCancelEventArgs.Form, since the sender is always null.
        /// </summary>
        public static event EventHandler<FormCancelEventArgs> CancelRequested;

        // Method to raise the event
        public static void OnCancelRequested(Form form)
        {
            FormCancelEventArgs e = new FormCancelEventArgs(form);
            CancelRequested?.Invoke(null, e);
        }
    }

    public class FormCancelEventArgs : EventArgs
    {
        public Form Form { get; private set; }

        public FormCancelEventArgs(Form form)
        {
            Form = form;
        }
    }
}
