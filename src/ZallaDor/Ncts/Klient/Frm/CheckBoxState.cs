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
        Hidden,

        // Names the callers use; a name that means an existing value repeats it.
        AddRemove,
        Always,
        CheckBox,
        Disabled,
        FullShipment,
        Indeterminate,
        IndeterminateDisabled,
        InitialState,
        Primary,
        State0,
        ThreeStates,
        Visible,
        checkBoxes,
        HideHeaderCheckBox = Hidden,
        Hided = Hidden,
        Invisible = Hidden,
        NoCheckBox = Hidden,
        None = Hidden
    }
}
