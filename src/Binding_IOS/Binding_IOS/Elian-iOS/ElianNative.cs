/*
 * Exposes the native Objective-C class ElianNative to C# and forwards its three static methods
 * through the message-send functions declared in Messaging. Each call targets the class handle,
 * which is resolved once when the type loads, so no instance is needed, and each call returns the
 * native int result unchanged. String arguments become temporary native NSStrings that are
 * released once the send returns. The constructors only choose between direct and superclass
 * dispatch for instances.
 */
using System;
using System.ComponentModel;
using ObjCRuntime;
using Foundation;
using ApiDefinition;

namespace Com.Taldalin.Elian
{
    [Register("ElianNative", true)]
    public unsafe class ElianNative : NSObject
    {
        /// <summary>
        /// Native class handle looked up by name. Every static method sends its selector to this
        /// handle, and ClassHandle returns it.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly IntPtr class_ptr =
            Class.GetHandle("ElianNative");

        public override IntPtr ClassHandle { get { return class_ptr; } }

        [Export("init")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public ElianNative() : base(NSObjectFlag.Empty)
        {
            // This is true only when the runtime type is declared in this binding assembly. A
            // subclass declared elsewhere sends init through SuperHandle instead.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding)
            {
                // InitializeHandle adopts the pointer returned by init as this object's native
                // handle.
                InitializeHandle(Messaging.IntPtr_objc_msgSend(Handle, Selector.GetHandle("init")), "init");
            }
            else
            {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper(SuperHandle, Selector.GetHandle("init")), "init");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected ElianNative(NSObjectFlag t) : base(t)
        {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected internal ElianNative(IntPtr handle) : base(handle)
        {
            // Wraps an existing native pointer, so no init message is sent.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }

        // -(int)InitSmartConnection:(int)sendV1 sendV4:(int)sendV4;
        [Export("InitSmartConnection:sendV4:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe static int InitSmartConnection(int sendV1, int sendV4)
        {
            return Messaging.int_objc_msgSend_int_int(class_ptr, Selector.GetHandle("InitSmartConnection:sendV4:"), sendV1, sendV4);
        }
        [Export("StartSmartConnection:Password:Custom:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe static int StartSmartConnection(string SSID, string Password, string Custom)
        {
            // The null checks run before any native string is created, so a rejected argument
            // allocates nothing.
            if (SSID == null)
                throw new ArgumentNullException("SSID");
            if (Password == null)
                throw new ArgumentNullException("Password");
            if (Custom == null)
                throw new ArgumentNullException("Custom");
            IntPtr nsssid = NSString.CreateNative(SSID);
            IntPtr nspassword = NSString.CreateNative(Password);
            IntPtr nscustom = NSString.CreateNative(Custom);

            // The three handles are passed in the order of the selector's SSID, Password and
            // Custom parts.
            int ret = Messaging.int_objc_msgSend_IntPtr_IntPtr_IntPtr(class_ptr, Selector.GetHandle("StartSmartConnection:Password:Custom:"), nsssid, nspassword, nscustom);
            // The native strings were created only for this send, so they are released once it
            // returns, whatever result it gave.
            NSString.ReleaseNative(nsssid);
            NSString.ReleaseNative(nspassword);
            NSString.ReleaseNative(nscustom);
            return ret;
        }

        [Export("StopSmartConnection")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe static int StopSmartConnection()
        {
            return Messaging.int_objc_msgSend(class_ptr, Selector.GetHandle("StopSmartConnection"));
        }

    }
}
