// Plain stand-in for Xamarin.iOS's Foundation: the members the binding calls, on objc.c.
using System;
using System.Runtime.InteropServices;
using ObjCRuntime;

namespace Foundation
{
    public class NSObject
    {
        [DllImport("/usr/lib/libobjc.dylib")]
        static extern IntPtr objc_msgSend(IntPtr receiver, IntPtr selector);

        public IntPtr Handle { get; private set; }

        public IntPtr SuperHandle { get { return Handle; } }

        protected bool IsDirectBinding { get; set; }

        public virtual IntPtr ClassHandle { get { return Class.GetHandle("NSObject"); } }

        protected NSObject(NSObjectFlag flag)
        {
            Handle = objc_msgSend(ClassHandle, Selector.GetHandle("alloc"));
        }

        protected NSObject(IntPtr handle)
        {
            Handle = handle;
        }

        protected void InitializeHandle(IntPtr handle, string initSelector)
        {
            Handle = handle;
        }
    }

    public sealed class NSObjectFlag
    {
        public static readonly NSObjectFlag Empty = new NSObjectFlag();
    }

    public static class NSString
    {
        public static IntPtr CreateNative(string str)
        {
            // Unlike Xamarin.iOS, whose CreateNative returns an NSString object handle, this gives
            // a plain UTF-8 buffer, which ReleaseNative frees as memory.
            return Marshal.StringToCoTaskMemUTF8(str);
        }

        public static void ReleaseNative(IntPtr handle)
        {
            Marshal.FreeCoTaskMem(handle);
        }
    }

    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute(string selector)
        {
        }
    }

    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name, bool isWrapper)
        {
        }
    }
}
