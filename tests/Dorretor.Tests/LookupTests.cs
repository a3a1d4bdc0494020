/*
 * Lookup tests log a student in and open the main menu's information pages: vouchers, student
 * payments and bookings, the JPJ tabs, textbooks and videos. They check the rows each page lists,
 * the error label shown when the server has no record, and the addresses handed to the device. The
 * voucher tests also read the server's printed output to see that a code is claimed on the server
 * only once.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Dorretor.Tests
{
    public class LookupTests : PhoneTest
    {
        /// <summary>
        /// Goes from the main menu to the first voucher's contact list and returns its code, taken
        /// from the header as eight capitals or digits; without a match it returns an empty string.
        /// </summary>
        string OpenVoucherCode()
        {
            phone.Tap("btn_voucher");
            // Waiting for row 1 makes sure the list has at least two rows loaded before row 0 is
            // tapped.
            phone.WaitFor("  1: Percuma Pemeriksaan Tayar");
            phone.Tap("MyListView", 0);
            Assert.Contains("label lbl_title: Diskaun 10% Servis Kereta", phone.WaitFor("(Voucher)"));
            phone.Tap("btn_contact");
            var screen = phone.WaitFor("label lbl_header: Kod Baucar:");
            // Row 0 of the contact list is the contact that the first claim goes to.
            Assert.Contains("  0: Syarikat:  | Bengkel Maju | Nama:  | Encik Salleh | Tel No:  | 60123334444", screen);
            return Regex.Match(screen, "Kod Baucar:([A-Z0-9]{8})").Groups[1].Value;
        }

        [Fact]
        public void A_voucher_is_claimed_once_on_the_server_and_its_code_sent_by_whatsapp()
        {
            Login("900101015555", "rahsia");
            string code = OpenVoucherCode();
            // Tapping a contact and confirming opens a WhatsApp message that carries the code, and
            // the server prints a claim line.
            phone.Tap("MyListView", 0);
            phone.Answer(true);
            Assert.Contains($"https://wa.me/60123334444/?text=Saya ingin menebus baucar servis[{code}]", phone.Opened);
            Assert.Contains($"[claim] voucher 1 by 900101015555 with code {code} for 60123334444", Server.Output);
            // Three Backs leave the contact list, the voucher and the voucher list, returning to
            // the main menu.
            phone.Back();
            phone.Back();
            phone.Back();
            // Reopening shows the same code, and the second contact's message uses it too, yet the
            // server prints no claim line for that number.
            Assert.Equal(code, OpenVoucherCode());
            phone.Tap("MyListView", 1);
            phone.Answer(true);
            Assert.Contains($"https://wa.me/60125556666/?text=Saya ingin menebus baucar servis[{code}]", phone.Opened);
            Assert.DoesNotContain("for 60125556666", Server.Output);
        }

        [Fact]
        public void A_voucher_reopened_after_another_is_claimed_keeps_its_own_code()
        {
            Login("910303035555", "lama123");
            OpenVoucherCode();
            phone.Tap("MyListView", 0);
            phone.Answer(true);
            phone.Back();
            phone.Back();
            // Row 1 of the voucher list is the second voucher, which is claimed the same way.
            phone.Tap("MyListView", 1);
            phone.WaitFor("label lbl_title: Percuma Pemeriksaan Tayar");
            phone.Tap("btn_contact");
            phone.WaitFor("label lbl_header: Kod Baucar:");
            phone.Tap("MyListView", 0);
            phone.Answer(true);
            phone.Back();
            phone.Back();
            phone.Back();
            // The space after the code in the expected line stops a shorter code from matching as
            // a prefix of the claimed one.
            Assert.Contains($"[claim] voucher 1 by 910303035555 with code {OpenVoucherCode()} ", Server.Output);
        }

        /// <summary>
        /// Logs in and opens the student info page, whose tabs hold the payment and booking
        /// searches.
        /// </summary>
        void OpenStudentInfo(string ic, string password)
        {
            Login(ic, password);
            phone.Tap("btn_payment");
            phone.WaitFor("(Student_Info)");
        }

        [Fact]
        public void Payment_history_lists_the_receipts_with_their_items()
        {
            OpenStudentInfo("900101015555", "rahsia");
            phone.Tap("btn_search_payment");
            var screen = phone.Show();
            // Each receipt renders as label lines, a caption and then its value prefixed with ":
            // ", so the number, amount and items are matched as one run of lines.
            Assert.Contains("label: : R0001 (05-01-2026)\nlabel: Jumlah\nlabel: : RM250.00\nlabel: Keterangan Item\nlabel: : Yuran Kursus Teori", screen);
            Assert.Contains("label: : R0002 (02-02-2026)\nlabel: Jumlah\nlabel: : RM80.50", screen);
        }

        [Fact]
        public void Payment_history_of_a_student_without_receipts_says_no_record()
        {
            OpenStudentInfo("910303035555", "lama123");
            phone.Tap("btn_search_payment");
            // A student with no receipts gets the error label instead of rows.
            Assert.Contains("label lbl_errormsg: Rekod Tidak Wujud", phone.Show());
        }

        [Fact]
        public void Payment_history_of_a_student_whose_permit_code_has_no_institute_service_says_no_record()
        {
            OpenStudentInfo("940404045555", "ujian1");
            phone.Tap("btn_search_payment");
            Assert.Contains("label lbl_errormsg: Rekod Tidak Wujud", phone.Show());
        }

        [Fact]
        public void Booking_schedule_lists_the_classes()
        {
            OpenStudentInfo("900101015555", "rahsia");
            // Tab 1 holds the booking schedule, which is searched with its own button.
            phone.Tap("tabbedpage", 1);
            phone.Tap("btn_search_booking");
            var screen = phone.Show();
            Assert.Contains("label: : Kelas Teori\nlabel: Tarikh Jadual\nlabel: : 10-01-2026", screen);
            Assert.Contains("label: Nama Guru\nlabel: : Cikgu Aminah", screen);
        }

        /// <summary>
        /// Selects a JPJ tab and the first item of that tab's picker before its search button is
        /// tapped.
        /// </summary>
        void OpenJpj(int tab, string picker)
        {
            phone.Tap("tabbedpage", tab);
            phone.Pick(picker, 0);
        }

        [Fact]
        public void Jpj_tabs_show_the_test_results_licences_and_blacklist_status()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_jpj");
            phone.WaitFor("(Jpj_info)");
            // Tabs 0 to 2 each have their own picker and search button and are checked in turn.
            OpenJpj(0, "picker_category");
            phone.Tap("btn_keputusan");
            Assert.Contains("label: Lokasi\nlabel: : JPJ Wangsa Maju", phone.Show());
            OpenJpj(1, "picker_category2");
            phone.Tap("btn_tarikhluput");
            Assert.Contains("label: Jenis Lesen\nlabel: : CDL D\nlabel: Tarikh Tamat\nlabel: : 11-03-2030", phone.Show());
            OpenJpj(2, "picker_category3");
            phone.Tap("btn_senarihitam");
            // The first blacklist search, run before any IC is typed, reports No; with the other
            // IC typed in, it reports Yes.
            Assert.Contains("label lbl_errormsg3: Status :No", phone.Show());
            phone.Type("tb_senaraihitam_ic", "920202025555");
            phone.Tap("btn_senarihitam");
            Assert.Contains("label lbl_errormsg3: Status :Yes", phone.Show());
        }

        [Fact]
        public void Jpj_lookup_of_an_ic_without_records_says_no_record()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_jpj");
            phone.WaitFor("(Jpj_info)");
            // The search runs for the typed IC, which has no results on the server.
            phone.Type("tb_keputusan_ic", "920202025555");
            phone.Pick("picker_category", 0);
            phone.Tap("btn_keputusan");
            Assert.Contains("label lbl_errormsg: Rekod Tidak Wujud", phone.Show());
        }

        [Fact]
        public void A_textbook_pages_through_to_its_download()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_ref");
            phone.WaitFor("(Book)");
            phone.Tap("gestureBM_BAsync");
            Assert.Contains("image img_source: _gdl1.jpg", phone.WaitFor("(Textbook)"));
            // Pages 2 to 4 each show their own image after a next tap.
            for (int page = 2; page <= 4; page++)
            {
                phone.Tap("btn_nextpage");
                Assert.Contains($"image img_source: _gdl{page}.jpg", phone.Show());
            }
            // One more next tap reaches the page whose download button opens the PDF address.
            phone.Tap("btn_nextpage");
            phone.Tap("btn_download");
            Assert.Contains("http://downloads.example/pdf/GDL.pdf", phone.Opened);
            // Going back from that page shows page 4 again.
            phone.Tap("btn_backpage");
            Assert.Contains("image img_source: _gdl4.jpg", phone.Show());
        }

        [Fact]
        public void A_video_row_expands_and_opens_full_screen()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_video");
            phone.WaitFor("(VideoPage)");
            // Tapping video row 1 expands it in place with its web view, and the fullscreen button
            // opens the video's app address.
            phone.Tap("ListViewItem_Tabbed", 1);
            Assert.Contains("1: LICENSE LORRY TRAILER | web: <html>", phone.Show());
            phone.Tap("btn_fullscreen");
            Assert.Contains("vnd.youtube://www.youtube.com/embed/bJDpLJUyRmU", phone.Opened);
        }
    }
}
