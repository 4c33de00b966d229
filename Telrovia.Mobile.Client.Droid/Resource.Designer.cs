#pragma warning disable 1591

namespace Telrovia.Mobile.Client.Droid {
	public partial class Resource {
		public partial class Style {
			static Style() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style() {
			}
		}

		public class Xml {
			public const int chart_palettes_dark_selected = 2131165184;
			
			public const int chart_palettes_default_dark = 2131165185;
			
			public const int chart_palettes_default_light = 2131165186;
			
			public const int chart_palettes_light_selected = 2131165187;
			
			static Xml() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Xml() {
			}
		}
	}
}
