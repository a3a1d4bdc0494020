/*
 * Shows a student's payment receipts and lesson schedule on two tabs, fetching both from a web
 * service whose URL the constructor looks up once from the student's permit code. Each search
 * handler points the platform IWebReferenceHelper at that URL, probes it with
 * CheckServiceAvailable, calls the service and deserializes the JSON reply with Newtonsoft. It
 * then builds grids of caption/value label pairs into the gridstack and stack fields and appends
 * them to the XAML containers main_stack1 and main_stack2. CreateListView and
 * CreateScheduleListView write into the current gridstack1 and gridstack2 fields, so the handlers
 * replace those fields before calling them. ChangeTab detaches the built stacks and shows the
 * search buttons again, and errors appear in lbl_errormsg or lbl_errormsg2 in Malay or English.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Net;

using Dorretor.Models;
using Dorretor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Student_Info : TabbedPage
    {
        /// <summary>
        /// stack1 and gridstack1 hold the payment tab's generated content; each payment search
        /// swaps in new instances, and ChangeTab removes stack1 from main_stack1 by reference, so
        /// the field must point at the instance that was actually added.
        /// </summary>
        StackLayout stack1 = new StackLayout();
        StackLayout stack2 = new StackLayout();
        /// <summary>
        /// The 10-unit bottom margin spaces the generated block from whatever follows it in its
        /// parent stack.
        /// </summary>
        StackLayout gridstack1 = new StackLayout() { Margin = new Thickness(0, 0, 0, 10) };
        StackLayout gridstack2 = new StackLayout() { Margin = new Thickness(0, 0, 0, 10) };
        /// <summary>
        /// Set once in the constructor and read by both search handlers; an empty string means no
        /// service was found for the permit code.
        /// </summary>
        string webserviceurl;
		public Student_Info ()
		{
        
            // The page title comes from value.papername_temp and is set before the XAML content is
            // loaded.
            this.Title = value.papername_temp;
			InitializeComponent ();

            // Both error labels stay hidden until a search fails.
            lbl_errormsg.IsVisible = false;
            lbl_errormsg2.IsVisible = false;
     
            // The helper returns the service list as JSON text, or an empty string when there is
            // none for this permit code.
            String imwebserviceurl = DependencyService.Get<IWebReferenceHelper>().GetIM_WebService(value.student.permitcode);

            if (imwebserviceurl != "")
            {
                // Only the first entry's service_url is kept; any further entries in the list are
                // ignored.
                List<im> imclients = JsonConvert.DeserializeObject<List<im>>(imwebserviceurl);

                this.webserviceurl = imclients[0].service_url;
            }
            else
            {
                // With an empty URL, WebRequest.Create throws inside CheckServiceAvailable, which
                // then returns false, so every search ends in an error message.
                webserviceurl = "";
            }
            // Only when the tabbed page's binding context is a CustomClass.ChangeLanguage is
            // RefreshLanguage called; the null-conditional call skips it otherwise.
            var changeLang = tabbedpage.BindingContext as CustomClass.ChangeLanguage;
            changeLang?.RefreshLanguage();
        }
        /// <summary>
        /// Returns both tabs to their pre-search state: error labels hidden, search buttons shown,
        /// and generated results taken off the screen.
        /// </summary>
        void ChangeTab(object sender, EventArgs args)
        {
            lbl_errormsg.IsVisible = false;
            lbl_errormsg2.IsVisible = false;

            btn_search_payment.IsVisible = true;
            btn_search_booking.IsVisible = true;


            // Removing a child that was never added leaves the Children collection unchanged, so
            // this runs correctly before any search has been made.
            if (stack1 != null)
            {
                main_stack1.Children.Remove(stack1);
            }
            if (stack2 != null)
            {
                main_stack2.Children.Remove(stack2);
                stack2.Children.Remove(gridstack2);
            }
        }
        /// <summary>
        /// Fetches the receipt headers for the student's IC, adds a summary grid for each receipt,
        /// then makes one more service call per receipt to list its items under that summary.
        /// </summary>
        void SearchPaymentHistory(object sender, EventArgs args)
        {
            // New containers keep earlier results from being appended again and keep the fields
            // pointing at what ChangeTab must remove.
            gridstack1 = new StackLayout() { Margin = new Thickness(0, 0, 0, 10) };
            stack1 = new StackLayout();
            // The request is a JSON-like array with single-quoted keys; an IC of 123 gives
            // [{'User':'admin','IC':'123'}].
            string parameter = "[{'User':'admin','IC':'" + value.student.stu_ic + "'}]";
            string results = "";
            string resultsdetail = "";

            try
            {

                // The helper is pointed at this student's service before the probe and the service
                // call, on every search.
                Xamarin.Forms.DependencyService.Get<IWebReferenceHelper>().UpdateStudentWebReference(this.webserviceurl);

                // The probe blocks for up to the 5-second timeout before the real service call is
                // made.
                if (CheckServiceAvailable(webserviceurl))
                {
                    results = Xamarin.Forms.DependencyService.Get<IWebReferenceHelper>().GetPaymentHistory(parameter);

                    // A null reply shows nothing: no error label is set and the search button
                    // stays visible.
                    if (results != null)
                    {
                       List<ReceiptHeader> receiptheader = JsonConvert.DeserializeObject<List<ReceiptHeader>>(results);

                        for (int i = 0; i < receiptheader.Count; i++)
                        {
                            Grid grid = new Grid()
                            {
                                Margin = new Thickness(2, 10, 2, 0),
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                BackgroundColor = Color.Transparent
                            };
                            // Three auto-height rows and two columns: a caption column sized to
                            // its text and a value column that takes the remaining width.
                            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                            Label lblreceiptNo = new Label
                            {
                                FontSize = 13,
                                VerticalTextAlignment = TextAlignment.Start,
                                TextColor = Color.White
                            };
                            // Caption text comes from the Receipt_No path on the binding context
                            // inherited from the page, while the value label beside it holds the
                            // literal data.
                            lblreceiptNo.SetBinding(Label.TextProperty,"Receipt_No");

                            // For receipt number R1 this shows ": R1 (" followed by the receipt
                            // date and ")".
                            Label lblreceiptnoresult = new Label
                            {
                                Text = string.Format(": {0} ({1})", receiptheader[i].ReceiptNo, receiptheader[i].ReceiptDate),
                                FontSize = 13,
                                VerticalTextAlignment = TextAlignment.Start,
                                TextColor = Color.White
                            };

                            Label lblcostreceipt = new Label
                            {
                                FontSize = 13,
                                VerticalTextAlignment = TextAlignment.Start,
                                TextColor = Color.White
                            };
                            lblcostreceipt.SetBinding(Label.TextProperty, "Total");

                            Label lblcostreceiptresult = new Label
                            {
                                Text = string.Format(": RM{0}", receiptheader[i].Total.ToString("F")),
                                FontSize = 13,
                                VerticalTextAlignment = TextAlignment.Start,
                                TextColor = Color.White
                            };

                            grid.Children.Add(lblreceiptNo, 0, 0);
                            grid.Children.Add(lblreceiptnoresult, 1, 0);
                            grid.Children.Add(lblcostreceipt, 0, 1);
                            grid.Children.Add(lblcostreceiptresult, 1, 1);
                            Grid.SetRowSpan(lblcostreceipt, 3);

                            gridstack1.Children.Add(grid);

                            // The detail request names one receipt at a time, so n receipts cost n
                            // extra service calls after the header call.
                            resultsdetail = "[{'User':'ADMIN','ReceiptNo':'" + receiptheader[i].ReceiptNo + "'}]";

                            string resultsdetailnya = DependencyService.Get<IWebReferenceHelper>().GetReceiptItemDetail(resultsdetail);

                            // The detail reply is read into the same ReceiptHeader type, and its
                            // items come from each entry's ReceiptItem list.
                            List<ReceiptHeader> results_statementheader = JsonConvert.DeserializeObject<List<ReceiptHeader>>(resultsdetailnya);

                            for (int j = 0; j < results_statementheader.Count; j++)
                            {
                                List<ReceiptItems> receiptitem = results_statementheader[j].ReceiptItem;
                                // Each item grid is appended to gridstack1 right after this
                                // receipt's summary grid, so items appear under their receipt.
                                for (int k = 0; k < receiptitem.Count; k++)
                                {
                                    CreateListView(receiptitem[k]);

                                    // A white one-unit line follows the last item of each detail
                                    // entry, so an entry with no items gets no separator.
                                    if (k == receiptitem.Count-1)
                                    {
                                        BoxView bbooking = new BoxView
                                        {
                                            Color = Color.White,
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            HeightRequest = 1
                                        };

                                        gridstack1.Children.Add(bbooking);
                                    }
                                }
                            }

                            stack1.Children.Add(gridstack1);

                            main_stack1.Children.Add(stack1);
                        }
                        // The button is hidden once the list is processed, even when zero receipts
                        // were returned and nothing was added.
                        btn_search_payment.IsVisible = false;
                    }
                }
                else
                {
                    // The probe failed, so the message names the service as unavailable instead of
                    // reporting missing records.
                    lbl_errormsg.IsVisible = true;

                    if (value.choosen_language == "Malay")
                    {
                        lbl_errormsg.Text = "Perkhidmatan tidak tersedia.";
                    }
                    else
                    {
                        lbl_errormsg.Text = "This service is unavailable from your IM.";
                    }
                }
            }
            catch
            {
                // Any exception from deserializing, indexing or the per-receipt detail calls ends
                // here. Grids already added to main_stack1 before the failure stay on screen.
                lbl_errormsg.IsVisible = true;

                if (value.choosen_language == "Malay")
                {
                    lbl_errormsg.Text = "Rekod Tidak Wujud";
                }
                else
                {
                    lbl_errormsg.Text = "No Record Found";
                }
            }
        }

        /// <summary>
        /// Builds one item's grid, with its description and income, and appends it to the
        /// gridstack1 field that the calling search created.
        /// </summary>
        void CreateListView(ReceiptItems dr)
        {
            Grid grid = new Grid
            {
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(2, 2, 2, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            // Two auto rows, one for the description and one for the income, each a caption/value
            // pair.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            Label lblitemlocal = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            // As on the receipt grid, the caption comes from a binding path and the value label
            // from the data object.
            lblitemlocal.SetBinding(Label.TextProperty, "Item_Description");

            Label lblitemresult = new Label
            {
                Text = ": " + dr.Description,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            Label lblcostitemlocal = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            lblcostitemlocal.SetBinding(Label.TextProperty, "Income");

            Label lblcostitemresult = new Label
            {
                Text = ": RM" + dr.Income.ToString("F"),
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            grid.Children.Add(lblitemlocal, 0, 0);
            grid.Children.Add(lblitemresult, 1, 0);
            grid.Children.Add(lblcostitemlocal, 0, 1);
            grid.Children.Add(lblcostitemresult, 1, 1);

            // Writes to the field, not to a parameter, so it only works after SearchPaymentHistory
            // has set gridstack1 for the current search.
            gridstack1.Children.Add(grid);
        }
        /// <summary>
        /// Counts the service as reachable when GetResponse returns; error status codes raise
        /// WebException, and those or a bad URL yield false.
        /// </summary>
        bool CheckServiceAvailable(string url)
        {
            try
            {
                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Timeout = 5000;//set the timeout of 5 seconds
                //Getting the Web Response.
                request.GetResponse().Close();
                // Closing the response right away releases the connection, since only reachability
                // matters here.
                return true;
            }
            catch
            {
                //Any exception will returns false.
                return false;
            }
        }
        /// <summary>
        /// Fetches the student's lesson schedule and shows one detail grid per scheduled entry,
        /// each followed by a white separator line.
        /// </summary>
        void SearchSchedule(object sender, EventArgs args)
        {
            // New containers for the same reason as in SearchPaymentHistory, so ChangeTab removes
            // what this search added.
            stack2 = new StackLayout();
            gridstack2 = new StackLayout() { Margin = new Thickness(0, 0, 0, 10) };
            string parameter = "[{'User':'admin','IC':'" + value.student.stu_ic + "'}]";
            string results = "";
            try
            {
                // Same order as the payment search: point the helper at the URL, probe it, then
                // call the service.
                Xamarin.Forms.DependencyService.Get<IWebReferenceHelper>().UpdateStudentWebReference(this.webserviceurl);

                if (CheckServiceAvailable(webserviceurl))
                {
                    results = Xamarin.Forms.DependencyService.Get<IWebReferenceHelper>().RetrieveStudentSchedule(parameter);

                    // As on the payment tab, a null reply leaves the tab unchanged with no
                    // message.
                    if (results != null)
                    {
                        List<BookingSchedule> bookingschedule = JsonConvert.DeserializeObject<List<BookingSchedule>>(results);

                        // Only the first BookingSchedule's details are shown; an empty detail list
                        // is turned into the shared "No Record Found" message.
                        if (bookingschedule[0].scheduledetail.Count > 0)
                        {
                            for (int i = 0; i < bookingschedule[0].scheduledetail.Count; i++)
                            {
                                // Each detail grid and its separator go into the same gridstack2,
                                // in the order the service returned them.
                                CreateScheduleListView(bookingschedule[0].scheduledetail[i]);

                                stack2.Children.Add(gridstack2);

                                BoxView bbooking = new BoxView
                                {
                                    Color = Color.White,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HeightRequest = 1
                                };

                                gridstack2.Children.Add(bbooking);

                                main_stack2.Children.Add(stack2);
                            }
                            // Hidden only when at least one entry was shown, since the empty case
                            // throws before reaching this line.
                            btn_search_booking.IsVisible = false;
                        }
                        else
                        {
                            // The throw sends the empty case to the catch block so it shares the
                            // "No Record Found" message.
                            throw new System.Exception();
                        }
                    }
                }
                else
                {
                    // Unlike the payment tab, an unreachable service here is also reported as "No
                    // Record Found".
                    throw new System.Exception();
                }
            }
            catch
            {
                lbl_errormsg2.IsVisible = true;

                if (value.choosen_language == "Malay")
                {
                    lbl_errormsg2.Text = "Rekod Tidak Wujud";
                }
                else
                {
                    lbl_errormsg2.Text = "No Record Found";
                }
            }
        }

        /// <summary>
        /// Builds a five-row, four-column grid of caption/value pairs for one schedule entry and
        /// appends it to the gridstack2 field.
        /// </summary>
        void CreateScheduleListView(ScheduleDetails dr)
        {
            Grid grid = new Grid
            {
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Four equal star columns let two caption/value pairs share a row, each pair taking
            // half the width.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            Label lblbook = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            // Caption texts come from binding paths on the inherited binding context; the value
            // labels carry the entry's fields prefixed with ": ".
            lblbook.SetBinding(Label.TextProperty, "Process");

            Label result = new Label
            {
                Text = ": " + dr.processname,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            Label lbldate = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            lbldate.SetBinding(Label.TextProperty, "Schedule_Date");

            Label resultdate = new Label
            {
                Text = ": " + dr.dateofschedule,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            Label lblfrom = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            lblfrom.SetBinding(Label.TextProperty, "Time_From");

            Label lblfromresult = new Label
            {
                Text = ": " + dr.timefrom,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            Label lblto = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            lblto.SetBinding(Label.TextProperty, "Time_To");

            Label lbltoresult = new Label
            {
                Text = ": " + dr.timeto,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Label lblteacherno = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            lblteacherno.SetBinding(Label.TextProperty, "Teacher_IC");

            Label lblteachernoresult = new Label
            {
                Text = ": " + dr.teacheric,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            Label lblteachername = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            lblteachername.SetBinding(Label.TextProperty, "Teacher_Name");

            Label lblteachernameresult = new Label
            {
                Text = ": " + dr.teachername,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Label lblvehical = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            lblvehical.SetBinding(Label.TextProperty, "Vehicle_No");

            Label lblvehicalresult = new Label
            {
                Text = ": " + dr.vehicle,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            Label lbllicense = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            lbllicense.SetBinding(Label.TextProperty, "License");

            Label lbllicenseresult = new Label
            {
                Text = ": " + dr.lesen,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Label lblremarkteacher = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            lblremarkteacher.SetBinding(Label.TextProperty, "Remark");

            Label lblremarkteacherresult = new Label
            {
                Text = ": " + dr.remark,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };

            // Row 0 holds the process, row 1 the date and start time, row 2 the end time and
            // teacher IC, row 3 the teacher name and vehicle, and row 4 the licence and remark.
            grid.Children.Add(lblbook, 0, 0);
            grid.Children.Add(result, 1, 0);
            grid.Children.Add(lbldate, 0, 1);
            grid.Children.Add(resultdate, 1, 1);
            grid.Children.Add(lblfrom, 2, 1);
            grid.Children.Add(lblfromresult, 3, 1);
            grid.Children.Add(lblto, 0, 2);
            grid.Children.Add(lbltoresult, 1, 2);
            grid.Children.Add(lblteacherno, 2, 2);
            grid.Children.Add(lblteachernoresult, 3, 2);
            grid.Children.Add(lblteachername, 0, 3);
            grid.Children.Add(lblteachernameresult, 1, 3);
            grid.Children.Add(lblvehical, 2, 3);
            grid.Children.Add(lblvehicalresult, 3, 3);
            grid.Children.Add(lbllicense, 0, 4);
            grid.Children.Add(lbllicenseresult, 1, 4);
            grid.Children.Add(lblremarkteacher, 2, 4);
            grid.Children.Add(lblremarkteacherresult, 3, 4);

            // Depends on SearchSchedule having set gridstack2 for the current search, as with
            // gridstack1 on the payment tab.
            gridstack2.Children.Add(grid);
        }
    }
}
