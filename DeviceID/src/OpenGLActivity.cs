/*
 * Launcher screen that shows a GL surface under a splash layout while it reads the GPU's renderer,
 * vendor and extension strings. On surface creation the renderer stores them in a private
 * preferences file and sets a static flag. A background task waits for that flag plus the splash
 * time, or the hard time limit, then MainActivity opens. The preferences, editor and flag are
 * static so the nested renderer can reach them.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Opengl;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V4.Content;
using Android.Views;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;
using System.Threading;

namespace DeviceID
{
	[Activity(MainLauncher = true)]
	public class OpenGLActivity : AppCompatActivity
	{
		private static ISharedPreferences _prefs;
		private static ISharedPreferencesEditor _editor;
		private CancellationTokenSource _ctsSplash;
		private CancellationTokenSource _ctsMaxTime;
		private static bool _received = false;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			_prefs = GetSharedPreferences(LocalString.GPUINFO, FileCreationMode.Private);

			GLSurfaceView view = new GLSurfaceView(this);
			view.SetRenderer(new OpenGLRenderer());
			SetContentView(view);
			View splash = LayoutInflater.Inflate(Resource.Layout.SplashScreen, null);
			AddContentView(splash, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

			// Times are in milliseconds: the splash shows at least 1.8 s, and the wait ends after
			// 8 s even if no GPU data came.
			_ctsSplash = new CancellationTokenSource(1800);
			_ctsMaxTime = new CancellationTokenSource(8000);
			Task.Factory.StartNew(() =>
			{
				Android.OS.Process.SetThreadPriority(Android.OS.ThreadPriority.Background);
				while (!_ctsMaxTime.IsCancellationRequested)
				{
					//wait to be sure result (_received = true) is present
					if (_received && _ctsSplash.IsCancellationRequested)
					{
						break;
					}
				}
			}, _ctsSplash.Token).ContinueWith(t =>
			{
				Finish();
				var intent = new Intent(this, typeof(MainActivity));
				StartActivity(intent);
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private class OpenGLRenderer : Java.Lang.Object, GLSurfaceView.IRenderer
		{
			public void OnSurfaceChanged(IGL10 gl, int w, int h) { }

			public void OnSurfaceCreated(IGL10 gl, EGLConfig config)
			{
				int color = ContextCompat.GetColor(Android.App.Application.Context, Resource.Color.accent_color);
				Color c = new Color(color);
				// Scales 0–255 channels to GL's 0–1 range, e.g. 255 becomes 1.0f.
				gl.GlClearColor(c.R / 255f, c.G / 255f, c.B / 255f, c.A / 255f);

				_editor = _prefs.Edit();
				_editor.PutString(LocalString.GLRENDERER, gl.GlGetString(GL10.GlRenderer));
				_editor.PutString(LocalString.GLVENDOR, gl.GlGetString(GL10.GlVendor));
				_editor.PutString(LocalString.GLEXTENSIONS, gl.GlGetString(GL10.GlExtensions));
				_editor.Apply();

				_received = true;
			}

			public void OnDrawFrame(IGL10 gl)
			{
				// Fills each frame with the accent color set above.
				gl.GlClear(GL10.GlColorBufferBit);
			}
		}
	}
}
