// Written: FormPrices' designer part (InitializeComponent), which no file held. It creates the controls FormPrices.cs declares,
// gives the grid columns the PricesGridRow fields their names say, and joins each button to the handler of its name.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormPrices
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tablePanel1 = new TablePanel();
            tablePanel2 = new TablePanel();
            tp1 = new TablePanel();
            tp2 = new TablePanel();
            gridPrices = new GridControl();
            gvPrices = new GridView();
            rtxtDesetinneCislo11_6 = new RepositoryItemTextEdit();
            rtxtCeleCislo16 = new RepositoryItemTextEdit();
            SuspendLayout();

            // grid: one row per goods item of the first goods shipment
            gridPrices.MainView = gvPrices;
            gridPrices.Dock = DockStyle.Fill;
            gridPrices.RepositoryItems.AddRange(new RepositoryItem[] { rtxtDesetinneCislo11_6, rtxtCeleCislo16 });
            gvPrices.GridControl = gridPrices;
            gvPrices.OptionsView.ShowGroupPanel = false;
            GridColumn Column(string fieldName, string caption, RepositoryItem editor, bool readOnly = false)
            {
                var column = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true, VisibleIndex = gvPrices.Columns.Count, Width = 90 };
                if (editor != null) column.ColumnEdit = editor;
                column.OptionsColumn.AllowEdit = !readOnly;
                gvPrices.Columns.Add(column);
                return column;
            }
            dcDeclarationGoodsItemNumber = Column("DeclarationGoodsItemNumber", "Položka", null, true);
            dcGrossMass = Column("GrossMass", "Hrubá hmotnost", rtxtDesetinneCislo11_6);
            dcNetMass = Column("NetMass", "Čistá hmotnost", rtxtDesetinneCislo11_6);
            dcPriceInForeign = Column("PriceInForeign", "Cena v měně", rtxtDesetinneCislo11_6);
            dcDiscountOrSurcharge = Column("DiscountOrSurcharge", "Sleva/přirážka", rtxtCeleCislo16);
            dcItemAmountInvoiced = Column("ItemAmountInvoiced", "Cena v Kč", rtxtCeleCislo16);
            dcTransportCostsForStatistical = Column("TransportCostsForStatistical", "Dopravné pro statistickou", rtxtCeleCislo16);
            dcStatisticalValue = Column("StatisticalValue", "Statistická hodnota", rtxtCeleCislo16);
            dcTransportCostsForCustoms = Column("TransportCostsForCustoms", "Dopravné pro celní", rtxtCeleCislo16);
            dcTransportCostsToPlaceOfEntry = Column("TransportCostsToPlaceOfEntry", "Dopravné do místa vstupu", rtxtCeleCislo16);
            dcAdditionalCosts = Column("AdditionalCosts", "Vedlejší výdaje", rtxtCeleCislo16);
            dcCustomsValue = Column("CustomsValue", "Celní hodnota", rtxtCeleCislo16);
            dcCustomsDutyRate = Column("CustomsDutyRate", "Sazba cla", rtxtDesetinneCislo11_6);
            dcCustomsDutyAmount = Column("CustomsDutyAmount", "Clo", rtxtCeleCislo16);
            dcTransportCostsWithinCR = Column("TransportCostsWithinCR", "Dopravné po ČR", rtxtCeleCislo16);

            // totals and the costs distributed over the items
            SimpleButton Button(string text, System.EventHandler click)
            {
                var button = new SimpleButton { Text = text, Size = new Size(90, 22) };
                button.Click += click;
                return button;
            }
            ComboBoxEdit DistributionCombo()
            {
                var combo = new ComboBoxEdit();
                combo.Properties.Items.AddRange(new object[] { "Dle ceny", "Dle hrubé hmotnosti", "Dle čisté hmotnosti" });
                combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                combo.SelectedIndex = 0;
                return combo;
            }
            void AddRow(TablePanel panel, params Control[] controls)
            {
                int row = panel.Rows.Count;
                panel.Rows.Add(new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F));
                for (int i = 0; i < controls.Length; i++)
                {
                    if (controls[i] == null) continue;
                    panel.Controls.Add(controls[i]);
                    panel.SetRow(controls[i], row);
                    panel.SetColumn(controls[i], i);
                }
            }
            foreach (var panel in new[] { tp1, tp2 })
            {
                panel.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 160F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 25F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 25F),
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 60F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 25F),
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 90F)});
                panel.Dock = DockStyle.Fill;
            }
            teGrossMass = new TextEdit();
            teNetMass = new TextEdit();
            labelControl59 = new LabelControl { Text = "Hrubá hmotnost" };
            labelControl1 = new LabelControl { Text = "Čistá hmotnost" };
            btnSuma_HrubaHmotnost = Button("Suma", btnSuma_HrubaHmotnost_Click);
            btnSuma_CistaHmotnost = Button("Suma", btnSuma_CistaHmotnost_Click);
            btnRozpustitDleHrube = Button("Rozpustit", btnRozpustitDleHrube_Click);
            btnRozpustitDleCiste = Button("Rozpustit", btnRozpustitDleCiste_Click);
            AddRow(tp1, labelControl59, teGrossMass, null, btnSuma_HrubaHmotnost, null, btnRozpustitDleHrube);
            AddRow(tp1, labelControl1, teNetMass, null, btnSuma_CistaHmotnost, null, btnRozpustitDleCiste);
            labelControl10 = new LabelControl { Text = "% dopravného pro statistickou" };
            seProcentoDopravnéhoProStatistickou = new SpinEdit();
            btnProcentoDPS = Button("Použít %", btnProcentoDPS_Click);
            labelControl11 = new LabelControl { Text = "Dopravné pro celní = pro statistickou" };
            btnDPS_DPC = Button("Převzít", btnDPS_DPC_Click);
            AddRow(tp1, labelControl10, seProcentoDopravnéhoProStatistickou, null, btnProcentoDPS, null, null);
            AddRow(tp1, labelControl11, null, null, btnDPS_DPC, null, null);

            labelControl2 = new LabelControl { Text = "Náklad" };
            labelControl3 = new LabelControl { Text = "V měně / v Kč" };
            labelControl4 = new LabelControl { Text = "Rozpustit dle" };
            AddRow(tp2, labelControl2, labelControl3, null, null, labelControl4, null);
            labelControl5 = new LabelControl { Text = "Dopravné pro statistickou" };
            teTransportCostsForStatistical = new TextEdit();
            teCZKTransportCostsForStatistical = new TextEdit();
            btnSuma_DopravneProStatistickou = Button("Suma", btnSuma_DopravneProStatistickou_Click);
            cbeRozpustitDle_DopravneProStatistickou = DistributionCombo();
            btnRozpustit_DopravnéProStatistickou = Button("Rozpustit", btnRozpustit_DopravnéProStatistickou_Click);
            AddRow(tp2, labelControl5, teTransportCostsForStatistical, teCZKTransportCostsForStatistical, btnSuma_DopravneProStatistickou, cbeRozpustitDle_DopravneProStatistickou, btnRozpustit_DopravnéProStatistickou);
            labelControl6 = new LabelControl { Text = "Dopravné pro celní" };
            teTransportCostsForCustoms = new TextEdit();
            teCZKTransportCostsForCustoms = new TextEdit();
            btnSuma_DopravneProCelni = Button("Suma", btnSuma_DopravneProCelni_Click);
            cbeRozpustitDle_DopravneProCelni = DistributionCombo();
            btnRozpustit_DopravneProCelni = Button("Rozpustit", btnRozpustit_DopravneProCelni_Click);
            AddRow(tp2, labelControl6, teTransportCostsForCustoms, teCZKTransportCostsForCustoms, btnSuma_DopravneProCelni, cbeRozpustitDle_DopravneProCelni, btnRozpustit_DopravneProCelni);
            labelControl7 = new LabelControl { Text = "Vedlejší výdaje" };
            teAdditionalCosts = new TextEdit();
            teCZKAdditionalCosts = new TextEdit();
            btnSuma_VedlejsiVydaje = Button("Suma", btnSuma_VedlejsiVydaje_Click);
            cbeRozpustitDle_VedlejsiVydaje = DistributionCombo();
            btnRozpustit_VedlejsiVydaje = Button("Rozpustit", btnRozpustit_VedlejsiVydaje_Click);
            AddRow(tp2, labelControl7, teAdditionalCosts, teCZKAdditionalCosts, btnSuma_VedlejsiVydaje, cbeRozpustitDle_VedlejsiVydaje, btnRozpustit_VedlejsiVydaje);
            labelControl8 = new LabelControl { Text = "Dopravné po ČR" };
            teTransportCostsWithinCR = new TextEdit();
            teCZKTransportCostsWithinCR = new TextEdit();
            btnSuma_DopravnePoCZ = Button("Suma", btnSuma_DopravnePoCZ_Click);
            cbeRozpustitDle_DopravnePoCZ = DistributionCombo();
            btnRozpustit_DopravnePoCZ = Button("Rozpustit", btnRozpustit_DopravnePoCZ_Click);
            AddRow(tp2, labelControl8, teTransportCostsWithinCR, teCZKTransportCostsWithinCR, btnSuma_DopravnePoCZ, cbeRozpustitDle_DopravnePoCZ, btnRozpustit_DopravnePoCZ);
            labelControl9 = new LabelControl { Text = "Sleva / přirážka" };
            teDiscountOrSurcharge = new TextEdit();
            teCZKDiscountOrSurcharge = new TextEdit();
            btnSuma_SlevaPrirazka = Button("Suma", btnSuma_SlevaPrirazka_Click);
            cbeRozpustitDle_SlevaPrirazka = DistributionCombo();
            btnRozpustit_SlevaPrirazka = Button("Rozpustit", btnRozpustit_SlevaPrirazka_Click);
            AddRow(tp2, labelControl9, teDiscountOrSurcharge, teCZKDiscountOrSurcharge, btnSuma_SlevaPrirazka, cbeRozpustitDle_SlevaPrirazka, btnRozpustit_SlevaPrirazka);

            // a foreign-currency cost converts to CZK when it is left
            foreach (var edit in new[] { teTransportCostsForStatistical, teTransportCostsForCustoms, teAdditionalCosts, teTransportCostsWithinCR, teDiscountOrSurcharge })
                edit.Validated += PriceInForeign_Validated;

            // command buttons
            tablePanel2.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
            tablePanel2.Dock = DockStyle.Fill;
            AddRow(tablePanel2, tp1, tp2);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            btStorno = Button("Storno", (s, e) => { });
            btStorno.DialogResult = DialogResult.Cancel;
            btnApply = Button("Použít", btnApply_Click);
            btnApplyWithForeign = Button("Použít i ceny v měně", btnApplyWithForeign_Click);
            btnRecalc = Button("Přepočítat", Recalc_Click);
            btnClearAll = Button("Vymazat vše", BtnClearAll_Click);
            btnSpocitatVedlejsiVydaje = Button("Spočítat vedlejší výdaje", btnSpocitatVedlejsiVydaje_Click);
            btnReadFromAdditionsAndDeductions = Button("Načíst z přirážek", btnReadTransportCostsFromAdditionsAndDeductions_Click);
            btnWriteToAdditionsAndDeductions = Button("Zapsat do přirážek", btnWriteTransportCostsToAdditionsAndDeductions_Click);
            buttons.Controls.AddRange(new Control[] { btStorno, btnApply, btnApplyWithForeign, btnRecalc, btnClearAll, btnSpocitatVedlejsiVydaje, btnReadFromAdditionsAndDeductions, btnWriteToAdditionsAndDeductions });

            tablePanel1.Columns.Add(new TablePanelColumn(TablePanelEntityStyle.Relative, 100F));
            tablePanel1.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.Relative, 100F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 200F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 34F)});
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Controls.Add(gridPrices); tablePanel1.SetRow(gridPrices, 0); tablePanel1.SetColumn(gridPrices, 0);
            tablePanel1.Controls.Add(tablePanel2); tablePanel1.SetRow(tablePanel2, 1); tablePanel1.SetColumn(tablePanel2, 0);
            tablePanel1.Controls.Add(buttons); tablePanel1.SetRow(buttons, 2); tablePanel1.SetColumn(buttons, 0);

            CancelButton = btStorno;
            ClientSize = new Size(1200, 640);
            Controls.Add(tablePanel1);
            Name = "FormPrices";
            StartPosition = FormStartPosition.CenterParent;
            Text = "ROZPOČET CEN NA POLOŽKY";
            ResumeLayout(false);
        }
    }
}
