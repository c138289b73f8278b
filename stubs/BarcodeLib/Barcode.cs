// Stands in for BarcodeLib.Barcode, BarcodeLib.TYPE and BarcodeLib.AlignmentPositions (BarcodeLib
// barcode images): draws the barcode with ZXing.Net at the size and colours set.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ZXing;
using ZXing.OneD;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE
    {
        CODE128B
    }

    public enum AlignmentPositions
    {
        CENTER
    }

    public class Barcode
    {
        public bool IncludeLabel { get; set; }
        /// <summary>
        /// Encode never reads Alignment, so it does not change where the bars sit in the image,
        /// unlike BarcodeLib, which positions the barcode by it.
        /// </summary>
        public AlignmentPositions Alignment { get; set; }
        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;
        public RotateFlipType RotateFlipType { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public ImageFormat ImageFormat { get; set; } = ImageFormat.Png;

        public Image Encode(TYPE type, string data)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new Code128EncodingOptions
                {
                    Width = Width,
                    Height = Height,
                    Margin = 0,
                    PureBarcode = !IncludeLabel,
                    ForceCodesetB = type == TYPE.CODE128B
                },
                Renderer = new BitmapRenderer { Background = BackColor, Foreground = ForeColor }
            };
            Bitmap drawn = writer.Write(data);
            drawn.RotateFlip(RotateFlipType);
            var stream = new MemoryStream();
            drawn.Save(stream, ImageFormat);
            drawn.Dispose();
            stream.Position = 0;
            return Image.FromStream(stream);
        }
    }
}
