/*
 * Holds shared bindable values for XAML pages: font and icon sizes, stack orientations based on
 * device orientation, platform font names, build and version text, loading state and the API root
 * URL. The constructor seeds the sizes from the platform's named label sizes and reads the
 * orientation once. SizeAllocated later recomputes every size from the shorter screen side.
 * Setters go through ModelBase.SetProperty so bound views update. Exceptions in the constructor,
 * the support command and SizeAllocated are logged and swallowed.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Telrovia.Common;
using Telrovia.Common.Lookups;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Telrovia.Mobile.Client
{
	public class XamlHelper : ModelBase
	{
		private bool _isLoading;
		private ReportTypeLookup[] _reportTypes;
		private double _normalSize;
		private double _smallSize;
		private double _microSize;
		private double _largeSize;
		private double _xLargeSize;
		private double _normalIconSize;
		private double _largeIconSize;
		private double _xxLargeSize;
		private double _mediumIconSize;
		private double _mediumSize;
		private double _screenHeight;
		private double _screenWidth;
		private bool _isLandscape;
		private bool _isPortrait;
		private StackOrientation _vertIfPortait;
		private StackOrientation _vertIfLandscape;

		public XamlHelper()
		{
			try
			{
				NormalSize = Device.GetNamedSize(NamedSize.Default, typeof(Label));
				SmallSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
				MicroSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
				// These constructor values are provisional, because SizeAllocated overwrites all
				// ten sizes. There, Large becomes 1.25 times the base size rather than the
				// platform's Large size.
				MediumSize = Device.GetNamedSize(NamedSize.Default, typeof(Label))*1.1;
				LargeSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
				XLargeSize = Device.GetNamedSize(NamedSize.Default, typeof(Label))*1.5;
				XxLargeSize = Device.GetNamedSize(NamedSize.Default, typeof(Label))*2.0;
				NormalIconSize = Device.GetNamedSize(NamedSize.Default, typeof(Label))*3.0;
				MediumIconSize = Device.GetNamedSize(NamedSize.Default, typeof(Label))*4.0;
				LargeIconSize = Device.GetNamedSize(NamedSize.Default, typeof(Label))*6.0;

				// Orientation is read only once, here. SizeAllocated does not update it, so these
				// values change later only through the public setters.
				_isLandscape = Device.Info.CurrentOrientation == DeviceOrientation.Landscape || Device.Info.CurrentOrientation == DeviceOrientation.LandscapeLeft || Device.Info.CurrentOrientation == DeviceOrientation.LandscapeRight;
				_isPortrait = Device.Info.CurrentOrientation == DeviceOrientation.Portrait || Device.Info.CurrentOrientation == DeviceOrientation.PortraitDown || Device.Info.CurrentOrientation == DeviceOrientation.PortraitUp;
				// In landscape, VertIfLandscape becomes Vertical and VertIfPortrait becomes
				// Horizontal, and portrait gives the reverse.
				_vertIfLandscape = _isLandscape ? StackOrientation.Vertical : StackOrientation.Horizontal;
				_vertIfPortait = _isPortrait ? StackOrientation.Vertical : StackOrientation.Horizontal;
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		/// <summary>
		/// The support request event is tracked before the link opens, so it is recorded even if
		/// opening the URI then throws.
		/// </summary>
		public ICommand OpenSupportLinkCommand { get; } = new Command(() =>
		{
			try
			{
				Util.TrackEvent(EventType.SupportRequest);
				Device.OpenUri(new Uri("https://support.example/get-support/"));
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		});

		/// <summary>
		/// Every Util use in this class resolves through Util.Current, which is read again on each
		/// access.
		/// </summary>
		private static Util Util => Util.Current;

		/// <summary>
		/// True only on Android and only within 60 minutes of the build time. Every other platform
		/// always gets false.
		/// </summary>
		public bool TestMode
		{
			get
			{
				var platform = Device.RuntimePlatform;
				var platformMatch = false;
				switch (platform)
				{
					case "Android":
						platformMatch = MinutesSinceBuild <= 60.0;
						break;
				}
				return platformMatch;
			}

		}
		public bool ReleaseMode => !TestMode;

		public double MinutesSinceBuild => (DateTime.UtcNow-BuildDate.BuildDateUtc).TotalMinutes;

		public TimeSpan TimeSinceBuild => (DateTime.UtcNow-BuildDate.BuildDateUtc);

		/// <summary>
		/// TimeSpan custom format: 1 day, 2 hours and 5 minutes since build appends ".010205" to
		/// the app version.
		/// </summary>
		public string LoginVersionDisplay => $"{Util.AppVersion}.{TimeSinceBuild:ddhhmm}";

		public bool IsLoading { get => _isLoading;
			// The change callback also notifies IsNotLoading and LoginFieldsEnabled, because both
			// are computed from _isLoading and have no backing field of their own.
			set { SetProperty(ref _isLoading, value, (p, v) => OnPropertyChanged(nameof(IsNotLoading), nameof(LoginFieldsEnabled))); } }

		/// <summary>
		/// Login fields stay disabled while loading and also during the Android test window
		/// described in TestMode.
		/// </summary>
		public bool LoginFieldsEnabled => IsNotLoading && ReleaseMode;

		public static string MonospaceFont
		{
			get
			{
				return Device.RuntimePlatform == "Android" ? "monospace" : "Courier New";
			}
		}

		public static string IcoFont
		{
			get
			{
				// iOS takes the font family name, Android the asset file name plus the family, and
				// any other platform a backslash asset path.
				switch (Device.RuntimePlatform)
				{
					case "iOS":
						return "IcoFont";
					case "Android":
						return "icofont.ttf#IcoFont";
					default:
						return @"Assets\Fonts\icofont.ttf#IcoFont";
				}
			}
		}

		public bool IsNotLoading => !_isLoading;

		/// <summary>
		/// Sorted by Description on first access and then cached for the life of this instance.
		/// </summary>
		public ReportTypeLookup[] ReportTypes => _reportTypes ??
		                                         (_reportTypes = ReportType.ReportTypes.OrderBy(ac => ac.Description)
			                                         .ToArray());

		public object LogoWhiteImage => ImageSource.FromResource("Telrovia.Mobile.Client.Resources.LogoWhite280x125.png");
		public object LogoBlackImage => ImageSource.FromResource("Telrovia.Mobile.Client.Resources.LogoBlack280x125.png");

		/// <summary>
		/// There is no backing field: the value is read from and written to the API client's
		/// RootUrl through the getter and setter delegates.
		/// </summary>
		public string ServiceUrl { get => Util.Api.RootUrl;
			set
			{
				SetProperty(() => Util.Api.RootUrl, s => { Util.Api.RootUrl = s; }, value);
			} }

		public double NormalSize
		{
			get => _normalSize;
			set => SetProperty(ref _normalSize, value);
		}

		public double SmallSize
		{
			get => _smallSize;
			set => SetProperty(ref _smallSize, value);
		}

		public double MicroSize
		{
			get => _microSize;
			set => SetProperty(ref _microSize, value);
		}

		public double MediumSize
		{
			get => _mediumSize;
			set => SetProperty(ref _mediumSize, value);
		}

		public double LargeSize
		{
			get => _largeSize;
			set => SetProperty(ref _largeSize, value);
		}

		public double XLargeSize
		{
			get => _xLargeSize;
			set => SetProperty(ref _xLargeSize, value);
		}

		public double XxLargeSize
		{
			get => _xxLargeSize;
			set => SetProperty(ref _xxLargeSize, value);
		}

		public double NormalIconSize
		{
			get => _normalIconSize;
			set => SetProperty(ref _normalIconSize, value);
		}

		/// <summary>
		/// Fixed padding in the same units as the sizes, 5 here and 8 for the text sizes below,
		/// added after scaling.
		/// </summary>
		public double NormalIconWithPadding => NormalIconSize + 5.0;

		public double LargeIconSize
		{
			get => _largeIconSize;
			set => SetProperty(ref _largeIconSize, value);
		}

		public double MediumIconSize
		{
			get => _mediumIconSize;
			set => SetProperty(ref _mediumIconSize, value);
		}

		public double ScreenHeight
		{
			get => _screenHeight;
			set => SetProperty(ref _screenHeight, value);
		}

		public double ScreenWidth
		{
			get => _screenWidth;
			set => SetProperty(ref _screenWidth, value);
		}


		public double NormalWithPadding => NormalSize+8.0;
		public double LargeWithPadding => LargeSize +8;
		public double MicroWithPadding => MicroSize+8;
		public double SmallWithPadding => SmallSize +8;

		public string BuildDateDisplay => BuildDate.BuildDateUtc.ToString("D");

		public string BuildVersion => Util.AppVersion;

		public bool IsLandscape
		{
			get => _isLandscape;
			set { SetProperty(ref _isLandscape, value); }
		}

		public bool IsPortrait
		{
			get => _isPortrait;
			set { SetProperty(ref _isPortrait, value); }
		}

		public StackOrientation VertIfPortrait
		{
			get => _vertIfPortait;
			set { SetProperty(ref _vertIfPortait, value); }
		}

		public StackOrientation VertIfLandscape
		{
			get => _vertIfLandscape;
			set { SetProperty(ref _vertIfLandscape, value); }
		}

		public void SizeAllocated(double width, double height)
		{
			try
			{
				// The int casts mean any dimension below 1, as well as NaN, aborts the
				// recalculation and keeps the earlier sizes.
				if ((int)width == 0 || double.IsNaN(width) || (int)height == 0 || double.IsNaN(height)) return;
				ScreenHeight = height;
				ScreenWidth = width;
				// The shorter side is used, so rotating the device does not change the factor. A
				// 360-wide, 740-high screen gives 360/411 ≈ 0.876.
				var sizingFactor = Math.Min(width,height)/411.0; // The 411 is the width of the design premise, derived from the width of a Pixel 2XL which is 411dp wide
				// On phones the platform default passes through Bounded(10.0, 14.0). Tablets skip
				// this below and use a factor of 1, so their sizes do not scale with the screen.
				var baseSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)).Bounded(10.0,14.0);
				if (Device.Idiom == TargetIdiom.Tablet)
				{
					baseSize = Device.GetNamedSize(NamedSize.Default, typeof(Label));
					sizingFactor = 1.0;
				}
				// With a base of 14 and a factor of 0.876, Normal is about 12.3, Micro about 9.8
				// and NormalIcon about 36.8, since each size is a fixed multiple of base times
				// factor.
				NormalSize = baseSize*sizingFactor;
				MicroSize = (baseSize*sizingFactor) * 0.8;
				SmallSize = (baseSize*sizingFactor) * 0.9;
				MediumSize = (baseSize*sizingFactor)*1.1;
				LargeSize = (baseSize*sizingFactor)*1.25;
				XLargeSize = (baseSize*sizingFactor)*1.5;
				XxLargeSize =  (baseSize*sizingFactor)*2.0;
				NormalIconSize = (baseSize*sizingFactor)*3.0;
				MediumIconSize =  (baseSize*sizingFactor)*4.0;
				LargeIconSize = (baseSize*sizingFactor)*6.0;
			}
			catch (Exception e)
			{
				Util.Log(e);
			}

		}
	}

}
