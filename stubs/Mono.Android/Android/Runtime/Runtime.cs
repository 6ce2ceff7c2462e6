// Stand-in for the app-facing part of Android.Runtime in Mono.Android.
using System;
using System.Reflection;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    /// <summary>The generated Resource classes call this from their static constructors: it runs the
    /// app's Resource.UpdateIdValues once, which hands the app's values to the libraries' Resource classes.</summary>
    public static class ResourceIdManager
    {
        static bool updated;

        public static void UpdateIdValues()
        {
            if (updated) return;
            updated = true;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var resource = assembly.GetType(assembly.GetName().Name + ".Resource");
                var update = resource?.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static);
                if (update != null) { update.Invoke(null, null); return; }
            }
        }
    }
}
