// Plain stand-in for Xamarin.iOS's UIKit and CoreGraphics, which the binding imports and does not use.
namespace UIKit
{
    class UIKitStandIn
    {
    }
}

namespace CoreGraphics
{
    class CoreGraphicsStandIn
    {
    }
}
