/*
 * Declares the delegate type that ForwardEvent subscribers must match.
 */
using System;
using ZallaDor.DokladyCommon.Modely;

namespace ZallaDor.Ncts.Klient
{
    public delegate void ForwardEventHandler(EventArgs ea);
}
