/*
 * Shows a textbook as a short run of page images with back, next and download buttons. The
 * constructor reads Models.value.textbook_doc to choose an image set and to attach one matched
 * pair of paging handlers and one download handler. The shared count field holds the current page
 * index. Each paging handler moves count by one and then redraws the image and button visibility
 * from a fixed table indexed by count. The last index shows a download prompt whose button opens a
 * PDF link in the device's default handler.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Textbook : ContentPage
    {
        /// <summary>
        /// Zero-based index of the page on screen, shared by whichever next and previous handlers
        /// the constructor attached. Indexes 0 to 3 are the page images and 4 is the download
        /// prompt.
        /// </summary>
        int count;
        
        /// <summary>
        /// The page title comes from Models.value.papername_temp. Handlers are attached here once
        /// per page instance, so a new Textbook must be built each time the user opens a textbook.
        /// </summary>
        public Textbook()
        {
            this.Title = Models.value.papername_temp;
            InitializeComponent();
            // Every paging table starts from index 0, which matches the first image assigned in
            // the switch below.
            count = 0;

            // Only the two listed codes are handled. Any other value attaches no handlers and sets
            // no image, so the paging and download buttons do nothing.
            switch (Models.value.textbook_doc)
            {
                // On page 0 the back button is hidden and next is shown, the same state that case
                // 0 of the matching paging tables produces.
                case "BM_B":
                    img_source.Source = "_gdl1.jpg";
                    btn_backpage.Clicked += Textbook_B_PreviousPage;
                    btn_nextpage.Clicked += Textbook_B_NextPage;
                    btn_backpage.IsVisible = false;
                    btn_nextpage.IsVisible = true;
                    // The download button gets its handler and size label now, but it only becomes
                    // visible when paging reaches index 4.
                    btn_download.Clicked += Download_B2_BM;
                    btn_download.Text = "Download (3.25mb)";
                    break;
                // Same setup as the first case, with the second image set and its own download
                // handler and label.
                case "EN_D":
                    img_source.Source = "_psv1.jpg";
                    btn_backpage.Clicked += Textbook_D_Eng_PreviousPage;
                    btn_nextpage.Clicked += Textbook_D_Eng_NextPage;
                    btn_backpage.IsVisible = false;
                    btn_nextpage.IsVisible = true;
                    btn_download.Clicked += Download_D_EN;
                    btn_download.Text = "Download (1.58mb)";
                    break;
            }
        }

        /// <summary>
        /// Increments count first and then picks the view for the new index. So from page 0, three
        /// taps reach index 3 (the fourth image), and a fourth tap reaches index 4 (the download
        /// prompt).
        /// </summary>
        private void Textbook_B_NextPage(object sender, EventArgs e)
        {
            count += 1;
            // The table is indexed by count after the change, so it is the same table as in
            // Textbook_B_PreviousPage. A change to one must be copied to the other, or pages will
            // differ depending on the direction the user arrived from.
            switch (count)
            {
                // Next always raises count above 0, so this case only matters if count was
                // negative beforehand. It is kept identical to the previous-page table.
                case 0:
                    img_source.Source = "_gdl1.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = false;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 1:
                    img_source.Source = "_gdl2.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 2:
                    img_source.Source = "_gdl3.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 3:
                    img_source.Source = "_gdl4.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                // Index 4 swaps the page image for the download prompt and centres it rather than
                // filling the screen. Next is hidden so count stops at 4, and the download button
                // appears.
                case 4:
                    img_source.Source = "_download.png";
                    img_source.VerticalOptions = LayoutOptions.CenterAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.CenterAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = false;
                    btn_download.IsVisible = true;
                    break;
            }
        }

        /// <summary>
        /// Decrements count and redraws from the same index table as Textbook_B_NextPage. Going
        /// back from index 4 to 3 restores fill layout and hides the download button again.
        /// </summary>
        private void Textbook_B_PreviousPage(object sender, EventArgs e)
        {
            count -= 1;
            switch (count)
            {
                // Hiding back at index 0 keeps count from going below zero. A value outside 0 to 4
                // matches no case and leaves the screen unchanged.
                case 0:
                    img_source.Source = "_gdl1.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = false;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 1:
                    img_source.Source = "_gdl2.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 2:
                    img_source.Source = "_gdl3.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 3:
                    img_source.Source = "_gdl4.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 4:
                    img_source.Source = "_download.png";
                    img_source.VerticalOptions = LayoutOptions.CenterAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.CenterAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = false;
                    btn_download.IsVisible = true;
                    break;
            }
        }

        /// <summary>
        /// Next-page handler for the second image set. Its logic and button states match
        /// Textbook_B_NextPage; only the image file names differ.
        /// </summary>
        private void Textbook_D_Eng_NextPage(object sender, EventArgs e)
        {
            count += 1;
            switch (count)
            {
                case 0:
                    img_source.Source = "_psv1.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = false;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 1:
                    img_source.Source = "_psv2.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 2:
                    img_source.Source = "_psv3.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 3:
                    img_source.Source = "_psv4.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                // As in the other set, the final index shows the download prompt and hides next,
                // so the user can only go back or download.
                case 4:
                    img_source.Source = "_download.png";
                    img_source.VerticalOptions = LayoutOptions.CenterAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.CenterAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = false;
                    btn_download.IsVisible = true;
                    break;
            }
        }

        /// <summary>
        /// Previous-page handler for the second image set. It uses the same index table as
        /// Textbook_D_Eng_NextPage, so the page shown depends only on the resulting count.
        /// </summary>
        private void Textbook_D_Eng_PreviousPage(object sender, EventArgs e)
        {
            count -= 1;
            switch (count)
            {
                case 0:
                    img_source.Source = "_psv1.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = false;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 1:
                    img_source.Source = "_psv2.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 2:
                    img_source.Source = "_psv3.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 3:
                    img_source.Source = "_psv4.jpg";
                    img_source.VerticalOptions = LayoutOptions.FillAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.FillAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = true;
                    btn_download.IsVisible = false;
                    break;
                case 4:
                    img_source.Source = "_download.png";
                    img_source.VerticalOptions = LayoutOptions.CenterAndExpand;
                    img_source.HorizontalOptions = LayoutOptions.CenterAndExpand;
                    btn_backpage.IsVisible = true;
                    btn_nextpage.IsVisible = false;
                    btn_download.IsVisible = true;
                    break;
            }
        }

        /// <summary>
        /// Asks Xamarin.Essentials to open the fixed PDF URI in the platform's default handler,
        /// usually a browser. The returned task is not awaited, so the handler returns at once.
        /// </summary>
        private void Download_B2_BM(object sender, EventArgs e)
        {
            Xamarin.Essentials.Launcher.OpenAsync(new System.Uri("http://downloads.example/pdf/GDL.pdf"));
        }

        /// <summary>
        /// Same launch pattern as Download_B2_BM, pointing at the second textbook's PDF.
        /// </summary>
        private void Download_D_EN(object sender, EventArgs e)
        {
            Xamarin.Essentials.Launcher.OpenAsync(new System.Uri("http://downloads.example/pdf/PSV_ehailing.pdf"));
        }
    }
}
