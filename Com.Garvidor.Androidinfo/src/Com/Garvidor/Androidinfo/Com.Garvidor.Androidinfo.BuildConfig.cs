/*
 * Exposes the Java BuildConfig class to .NET. Its build values are copied here as C# constants,
 * and the remaining members give the interop runtime the JNI class handle and the peer metadata
 * held in _members. Because the values are const, callers compile them into their own code, so a
 * change here reaches only code rebuilt against it. The parameterless constructor creates a
 * matching Java instance, while the handle constructor wraps a Java instance that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Garvidor.Androidinfo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/garvidor/androidinfo/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.garvidor.androidinfo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.garvidor.androidinfo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		/// <summary>
		/// The raw JNI class reference is resolved through _members. Being static, it is shared by
		/// every instance and does not depend on any object's handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime reads this to find the cached class and method lookups for this type, so it
		/// must return the same _members that the rest of the class uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interop runtime compares ThresholdClass and ThresholdType with an object's actual
		/// type when it decides how to dispatch Java calls made on that object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument says
		/// whether this peer takes ownership of the passed reference. The constructor is internal,
		/// so only the runtime and this assembly build wrappers this way.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, as when Java
			// constructed the object and the runtime is activating its managed side. Returning
			// here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split into three steps. StartCreateInstance yields the new Java object,
			// SetHandle takes ownership of its local reference and binds it to this peer, and then
			// FinishCreateInstance runs the ()V constructor on it. They must run in this order,
			// because the constructor step needs the handle to be attached already.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((global::Java.Lang.Object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Peer metadata keyed on the JNI class name. It caches the class and method lookups, and
		/// every member above reads from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvidor/androidinfo/BuildConfig", typeof (BuildConfig));
	}
}
