using System;
using System.Collections.ObjectModel;
using Dorretor.CustomClass;
using Dorretor.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Voucher : ContentPage
    {
        // Globalvars
        public ObservableCollection<voucher_contact> Items { get; set; }
        static string voucher_number;


        /// <summary>
        /// Constructor
        /// </summary>
        public Voucher()
        {
            // Translation Function
            if (value.choosen_language == "Malay")
            {
                Title = "Butiran Baucar";
            }
            else
            {
                Title = "Voucher Details";
            }
            // Init
            InitializeComponent();

            // Pass values to the frontend
            if(value.Detail_voucher != null)
            {
                // These labels use TextType Html, so the title and both content strings are shown
                // as markup, not as literal text.
                lbl_title.Text = value.Detail_voucher.title;
                // An empty, null or not absolute image string leaves the picture without a
                // source, so only the text shows.
                if(Uri.TryCreate(value.Detail_voucher.image, UriKind.Absolute, out Uri image))
                {
                    img_voucher.Source = ImageSource.FromUri(image);
                }
                lbl_content.Text = value.Detail_voucher.context1;
                lbl_extracontent.Text = value.Detail_voucher.context2;
            }
        }

        private async void Redeem_Clicked(object sender, EventArgs e)
        {
            // PushAsync only works when this page sits inside a NavigationPage.
            await Navigation.PushAsync(new VoucherPopUp());
        }
    }

}
