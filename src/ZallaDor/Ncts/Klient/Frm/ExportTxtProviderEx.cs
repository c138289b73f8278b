using System.IO;
using System.Text;
using DevExpress.XtraExport;

namespace ZallaDor.Ncts.Klient.Frm {

  /// <summary>
  /// Extends exports to Txt file - sets separator and encoding.
  /// Enables correct display of diacritics.
  /// </summary>
  internal class ExportTxtProviderEx : ExportTxtProvider {
    protected string fileName;
    /// <summary>
    /// Builds the text in memory, then writes it to the file in windows-1250.
    /// </summary>
    public ExportTxtProviderEx(string fileName) : base(new MemoryStream()) {
      this.fileName = fileName;
      // Columns are separated by semicolons.
      Separator = ";";
    }
    #region ExportProvider Members
    public override void Commit() {
      base.Commit();
      Stream.Position = 0;
      StreamReader reader = new StreamReader(Stream);
      StreamWriter writer = new StreamWriter(fileName, false, Encoding.GetEncoding("windows-1250"));
      writer.Write(reader.ReadToEnd());
      reader.Close();
      writer.Close();
    }
    #endregion
  }
}
