/*
 * Declares typed P/Invoke signatures for the Objective-C runtime's message-send functions so that
 * binding classes can call native selectors directly. Each shape is declared once for
 * objc_msgSend, which targets an object or class handle, and once for objc_msgSendSuper, which
 * targets a superclass handle. The C# parameter and return types decide how arguments and results
 * are marshalled. The stored assembly reference lets callers tell whether an object's type is
 * declared in this assembly.
 */
using System;
using System.Runtime.InteropServices;
using ObjCRuntime;
using Foundation;
using CoreGraphics;
using UIKit;

namespace ApiDefinition
{
	internal class Messaging
	{
		private const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public static extern IntPtr IntPtr_objc_msgSend (IntPtr receiever, IntPtr selector);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public static extern IntPtr IntPtr_objc_msgSendSuper (IntPtr receiever, IntPtr selector);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public static extern IntPtr IntPtr_objc_msgSend_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public static extern IntPtr IntPtr_objc_msgSendSuper_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);

		[DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public static extern int int_objc_msgSend_int_int(IntPtr receiver, IntPtr selector, int arg1,int arg2);

		[DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public static extern int int_objc_msgSendSuper_int_int(IntPtr receiver, IntPtr selector, int arg1, int arg2);

		/// <summary>
		/// Three pointer arguments with an int result, which fits a selector taking three object
		/// handles, such as NSString handles.
		/// </summary>
		[DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public static extern int int_objc_msgSend_IntPtr_IntPtr_IntPtr(
			IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);

		[DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public static extern int int_objc_msgSendSuper_IntPtr_IntPtr_IntPtr(
			IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);

		[DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public static extern int int_objc_msgSend(IntPtr receiver, IntPtr selector);

		[DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public static extern int int_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

		/// <summary>
		/// Binding constructors compare this with GetType().Assembly. A match means the type is
		/// declared in this assembly, so messages are sent straight to Handle rather than through
		/// SuperHandle.
		/// </summary>
		internal static System.Reflection.Assembly this_assembly = typeof (Messaging).Assembly;

			
	}
}
