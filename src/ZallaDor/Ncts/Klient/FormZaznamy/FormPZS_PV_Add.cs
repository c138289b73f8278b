/*
 * Shows a fixed-size dialog with four text boxes and three buttons. Each button closes the dialog
 * through its own DialogResult, so there are no click handlers, and Enter and Esc act as Přidat
 * and Storno. The text boxes are public, and the form neither parses nor checks what is typed in
 * them.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    /// <summary>
    /// Zadání výdeje z PZS: číslo položky, množství a čísla dílů. OK přidá výdej rovnou,
    /// Yes (Přidat s výběrem) nechá rozdělení množství zkontrolovat ve výběru, Cancel nic nepřidá.
    /// </summary>
    public class FormPZS_PV_Add : DevExpress.XtraEditors.XtraForm
    {
        #region Definice
        private LabelControl lcPc;
        private LabelControl lcMn;
        private LabelControl lcPartNumber;
        private LabelControl lcPartNumber2;
        public TextEdit tePc;
        public TextEdit teMn;
        public TextEdit tePartNumber;
        public TextEdit tePartNumber2;
        private SimpleButton btnOK;
        private SimpleButton btnVyber;
        private SimpleButton btnStorno;
        #endregion

        public FormPZS_PV_Add()
        {
            InitializeComponent();
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            lcPc = new LabelControl();
            lcMn = new LabelControl();
            lcPartNumber = new LabelControl();
            lcPartNumber2 = new LabelControl();
            tePc = new TextEdit();
            teMn = new TextEdit();
            tePartNumber = new TextEdit();
            tePartNumber2 = new TextEdit();
            btnOK = new SimpleButton();
            btnVyber = new SimpleButton();
            btnStorno = new SimpleButton();
            SuspendLayout();

            lcPc.Location = new System.Drawing.Point(12, 15);
            lcPc.Text = "Číslo položky";
            tePc.Location = new System.Drawing.Point(120, 12);
            tePc.Size = new System.Drawing.Size(100, 20);
            tePc.TabIndex = 0;

            lcMn.Location = new System.Drawing.Point(12, 41);
            lcMn.Text = "Množství";
            teMn.Location = new System.Drawing.Point(120, 38);
            teMn.Size = new System.Drawing.Size(100, 20);
            teMn.TabIndex = 1;

            lcPartNumber.Location = new System.Drawing.Point(12, 67);
            lcPartNumber.Text = "Part number";
            tePartNumber.Location = new System.Drawing.Point(120, 64);
            tePartNumber.Size = new System.Drawing.Size(200, 20);
            tePartNumber.TabIndex = 2;

            lcPartNumber2.Location = new System.Drawing.Point(12, 93);
            lcPartNumber2.Text = "Part number 2";
            tePartNumber2.Location = new System.Drawing.Point(120, 90);
            tePartNumber2.Size = new System.Drawing.Size(200, 20);
            tePartNumber2.TabIndex = 3;

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(12, 125);
            btnOK.Size = new System.Drawing.Size(100, 25);
            btnOK.TabIndex = 4;
            btnOK.Text = "Přidat";

            btnVyber.DialogResult = DialogResult.Yes;
            btnVyber.Location = new System.Drawing.Point(118, 125);
            btnVyber.Size = new System.Drawing.Size(100, 25);
            btnVyber.TabIndex = 5;
            btnVyber.Text = "Přidat s výběrem";

            btnStorno.DialogResult = DialogResult.Cancel;
            btnStorno.Location = new System.Drawing.Point(224, 125);
            btnStorno.Size = new System.Drawing.Size(96, 25);
            btnStorno.TabIndex = 6;
            btnStorno.Text = "Storno";

            AcceptButton = btnOK;
            CancelButton = btnStorno;
            ClientSize = new System.Drawing.Size(334, 162);
            Controls.Add(lcPc);
            Controls.Add(tePc);
            Controls.Add(lcMn);
            Controls.Add(teMn);
            Controls.Add(lcPartNumber);
            Controls.Add(tePartNumber);
            Controls.Add(lcPartNumber2);
            Controls.Add(tePartNumber2);
            Controls.Add(btnOK);
            Controls.Add(btnVyber);
            Controls.Add(btnStorno);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPZS_PV_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Výdej z PZS";
            ResumeLayout(false);
        }
        #endregion
    }
}
