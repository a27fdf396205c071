using System;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;

namespace DeviceID
{
    /// <summary>
    /// One row of the main list: a name, the value that its extractor call gives, and buttons to
    /// copy and share the value. Tapping the name shows what the value is.
    /// </summary>
    public sealed class OptionItem : IOptionItem
    {
        private readonly MainActivity _activity;
        private readonly LocalString _description;
        private readonly Func<Task<string>> _getValue;
        private readonly TextView _valueView;

        public string OptionName { get; }

        public string OptionValue { get; private set; }

        public OptionItem(MainActivity activity, ViewGroup list, string name, LocalString description, Func<Task<string>> getValue)
        {
            _activity = activity;
            _description = description;
            _getValue = getValue;
            OptionName = name;

            View row = activity.LayoutInflater.Inflate(Resource.Layout.OptionItem, list, false);
            list.AddView(row);
            TextView nameView = row.FindViewById<TextView>(Resource.Id.name);
            nameView.Text = name;
            nameView.Click += (sender, e) => OnClickShowDesc();
            _valueView = row.FindViewById<TextView>(Resource.Id.value);
            Button copyButton = row.FindViewById<Button>(Resource.Id.copy);
            copyButton.Text = Localization.Instance().GetStringLocal(LocalString.COPYBUTTON);
            copyButton.Click += (sender, e) => OnClickButtonCopy();
            Button shareButton = row.FindViewById<Button>(Resource.Id.share);
            shareButton.Text = Localization.Instance().GetStringLocal(LocalString.SHAREBUTTON);
            shareButton.Click += (sender, e) => OnClickButtonShare();

            ReinitValue();
        }

        public void OnClickShowDesc()
        {
            _activity.ToastWrapper.ShowToast(Localization.Instance().GetStringLocal(_description));
        }

        public void OnClickButtonCopy()
        {
            _activity.ClipBoard.CopyToClipboard(OptionName, OptionValue);
        }

        public void OnClickButtonShare()
        {
            _activity.Share.ShareToSocialNet(OptionValue);
        }

        /// <summary>
        /// Loads the value again and shows it once it comes back.
        /// </summary>
        public async void ReinitValue()
        {
            OptionValue = await _getValue();
            _valueView.Text = OptionValue;
        }
    }
}
