/*
 * Declares a login that returns a connection, and combinable list filter flags.
 */
using System;
using ZallaDor.DataTypes;
using ZallaDor.DokladyCommon.Modely;

namespace ZallaDor.Ncts.Klient
{
    public interface IAppServer
    {
        IAppServerConnection Login(string Name, string Password);
    }
    /// <summary>
    /// Each value is a distinct bit, so filters combine, for example Vlastní | Pracoviště gives 6.
    /// </summary>
    [Flags]
    public enum FiltrSeznamu : int
    {
        Aktivní = 1,
        Vlastní = 2,
        Pracoviště = 4,
        Vše = 8
    }
}
