using DevExpress.XtraEditors;
namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    partial class FormVVystupZ
    {
        // The goods item's own fields in the item panel (pcGoodItem), under the names their handlers use: the
        // commodity code with its lookup button, the description of goods, the item's consignor and consignee.
        private LabelControl lblGI_Commodity_CommodityCode;
        private TextEdit teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
        private TextEdit teGI_Commodity_CommodityCode_combinedNomenclatureCode;
        private SimpleButton btHSCode;
        private LabelControl lblGI_Commodity_descriptionOfGoods;
        private MemoEdit meGI_Commodity_descriptionOfGoods;
        private LabelControl lblGI_Consignor_name;
        private ButtonEdit beGI_Consignor_name;
        private LabelControl lblGI_Consignee_name;
        private ButtonEdit beGI_Consignee_name;

        private void InitializeComponentPart5()
        {
            this.lblGI_Commodity_CommodityCode = new LabelControl();
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode = new TextEdit();
            this.teGI_Commodity_CommodityCode_combinedNomenclatureCode = new TextEdit();
            this.btHSCode = new SimpleButton();
            this.lblGI_Commodity_descriptionOfGoods = new LabelControl();
            this.meGI_Commodity_descriptionOfGoods = new MemoEdit();
            this.lblGI_Consignor_name = new LabelControl();
            this.beGI_Consignor_name = new ButtonEdit();
            this.lblGI_Consignee_name = new LabelControl();
            this.beGI_Consignee_name = new ButtonEdit();
            // 
            // lblGI_Commodity_CommodityCode
            // 
            this.lblGI_Commodity_CommodityCode.Location = new System.Drawing.Point(674, 115);
            this.lblGI_Commodity_CommodityCode.Name = "lblGI_Commodity_CommodityCode";
            this.lblGI_Commodity_CommodityCode.Text = "Zbožový kód";
            // 
            // teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode
            // 
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Location = new System.Drawing.Point(760, 112);
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.MaxLength = 6;
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Size = new System.Drawing.Size(70, 20);
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.TabIndex = 40;
            // 
            // teGI_Commodity_CommodityCode_combinedNomenclatureCode
            // 
            this.teGI_Commodity_CommodityCode_combinedNomenclatureCode.Location = new System.Drawing.Point(834, 112);
            this.teGI_Commodity_CommodityCode_combinedNomenclatureCode.Name = "teGI_Commodity_CommodityCode_combinedNomenclatureCode";
            this.teGI_Commodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 2;
            this.teGI_Commodity_CommodityCode_combinedNomenclatureCode.Size = new System.Drawing.Size(35, 20);
            this.teGI_Commodity_CommodityCode_combinedNomenclatureCode.TabIndex = 41;
            // 
            // btHSCode
            // 
            this.btHSCode.Location = new System.Drawing.Point(873, 112);
            this.btHSCode.Name = "btHSCode";
            this.btHSCode.Size = new System.Drawing.Size(25, 20);
            this.btHSCode.TabIndex = 42;
            this.btHSCode.Text = "...";
            // 
            // lblGI_Commodity_descriptionOfGoods
            // 
            this.lblGI_Commodity_descriptionOfGoods.Location = new System.Drawing.Point(674, 140);
            this.lblGI_Commodity_descriptionOfGoods.Name = "lblGI_Commodity_descriptionOfGoods";
            this.lblGI_Commodity_descriptionOfGoods.Text = "Popis zboží";
            // 
            // meGI_Commodity_descriptionOfGoods
            // 
            this.meGI_Commodity_descriptionOfGoods.Location = new System.Drawing.Point(760, 137);
            this.meGI_Commodity_descriptionOfGoods.Name = "meGI_Commodity_descriptionOfGoods";
            this.meGI_Commodity_descriptionOfGoods.Properties.MaxLength = 512;
            this.meGI_Commodity_descriptionOfGoods.Size = new System.Drawing.Size(500, 55);
            this.meGI_Commodity_descriptionOfGoods.TabIndex = 43;
            // 
            // lblGI_Consignor_name
            // 
            this.lblGI_Consignor_name.Location = new System.Drawing.Point(674, 200);
            this.lblGI_Consignor_name.Name = "lblGI_Consignor_name";
            this.lblGI_Consignor_name.Text = "Odesílatel";
            // 
            // beGI_Consignor_name
            // 
            this.beGI_Consignor_name.Location = new System.Drawing.Point(760, 197);
            this.beGI_Consignor_name.Name = "beGI_Consignor_name";
            this.beGI_Consignor_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGI_Consignor_name.Properties.MaxLength = 70;
            this.beGI_Consignor_name.Size = new System.Drawing.Size(300, 20);
            this.beGI_Consignor_name.TabIndex = 44;
            // 
            // lblGI_Consignee_name
            // 
            this.lblGI_Consignee_name.Location = new System.Drawing.Point(674, 225);
            this.lblGI_Consignee_name.Name = "lblGI_Consignee_name";
            this.lblGI_Consignee_name.Text = "Příjemce";
            // 
            // beGI_Consignee_name
            // 
            this.beGI_Consignee_name.Location = new System.Drawing.Point(760, 222);
            this.beGI_Consignee_name.Name = "beGI_Consignee_name";
            this.beGI_Consignee_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGI_Consignee_name.Properties.MaxLength = 70;
            this.beGI_Consignee_name.Size = new System.Drawing.Size(300, 20);
            this.beGI_Consignee_name.TabIndex = 45;

            this.pcGoodItem.Controls.Add(this.lblGI_Commodity_CommodityCode);
            this.pcGoodItem.Controls.Add(this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
            this.pcGoodItem.Controls.Add(this.teGI_Commodity_CommodityCode_combinedNomenclatureCode);
            this.pcGoodItem.Controls.Add(this.btHSCode);
            this.pcGoodItem.Controls.Add(this.lblGI_Commodity_descriptionOfGoods);
            this.pcGoodItem.Controls.Add(this.meGI_Commodity_descriptionOfGoods);
            this.pcGoodItem.Controls.Add(this.lblGI_Consignor_name);
            this.pcGoodItem.Controls.Add(this.beGI_Consignor_name);
            this.pcGoodItem.Controls.Add(this.lblGI_Consignee_name);
            this.pcGoodItem.Controls.Add(this.beGI_Consignee_name);
        }
    }
}
