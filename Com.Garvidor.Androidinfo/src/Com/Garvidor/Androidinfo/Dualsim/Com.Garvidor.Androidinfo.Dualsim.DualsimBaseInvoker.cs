/*
 * Concrete subclass of DualsimBase that the runtime can instantiate to wrap a Java DualsimBase
 * object, because the abstract class itself cannot be created. Its only added behaviour is Update,
 * which calls the Java method on the wrapped object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Garvidor.Androidinfo.Dualsim {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']"
	[global::Android.Runtime.Register ("com/garvidor/androidinfo/dualsim/DualsimBase", DoNotGenerateAcw=true)]
	internal class DualsimBaseInvoker : DualsimBase {
		/// <summary>
		/// Only wraps an existing Java object; no new one is created.
		/// </summary>
		public DualsimBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns DualsimBaseInvoker's own peer type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvidor.androidinfo.dualsim']/class[@name='DualsimBase']/method[@name='update' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("update", "(Landroid/content/Context;)Lcom/garvidor/androidinfo/dualsim/DualsimBase;", "GetUpdate_Landroid_content_Context_Handler")]
		public override unsafe global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase Update (global::Android.Content.Context p0)
		{
			const string __id = "update.(Landroid/content/Context;)Lcom/garvidor/androidinfo/dualsim/DualsimBase;";
		
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InvokeAbstractObjectMethod always dispatches virtually, reaching whichever Java
			// class implements update. The returned local reference becomes a DualsimBase peer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Garvidor.Androidinfo.Dualsim.DualsimBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// new hides the base _members, so this type reports DualsimBaseInvoker while using the
		/// same Java class name.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvidor/androidinfo/dualsim/DualsimBase", typeof (DualsimBaseInvoker));
	}
}
