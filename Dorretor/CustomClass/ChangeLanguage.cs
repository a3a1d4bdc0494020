/*
 * Holds the captions for the app's screens as bindable string properties and swaps all of them
 * between two resource sets in one call. RefreshLanguage reads two shared values, the language
 * setting Models.value.choosen_language and the student record Models.value.student. It writes
 * each caption through its property setter and then raises a second batch of change notifications
 * by hand. Every setter calls OnPropertyChanged, which turns the caller's name into the event
 * argument, so listeners hear about each caption as soon as it is written. Both shared values must
 * be set before RefreshLanguage runs, and some properties are never written by it and keep
 * whatever outside code assigns.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorretor.CustomClass
{
    /// <summary>
    /// View-model for the interface labels. Screens bind to its properties, and RefreshLanguage
    /// fills them from the Malay or the English resource set depending on
    /// Models.value.choosen_language. Each assignment notifies bindings, so visible text changes
    /// without rebuilding the page.
    /// </summary>
    public class ChangeLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised from the property setters and from RefreshLanguage, always with the property name
        /// as a string.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fields start as null, so bound labels show no text until RefreshLanguage first assigns
        /// them.
        /// </summary>
        string  _cbv,_examcar, _exammotor, _examboth,_video, _history, _references,_exam, _redeemvoucher,_paymenthistory,_totalcredit,_language,_option,_car_reference,
                _car_objecttitle,_textbook,_downloadtextbook,_document,_homepage,_logout,_settings,
                _jpjinfo,_exam_result,_ic,_category,_search,_name,_session,_exam_date,
                _location,_exam_type,_license,_class,_result,_license_type,_expired_date,_license_expired_date,
                _payment,_bookinginfo,_receiptno,_receiptdate,_subtotal,_taxtotal,_total,_itemdescription,_itemno,
                _incomeactual,_incometax,_income,_timefrom,_timeto,_vehicleno,_teacheric,_teachername,_remark,_scheduledate
            ,_process,_exitapp,_D,_B2,_Both,_editprofile,_oldpassword,_newpassword,_confirmpassword,_email,_contact,_topup,
            _changepassword,_bookingschedule,_bookinghistory,_course,_namedetail,_selectslot,_cancel,_refresh,_studentdetail,_balanceduration,
            _teacherschedule,_teacherChgPassword,_editpassword,_update,_username,_blacklist;





        /// <summary>
        /// Setters raise PropertyChanged even when the new value equals the old one. Every
        /// RefreshLanguage call therefore re-notifies each binding whose label it assigns,
        /// including when the language has not changed.
        /// </summary>
        public string CBV
        {
            // The getter hands back the field as it is, with no fallback text, so a binding read
            // before the first refresh receives null.
            get { return _cbv; }
            set
            {
                // The field is written before the event is raised, so a handler that reads CBV
                // back during the notification already sees the new text.
                _cbv = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The property is spelled Exam_car, while the resource key it is filled from is Exam_Car.
        /// Bindings must use the property spelling, because notifications carry the property name,
        /// not the key.
        /// </summary>
        public string Exam_car
        {
            get { return _examcar; }
            set
            {
                _examcar = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The lower-case "motor" here differs from the resource key Exam_Motor, which is spelled
        /// with a capital letter.
        /// </summary>
        public string Exam_motor
        {
            get { return _exammotor; }
            set
            {
                _exammotor = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Filled from the Exam_Both key, so the property and the key differ only in the case of
        /// one letter.
        /// </summary>
        public string Exam_both
        {
            get { return _examboth; }
            set
            {
                _examboth = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The backing field is _history, not a name derived from History_record. Anyone searching
        /// for the field by the property name will not find it.
        /// </summary>
        public string History_record
        {
            get { return _history; }
            set
            {
                _history = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Unlike the other properties, this one holds the label joined with the student's credit
        /// at refresh time, not a bare label.
        /// </summary>
        public string Total_Credit
        {
            // Returns the caption with the credit already joined to it, so screens that need the
            // number alone cannot read it from here without splitting the string.
            get { return _totalcredit; }
            set
            {
                // An outside assignment replaces the whole combined string, and the next
                // RefreshLanguage overwrites it with a freshly built caption and credit.
                _totalcredit = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filled from the Video key in both branches of RefreshLanguage.
        /// </summary>
        public string Video
        {
            get { return _video; }
            set
            {
                _video = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// This is a separate caption from Car_References; each is filled from its own resource
        /// key.
        /// </summary>
        public string References
        {
            get { return _references; }
            set
            {
                _references = value;
                OnPropertyChanged();
            }
        }
        public string Exam
        {
            get { return _exam; }
            set
            {
                _exam = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The property name has no underscore, while the resource key it is filled from is
        /// Redeem_Voucher.
        /// </summary>
        public string RedeemVoucher
        {
            get { return _redeemvoucher; }
            set
            {
                _redeemvoucher = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The property name has no underscore, while the resource key it is filled from is
        /// Payment_History.
        /// </summary>
        public string PaymentHistory
        {
            get { return _paymenthistory; }
            set
            {
                _paymenthistory = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Holds the caption text shown for the language option. The language actually chosen is
        /// read from Models.value.choosen_language and is never stored here.
        /// </summary>
        public string Language
        {
            get { return _language; }
            set
            {
                _language = value;
                OnPropertyChanged();
            }
        }
        public string Option
        {
            get { return _option; }
            set
            {
                _option = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The field _car_reference is singular and the property is plural. RefreshLanguage fills
        /// it from the Car_Reference key.
        /// </summary>
        public string Car_References
        {
            get { return _car_reference; }
            set
            {
                _car_reference = value;
                OnPropertyChanged();
            }
        }
        public string Car_ObjectTitle
        {
            get { return _car_objecttitle; }
            set
            {
                _car_objecttitle = value;
                OnPropertyChanged();
            }
        }
        public string Textbook
        {
            get { return _textbook; }
            set
            {
                _textbook = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Filled from the key Download_textbook, whose lower-case "textbook" differs from this
        /// property's casing.
        /// </summary>
        public string DownloadTextbook
        {
            get { return _downloadtextbook; }
            set
            {
                _downloadtextbook = value;
                OnPropertyChanged();
            }
        }
        public string Document
        {
            get { return _document; }
            set
            {
                _document = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Filled from the Home_Page key. The property name itself has no underscore.
        /// </summary>
        public string HomePage
        {
            get { return _homepage; }
            set
            {
                _homepage = value;
                OnPropertyChanged();
            }
        }
        public string Logout
        {
            get { return _logout; }
            set
            {
                _logout = value;
                OnPropertyChanged();
            }
        }
        public string Settings
        {
            get { return _settings; }
            set
            {
                _settings = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Filled from the JPJ_Info key; the property joins the two words without an underscore.
        /// </summary>
        public string JPJInfo
        {
            get { return _jpjinfo; }
            set
            {
                _jpjinfo = value;
                OnPropertyChanged();
            }
        }
        public string Exam_Result
        {
            get { return _exam_result; }
            set
            {
                _exam_result = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Short caption name kept as it is; RefreshLanguage fills it from the IC key in both
        /// branches.
        /// </summary>
        public string IC
        {
            get { return _ic; }
            set
            {
                _ic = value;
                OnPropertyChanged();
            }
        }
        public string Category
        {
            get { return _category; }
            set
            {
                _category = value;
                OnPropertyChanged();
            }
        }
        public string Search
        {
            get { return _search; }
            set
            {
                _search = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Unrelated to Name_detail, which is a separate caption with its own field and which
        /// RefreshLanguage does not assign.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged();
            }
        }
        public string Session
        {
            get { return _session; }
            set
            {
                _session = value;
                OnPropertyChanged();
            }
        }
        public string Exam_Date
        {
            get { return _exam_date; }
            set
            {
                _exam_date = value;
                OnPropertyChanged();
            }
        }
        public string Location
        {
            get { return _location; }
            set
            {
                _location = value;
                OnPropertyChanged();
            }
        }
        public string Exam_Type
        {
            get { return _exam_type; }
            set
            {
                _exam_type = value;
                OnPropertyChanged();
            }
        }
        public string License
        {
            get { return _license; }
            set
            {
                _license = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// A property may be called Class because C# identifiers are case-sensitive and only the
        /// lower-case word is a keyword.
        /// </summary>
        public string Class
        {
            get { return _class; }
            set
            {
                _class = value;
                OnPropertyChanged();
            }
        }
        public string Result
        {
            get { return _result; }
            set
            {
                _result = value;
                OnPropertyChanged();
            }
        }
        public string License_Type
        {
            get { return _license_type; }
            set
            {
                _license_type = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Expired_Date and License_Expired_Date are two independent captions, each filled from its
        /// own resource key.
        /// </summary>
        public string Expired_Date
        {
            get { return _expired_date; }
            set
            {
                _expired_date = value;
                OnPropertyChanged();
            }
        }
        public string License_Expired_Date
        {
            get { return _license_expired_date; }
            set
            {
                _license_expired_date = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// First of the captions that RefreshLanguage groups under the payment history heading.
        /// </summary>
        public string Payment
        {
            get { return _payment; }
            set
            {
                _payment = value;
                OnPropertyChanged();
            }
        }
        public string Booking_Info
        {
            get { return _bookinginfo; }
            set
            {
                _bookinginfo = value;
                OnPropertyChanged();
            }
        }
        public string Receipt_No
        {
            get { return _receiptno; }
            set
            {
                _receiptno = value;
                OnPropertyChanged();
            }
        }
        public string Receipt_Date
        {
            get { return _receiptdate; }
            set
            {
                _receiptdate = value;
                OnPropertyChanged();
            }
        }
        public string Sub_Total
        {
            get { return _subtotal; }
            set
            {
                _subtotal = value;
                OnPropertyChanged();
            }
        }
        public string Tax_Total
        {
            get { return _taxtotal; }
            set
            {
                _taxtotal = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// A plain caption filled straight from the Total key. Unlike Total_Credit, no figure is
        /// appended to it.
        /// </summary>
        public string Total
        {
            get { return _total; }
            set
            {
                _total = value;
                OnPropertyChanged();
            }
        }
        public string Item_Description
        {
            get { return _itemdescription; }
            set
            {
                _itemdescription = value;
                OnPropertyChanged();
            }
        }
        public string Item_No
        {
            get { return _itemno; }
            set
            {
                _itemno = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Income_Actual, Income_Tax and Income are three separate captions, each filled from its
        /// own matching key.
        /// </summary>
        public string Income_Actual
        {
            get { return _incomeactual; }
            set
            {
                _incomeactual = value;
                OnPropertyChanged();
            }
        }
        public string Income_Tax
        {
            get { return _incometax; }
            set
            {
                _incometax = value;
                OnPropertyChanged();
            }
        }
        public string Income
        {
            get { return _income; }
            set
            {
                _income = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Time_From and Time_To are filled from matching keys in the booking schedule group of
        /// RefreshLanguage.
        /// </summary>
        public string Time_From
        {
            get { return _timefrom; }
            set
            {
                _timefrom = value;
                OnPropertyChanged();
            }
        }
        public string Time_To
        {
            get { return _timeto; }
            set
            {
                _timeto = value;
                OnPropertyChanged();
            }
        }
        public string Vehicle_No
        {
            get { return _vehicleno; }
            set
            {
                _vehicleno = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Distinct from IC; each caption is assigned from its own key.
        /// </summary>
        public string Teacher_IC
        {
            get { return _teacheric; }
            set
            {
                _teacheric = value;
                OnPropertyChanged();
            }
        }
        public string Teacher_Name
        {
            get { return _teachername; }
            set
            {
                _teachername = value;
                OnPropertyChanged();
            }
        }
        public string Remark
        {
            get { return _remark; }
            set
            {
                _remark = value;
                OnPropertyChanged();
            }
        }
        public string Schedule_Date
        {
            get { return _scheduledate; }
            set
            {
                _scheduledate = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The last caption assigned in the booking schedule group of each branch.
        /// </summary>
        public string Process
        {
            get { return _process; }
            set
            {
                _process = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Backed by _exitapp and filled from the Exit_App key, so the field, the property and the
        /// key all use different spellings.
        /// </summary>
        public string ExitApplication
        {
            get { return _exitapp; }
            set
            {
                _exitapp = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Backed by the field _D. RefreshLanguage never assigns it but names it in its closing
        /// notification batch, so listeners re-read whatever outside code last set, or null.
        /// </summary>
        public string D_test
        {
            get { return _D; }
            set
            {
                _D = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Like D_test, it is notified at the end of RefreshLanguage but never assigned by it, so
        /// its text comes only from outside assignments.
        /// </summary>
        public string B2_test
        {
            get { return _B2; }
            set
            {
                _B2 = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Same rule as D_test and B2_test: RefreshLanguage notifies it but never writes it.
        /// </summary>
        public string Both_test
        {
            get { return _Both; }
            set
            {
                _Both = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// First caption of the edit profile group in RefreshLanguage.
        /// </summary>
        public string Edit_Profile
        {
            get { return _editprofile; }
            set
            {
                _editprofile = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// RefreshLanguage fills this from resource text, so it holds a caption. The setter stores
        /// any string without checks.
        /// </summary>
        public string Old_Password
        {
            get { return _oldpassword; }
            set
            {
                _oldpassword = value;
                OnPropertyChanged();
            }
        }
        public string New_Password
        {
            get { return _newpassword; }
            set
            {
                _newpassword = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Filled from the Confirm_Password key, alongside Old_Password and New_Password.
        /// </summary>
        public string Confirm_Password
        {
            get { return _confirmpassword; }
            set
            {
                _confirmpassword = value;
                OnPropertyChanged();
            }
        }
        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                OnPropertyChanged();
            }
        }
        public string Contact
        {
            get { return _contact; }
            set
            {
                _contact = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Filled from the Topup key in both branches of RefreshLanguage.
        /// </summary>
        public string Topup
        {
            get { return _topup; }
            set
            {
                _topup = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Filled by RefreshLanguage from the ChangePassword key. TeacherChgPassword and
        /// EditPassword are separate properties that it does not assign.
        /// </summary>
        public string ChangePassword
        {
            get { return _changepassword; }
            set
            {
                _changepassword = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Not assigned by RefreshLanguage, but named in its closing notification batch. Bindings
        /// are told to re-read it even though its value has not changed.
        /// </summary>
        public string BookingSchedule
        {
            get { return _bookingschedule; }
            set
            {
                _bookingschedule = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Same as BookingSchedule: notified at the end of RefreshLanguage but given text only by
        /// outside code.
        /// </summary>
        public string BookingHistory
        {
            get { return _bookinghistory; }
            set
            {
                _bookinghistory = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Never written by RefreshLanguage; its only change notifications come from this setter
        /// and from the closing batch there.
        /// </summary>
        public string Course
        {
            get { return _course; }
            set
            {
                _course = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Backed by _namedetail. Outside assignments are the only source of its text, because
        /// RefreshLanguage does not set it.
        /// </summary>
        public string Name_detail
        {
            get { return _namedetail; }
            set
            {
                _namedetail = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// RefreshLanguage notifies this caption at the end but does not set it, so it stays null
        /// until outside code assigns it.
        /// </summary>
        public string SelectSlot
        {
            get { return _selectslot; }
            set
            {
                _selectslot = value;
                OnPropertyChanged();
            }

        }
        /// <summary>
        /// Same rule as SelectSlot: it is listed in the closing notifications but never assigned by
        /// RefreshLanguage.
        /// </summary>
        public string Cancel
        {
            get { return _cancel; }
            set
            {
                _cancel = value;
                OnPropertyChanged();
            }

        }
        /// <summary>
        /// Notified but never assigned by RefreshLanguage, like Cancel.
        /// </summary>
        public string Refresh
        {
            get { return _refresh; }
            set
            {
                _refresh = value;
                OnPropertyChanged();
            }

        }
        /// <summary>
        /// Notified but never assigned by RefreshLanguage, like Refresh.
        /// </summary>
        public string StudentDetail
        {
            get { return _studentdetail; }
            set
            {
                _studentdetail = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// RefreshLanguage neither assigns this caption nor names it in its closing batch. Its
        /// bindings update only when this setter runs.
        /// </summary>
        public string BalanceDuration
        {
            get { return _balanceduration; }
            set
            {
                _balanceduration = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Like BalanceDuration, it is absent from both RefreshLanguage and the closing batch, so
        /// only this setter notifies it.
        /// </summary>
        public string TeacherSchedule
        {
            get { return _teacherschedule; }
            set
            {
                _teacherschedule = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Backed by _teacherChgPassword, the one field in the list with mixed case. Like
        /// TeacherSchedule, only its own setter notifies it.
        /// </summary>
        public string TeacherChgPassword
        {
            get { return _teacherChgPassword; }
            set
            {
                _teacherChgPassword = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Not touched by RefreshLanguage, so switching language leaves this caption unchanged.
        /// </summary>
        public string EditPassword
        {
            get { return _editpassword; }
            set
            {
                _editpassword = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Not touched by RefreshLanguage, so switching language leaves this caption unchanged.
        /// </summary>
        public string Update
        {
            get { return _update; }
            set
            {
                _update = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Not touched by RefreshLanguage, so switching language leaves this caption unchanged.
        /// </summary>
        public string Username
        {
            get { return _username; }
            set
            {
                _username = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Assigned last in each branch of RefreshLanguage, and it is also the last name in the
        /// closing notification batch.
        /// </summary>
        public string Blacklist
        {
            get { return _blacklist; }
            set
            {
                _blacklist = value;
                OnPropertyChanged();
            }
        }




        /// <summary>
        /// CallerMemberName supplies the calling property's name, so each setter announces itself
        /// without a literal and stays correct if the property is renamed. The null check skips
        /// raising when nothing has subscribed.
        /// </summary>
        void OnPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // Handlers run synchronously inside this call. A handler that throws passes the
            // exception up through the setter that called it, which also ends any RefreshLanguage
            // in progress.
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Both branches assign the same properties in the same order. A label added to one branch
        /// must be added to the other, or switching language leaves that label showing the previous
        /// language's text.
        /// </summary>
        public void RefreshLanguage()
        {
            // The comparison is exact and case-sensitive. Any other value, including null or
            // "malay", selects the English texts.
            if (Models.value.choosen_language == "Malay")
            {

                // Each line goes through its property's setter, so bindings update one at a time
                // while this block runs.
                CBV = Resource.language_bm.CBV;
                // From here on, each assignment raises its own notification before the next line
                // runs, so listeners see the captions change one by one.
                Exam_car = Resource.language_bm.Exam_Car;
                Exam_motor = Resource.language_bm.Exam_Motor;
                Exam_both = Resource.language_bm.Exam_Both;
                History_record = Resource.language_bm.History_Record;
                // The credit figure is baked into the label here: a label L and a credit of 50
                // give "L: 50". A later credit change shows only after RefreshLanguage runs again.
                // Models.value.student must be set before this call. Reading totalcredit through a
                // null student throws NullReferenceException, which stops the refresh partway:
                // labels assigned above are updated and the rest keep their old text.
                Total_Credit = Resource.language_bm.Total_Credit + string.Format(": {0}", Models.value.student.totalcredit);
                // All assignments from here to the end of the branch depend on the credit line
                // above having completed.
                Video = Resource.language_bm.Video;
                References = Resource.language_bm.References;
                Exam = Resource.language_bm.Exam;
                // Reads the Redeem_Voucher key from the Malay set. The property being written is
                // RedeemVoucher, and bindings hear that name from the setter.
                RedeemVoucher = Resource.language_bm.Redeem_Voucher;
                PaymentHistory = Resource.language_bm.Payment_History;


                //details_GridView
                Language = Resource.language_bm.Language;
                Option = Resource.language_bm.Option;
                Car_References = Resource.language_bm.Car_Reference;
                Car_ObjectTitle = Resource.language_bm.Car_ObjectTitle;
                Textbook = Resource.language_bm.Textbook;
                DownloadTextbook = Resource.language_bm.Download_textbook;
                Document = Resource.language_bm.Document;
                HomePage = Resource.language_bm.Home_Page;

                // Logout and Settings are assigned together, right after HomePage, in both
                // branches.
                Logout = Resource.language_bm.Logout;
                Settings = Resource.language_bm.Settings;


                /***********************************************************************
                 * 
                 * Manage_Result Language
                 * 
                 * **********************************************************************/
                //filterpanel
                JPJInfo = Resource.language_bm.JPJ_Info;
                Exam_Result = Resource.language_bm.Exam_Result; ;
                IC = Resource.language_bm.IC;
                Category = Resource.language_bm.Category;
                Search = Resource.language_bm.Search;
                // Writes the Name caption, which is a different property from Name_detail.
                Name = Resource.language_bm.Name;
                Session = Resource.language_bm.Session;
                Exam_Date = Resource.language_bm.Exam_Date;
                Location = Resource.language_bm.Location;
                Exam_Type = Resource.language_bm.Exam_Type;
                //Detail GridView
                License = Resource.language_bm.License;
                Class = Resource.language_bm.Class;
                Result = Resource.language_bm.Result;
                License_Type = Resource.language_bm.License_Type;
                Expired_Date = Resource.language_bm.Expired_Date;
                License_Expired_Date = Resource.language_bm.License_Expired_Date;

                /***********************************************************************
                 * 
                 * Payment_History Language
                 * 
                  **********************************************************************/
                Payment = Resource.language_bm.Payment;
                Booking_Info = Resource.language_bm.Booking_Info;
                Receipt_No = Resource.language_bm.Receipt_No;
                Receipt_Date = Resource.language_bm.Receipt_Date;
                Sub_Total = Resource.language_bm.Sub_Total;
                Tax_Total = Resource.language_bm.Tax_Total;
                // Writes the plain Total caption; unlike Total_Credit, nothing is appended to it.
                Total = Resource.language_bm.Total;
                Item_Description = Resource.language_bm.Item_Description;
                Item_No = Resource.language_bm.Item_No;
                Income_Actual = Resource.language_bm.Income_Actual;
                Income_Tax = Resource.language_bm.Income_Tax;
                Income = Resource.language_bm.Income;


                /***********************************************************************
                * 
                * BookingSchedule Language
                * 
                 **********************************************************************/
                Time_From = Resource.language_bm.Time_From;
                Time_To = Resource.language_bm.Time_To;
                Vehicle_No = Resource.language_bm.Vehicle_No;
                Teacher_IC = Resource.language_bm.Teacher_IC;
                Teacher_Name = Resource.language_bm.Teacher_Name;
                Remark = Resource.language_bm.Remark;
                Schedule_Date = Resource.language_bm.Schedule_Date;
                Process = Resource.language_bm.Process;



                /***********************************************************************
                * 
                * MainPage Language
                * 
                *********************************************************************/
                ExitApplication = Resource.language_bm.Exit_App;


                /***********************************************************************
                * 
                * Edit Profile Language
                * 
                *********************************************************************/

                Edit_Profile = Resource.language_bm.Edit_Profile;
                Old_Password = Resource.language_bm.Old_Password;
                New_Password = Resource.language_bm.New_Password;
                Confirm_Password = Resource.language_bm.Confirm_Password;
                Email = Resource.language_bm.Email;
                Contact = Resource.language_bm.Contact;
                Topup = Resource.language_bm.Topup;
                ChangePassword = Resource.language_bm.ChangePassword;
                Blacklist = Resource.language_bm.Blacklist;



            }
            else {
                // Reached for every value other than "Malay", which makes English the fallback
                // language.
                CBV = Resource.language_en.CBV;
                Exam_car = Resource.language_en.Exam_Car;
                Exam_motor = Resource.language_en.Exam_Motor;
                Exam_both = Resource.language_en.Exam_Both;
                History_record = Resource.language_en.History_Record;
                // Same rule as the Malay branch: the credit is read once here, and a null
                // Models.value.student throws and leaves the labels below unchanged.
                Total_Credit = Resource.language_en.Total_Credit + string.Format(": {0}", Models.value.student.totalcredit);
                // Like the Malay branch, everything below runs only if the credit line above
                // finished without an exception.
                Video = Resource.language_en.Video;
                References = Resource.language_en.References;
                Exam = Resource.language_en.Exam;
                // Reads the English Redeem_Voucher key into the RedeemVoucher property.
                RedeemVoucher = Resource.language_en.Redeem_Voucher;
                PaymentHistory = Resource.language_en.Payment_History;


                //details_GridView
                Language = Resource.language_en.Language;
                Option = Resource.language_en.Option;
                Car_References = Resource.language_en.Car_Reference;
                Car_ObjectTitle = Resource.language_en.Car_ObjectTitle;
                Textbook = Resource.language_en.Textbook;
                DownloadTextbook = Resource.language_en.Download_textbook;
                Document = Resource.language_en.Document;
                HomePage = Resource.language_en.Home_Page;

                Logout = Resource.language_en.Logout;
                Settings = Resource.language_en.Settings;


                /***********************************************************************
                 * 
                 * Manage_Result Language
                 * 
                * **********************************************************************/
                //filterpanel
                JPJInfo = Resource.language_en.JPJ_Info;
                Exam_Result = Resource.language_en.Exam_Result; ;
                IC = Resource.language_en.IC;
                Category = Resource.language_en.Category;
                Search = Resource.language_en.Search;
                Name = Resource.language_en.Name;
                Session = Resource.language_en.Session;
                Exam_Date = Resource.language_en.Exam_Date;
                Location = Resource.language_en.Location;
                Exam_Type = Resource.language_en.Exam_Type;
                //Detail GridView
                License = Resource.language_en.License;
                Class = Resource.language_en.Class;
                Result = Resource.language_en.Result;
                License_Type = Resource.language_en.License_Type;
                Expired_Date = Resource.language_en.Expired_Date;
                License_Expired_Date = Resource.language_en.License_Expired_Date;

                /***********************************************************************
                 * 
                 * Payment_History Language
                 * 
                  **********************************************************************/
                Payment = Resource.language_en.Payment;
                Booking_Info = Resource.language_en.Booking_Info;
                Receipt_No = Resource.language_en.Receipt_No;
                Receipt_Date = Resource.language_en.Receipt_Date;
                Sub_Total = Resource.language_en.Sub_Total;
                Tax_Total = Resource.language_en.Tax_Total;
                Total = Resource.language_en.Total;
                Item_Description = Resource.language_en.Item_Description;
                Item_No = Resource.language_en.Item_No;
                Income_Actual = Resource.language_en.Income_Actual;
                Income_Tax = Resource.language_en.Income_Tax;
                Income = Resource.language_en.Income;


                /***********************************************************************
                * 
                * BookingSchedule Language
                * 
                 **********************************************************************/
                Time_From = Resource.language_en.Time_From;
                Time_To = Resource.language_en.Time_To;
                Vehicle_No = Resource.language_en.Vehicle_No;
                Teacher_IC = Resource.language_en.Teacher_IC;
                Teacher_Name = Resource.language_en.Teacher_Name;
                Remark = Resource.language_en.Remark;
                Schedule_Date = Resource.language_en.Schedule_Date;
                Process = Resource.language_en.Process;



                /***********************************************************************
                * 
                * MainPage Language
                * 
                *********************************************************************/
                ExitApplication = Resource.language_en.Exit_App;


                /***********************************************************************
                * 
                * Edit Profile Language
                * 
                *********************************************************************/

                Edit_Profile = Resource.language_en.Edit_Profile;
                Old_Password = Resource.language_en.Old_Password;
                New_Password = Resource.language_en.New_Password;
                Confirm_Password = Resource.language_en.Confirm_Password;
                Email = Resource.language_en.Email;
                Contact = Resource.language_en.Contact;
                Topup = Resource.language_en.Topup;
                ChangePassword = Resource.language_en.ChangePassword;
                Blacklist = Resource.language_en.Blacklist;

            }

            // These notifications come after every setter has already raised its own, so a
            // property named both here and in a setter is announced twice per refresh. The names
            // are plain strings the compiler does not check. A binding only hears a name that
            // matches its property exactly, so renaming a property means editing its string here
            // as well.
            if (PropertyChanged != null)
            {
                // Each line builds a fresh PropertyChangedEventArgs and calls every handler
                // directly. A handler that throws ends the batch, and the remaining names go
                // unannounced.
                PropertyChanged(this, new PropertyChangedEventArgs("CBV"));
                PropertyChanged(this, new PropertyChangedEventArgs("Exam_car"));
                PropertyChanged(this, new PropertyChangedEventArgs("Exam_motor"));
                PropertyChanged(this, new PropertyChangedEventArgs("Exam_both"));
                PropertyChanged(this, new PropertyChangedEventArgs("History_record"));
                PropertyChanged(this, new PropertyChangedEventArgs("Total_Credit"));
                PropertyChanged(this, new PropertyChangedEventArgs("Video"));
                PropertyChanged(this, new PropertyChangedEventArgs("References"));
                PropertyChanged(this, new PropertyChangedEventArgs("Exam"));
                // The string passed here is the resource key spelling, which is not the same as
                // the property spelling RedeemVoucher.
                PropertyChanged(this, new PropertyChangedEventArgs("Redeem_Voucher"));
                PropertyChanged(this, new PropertyChangedEventArgs("Payment_History"));
                // From here the strings follow property names again, in the same order as the
                // assignments above.
                PropertyChanged(this, new PropertyChangedEventArgs("Language"));
                PropertyChanged(this, new PropertyChangedEventArgs("Option"));
                PropertyChanged(this, new PropertyChangedEventArgs("Car_References"));
                PropertyChanged(this, new PropertyChangedEventArgs("Car_ObjectTitle"));
                PropertyChanged(this, new PropertyChangedEventArgs("Textbook"));
                PropertyChanged(this, new PropertyChangedEventArgs("DownloadTextbook"));
                PropertyChanged(this, new PropertyChangedEventArgs("Document"));
                PropertyChanged(this, new PropertyChangedEventArgs("HomePage"));
                PropertyChanged(this, new PropertyChangedEventArgs("Logout"));
                PropertyChanged(this, new PropertyChangedEventArgs("Settings"));
                PropertyChanged(this, new PropertyChangedEventArgs("JPJInfo"));
                PropertyChanged(this, new PropertyChangedEventArgs("Exam_Result"));
                PropertyChanged(this, new PropertyChangedEventArgs("IC"));
                PropertyChanged(this, new PropertyChangedEventArgs("Category"));
                PropertyChanged(this, new PropertyChangedEventArgs("Search"));
                PropertyChanged(this, new PropertyChangedEventArgs("Name"));
                PropertyChanged(this, new PropertyChangedEventArgs("Session"));
                PropertyChanged(this, new PropertyChangedEventArgs("Exam_Date"));
                PropertyChanged(this, new PropertyChangedEventArgs("Location"));
                PropertyChanged(this, new PropertyChangedEventArgs("Exam_Type"));
                PropertyChanged(this, new PropertyChangedEventArgs("License"));
                PropertyChanged(this, new PropertyChangedEventArgs("Class"));
                PropertyChanged(this, new PropertyChangedEventArgs("Result"));
                PropertyChanged(this, new PropertyChangedEventArgs("License_Type"));
                PropertyChanged(this, new PropertyChangedEventArgs("Expired_Date"));
                PropertyChanged(this, new PropertyChangedEventArgs("License_Expired_Date"));
                PropertyChanged(this, new PropertyChangedEventArgs("Payment"));
                PropertyChanged(this, new PropertyChangedEventArgs("Booking_Info"));
                PropertyChanged(this, new PropertyChangedEventArgs("Receipt_No"));
                PropertyChanged(this, new PropertyChangedEventArgs("Receipt_Date"));
                PropertyChanged(this, new PropertyChangedEventArgs("Sub_Total"));
                PropertyChanged(this, new PropertyChangedEventArgs("Tax_Total"));
                PropertyChanged(this, new PropertyChangedEventArgs("Total"));
                PropertyChanged(this, new PropertyChangedEventArgs("Item_Description"));
                PropertyChanged(this, new PropertyChangedEventArgs("Item_No"));
                PropertyChanged(this, new PropertyChangedEventArgs("Income_Actual"));
                PropertyChanged(this, new PropertyChangedEventArgs("Income_Tax"));
                PropertyChanged(this, new PropertyChangedEventArgs("Income"));
                PropertyChanged(this, new PropertyChangedEventArgs("Time_From"));
                PropertyChanged(this, new PropertyChangedEventArgs("Time_To"));
                PropertyChanged(this, new PropertyChangedEventArgs("Vehicle_No"));
                PropertyChanged(this, new PropertyChangedEventArgs("Teacher_IC"));
                PropertyChanged(this, new PropertyChangedEventArgs("Teacher_Name"));
                PropertyChanged(this, new PropertyChangedEventArgs("Remark"));
                PropertyChanged(this, new PropertyChangedEventArgs("Schedule_Date"));
                PropertyChanged(this, new PropertyChangedEventArgs("Process"));
                PropertyChanged(this, new PropertyChangedEventArgs("ExitApplication"));
                // D_test, B2_test and Both_test are announced here although neither branch
                // assigned them, so bindings only re-read their current values.
                PropertyChanged(this, new PropertyChangedEventArgs("D_test"));
                PropertyChanged(this, new PropertyChangedEventArgs("B2_test"));
                PropertyChanged(this, new PropertyChangedEventArgs("Both_test"));
                PropertyChanged(this, new PropertyChangedEventArgs("Edit_Profile"));
                PropertyChanged(this, new PropertyChangedEventArgs("Old_Password"));
                PropertyChanged(this, new PropertyChangedEventArgs("New_Password"));
                PropertyChanged(this, new PropertyChangedEventArgs("Confirm_Password"));
                PropertyChanged(this, new PropertyChangedEventArgs("Email"));
                PropertyChanged(this, new PropertyChangedEventArgs("Contact"));
                PropertyChanged(this, new PropertyChangedEventArgs("Topup"));
                PropertyChanged(this, new PropertyChangedEventArgs("ChangePassword"));
                // BookingSchedule through StudentDetail are also announced without being assigned
                // above.
                PropertyChanged(this, new PropertyChangedEventArgs("BookingSchedule"));
                PropertyChanged(this, new PropertyChangedEventArgs("BookingHistory"));
                PropertyChanged(this, new PropertyChangedEventArgs("Course"));
                PropertyChanged(this, new PropertyChangedEventArgs("Name_detail"));
                PropertyChanged(this, new PropertyChangedEventArgs("SelectSlot"));
                PropertyChanged(this, new PropertyChangedEventArgs("Cancel"));
                PropertyChanged(this, new PropertyChangedEventArgs("Refresh"));
                PropertyChanged(this, new PropertyChangedEventArgs("StudentDetail"));
                // Blacklist was already announced by its setter in whichever branch ran, so this
                // is its second notification in the same refresh.
                PropertyChanged(this, new PropertyChangedEventArgs("Blacklist"));
            }
        }

    }
}
