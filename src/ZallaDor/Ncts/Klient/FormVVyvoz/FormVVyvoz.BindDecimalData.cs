/*
 * Releases the form's designer components on disposal and binds the goods-item decimal editors to
 * fields of gi.DataSource through Frm.Bind, all sharing formDataContext.
 */
namespace ZallaDor.Ncts.Klient.FormVVyvoz {
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm {
               protected override void Dispose(bool disposing) {
            // Components are disposed only on an explicit Dispose call (disposing true) and only
            // when the container exists; the base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GoodItem_BindDecimalData()
        {
            // statisticalValue, Metadata_Cena and Metadata_Dopravne pass true and cis as extra
            // arguments; the other fields use the shorter overload.
            Frm.Bind.Decimal(teGI_statisticalValue, gi.DataSource, "statisticalValue", formDataContext, true, cis);
            Frm.Bind.Decimal(teGI_Commodity_GoodsMeasure_grossMass, gi.DataSource, "Commodity_GoodsMeasure_grossMass", formDataContext);
            Frm.Bind.Decimal(teGI_Commodity_GoodsMeasure_netMass, gi.DataSource, "Commodity_GoodsMeasure_netMass", formDataContext);
            Frm.Bind.Decimal(teGI_Commodity_GoodsMeasure_supplementaryUnits, gi.DataSource, "Commodity_GoodsMeasure_supplementaryUnits", formDataContext);
            Frm.Bind.Decimal(teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity, gi.DataSource, "Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity", formDataContext);
            Frm.Bind.Decimal(teMetadata_CenaCizi, gi.DataSource, "Metadata_CenaCizi", formDataContext);
            // The last two fields go through DecimalOnLeave instead of Decimal.
            Frm.Bind.DecimalOnLeave(teMetadata_Cena, gi.DataSource, "Metadata_Cena", formDataContext, true, cis);
            Frm.Bind.DecimalOnLeave(teMetadata_Dopravne, gi.DataSource, "Metadata_Dopravne", formDataContext, true, cis);
        }
    }
}
