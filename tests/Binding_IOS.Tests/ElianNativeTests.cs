/*
 * xUnit checks of the ElianNative binding: each static call must return 0, instances made directly
 * or through a derived type must get a nonzero Handle, and StartSmartConnection must throw
 * ArgumentNullException naming whichever argument is null.
 */
using System;
using Com.Taldalin.Elian;
using Xunit;

namespace Binding_IOS.Tests
{
    public class ElianNativeTests
    {
        /// <summary>
        /// Empty subclass, so the constructor test also covers objects whose runtime type derives
        /// from ElianNative.
        /// </summary>
        class Subclass : ElianNative
        {
        }

        [Fact]
        public void InitSmartConnectionReturnsResult()
        {
            Assert.Equal(0, ElianNative.InitSmartConnection(1, 1));
        }

        [Fact]
        public void StartSmartConnectionReturnsResult()
        {
            Assert.Equal(0, ElianNative.StartSmartConnection("Home", "secret", "42"));
        }

        [Fact]
        public void StopSmartConnectionReturnsResult()
        {
            Assert.Equal(0, ElianNative.StopSmartConnection());
        }

        [Fact]
        public void ConstructorGetsNativeObjectDirectlyAndThroughSubclass()
        {
            Assert.NotEqual(IntPtr.Zero, new ElianNative().Handle);
            Assert.NotEqual(IntPtr.Zero, new Subclass().Handle);
        }

        [Theory]
        [InlineData(null, "secret", "42", "SSID")]
        [InlineData("Home", null, "42", "Password")]
        [InlineData("Home", "secret", null, "Custom")]
        public void StartSmartConnectionRejectsNullArgument(string ssid, string password, string custom, string name)
        {
            var e = Assert.Throws<ArgumentNullException>(() => ElianNative.StartSmartConnection(ssid, password, custom));
            // The expected names are capitalized, so the binding's parameter names must match
            // them, not this method's lowercase ones.
            Assert.Equal(name, e.ParamName);
        }
    }
}
