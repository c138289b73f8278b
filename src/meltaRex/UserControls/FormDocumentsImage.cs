/*
 * Modal dialog for one document copy. The chosen file's bytes and upper-cased extension are
 * written straight into the DocumentsImage being edited, and the file's name and size go into the
 * dictionary the caller shares. The constructor keeps the original content, file type and
 * dictionary entry so that Storno can restore them. Uložit keeps whatever the object now holds,
 * and it stays disabled until the copy has content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace meltaRex.UserControls
{
    /// <summary>
    /// Modal editor of one document copy (DocumentsImageControl's row): the file chosen here becomes the copy's
    /// content and file type, and its name and size go into the shared FileInfos. Storno puts an existing copy back.
    /// </summary>
    public class FormDocumentsImage : XtraForm
    {
        public DocumentsImage Data { get; set; }

        /// <summary>
        /// Shared with the caller and keyed by the DocumentsImage object itself. It may be null,
        /// and then file names are neither shown nor recorded.
        /// </summary>
        private readonly Dictionary<DocumentsImage, DocumentFileInfo> _fileInfos;
        /// <summary>
        /// The original references are kept at construction. Only Storno puts them back.
        /// </summary>
        private readonly byte[] _backupImage;
        private readonly string _backupFileType;
        private readonly DocumentFileInfo _backupFileInfo;

        private readonly LabelControl lblSoubor = new LabelControl();
        private readonly SimpleButton btVybrat = new SimpleButton();
        private readonly SimpleButton btUlozit = new SimpleButton();
        private readonly SimpleButton btStorno = new SimpleButton();

        public FormDocumentsImage(DocumentsImage data, Ciselniky cis, bool isNew = true, Dictionary<DocumentsImage, DocumentFileInfo> fileInfos = null)
        {
            Data = data;
            _fileInfos = fileInfos;
            _backupImage = data.documentImage;
            _backupFileType = data.fileType;
            if (fileInfos != null)
                fileInfos.TryGetValue(data, out _backupFileInfo);

            Text = "Kopie dokumentu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(460, 100);
            lblSoubor.SetBounds(12, 16, 320, 20);
            btVybrat.SetBounds(340, 12, 108, 23);
            btUlozit.SetBounds(240, 64, 100, 23);
            btStorno.SetBounds(348, 64, 100, 23);
            btVybrat.Text = "Vybrat soubor";
            btUlozit.Text = "Uložit";
            btStorno.Text = "Storno";
            btUlozit.DialogResult = DialogResult.OK;
            btStorno.DialogResult = DialogResult.Cancel;
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            Controls.AddRange(new Control[] { lblSoubor, btVybrat, btUlozit, btStorno });
            ZobrazSoubor();

            btVybrat.Click += btVybrat_Click;
            btStorno.Click += btStorno_Click;
        }

        private void ZobrazSoubor()
        {
            DocumentFileInfo info = null;
            if (_fileInfos != null)
                _fileInfos.TryGetValue(Data, out info);
            // Shows, for example, "scan.pdf (20480 B)". Without a dictionary entry the label reads
            // "not selected", even when the copy already holds content.
            lblSoubor.Text = info != null ? string.Format("{0} ({1} B)", info.FileName, info.FileSizeBytes) : "Soubor není vybrán";
            // Uložit is enabled only once the copy has bytes, so an empty copy cannot be
            // confirmed.
            btUlozit.Enabled = Data.documentImage != null;
        }

        private void btVybrat_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { CheckFileExists = true, Title = "Kopie dokumentu" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // The object changes immediately, before the user confirms. Only Storno undoes the
                // change.
                Data.documentImage = File.ReadAllBytes(dlg.FileName);
                // "scan.pdf" gives "PDF". A file without an extension gives an empty file type.
                Data.fileType = Path.GetExtension(dlg.FileName).TrimStart('.').ToUpperInvariant();
                if (_fileInfos != null)
                    _fileInfos[Data] = new DocumentFileInfo { FileName = Path.GetFileName(dlg.FileName), FileSizeBytes = Data.documentImage.LongLength };
            }
            ZobrazSoubor();
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // Esc also reaches this handler, because btStorno is the form's CancelButton.
            Data.documentImage = _backupImage;
            Data.fileType = _backupFileType;
            if (_fileInfos == null)
                return;
            // An entry that existed before is restored. Otherwise the entry added by choosing a
            // file is removed, so the dictionary looks as it did when the dialog opened.
            if (_backupFileInfo != null)
                _fileInfos[Data] = _backupFileInfo;
            else
                _fileInfos.Remove(Data);
        }
    }
}
