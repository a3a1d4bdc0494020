/*
 * Gives buttons and image buttons a short press pulse: each Clicked event scales the tapped
 * control up to 1.2 times its size and back to normal, in two 40 ms steps.
 */
using FFImageLoading.Forms;
using System;
using Xamarin.Forms;

namespace Dorretor.CustomClass
{
    public class CustomButton : Xamarin.Forms.Button
    {
        public CustomButton()
        {
            this.Clicked += async (sender, e) =>
            {
                // Any exception from the animation is swallowed here, so it never leaves the async
                // event handler.
                try
                {
                    var btn = (CustomButton)sender;
                    await btn.ScaleTo(1.2, 40);
                    await btn.ScaleTo(1, 40);
                }
                catch { }
            };
        }
    }
    public class CustomImageButton : Xamarin.Forms.ImageButton
    {
        public CustomImageButton()
        {
            this.Clicked += async (sender, e) =>
            {
                try
                {
                    var btn = (CustomImageButton)sender;
                    await btn.ScaleTo(1.2, 40);
                    await btn.ScaleTo(1, 40);
                }
                catch { }
            };
        }

    }

}
