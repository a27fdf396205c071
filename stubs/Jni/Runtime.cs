// Stand-in for Android.Runtime, Xamarin's side of the JNI bridge: a table of handles for the Java
// objects, strings and arrays that cross it, and the registrations that the runtime reads at start.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) { }
		public RegisterAttribute(string name, string signature, string connector) { }

		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute(string fullName) { FullName = fullName; }

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Xamarin wraps the delegate so that a managed exception crosses back into Java; no Java
		/// calls back here, so it is used as it is.
		/// </summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		private static readonly Dictionary<IntPtr, object> _refs = new Dictionary<IntPtr, object>();
		private static long _lastHandle;

		internal static IntPtr NewRef(object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (_refs)
			{
				var handle = (IntPtr)(++_lastHandle);
				_refs[handle] = value;
				return handle;
			}
		}

		internal static object Get(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (_refs)
				return _refs.TryGetValue(handle, out object value) ? value : throw new ArgumentException("invalid JNI handle " + handle);
		}

		public static void DeleteLocalRef(IntPtr handle)
		{
			lock (_refs)
				_refs.Remove(handle);
		}

		public static IntPtr NewString(string text) => NewRef(text);

		/// <summary>
		/// The object behind the handle; a transferred local reference is released.
		/// </summary>
		internal static object Get(IntPtr handle, JniHandleOwnership transfer)
		{
			object value = Get(handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef(handle);
			return value;
		}

		public static string GetString(IntPtr handle, JniHandleOwnership transfer) => (string)Get(handle, transfer);

		public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : NewRef(Get(value.Handle));

		public static IntPtr NewArray(byte[] array) => NewRef(array?.Clone());

		public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
			=> (Array)((Array)Get(handle, transfer))?.Clone();

		public static void CopyArray(byte[] source, IntPtr destination) => source.CopyTo((byte[])Get(destination), 0);

		public static void CopyArray(IntPtr source, byte[] destination) => ((byte[])Get(source)).CopyTo(destination, 0);
	}

	public static class JavaList<T> where T : class
	{
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (IList)JNIEnv.Get(handle, transfer);
			return list?.Cast<object>().Select(item => Java.Lang.Object.GetObject<T>(JNIEnv.NewRef(item), JniHandleOwnership.TransferLocalRef)).ToList();
		}

		public static IntPtr ToLocalJniHandle(IList<T> items)
			=> JNIEnv.NewRef(items?.Select(item => item is IJavaObject peer ? JNIEnv.Get(peer.Handle) : item).ToList());
	}

	/// <summary>
	/// Maps Java classes to managed types: each registered package answers for the Java classes
	/// whose names start with it.
	/// </summary>
	public static class TypeManager
	{
		private static readonly List<(string Package, Converter<string, Type> Lookup)> _packages = new List<(string, Converter<string, Type>)>();

		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException("`packages` and `lookups` arrays must have same length.");
			lock (_packages)
				_packages.AddRange(packages.Zip(lookups));
		}

		/// <summary>
		/// The managed type name after "javaType:" in a package's mapping list, or null.
		/// </summary>
		public static string LookupTypeMapping(string[] mappings, string javaType)
			=> mappings.FirstOrDefault(m => m.StartsWith(javaType + ":", StringComparison.Ordinal))?.Substring(javaType.Length + 1);

		internal static Type GetJavaToManagedType(string javaClass)
		{
			lock (_packages)
				return _packages.Where(p => javaClass.StartsWith(p.Package, StringComparison.Ordinal)).Select(p => p.Lookup(javaClass)).FirstOrDefault(t => t != null);
		}
	}
}
