// Stand-in for the Xamarin.FFImageLoading.Forms package (not served here): CachedImage with its bindable Source and
// Aspect, shown as a plain Xamarin.Forms image without a cache.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
    }
}
