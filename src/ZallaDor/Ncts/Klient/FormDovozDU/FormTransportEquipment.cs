/*
 * Edits one transport equipment record in a modal dialog. The constructor deep-copies the incoming
 * record, binds the copy's container number, seal count and packed status to controls, and hands
 * the copy's seal list to SealControl. Nothing reaches Data until Uložit runs SaveFormData. When
 * the record's UUID is empty, SaveFormData swaps Data for the copy; otherwise it copies scalars
 * onto the tracked entity through the PostLineContext and rebuilds its seal list. Storno has no
 * handler, so cancelling just drops the copy, and closing the dialog detaches bindings and
 * handlers.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
  public class FormTransportEquipment : XtraForm
  {
    private transportEquipment _formData;
    /// <summary>
    /// Starts with the type as its source. PrepareFormData replaces that with the working copy
    /// before any binding is made.
    /// </summary>
    private BindingSource bstransportEquipment = new BindingSource() { DataSource = typeof(transportEquipment) };
    private Ciselniky _cis;
    private bool _isNew;
    private PostLineContext _dataContext;

    private IContainer components = null;
    private TextEdit teContainerIdentificationNumber;
    private LabelControl labelControl4;
    private SimpleButton btUlozit;
    public SimpleButton btStorno;
    private LabelControl labelControl1;
    private SealControl ucseal;
    private LabelControl labelControl5;
    private GridCombo gccontainerPackedStatus;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private SpinEdit senumberOfSeals;

    public transportEquipment Data { get; set; }

    public FormTransportEquipment(transportEquipment data, Ciselniky cis, PostLineContext dataContext, bool isNew = true)
    {
      this._cis = cis;
      this.Data = data;
      this._isNew = isNew;
      this._dataContext = dataContext;
      // PrepareFormData must run before InitializeComponent and BindData, because BindData reads
      // _formData and binds to the BindingSource that it points at the copy.
      this.PrepareFormData(data);
      this.InitializeComponent();
      this.BindData();
      this.BindEvents();
      // Set after InitializeComponent, which sets 100; this later value of 17 is the one that
      // holds.
      teContainerIdentificationNumber.Properties.MaxLength = 17;
    }

    private void PrepareFormData(transportEquipment data)
    {
      // Edits go to a deep copy so Storno leaves the original untouched; nothing reaches Data
      // until SaveFormData.
      this._formData = data.DeepCopyJson<transportEquipment>();
      this.bstransportEquipment.DataSource = this._formData;
    }

    private void BindEvents()
    {
      this.btUlozit.Click += new System.EventHandler(this.btUlozit_Click);
      this.Closed += new System.EventHandler(this.Form_Closed);
    }

    private void btUlozit_Click(object sender, System.EventArgs e)
    {
      // Runs before the dialog closes with OK, which btUlozit's DialogResult triggers, so the
      // caller finds Data already saved.
      this.SaveFormData();
    }

    private void BindData()
    {
      // The seal editor is given the copy's list itself, so a null list is replaced with an empty
      // one before handing it over.
      _formData.seal = _formData.seal ?? new List<seal>();
      this.ucseal.Ciselniky = this._cis;
      this.ucseal.seal = this._formData.seal;

      this.teContainerIdentificationNumber.DataBindings.Add("Text", this.bstransportEquipment, "containerIdentificationNumber");

      // Range 0 to 9999. This callback writes to the copy only, so the seal count reaches Data
      // only on save.
      this.senumberOfSeals.BindAndConfigure(0, 9999, 4, bstransportEquipment, "numberOfSeals", newValue => _formData.numberOfSeals = newValue);

      // OnPropertyChanged writes the chosen code to the copy at once rather than when focus leaves
      // the combo.
      this.gccontainerPackedStatus.DataBindings.Add("SelectedValue", this.bstransportEquipment, "containerPackedStatus", true, DataSourceUpdateMode.OnPropertyChanged);
      this.gccontainerPackedStatus.DropDownWidth = 210;
      this.gccontainerPackedStatus.AddColumn("NAPKON", 50, "Kód");
      this.gccontainerPackedStatus.AddColumn("POPIS", 150, "Popis");
      // The list comes from the cs_napkon table through Ciselniky.CreateOptional. Both display and
      // value are the NAPKON column, and typed input is held to 3 characters.
      this.gccontainerPackedStatus.DataSource = Ciselniky.CreateOptional(this._cis.Tables["cs_napkon"], new string[2]
      {
        "POPIS",
        "NAPKON"
      }, null, false);
      this.gccontainerPackedStatus.DisplayMember = "NAPKON";
      this.gccontainerPackedStatus.ValueMember = "NAPKON";
      this.gccontainerPackedStatus.Properties.MaxLength = 3;

    }

    /// <summary>
    /// On save, a record with an empty UUID is not looked up in the context; Data is replaced by
    /// the edited copy, so the caller must read Data back rather than keep its original reference.
    /// </summary>
    private void SaveFormData()
    {
      if (this.Data.UUID == Guid.Empty)
      {
        this.Data = this._formData;
        return;
      }
      // SetValues copies only scalar properties onto the tracked entity, so the seal collection is
      // rebuilt by hand below.
      this._dataContext.Entry(this.Data).CurrentValues.SetValues(this._formData);

      // Clear first so seals removed in the dialog disappear from the tracked record; the copied
      // seal objects then take their place.
      this.Data.seal.Clear();
      // Each seal added here is an object from the JSON copy, not one of Data's earlier seal
      // instances. For example, with seals A and B on open and B removed in the dialog, Data ends
      // up holding only the copy of A.
      foreach (seal newSeal in this._formData.seal)
      {
        this.Data.seal.Add(newSeal);
      }
    }

    private void teContainerIdentificationNumber_EditValueChanged(object sender, EventArgs e)
    {
      if (sender is TextEdit control)
      {
        // Setting Text moves the caret, so its position is restored to keep typing in place after
        // upper-casing.
        int selectionStart = control.SelectionStart;
        control.Text = control.Text.ToUpper();
        control.SelectionStart = selectionStart;
      }
    }

    /// <summary>
    /// Upper-cases letters as they are typed, while the EditValueChanged handler also covers text
    /// that arrives otherwise, such as pasted text.
    /// </summary>
    private void teContainerIdentificationNumber_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Char.IsLetter(e.KeyChar))
      {
        e.KeyChar = Char.ToUpper(e.KeyChar);
      }
    }

    private void Form_Closed(object sender, EventArgs e)
    {
      FormHelper.UnbindControlEvents(this);
      FormHelper.UnbindDataFromDevExpressControls(this);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.teContainerIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.btStorno = new DevExpress.XtraEditors.SimpleButton();
      this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.gccontainerPackedStatus = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.senumberOfSeals = new DevExpress.XtraEditors.SpinEdit();
      this.ucseal = new SealControl();
      ((System.ComponentModel.ISupportInitialize)(this.teContainerIdentificationNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gccontainerPackedStatus.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.senumberOfSeals.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // teContainerIdentificationNumber
      // 
      this.teContainerIdentificationNumber.EditValue = "";
      this.teContainerIdentificationNumber.Location = new System.Drawing.Point(178, 12);
      this.teContainerIdentificationNumber.Name = "teContainerIdentificationNumber";
      this.teContainerIdentificationNumber.Properties.MaxLength = 100;
      this.teContainerIdentificationNumber.Properties.Tag = "Metadata_Nazev";
      this.teContainerIdentificationNumber.Size = new System.Drawing.Size(205, 20);
      this.teContainerIdentificationNumber.TabIndex = 0;
      this.teContainerIdentificationNumber.EditValueChanged += new System.EventHandler(this.teContainerIdentificationNumber_EditValueChanged);
      this.teContainerIdentificationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teContainerIdentificationNumber_KeyPress);
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(15, 15);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(136, 13);
      this.labelControl4.TabIndex = 222;
      this.labelControl4.Text = "Identifikační číslo kontejneru";
      // 
      // btStorno
      // 
      this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btStorno.Location = new System.Drawing.Point(308, 276);
      this.btStorno.Name = "btStorno";
      this.btStorno.Size = new System.Drawing.Size(75, 24);
      this.btStorno.TabIndex = 5;
      this.btStorno.Text = "Storno";
      // 
      // btUlozit
      // 
      this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btUlozit.Location = new System.Drawing.Point(227, 276);
      this.btUlozit.Name = "btUlozit";
      this.btUlozit.Size = new System.Drawing.Size(75, 24);
      this.btUlozit.TabIndex = 4;
      this.btUlozit.Text = "Uložit";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(15, 67);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(57, 13);
      this.labelControl1.TabIndex = 230;
      this.labelControl1.Text = "Počet závěr";
      // 
      // labelControl5
      // 
      this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.labelControl5.Location = new System.Drawing.Point(15, 41);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(129, 13);
      this.labelControl5.TabIndex = 232;
      this.labelControl5.Text = "Status naplnění kontejneru";
      // 
      // gccontainerPackedStatus
      // 
      this.gccontainerPackedStatus.DataSource = null;
      this.gccontainerPackedStatus.DisplayMember = "";
      this.gccontainerPackedStatus.DropDownWidth = 0;
      this.gccontainerPackedStatus.Location = new System.Drawing.Point(178, 38);
      this.gccontainerPackedStatus.Name = "gccontainerPackedStatus";
      this.gccontainerPackedStatus.Properties.AllowMouseWheel = false;
      this.gccontainerPackedStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gccontainerPackedStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gccontainerPackedStatus.Properties.NullText = "";
      this.gccontainerPackedStatus.Properties.PopupView = this.gridView2;
      this.gccontainerPackedStatus.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
      this.gccontainerPackedStatus.SelectedValue = null;
      this.gccontainerPackedStatus.Size = new System.Drawing.Size(70, 20);
      this.gccontainerPackedStatus.TabIndex = 1;
      this.gccontainerPackedStatus.ValueMember = "";
      // 
      // gridView2
      // 
      this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView2.Name = "gridView2";
      this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
      this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView2.OptionsView.ShowAutoFilterRow = true;
      this.gridView2.OptionsView.ShowGroupPanel = false;
      // 
      // senumberOfSeals
      // 
      this.senumberOfSeals.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.senumberOfSeals.Location = new System.Drawing.Point(178, 64);
      this.senumberOfSeals.Name = "senumberOfSeals";
      this.senumberOfSeals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.senumberOfSeals.Size = new System.Drawing.Size(70, 20);
      this.senumberOfSeals.TabIndex = 2;
      // 
      // ucseal
      // 
      this.ucseal.Ciselniky = null;
      this.ucseal.Location = new System.Drawing.Point(12, 100);
      this.ucseal.Name = "ucseal";
      this.ucseal.seal = null;
      this.ucseal.Size = new System.Drawing.Size(368, 167);
      this.ucseal.TabIndex = 3;
      // 
      // FormTransportEquipment
      // 
      this.AcceptButton = this.btUlozit;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btStorno;
      this.ClientSize = new System.Drawing.Size(395, 312);
      this.ControlBox = false;
      this.Controls.Add(this.senumberOfSeals);
      this.Controls.Add(this.labelControl5);
      this.Controls.Add(this.gccontainerPackedStatus);
      this.Controls.Add(this.ucseal);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.btStorno);
      this.Controls.Add(this.btUlozit);
      this.Controls.Add(this.teContainerIdentificationNumber);
      this.Controls.Add(this.labelControl4);
      this.Name = "FormTransportEquipment";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
      ((System.ComponentModel.ISupportInitialize)(this.teContainerIdentificationNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gccontainerPackedStatus.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.senumberOfSeals.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
