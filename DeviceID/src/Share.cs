/*
 * Passes text to other apps by starting an implicit send intent from the activity given at
 * construction.
 */
using Android.App;
using Android.Content;

namespace DeviceID
{
    public class Share
    {
        private readonly Activity _mainActivity;

        public Share(Activity activity) { _mainActivity = activity; }

        public void ShareToSocialNet(string dataToshare)
        {
            Intent send_intent = new Intent();
            send_intent.SetAction(Intent.ActionSend);
            send_intent.PutExtra(Intent.ExtraText, dataToshare);
            // The plain-text type lets Android match any app that accepts shared text.
            send_intent.SetType("text/plain");
            _mainActivity.StartActivity(send_intent);
        }
    }
}
