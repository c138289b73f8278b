using System.Drawing;

namespace ZallaDor.Framework.Design.Images
{
    /// <summary>
    /// The image sets the forms read. The art is not in the first commit: each image is a blank placeholder.
    /// </summary>
    public static class ImageManager
    {
        public static readonly IMessageBoxImages MessageBox64 = new BlankMessageBoxImages(64);

        private class BlankMessageBoxImages : IMessageBoxImages
        {
            private readonly int size;

            public BlankMessageBoxImages(int size)
            {
                this.size = size;
            }

            private Image Blank()
            {
                return new Bitmap(size, size);
            }

            public Image Okay { get { return Blank(); } }
            public Image Information { get { return Blank(); } }
            public Image Question { get { return Blank(); } }
            public Image Warning { get { return Blank(); } }
            public Image Error { get { return Blank(); } }
            public Image FatalError { get { return Blank(); } }
        }
    }
}
