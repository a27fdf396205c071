/*
 * Defines a closed set of keys, one static instance per key, each converting to its text through
 * the implicit operator or ToString. The private constructor takes that text from
 * CallerMemberName, so the compiler supplies each field's own name at its initializer and no name
 * is written twice. Since no other code can create an instance, these fields are the only keys
 * there are, and renaming a field renames the key that resource and preference lookups use.
 */
using System.Runtime.CompilerServices;

namespace DeviceID
{
    /// <summary>
    /// The key of a text or stored value. Each member reads as its own name, which is both the
    /// string resource of that name and the preferences key.
    /// </summary>
    public sealed class LocalString
    {
        /// <summary>
        /// The field name is the key: Localization looks up the string resource of exactly this
        /// name, so ARCH reads the resource named ARCH in the app's R class, and a renamed field
        /// needs its resource renamed too.
        /// </summary>
        public static readonly LocalString ARCH = new LocalString();
        public static readonly LocalString COPY = new LocalString();
        public static readonly LocalString CORES = new LocalString();
        public static readonly LocalString DENSITY = new LocalString();
        public static readonly LocalString DIAGONAL = new LocalString();
        public static readonly LocalString GLEXTENSIONS = new LocalString();
        public static readonly LocalString GLRENDERER = new LocalString();
        public static readonly LocalString GLVENDOR = new LocalString();
        public static readonly LocalString GPUEXT = new LocalString();
        public static readonly LocalString GPUGL = new LocalString();
        public static readonly LocalString GPUINFO = new LocalString();
        public static readonly LocalString GPUREND = new LocalString();
        public static readonly LocalString MODEL = new LocalString();
        public static readonly LocalString MULTITOUCH = new LocalString();
        public static readonly LocalString NO = new LocalString();
        public static readonly LocalString NOPERMISS = new LocalString();
        public static readonly LocalString NOSUPPORT = new LocalString();
        public static readonly LocalString NOTAVAILABLE = new LocalString();
        public static readonly LocalString OR = new LocalString();
        public static readonly LocalString PHYSICALDENS = new LocalString();
        public static readonly LocalString POINTS = new LocalString();
        public static readonly LocalString RESOLUTION = new LocalString();
        public static readonly LocalString SCALGOV = new LocalString();
        public static readonly LocalString SCREENSIZE = new LocalString();
        public static readonly LocalString SYSTYPE = new LocalString();
        public static readonly LocalString TARGETDPI = new LocalString();
        public static readonly LocalString UNKNOWN = new LocalString();
        public static readonly LocalString UNKNOWNERROR = new LocalString();
        public static readonly LocalString YES = new LocalString();
        public static readonly LocalString COPYBUTTON = new LocalString();
        public static readonly LocalString SHAREBUTTON = new LocalString();
        /// <summary>
        /// From here the keys come in pairs, a name and the same name ending in DESC; MainActivity
        /// passes both to each row, the first localized as its label and the second as the text
        /// shown when the label is tapped.
        /// </summary>
        public static readonly LocalString IMEI = new LocalString();
        public static readonly LocalString IMEIDESC = new LocalString();
        public static readonly LocalString IMSI = new LocalString();
        public static readonly LocalString IMSIDESC = new LocalString();
        public static readonly LocalString SIMSERIAL = new LocalString();
        public static readonly LocalString SIMSERIALDESC = new LocalString();
        public static readonly LocalString PHONENUMBER = new LocalString();
        public static readonly LocalString PHONENUMBERDESC = new LocalString();
        public static readonly LocalString HARDSERIAL = new LocalString();
        public static readonly LocalString HARDSERIALDESC = new LocalString();
        public static readonly LocalString ANDROIDID = new LocalString();
        public static readonly LocalString ANDROIDIDDESC = new LocalString();
        public static readonly LocalString GSFID = new LocalString();
        public static readonly LocalString GSFIDDESC = new LocalString();
        public static readonly LocalString ADSID = new LocalString();
        public static readonly LocalString ADSIDDESC = new LocalString();
        public static readonly LocalString ANDROIDVER = new LocalString();
        public static readonly LocalString ANDROIDVERDESC = new LocalString();
        public static readonly LocalString SDKVER = new LocalString();
        public static readonly LocalString SDKVERDESC = new LocalString();
        public static readonly LocalString FINGERPRINT = new LocalString();
        public static readonly LocalString FINGERPRINTDESC = new LocalString();
        public static readonly LocalString WIFIMAC = new LocalString();
        public static readonly LocalString WIFIMACDESC = new LocalString();
        public static readonly LocalString BTMAC = new LocalString();
        public static readonly LocalString BTMACDESC = new LocalString();
        public static readonly LocalString IPADDRESS = new LocalString();
        public static readonly LocalString IPADDRESSDESC = new LocalString();
        public static readonly LocalString SCREEN = new LocalString();
        public static readonly LocalString SCREENDESC = new LocalString();
        public static readonly LocalString SOC = new LocalString();
        public static readonly LocalString SOCDESC = new LocalString();
        public static readonly LocalString ROOT = new LocalString();
        public static readonly LocalString ROOTDESC = new LocalString();

        /// <summary>
        /// Set once in the constructor and never changed, so a key's text stays fixed for the life
        /// of the process.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// The default null is not meant to stay: with no argument the compiler passes the calling
        /// member's name, which for the field initializers above is the field's own name, for
        /// example ARCH gives "ARCH". Passing a name explicitly would override it.
        /// </summary>
        private LocalString([CallerMemberName] string name = null)
        {
            _name = name;
        }

        /// <summary>
        /// Lets a key go wherever a string is taken, such as the name argument of
        /// Resources.GetIdentifier. A null LocalString throws NullReferenceException here rather
        /// than converting to null.
        /// </summary>
        public static implicit operator string(LocalString value)
        {
            return value._name;
        }

        /// <summary>
        /// Gives the same text as the implicit conversion, so string interpolation and
        /// concatenation show the key's name.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
