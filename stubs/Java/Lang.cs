// Stand-in for java.lang as Mono.Android binds it: Object is a Java peer reached through a JNI
// handle, Throwable is a System.Exception, and Runtime, Process, System and the number classes are
// this machine's own, as the stand-in JVM runs here.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		/// <summary>
		/// A stand-in Android object is its own Java peer.
		/// </summary>
		public Object() { Handle = JNIEnv.NewRef(this); }

		public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType();

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

		/// <summary>
		/// Releases nothing: the handle table keeps the Java object, as Java's heap would.
		/// </summary>
		public void Dispose() { }

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
			=> GetObject<T>(handle, transfer);

		/// <summary>
		/// Returns a stand-in Android object as itself, and wraps any other Java object in the
		/// binding type that a registered package maps its class to, else in T (its Invoker when T
		/// is abstract).
		/// </summary>
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			object target = JNIEnv.Get(handle);
			if (target == null || target is T)
				return (T)target;
			Type type = TypeManager.GetJavaToManagedType(target.GetType().FullName.Replace('.', '/').Replace('+', '$'));
			if (type == null || !typeof(T).IsAssignableFrom(type))
				type = typeof(T).IsAbstract ? typeof(T).Assembly.GetType(typeof(T).FullName + "Invoker", true) : typeof(T);
			return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
		}

		public static explicit operator int(Object value) => ((Integer)value).Value;
	}

	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable(string message) : base(message) { }

		public Throwable(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

		public IntPtr Handle { get; }

		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType();

		public void Dispose() { }
	}

	public class Exception : Throwable
	{
		public Exception(string message) : base(message) { }

		public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
	}

	public class NumberFormatException : Exception
	{
		public NumberFormatException(string message) : base(message) { }
	}

	public class NoSuchMethodException : Exception
	{
		public NoSuchMethodException(string message) : base(message) { }
	}

	public class NoSuchMethodError : Throwable
	{
		public NoSuchMethodError(string message) : base(message) { }
	}

	public class NoClassDefFoundError : Throwable
	{
		public NoClassDefFoundError(string message) : base(message) { }
	}

	public sealed class Integer : Object
	{
		internal readonly int Value;

		public Integer(int value) { Value = value; }
	}

	public sealed class Long : Object
	{
		/// <summary>
		/// Java's Long.toHexString: lower case, a negative number as its unsigned 64-bit value.
		/// </summary>
		public static string ToHexString(long i) => ((ulong)i).ToString("x", CultureInfo.InvariantCulture);

		/// <summary>
		/// Java's Long.parseLong: an optional sign and decimal digits, nothing else.
		/// </summary>
		public static long ParseLong(string s)
			=> long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long value) ? value : throw new NumberFormatException($"For input string: \"{s}\"");
	}

	public static class JavaSystem
	{
		public static string GetProperty(string key) => key != "os.arch" ? null : RuntimeInformation.OSArchitecture switch
		{
			Architecture.X64 => "amd64",
			Architecture.Arm64 => "aarch64",
			Architecture.X86 => "x86",
			var other => other.ToString().ToLowerInvariant(),
		};
	}

	public sealed class Runtime : Object
	{
		private static readonly Runtime _runtime = new Runtime();

		public static Runtime GetRuntime() => _runtime;

		public int AvailableProcessors() => Environment.ProcessorCount;

		public Process Exec(string[] progArray)
		{
			var start = new System.Diagnostics.ProcessStartInfo(progArray[0]) { RedirectStandardOutput = true };
			foreach (string argument in progArray.Skip(1))
				start.ArgumentList.Add(argument);
			try
			{
				return new Process(System.Diagnostics.Process.Start(start));
			}
			catch (Win32Exception e)
			{
				throw new Java.IO.IOException($"Cannot run program \"{progArray[0]}\": {e.Message}");
			}
		}
	}

	public sealed class Process : Object
	{
		private readonly System.Diagnostics.Process _process;

		internal Process(System.Diagnostics.Process process) { _process = process; }

		public Stream InputStream => _process.StandardOutput.BaseStream;

		public void Destroy()
		{
			if (!_process.HasExited)
				_process.Kill();
		}
	}

	public abstract class AbstractStringBuilder : Object
	{
		private readonly System.Text.StringBuilder _text = new System.Text.StringBuilder();

		public AbstractStringBuilder Append(string str)
		{
			_text.Append(str);
			return this;
		}

		public int Length() => _text.Length;

		public override string ToString() => _text.ToString();
	}

	public sealed class StringBuilder : AbstractStringBuilder { }

	public sealed class StringBuffer : AbstractStringBuilder { }

	public sealed class Class : Object
	{
		private readonly Type _type;

		private Class(Type type) { _type = type; }

		public static Class FromType(Type type) => new Class(type);

		public Reflect.Method GetMethod(string name, params Class[] parameterTypes)
			=> new Reflect.Method(_type.GetMethod(name, parameterTypes.Select(c => c._type).ToArray()) ?? throw new NoSuchMethodException(name));
	}
}

namespace Java.Lang.Reflect
{
	public sealed class Method : Java.Lang.Object
	{
		private readonly MethodInfo _method;

		internal Method(MethodInfo method) { _method = method; }

		/// <summary>
		/// A primitive result comes back boxed, as Java's Method.invoke gives it.
		/// </summary>
		public Java.Lang.Object Invoke(Java.Lang.Object obj, params Java.Lang.Object[] args)
		{
			object result = JniPeerMembers.Call(() => _method.Invoke(obj, args));
			return result is int number ? new Integer(number) : (Java.Lang.Object)result;
		}
	}
}
