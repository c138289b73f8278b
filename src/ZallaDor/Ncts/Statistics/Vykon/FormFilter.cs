/*
 * Collects a date range, a document-state choice and report options for a usage statistics report.
 * The constructor that takes a document kind fills the state list with that kind's entries and
 * chooses which option panel is shown. Every time the form becomes visible, the dates are reset.
 * Closing with OK runs the input checks, which can cancel the close. Afterwards the caller reads
 * the public editors and FiltrIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Statistics.Vykon
{
  /// <summary>
  /// Filter dialog for usage statistics; the caller reads deOd, deDo, FiltrIndex and the public
  /// check and text editors after it closes with OK.
  /// </summary>
  public class FormFilter : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// The designer sets this button's DialogResult to OK and makes it the AcceptButton, so
    /// clicking it or pressing Enter starts a close that frmFilter_Closing can still cancel.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton btnOk;
    /// <summary>
    /// This button carries DialogResult.Cancel and is the CancelButton, so it and Escape close the
    /// form without running any of the closing checks.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton btnStorno;
    public DevExpress.XtraEditors.CheckEdit chkKazdyUzivatelNaNoveStrance;
    /// <summary>
    /// Null input is disallowed in the designer, and frmFilter_VisibleChanged overwrites the value
    /// on every showing, so a date preset by the caller does not survive.
    /// </summary>
    public DevExpress.XtraEditors.DateEdit deOd;
    public DevExpress.XtraEditors.DateEdit deDo;
    private DevExpress.XtraEditors.LabelControl lblOd;
    private DevExpress.XtraEditors.LabelControl lblDo;
    /// <summary>
    /// Hidden together with panel5 and checked by default in the designer, so a caller reading it
    /// gets true unless the value is changed in code.
    /// </summary>
    public DevExpress.XtraEditors.CheckEdit chkNahledPredTiskem;
    /// <summary>
    /// Text editing is disabled, so the value can only be one of the list entries, and FiltrIndex
    /// reports its position in the list.
    /// </summary>
    public DevExpress.XtraEditors.ComboBoxEdit cmbStav;
    private DevExpress.XtraEditors.LabelControl lblStav;
    /// <summary>
    /// This check box sits in panel_Tranzit, so the kinds that hide that panel also hide this
    /// option, which then stays unchecked as set in the designer.
    /// </summary>
    public DevExpress.XtraEditors.CheckEdit chkPrihlasenyUzivatel;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    /// <summary>
    /// Holds the representative check box and name box; the designer hides it, and the constructor
    /// shows it only for some kinds.
    /// </summary>
    private System.Windows.Forms.Panel panel_DovozCP;
    /// <summary>
    /// Disabled in the designer and enabled only while checkEdit_Zastupce is checked.
    /// </summary>
    public DevExpress.XtraEditors.TextEdit textEdit_Zastupce;
    public DevExpress.XtraEditors.CheckEdit checkEdit_Zastupce;
    private System.Windows.Forms.Panel panel_Tranzit;
    private System.Windows.Forms.Panel panel5;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

		/// <summary>
		/// The designer adds no items to cmbStav and nothing adds any here, so SelectedIndex stays
		/// -1 and the closing check refuses OK with the missing-state message.
		/// </summary>
		public FormFilter()
		{
			InitializeComponent();
		}

    /// <summary>
    /// The order of the state items matters: FiltrIndex returns only a position, so the meaning of
    /// each index depends on the document kind passed here.
    /// </summary>
    public FormFilter(TypDokladu typDokladu)
    {
      InitializeComponent();
      // The designer list is cleared so that only the states valid for this document kind can be
      // chosen.
      cmbStav.Properties.Items.Clear();
      // There is no default branch, so an unlisted kind gets an empty list and keeps the designer
      // panel layout.
      switch (typDokladu)
      {
        // These two kinds build the same list and panel layout as TcpVydane, Gvh and DovozCP
        // below, so FiltrIndex 2 means "propuštěno až uzavřeno" for all five kinds.
        case TypDokladu.Prohlaseni_JednodussiPostup:
        case TypDokladu.Gvh_JednodussiPostu:
          cmbStav.Properties.Items.Add("<nerozhoduje>");
          cmbStav.Properties.Items.Add("propuštěno");
          cmbStav.Properties.Items.Add("propuštěno" + "  'až'  " + "uzavřeno");
          cmbStav.Properties.Items.Add("uzavřeno");
          // Kinds that show the representative panel also hide the logged-in-user panel; the other
          // kinds keep the designer layout, where the representative panel is hidden.
          panel_Tranzit.Visible = false;
          panel_DovozCP.Visible = true;
          break;
        // Here the list has three entries, so index 2 means "ukončeno", whereas the same index
        // means "propuštěno až uzavřeno" for the kinds above.
        case TypDokladu.Navrh_Ex1:
        case TypDokladu.Navrh_Ex1_JednodussiPostup:
          cmbStav.Properties.Items.Add("<nerozhoduje>");
          cmbStav.Properties.Items.Add("navrženo" + "  'až'  " + "ukončeno");
          cmbStav.Properties.Items.Add("ukončeno");
          break;
        case TypDokladu.TcpVydane:
        case TypDokladu.Gvh:
        case TypDokladu.DovozCP:
          cmbStav.Properties.Items.Add("<nerozhoduje>");
          cmbStav.Properties.Items.Add("propuštěno");
          cmbStav.Properties.Items.Add("propuštěno" + "  'až'  " + "uzavřeno");
          cmbStav.Properties.Items.Add("uzavřeno");
          panel_Tranzit.Visible = false;
          panel_DovozCP.Visible = true;
          break;
        case TypDokladu.TcpPrijate:
        case TypDokladu.Navrh_JednodussiPostup:
          cmbStav.Properties.Items.Add("<nerozhoduje>");
          cmbStav.Properties.Items.Add("navrženo" + "  'až'  " + "ukončeno");
          cmbStav.Properties.Items.Add("ukončeno");
          break;
        // Both corrective kinds build identical four-entry lists; their first entry has no angle
        // brackets, unlike the entries of the earlier kinds.
        case TypDokladu.OpravnyPropouštecí_doklad:
          cmbStav.Properties.Items.Add("nerozhoduje");
          cmbStav.Properties.Items.Add("odesláno až ukončeno");
          cmbStav.Properties.Items.Add("registrováno až výměr potvrzen");
          cmbStav.Properties.Items.Add("ukončeno a výměr potvrzen");
          panel_Tranzit.Visible = false;
          panel_DovozCP.Visible = true;
          break;
        case TypDokladu.OpravnyPropouštecí_doklad_JednodussiPostup:
          cmbStav.Properties.Items.Add("nerozhoduje");
          cmbStav.Properties.Items.Add("odesláno až ukončeno");
          cmbStav.Properties.Items.Add("registrováno až výměr potvrzen");
          cmbStav.Properties.Items.Add("ukončeno a výměr potvrzen");
          panel_Tranzit.Visible = false;
          panel_DovozCP.Visible = true;
          break;
        case TypDokladu.Miu:
          cmbStav.Properties.Items.Add("nerozhoduje");
          cmbStav.Properties.Items.Add("odesláno až ukončeno");
          cmbStav.Properties.Items.Add("překročeno");
          cmbStav.Properties.Items.Add("ukončeno");
          panel_Tranzit.Visible = false;
          panel_DovozCP.Visible = true;
          break;
        // This kind gets six entries, so FiltrIndex ranges from 0 to 5 here, against 0 to 2 or 0
        // to 3 for the other kinds.
        case TypDokladu.NaPreposlaniZbozi:
          cmbStav.Properties.Items.Add("nerozhoduje");
          cmbStav.Properties.Items.Add("odesláno až propuštěno");
          cmbStav.Properties.Items.Add("zamítnuto");
          cmbStav.Properties.Items.Add("propuštěno");
          cmbStav.Properties.Items.Add("OPRI odesláno až rozhodnuto");
          cmbStav.Properties.Items.Add("OPRI přijato až rozhodnuto");
          panel_Tranzit.Visible = false;
          panel_DovozCP.Visible = true;
          break;
      }
      // Index 0 is the "no matter" entry in every listed kind, so FiltrIndex starts at 0; a kind
      // with no case leaves the list empty and the index stays -1, which the closing check
      // rejects.
      cmbStav.SelectedIndex = 0;
    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    #region Windows Form Designer generated code
    /// <summary>
    /// Docked controls are laid out from the last one added, so panel1 takes the bottom, and
    /// panel2, panel_DovozCP, panel_Tranzit and panel5 stack downward from the top. Together with
    /// AutoSize, a hidden panel lets the panels below it move up.
    /// </summary>
    private void InitializeComponent()
    {
      this.btnOk = new DevExpress.XtraEditors.SimpleButton();
      this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
      this.chkNahledPredTiskem = new DevExpress.XtraEditors.CheckEdit();
      this.chkKazdyUzivatelNaNoveStrance = new DevExpress.XtraEditors.CheckEdit();
      this.chkPrihlasenyUzivatel = new DevExpress.XtraEditors.CheckEdit();
      this.cmbStav = new DevExpress.XtraEditors.ComboBoxEdit();
      this.deOd = new DevExpress.XtraEditors.DateEdit();
      this.deDo = new DevExpress.XtraEditors.DateEdit();
      this.lblOd = new DevExpress.XtraEditors.LabelControl();
      this.lblDo = new DevExpress.XtraEditors.LabelControl();
      this.lblStav = new DevExpress.XtraEditors.LabelControl();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel_DovozCP = new System.Windows.Forms.Panel();
      this.textEdit_Zastupce = new DevExpress.XtraEditors.TextEdit();
      this.checkEdit_Zastupce = new DevExpress.XtraEditors.CheckEdit();
      this.panel_Tranzit = new System.Windows.Forms.Panel();
      this.panel5 = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.chkNahledPredTiskem.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkKazdyUzivatelNaNoveStrance.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPrihlasenyUzivatel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbStav.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties)).BeginInit();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel_DovozCP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEdit_Zastupce.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Zastupce.Properties)).BeginInit();
      this.panel_Tranzit.SuspendLayout();
      this.panel5.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(41, 14);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 25);
      this.btnOk.TabIndex = 6;
      this.btnOk.Text = "&OK";
      // 
      // btnStorno
      // 
      this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnStorno.Location = new System.Drawing.Point(122, 14);
      this.btnStorno.Name = "btnStorno";
      this.btnStorno.Size = new System.Drawing.Size(75, 25);
      this.btnStorno.TabIndex = 7;
      this.btnStorno.Text = "Storno";
      // 
      // chkNahledPredTiskem
      // 
      this.chkNahledPredTiskem.EditValue = true;
      this.chkNahledPredTiskem.Location = new System.Drawing.Point(9, 6);
      this.chkNahledPredTiskem.Name = "chkNahledPredTiskem";
      this.chkNahledPredTiskem.Properties.Caption = "Zobrazit náhled před tiskem";
      this.chkNahledPredTiskem.Size = new System.Drawing.Size(176, 19);
      this.chkNahledPredTiskem.TabIndex = 5;
      this.chkNahledPredTiskem.ToolTip = "Zobrazí náhled před tiskem statistiky";
      this.chkNahledPredTiskem.Visible = false;
      // 
      // chkKazdyUzivatelNaNoveStrance
      // 
      this.chkKazdyUzivatelNaNoveStrance.Location = new System.Drawing.Point(9, 28);
      this.chkKazdyUzivatelNaNoveStrance.Name = "chkKazdyUzivatelNaNoveStrance";
      this.chkKazdyUzivatelNaNoveStrance.Properties.Caption = "Každý uživatel na nové stránce";
      this.chkKazdyUzivatelNaNoveStrance.Size = new System.Drawing.Size(176, 19);
      this.chkKazdyUzivatelNaNoveStrance.TabIndex = 4;
      this.chkKazdyUzivatelNaNoveStrance.ToolTip = "Při tisku budou záznamy každého uživatele začínat vždy na nové stránce";
      this.chkKazdyUzivatelNaNoveStrance.Visible = false;
      // 
      // chkPrihlasenyUzivatel
      // 
      this.chkPrihlasenyUzivatel.Location = new System.Drawing.Point(9, 3);
      this.chkPrihlasenyUzivatel.Name = "chkPrihlasenyUzivatel";
      this.chkPrihlasenyUzivatel.Properties.Caption = "Statistika pouze pro přihl. uživ.";
      this.chkPrihlasenyUzivatel.Size = new System.Drawing.Size(176, 19);
      this.chkPrihlasenyUzivatel.TabIndex = 3;
      this.chkPrihlasenyUzivatel.ToolTip = "Statistika bude generována pouze pro přihlášeného uživatele";
      // 
      // cmbStav
      // 
      this.cmbStav.EditValue = "";
      this.cmbStav.Location = new System.Drawing.Point(11, 132);
      this.cmbStav.Name = "cmbStav";
      this.cmbStav.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbStav.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbStav.Size = new System.Drawing.Size(186, 20);
      this.cmbStav.TabIndex = 2;
      this.cmbStav.ToolTip = "Stav dokladu";
      this.cmbStav.SelectedIndexChanged += new System.EventHandler(this.cmbStav_SelectedIndexChanged);
      // 
      // deOd
      // 
      this.deOd.EditValue = new System.DateTime(2004, 6, 15, 0, 0, 0, 0);
      this.deOd.Location = new System.Drawing.Point(11, 29);
      this.deOd.Name = "deOd";
      this.deOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.deOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.deOd.Properties.DisplayFormat.FormatString = "d. M. yyyy";
      this.deOd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deOd.Properties.EditFormat.FormatString = "d. M. yyyy";
      this.deOd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deOd.Properties.ShowToday = false;
      this.deOd.Properties.ShowWeekNumbers = true;
      this.deOd.Properties.ValidateOnEnterKey = true;
      this.deOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.deOd.Size = new System.Drawing.Size(186, 20);
      this.deOd.TabIndex = 0;
      this.deOd.ToolTip = "Počáteční datum (Datum vytvoření)";
      // 
      // deDo
      // 
      this.deDo.EditValue = new System.DateTime(2004, 6, 15, 0, 0, 0, 0);
      this.deDo.Location = new System.Drawing.Point(11, 81);
      this.deDo.Name = "deDo";
      this.deDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.deDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.deDo.Properties.DisplayFormat.FormatString = "d. M. yyyy";
      this.deDo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deDo.Properties.EditFormat.FormatString = "d. M. yyyy";
      this.deDo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.deDo.Properties.ShowToday = false;
      this.deDo.Properties.ShowWeekNumbers = true;
      this.deDo.Properties.ValidateOnEnterKey = true;
      this.deDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.deDo.Size = new System.Drawing.Size(186, 20);
      this.deDo.TabIndex = 1;
      this.deDo.ToolTip = "Koncové datum (Datum vytvoření)";
      // 
      // lblOd
      // 
      this.lblOd.Location = new System.Drawing.Point(11, 12);
      this.lblOd.Name = "lblOd";
      this.lblOd.Size = new System.Drawing.Size(79, 13);
      this.lblOd.TabIndex = 9;
      this.lblOd.Text = "Počáteční datum";
      // 
      // lblDo
      // 
      this.lblDo.Location = new System.Drawing.Point(11, 63);
      this.lblDo.Name = "lblDo";
      this.lblDo.Size = new System.Drawing.Size(74, 13);
      this.lblDo.TabIndex = 10;
      this.lblDo.Text = "Koncové datum";
      // 
      // lblStav
      // 
      this.lblStav.Location = new System.Drawing.Point(11, 115);
      this.lblStav.Name = "lblStav";
      this.lblStav.Size = new System.Drawing.Size(62, 13);
      this.lblStav.TabIndex = 11;
      this.lblStav.Text = "Stav dokladu";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btnStorno);
      this.panel1.Controls.Add(this.btnOk);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(0, 234);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(209, 54);
      this.panel1.TabIndex = 12;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.deDo);
      this.panel2.Controls.Add(this.cmbStav);
      this.panel2.Controls.Add(this.lblStav);
      this.panel2.Controls.Add(this.deOd);
      this.panel2.Controls.Add(this.lblDo);
      this.panel2.Controls.Add(this.lblOd);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(209, 170);
      this.panel2.TabIndex = 13;
      // 
      // panel_DovozCP
      // 
      this.panel_DovozCP.Controls.Add(this.textEdit_Zastupce);
      this.panel_DovozCP.Controls.Add(this.checkEdit_Zastupce);
      this.panel_DovozCP.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel_DovozCP.Location = new System.Drawing.Point(0, 170);
      this.panel_DovozCP.Name = "panel_DovozCP";
      this.panel_DovozCP.Size = new System.Drawing.Size(209, 60);
      this.panel_DovozCP.TabIndex = 14;
      this.panel_DovozCP.Visible = false;
      // 
      // textEdit_Zastupce
      // 
      this.textEdit_Zastupce.Enabled = false;
      this.textEdit_Zastupce.Location = new System.Drawing.Point(11, 32);
      this.textEdit_Zastupce.Name = "textEdit_Zastupce";
      this.textEdit_Zastupce.Size = new System.Drawing.Size(186, 20);
      this.textEdit_Zastupce.TabIndex = 5;
      // 
      // checkEdit_Zastupce
      // 
      this.checkEdit_Zastupce.Location = new System.Drawing.Point(9, 6);
      this.checkEdit_Zastupce.Name = "checkEdit_Zastupce";
      this.checkEdit_Zastupce.Properties.Caption = "Statistika pro pověřeného zástupce";
      this.checkEdit_Zastupce.Size = new System.Drawing.Size(197, 19);
      this.checkEdit_Zastupce.TabIndex = 4;
      this.checkEdit_Zastupce.ToolTip = "Statistika bude generována pouze pro daného zástupce";
      this.checkEdit_Zastupce.CheckedChanged += new System.EventHandler(this.checkEdit_Zastupce_CheckedChanged);
      // 
      // panel_Tranzit
      // 
      this.panel_Tranzit.Controls.Add(this.chkKazdyUzivatelNaNoveStrance);
      this.panel_Tranzit.Controls.Add(this.chkPrihlasenyUzivatel);
      this.panel_Tranzit.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel_Tranzit.Location = new System.Drawing.Point(0, 230);
      this.panel_Tranzit.Name = "panel_Tranzit";
      this.panel_Tranzit.Size = new System.Drawing.Size(209, 28);
      this.panel_Tranzit.TabIndex = 15;
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.chkNahledPredTiskem);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel5.Location = new System.Drawing.Point(0, 258);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(209, 27);
      this.panel5.TabIndex = 16;
      this.panel5.Visible = false;
      // 
      // FormFilter
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.AutoSize = true;
      this.CancelButton = this.btnStorno;
      this.ClientSize = new System.Drawing.Size(209, 288);
      this.Controls.Add(this.panel5);
      this.Controls.Add(this.panel_Tranzit);
      this.Controls.Add(this.panel_DovozCP);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormFilter";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Výkon uživatelů";
      this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFilter_Closing);
      this.VisibleChanged += new System.EventHandler(this.frmFilter_VisibleChanged);
      ((System.ComponentModel.ISupportInitialize)(this.chkNahledPredTiskem.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkKazdyUzivatelNaNoveStrance.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPrihlasenyUzivatel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbStav.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel_DovozCP.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textEdit_Zastupce.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Zastupce.Properties)).EndInit();
      this.panel_Tranzit.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    // vystup z formulare
    internal int FiltrIndex { get { return this.cmbStav.SelectedIndex; } }


    /// <summary>
    /// AddMonths clamps to the last valid day: if today is the 31st and the previous month has 30
    /// days, the start date becomes the 30th of that month.
    /// </summary>
    private void frmFilter_VisibleChanged(object sender, EventArgs e)
    {
      if (Visible)
      {
        // Every time the form becomes visible the range is reset to the last month up to today, so
        // dates set by the caller or left from an earlier showing are overwritten before the user
        // sees them.
        deOd.DateTime = DateTime.Today.AddMonths(-1);
        // Today has a time of 00:00, so the end value carries no time of day, and any widening to
        // the end of the day is left to the code that uses it.
        deDo.DateTime = DateTime.Today;
      }
    }

    /// <summary>
    /// Checks run only when closing with OK, in order, and stop at the first failure; setting
    /// Cancel keeps the dialog open so the user can correct the input.
    /// </summary>
    private void frmFilter_Closing(object sender, CancelEventArgs e)
    {
      // DialogResult is OK here only after btnOk or Enter; Storno and Escape arrive as Cancel and
      // close without any check.
      if (DialogResult == DialogResult.OK)
      {
        // The checks against MinValue and null are kept apart so that an empty or unreadable date
        // gets its own message instead of reaching the range comparison.
        if (this.deOd.DateTime == DateTime.MinValue) 
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno platné počáteční datum.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          e.Cancel = true;
          return;
        }

        if (this.deDo.DateTime == DateTime.MinValue) 
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno platné koncové datum.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          e.Cancel = true;
          return;
        }

        
        if (this.deOd.EditValue == null) 
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno počáteční datum.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          e.Cancel = true;
          return;
        }

        if (this.deDo.EditValue == null) 
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno koncové datum.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          e.Cancel = true;
          return;
        }

        // Equal dates are accepted, so a single-day range is valid.
        if(this.deOd.DateTime > this.deDo.DateTime) 
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Počáteční datum je novější než koncové datum.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          e.Cancel = true;
          return;
        }

        // vstupni kontrola
        if (cmbStav.SelectedIndex == -1)
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Není vybrán žádný stav dokladu.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          e.Cancel = true;
          return;
        }

        // A checked representative option needs a non-empty name; whitespace alone passes this
        // check.
        if (checkEdit_Zastupce.Checked == true && String.IsNullOrEmpty(textEdit_Zastupce.Text))
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Pokud chcete filtrovat záznamy pro konkrétního zástupce, musíte uvést jeho jméno.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          e.Cancel = true;
          return;
        }
      }
    }

    private void cmbStav_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The tooltip shows the full state text, since combined entries such as "from ... to ..."
      // can be wider than the combo box.
      this.cmbStav.ToolTip = this.cmbStav.Text;
    }

    /// <summary>
    /// Unchecking clears the name, so a name typed earlier never remains in the text when the
    /// option is off.
    /// </summary>
    private void checkEdit_Zastupce_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkEdit_Zastupce.Checked)
      {
        this.textEdit_Zastupce.Enabled = true;
      }
      else
      {
        this.textEdit_Zastupce.Enabled = false;
        this.textEdit_Zastupce.Text = "";
      }
    }


  }
}
