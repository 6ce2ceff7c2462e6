// Stand-in for namespaces of Mono.Android and the support libraries that the app imports but uses nothing from: one empty internal type each.
namespace Android.Views.Animations { internal static class AnimationsPlaceholder { } }
namespace Android.Graphics.Drawables.Shapes { internal static class ShapesPlaceholder { } }
namespace Android.Graphics.Pdf { internal static class PdfPlaceholder { } }
namespace Android.Text.Style { internal static class StylePlaceholder { } }
namespace Android.Text.Method { internal static class MethodPlaceholder { } }
namespace Android.Net.Http { internal static class HttpPlaceholder { } }
namespace Android.Provider { internal static class ProviderPlaceholder { } }
namespace Android.Locations { internal static class LocationsPlaceholder { } }
namespace Android.Database { internal static class DatabasePlaceholder { } }
namespace Android.Database.Sqlite { internal static class SqlitePlaceholder { } }
namespace Android.Appwidget { internal static class AppwidgetPlaceholder { } }
namespace Android.Support.V7.Widget { internal static class V7WidgetPlaceholder { } }
namespace Android.Support.V7.Content.Res { internal static class V7ResPlaceholder { } }
namespace Java.Security { internal static class SecurityPlaceholder { } }
namespace Java.Util { internal static class UtilPlaceholder { } }
namespace Java.Lang.Reflect { internal static class ReflectPlaceholder { } }
namespace Org.Apache.Http.Client { internal static class ClientPlaceholder { } }
