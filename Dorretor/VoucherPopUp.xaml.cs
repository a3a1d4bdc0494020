/*
 * Shows a voucher's code and up to five contacts, and lets the user send the code to a chosen
 * contact over WhatsApp. The constructor creates a fresh code and then looks for a stored record
 * for the student and voucher title, whose code replaces the fresh one. If that record is not
 * marked redeemed, a local record is saved. Tapping a contact asks for confirmation and records
 * the claim through a web service. On success it marks the local record redeemed and opens a
 * WhatsApp chat. All state passes through the static Models.value fields, so the voucher, student
 * and language must be set before this page is built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dorretor.CustomClass;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using System.Security.Cryptography;
using Dorretor.Services;
using Xamarin.Essentials;
using Dorretor.Models;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VoucherPopUp : ContentPage
    {
        public ObservableCollection<voucher_contact> Items { get; set; }
        /// <summary>
        /// These three lists run in parallel, so index i in each describes the same contact; every
        /// add appends to all three together.
        /// </summary>
        private List<string> list_contact = new List<string>();
        private List<string> list_company = new List<string>();
        private List<string> list_name = new List<string>();
        /// <summary>
        /// Static, so it is shared by all instances of the page; each constructor overwrites it
        /// with the current voucher's message.
        /// </summary>
        private static string whatsapp_msg;
        public VoucherPopUp()
        {
            if (Models.value.choosen_language == "Malay")
            {
                Title = "Butiran Baucar";
            }
            else
            {
                Title = "Voucher Details";
            }
            InitializeComponent();
            if (Models.value.Detail_voucher != null)
            {
                // A new code is made every time the page opens; GetSpecificVoucher may then swap
                // it for the stored one.
                Models.value.redeemcode = GenerateVoucher();
                Models.value.local_voucher = new local_master_voucher();
                
                if(Models.value.local_voucher != null)
                {
                    // On a match this replaces local_voucher and redeemcode with the stored
                    // record's values, so the checks below see the saved state.
                    GetSpecificVoucher(Models.value.local_student.stu_ic, Models.value.Detail_voucher.title);
                    if(Models.value.local_voucher.redeemed)
                    {
                        Models.value.redeemcode = Models.value.local_voucher.voucher_code;
                        if(Models.value.choosen_language == "Malay")
                        {
                            lbl_header.Text = "Kod Baucar:" + Models.value.redeemcode;
                            lbl_instruction.Text = "Sila pilih kenalan di bawah untuk mendapatkan tawaran:";
                        }
                        else
                        {
                            lbl_header.Text = "Voucher Code:" + Models.value.redeemcode;
                            lbl_instruction.Text = "Please select the contact below to get the offer:";
                        }

                    }
                    else
                    {
                        // Reached when no stored record was found (the blank local_voucher has
                        // redeemed false) or the stored one is not yet redeemed; it stores the
                        // current redeemcode with redeemed false.
                        SaveVoucher(Models.value.local_student.stu_ic);
                        if (Models.value.choosen_language == "Malay")
                        {
                            lbl_header.Text = "Kod Baucar:" + Models.value.redeemcode;
                            lbl_instruction.Text = "Sila pilih kenalan di bawah untuk mendapatkan tawaran:";
                        }
                        else
                        {
                            lbl_header.Text = "Voucher Code:" + Models.value.redeemcode;
                            lbl_instruction.Text = "Please select the contact below to get the offer:";
                        }
                    }
                }
                
            }
            // Each of the five contact slots is copied only when its contact is not the empty
            // string; a null contact is not equal to "" and so is still added.
            if (Models.value.Detail_voucher.contact1 != "")
            {
                list_contact.Add(Models.value.Detail_voucher.contact1);
                list_company.Add(Models.value.Detail_voucher.company1);
                list_name.Add(Models.value.Detail_voucher.name1);
            }
            if (Models.value.Detail_voucher.contact2 != "")
            {
                list_contact.Add(Models.value.Detail_voucher.contact2);
                list_company.Add(Models.value.Detail_voucher.company2);
                list_name.Add(Models.value.Detail_voucher.name2);
            }
            if (Models.value.Detail_voucher.contact3 != "")
            {
                list_contact.Add(Models.value.Detail_voucher.contact3);
                list_company.Add(Models.value.Detail_voucher.company3);
                list_name.Add(Models.value.Detail_voucher.name3);
            }
            if (Models.value.Detail_voucher.contact4 != "")
            {
                list_contact.Add(Models.value.Detail_voucher.contact4);
                list_company.Add(Models.value.Detail_voucher.company4);
                list_name.Add(Models.value.Detail_voucher.name4);
            }
            if (Models.value.Detail_voucher.contact5 != "")
            {
                list_contact.Add(Models.value.Detail_voucher.contact5);
                list_company.Add(Models.value.Detail_voucher.company5);
                list_name.Add(Models.value.Detail_voucher.name5);
            }
            whatsapp_msg = Models.value.Detail_voucher.whatsapp_msg;
            // Not awaited; the method contains no await, so the list is filled before the
            // constructor returns.
            GetContactAsync();
        }

        private async void GetContactAsync()
        {
            MyListView.IsPullToRefreshEnabled = false;
            // The empty collection is bound first; as an ObservableCollection it notifies the
            // ListView of each row added below.
            Items = new ObservableCollection<voucher_contact>();
            MyListView.ItemsSource = Items;
            string company_title = "";
            string name_title = "";
            string contact_title = "";
            if(Models.value.choosen_language == "Malay")
            {
                company_title = "Syarikat: ";
                name_title = "Nama: ";
                contact_title = "Tel No: ";
            }
            else
            {
                company_title = "Company: ";
                name_title = "Name: ";
                contact_title = "Contact No: ";
            }
            // list_contact sets the count; the company and name lists always have the same length
            // because they are filled alongside it.
            for (int i = 0; i < list_contact.Count; i++)
            {
                Items.Add(new voucher_contact
                {
                    contact = list_contact[i],
                    company = list_company[i],
                    name = list_name[i],
                    company_title = company_title,
                    name_title = name_title,
                    contact_title = contact_title
                });
                
            }

        }

        async void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var tab = e.Item as voucher_contact;
            if (e.Item == null)
            {
                return;
            }
                bool result = await DisplayAlert($"Voucher Code:{Models.value.redeemcode}", $"Send Message to ({tab.contact})?", "Ok", "Cancel");
                if (result)
                {
                // Both "Saved" and "Redeemed" count as success, so a claim the server already
                // holds still opens the chat. Any other reply fails, including "Error" from the
                // catch below.
                var result_save = RedeemSaveVoucherOnline(Convert.ToInt32(Models.value.Detail_voucher.id), Models.value.student.stu_ic, Models.value.redeemcode, tab.contact);
                if (result_save == "Saved"|| result_save == "Redeemed")
                {
                    // Not awaited, so the chat may open before the local save finishes.
                    RedeemVoucher(Models.value.local_student.stu_ic);
                    // The chat text is the offer's whatsapp_msg, escaped for the address, followed by the
                    // code in brackets, e.g. "…[K3Z9QA7B]".
                    await Launcher.OpenAsync(new Uri($"https://wa.me/{tab.contact}/?text={Uri.EscapeDataString(whatsapp_msg ?? "")}[{Models.value.redeemcode}]"));
                }
                else
                {
                    await DisplayAlert("Redeem Voucher Failed", $"Server temporary unavailable, please try again later.", "Back");
                } 
                }
            ((ListView)sender).SelectedItem = null; 
        }
        private async void RedeemVoucher(string ic)
        {
            // Changes the shared local_voucher object, which is either the loaded record or the
            // one built in SaveVoucher, and saves it with the code that was sent.
            Models.value.local_voucher.redeemed = true;
            Models.value.local_voucher.voucher_code = Models.value.redeemcode;
            await App.Database.SaveVoucherItemAsync(Models.value.local_voucher);
        }
        private string RedeemSaveVoucherOnline(int id, string ic, string code, string contact)
        {
            try
            {
                // Any exception, whether from resolving the service or from the call itself,
                // becomes the string "Error".
                return DependencyService.Get<IWebReferenceHelper>().SaveVoucherClaimed(id, ic, code, contact);

            }
            catch
            {
                return "Error";
            }

        }

        /// <summary>
        /// Builds an 8-character code from 26 capital letters and 10 digits, using a cryptographic
        /// random source.
        /// </summary>
        private string GenerateVoucher()
        {
            string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            var code = new char[8];
            // With 36 characters, limit = 256 - 4 = 252. Bytes 252 to 255 are redrawn, so each
            // character matches exactly 7 of the accepted byte values and none is favoured. For
            // example, byte 40 gives 40 % 36 = 4, which is 'E'.
            int limit = 256 - (256 % chars.Length);
            using (var rng = RandomNumberGenerator.Create())
            {
                var buffer = new byte[1];
                for (int i = 0; i < code.Length; i++)
                {
                    do
                    {
                        rng.GetBytes(buffer);
                    } while (buffer[0] >= limit);
                    code[i] = chars[buffer[0] % chars.Length];
                }
            }
            return new string(code);
        }
        private async void SaveVoucher(string ic)
        {
            // Replaces the shared local_voucher with a new record for the current student and
            // voucher title.
            Models.value.local_voucher = new local_master_voucher();
            Models.value.local_voucher.stu_ic = Models.value.local_student.stu_ic;
            Models.value.local_voucher.voucher_title = Models.value.Detail_voucher.title;
            Models.value.local_voucher.voucher_code = Models.value.redeemcode;
            Models.value.local_voucher.redeemed = false;
            await App.Database.SaveVoucherItemAsync(Models.value.local_voucher);
        }
        private void GetSpecificVoucher(string ic, string title)
        {
            try
            {
                // Blocks on the database task until it completes.
                local_master_voucher voucher = App.Database.Get_SpecificVoucher(ic, title).Result;
                if (voucher != null)
                {
                    // A second check on the title; only a record whose title equals the current
                    // voucher's replaces local_voucher and the code.
                    if(voucher.voucher_title == Models.value.Detail_voucher.title)
                    {
                        Models.value.local_voucher = voucher;
                        Models.value.redeemcode = voucher.voucher_code;
                        if(Models.value.choosen_language == "Malay")
                        {
                            lbl_header.Text = "Kod Baucar:" + Models.value.redeemcode;
                        }
                        else
                        {
                            lbl_header.Text = "Voucher Code:" + Models.value.redeemcode;
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
