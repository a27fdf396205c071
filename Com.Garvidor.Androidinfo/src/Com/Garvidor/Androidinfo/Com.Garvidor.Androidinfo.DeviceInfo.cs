/*
 * Wraps the Java DeviceInfo class. Each static member forwards to the Java static method of the
 * same name through _members: it turns .NET arguments into JNI values, invokes the method, and
 * converts the returned Java string back into a .NET string. Context arguments travel as their
 * object handle and int slot arguments travel unchanged, while Md5 creates a temporary Java string
 * and frees it afterwards. The constructor and threshold members tie a managed DeviceInfo, or a
 * subclass of it, to a Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Garvidor.Androidinfo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("com/garvidor/androidinfo/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/field[@name='NO_NETWORK']"
		[global::Android.Runtime.Register ("NO_NETWORK")]
		public const string NoNetwork = "127.0.0.1";

		/// <summary>
		/// Static JNI class handle, resolved through _members and shared by all calls.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These threshold values let the runtime tell an instance of a managed subclass apart from
		/// a plain DeviceInfo.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so that subclasses and the runtime can wrap an existing Java DeviceInfo
		/// without creating a new one.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, for example by a subclass
			// constructor or by Java-side activation, so no second object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(DeviceInfo) lets a subclass get a Java object
			// of its own type. The three calls must keep this order so that the ()V constructor
			// runs on an object whose handle is already held.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((global::Java.Lang.Object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/method[@name='getSOCModel' and count(parameter)=0]"
		public static unsafe string SOCModel {
			[global::Android.Runtime.Register ("getSOCModel", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature. _members uses it to
				// find and cache the method id, so it must match the Java method exactly.
				const string __id = "getSOCModel.()Ljava/lang/String;";
			
				// The method takes no arguments, so null is passed in place of an argument block.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef converts the returned Java string and releases its local
				// reference. A Java null comes back as a .NET null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/method[@name='getDeviceNetworkIp' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDeviceNetworkIp", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetDeviceNetworkIp (global::Android.Content.Context p0)
		{
			const string __id = "getDeviceNetworkIp.(Landroid/content/Context;)Ljava/lang/String;";
		
			var __args = stackalloc JniArgumentValue [1];
			// A null Context is sent as a Java null rather than rejected here; how that case is
			// handled is left to the Java method.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/method[@name='getID' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetID (global::Android.Content.Context p0)
		{
			// Same shape as GetDeviceNetworkIp: one Context argument and one string result. Only
			// the method id differs.
			const string __id = "getID.(Landroid/content/Context;)Ljava/lang/String;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/method[@name='getIMEI' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getIMEI", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string GetIMEI (global::Android.Content.Context p0, int p1)
		{
			const string __id = "getIMEI.(Landroid/content/Context;I)Ljava/lang/String;";
		
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is passed to Java unchanged, so GetIMEI(ctx, 1) sends 1. No range check is
			// made on this side.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/method[@name='getIMSIBySlotId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getIMSIBySlotId", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string GetIMSIBySlotId (global::Android.Content.Context p0, int p1)
		{
			// Marshals its arguments the same way as GetIMEI: a Context handle followed by the raw
			// int.
			const string __id = "getIMSIBySlotId.(Landroid/content/Context;I)Ljava/lang/String;";
		
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/method[@name='getSerialNumberBySlotId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getSerialNumberBySlotId", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string GetSerialNumberBySlotId (global::Android.Content.Context p0, int p1)
		{
			// Also built like GetIMEI. The id string alone selects which Java method runs.
			const string __id = "getSerialNumberBySlotId.(Landroid/content/Context;I)Ljava/lang/String;";
		
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo']/class[@name='DeviceInfo']/method[@name='md5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("md5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Md5 (string p0)
		{
			const string __id = "md5.(Ljava/lang/String;)Ljava/lang/String;";
			// NewString creates a local reference that must be deleted. The finally block deletes
			// it even when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Because the return sits inside try, the finally block runs only after the result
				// has been converted. The argument reference therefore stays valid for the whole
				// call.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shared peer metadata; every static call and every instance creation above goes through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvidor/androidinfo/DeviceInfo", typeof (DeviceInfo));
	}
}
