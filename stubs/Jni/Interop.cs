// Stand-in for Java.Interop's JNI layer: a handle stands for a Java object, and a member id such as
// "getIMEI.(Landroid/content/Context;I)Ljava/lang/String;" resolves to the method of that Java name
// on the stand-in's Java class of the JNI class name (androidinfo/), called with the arguments that
// the signature gives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle) { Handle = handle; }

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument; the member's signature says whether it is a handle, an int or a short.
	/// </summary>
	public struct JniArgumentValue
	{
		internal readonly long Value;

		public JniArgumentValue(IntPtr value) { Value = (long)value; }
		public JniArgumentValue(int value) { Value = value; }
		public JniArgumentValue(short value) { Value = value; }
	}

	public sealed class JniType
	{
		internal JniType(Type javaClass) { PeerReference = new JniObjectReference(JNIEnv.NewRef(javaClass)); }

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		private readonly string _jniPeerTypeName;
		private JniType _jniPeerType;

		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			_jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			StaticMethods = new JniStaticMethods(this);
			InstanceMethods = new JniInstanceMethods(this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => _jniPeerType ??= new JniType(JavaClass);
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceMethods InstanceMethods { get; }

		/// <summary>
		/// The Java class: com/a/B$C is the stand-in class com.a.B+C.
		/// </summary>
		internal Type JavaClass => typeof(JniPeerMembers).Assembly.GetType(_jniPeerTypeName.Replace('/', '.').Replace('$', '+'))
			?? throw new Java.Lang.NoClassDefFoundError(_jniPeerTypeName);

		/// <summary>
		/// Calls the Java method that the member id names, on the Java object behind the handle of
		/// self, or statically when self is null.
		/// </summary>
		internal unsafe object Invoke(Java.Lang.Object self, string encodedMember, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf('.');
			string name = encodedMember.Substring(0, dot);
			object target = self == null ? null : JNIEnv.Get(self.Handle);
			object[] arguments = Arguments(encodedMember.Substring(dot + 1), parameters);
			MethodInfo method = (target?.GetType() ?? JavaClass).GetMethods()
				.FirstOrDefault(m => m.Name == name && m.IsStatic == (target == null) && m.GetParameters().Length == arguments.Length)
				?? throw new Java.Lang.NoSuchMethodError(encodedMember);
			return Call(() => method.Invoke(target, arguments));
		}

		internal static object Call(Func<object> call)
		{
			try
			{
				return call();
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		/// <summary>
		/// Reads the arguments as the signature's parameter list types them: L...; and [ are handles.
		/// </summary>
		internal static unsafe object[] Arguments(string signature, JniArgumentValue* parameters)
		{
			var arguments = new List<object>();
			for (int i = 1; signature[i] != ')'; i++)
			{
				char kind = signature[i];
				while (signature[i] == '[')
					i++;
				if (signature[i] == 'L')
					i = signature.IndexOf(';', i);
				long value = parameters[arguments.Count].Value;
				arguments.Add(kind switch
				{
					'I' => (int)value,
					'S' => (short)value,
					_ => JNIEnv.Get((IntPtr)value),
				});
			}
			return arguments.ToArray();
		}
	}

	public sealed unsafe class JniStaticMethods
	{
		private readonly JniPeerMembers _members;

		internal JniStaticMethods(JniPeerMembers members) { _members = members; }

		public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
			=> new JniObjectReference(JNIEnv.NewRef(_members.Invoke(null, encodedMember, parameters)));
	}

	public sealed unsafe class JniInstanceMethods
	{
		private readonly JniPeerMembers _members;

		internal JniInstanceMethods(JniPeerMembers members) { _members = members; }

		/// <summary>
		/// Allocates the Java object; FinishCreateInstance runs its constructor once the wrapper
		/// holds the handle. A managed subclass has no Java class of its own here, so the object is
		/// always of the members' Java class.
		/// </summary>
		public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference(JNIEnv.NewRef(RuntimeHelpers.GetUninitializedObject(_members.JavaClass)));

		public void FinishCreateInstance(string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			object target = JNIEnv.Get(self.Handle);
			object[] arguments = JniPeerMembers.Arguments(constructorSignature, parameters);
			ConstructorInfo constructor = target.GetType().GetConstructors().First(c => c.GetParameters().Length == arguments.Length);
			JniPeerMembers.Call(() => constructor.Invoke(target, arguments));
		}

		public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			=> new JniObjectReference(JNIEnv.NewRef(_members.Invoke(self, encodedMember, parameters)));

		public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			=> InvokeVirtualObjectMethod(encodedMember, self, parameters);

		public int InvokeVirtualInt32Method(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			=> (int)_members.Invoke(self, encodedMember, parameters);

		public bool InvokeVirtualBooleanMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			=> (bool)_members.Invoke(self, encodedMember, parameters);
	}
}
