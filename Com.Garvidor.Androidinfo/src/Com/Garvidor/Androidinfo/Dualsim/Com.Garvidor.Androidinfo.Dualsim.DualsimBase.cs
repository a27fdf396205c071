/*
 * Exposes the abstract Java DualsimBase to .NET and lets .NET subclasses override its methods.
 * Calls made from .NET go through the virtual methods, which marshal their arguments and invoke
 * the Java method through _members. Calls made from Java into an overridden method arrive at a
 * static n_ method, reached through the handler named in that method's Register attribute. The n_
 * method looks up the managed peer, converts the JNI arguments, calls the virtual method and
 * converts the result back. Update has no body here; Java objects of this class are wrapped by
 * DualsimBaseInvoker, which supplies it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Garvidor.Androidinfo.Dualsim {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']"
	[global::Android.Runtime.Register ("com/garvidor/androidinfo/dualsim/DualsimBase", DoNotGenerateAcw=true)]
	public abstract class DualsimBase : global::Java.Lang.Object
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase.DualSimMatchException']"
		[global::Android.Runtime.Register ("com/garvidor/androidinfo/dualsim/DualsimBase$DualSimMatchException", DoNotGenerateAcw=true)]
		public class DualSimMatchException : global::Java.Lang.Exception {
			/// <summary>
			/// The nested exception class reuses the outer class's peer pattern, but its members
			/// resolve against its own Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only a handle constructor is declared, so .NET code receives this exception when it
			/// is surfaced from an existing Java object; there is no way to create one from .NET.
			/// </summary>
			protected DualSimMatchException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Keyed on the nested class's JNI name, which uses $ to separate it from DualsimBase.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvidor/androidinfo/dualsim/DualsimBase$DualSimMatchException", typeof (DualSimMatchException));
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='update' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("update", "(Landroid/content/Context;)Lcom/garvidor/androidinfo/dualsim/DualsimBase;", "GetUpdate_Landroid_content_Context_Handler")]
		public abstract DualsimBase Update (global::Android.Content.Context p0);

		/// <summary>
		/// JNI class handle for DualsimBase, shared through _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these thresholds with an object's real type. That comparison is how
		/// the InvokeVirtual calls below choose between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets subclasses and the runtime wrap a Java DualsimBase object that already exists.
		/// </summary>
		protected DualsimBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for findSubInfo. It stays null until the handler is first
		/// requested and is then reused.
		/// </summary>
		static Delegate cb_findSubInfo_Ljava_util_List_I;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in FindSubInfo's Register attribute. The runtime looks it up by
		/// that name when it connects a .NET override to the Java method, so renaming it breaks the
		/// link.
		/// </summary>
		static Delegate GetFindSubInfo_Ljava_util_List_IHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the method so that an exception thrown by the
			// override is passed back to Java instead of unwinding through native frames.
			if (cb_findSubInfo_Ljava_util_List_I == null)
				cb_findSubInfo_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_FindSubInfo_Ljava_util_List_I);
			return cb_findSubInfo_Ljava_util_List_I;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment, native__this is the Java object,
		/// and the remaining parameters are the Java arguments in order.
		/// </summary>
		static IntPtr n_FindSubInfo_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame;
			// this method must not release them.
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives the override a list view of the Java list handle without taking ownership of
			// the caller's reference.
			global::System.Collections.Generic.IList<global::Android.Telephony.SubscriptionInfo> p0 = global::Android.Runtime.JavaList<global::Android.Telephony.SubscriptionInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.FindSubInfo (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='findSubInfo' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.telephony.SubscriptionInfo&gt;'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("findSubInfo", "(Ljava/util/List;I)Landroid/telephony/SubscriptionInfo;", "GetFindSubInfo_Ljava_util_List_IHandler")]
		protected virtual unsafe global::Android.Telephony.SubscriptionInfo FindSubInfo (global::System.Collections.Generic.IList<global::Android.Telephony.SubscriptionInfo> p0, int p1)
		{
			const string __id = "findSubInfo.(Ljava/util/List;I)Landroid/telephony/SubscriptionInfo;";
			// Converts the .NET list into a Java list local reference. The finally block deletes
			// it whether or not the call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Telephony.SubscriptionInfo>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// When a .NET subclass overrides FindSubInfo and calls base,
				// InvokeVirtualObjectMethod calls the Java implementation non-virtually. The call
				// therefore reaches Java instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and yields the SubscriptionInfo
				// peer, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Telephony.SubscriptionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same callback pattern as findSubInfo: a cached field, a lazily created handler, and an
		/// n_ entry point.
		/// </summary>
		static Delegate cb_getImsi_I;
#pragma warning disable 0169
		static Delegate GetGetImsi_IHandler ()
		{
			if (cb_getImsi_I == null)
				cb_getImsi_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetImsi_I);
			return cb_getImsi_I;
		}

		static IntPtr n_GetImsi_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's .NET string is handed to Java as a new local reference.
			return JNIEnv.NewString (__this.GetImsi (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='getImsi' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getImsi", "(I)Ljava/lang/String;", "GetGetImsi_IHandler")]
		public virtual unsafe string GetImsi (int p0)
		{
			const string __id = "getImsi.(I)Ljava/lang/String;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef converts the Java string and frees its reference. A Java null comes
			// back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback plumbing for getSimSerial, built the same way as the one for getImsi.
		/// </summary>
		static Delegate cb_getSimSerial_I;
#pragma warning disable 0169
		static Delegate GetGetSimSerial_IHandler ()
		{
			if (cb_getSimSerial_I == null)
				cb_getSimSerial_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSimSerial_I);
			return cb_getSimSerial_I;
		}

		static IntPtr n_GetSimSerial_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetImsi_I: the override's string goes back to Java through
			// NewString.
			return JNIEnv.NewString (__this.GetSimSerial (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='getSimSerial' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSimSerial", "(I)Ljava/lang/String;", "GetGetSimSerial_IHandler")]
		public virtual unsafe string GetSimSerial (int p0)
		{
			const string __id = "getSimSerial.(I)Ljava/lang/String;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The int argument went in unchanged, and the result is converted exactly as in
			// GetImsi.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback plumbing for getSimState. The delegate type ends in int because the result is a
		/// primitive.
		/// </summary>
		static Delegate cb_getSimState_I;
#pragma warning disable 0169
		static Delegate GetGetSimState_IHandler ()
		{
			if (cb_getSimState_I == null)
				cb_getSimState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSimState_I);
			return cb_getSimState_I;
		}

		static int n_GetSimState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Int results pass straight through with no handle conversion; an override returning 5
			// gives Java 5.
			return __this.GetSimState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='getSimState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSimState", "(I)I", "GetGetSimState_IHandler")]
		public virtual unsafe int GetSimState (int p0)
		{
			const string __id = "getSimState.(I)I";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt32Method returns the Java int directly, so there is no reference to
			// free.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Callback plumbing for getSubId, which takes a Context and an int.
		/// </summary>
		static Delegate cb_getSubId_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetSubId_Landroid_content_Context_IHandler ()
		{
			if (cb_getSubId_Landroid_content_Context_I == null)
				cb_getSubId_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetSubId_Landroid_content_Context_I);
			return cb_getSubId_Landroid_content_Context_I;
		}

		static int n_GetSubId_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java Context handle to its managed peer without taking ownership of the
			// reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetSubId (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='getSubId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getSubId", "(Landroid/content/Context;I)I", "GetGetSubId_Landroid_content_Context_IHandler")]
		public virtual unsafe int GetSubId (global::Android.Content.Context p0, int p1)
		{
			const string __id = "getSubId.(Landroid/content/Context;I)I";
		
			var __args = stackalloc JniArgumentValue [2];
			// A null Context is sent as a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Callback plumbing for getSubscriptionInfos.
		/// </summary>
		static Delegate cb_getSubscriptionInfos_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetSubscriptionInfos_Landroid_content_Context_Handler ()
		{
			if (cb_getSubscriptionInfos_Landroid_content_Context_ == null)
				cb_getSubscriptionInfos_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSubscriptionInfos_Landroid_content_Context_);
			return cb_getSubscriptionInfos_Landroid_content_Context_;
		}

		static IntPtr n_GetSubscriptionInfos_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the IList returned by the override into a Java list local reference for the
			// caller.
			return global::Android.Runtime.JavaList<global::Android.Telephony.SubscriptionInfo>.ToLocalJniHandle (__this.GetSubscriptionInfos (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='getSubscriptionInfos' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getSubscriptionInfos", "(Landroid/content/Context;)Ljava/util/List;", "GetGetSubscriptionInfos_Landroid_content_Context_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::Android.Telephony.SubscriptionInfo> GetSubscriptionInfos (global::Android.Content.Context p0)
		{
			const string __id = "getSubscriptionInfos.(Landroid/content/Context;)Ljava/util/List;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands ownership of the returned Java list reference to the
			// resulting IList.
			return global::Android.Runtime.JavaList<global::Android.Telephony.SubscriptionInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback plumbing for sendDataMessage, which has seven Java parameters.
		/// </summary>
		static Delegate cb_sendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_I;
#pragma warning disable 0169
		static Delegate GetSendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_IHandler ()
		{
			if (cb_sendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_I == null)
				cb_sendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, short, IntPtr, IntPtr, IntPtr, int, bool>) n_SendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_I);
			return cb_sendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_I;
		}

		/// <summary>
		/// The Java arguments map to p0 through p6. p2 (a short) and p6 (an int) arrive as values,
		/// and the others arrive as references.
		/// </summary>
		static bool n_SendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, short p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, int p6)
		{
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new .NET array, which the override receives.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.App.PendingIntent p4 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent p5 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p5, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendDataMessage (p0, p1, p2, p3, p4, p5, p6);
			// After the override runs, its array is copied back so that its writes are visible to
			// the Java caller. For example, if the override sets p3[0] = 7, element 0 of the Java
			// array becomes 7. The copy is skipped when p3 is null.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='sendDataMessage' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='short'] and parameter[4][@type='byte[]'] and parameter[5][@type='android.app.PendingIntent'] and parameter[6][@type='android.app.PendingIntent'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("sendDataMessage", "(Ljava/lang/String;Ljava/lang/String;S[BLandroid/app/PendingIntent;Landroid/app/PendingIntent;I)Z", "GetSendDataMessage_Ljava_lang_String_Ljava_lang_String_SarrayBLandroid_app_PendingIntent_Landroid_app_PendingIntent_IHandler")]
		public virtual unsafe bool SendDataMessage (string p0, string p1, short p2, byte[] p3, global::Android.App.PendingIntent p4, global::Android.App.PendingIntent p5, int p6)
		{
			const string __id = "sendDataMessage.(Ljava/lang/String;Ljava/lang/String;S[BLandroid/app/PendingIntent;Landroid/app/PendingIntent;I)Z";
			// NewString and NewArray each create a local reference. All three are released in the
			// finally block, even if the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The short goes to Java as a Java short without widening.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (p6);
				// InvokeVirtualBooleanMethod returns the Java boolean directly as a .NET bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// This guard matches the copy-in: with a null array there is nothing to copy back
				// or delete.
				if (p3 != null) {
					// Copies the Java array back into p3, so changes the Java method made are seen
					// by the .NET caller. For example, a 3-byte p3 is sent as a 3-element Java
					// array, and any element the Java method changes is written back to the same
					// index.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Callback plumbing for update. It is named in the Register attribute on the abstract
		/// Update, so a .NET override can be reached from Java.
		/// </summary>
		static Delegate cb_update_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUpdate_Landroid_content_Context_Handler ()
		{
			if (cb_update_Landroid_content_Context_ == null)
				cb_update_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Landroid_content_Context_);
			return cb_update_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this entry point when a .NET subclass implements update.
		/// </summary>
		static IntPtr n_Update_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the DualsimBase produced by the override to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Update (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer metadata shared by all DualsimBase members and by the callback entry points.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvidor/androidinfo/dualsim/DualsimBase", typeof (DualsimBase));
	}
}
