/*
 * The base HTML exporter writes into a memory stream. Commit then copies that output line by line
 * to fileName in windows-1250, inserting the meta tag after the first "<head>" (matched
 * case-insensitively).
 */
using System;
using System.IO;
using System.Text;
using DevExpress.XtraExport;

namespace ZallaDor.Ncts.Klient.Frm {

  /// <summary>
  /// Extende eport do Html o definici meta tagu Content-Type.
  /// Defaultni nastaveni tagu "Content-Type" je "text/html; charset=utf-8", tento export provider nastavi content="text/html; charset=windows-1250".
  /// Diky tomu je mozne v Internet Exploreru spravne zobrazit diakritiku.
  /// </summary>
  internal class ExportHtmlProviderEx : ExportHtmlProvider {
    protected string fileName;
    protected string htmlTitle;
    public ExportHtmlProviderEx(string fileName, string htmlTitle) : base(new MemoryStream()) {
      this.fileName = fileName;
      this.htmlTitle = htmlTitle;
    }
    #region ExportProvider Members
    public override void Commit() {
      base.Commit();
      // Rewinds the stream so reading starts at the beginning of what the base exporter wrote.
      Stream.Position = 0;
      bool headReplaced = false;
      bool titleReplaced = false;
      StreamReader reader = new StreamReader(Stream);
      StreamWriter writer = new StreamWriter(fileName, false, Encoding.GetEncoding("windows-1250"));
      while (reader.Peek() >= 0) {
        string row = reader.ReadLine();
        if (!headReplaced) {
          int headStartTagStart = row.ToLower().IndexOf("<head>");
          if (headStartTagStart >= 0) {
            row = row.Insert(headStartTagStart + "<head>".Length, Environment.NewLine + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
            headReplaced = true;
          }
        }
        else if (!titleReplaced) {
          // The title is searched only on lines after the one holding "<head>", and is replaced
          // only when both its tags share a line. For "<title>Grid</title>" and htmlTitle
          // "Report", the line becomes "<title>Report</title>".
          int titleStartTagStart = row.ToLower().IndexOf("<title>");
          int titleEndTagStart = row.ToLower().IndexOf("</title>");
          if (titleStartTagStart >= 0 && titleEndTagStart >= 0) {
            row = row.Remove(titleStartTagStart + "<title>".Length, titleEndTagStart - (titleStartTagStart + "<title>".Length));
            row = row.Insert(titleStartTagStart + "<title>".Length, htmlTitle);
            titleReplaced = true;
          }
        }

        writer.WriteLine(row);
      }
      reader.Close();
      writer.Close();
    }
    #endregion
  }
}
