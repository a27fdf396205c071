/*
 * Contract for a named value with description, copy, share and reinitialise actions.
 */
using Android.OS;

namespace DeviceID
{
    public interface IOptionItem
    {
        string OptionName { get; }

        string OptionValue { get; }

        void OnClickShowDesc();

        void OnClickButtonCopy();

        void OnClickButtonShare();

        void ReinitValue();
    }
}
