/*
 * Holds the picture, short and long text, action type and enabled flag of one action; Enabled
 * starts false.
 */
using meltaRex.Base.Enums;

namespace meltaRex.Base
{
    public class AkceItem
    {
        public object PicSmall;
        public object PicBig;
        public string Text;
        public string TextLong;
        public MoznostiEnum TypAkce;
        public bool Enabled = false;
    }
}
