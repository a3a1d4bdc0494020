using Dorretor.Extensions;
using Xamarin.Forms;

namespace Dorretor.CustomClass
{
    /// <summary>
    /// Scales its content with a pinch, around the point pinched, between its own size and four
    /// times that.
    /// </summary>
    public class PinchToZoomContainer : ContentView
    {
        public PinchToZoomContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (e.Status == GestureStatus.Started)
            {
                Content.AnchorX = e.ScaleOrigin.X;
                Content.AnchorY = e.ScaleOrigin.Y;
            }
            else if (e.Status == GestureStatus.Running)
            {
                Content.Scale = (Content.Scale * e.Scale).Clamp(1, 4);
            }
        }
    }
}
