/*
 * Copies house levels or single goods items from earlier declarations into the declaration passed
 * to the constructor, changing it in place. The user fills a grid bound to an in-memory table with
 * one MRN per row, plus either a house-level position (POL) or an item number (DIN). On the button
 * click the rows are processed in order: each MRN is resolved to a source declaration, the
 * matching part is deep-copied and appended, and each copied item is renumbered and linked back to
 * its source through a new previous document. A running item counter, passed by reference, keeps
 * numbering continuous across all rows, and the totals are rewritten once at the end.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    /// <summary>
    /// Dialog that copies house levels or single goods items from earlier declarations, found by
    /// MRN, into the current declaration.
    /// </summary>
    public partial class FormNacistPol : XtraForm
    {
        #region ClassMembers
        /// <summary>
        /// The caller's declaration; every change the dialog makes is applied to this object
        /// directly.
        /// </summary>
        private DovozDU dovozDU;
        private Ciselniky cis;
        private IContainer components;
        private DataSet dsData;
        /// <summary>
        /// Holds the user's entries; POL and DIN are typed int, so the casts in
        /// GetConsignmentHouseLevel read them without conversion.
        /// </summary>
        private DataTable dtList;
        private DataColumn MRN;
        private DataColumn POL;
        private DataColumn DIN;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMRN;
        private DevExpress.XtraGrid.Columns.GridColumn colPOL;
        private DevExpress.XtraGrid.Columns.GridColumn colDIN;
        private RadioGroup rgAddNotClear;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private RadioGroup rgAddMode;
        private SimpleButton btSet;
        private LabelControl lcINFO;
        private SimpleButton btClose;
        #endregion ClassMembers
        #region CTOR
        public FormNacistPol(DovozDU dovozDU, Ciselniky cis)
        {
            this.dovozDU = dovozDU;
            this.cis = cis;
            this.InitializeComponent();
        }
        #endregion CTOR
        #region Mothods
        #region btSet_Click
        /// <summary>
        /// Runs entirely on the UI thread. A row with a blank MRN, or whose POL/DIN selects
        /// nothing, is skipped without any message.
        /// </summary>
        private void btSet_Click(object sender, EventArgs e)
        {
            // Value 0 is "Přepsat": existing house levels are dropped. Because this runs before
            // the count below, item numbering then restarts at 1.
            if ((int)this.rgAddNotClear.EditValue == 0)
            {
                this.dovozDU.consignment_consignmentHouseLevel.Clear();
            }

            // Counts items already present so copied items are numbered after them.
            int counter = 0;
            // The progress denominator is taken once, before the loop, so the label reads for
            // example "3/10".
            string rowCount = this.dtList.Rows.Count.ToString();
            int itemCount = 0;

            foreach (consignmentHouseLevel houseLevel in this.dovozDU.consignment_consignmentHouseLevel)
            {
                foreach (goodsItem gI in houseLevel.goodsItem)
                {
                    // After "Přepsat" has cleared the list this stays 0, so the first copied item
                    // becomes number 1.
                    itemCount++;
                }
            }

            // Value 0 links by packages, 1 by gross mass.
            bool package = (int)this.rgAddMode.EditValue == 0;
            // On an exception, house levels already appended stay in the declaration and totals
            // are not recalculated.
            try
            {
                foreach (DataRow dr in this.dtList.Rows)
                {
                    counter++;
                    this.lcINFO.Text = counter.ToString() + "/" + rowCount;
                    // Lets the progress label repaint during the long-running loop.
                    Application.DoEvents();
                    // Rows where neither POL nor DIN is set still reach the lookup, but
                    // GetConsignmentHouseLevel then returns null.
                    if (dr["MRN"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["MRN"].ToString()))
                    {
                        string mrn = dr["MRN"].ToString().Trim();
                        // Looks up the source declaration's id by the trimmed MRN.
                        Guid? duId = Queries.DovozDUGetUUIdByMrn(mrn, new PostLineContext());
                        if (duId != Guid.Empty)
                        {
                            // Loads the full source declaration, including its house levels and
                            // items, which the copy below reads.
                            DovozDU sourceDU = Queries.DovozDUGet(duId.Value, null, true, true, "GetDovozDUDocument", null);
                            if (sourceDU != null)
                            {
                                var ChildDovozDoklad = GetConsignmentHouseLevel(dr, sourceDU);
                                if (ChildDovozDoklad != null)
                                {
                                    // Numbered from the current count, so an appended house level
                                    // follows the existing ones.
                                    ChildDovozDoklad.sequenceNumber = dovozDU.consignment_consignmentHouseLevel.Count + 1;
                                    dovozDU.consignment_consignmentHouseLevel.Add(ChildDovozDoklad);
                                    // Only the items of the copy are renumbered; the source
                                    // declaration keeps its own numbers.
                                    foreach (var gI in ChildDovozDoklad.goodsItem) 
                                    {
                                        ProcessGoodsItem(gI, sourceDU, ref itemCount, package);
                                    }

                                }
                            }
                        }
                    }
                }
                // Reached only when every row succeeded, and it covers all house levels, including
                // any kept by "Připojit".
                RecalculateTotalGrossMass();
                XtraMessageBox.Show("Načtení dokončeno.");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Načtení se nezdařilo.");
            }
        }

        /// <summary>
        /// A positive DIN takes precedence over POL. Returns null when nothing matches, and the row
        /// is then skipped.
        /// </summary>
        private consignmentHouseLevel GetConsignmentHouseLevel(DataRow dr, DovozDU du)
        {
            // A DIN of 0 or less counts as unset and falls through to POL.
            if (dr["DIN"] != DBNull.Value && (int)dr["DIN"] > 0)
            {
                int DIN = (int)dr["DIN"];

                // DIN matches the item's declaration number in the source; the first house level
                // containing it is used.
                var child = du.consignment_consignmentHouseLevel.FirstOrDefault(w => w.goodsItem.Any(v => v.declarationGoodsItemNumber == DIN));
                if (child == null)
                    return null;

                // Works on a deep copy so the source declaration is not modified; only the matched
                // item is kept.
                var houseLevel = child.DeepCopy(true);
                var sourceItem = child.goodsItem.FirstOrDefault(v => v.declarationGoodsItemNumber == DIN);
                if (sourceItem == null)
                    return null;

                var testItem = sourceItem.DeepCopy(true);
                houseLevel.goodsItem.Clear();
                houseLevel.goodsItem.Add(testItem);
                return houseLevel;
            }
            else
            {
                // POL
                if (dr["POL"] != DBNull.Value && (int)dr["POL"] > 0)
                {
                    int POL = (int)dr["POL"];
                    // A position beyond the list gives null; for example, POL 3 against a source
                    // with 2 house levels skips the row.
                    if (du.consignment_consignmentHouseLevel.Count < POL)
                        return null;

                    // POL is a 1-based position in the list, not the sequence number.
                    return du.consignment_consignmentHouseLevel[POL - 1].DeepCopy(true);
                }
            }
            return null;
        }


        /// <summary>
        /// dcSn is the running item number, shared across all rows.
        /// </summary>
        private void ProcessGoodsItem(goodsItem gi, DovozDU sourceDU, ref int dcSn, bool isPackageMode)
        {
            // Incremented before use: with 3 existing items, copied items get 4, 5 and so on.
            dcSn++;
            // Removes any previous documents carried over in the copy, so the item ends up with
            // exactly one, built below.
            gi.previousDocument.Clear();

            // The identifier takes the source item number here, before it is overwritten below, so
            // this order must be kept.
            previousDocument previousDocument = new previousDocument
            {
                sequenceNumber = 1,
                type = "337",
                referenceNumber = sourceDU.temporaryStorageOperation_MRN,
                goodsItemIdentifier = gi.declarationGoodsItemNumber
            };

            // A guarantee amount is copied only when the item has one.
            if (gi.Metadata_Zajisteni.HasValue)
            {
                previousDocument.guaranteeAmount = gi.Metadata_Zajisteni;
            }

            gi.previousDocument.Add(previousDocument);
            // For example, source item 7 becomes item 4 here, while its previous document still
            // records 7.
            gi.declarationGoodsItemNumber = dcSn;

            if (isPackageMode)
            {
                // Package lines are renumbered 1..n within this previous document.
                foreach (var package in gi.packaging)
                {
                    // Only shipping marks, count and type are carried over; the sequence number
                    // restarts at 1 for each item.
                    var testPackage = new packaging
                    {
                        sequenceNumber = previousDocument.packaging.Count + 1,
                        shippingMarks = package.shippingMarks,
                        numberOfPackages = package.numberOfPackages,
                        typeOfPackages = package.typeOfPackages
                    };
                    previousDocument.packaging.Add(testPackage);
                }
            }
            else
            {
                // In mass mode no packaging is attached, and a missing item mass is copied as an
                // empty value.
                previousDocument.grossMass = gi.weight_grossMass;
            }
        }

        /// <summary>
        /// Rewrites the totals for every house level, not only the copied ones. A missing mass
        /// counts as 0, so 10.5 and 4 with one empty item give 14.5.
        /// </summary>
        private void RecalculateTotalGrossMass()
        {
            // The declaration total is the sum of the per-house-level sums that were just written.
            decimal totalGrossMassSum = 0;
            foreach (var consignment in dovozDU.consignment_consignmentHouseLevel)
            {
                decimal houseLevelGrossMass = 0;
                foreach (var goodsItem in consignment.goodsItem)
                {
                    if (goodsItem.weight_grossMass.HasValue)
                        houseLevelGrossMass += goodsItem.weight_grossMass.Value;
                }
                // Overwrites any stored total, even for house levels left untouched by the import.
                consignment.totalGrossMass = houseLevelGrossMass;
                totalGrossMassSum += houseLevelGrossMass;
            }
            dovozDU.consignment_totalGrossMass = totalGrossMassSum;
        }

        #endregion btSet_Click
        #region InitializeComponent
        /// <summary>
        /// Releases the component container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion InitializeComponent
        /// <summary>
        /// Both radio groups start at 0 ("Přepsat" and "Nákladové kusy"), the grid appends pasted
        /// rows and shows its new-row line at the bottom, and the close button returns
        /// DialogResult.OK whether or not an import ran.
        /// </summary>
        private void InitializeComponent()
        {
            this.dsData = new DataSet();
            this.dtList = new DataTable();
            this.MRN = new DataColumn();
            this.POL = new DataColumn();
            this.DIN = new DataColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rgAddNotClear = new RadioGroup();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.rgAddMode = new RadioGroup();
            this.btSet = new SimpleButton();
            this.lcINFO = new LabelControl();
            this.btClose = new SimpleButton();
            this.dsData.BeginInit();
            this.dtList.BeginInit();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            this.rgAddNotClear.Properties.BeginInit();
            this.rgAddMode.Properties.BeginInit();
            this.SuspendLayout();
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new DataTable[1]
            {
        this.dtList
            });
            this.dtList.Columns.AddRange(new DataColumn[3]
            {
        this.MRN,
        this.POL,
        this.DIN
            });
            this.dtList.TableName = "dtList";
            this.MRN.Caption = "MRN";
            this.MRN.ColumnName = "MRN";
            this.POL.Caption = "POL";
            this.POL.ColumnName = "POL";
            this.POL.DataType = typeof(int);
            this.DIN.Caption = "DIN";
            this.DIN.ColumnName = "DIN";
            this.DIN.DataType = typeof(int);
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.DataMember = "dtList";
            this.gridControl1.DataSource = (object)this.dsData;
            this.gridControl1.Location = new Point(12, 1);
            this.gridControl1.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(430, 489);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1
            });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[3]
            {
        this.colMRN,
        this.colPOL,
        this.colDIN
            });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Append;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colMRN.FieldName = "MRN";
            this.colMRN.Name = "colMRN";
            this.colMRN.Visible = true;
            this.colMRN.VisibleIndex = 0;
            this.colMRN.Width = 219;
            this.colPOL.Caption = "DÍLČÍ ZÁSILKA";
            this.colPOL.FieldName = "POL";
            this.colPOL.Name = "colPOL";
            this.colPOL.Visible = true;
            this.colPOL.VisibleIndex = 1;
            this.colPOL.Width = 90;
            this.colDIN.Caption = "POLOŽKA DOKLADU";
            this.colDIN.FieldName = "DIN";
            this.colDIN.Name = "colDIN";
            this.colDIN.Visible = true;
            this.colDIN.VisibleIndex = 2;
            this.colDIN.Width = 90;
            this.rgAddNotClear.EditValue = (object)0;
            this.rgAddNotClear.Location = new Point(169, 505);
            this.rgAddNotClear.Name = "rgAddNotClear";
            this.rgAddNotClear.Properties.Items.AddRange(new RadioGroupItem[2]
            {
        new RadioGroupItem((object) 0, "Přepsat"),
        new RadioGroupItem((object) 1, "Připojit")
            });
            this.rgAddNotClear.Size = new Size(273, 26);
            this.rgAddNotClear.TabIndex = 1;
            this.labelControl1.Location = new Point(12, 511);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(40, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Položky:";
            this.labelControl2.Location = new Point(12, 543);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(59, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Odepisovat:";
            this.rgAddMode.EditValue = (object)0;
            this.rgAddMode.Location = new Point(169, 537);
            this.rgAddMode.Name = "rgAddMode";
            this.rgAddMode.Properties.Items.AddRange(new RadioGroupItem[2]
            {
        new RadioGroupItem((object) 0, "Nákladové kusy"),
        new RadioGroupItem((object) 1, "Hmotnost")
            });
            this.rgAddMode.Size = new Size(273, 26);
            this.rgAddMode.TabIndex = 3;
            this.btSet.Location = new Point(12, 589);
            this.btSet.Name = "btSet";
            this.btSet.Size = new Size(75, 23);
            this.btSet.TabIndex = 5;
            this.btSet.Text = "Nastavit";
            this.btSet.Click += new EventHandler(this.btSet_Click);
            this.lcINFO.Appearance.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.lcINFO.Appearance.ForeColor = Color.Blue;
            this.lcINFO.Appearance.Options.UseFont = true;
            this.lcINFO.Appearance.Options.UseForeColor = true;
            this.lcINFO.Location = new Point(116, 594);
            this.lcINFO.Margin = new Padding(2);
            this.lcINFO.Name = "lcINFO";
            this.lcINFO.Size = new Size(24, 13);
            this.lcINFO.TabIndex = 7;
            this.lcINFO.Text = "SD:/";
            this.btClose.DialogResult = DialogResult.OK;
            this.btClose.Location = new Point(367, 589);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(75, 23);
            this.btClose.TabIndex = 8;
            this.btClose.Text = "Zavřít";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(454, 624);
            this.Controls.Add((Control)this.btClose);
            this.Controls.Add((Control)this.lcINFO);
            this.Controls.Add((Control)this.btSet);
            this.Controls.Add((Control)this.labelControl2);
            this.Controls.Add((Control)this.rgAddMode);
            this.Controls.Add((Control)this.labelControl1);
            this.Controls.Add((Control)this.rgAddNotClear);
            this.Controls.Add((Control)this.gridControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNacistPol";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Načtení položek z SD";
            this.dsData.EndInit();
            this.dtList.EndInit();
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            this.rgAddNotClear.Properties.EndInit();
            this.rgAddMode.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Methods
    }
}
