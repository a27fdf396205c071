/*
 * Exposes a Java class and its nested info class to managed code as peer objects, where each
 * managed member forwards to one Java method over JNI and converts the result into a managed
 * string, int, bool or wrapper object. The static Instance property fetches the Java-side object.
 * Calling GetTelephonyInfo with a Context on it yields a TelephonyInfo peer, whose properties and
 * slot-indexed methods query the Java object again on every call, so no values are cached on the
 * managed side. Each class keeps its own static _members table, which every call uses to find its
 * Java method. Each virtual member also has a static handler and callback pair, so that Java calls
 * on a managed subclass reach the managed override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Garvidor.Androidinfo.Dualsim
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement']"
	[global::Android.Runtime.Register ("com/garvidor/androidinfo/dualsim/TelephonyManagement", DoNotGenerateAcw=true)]
	public class TelephonyManagement : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the callback delegate once GetGetTelephonyInfo_Landroid_content_Context_Handler
		/// has first built it. Being static, it is built once per process and stays referenced for
		/// as long as the class is loaded.
		/// </summary>
		static Delegate cb_getTelephonyInfo_Landroid_content_Context_;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement']/method[@name='getTelephonyInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getTelephonyInfo", "(Landroid/content/Context;)Lcom/garvidor/androidinfo/dualsim/TelephonyManagement$TelephonyInfo;", "GetGetTelephonyInfo_Landroid_content_Context_Handler")]
		public unsafe virtual global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo GetTelephonyInfo (global::Android.Content.Context p0)
		{
			// The lookup key is the Java method name, a dot, then its exact JNI signature: it
			// takes a Context and returns the nested class, written with a '$'. If any character
			// differs from the Java declaration, the method lookup fails when the method is
			// called, not when the code is built.
			const string __id = "getTelephonyInfo.(Landroid/content/Context;)Lcom/garvidor/androidinfo/dualsim/TelephonyManagement$TelephonyInfo;";
			// This one-slot argument buffer lives on the stack, so the call does not allocate on
			// the heap, and it only lives for the length of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is passed to Java as a null reference (IntPtr.Zero) rather than
			// throwing here; whether Java accepts that is decided on the Java side.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// This is a virtual invocation, so an override in a Java subclass of the peer's
			// runtime class is the one that runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it. A null Java result becomes null here, so callers must check before using the
			// TelephonyInfo.
			return global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// The Register attribute on GetTelephonyInfo names this connector. It is used when a
		/// managed subclass overrides the method and Java has to be given a native entry point for
		/// it. It builds the delegate only on the first request and reuses it after that.
		/// </summary>
		static Delegate GetGetTelephonyInfo_Landroid_content_Context_Handler ()
		{
			// The null check makes creation lazy. JNINativeWrapper.CreateDelegate wraps the static
			// callback so it can be called across the JNI boundary, and the cast fixes the shape:
			// env, this, argument, returned reference.
			if (cb_getTelephonyInfo_Landroid_content_Context_ == null)
				cb_getTelephonyInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTelephonyInfo_Landroid_content_Context_);
			return cb_getTelephonyInfo_Landroid_content_Context_;
		}
		
		/// <summary>
		/// This is the entry point Java calls. It receives the JNI environment, the Java 'this' and
		/// the raw Context reference, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetTelephonyInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java caller owns these incoming references, so DoNotTransfer makes the wrappers
			// borrow them without releasing them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Context reference comes out as a null managed Context and is passed on
			// unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual method runs the managed override. ToLocalJniHandle turns
			// its result into a local reference for Java, and a null result becomes a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTelephonyInfo (p0));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement']/method[@name='getInstance']"
		public unsafe static global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement Instance {
			// The empty connector means no callback is registered: the getter is static and cannot
			// be overridden, so Java never calls back into managed code for it.
			[Register ("getInstance", "()Lcom/garvidor/androidinfo/dualsim/TelephonyManagement;", "")]
			get {
				// This is a static method with no parameters that returns the outer class. The key
				// must match the Java declaration exactly.
				const string __id = "getInstance.()Lcom/garvidor/androidinfo/dualsim/TelephonyManagement;";
				// A static invocation needs no instance, so null is passed for the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The property asks Java for the object on every read; nothing is stored on the
				// managed side. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This constructor wraps a Java reference that already exists, for example when GetObject
		/// needs a managed peer for a returned handle. The transfer value decides whether the new
		/// wrapper releases that reference.
		/// </summary>
		protected TelephonyManagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved. The 'new' keyword hides
		/// the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class uses this table for its own member lookups, so it must return this type's
		/// _members and not the one inherited from Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this binding's Java class handle, and ThresholdType below gives the
		/// managed type, so the base can tell this exact type apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was built for, which is TelephonyManagement.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built from the Java class name and the managed type, this table finds and caches method
		/// IDs by the __id strings used above. Because it is static readonly, it exists before any
		/// member here can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvidor/androidinfo/dualsim/TelephonyManagement", typeof (global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']"
		[global::Android.Runtime.Register ("com/garvidor/androidinfo/dualsim/TelephonyManagement$TelephonyInfo", DoNotGenerateAcw=true)]
		public class TelephonyInfo : global::Java.Lang.Object
		{
			/// <summary>
			/// Each of these fields caches the callback delegate for one parameterless getter, and
			/// its matching Get...Handler method fills it on the first request. Inside this nested
			/// class, the name _members refers to TelephonyInfo's own table declared further down,
			/// not to the outer one.
			/// </summary>
			static Delegate cb_getChip;
			static Delegate cb_getImsiSIM1;
			static Delegate cb_getImsiSIM2;
			static Delegate cb_isDualSIM;
			static Delegate cb_getOperatorSIM1;
			static Delegate cb_getOperatorSIM2;
			static Delegate cb_getSIMCount;
			static Delegate cb_getSerialSIM1;
			static Delegate cb_getSerialSIM2;
			static Delegate cb_getSlotIdSIM1;
			static Delegate cb_getSlotIdSIM2;
			static Delegate cb_getStateSIM1;
			static Delegate cb_getStateSIM2;
			static Delegate cb_getSubIdSIM1;
			static Delegate cb_getSubIdSIM2;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getOperatorBySlotId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("getOperatorBySlotId", "(I)Ljava/lang/String;", "GetGetOperatorBySlotId_IHandler")]
			public unsafe virtual string GetOperatorBySlotId (int p0)
			{
				// The signature shows one Java int in and a String out. The same pattern is used
				// by the other slot-indexed string methods in this class.
				const string __id = "getOperatorBySlotId.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is copied into the argument slot by value, so no reference needs to be
				// managed for it.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// JNIEnv.GetString copies the Java string into a managed string and releases the
				// local reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			/// <summary>
			/// Unlike the getter callbacks, which are declared together at the top of the class,
			/// this cache is declared next to its connector, but it works the same way.
			/// </summary>
			static Delegate cb_getOperatorBySlotId_I;
			static Delegate GetGetOperatorBySlotId_IHandler ()
			{
				if (cb_getOperatorBySlotId_I == null)
					cb_getOperatorBySlotId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetOperatorBySlotId_I);
				return cb_getOperatorBySlotId_I;
			}
			
			static IntPtr n_GetOperatorBySlotId_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.NewString makes a Java string from the override's result and returns it
				// as a local reference for Java; a null result gives a null reference.
				return JNIEnv.NewString (__this.GetOperatorBySlotId (p0));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSerialNumberBySlotId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("getSerialNumberBySlotId", "(I)Ljava/lang/String;", "GetGetSerialNumberBySlotId_IHandler")]
			public unsafe virtual string GetSerialNumberBySlotId (int p0)
			{
				// Same shape as GetOperatorBySlotId: one int is passed and a String comes back.
				// Only the Java method name differs.
				const string __id = "getSerialNumberBySlotId.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java string is copied into managed memory and its local reference is
				// released; a null result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			static Delegate cb_getSerialNumberBySlotId_I;
			static Delegate GetGetSerialNumberBySlotId_IHandler ()
			{
				if (cb_getSerialNumberBySlotId_I == null)
					cb_getSerialNumberBySlotId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSerialNumberBySlotId_I);
				return cb_getSerialNumberBySlotId_I;
			}
			
			static IntPtr n_GetSerialNumberBySlotId_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int argument arrives as a plain value, so there is no reference to wrap
				// before calling the managed method.
				return JNIEnv.NewString (__this.GetSerialNumberBySlotId (p0));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSimStateStr' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("getSimStateStr", "(I)Ljava/lang/String;", "GetGetSimStateStr_IHandler")]
			public unsafe virtual string GetSimStateStr (int p0)
			{
				// The method takes an int and returns a String. What values the int may take is
				// decided on the Java side.
				const string __id = "getSimStateStr.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java result into a managed string; null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			static Delegate cb_getSimStateStr_I;
			static Delegate GetGetSimStateStr_IHandler ()
			{
				if (cb_getSimStateStr_I == null)
					cb_getSimStateStr_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSimStateStr_I);
				return cb_getSimStateStr_I;
			}
			
			static IntPtr n_GetSimStateStr_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands the override's string back to Java as a new local reference.
				return JNIEnv.NewString (__this.GetSimStateStr (p0));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSubId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("getSubId", "(I)I", "GetGetSubId_IHandler")]
			public unsafe virtual int GetSubId (int p0)
			{
				// In the "(I)I" signature, both the argument and the result are Java ints.
				const string __id = "getSubId.(I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Int32 invocation returns the int value itself, so no reference has to be
				// released, unlike the string methods.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
			
			static Delegate cb_getSubId_I;
			static Delegate GetGetSubId_IHandler ()
			{
				if (cb_getSubId_I == null)
					cb_getSubId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSubId_I);
				return cb_getSubId_I;
			}
			
			static int n_GetSubId_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's int goes back to Java unchanged.
				return __this.GetSubId (p0);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSubscriberIdBySlotId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("getSubscriberIdBySlotId", "(I)Ljava/lang/String;", "GetGetSubscriberIdBySlotId_IHandler")]
			public unsafe virtual string GetSubscriberIdBySlotId (int p0)
			{
				// One int is passed and a String comes back, by the same pattern as the other
				// slot-indexed lookups.
				const string __id = "getSubscriberIdBySlotId.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java string into managed memory and releases its local reference; a
				// null result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			static Delegate cb_getSubscriberIdBySlotId_I;
			static Delegate GetGetSubscriberIdBySlotId_IHandler ()
			{
				if (cb_getSubscriberIdBySlotId_I == null)
					cb_getSubscriberIdBySlotId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSubscriberIdBySlotId_I);
				return cb_getSubscriberIdBySlotId_I;
			}
			
			static IntPtr n_GetSubscriberIdBySlotId_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed result into a Java string reference for the caller.
				return JNIEnv.NewString (__this.GetSubscriberIdBySlotId (p0));
			}
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/constructor[@name='TelephonyManagement.TelephonyInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TelephonyInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when this peer is being attached to a Java object that
				// was created first. Returning early stops a second Java object from being made
				// for the same peer.
				if (Handle != IntPtr.Zero)
					return;
				
				// The constructor key is just the signature: "()V" is the constructor with no
				// arguments.
				const string __id = "()V";
				JniObjectReference o;
				// Passing GetType() means that when this runs for a managed subclass, the Java
				// object is created for that subclass's Java class rather than for TelephonyInfo.
				o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is attached before FinishCreateInstance, so that calls from the Java
				// constructor back into managed code can already find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, which
				// completes construction.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getChip' and count(parameter)=0]"
			public unsafe virtual string Chip {
				// Read-only property bound to a Java getter with no parameters; each read makes a
				// new JNI call.
				[global::Android.Runtime.Register ("getChip", "()Ljava/lang/String;", "GetGetChipHandler")]
				get {
					const string __id = "getChip.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned Java string and releases the reference; a null result
					// gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetChipHandler ()
			{
				// Builds the callback used when a managed subclass overrides Chip, then reuses it.
				if (cb_getChip == null)
					cb_getChip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChip);
				return cb_getChip;
			}

			static IntPtr n_GetChip (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the possibly overridden property and returns it to Java as a new string
				// reference.
				return JNIEnv.NewString (__this.Chip);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getImsiSIM1' and count(parameter)=0]"
			public unsafe virtual string ImsiSIM1 {
				[global::Android.Runtime.Register ("getImsiSIM1", "()Ljava/lang/String;", "GetGetImsiSIM1Handler")]
				get {
					// Same no-argument String getter pattern as Chip, bound to a different Java
					// method.
					const string __id = "getImsiSIM1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java string gives null, so callers must handle that case.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetImsiSIM1Handler ()
			{
				if (cb_getImsiSIM1 == null)
					cb_getImsiSIM1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImsiSIM1);
				return cb_getImsiSIM1;
			}

			static IntPtr n_GetImsiSIM1 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ImsiSIM1);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getImsiSIM2' and count(parameter)=0]"
			public unsafe virtual string ImsiSIM2 {
				[global::Android.Runtime.Register ("getImsiSIM2", "()Ljava/lang/String;", "GetGetImsiSIM2Handler")]
				get {
					// Mirrors ImsiSIM1 for the second getter; the two values are fetched
					// separately, each read being its own call.
					const string __id = "getImsiSIM2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetImsiSIM2Handler ()
			{
				if (cb_getImsiSIM2 == null)
					cb_getImsiSIM2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImsiSIM2);
				return cb_getImsiSIM2;
			}

			static IntPtr n_GetImsiSIM2 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ImsiSIM2);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='isDualSIM' and count(parameter)=0]"
			public unsafe virtual bool IsDualSIM {
				[global::Android.Runtime.Register ("isDualSIM", "()Z", "GetIsDualSIMHandler")]
				get {
					// "()Z" is a Java boolean result with no parameters.
					const string __id = "isDualSIM.()Z";
					// The Boolean invocation gives a managed bool directly, so no reference needs
					// to be released.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetIsDualSIMHandler ()
			{
				if (cb_isDualSIM == null)
					cb_isDualSIM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDualSIM);
				return cb_isDualSIM;
			}

			static bool n_IsDualSIM (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsDualSIM;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getOperatorSIM1' and count(parameter)=0]"
			public unsafe virtual string OperatorSIM1 {
				[global::Android.Runtime.Register ("getOperatorSIM1", "()Ljava/lang/String;", "GetGetOperatorSIM1Handler")]
				get {
					// String getter, read afresh from Java on every access.
					const string __id = "getOperatorSIM1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null result gives null, so an absent value comes through as null rather
					// than an empty string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetOperatorSIM1Handler ()
			{
				if (cb_getOperatorSIM1 == null)
					cb_getOperatorSIM1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperatorSIM1);
				return cb_getOperatorSIM1;
			}

			static IntPtr n_GetOperatorSIM1 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.OperatorSIM1);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getOperatorSIM2' and count(parameter)=0]"
			public unsafe virtual string OperatorSIM2 {
				[global::Android.Runtime.Register ("getOperatorSIM2", "()Ljava/lang/String;", "GetGetOperatorSIM2Handler")]
				get {
					// Second getter of the pair, read independently of OperatorSIM1.
					const string __id = "getOperatorSIM2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetOperatorSIM2Handler ()
			{
				if (cb_getOperatorSIM2 == null)
					cb_getOperatorSIM2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperatorSIM2);
				return cb_getOperatorSIM2;
			}

			static IntPtr n_GetOperatorSIM2 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.OperatorSIM2);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSIMCount' and count(parameter)=0]"
			public unsafe virtual int SIMCount {
				[global::Android.Runtime.Register ("getSIMCount", "()I", "GetGetSIMCountHandler")]
				get {
					// Int getter with no parameters; the int returned by Java is passed through
					// unchanged.
					const string __id = "getSIMCount.()I";
					// Because the result is a plain int, there is no handle to release here.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetSIMCountHandler ()
			{
				if (cb_getSIMCount == null)
					cb_getSIMCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSIMCount);
				return cb_getSIMCount;
			}

			static int n_GetSIMCount (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's int to Java as is.
				return __this.SIMCount;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSerialSIM1' and count(parameter)=0]"
			public unsafe virtual string SerialSIM1 {
				[global::Android.Runtime.Register ("getSerialSIM1", "()Ljava/lang/String;", "GetGetSerialSIM1Handler")]
				get {
					// String getter; each read calls into Java again.
					const string __id = "getSerialSIM1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string and releases its local reference; null stays null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetSerialSIM1Handler ()
			{
				if (cb_getSerialSIM1 == null)
					cb_getSerialSIM1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialSIM1);
				return cb_getSerialSIM1;
			}

			static IntPtr n_GetSerialSIM1 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.SerialSIM1);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSerialSIM2' and count(parameter)=0]"
			public unsafe virtual string SerialSIM2 {
				[global::Android.Runtime.Register ("getSerialSIM2", "()Ljava/lang/String;", "GetGetSerialSIM2Handler")]
				get {
					// Second getter of the pair; it follows the same path as SerialSIM1 but calls
					// a different Java method.
					const string __id = "getSerialSIM2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetSerialSIM2Handler ()
			{
				if (cb_getSerialSIM2 == null)
					cb_getSerialSIM2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialSIM2);
				return cb_getSerialSIM2;
			}

			static IntPtr n_GetSerialSIM2 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.SerialSIM2);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSlotIdSIM1' and count(parameter)=0]"
			public unsafe virtual int SlotIdSIM1 {
				[global::Android.Runtime.Register ("getSlotIdSIM1", "()I", "GetGetSlotIdSIM1Handler")]
				get {
					// Int getter with no parameters; this code applies no range to the value.
					const string __id = "getSlotIdSIM1.()I";
					// The value comes back directly from the Int32 invocation.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetSlotIdSIM1Handler ()
			{
				if (cb_getSlotIdSIM1 == null)
					cb_getSlotIdSIM1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSlotIdSIM1);
				return cb_getSlotIdSIM1;
			}

			static int n_GetSlotIdSIM1 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SlotIdSIM1;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSlotIdSIM2' and count(parameter)=0]"
			public unsafe virtual int SlotIdSIM2 {
				[global::Android.Runtime.Register ("getSlotIdSIM2", "()I", "GetGetSlotIdSIM2Handler")]
				get {
					// Second int getter of the pair, read with its own call.
					const string __id = "getSlotIdSIM2.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetSlotIdSIM2Handler ()
			{
				if (cb_getSlotIdSIM2 == null)
					cb_getSlotIdSIM2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSlotIdSIM2);
				return cb_getSlotIdSIM2;
			}

			static int n_GetSlotIdSIM2 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SlotIdSIM2;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getStateSIM1' and count(parameter)=0]"
			public unsafe virtual int StateSIM1 {
				[global::Android.Runtime.Register ("getStateSIM1", "()I", "GetGetStateSIM1Handler")]
				get {
					// Int getter; the meaning of its values is decided by the Java side.
					const string __id = "getStateSIM1.()I";
					// The int is returned as received, with no mapping here.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetStateSIM1Handler ()
			{
				if (cb_getStateSIM1 == null)
					cb_getStateSIM1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStateSIM1);
				return cb_getStateSIM1;
			}

			static int n_GetStateSIM1 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StateSIM1;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getStateSIM2' and count(parameter)=0]"
			public unsafe virtual int StateSIM2 {
				[global::Android.Runtime.Register ("getStateSIM2", "()I", "GetGetStateSIM2Handler")]
				get {
					// Second getter of the pair, read through its own Int32 invocation.
					const string __id = "getStateSIM2.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetStateSIM2Handler ()
			{
				if (cb_getStateSIM2 == null)
					cb_getStateSIM2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStateSIM2);
				return cb_getStateSIM2;
			}

			static int n_GetStateSIM2 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StateSIM2;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSubIdSIM1' and count(parameter)=0]"
			public unsafe virtual int SubIdSIM1 {
				[global::Android.Runtime.Register ("getSubIdSIM1", "()I", "GetGetSubIdSIM1Handler")]
				get {
					// Int getter bound to a Java method with no parameters, separate from the
					// slot-indexed GetSubId.
					const string __id = "getSubIdSIM1.()I";
					// Returns the raw int from Java.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetSubIdSIM1Handler ()
			{
				if (cb_getSubIdSIM1 == null)
					cb_getSubIdSIM1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSubIdSIM1);
				return cb_getSubIdSIM1;
			}

			static int n_GetSubIdSIM1 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SubIdSIM1;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='TelephonyManagement.TelephonyInfo']/method[@name='getSubIdSIM2' and count(parameter)=0]"
			public unsafe virtual int SubIdSIM2 {
				[global::Android.Runtime.Register ("getSubIdSIM2", "()I", "GetGetSubIdSIM2Handler")]
				get {
					// Second getter of the pair; each read makes its own JNI call.
					const string __id = "getSubIdSIM2.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetSubIdSIM2Handler ()
			{
				if (cb_getSubIdSIM2 == null)
					cb_getSubIdSIM2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSubIdSIM2);
				return cb_getSubIdSIM2;
			}

			static int n_GetSubIdSIM2 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the override's int back to Java unchanged.
				return __this.SubIdSIM2;
			}
			
			/// <summary>
			/// This table is keyed by the nested Java class name, written with '$'. Every method in
			/// TelephonyInfo resolves through it, and it hides the outer class's _members inside
			/// this class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvidor/androidinfo/dualsim/TelephonyManagement$TelephonyInfo", typeof (global::Com.Garvidor.Androidinfo.Dualsim.TelephonyManagement.TelephonyInfo));
			/// <summary>
			/// Returns the JNI handle of the nested Java class; 'new' hides the inherited member
			/// and the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class this nested type's table, so its lookups target the nested Java
			/// class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Identifies the nested Java class to the base class, the same way the outer type does
			/// for its own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns TelephonyInfo as the managed type bound to the nested Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// This constructor wraps an existing Java TelephonyInfo reference, for example the one
			/// returned by GetTelephonyInfo. The transfer value decides whether the wrapper takes
			/// over releasing it.
			/// </summary>
			protected TelephonyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
