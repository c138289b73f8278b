using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace meltaRex.Forms
{
    /// <summary>
    /// Informační dialog indikující ztrátu spojení mezi klientem a aplikačním serverem.
    /// Na pozadí periodicky zkouší aplikační server dotazovat; po navázání spojení se dialog
    /// uzavře a práce může pokračovat. Pokud server vrátí chybu „spojení již neexistuje“
    /// (server byl např. restartován nebo připojení vypršelo), pokusy se zastaví a uživatel je
    /// vyzván k ukončení a novému spuštění aplikace.
    /// </summary>
    public class FormZtrataSpojeni : XtraForm
    {
        #region Konstanty

        /// <summary>
        /// Interval mezi pokusy o obnovení spojení (v milisekundách).
        /// </summary>
        private const int IntervalPokusuMs = 10000;

        #endregion

        #region Proměnné

        /// <summary>
        /// Metoda provádějící pokus o obnovení spojení s aplikačním serverem.
        /// </summary>
        private readonly Action pokusOSpojení;

        /// <summary>
        /// Příznak, zda aplikační akce, při které ke ztrátě spojení došlo, nebyla dokončena.
        /// </summary>
        private readonly bool akcePřerušena;

        /// <summary>
        /// Počet uskutečněných pokusů o obnovení spojení.
        /// </summary>
        private int početPokusů;

        /// <summary>
        /// Příznak, zda je uzavření dialogu povoleno (po obnovení spojení
        /// nebo po stisknutí tlačítka Ukončit aplikaci).
        /// </summary>
        private bool zavřeníPovoleno;

        private IContainer components;
        private LabelControl labelZprava;
        private MarqueeProgressBarControl progressSpojeni;
        private LabelControl labelStav;
        private SimpleButton btnUkoncit;
        private Timer timerPokus;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor dialogu.
        /// </summary>
        /// <param name="pokusOSpojení">Metoda provádějící pokus o obnovení spojení s aplikačním serverem.</param>
        /// <param name="příčina">Výjimka, která vedla k zobrazení dialogu.</param>
        /// <param name="akcePřerušena">Příznak, zda aplikační akce, při které ke ztrátě spojení došlo, nebyla dokončena.</param>
        public FormZtrataSpojeni(Action pokusOSpojení, Exception příčina, bool akcePřerušena)
        {
            InitializeComponent();
            this.pokusOSpojení = pokusOSpojení;
            this.akcePřerušena = akcePřerušena;
            this.labelZprava.Text = "Bylo ztraceno spojení s aplikačním serverem programu PostLine. Probíhají pokusy o jeho obnovení, po obnovení spojení bude možné pokračovat v práci.";
            if (akcePřerušena)
                this.labelZprava.Text += Environment.NewLine + "Poslední akce nebyla dokončena, po obnovení spojení ji prosím zopakujte.";
            // The interval is set here rather than in the designer, so the constant stays the
            // single source for both the timer and the displayed seconds.
            this.timerPokus.Interval = IntervalPokusuMs;

            // The first retry is scheduled only from here. The timer never runs until the initial
            // cause has been classified, and a cancelled session never starts it.
            ZpracujChybu(příčina);
        }

        #endregion

        #region Metody

        /// <summary>
        /// Obsluha uplynutí časovače/intervalu pokusu o obnovení spojení.
        /// </summary>
        private void timerPokus_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the length of the attempt so that a slow server call
            // (longer than the interval) cannot start overlapping attempts. ZpracujChybu starts it
            // again after a failure.
            this.timerPokus.Stop();
            početPokusů++;
            this.labelStav.Text = string.Format("Probíhá pokus č. {0} o obnovení spojení...", početPokusů);

            // The attempt runs off the UI thread so the dialog stays responsive. The continuation
            // is marshalled back to the UI thread captured here, because it touches controls.
            // Task.Exception is an AggregateException, so its inner exception is passed on.
            Task.Run(pokusOSpojení).ContinueWith(
                t => VyhodnoťPokus(t.Exception?.InnerException),
                TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Vyhodnotí výsledek pokusu o obnovení spojení na UI vlákně.
        /// </summary>
        /// <param name="chyba">Výjimka z pokusu, pokud pokus skončil chybou, jinak <c>null</c>.</param>
        private void VyhodnoťPokus(Exception chyba)
        {
            // The attempt may finish after the dialog has already been closed and disposed, so the
            // result is ignored then.
            if (this.IsDisposed)
                return;
            if (chyba == null)
            {
                // The flag must be set before DialogResult, because setting DialogResult closes
                // the modal dialog and runs FormClosing.
                this.zavřeníPovoleno = true;
                this.DialogResult = DialogResult.OK;
                return;
            }
            ZpracujChybu(chyba);
        }

        /// <summary>
        /// Zpracuje chybu komunikace: rozhodne, zda je spojení na serveru zrušeno definitivně,
        /// nebo naplánuje další pokus o obnovení spojení.
        /// </summary>
        /// <param name="chyba">Výjimka, kterou aplikační server vrátil.</param>
        private void ZpracujChybu(Exception chyba)
        {
            if (JeSpojeníNaServeruZrušené(chyba))
            {
                // Připojení již na aplikačním serveru neexistuje, další opakování nemůže uspět.
                this.timerPokus.Stop();
                this.progressSpojeni.Visible = false;
                // The status text moves up into the space of the hidden progress bar, giving the
                // long message more room.
                this.labelStav.Top = this.progressSpojeni.Top;
                this.labelZprava.Text = "Bylo ztraceno spojení s aplikačním serverem programu PostLine.";
                if (akcePřerušena)
                    this.labelZprava.Text += Environment.NewLine + "Poslední akce nebyla dokončena.";
                this.labelStav.Text = "Aplikační server odpovídá, ale toto připojení na něm již neexistuje (server byl pravděpodobně restartován nebo vypršela životnost spojení). Spojení nelze obnovit, ukončete prosím aplikaci a spusťte ji znovu.";
                return;
            }

            // Zero attempts means this is the initial error passed from the constructor. Example:
            // after attempt 3 the text reports pocet 3 and "další pokus za 10 s" (10000 / 1000).
            this.labelStav.Text = početPokusů == 0
                ? "Aplikační server není dostupný."
                : string.Format("Aplikační server není dostupný.{0}Pokus č. {1} v {2:HH:mm:ss} se nezdařil, další pokus za {3} s.",
                                Environment.NewLine, početPokusů, DateTime.Now, IntervalPokusuMs / 1000);
            // The timer is restarted only on this path, so a cancelled session stops retrying for
            // good.
            this.timerPokus.Start();
        }

        /// <summary>
        /// Určí, zda chyba indikuje zrušené spojení na serveru (připojení již neexistuje / vypršela
        /// jeho životnost), tj. chybu remotingu, která nevznikla běžnou síťovou chybou.
        /// </summary>
        /// <param name="chyba">Výjimka, kterou aplikační server vrátil.</param>
        /// <returns>Hodnota <c>true</c>, pokud je spojení na aplikačním serveru definitivně zrušeno.</returns>
        private static bool JeSpojeníNaServeruZrušené(Exception chyba)
        {
            bool obsahujeRemotingChybu = false;
            // Any WebException or SocketException in the chain means a network fault, so retrying
            // still makes sense. This holds even when a RemotingException wraps it.
            for (Exception e = chyba; e != null; e = e.InnerException)
            {
                if (e is WebException || e is SocketException)
                    return false;
                if (e is RemotingException)
                    obsahujeRemotingChybu = true;
            }
            // True only for a chain that has a RemotingException and no network exception; null
            // input gives false.
            return obsahujeRemotingChybu;
        }

        /// <summary>
        /// Obsluha kliknutí na tlačítko <c>Ukončit aplikaci</c>.
        /// </summary>
        private void btnUkoncit_Click(object sender, EventArgs e)
        {
            // Set before DialogResult so that FormClosing lets the dialog close.
            this.zavřeníPovoleno = true;
            this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Obsluha uzavření dialogu – zabrání zavření uživatelem, dokud není zavření povoleno.
        /// </summary>
        private void FormZtrataSpojeni_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closing by the user is blocked. Closing by setting DialogResult, or by Windows
            // shutdown, passes through once it is allowed or has a different reason.
            if (!zavřeníPovoleno && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                return;
            }
            // Stops further ticks from starting an attempt on a closing form.
            this.timerPokus.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelZprava = new LabelControl();
            this.progressSpojeni = new MarqueeProgressBarControl();
            this.labelStav = new LabelControl();
            this.btnUkoncit = new SimpleButton();
            this.timerPokus = new Timer(this.components);
            ((ISupportInitialize)this.progressSpojeni.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // labelZprava
            // 
            this.labelZprava.Appearance.ForeColor = Color.Red;
            this.labelZprava.Appearance.Options.UseForeColor = true;
            this.labelZprava.Appearance.Options.UseTextOptions = true;
            this.labelZprava.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.labelZprava.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.labelZprava.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelZprava.Location = new Point(16, 16);
            this.labelZprava.Name = "labelZprava";
            this.labelZprava.Size = new Size(448, 64);
            this.labelZprava.TabIndex = 0;
            // 
            // progressSpojeni
            // 
            this.progressSpojeni.EditValue = 0;
            this.progressSpojeni.Location = new Point(16, 88);
            this.progressSpojeni.Name = "progressSpojeni";
            this.progressSpojeni.Size = new Size(448, 18);
            this.progressSpojeni.TabIndex = 1;
            // 
            // labelStav
            // 
            this.labelStav.Appearance.Options.UseTextOptions = true;
            this.labelStav.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.labelStav.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.labelStav.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelStav.Location = new Point(16, 116);
            this.labelStav.Name = "labelStav";
            this.labelStav.Size = new Size(448, 64);
            this.labelStav.TabIndex = 2;
            // 
            // btnUkoncit
            // 
            this.btnUkoncit.Location = new Point(314, 190);
            this.btnUkoncit.Name = "btnUkoncit";
            this.btnUkoncit.Size = new Size(150, 28);
            this.btnUkoncit.TabIndex = 3;
            this.btnUkoncit.Text = "Ukončit aplikaci";
            this.btnUkoncit.Click += new EventHandler(this.btnUkoncit_Click);
            // 
            // timerPokus
            // 
            this.timerPokus.Tick += new EventHandler(this.timerPokus_Tick);
            // 
            // FormZtrataSpojeni
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 234);
            this.ControlBox = false;
            this.Controls.Add(this.btnUkoncit);
            this.Controls.Add(this.labelStav);
            this.Controls.Add(this.progressSpojeni);
            this.Controls.Add(this.labelZprava);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZtrataSpojeni";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ztráta spojení se serverem";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.FormZtrataSpojeni_FormClosing);
            ((ISupportInitialize)this.progressSpojeni.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
