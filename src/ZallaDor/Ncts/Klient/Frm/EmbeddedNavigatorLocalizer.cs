/*
 * A localizer that replaces only the embedded navigator's page-info text with the format given to
 * its constructor. Every other string comes from the base class.
 */
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.Frm {
  internal class EmbeddedNavigatorLocalizer : Localizer {
    private string stringFormat;
    public EmbeddedNavigatorLocalizer(string stringFormat) {
      this.stringFormat = stringFormat;
    }

    public override string GetLocalizedString(StringId stringId) {
      switch (stringId) {
        case StringId.EmbeddingNavigatorPageInfo:
          return stringFormat;
        default:
          return base.GetLocalizedString(stringId);
      }
    }
  }
}
