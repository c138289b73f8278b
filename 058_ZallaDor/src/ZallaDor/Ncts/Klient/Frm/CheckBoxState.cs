using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// Hidden is distinct from Unchecked, so a hidden box carries no checked value at all.
    /// </summary>
    public enum CheckBoxState
    {
        Checked,
        Unchecked,
        Hidden
    }
}
