// Stand-in for the device's Xamarin.Forms platform, which these machines lack: it draws nothing,
// runs main-thread calls at once and records the addresses it is asked to open.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ScrumPokerCards.Stubs
{
	public class DevicePlatform : IPlatformServices
	{
		public static DevicePlatform Current { get; } = new DevicePlatform ();

		public Uri LastOpenedUri { get; private set; }

		public static void Init ()
		{
			Device.PlatformServices = Current;
			Device.Info = new ScreenInfo ();
			DependencyService.Register<ISystemResourcesProvider, SystemResources> ();
		}

		/// <summary>
		/// Always false in this stub, and work runs at once on the calling thread, unlike device
		/// platforms, which queue it to the UI thread.
		/// </summary>
		public bool IsInvokeRequired => false;
		public string RuntimePlatform => throw new NotImplementedException ();
		public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

		public void BeginInvokeOnMainThread (Action action) => action ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 12;
				case NamedSize.Large: return 20;
				default: return 14;
			}
		}

		/// <summary>
		/// Only prints and records the address, whereas a device platform hands it to the system to
		/// open.
		/// </summary>
		public void OpenUriAction (Uri uri)
		{
			Console.WriteLine ($"Open {uri}");
			LastOpenedUri = uri;
		}

		public Ticker CreateTicker () => throw new NotImplementedException ();
		public string GetHash (string input) => throw new NotImplementedException ();
		public string GetMD5Hash (string input) => throw new NotImplementedException ();
		public Color GetNamedColor (string name) => throw new NotImplementedException ();
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => throw new NotImplementedException ();
		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => throw new NotImplementedException ();
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotImplementedException ();
		public void QuitApplication () => throw new NotImplementedException ();
		public void StartTimer (TimeSpan interval, Func<bool> callback) => throw new NotImplementedException ();

		class ScreenInfo : DeviceInfo
		{
			public override Size PixelScreenSize => new Size (1080, 1920);
			public override Size ScaledScreenSize => new Size (360, 640);
			public override double ScalingFactor => 3;
		}

		class SystemResources : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
		}
	}
}
