// Stand-in for the HOTween tween library: shop.cs imports these two namespaces and calls nothing in
// them, so they stay empty.
namespace Holoville.HOTween {}
namespace Holoville.HOTween.Core {}
