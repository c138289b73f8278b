namespace ZallaDor.Ncts.Klient.FormDDovozCP {
partial class FormDDovozCP {
    private void InitializeComponentPart18() {
            this.tablePanel42.Controls.Add(this.teDV1_P19);
            this.tablePanel42.Controls.Add(this.labelControl304);
            this.tablePanel42.Controls.Add(this.labelControl306);
            this.tablePanel42.Controls.Add(this.labelControl308);
            this.tablePanel42.Controls.Add(this.labelControl313);
            this.tablePanel42.Controls.Add(this.labelControl314);
            this.tablePanel42.Controls.Add(this.teDV1_P22);
            this.tablePanel42.Controls.Add(this.teDV1_P23);
            this.tablePanel42.Controls.Add(this.labelControl303);
            this.tablePanel42.Controls.Add(this.labelControl305);
            this.tablePanel42.Controls.Add(this.labelControl307);
            this.tablePanel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel42.Location = new System.Drawing.Point(2, 23);
            this.tablePanel42.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel42.Name = "tablePanel42";
            this.tablePanel42.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel42.Size = new System.Drawing.Size(413, 139);
            this.tablePanel42.TabIndex = 29;
            // 
            // labelControl301
            // 
            this.labelControl301.Appearance.Options.UseTextOptions = true;
            this.labelControl301.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel42.SetColumn(this.labelControl301, 0);
            this.labelControl301.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl301.Location = new System.Drawing.Point(5, 9);
            this.labelControl301.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl301.Name = "labelControl301";
            this.tablePanel42.SetRow(this.labelControl301, 0);
            this.labelControl301.Size = new System.Drawing.Size(16, 5);
            this.labelControl301.TabIndex = 3;
            this.labelControl301.Text = "19.";
            // 
            // labelControl302
            // 
            this.labelControl302.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel42.SetColumn(this.labelControl302, 2);
            this.labelControl302.Location = new System.Drawing.Point(52, 9);
            this.labelControl302.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl302.Name = "labelControl302";
            this.tablePanel42.SetRow(this.labelControl302, 0);
            this.labelControl302.Size = new System.Drawing.Size(152, 13);
            this.labelControl302.TabIndex = 3;
            this.labelControl302.Text = "Dovozné na místo vstupu do EU";
            // 
            // teDV1_P21
            // 
            this.tablePanel42.SetColumn(this.teDV1_P21, 3);
            this.teDV1_P21.EditValue = "";
            this.teDV1_P21.Location = new System.Drawing.Point(273, 43);
            this.teDV1_P21.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P21.Name = "teDV1_P21";
            this.teDV1_P21.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P21.Properties.MaxLength = 17;
            this.tablePanel42.SetRow(this.teDV1_P21, 2);
            this.teDV1_P21.Size = new System.Drawing.Size(135, 14);
            this.teDV1_P21.TabIndex = 6;
            // 
            // teDV1_P20
            // 
            this.tablePanel42.SetColumn(this.teDV1_P20, 3);
            this.teDV1_P20.EditValue = "";
            this.teDV1_P20.Location = new System.Drawing.Point(273, 23);
            this.teDV1_P20.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P20.Name = "teDV1_P20";
            this.teDV1_P20.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P20.Properties.MaxLength = 17;
            this.tablePanel42.SetRow(this.teDV1_P20, 1);
            this.teDV1_P20.Size = new System.Drawing.Size(135, 14);
            this.teDV1_P20.TabIndex = 4;
            // 
            // teDV1_P19
            // 
            this.tablePanel42.SetColumn(this.teDV1_P19, 3);
            this.teDV1_P19.EditValue = "";
            this.teDV1_P19.Location = new System.Drawing.Point(273, 6);
            this.teDV1_P19.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.teDV1_P19.Name = "teDV1_P19";
            this.teDV1_P19.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P19.Properties.MaxLength = 17;
            this.tablePanel42.SetRow(this.teDV1_P19, 0);
            this.teDV1_P19.Size = new System.Drawing.Size(135, 11);
            this.teDV1_P19.TabIndex = 2;
            // 
            // labelControl304
            // 
            this.labelControl304.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel42.SetColumn(this.labelControl304, 2);
            this.labelControl304.Location = new System.Drawing.Point(52, 26);
            this.labelControl304.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl304.Name = "labelControl304";
            this.tablePanel42.SetRow(this.labelControl304, 1);
            this.labelControl304.Size = new System.Drawing.Size(197, 13);
            this.labelControl304.TabIndex = 3;
            this.labelControl304.Text = "Náklady na konstrukci, stavbu po dovozu";
            // 
            // labelControl306
            // 
            this.labelControl306.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel42.SetColumn(this.labelControl306, 2);
            this.labelControl306.Location = new System.Drawing.Point(52, 46);
            this.labelControl306.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl306.Name = "labelControl306";
            this.tablePanel42.SetRow(this.labelControl306, 2);
            this.labelControl306.Size = new System.Drawing.Size(105, 13);
            this.labelControl306.TabIndex = 3;
            this.labelControl306.Text = "Jiné platby po dovozu";
            // 
            // labelControl308
            // 
            this.labelControl308.Appearance.Options.UseTextOptions = true;
            this.labelControl308.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel42.SetColumn(this.labelControl308, 0);
            this.labelControl308.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl308.Location = new System.Drawing.Point(5, 66);
            this.labelControl308.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl308.Name = "labelControl308";
            this.tablePanel42.SetRow(this.labelControl308, 3);
            this.labelControl308.Size = new System.Drawing.Size(16, 8);
            this.labelControl308.TabIndex = 3;
            this.labelControl308.Text = "22.";
            // 
            // labelControl313
            // 
            this.labelControl313.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel42.SetColumn(this.labelControl313, 2);
            this.labelControl313.Location = new System.Drawing.Point(52, 66);
            this.labelControl313.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl313.Name = "labelControl313";
            this.tablePanel42.SetRow(this.labelControl313, 3);
            this.labelControl313.Size = new System.Drawing.Size(118, 13);
            this.labelControl313.TabIndex = 3;
            this.labelControl313.Text = "Cla a daně EU pro dovoz";
            // 
            // labelControl314
            // 
            this.labelControl314.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl314.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl314.Appearance.Options.UseFont = true;
            this.tablePanel42.SetColumn(this.labelControl314, 2);
            this.labelControl314.Location = new System.Drawing.Point(52, 86);
            this.labelControl314.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl314.Name = "labelControl314";
            this.tablePanel42.SetRow(this.labelControl314, 4);
            this.labelControl314.Size = new System.Drawing.Size(55, 14);
            this.labelControl314.TabIndex = 3;
            this.labelControl314.Text = "Součet C";
            // 
            // teDV1_P22
            // 
            this.tablePanel42.SetColumn(this.teDV1_P22, 3);
            this.teDV1_P22.EditValue = "";
            this.teDV1_P22.Location = new System.Drawing.Point(273, 63);
            this.teDV1_P22.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P22.Name = "teDV1_P22";
            this.teDV1_P22.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P22.Properties.MaxLength = 17;
            this.tablePanel42.SetRow(this.teDV1_P22, 3);
            this.teDV1_P22.Size = new System.Drawing.Size(135, 14);
            this.teDV1_P22.TabIndex = 8;
            // 
            // teDV1_P23
            // 
            this.tablePanel42.SetColumn(this.teDV1_P23, 3);
            this.teDV1_P23.EditValue = "0";
            this.teDV1_P23.Enabled = false;
            this.teDV1_P23.Location = new System.Drawing.Point(273, 83);
            this.teDV1_P23.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P23.Name = "teDV1_P23";
            this.teDV1_P23.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.teDV1_P23.Properties.Appearance.Options.UseFont = true;
            this.teDV1_P23.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P23.Properties.MaxLength = 17;
            this.teDV1_P23.Properties.ReadOnly = true;
            this.tablePanel42.SetRow(this.teDV1_P23, 4);
            this.teDV1_P23.Size = new System.Drawing.Size(135, 14);
            this.teDV1_P23.TabIndex = 10;
            // 
            // labelControl303
            // 
            this.labelControl303.Appearance.Options.UseTextOptions = true;
            this.labelControl303.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel42.SetColumn(this.labelControl303, 0);
            this.labelControl303.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl303.Location = new System.Drawing.Point(5, 29);
            this.labelControl303.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl303.Name = "labelControl303";
            this.tablePanel42.SetRow(this.labelControl303, 1);
            this.labelControl303.Size = new System.Drawing.Size(16, 5);
            this.labelControl303.TabIndex = 3;
            this.labelControl303.Text = "20.";
            // 
            // labelControl305
            // 
            this.labelControl305.Appearance.Options.UseTextOptions = true;
            this.labelControl305.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel42.SetColumn(this.labelControl305, 0);
            this.labelControl305.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl305.Location = new System.Drawing.Point(5, 49);
            this.labelControl305.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl305.Name = "labelControl305";
            this.tablePanel42.SetRow(this.labelControl305, 2);
            this.labelControl305.Size = new System.Drawing.Size(16, 5);
            this.labelControl305.TabIndex = 3;
            this.labelControl305.Text = "21.";
            // 
            // labelControl307
            // 
            this.labelControl307.Appearance.Options.UseTextOptions = true;
            this.labelControl307.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl307.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tablePanel42.SetColumn(this.labelControl307, 0);
            this.labelControl307.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl307.Location = new System.Drawing.Point(5, 86);
            this.labelControl307.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl307.Name = "labelControl307";
            this.tablePanel42.SetRow(this.labelControl307, 4);
            this.labelControl307.Size = new System.Drawing.Size(16, 8);
            this.labelControl307.TabIndex = 3;
            this.labelControl307.Text = "23.";
            // 
            // groupControl12
            // 
            this.tablePanel65.SetColumn(this.groupControl12, 0);
            this.groupControl12.Controls.Add(this.tablePanel62);
            this.groupControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl12.Location = new System.Drawing.Point(1, 313);
            this.groupControl12.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl12.Name = "groupControl12";
            this.tablePanel65.SetRow(this.groupControl12, 2);
            this.groupControl12.Size = new System.Drawing.Size(417, 54);
            this.groupControl12.TabIndex = 8;
            this.groupControl12.Text = "PROHLÁŠENÁ HODNOTA";
            // 
            // tablePanel62
            // 
            this.tablePanel62.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 110F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F)});
            this.tablePanel62.Controls.Add(this.labelControl309);
            this.tablePanel62.Controls.Add(this.labelControl310);
            this.tablePanel62.Controls.Add(this.teDV1_P24);
            this.tablePanel62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel62.Location = new System.Drawing.Point(2, 23);
            this.tablePanel62.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel62.Name = "tablePanel62";
            this.tablePanel62.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel62.Size = new System.Drawing.Size(413, 29);
            this.tablePanel62.TabIndex = 29;
            // 
            // labelControl309
            // 
            this.labelControl309.Appearance.Options.UseTextOptions = true;
            this.labelControl309.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel62.SetColumn(this.labelControl309, 0);
            this.labelControl309.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl309.Location = new System.Drawing.Point(5, 9);
            this.labelControl309.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl309.Name = "labelControl309";
            this.tablePanel62.SetRow(this.labelControl309, 0);
            this.labelControl309.Size = new System.Drawing.Size(16, 5);
            this.labelControl309.TabIndex = 3;
            this.labelControl309.Text = "24.";
            // 
            // labelControl310
            // 
            this.labelControl310.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl310.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl310.Appearance.Options.UseFont = true;
            this.tablePanel62.SetColumn(this.labelControl310, 2);
            this.labelControl310.Location = new System.Drawing.Point(52, 9);
            this.labelControl310.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl310.Name = "labelControl310";
            this.tablePanel62.SetRow(this.labelControl310, 0);
            this.labelControl310.Size = new System.Drawing.Size(179, 13);
            this.labelControl310.TabIndex = 3;
            this.labelControl310.Text = "PROHLÁŠENÁ HODNOTA (A+B-C)";
            // 
            // teDV1_P24
            // 
            this.tablePanel62.SetColumn(this.teDV1_P24, 3);
            this.teDV1_P24.EditValue = "0";
            this.teDV1_P24.Enabled = false;
            this.teDV1_P24.Location = new System.Drawing.Point(273, 6);
            this.teDV1_P24.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.teDV1_P24.Name = "teDV1_P24";
            this.teDV1_P24.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teDV1_P24.Properties.Appearance.Options.UseFont = true;
            this.teDV1_P24.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P24.Properties.MaxLength = 17;
            this.teDV1_P24.Properties.ReadOnly = true;
            this.tablePanel62.SetRow(this.teDV1_P24, 0);
            this.teDV1_P24.Size = new System.Drawing.Size(135, 11);
            this.teDV1_P24.TabIndex = 2;
        // 
        // tablePanel38
        // 
        this.tablePanel35.SetColumn(this.tablePanel38, 1);
        this.tablePanel38.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
        this.tablePanel38.Controls.Add(this.groupControl10);
        this.tablePanel38.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tablePanel38.Location = new System.Drawing.Point(425, 3);
        this.tablePanel38.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.tablePanel38.Name = "tablePanel38";
        this.tablePanel35.SetRow(this.tablePanel38, 0);
        this.tablePanel38.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 47.97F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 3.99F)});
        this.tablePanel38.Size = new System.Drawing.Size(419, 401);
        this.tablePanel38.TabIndex = 1;
        // 
        // groupControl10
        // 
        this.tablePanel38.SetColumn(this.groupControl10, 0);
        this.groupControl10.Controls.Add(this.tablePanel40);
        this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupControl10.Location = new System.Drawing.Point(1, 2);
        this.groupControl10.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
        this.groupControl10.Name = "groupControl10";
        this.tablePanel38.SetRow(this.groupControl10, 0);
        this.groupControl10.Size = new System.Drawing.Size(417, 366);
        this.groupControl10.TabIndex = 4;
        this.groupControl10.Text = "B. PŘIRÁŽKY";

        this.tablePanel40.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 110F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F)});
        this.tablePanel40.Controls.Add(this.labelControl242);
        this.tablePanel40.Controls.Add(this.labelControl252);
        this.tablePanel40.Controls.Add(this.teDV1_P13c);
        this.tablePanel40.Controls.Add(this.teDV1_P13b);
        this.tablePanel40.Controls.Add(this.teDV1_P13a);
        this.tablePanel40.Controls.Add(this.labelControl269);
        this.tablePanel40.Controls.Add(this.labelControl270);
        this.tablePanel40.Controls.Add(this.labelControl273);
        this.tablePanel40.Controls.Add(this.labelControl274);
        this.tablePanel40.Controls.Add(this.labelControl276);
        this.tablePanel40.Controls.Add(this.labelControl267);
        this.tablePanel40.Controls.Add(this.labelControl268);
        this.tablePanel40.Controls.Add(this.labelControl277);
        this.tablePanel40.Controls.Add(this.labelControl278);
        this.tablePanel40.Controls.Add(this.labelControl279);
        this.tablePanel40.Controls.Add(this.labelControl280);
        this.tablePanel40.Controls.Add(this.labelControl281);
        this.tablePanel40.Controls.Add(this.labelControl283);
        this.tablePanel40.Controls.Add(this.labelControl286);
        this.tablePanel40.Controls.Add(this.labelControl287);
        this.tablePanel40.Controls.Add(this.labelControl288);
        this.tablePanel40.Controls.Add(this.labelControl289);
        this.tablePanel40.Controls.Add(this.labelControl290);
        this.tablePanel40.Controls.Add(this.labelControl291);
        this.tablePanel40.Controls.Add(this.labelControl292);
        this.tablePanel40.Controls.Add(this.labelControl293);
        this.tablePanel40.Controls.Add(this.labelControl294);
        this.tablePanel40.Controls.Add(this.labelControl296);
        this.tablePanel40.Controls.Add(this.labelControl297);
        this.tablePanel40.Controls.Add(this.labelControl298);
        this.tablePanel40.Controls.Add(this.labelControl299);
        this.tablePanel40.Controls.Add(this.labelControl300);
        this.tablePanel40.Controls.Add(this.teDV1_P14a);
        this.tablePanel40.Controls.Add(this.teDV1_P14b);
        this.tablePanel40.Controls.Add(this.teDV1_P14c);
        this.tablePanel40.Controls.Add(this.teDV1_P14d);
        this.tablePanel40.Controls.Add(this.teDV1_P15);
        this.tablePanel40.Controls.Add(this.teDV1_P16);
        this.tablePanel40.Controls.Add(this.teDV1_P17a);
        this.tablePanel40.Controls.Add(this.teDV1_P17b);
        this.tablePanel40.Controls.Add(this.teDV1_P17c);
        this.tablePanel40.Controls.Add(this.teDV1_P18);
        this.tablePanel40.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tablePanel40.Location = new System.Drawing.Point(2, 23);
        this.tablePanel40.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.tablePanel40.Name = "tablePanel40";
        this.tablePanel40.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 1F)});
        this.tablePanel40.Size = new System.Drawing.Size(413, 341);
        this.tablePanel40.TabIndex = 29;
        // 
        // labelControl242
        // 
        this.labelControl242.Appearance.Options.UseTextOptions = true;
        this.labelControl242.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tablePanel40.SetColumn(this.labelControl242, 0);
        this.labelControl242.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl242.Location = new System.Drawing.Point(5, 9);
        this.labelControl242.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
        this.labelControl242.Name = "labelControl242";
        this.tablePanel40.SetRow(this.labelControl242, 0);
        this.labelControl242.Size = new System.Drawing.Size(16, 5);
        this.labelControl242.TabIndex = 3;
        this.labelControl242.Text = "13.";
        // 
        // labelControl252
        // 
        this.labelControl252.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl252, 2);
        this.labelControl252.Location = new System.Drawing.Point(52, 9);
        this.labelControl252.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
        this.labelControl252.Name = "labelControl252";
        this.tablePanel40.SetRow(this.labelControl252, 0);
        this.labelControl252.Size = new System.Drawing.Size(35, 13);
        this.labelControl252.TabIndex = 3;
        this.labelControl252.Text = "Provize";
        // 
        // teDV1_P13c
        // 
        this.tablePanel40.SetColumn(this.teDV1_P13c, 3);
        this.teDV1_P13c.EditValue = "";
        this.teDV1_P13c.Location = new System.Drawing.Point(273, 43);
        this.teDV1_P13c.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
        this.teDV1_P13c.Name = "teDV1_P13c";
        this.teDV1_P13c.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.teDV1_P13c.Properties.MaxLength = 17;
        this.tablePanel40.SetRow(this.teDV1_P13c, 2);
        this.teDV1_P13c.Size = new System.Drawing.Size(135, 14);
        this.teDV1_P13c.TabIndex = 6;
        // 
        // teDV1_P13b
        // 
        this.tablePanel40.SetColumn(this.teDV1_P13b, 3);
        this.teDV1_P13b.EditValue = "";
        this.teDV1_P13b.Location = new System.Drawing.Point(273, 23);
        this.teDV1_P13b.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
        this.teDV1_P13b.Name = "teDV1_P13b";
        this.teDV1_P13b.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.teDV1_P13b.Properties.MaxLength = 17;
        this.tablePanel40.SetRow(this.teDV1_P13b, 1);
        this.teDV1_P13b.Size = new System.Drawing.Size(135, 14);
        this.teDV1_P13b.TabIndex = 4;
        // 
        // teDV1_P13a
        // 
        this.tablePanel40.SetColumn(this.teDV1_P13a, 3);
        this.teDV1_P13a.EditValue = "";
        this.teDV1_P13a.Location = new System.Drawing.Point(273, 3);
        this.teDV1_P13a.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
        this.teDV1_P13a.Name = "teDV1_P13a";
        this.teDV1_P13a.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.teDV1_P13a.Properties.MaxLength = 17;
        this.tablePanel40.SetRow(this.teDV1_P13a, 0);
        this.teDV1_P13a.Size = new System.Drawing.Size(135, 14);
        this.teDV1_P13a.TabIndex = 2;
        // 
        // labelControl269
        // 
        this.labelControl269.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl269, 1);
        this.labelControl269.Location = new System.Drawing.Point(31, 46);
        this.labelControl269.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl269.Name = "labelControl269";
        this.tablePanel40.SetRow(this.labelControl269, 2);
        this.labelControl269.Size = new System.Drawing.Size(9, 13);
        this.labelControl269.TabIndex = 3;
        this.labelControl269.Text = "c)";
        // 
        // labelControl270
        // 
        this.labelControl270.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl270, 2);
        this.labelControl270.Location = new System.Drawing.Point(52, 26);
        this.labelControl270.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl270.Name = "labelControl270";
        this.tablePanel40.SetRow(this.labelControl270, 1);
        this.labelControl270.Size = new System.Drawing.Size(135, 13);
        this.labelControl270.TabIndex = 3;
        this.labelControl270.Text = "Odměny za sprostředkování";
        // 
        // labelControl273
        // 
        this.labelControl273.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl273, 1);
        this.labelControl273.Location = new System.Drawing.Point(31, 9);
        this.labelControl273.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
        this.labelControl273.Name = "labelControl273";
        this.tablePanel40.SetRow(this.labelControl273, 0);
        this.labelControl273.Size = new System.Drawing.Size(10, 13);
        this.labelControl273.TabIndex = 3;
        this.labelControl273.Text = "a)";
        // 
        // labelControl274
        // 
        this.labelControl274.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl274, 2);
        this.labelControl274.Location = new System.Drawing.Point(52, 46);
        this.labelControl274.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl274.Name = "labelControl274";
        this.tablePanel40.SetRow(this.labelControl274, 2);
        this.labelControl274.Size = new System.Drawing.Size(75, 13);
        this.labelControl274.TabIndex = 3;
        this.labelControl274.Text = "Nádoby a obaly";
        // 
        // labelControl276
        // 
        this.labelControl276.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl276, 1);
        this.labelControl276.Location = new System.Drawing.Point(31, 26);
        this.labelControl276.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl276.Name = "labelControl276";
        this.tablePanel40.SetRow(this.labelControl276, 1);
        this.labelControl276.Size = new System.Drawing.Size(10, 13);
        this.labelControl276.TabIndex = 3;
        this.labelControl276.Text = "b)";
        // 
        // labelControl267
        // 
        this.labelControl267.Appearance.Options.UseTextOptions = true;
        this.labelControl267.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tablePanel40.SetColumn(this.labelControl267, 0);
        this.labelControl267.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl267.Location = new System.Drawing.Point(5, 66);
        this.labelControl267.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl267.Name = "labelControl267";
        this.tablePanel40.SetRow(this.labelControl267, 3);
        this.labelControl267.Size = new System.Drawing.Size(16, 8);
        this.labelControl267.TabIndex = 3;
        this.labelControl267.Text = "14.";
        // 
        // labelControl268
        // 
        this.labelControl268.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl268, 1);
        this.labelControl268.Location = new System.Drawing.Point(31, 66);
        this.labelControl268.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl268.Name = "labelControl268";
        this.tablePanel40.SetRow(this.labelControl268, 3);
        this.labelControl268.Size = new System.Drawing.Size(10, 13);
        this.labelControl268.TabIndex = 3;
        this.labelControl268.Text = "a)";
        // 
        // labelControl277
        // 
        this.labelControl277.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl277, 1);
        this.labelControl277.Location = new System.Drawing.Point(31, 86);
        this.labelControl277.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl277.Name = "labelControl277";
        this.tablePanel40.SetRow(this.labelControl277, 4);
        this.labelControl277.Size = new System.Drawing.Size(10, 13);
        this.labelControl277.TabIndex = 3;
        this.labelControl277.Text = "b)";
        // 
        // labelControl278
        // 
        this.labelControl278.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl278, 1);
        this.labelControl278.Location = new System.Drawing.Point(31, 106);
        this.labelControl278.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl278.Name = "labelControl278";
        this.tablePanel40.SetRow(this.labelControl278, 5);
        this.labelControl278.Size = new System.Drawing.Size(9, 13);
        this.labelControl278.TabIndex = 3;
        this.labelControl278.Text = "c)";
        // 
        // labelControl279
        // 
        this.labelControl279.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl279, 1);
        this.labelControl279.Location = new System.Drawing.Point(31, 126);
        this.labelControl279.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl279.Name = "labelControl279";
        this.tablePanel40.SetRow(this.labelControl279, 6);
        this.labelControl279.Size = new System.Drawing.Size(10, 13);
        this.labelControl279.TabIndex = 3;
        this.labelControl279.Text = "d)";
        // 
        // labelControl280
        // 
        this.labelControl280.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl280, 2);
        this.labelControl280.Location = new System.Drawing.Point(52, 66);
        this.labelControl280.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl280.Name = "labelControl280";
        this.tablePanel40.SetRow(this.labelControl280, 3);
        this.labelControl280.Size = new System.Drawing.Size(98, 13);
        this.labelControl280.TabIndex = 3;
        this.labelControl280.Text = "Materiál a součástky";
        // 
        // labelControl281
        // 
        this.labelControl281.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl281, 2);
        this.labelControl281.Location = new System.Drawing.Point(52, 86);
        this.labelControl281.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl281.Name = "labelControl281";
        this.tablePanel40.SetRow(this.labelControl281, 4);
        this.labelControl281.Size = new System.Drawing.Size(180, 13);
        this.labelControl281.TabIndex = 3;
        this.labelControl281.Text = "Nářadí, matrice, slévačské formy atd.";
        // 
        // labelControl283
        // 
        this.labelControl283.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl283, 2);
        this.labelControl283.Location = new System.Drawing.Point(52, 106);
        this.labelControl283.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl283.Name = "labelControl283";
        this.tablePanel40.SetRow(this.labelControl283, 5);
        this.labelControl283.Size = new System.Drawing.Size(166, 13);
        this.labelControl283.TabIndex = 3;
        this.labelControl283.Text = "Materiály spotřebované při výrobě";
        // 
        // labelControl286
        // 
        this.labelControl286.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl286, 2);
        this.labelControl286.Location = new System.Drawing.Point(52, 126);
        this.labelControl286.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl286.Name = "labelControl286";
        this.tablePanel40.SetRow(this.labelControl286, 6);
        this.labelControl286.Size = new System.Drawing.Size(207, 13);
        this.labelControl286.TabIndex = 3;
        this.labelControl286.Text = "Technika, vývoj, umělecká práce, design...";
        // 
        // labelControl287
        // 
        this.labelControl287.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl287, 2);
        this.labelControl287.Location = new System.Drawing.Point(52, 146);
        this.labelControl287.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl287.Name = "labelControl287";
        this.tablePanel40.SetRow(this.labelControl287, 7);
        this.labelControl287.Size = new System.Drawing.Size(81, 13);
        this.labelControl287.TabIndex = 3;
        this.labelControl287.Text = "Licenční poplatky";
        // 
        // labelControl288
        // 
        this.labelControl288.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl288, 2);
        this.labelControl288.Location = new System.Drawing.Point(52, 166);
        this.labelControl288.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl288.Name = "labelControl288";
        this.tablePanel40.SetRow(this.labelControl288, 8);
        this.labelControl288.Size = new System.Drawing.Size(156, 13);
        this.labelControl288.TabIndex = 3;
        this.labelControl288.Text = "Výnosy z pozdějšího prodeje, ...";
        // 
        // labelControl289
        // 
        this.labelControl289.Appearance.Options.UseTextOptions = true;
        this.labelControl289.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tablePanel40.SetColumn(this.labelControl289, 0);
        this.labelControl289.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl289.Location = new System.Drawing.Point(5, 146);
        this.labelControl289.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl289.Name = "labelControl289";
        this.tablePanel40.SetRow(this.labelControl289, 7);
        this.labelControl289.Size = new System.Drawing.Size(16, 8);
        this.labelControl289.TabIndex = 3;
        this.labelControl289.Text = "15.";
        // 
        // labelControl290
        // 
        this.labelControl290.Appearance.Options.UseTextOptions = true;
        this.labelControl290.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tablePanel40.SetColumn(this.labelControl290, 0);
        this.labelControl290.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl290.Location = new System.Drawing.Point(5, 166);
        this.labelControl290.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl290.Name = "labelControl290";
        this.tablePanel40.SetRow(this.labelControl290, 8);
        this.labelControl290.Size = new System.Drawing.Size(16, 8);
        this.labelControl290.TabIndex = 3;
        this.labelControl290.Text = "16.";
        // 
        // labelControl291
        // 
        this.labelControl291.Appearance.Options.UseTextOptions = true;
        this.labelControl291.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tablePanel40.SetColumn(this.labelControl291, 0);
        this.labelControl291.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl291.Location = new System.Drawing.Point(5, 186);
        this.labelControl291.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl291.Name = "labelControl291";
        this.tablePanel40.SetRow(this.labelControl291, 9);
        this.labelControl291.Size = new System.Drawing.Size(16, 8);
        this.labelControl291.TabIndex = 3;
        this.labelControl291.Text = "17.";
        // 
        // labelControl292
        // 
        this.labelControl292.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl292, 1);
        this.labelControl292.Location = new System.Drawing.Point(31, 186);
        this.labelControl292.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl292.Name = "labelControl292";
        this.tablePanel40.SetRow(this.labelControl292, 9);
        this.labelControl292.Size = new System.Drawing.Size(10, 13);
        this.labelControl292.TabIndex = 3;
        this.labelControl292.Text = "a)";
        // 
        // labelControl293
        // 
        this.labelControl293.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
        this.tablePanel40.SetColumn(this.labelControl293, 2);
        this.labelControl293.Location = new System.Drawing.Point(52, 186);
        this.labelControl293.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.labelControl293.Name = "labelControl293";
        this.tablePanel40.SetRow(this.labelControl293, 9);
        this.labelControl293.Size = new System.Drawing.Size(97, 13);
        this.labelControl293.TabIndex = 3;
    }
}
}
