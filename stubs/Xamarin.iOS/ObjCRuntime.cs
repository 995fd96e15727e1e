// Plain stand-in for Xamarin.iOS's ObjCRuntime: the members the binding calls, on objc.c,
// which is loaded for the binding's name "/usr/lib/libobjc.dylib".
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;

namespace ObjCRuntime
{
    public static class Class
    {
        [DllImport("/usr/lib/libobjc.dylib")]
        static extern IntPtr objc_getClass(string name);

        public static IntPtr GetHandle(string name)
        {
            return objc_getClass(name);
        }
    }

    public static class Selector
    {
        [DllImport("/usr/lib/libobjc.dylib")]
        static extern IntPtr sel_registerName(string name);

        public static IntPtr GetHandle(string name)
        {
            return sel_registerName(name);
        }
    }

    [Flags]
    public enum BindingImplOptions
    {
        GeneratedCode = 1,
        Optimizable = 2,
    }

    public sealed class BindingImplAttribute : Attribute
    {
        public BindingImplAttribute(BindingImplOptions options)
        {
        }
    }

    static class Runtime
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            // Unlike Xamarin.iOS, this loads libobjc.so from the app folder when the binding's
            // libobjc.dylib path fails to load; other names get Zero.
            AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
                name == "/usr/lib/libobjc.dylib" ? NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, "libobjc.so")) : IntPtr.Zero;
        }
    }
}
