namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm, System.IDisposable
    {
        private void InitializeComponentPart10()
        {
            this.tablePanel14.SetColumnSpan(this.teDV1_Importer_Address_city, 3);
            this.teDV1_Importer_Address_city.EditValue = "";
            this.teDV1_Importer_Address_city.Location = new System.Drawing.Point(127, 63);
            this.teDV1_Importer_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_Importer_Address_city.Name = "teDV1_Importer_Address_city";
            this.teDV1_Importer_Address_city.Properties.MaxLength = 35;
            this.tablePanel14.SetRow(this.teDV1_Importer_Address_city, 3);
            this.teDV1_Importer_Address_city.Size = new System.Drawing.Size(283, 14);
            this.teDV1_Importer_Address_city.TabIndex = 8;
            this.tablePanel14.SetColumn(this.labelControl262, 0);
            this.labelControl262.Location = new System.Drawing.Point(5, 26);
            this.labelControl262.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl262.Name = "labelControl262";
            this.tablePanel14.SetRow(this.labelControl262, 1);
            this.labelControl262.Size = new System.Drawing.Size(81, 13);
            this.labelControl262.TabIndex = 50;
            this.labelControl262.Text = "Identifikační číslo";
            this.tablePanel14.SetColumn(this.labelControl263, 0);
            this.labelControl263.Location = new System.Drawing.Point(5, 86);
            this.labelControl263.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl263.Name = "labelControl263";
            this.tablePanel14.SetRow(this.labelControl263, 4);
            this.labelControl263.Size = new System.Drawing.Size(19, 13);
            this.labelControl263.TabIndex = 50;
            this.labelControl263.Text = "PSČ";
            this.tablePanel14.SetColumn(this.labelControl264, 0);
            this.labelControl264.Location = new System.Drawing.Point(5, 66);
            this.labelControl264.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl264.Name = "labelControl264";
            this.tablePanel14.SetRow(this.labelControl264, 3);
            this.labelControl264.Size = new System.Drawing.Size(29, 13);
            this.labelControl264.TabIndex = 50;
            this.labelControl264.Text = "Město";
            this.tablePanel14.SetColumn(this.teDV1_Importer_identifiactionNumber, 1);
            this.tablePanel14.SetColumnSpan(this.teDV1_Importer_identifiactionNumber, 3);
            this.teDV1_Importer_identifiactionNumber.EditValue = "";
            this.teDV1_Importer_identifiactionNumber.Location = new System.Drawing.Point(127, 23);
            this.teDV1_Importer_identifiactionNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_Importer_identifiactionNumber.Name = "teDV1_Importer_identifiactionNumber";
            this.teDV1_Importer_identifiactionNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_Importer_identifiactionNumber.Properties.MaxLength = 17;
            this.tablePanel14.SetRow(this.teDV1_Importer_identifiactionNumber, 1);
            this.teDV1_Importer_identifiactionNumber.Size = new System.Drawing.Size(283, 14);
            this.teDV1_Importer_identifiactionNumber.TabIndex = 4;
            this.tablePanel14.SetColumn(this.labelControl265, 0);
            this.labelControl265.Location = new System.Drawing.Point(5, 46);
            this.labelControl265.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl265.Name = "labelControl265";
            this.tablePanel14.SetRow(this.labelControl265, 2);
            this.labelControl265.Size = new System.Drawing.Size(54, 13);
            this.labelControl265.TabIndex = 50;
            this.labelControl265.Text = "Ulice a číslo";
            this.labelControl229.Appearance.Options.UseTextOptions = true;
            this.labelControl229.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel2.SetColumn(this.labelControl229, 0);
            this.labelControl229.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl229.Location = new System.Drawing.Point(5, 9);
            this.labelControl229.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl229.Name = "labelControl229";
            this.tablePanel2.SetRow(this.labelControl229, 0);
            this.labelControl229.Size = new System.Drawing.Size(13, 5);
            this.labelControl229.TabIndex = 3;
            this.labelControl229.Text = "4.";
            this.labelControl230.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl230, 2);
            this.labelControl230.Location = new System.Drawing.Point(47, 9);
            this.labelControl230.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl230.Name = "labelControl230";
            this.tablePanel2.SetRow(this.labelControl230, 0);
            this.labelControl230.Size = new System.Drawing.Size(108, 13);
            this.labelControl230.TabIndex = 3;
            this.labelControl230.Text = "Číslo a dataum faktury";
            this.labelControl231.Appearance.Options.UseTextOptions = true;
            this.labelControl231.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel2.SetColumn(this.labelControl231, 0);
            this.labelControl231.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl231.Location = new System.Drawing.Point(5, 26);
            this.labelControl231.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl231.Name = "labelControl231";
            this.tablePanel2.SetRow(this.labelControl231, 1);
            this.labelControl231.Size = new System.Drawing.Size(13, 8);
            this.labelControl231.TabIndex = 3;
            this.labelControl231.Text = "5.";
            this.labelControl232.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl232, 1);
            this.labelControl232.Location = new System.Drawing.Point(28, 46);
            this.labelControl232.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl232.Name = "labelControl232";
            this.tablePanel2.SetRow(this.labelControl232, 2);
            this.labelControl232.Size = new System.Drawing.Size(10, 13);
            this.labelControl232.TabIndex = 3;
            this.labelControl232.Text = "a)";
            this.labelControl233.Appearance.Options.UseTextOptions = true;
            this.labelControl233.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel2.SetColumn(this.labelControl233, 0);
            this.labelControl233.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl233.Location = new System.Drawing.Point(5, 46);
            this.labelControl233.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl233.Name = "labelControl233";
            this.tablePanel2.SetRow(this.labelControl233, 2);
            this.labelControl233.Size = new System.Drawing.Size(13, 8);
            this.labelControl233.TabIndex = 3;
            this.labelControl233.Text = "7.";
            this.labelControl234.Appearance.Options.UseTextOptions = true;
            this.labelControl234.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel2.SetColumn(this.labelControl234, 0);
            this.labelControl234.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl234.Location = new System.Drawing.Point(5, 106);
            this.labelControl234.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl234.Name = "labelControl234";
            this.tablePanel2.SetRow(this.labelControl234, 5);
            this.labelControl234.Size = new System.Drawing.Size(13, 8);
            this.labelControl234.TabIndex = 3;
            this.labelControl234.Text = "8.";
            this.labelControl235.Appearance.Options.UseTextOptions = true;
            this.labelControl235.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel2.SetColumn(this.labelControl235, 0);
            this.labelControl235.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl235.Location = new System.Drawing.Point(5, 146);
            this.labelControl235.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl235.Name = "labelControl235";
            this.tablePanel2.SetRow(this.labelControl235, 7);
            this.labelControl235.Size = new System.Drawing.Size(13, 8);
            this.labelControl235.TabIndex = 3;
            this.labelControl235.Text = "9.";
            this.labelControl236.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl236, 1);
            this.labelControl236.Location = new System.Drawing.Point(28, 66);
            this.labelControl236.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl236.Name = "labelControl236";
            this.tablePanel2.SetRow(this.labelControl236, 3);
            this.labelControl236.Size = new System.Drawing.Size(10, 13);
            this.labelControl236.TabIndex = 3;
            this.labelControl236.Text = "b)";
            this.labelControl237.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl237, 1);
            this.labelControl237.Location = new System.Drawing.Point(28, 86);
            this.labelControl237.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl237.Name = "labelControl237";
            this.tablePanel2.SetRow(this.labelControl237, 4);
            this.labelControl237.Size = new System.Drawing.Size(9, 13);
            this.labelControl237.TabIndex = 3;
            this.labelControl237.Text = "c)";
            this.tablePanel2.SetColumn(this.teDV1_P10b, 3);
            this.tablePanel2.SetColumnSpan(this.teDV1_P10b, 3);
            this.teDV1_P10b.EditValue = "";
            this.teDV1_P10b.Location = new System.Drawing.Point(171, 223);
            this.teDV1_P10b.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P10b.Name = "teDV1_P10b";
            this.teDV1_P10b.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P10b.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.teDV1_P10b, 11);
            this.teDV1_P10b.Size = new System.Drawing.Size(245, 14);
            this.teDV1_P10b.TabIndex = 24;
            this.tablePanel2.SetColumn(this.teDV1_P10a, 3);
            this.tablePanel2.SetColumnSpan(this.teDV1_P10a, 3);
            this.teDV1_P10a.EditValue = "";
            this.teDV1_P10a.Location = new System.Drawing.Point(171, 203);
            this.teDV1_P10a.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P10a.Name = "teDV1_P10a";
            this.teDV1_P10a.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P10a.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.teDV1_P10a, 10);
            this.teDV1_P10a.Size = new System.Drawing.Size(245, 14);
            this.teDV1_P10a.TabIndex = 22;
            this.tablePanel2.SetColumn(this.teDV1_P05, 3);
            this.tablePanel2.SetColumnSpan(this.teDV1_P05, 3);
            this.teDV1_P05.EditValue = "";
            this.teDV1_P05.Location = new System.Drawing.Point(171, 23);
            this.teDV1_P05.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P05.Name = "teDV1_P05";
            this.teDV1_P05.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P05.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.teDV1_P05, 1);
            this.teDV1_P05.Size = new System.Drawing.Size(245, 14);
            this.teDV1_P05.TabIndex = 4;
            this.tablePanel2.SetColumn(this.teDV1_P04, 3);
            this.tablePanel2.SetColumnSpan(this.teDV1_P04, 3);
            this.teDV1_P04.EditValue = "";
            this.teDV1_P04.Location = new System.Drawing.Point(171, 3);
            this.teDV1_P04.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P04.Name = "teDV1_P04";
            this.teDV1_P04.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P04.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.teDV1_P04, 0);
            this.teDV1_P04.Size = new System.Drawing.Size(245, 14);
            this.teDV1_P04.TabIndex = 2;
            this.labelControl238.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl238, 1);
            this.labelControl238.Location = new System.Drawing.Point(28, 106);
            this.labelControl238.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl238.Name = "labelControl238";
            this.tablePanel2.SetRow(this.labelControl238, 5);
            this.labelControl238.Size = new System.Drawing.Size(10, 13);
            this.labelControl238.TabIndex = 3;
            this.labelControl238.Text = "a)";
            this.labelControl239.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl239, 1);
            this.labelControl239.Location = new System.Drawing.Point(28, 126);
            this.labelControl239.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl239.Name = "labelControl239";
            this.tablePanel2.SetRow(this.labelControl239, 6);
            this.labelControl239.Size = new System.Drawing.Size(10, 13);
            this.labelControl239.TabIndex = 3;
            this.labelControl239.Text = "b)";
            this.labelControl240.Appearance.Options.UseTextOptions = true;
            this.labelControl240.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel2.SetColumn(this.labelControl240, 0);
            this.labelControl240.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl240.Location = new System.Drawing.Point(5, 206);
            this.labelControl240.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl240.Name = "labelControl240";
            this.tablePanel2.SetRow(this.labelControl240, 10);
            this.labelControl240.Size = new System.Drawing.Size(13, 8);
            this.labelControl240.TabIndex = 3;
            this.labelControl240.Text = "10.";
            this.labelControl241.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl241, 1);
            this.labelControl241.Location = new System.Drawing.Point(28, 146);
            this.labelControl241.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl241.Name = "labelControl241";
            this.tablePanel2.SetRow(this.labelControl241, 7);
            this.labelControl241.Size = new System.Drawing.Size(10, 13);
            this.labelControl241.TabIndex = 3;
            this.labelControl241.Text = "a)";
            this.tablePanel2.SetColumn(this.labelControl243, 1);
            this.labelControl243.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl243.Location = new System.Drawing.Point(25, 203);
            this.labelControl243.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl243.Name = "labelControl243";
            this.tablePanel2.SetRow(this.labelControl243, 10);
            this.labelControl243.Size = new System.Drawing.Size(15, 14);
            this.labelControl243.TabIndex = 3;
            this.labelControl243.Text = "b)";
            this.labelControl245.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl245, 2);
            this.labelControl245.Location = new System.Drawing.Point(47, 26);
            this.labelControl245.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl245.Name = "labelControl245";
            this.tablePanel2.SetRow(this.labelControl245, 1);
            this.labelControl245.Size = new System.Drawing.Size(112, 13);
            this.labelControl245.TabIndex = 3;
            this.labelControl245.Text = "Číslo a dataum smlouvy";
            this.labelControl246.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl246, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl246, 2);
            this.labelControl246.Location = new System.Drawing.Point(47, 46);
            this.labelControl246.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl246.Name = "labelControl246";
            this.tablePanel2.SetRow(this.labelControl246, 2);
            this.labelControl246.Size = new System.Drawing.Size(184, 13);
            this.labelControl246.TabIndex = 3;
            this.labelControl246.Text = "Jsou kupující a prodávající ve SPOJENÍ";
            this.labelControl247.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl247, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl247, 2);
            this.labelControl247.Location = new System.Drawing.Point(47, 66);
            this.labelControl247.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl247.Name = "labelControl247";
            this.tablePanel2.SetRow(this.labelControl247, 3);
            this.labelControl247.Size = new System.Drawing.Size(229, 13);
            this.labelControl247.TabIndex = 3;
            this.labelControl247.Text = "OVLIVNILO toto spojení cenu dováženého zboží";
            this.labelControl248.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl248, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl248, 2);
            this.labelControl248.Location = new System.Drawing.Point(47, 86);
            this.labelControl248.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl248.Name = "labelControl248";
            this.tablePanel2.SetRow(this.labelControl248, 4);
            this.labelControl248.Size = new System.Drawing.Size(185, 13);
            this.labelControl248.TabIndex = 3;
            this.labelControl248.Text = "Je hodnota transakce VELMI BLÍZKÁ...";
            this.labelControl249.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl249, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl249, 3);
            this.labelControl249.Location = new System.Drawing.Point(47, 106);
            this.labelControl249.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl249.Name = "labelControl249";
            this.tablePanel2.SetRow(this.labelControl249, 5);
            this.labelControl249.Size = new System.Drawing.Size(277, 13);
            this.labelControl249.TabIndex = 3;
            this.labelControl249.Text = "Jsou tu OMEZENÍ, pokud jde o převod nebo pužití zboží...";
            this.labelControl250.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl250, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl250, 2);
            this.labelControl250.Location = new System.Drawing.Point(47, 126);
            this.labelControl250.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl250.Name = "labelControl250";
            this.tablePanel2.SetRow(this.labelControl250, 6);
            this.labelControl250.Size = new System.Drawing.Size(240, 13);
            this.labelControl250.TabIndex = 3;
            this.labelControl250.Text = "Jsou prodej nebo cena podrobeny PODMÍNKÁM...";
            this.labelControl251.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl251, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl251, 2);
            this.labelControl251.Location = new System.Drawing.Point(47, 146);
            this.labelControl251.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl251.Name = "labelControl251";
            this.tablePanel2.SetRow(this.labelControl251, 7);
            this.labelControl251.Size = new System.Drawing.Size(199, 13);
            this.labelControl251.TabIndex = 3;
            this.labelControl251.Text = "Musí kupující uhradit LICENČNÍ POPLATKY";
            this.labelControl244.Appearance.Options.UseTextOptions = true;
            this.labelControl244.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel2.SetColumn(this.labelControl244, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl244, 2);
            this.labelControl244.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl244.Location = new System.Drawing.Point(47, 186);
            this.labelControl244.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl244.Name = "labelControl244";
            this.tablePanel2.SetRow(this.labelControl244, 9);
            this.labelControl244.Size = new System.Drawing.Size(237, 8);
            this.labelControl244.TabIndex = 3;
            this.labelControl244.Text = "...PRODEJE, PŘEVODU, POUŽITÍ";
            this.labelControl256.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl256, 1);
            this.labelControl256.Location = new System.Drawing.Point(28, 166);
            this.labelControl256.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl256.Name = "labelControl256";
            this.tablePanel2.SetRow(this.labelControl256, 8);
            this.labelControl256.Size = new System.Drawing.Size(10, 13);
            this.labelControl256.TabIndex = 3;
            this.labelControl256.Text = "b)";
            this.labelControl257.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl257, 2);
            this.tablePanel2.SetColumnSpan(this.labelControl257, 2);
            this.labelControl257.Location = new System.Drawing.Point(47, 166);
            this.labelControl257.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl257.Name = "labelControl257";
            this.tablePanel2.SetRow(this.labelControl257, 8);
            this.labelControl257.Size = new System.Drawing.Size(205, 13);
            this.labelControl257.TabIndex = 3;
            this.labelControl257.Text = "Je prodej podmíněn ujednávím o výnosu...";
            this.labelControl258.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl258, 2);
            this.labelControl258.Location = new System.Drawing.Point(47, 206);
            this.labelControl258.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl258.Name = "labelControl258";
            this.tablePanel2.SetRow(this.labelControl258, 10);
            this.labelControl258.Size = new System.Drawing.Size(31, 13);
            this.labelControl258.TabIndex = 3;
            this.labelControl258.Text = "Jméno";
            this.labelControl259.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl259, 2);
            this.labelControl259.Location = new System.Drawing.Point(47, 226);
            this.labelControl259.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl259.Name = "labelControl259";
            this.tablePanel2.SetRow(this.labelControl259, 11);
            this.labelControl259.Size = new System.Drawing.Size(34, 13);
            this.labelControl259.TabIndex = 3;
            this.labelControl259.Text = "Funkce";
            this.tablePanel2.SetColumn(this.ceDV1_P07a, 5);
            this.ceDV1_P07a.Location = new System.Drawing.Point(361, 43);
            this.ceDV1_P07a.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceDV1_P07a.Name = "ceDV1_P07a";
            this.ceDV1_P07a.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceDV1_P07a.Properties.Appearance.Options.UseForeColor = true;
            this.ceDV1_P07a.Properties.Caption = "(NE)";
            this.tablePanel2.SetRow(this.ceDV1_P07a, 2);
            this.ceDV1_P07a.Size = new System.Drawing.Size(58, 14);
            this.ceDV1_P07a.TabIndex = 8;
            this.tablePanel2.SetColumn(this.ceDV1_P07b, 5);
            this.ceDV1_P07b.Location = new System.Drawing.Point(361, 63);
            this.ceDV1_P07b.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceDV1_P07b.Name = "ceDV1_P07b";
            this.ceDV1_P07b.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceDV1_P07b.Properties.Appearance.Options.UseForeColor = true;
            this.ceDV1_P07b.Properties.Caption = "(NE)";
            this.tablePanel2.SetRow(this.ceDV1_P07b, 3);
            this.ceDV1_P07b.Size = new System.Drawing.Size(58, 14);
            this.ceDV1_P07b.TabIndex = 10;
            this.tablePanel2.SetColumn(this.ceDV1_P07c, 5);
            this.ceDV1_P07c.Location = new System.Drawing.Point(361, 83);
            this.ceDV1_P07c.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceDV1_P07c.Name = "ceDV1_P07c";
            this.ceDV1_P07c.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceDV1_P07c.Properties.Appearance.Options.UseForeColor = true;
            this.ceDV1_P07c.Properties.Caption = "(NE)";
            this.tablePanel2.SetRow(this.ceDV1_P07c, 4);
            this.ceDV1_P07c.Size = new System.Drawing.Size(58, 14);
            this.ceDV1_P07c.TabIndex = 12;
            this.tablePanel2.SetColumn(this.ceDV1_P08a, 5);
            this.ceDV1_P08a.Location = new System.Drawing.Point(361, 103);
            this.ceDV1_P08a.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceDV1_P08a.Name = "ceDV1_P08a";
            this.ceDV1_P08a.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceDV1_P08a.Properties.Appearance.Options.UseForeColor = true;
            this.ceDV1_P08a.Properties.Caption = "(NE)";
            this.tablePanel2.SetRow(this.ceDV1_P08a, 5);
            this.ceDV1_P08a.Size = new System.Drawing.Size(58, 14);
            this.ceDV1_P08a.TabIndex = 14;
            this.tablePanel2.SetColumn(this.ceDV1_P08b, 5);
            this.ceDV1_P08b.Location = new System.Drawing.Point(361, 123);
            this.ceDV1_P08b.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceDV1_P08b.Name = "ceDV1_P08b";
            this.ceDV1_P08b.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceDV1_P08b.Properties.Appearance.Options.UseForeColor = true;
            this.ceDV1_P08b.Properties.Caption = "(NE)";
            this.tablePanel2.SetRow(this.ceDV1_P08b, 6);
            this.ceDV1_P08b.Size = new System.Drawing.Size(58, 14);
            this.ceDV1_P08b.TabIndex = 16;
            this.tablePanel2.SetColumn(this.ceDV1_P09a, 5);
            this.ceDV1_P09a.Location = new System.Drawing.Point(361, 143);
            this.ceDV1_P09a.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceDV1_P09a.Name = "ceDV1_P09a";
            this.ceDV1_P09a.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceDV1_P09a.Properties.Appearance.Options.UseForeColor = true;
            this.ceDV1_P09a.Properties.Caption = "(NE)";
            this.tablePanel2.SetRow(this.ceDV1_P09a, 7);
            this.ceDV1_P09a.Size = new System.Drawing.Size(58, 14);
            this.ceDV1_P09a.TabIndex = 18;
            this.tablePanel2.SetColumn(this.ceDV1_P09b, 5);
            this.ceDV1_P09b.Location = new System.Drawing.Point(361, 163);
            this.ceDV1_P09b.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceDV1_P09b.Name = "ceDV1_P09b";
            this.ceDV1_P09b.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceDV1_P09b.Properties.Appearance.Options.UseForeColor = true;
            this.ceDV1_P09b.Properties.Caption = "(NE)";
            this.tablePanel2.SetRow(this.ceDV1_P09b, 8);
            this.ceDV1_P09b.Size = new System.Drawing.Size(58, 14);
            this.ceDV1_P09b.TabIndex = 20;
            this.labelControl266.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel2.SetColumn(this.labelControl266, 2);
            this.labelControl266.Location = new System.Drawing.Point(47, 465);
            this.labelControl266.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl266.Name = "labelControl266";
            this.tablePanel2.SetRow(this.labelControl266, 13);
            this.labelControl266.Size = new System.Drawing.Size(61, 13);
            this.labelControl266.TabIndex = 3;
            this.labelControl266.Text = "Směnný kurz";
            this.tablePanel2.SetColumn(this.teDV1_P11bER, 3);
            this.teDV1_P11bER.EditValue = "";
            this.teDV1_P11bER.Location = new System.Drawing.Point(171, 462);
            this.teDV1_P11bER.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDV1_P11bER.Name = "teDV1_P11bER";
            this.teDV1_P11bER.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDV1_P11bER.Properties.MaxLength = 17;
            this.tablePanel2.SetRow(this.teDV1_P11bER, 13);
            this.teDV1_P11bER.Size = new System.Drawing.Size(113, 14);
            this.teDV1_P11bER.TabIndex = 28;
            this.tablePanel2.SetColumn(this.labelControl315, 1);
            this.labelControl315.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl315.Location = new System.Drawing.Point(25, 462);
            this.labelControl315.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl315.Name = "labelControl315";
            this.tablePanel2.SetRow(this.labelControl315, 13);
            this.labelControl315.Size = new System.Drawing.Size(15, 14);
            this.labelControl315.TabIndex = 3;
            this.labelControl315.Text = "b)";
            this.tabGoodsShipment.Controls.Add(this.tablePanel_GoodsShipment);
            this.tabGoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabGoodsShipment.Name = "tabGoodsShipment";
            this.tabGoodsShipment.Size = new System.Drawing.Size(1274, 581);
            this.tabGoodsShipment.Text = "Zásilka zboží";
            this.tablePanel_GoodsShipment.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),});
            this.tablePanel_GoodsShipment.Controls.Add(this.ucGoodsShipmentItem);
            this.tablePanel_GoodsShipment.Controls.Add(this.ucGoodsShipment);
            this.tablePanel_GoodsShipment.Controls.Add(this.tcGoodsShipment);
            this.tablePanel_GoodsShipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel_GoodsShipment.Location = new System.Drawing.Point(0, 0);
            this.tablePanel_GoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel_GoodsShipment.Name = "tablePanel_GoodsShipment";
            this.tablePanel_GoodsShipment.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12.77F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.23F)});
            this.tablePanel_GoodsShipment.Size = new System.Drawing.Size(1274, 581);
            this.tablePanel_GoodsShipment.TabIndex = 0;
            this.ucGoodsShipmentItem.Ciselniky = null;
            this.tablePanel_GoodsShipment.SetColumn(this.ucGoodsShipmentItem, 1);
            this.ucGoodsShipmentItem.DataContext = null;
            this.ucGoodsShipmentItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodsShipmentItem.HeaderText = "POLOŽKA ZBOŽÍ";
            this.ucGoodsShipmentItem.ItemNumberColumnName = "goodsItemNumber";
            this.ucGoodsShipmentItem.Items = null;
            this.ucGoodsShipmentItem.Location = new System.Drawing.Point(638, 3);
            this.ucGoodsShipmentItem.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucGoodsShipmentItem.MaxItemsCount = 999;
            this.ucGoodsShipmentItem.Name = "ucGoodsShipmentItem";
            this.ucGoodsShipmentItem.ParentItems = null;
            this.tablePanel_GoodsShipment.SetRow(this.ucGoodsShipmentItem, 0);
            this.ucGoodsShipmentItem.ServerConnection = null;
            this.ucGoodsShipmentItem.ShowExtraButtons = true;
            this.ucGoodsShipmentItem.ShowImportPDButton = false;
            this.ucGoodsShipmentItem.Size = new System.Drawing.Size(635, 137);
            this.ucGoodsShipmentItem.TabIndex = 4;
            this.ucGoodsShipmentItem.UzivatelskeCiselniky = null;
            this.ucGoodsShipment.Ciselniky = null;
            this.tablePanel_GoodsShipment.SetColumn(this.ucGoodsShipment, 0);
            this.ucGoodsShipment.DataContext = null;
            this.ucGoodsShipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodsShipment.HeaderText = "ZÁSILKA ZBOŽÍ";
            this.ucGoodsShipment.ItemNumberColumnName = "sequenceNumber";
            this.ucGoodsShipment.Items = null;
            this.ucGoodsShipment.ItemsUserControl = null;
            this.ucGoodsShipment.Location = new System.Drawing.Point(1, 3);
            this.ucGoodsShipment.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucGoodsShipment.MaxItemsCount = 999;
            this.ucGoodsShipment.Name = "ucGoodsShipment";
            this.tablePanel_GoodsShipment.SetRow(this.ucGoodsShipment, 0);
            this.ucGoodsShipment.ServerConnection = null;
            this.ucGoodsShipment.ShowExtraButtons = false;
            this.ucGoodsShipment.ShowImportPDButton = false;
            this.ucGoodsShipment.Size = new System.Drawing.Size(635, 137);
            this.ucGoodsShipment.TabIndex = 2;
            this.ucGoodsShipment.UzivatelskeCiselniky = null;
            this.tablePanel_GoodsShipment.SetColumn(this.tcGoodsShipment, 0);
            this.tablePanel_GoodsShipment.SetColumnSpan(this.tcGoodsShipment, 2);
            this.tcGoodsShipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGoodsShipment.Location = new System.Drawing.Point(2, 146);
            this.tcGoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tcGoodsShipment.Name = "tcGoodsShipment";
            this.tablePanel_GoodsShipment.SetRow(this.tcGoodsShipment, 1);
            this.tcGoodsShipment.SelectedTabPage = this.tabGoodsShipment_GoodsShipment;
            this.tcGoodsShipment.Size = new System.Drawing.Size(1270, 432);
            this.tcGoodsShipment.TabIndex = 6;
            this.tcGoodsShipment.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGoodsShipment_GoodsShipment,
            this.tabGoodsShipmnet_Parties,
            this.tabGoodsShipmnet_LocationOfGoods,
            this.tabGoodsShipment_GoodsShipmentItem,
            this.tabGoodsShipment_GoodsShipmentItem2,
            this.tabGoodsShipment_GoodsShipmentItem_DV1,
            this.tabGoodsShipment_GoodsShipmentItem_Parties});
            this.tabGoodsShipment_GoodsShipment.Controls.Add(this.tablePanelGoodsShipment);
            this.tabGoodsShipment_GoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabGoodsShipment_GoodsShipment.Name = "tabGoodsShipment_GoodsShipment";
            this.tabGoodsShipment_GoodsShipment.Size = new System.Drawing.Size(1268, 407);
            this.tabGoodsShipment_GoodsShipment.Text = "Zásilka zboží";
            this.tablePanelGoodsShipment.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanelGoodsShipment.Controls.Add(this.tablePanelGoodsShipmentCol1);
            this.tablePanelGoodsShipment.Controls.Add(this.tablePanelGoodsShipmentCol2);
            this.tablePanelGoodsShipment.Controls.Add(this.tablePanelGoodsShipmentCol3);
            this.tablePanelGoodsShipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelGoodsShipment.Location = new System.Drawing.Point(0, 0);
            this.tablePanelGoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelGoodsShipment.Name = "tablePanelGoodsShipment";
            this.tablePanelGoodsShipment.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanelGoodsShipment.Size = new System.Drawing.Size(1268, 407);
            this.tablePanelGoodsShipment.TabIndex = 0;
            this.tablePanelGoodsShipment.SetColumn(this.tablePanelGoodsShipmentCol1, 0);
            this.tablePanelGoodsShipmentCol1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 19.73F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10.27F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.ceConsignment_containerIndicator);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.teConsignment_grossMass);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.grcWarehouse);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.groupControl1);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.tetotalAmountInvoiced);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.gcnatureOfTransaction);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl59);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl60);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl61);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl62);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl63);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.dedateOfAcceptance);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.gcinvoiceCurrency);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.teexchangeRate);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl82);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.gcCountryOfDispatch_countryOfDispatch);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl311);
            this.tablePanelGoodsShipmentCol1.Controls.Add(this.labelControl312);
            this.tablePanelGoodsShipmentCol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelGoodsShipmentCol1.Location = new System.Drawing.Point(2, 3);
            this.tablePanelGoodsShipmentCol1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelGoodsShipmentCol1.Name = "tablePanelGoodsShipmentCol1";
            this.tablePanelGoodsShipment.SetRow(this.tablePanelGoodsShipmentCol1, 0);
        }
    }
}
