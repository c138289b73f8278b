namespace ZallaDor.Framework.Win.Properties
{
    /// <summary>
    /// The texts the splash screen and the message form read (the part's resource file is not in the first commit).
    /// </summary>
    internal static class Resources
    {
        internal static string FormMessageTitleInformation { get { return "Informace"; } }
        internal static string FormMessageTitleWarning { get { return "Upozornění"; } }
        internal static string FormMessageTitleError { get { return "Chyba"; } }
        internal static string FormMessageTitleFatal { get { return "Závažná chyba"; } }
        internal static string FormMessageClose { get { return "Zavřít"; } }
        internal static string FormSplashVersion { get { return "Verze {0}"; } }
        internal static string FormSplashCopyright { get { return "Copyright © {0}"; } }
        internal static string ProgramErrorUnknownCase { get { return "Neošetřená hodnota {0}: {1}"; } }
    }
}
