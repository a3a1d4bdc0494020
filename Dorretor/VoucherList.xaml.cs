/*
 * Lists vouchers fetched from a web reference and opens one when tapped. The constructor
 * deserializes the JSON reply into the shared value.master_voucher and copies it into
 * list_voucher. GetVoucherAsync then builds one VoucherListing per entry, in the same order.
 * Handle_ItemTapped relies on that order: it stores the tapped voucher in value.Detail_voucher
 * before pushing the Voucher page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Dorretor.Models;
using Dorretor.CustomClass;
using Dorretor.Services;

using Xamarin.Forms;
using Newtonsoft.Json;
using Xamarin.Forms.Xaml;
namespace Dorretor {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VoucherList : ContentPage {
        private string service;

        public ObservableCollection<VoucherListing> Items { get; set; }

        private List<master_voucher> list_voucher = new List<master_voucher>();

        public VoucherList() {
            Title = value.papername_temp;
            InitializeComponent();
            service = DependencyService.Get<IWebReferenceHelper>().GetAllVoucher();
            // A null or empty reply skips both branches, so no vouchers are listed and the label
            // and list keep their initial visibility.
            if (service != null && service != "") {
                value.master_voucher = JsonConvert.DeserializeObject<List<master_voucher>>(service);
                if (value.master_voucher != null) {
                    lbl_errormsg.IsVisible = false;
                    MyListView.IsVisible = true;
                    for (int i = 0; i < value.master_voucher.Count; i++) {
                        list_voucher.Add(value.master_voucher[i]);
                    }
                } else {
                    // Only the exact string "Malay" gives the Malay message; any other language
                    // gets English.
                    if (value.choosen_language == "Malay") {
                        lbl_errormsg.Text = "Akan Datang...";
                    } else {
                        lbl_errormsg.Text = "Coming Soon...";
                    }
                    lbl_errormsg.IsVisible = true;
                    MyListView.IsVisible = false;
                }
            }
            GetVoucherAsync();
        }

        private async void GetVoucherAsync() {
            MyListView.IsPullToRefreshEnabled = true;
            // Each call builds a new collection and rebinds it, so rows are not duplicated; an
            // empty list_voucher gives an empty list.
            Items = new ObservableCollection<VoucherListing>();
            MyListView.ItemsSource = Items;
            for (int i = 0; i < list_voucher.Count; i++) {
                // A voucher whose image is empty or not an absolute address is listed without a
                // picture.
                if (!Uri.TryCreate(list_voucher[i].image, UriKind.Absolute, out Uri image)) {
                    Items.Add(new VoucherListing { Title = list_voucher[i].title });
                } else {
                    Items.Add(new VoucherListing { Title = list_voucher[i].title, Image = ImageSource.FromUri(image) });
                }
            }
        }

        private async void Handle_ItemTapped(object sender, ItemTappedEventArgs e) {
            if (e.Item == null) {
                return;
            }
            // ItemIndex is valid for list_voucher because Items holds one row per voucher in the
            // same order; the choice is passed through this shared field rather than a constructor
            // argument.
            value.Detail_voucher = list_voucher[e.ItemIndex];
            await Navigation.PushAsync(new Voucher());
            ((ListView)sender).SelectedItem = null;
        }
    }
}
