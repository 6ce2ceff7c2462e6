// Stand-in for the APK's compiled resources: the app's Resource classes read by reflection, layouts from its embedded XML.
using System.Collections.Generic;
using System.Reflection;

namespace AndroidHost
{
    internal static class Res
    {
        static readonly Dictionary<string, (Dictionary<string, int> byName, Dictionary<int, string> byValue)> kinds =
            new Dictionary<string, (Dictionary<string, int>, Dictionary<int, string>)>();

        static (Dictionary<string, int> byName, Dictionary<int, string> byValue) Kind(string kind)
        {
            lock (kinds)
            {
                if (kinds.TryGetValue(kind, out var k)) return k;
                k = (new Dictionary<string, int>(), new Dictionary<int, string>());
                // Ids are read by reflection from the app's Resource nested classes instead of a
                // compiled table; where two fields share one value, Name gives only one of them.
                var type = Host.App?.GetType(Host.App.GetName().Name + ".Resource+" + kind);
                if (type != null)
                    foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (f.FieldType == typeof(int))
                        {
                            var value = (int)f.GetValue(null);
                            k.byName[f.Name] = value;
                            k.byValue.TryAdd(value, f.Name);
                        }
                return kinds[kind] = k;
            }
        }

        internal static string Name(string kind, int value) => Kind(kind).byValue.TryGetValue(value, out var n) ? n : null;

        internal static int Value(string kind, string name) =>
            Kind(kind).byName.TryGetValue(name, out var v) ? v : throw new KeyNotFoundException("Resource." + kind + "." + name + " does not exist");
    }
}
