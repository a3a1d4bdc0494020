/*
 * Shows a page whose two labels are texts in English or in a second language, chosen from shared
 * value state, and clears the stored textbook code. Each tap handler stores a code in
 * value.textbook_doc, then pushes a new Textbook page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Dorretor.Models;
using Dorretor.CustomClass;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Book : ContentPage
    {
        public Book()
        {

                this.Title = value.papername_temp;
            
            InitializeComponent();
            // Any value other than exactly "English" selects the second-language labels.
            if (value.choosen_language == "English")
            {
                lbl_title.Text = " GDL Textbook";
                lbl_title2.Text = " PSV E-Hailing Textbook";
            }
            else
            {
                lbl_title.Text = " GDL Buku Teks";
                lbl_title2.Text = " PSV E-Hailing Buku Teks";
            }
            // Clearing here means no earlier choice stays stored until a tap sets one.
            value.textbook_doc = "";

        }
        private void gestureBM_BAsync(System.Object sender, EventArgs args)
        {
            value.textbook_doc = "BM_B";
            // The code is written before the Textbook page is created, and PushAsync is not
            // awaited.
            Navigation.PushAsync(new Textbook());

        }
        private void gestureEN_DAsync(System.Object sender, EventArgs args)
        {
            value.textbook_doc = "EN_D";
            Navigation.PushAsync(new Textbook());

        }

    }

}
