using System.Drawing;

namespace ZallaDor.Framework.Design.Images
{
    /// <summary>
    ///   IMessageBoxImages - Required Images For The MessageBoxAttachedDialog Class To Work. These Same Images Are Also Maintained In ICommonImages Also.
    /// </summary>
    public interface IMessageBoxImages
    {
        #region Icons based on Journey 3

        /// <summary>
        ///   Okay/FirstButton
        /// </summary>
        Image Okay { get; }

        /// <summary>
        ///   MessageBoxIcon.Information
        /// </summary>
        Image Information { get; }

        /// <summary>
        ///   MessageBoxIcon.Question
        /// </summary>
        Image Question { get; }

        /// <summary>
        ///   Warning
        /// </summary>
        Image Warning { get; }

        /// <summary>
        ///   MessageBoxIcon.Warning
        /// </summary>
        Image Error { get; }

        /// <summary>
        ///   MessageBoxIcon.Error
        /// </summary>
        Image FatalError { get; }

        #endregion //Icons based on Journey 3
    }
}
