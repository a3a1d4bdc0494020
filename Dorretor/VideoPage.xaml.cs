/*
 * Records the tapped video tab, asks a ListVideoTab binding context to show or hide it, and opens
 * that tab's YouTube address in a YouTube app.
 */
using System;
using Dorretor.CustomClass;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoPage : ContentPage
    {
        /// <summary>
        /// Holds the last tapped tab.
        /// </summary>
        Video_Tab tabs = new Video_Tab();
        public VideoPage()
        {
            InitializeComponent();
        }

        private void ListViewItem_Tabbed(object sender, ItemTappedEventArgs e)
        {
            Video_Tab selectedlist = e.Item as Video_Tab;

            ListVideoTab bindingcontext = BindingContext as ListVideoTab;

            // Set before the context check, so full screen still uses this tab without a
            // ListVideoTab context.
            tabs = selectedlist;

            if (bindingcontext == null)
                return;

            bindingcontext.ShowOrHideTab(selectedlist);
        }

        private void OpenInFullScreen(object sender, EventArgs e)
        {
            Launcher.OpenAsync(new Uri($"vnd.youtube://{tabs.YoutubeUrl}"));
        }
    }
}
