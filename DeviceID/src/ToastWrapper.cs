/*
 * Shows short toasts for an activity, cancelling the previous one so each new message replaces it.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace DeviceID
{
    public class ToastWrapper
    {
        private readonly Activity _activity;

        /// <summary>
        /// Null until the first ShowToast call.
        /// </summary>
        private Toast _currentToast;

        public ToastWrapper(Activity activity)
        {
            _activity = activity;
            _currentToast = null;
        }

        public Toast ShowToast(string text)
        {
            // Without this, rapid calls would queue toasts one after another.
            CancelToast();
            _currentToast = Toast.MakeText(_activity, text, ToastLength.Short);
            _currentToast.Show();
            return _currentToast;
        }

        /// <summary>
        /// Cancel last showed toasts.
        /// </summary>
        public void CancelToast()
        {
            _currentToast?.Cancel();
        }
    }
}
