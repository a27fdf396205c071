using Android.App;
using Android.Content;

namespace DeviceID
{
    /// <summary>
    /// Gives the text of a LocalString from the app's string resource of the same name, so the
    /// resource folders of each locale translate it.
    /// </summary>
    public sealed class Localization
    {
        private static readonly Localization _instance = new Localization();

        private Localization()
        {
        }

        public static Localization Instance()
        {
            return _instance;
        }

        public string GetStringLocal(LocalString key)
        {
            Context context = Application.Context;
            return context.Resources.GetString(context.Resources.GetIdentifier(key, "string", context.PackageName));
        }
    }
}
