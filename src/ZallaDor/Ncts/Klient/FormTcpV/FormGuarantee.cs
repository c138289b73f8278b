/*
 * A modal dialog for editing one Guarantee object. Its type code is bound to a lookup combo, its
 * other-reference text to a text box, and its list of GuaranteeReference entries to a read-only
 * grid. The constructor builds the controls first, then fills the combo, binds data and attaches
 * the button handlers. Add and Edit open FormGuaranteeReference as a child dialog, passing on the
 * same lookup tables, server connection and context. After Add or Delete the grid is rebound so it
 * shows the changed list.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ncts.Dll.CisDataSetTableAdapters;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public class FormGuarantee : XtraForm
    {
        /// <summary>
        /// The guarantee being edited; controls are bound to this same object, so edits land on the
        /// instance the caller passed in.
        /// </summary>
        public Guarantee g;
        private Ciselniky cis;

        private IAppServerConnection serverConnection;
        private PostLineContext dc;

        private IContainer components;
        private LabelControl labelControl5;
        private GridCombo gcGuaranteeType;
        private GridView gridView2;
        private TextEdit teOtherGuaranteeReference;
        private LabelControl labelControl4;
        private GroupControl groupControl1;
        private SimpleButton btGuaranteeReferenceAdd;
        private SimpleButton btGuaranteeReferenceDel;
        private SimpleButton btGuaranteeReferenceEdit;
        private GridControl gridGuaranteeReference;
        private GridView gvAuthorisation;
        private GridColumn gcSequenceNumber;
        private GridColumn gcReferenceNumber;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;

        public FormGuarantee(Guarantee g, Ciselniky cis, IAppServerConnection serverConnection, PostLineContext dc)
        {
            this.cis = cis;
            this.g = g;
            this.serverConnection = serverConnection;
            this.dc = dc;
            // Must run before the Bind methods, which use the controls it creates.
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            // Runs after InitializeComponent, so this limit of 35 replaces the designer's 100.
            teOtherGuaranteeReference.Properties.MaxLength = 35;
        }

        private void BindEvents()
        {
            btGuaranteeReferenceAdd.Click += btGuaranteeReferenceAdd_Click;
            btGuaranteeReferenceEdit.Click += btGuaranteeReferenceEdit_Click;
            btGuaranteeReferenceDel.Click += btGuaranteeReferenceDel_Click;
        }

        /// <summary>
        /// Databinding
        /// </summary>
        private void BindData()
        {
            // If the list is still null, the grid stays empty until Add creates it.
            gridGuaranteeReference.DataSource = g.GuaranteeReference;

            //COMBOBOXY
            gcGuaranteeType.DataBindings.Add("SelectedValue", g, "guaranteeType", true, DataSourceUpdateMode.OnPropertyChanged, null);

            //TEXTY
            teOtherGuaranteeReference.DataBindings.Add("Text", g, "otherGuaranteeReference");


        }

        /// <summary>
        /// Naplnění comboboxů
        /// </summary>
        private void BindCombos()
        {
            // Display and value both use the code column, so the bound guaranteeType receives the
            // code itself; the description appears only as a popup column.
            gcGuaranteeType.Properties.DataSource = cis.Tables["cs_ZAJDL_KO_NCTS"];
            gcGuaranteeType.Properties.DisplayMember = "ZAJDL_KO";
            gcGuaranteeType.Properties.ValueMember = "ZAJDL_KO";

            gcGuaranteeType.AddColumn("ZAJDL_KO", 50, "Kód");
            gcGuaranteeType.AddColumn("POPIS", 150, "Popis");

            gcGuaranteeType.Properties.MaxLength = 4;
        }

        /// <summary>
        /// Přidá značku jistoty
        /// </summary>
        private void btGuaranteeReferenceAdd_Click(object sender, EventArgs e)
        {
            // The list is created on the first Add.
            if (g.GuaranteeReference == null)
            {
                g.GuaranteeReference = new List<GuaranteeReference>();
            }
            // Numbers the new entry one past the current count, e.g. with 2 entries it gets 3;
            // this relies on entries being numbered 1 to n, which renumbering keeps true after
            // deletes.
            var f = new FormGuaranteeReference(new GuaranteeReference() { sequenceNumber = g.GuaranteeReference.Count() + 1 }, cis, serverConnection, dc);
            f.ShowDialog(this);
            // On any other result the new entry is not added to the list.
            if (f.DialogResult == DialogResult.OK)
            {
                g.GuaranteeReference.Add(f.gr);

            }
            // Clearing DataSource and assigning it again makes the grid reload the list after it
            // changes.
            gridGuaranteeReference.DataSource = null;
            gridGuaranteeReference.DataSource = g.GuaranteeReference;
            // Focuses the last row, where the new entry appears; any failure to set focus is
            // ignored.
            try
            {
                (gridGuaranteeReference.MainView as ColumnView).FocusedRowHandle = g.GuaranteeReference.Count() - 1;
            }
            catch { }
        }


        /// <summary>
        /// Renumbers entries 1 to n in list order.
        /// </summary>
        private void GuaranteeReferenceReNum()
        {
            int x = 0;
            foreach (GuaranteeReference item in g.GuaranteeReference)
            {
                x++;
                item.sequenceNumber = x;
            }
        }

        /// <summary>
        /// Smaže značku jistoty
        /// </summary>
        private void btGuaranteeReferenceDel_Click(object sender, EventArgs e)
        {
            ColumnView view = gridGuaranteeReference.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            GuaranteeReference gr = (GuaranteeReference)view.GetFocusedRow();
            // The handle is kept so the row above the deleted one gets focus, e.g. deleting the
            // row with handle 2 focuses handle 1.
            int x = view.FocusedRowHandle;
            g.GuaranteeReference.Remove(gr);
            GuaranteeReferenceReNum();
            gridGuaranteeReference.DataSource = null;
            gridGuaranteeReference.DataSource = g.GuaranteeReference;
            try
            {
                (gridGuaranteeReference.MainView as ColumnView).FocusedRowHandle = x - 1;
            }
            catch { }
        }

        /// <summary>
        /// edituje značku jistoty
        /// </summary>
        private void btGuaranteeReferenceEdit_Click(object sender, EventArgs e)
        {
            ColumnView view = gridGuaranteeReference.MainView as ColumnView;
            if (view.FocusedRowHandle < 0) return;
            // The focused entry is passed itself and edited in place, so nothing is added
            // afterwards, and the child's Cancel button is disabled.
            var f = new FormGuaranteeReference((GuaranteeReference)view.GetFocusedRow(), cis, serverConnection, dc);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            // Membership of the list is unchanged, so refreshing the view is enough to show the
            // edited values.
            gridGuaranteeReference.MainView.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Uložit and Storno buttons carry the OK and Cancel dialog results, which close the
        /// modal form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGuarantee));
            labelControl5 = new LabelControl();
            gcGuaranteeType = new GridCombo();
            gridView2 = new GridView();
            teOtherGuaranteeReference = new TextEdit();
            labelControl4 = new LabelControl();
            groupControl1 = new GroupControl();
            btGuaranteeReferenceAdd = new SimpleButton();
            btGuaranteeReferenceDel = new SimpleButton();
            btGuaranteeReferenceEdit = new SimpleButton();
            gridGuaranteeReference = new GridControl();
            gvAuthorisation = new GridView();
            gcSequenceNumber = new GridColumn();
            gcReferenceNumber = new GridColumn();
            btStorno = new SimpleButton();
            btUlozit = new SimpleButton();
            ((ISupportInitialize)gcGuaranteeType.Properties).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)teOtherGuaranteeReference.Properties).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)gridGuaranteeReference).BeginInit();
            ((ISupportInitialize)gvAuthorisation).BeginInit();
            SuspendLayout();
            // 
            // labelControl5
            // 
            labelControl5.ImeMode = ImeMode.Disable;
            labelControl5.Location = new System.Drawing.Point(15, 15);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(56, 13);
            labelControl5.TabIndex = 220;
            labelControl5.Text = "Druh jistoty";
            // 
            // gcGuaranteeType
            // 
            gcGuaranteeType.DataSource = null;
            gcGuaranteeType.DisplayMember = "";
            gcGuaranteeType.DropDownWidth = 0;
            gcGuaranteeType.Location = new System.Drawing.Point(118, 12);
            gcGuaranteeType.Name = "gcGuaranteeType";
            gcGuaranteeType.Properties.AllowMouseWheel = false;
            gcGuaranteeType.Properties.AllowNullInput = DefaultBoolean.True;
            gcGuaranteeType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gcGuaranteeType.Properties.NullText = "";
            gcGuaranteeType.Properties.PopupView = gridView2;
            gcGuaranteeType.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            gcGuaranteeType.SelectedValue = null;
            gcGuaranteeType.Size = new System.Drawing.Size(70, 20);
            gcGuaranteeType.TabIndex = 0;
            gcGuaranteeType.ValueMember = "";
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // teOtherGuaranteeReference
            // 
            teOtherGuaranteeReference.EditValue = "";
            teOtherGuaranteeReference.Location = new System.Drawing.Point(118, 38);
            teOtherGuaranteeReference.Name = "teOtherGuaranteeReference";
            teOtherGuaranteeReference.Properties.MaxLength = 100;
            teOtherGuaranteeReference.Properties.Tag = "Metadata_Nazev";
            teOtherGuaranteeReference.Size = new System.Drawing.Size(225, 20);
            teOtherGuaranteeReference.TabIndex = 1;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(15, 41);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(87, 13);
            labelControl4.TabIndex = 222;
            labelControl4.Text = "Značka jiné jistoty";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(btGuaranteeReferenceAdd);
            groupControl1.Controls.Add(btGuaranteeReferenceDel);
            groupControl1.Controls.Add(btGuaranteeReferenceEdit);
            groupControl1.Controls.Add(gridGuaranteeReference);
            groupControl1.Location = new System.Drawing.Point(12, 64);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(371, 164);
            groupControl1.TabIndex = 2;
            groupControl1.Text = "ZNAČKA JISTOTY";
            // 
            // btGuaranteeReferenceAdd
            // 
            btGuaranteeReferenceAdd.Location = new System.Drawing.Point(256, 2);
            btGuaranteeReferenceAdd.Name = "btGuaranteeReferenceAdd";
            btGuaranteeReferenceAdd.Size = new System.Drawing.Size(29, 18);
            btGuaranteeReferenceAdd.TabIndex = 0;
            btGuaranteeReferenceAdd.Text = "+";
            // 
            // btGuaranteeReferenceDel
            // 
            btGuaranteeReferenceDel.Location = new System.Drawing.Point(286, 2);
            btGuaranteeReferenceDel.Name = "btGuaranteeReferenceDel";
            btGuaranteeReferenceDel.Size = new System.Drawing.Size(29, 18);
            btGuaranteeReferenceDel.TabIndex = 1;
            btGuaranteeReferenceDel.Text = "-";
            // 
            // btGuaranteeReferenceEdit
            // 
            btGuaranteeReferenceEdit.Location = new System.Drawing.Point(316, 2);
            btGuaranteeReferenceEdit.Name = "btGuaranteeReferenceEdit";
            btGuaranteeReferenceEdit.Size = new System.Drawing.Size(50, 18);
            btGuaranteeReferenceEdit.TabIndex = 2;
            btGuaranteeReferenceEdit.Text = "Upravit";
            // 
            // gridGuaranteeReference
            // 
            gridGuaranteeReference.Dock = DockStyle.Fill;
            gridGuaranteeReference.Font = new System.Drawing.Font("Tahoma", 8F);
            gridGuaranteeReference.Location = new System.Drawing.Point(2, 23);
            gridGuaranteeReference.MainView = gvAuthorisation;
            gridGuaranteeReference.Name = "gridGuaranteeReference";
            gridGuaranteeReference.Size = new System.Drawing.Size(367, 139);
            gridGuaranteeReference.TabIndex = 6;
            gridGuaranteeReference.ViewCollection.AddRange(new BaseView[] { gvAuthorisation });
            // 
            // gvAuthorisation
            // 
            gvAuthorisation.Appearance.ViewCaption.Options.UseFont = true;
            gvAuthorisation.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvAuthorisation.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            gvAuthorisation.Columns.AddRange(new GridColumn[] { gcSequenceNumber, gcReferenceNumber });
            gvAuthorisation.GridControl = gridGuaranteeReference;
            gvAuthorisation.Name = "gvAuthorisation";
            gvAuthorisation.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gvAuthorisation.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gvAuthorisation.OptionsBehavior.Editable = false;
            gvAuthorisation.OptionsCustomization.AllowGroup = false;
            gvAuthorisation.OptionsFind.AllowFindPanel = false;
            gvAuthorisation.OptionsMenu.EnableGroupPanelMenu = false;
            gvAuthorisation.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvAuthorisation.OptionsView.ShowGroupPanel = false;
            gvAuthorisation.ViewCaption = "ZNAČKA JISTOTY";
            // 
            // gcSequenceNumber
            // 
            gcSequenceNumber.Caption = "Pořadové číslo";
            gcSequenceNumber.FieldName = "sequenceNumber";
            gcSequenceNumber.Name = "gcSequenceNumber";
            gcSequenceNumber.Visible = true;
            gcSequenceNumber.VisibleIndex = 0;
            gcSequenceNumber.Width = 27;
            // 
            // gcReferenceNumber
            // 
            gcReferenceNumber.Caption = "Referenční číslo jistoty (GRN)";
            gcReferenceNumber.FieldName = "GRN";
            gcReferenceNumber.Name = "gcReferenceNumber";
            gcReferenceNumber.Visible = true;
            gcReferenceNumber.VisibleIndex = 1;
            gcReferenceNumber.Width = 906;
            // 
            // btStorno
            // 
            btStorno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btStorno.DialogResult = DialogResult.Cancel;
            btStorno.Location = new System.Drawing.Point(308, 242);
            btStorno.Name = "btStorno";
            btStorno.Size = new System.Drawing.Size(75, 24);
            btStorno.TabIndex = 234;
            btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btUlozit.DialogResult = DialogResult.OK;
            btUlozit.Location = new System.Drawing.Point(227, 242);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new System.Drawing.Size(75, 24);
            btUlozit.TabIndex = 233;
            btUlozit.Text = "Uložit";
            // 
            // FormGuarantee
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(395, 278);
            Controls.Add(btStorno);
            Controls.Add(btUlozit);
            Controls.Add(groupControl1);
            Controls.Add(teOtherGuaranteeReference);
            Controls.Add(labelControl4);
            Controls.Add(labelControl5);
            Controls.Add(gcGuaranteeType);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("FormGuarantee.IconOptions.LargeImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormGuarantee";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "JISTOTA";
            ((ISupportInitialize)gcGuaranteeType.Properties).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)teOtherGuaranteeReference.Properties).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)gridGuaranteeReference).EndInit();
            ((ISupportInitialize)gvAuthorisation).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
