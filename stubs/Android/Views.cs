// Stand-in for Android's views: a tree of views in an activity's window, built by hand or inflated
// from the app's layouts, with the display, the GL surface and its GL thread, and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Opengl;
using Android.Util;
using Android.Widget;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;
using StandIn;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		public View(Context context) { Context = context; }

		public Context Context { get; }
		public int Id { get; set; }
		public ViewGroup Parent { get; internal set; }

		public event EventHandler Click;

		public bool PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			return Click != null;
		}

		public T FindViewById<T>(int id) where T : View => (T)Tree().FirstOrDefault(v => v.Id == id);

		/// <summary>
		/// This view and all below it, in tree order.
		/// </summary>
		internal virtual IEnumerable<View> Tree() => new[] { this };
	}

	public class ViewGroup : View
	{
		private readonly List<View> _children = new List<View>();

		public ViewGroup(Context context) : base(context) { }

		public int ChildCount => _children.Count;

		public View GetChildAt(int index) => _children[index];

		public void AddView(View child)
		{
			child.Parent = this;
			_children.Add(child);
			Host.ScreenChanged = true;
		}

		public void AddView(View child, LayoutParams @params) => AddView(child);

		public void RemoveAllViews()
		{
			_children.Clear();
			Host.ScreenChanged = true;
		}

		internal override IEnumerable<View> Tree() => base.Tree().Concat(_children.SelectMany(c => c.Tree()));

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;

			public LayoutParams(int width, int height) { }
		}
	}

	public class Window : Java.Lang.Object
	{
		internal Window(Context context) { DecorView = new ViewGroup(context); }

		public ViewGroup DecorView { get; }
	}

	public class LayoutInflater : Java.Lang.Object
	{
		private readonly Context _context;

		internal LayoutInflater(Context context) { _context = context; }

		public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

		/// <summary>
		/// Builds the layout's views, the view classes named by their element, each with its
		/// android:id; attached to root, root is returned.
		/// </summary>
		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			View view = Create(_context.Resources.GetLayout(resource));
			if (!attachToRoot)
				return view;
			root.AddView(view);
			return root;
		}

		private View Create(XElement element)
		{
			Type type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(View).Assembly.GetType("Android.Views." + element.Name.LocalName)
				?? throw new InvalidOperationException("Binary XML file: Error inflating class " + element.Name.LocalName);
			var view = (View)Activator.CreateInstance(type, _context);
			string id = (string)element.Attribute(Host.AndroidNs + "id");
			if (id != null)
				view.Id = _context.Resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id", _context.PackageName);
			foreach (XElement child in element.Elements())
				((ViewGroup)view).AddView(Create(child));
			return view;
		}
	}

	public class WindowManager : Java.Lang.Object
	{
		public Display DefaultDisplay { get; } = new Display();
	}

	public class Display : Java.Lang.Object
	{
		public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.SetToDevice();

		public void GetRealMetrics(DisplayMetrics outMetrics) => outMetrics.SetToDevice();

		// Hidden before API 17, reached through reflection.
		public int getRawWidth() => Device.Int("display.width");

		public int getRawHeight() => Device.Int("display.height");
	}
}

namespace Android.Util
{
	public enum DisplayMetricsDensity
	{
		Low = 120,
		Medium = 160,
		Tv = 213,
		High = 240,
		Xhigh = 320,
		Xxhigh = 480,
		Xxxhigh = 640,
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public DisplayMetricsDensity DensityDpi { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }

		/// <summary>
		/// The whole screen: the stand-in has no system bars to take off.
		/// </summary>
		internal void SetToDevice()
		{
			WidthPixels = Device.Int("display.width");
			HeightPixels = Device.Int("display.height");
			DensityDpi = (DisplayMetricsDensity)Device.Int("display.dpi");
			Density = (int)DensityDpi / 160f;
			Xdpi = Device.Float("display.xdpi");
			Ydpi = Device.Float("display.ydpi");
		}
	}
}

namespace Android.Widget
{
	public class TextView : Android.Views.View
	{
		private string _text = string.Empty;

		public TextView(Context context) : base(context) { }

		public string Text
		{
			get => _text;
			set
			{
				_text = value ?? string.Empty;
				Host.ScreenChanged = true;
			}
		}
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }
	}

	public class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }
	}

	public class ScrollView : Android.Views.ViewGroup
	{
		public ScrollView(Context context) : base(context) { }
	}

	public enum ToastLength
	{
		Short = 0,
	}

	public class Toast : Java.Lang.Object
	{
		private readonly string _text;

		private Toast(string text) { _text = text; }

		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

		public void Show() => Host.Print("toast: " + _text);

		/// <summary>
		/// Nothing to take off: a shown toast is printed, not kept on screen.
		/// </summary>
		public void Cancel() { }
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		public Color(int argb)
		{
			A = (byte)(argb >> 24);
			R = (byte)(argb >> 16);
			G = (byte)(argb >> 8);
			B = (byte)argb;
		}

		public byte A { get; }
		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
	}
}

namespace Android.Opengl
{
	public class GLSurfaceView : Android.Views.View
	{
		public GLSurfaceView(Context context) : base(context) { }

		public interface IRenderer
		{
			void OnDrawFrame(IGL10 gl);
			void OnSurfaceChanged(IGL10 gl, int width, int height);
			void OnSurfaceCreated(IGL10 gl, EGLConfig config);
		}

		/// <summary>
		/// Starts the GL thread, as Android's setRenderer does: the surface is created and sized,
		/// then drawn about 60 times a second until the activity finishes. It is the system's
		/// thread, so it doesn't take the app's execution context.
		/// </summary>
		public void SetRenderer(IRenderer renderer)
		{
			new Thread(() =>
			{
				var gl = new DeviceGL();
				DeviceGL.Current = gl;
				renderer.OnSurfaceCreated(gl, new EGLConfig());
				renderer.OnSurfaceChanged(gl, Device.Int("display.width"), Device.Int("display.height"));
				while (!((Context as Android.App.Activity)?.IsFinishing ?? false))
				{
					renderer.OnDrawFrame(gl);
					Thread.Sleep(16);
				}
			}) { IsBackground = true, Name = "GLThread" }.UnsafeStart();
		}
	}

	public static class GLES10
	{
		public const int GlVersion = GL10.GlVersion;

		/// <summary>
		/// Needs the GL context that is current on the GL thread; elsewhere it returns null.
		/// </summary>
		public static string GlGetString(int name) => DeviceGL.Current?.GlGetString(name);
	}
}

namespace Javax.Microedition.Khronos.Egl
{
	public class EGLConfig : Java.Lang.Object { }
}

namespace Javax.Microedition.Khronos.Opengles
{
	public interface IGL10
	{
		void GlClear(int mask);
		void GlClearColor(float red, float green, float blue, float alpha);
		string GlGetString(int name);
	}

	public static class GL10
	{
		public const int GlVendor = 0x1F00;
		public const int GlRenderer = 0x1F01;
		public const int GlVersion = 0x1F02;
		public const int GlExtensions = 0x1F03;
		public const int GlColorBufferBit = 0x4000;
	}

	/// <summary>
	/// The device's GPU: its strings come from the device file. It draws nothing, as there is no
	/// screen to draw on.
	/// </summary>
	internal sealed class DeviceGL : Java.Lang.Object, IGL10
	{
		[ThreadStatic]
		internal static DeviceGL Current;

		public void GlClear(int mask) { }

		public void GlClearColor(float red, float green, float blue, float alpha) { }

		public string GlGetString(int name) => name switch
		{
			GL10.GlVendor => Device.Get("gl.vendor"),
			GL10.GlRenderer => Device.Get("gl.renderer"),
			GL10.GlVersion => "OpenGL ES " + new Android.Content.PM.ConfigurationInfo().GlEsVersion,
			GL10.GlExtensions => Device.Get("gl.extensions"),
			_ => null,
		};
	}
}
