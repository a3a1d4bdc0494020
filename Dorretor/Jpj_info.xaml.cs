/*
 * Shows three tabs, each sending a JSON POST with an identity number from its entry and a category
 * code to a remote endpoint, then displaying the reply: a grid per record for the first two tabs
 * and a one-line status for the third. A picker selection on any tab runs
 * OnPickerSelectedIndexChanged and DefineCategoryID, which set the shared category_id field that
 * all three requests send. Each check first hides every error label and detaches all three result
 * layouts, so results are shown on only one tab at a time. ChangeTab clears results the same way
 * and copies the last picked category name back into every picker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Dorretor.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Jpj_info : TabbedPage
	{

        /// <summary>
        /// Holds the raw body of the most recent response; each check overwrites it before
        /// deserializing.
        /// </summary>
        private string responseText;
        /// <summary>
        /// The category code sent as "kategori" in every request, set only by DefineCategoryID. If
        /// no category has been picked yet it is still null, and concatenation sends an empty
        /// value.
        /// </summary>
        private string category_id;

		public Jpj_info ()
		{
            // Title is read from the shared Models.value state that an earlier page filled in.
            this.Title = Models.value.papername_temp;
			InitializeComponent ();

            // The `as` cast with `?.` skips the language refresh when the binding context is not a
            // ChangeLanguage object.
            var bindingContext = tabbedpage.BindingContext as CustomClass.ChangeLanguage;
            bindingContext?.RefreshLanguage();

            // Error and status labels stay hidden until a check fails or, on the third tab,
            // returns a status.
            lbl_errormsg.IsVisible = false;
            lbl_errormsg2.IsVisible = false;
            lbl_errormsg3.IsVisible = false;

            // All three entries are prefilled with the current student's identity number, and the
            // user can still edit each one on its own.
            tb_keputusan_ic.Text = Models.value.student.stu_ic;
            tb_tarikhluput_ic.Text = Models.value.student.stu_ic;
            tb_senaraihitam_ic.Text = Models.value.student.stu_ic;

            // Only the exact value "English" picks the English list; any other value falls through
            // to the Malay list.
            if(Models.value.choosen_language == "English")
            {
                // The order here must match the cases in DefineCategoryID, which maps a display
                // name to a code. The names must also stay identical to those cases, or a pick
                // will leave category_id unchanged.
                List<string> categories = new List<string>();
                categories.Add("Citizen of Malaysia");
                categories.Add("Permanent Resident of Malaysia");
                categories.Add("Police");
                categories.Add("Army");
                categories.Add("Non Malaysian Resident");
                categories.Add("Temporary Identification Receipt");

                picker_category.Title = "Choose Category";
                // One list instance serves as the ItemsSource of all three pickers, so every tab
                // offers the same categories in the same order.
                picker_category.ItemsSource = categories;

                picker_category2.Title = "Choose Category";
                picker_category2.ItemsSource = categories;

                picker_category3.Title = "Choose Category";
                picker_category3.ItemsSource = categories;

            }
            else
            {
                List<string> categories = new List<string>();
                categories.Add("Warganegara Malaysia");
                categories.Add("Penduduk Tetap (PR)");
                categories.Add("Polis");
                categories.Add("Tentera");
                categories.Add("Bukan Warganegara Malaysia");
                categories.Add("Pemastautin Sementara");

                picker_category.Title = "Pilih Kategori";
                picker_category.ItemsSource = categories;

                picker_category2.Title = "Pilih Kategori";
                picker_category2.ItemsSource = categories;

                picker_category3.Title = "Pilih Kategori";
                picker_category3.ItemsSource = categories;
            }

		}

        /// <summary>
        /// Result containers for the three tabs. They start as empty layouts, so the Remove calls
        /// at the start of each handler always have a non-null layout to work on.
        /// </summary>
        StackLayout stack1 = new StackLayout();
        StackLayout stack2 = new StackLayout();
        StackLayout stack3 = new StackLayout();

        /// <summary>
        /// Sends the current entry text and category_id, then appends one grid per returned record
        /// to the first tab through UpdateUI.
        /// </summary>
        void CheckKeputusanUjian(object sender, EventArgs args)
        {
            lbl_errormsg.IsVisible = false;
            lbl_errormsg2.IsVisible = false;
            lbl_errormsg3.IsVisible = false;

            // All three tabs' results are detached, not only this tab's. Removing a layout that is
            // not currently a child has no effect.
            if (stack1 != null) main_stack1.Children.Remove(stack1);
            if (stack2 != null) main_stack2.Children.Remove(stack2);
            if (stack3 != null) main_stack3.Children.Remove(stack3);

            // A fresh layout is used so rows from the previous search are not shown again.
            stack1 = new StackLayout();

            try
            {
                var httpWebRequest = WebRequest.Create(@"https://egate.jpj.gov.my/saman_api/apps/semakkeputusanujian");
                // ContentType and Method must be set before GetRequestStream opens the request,
                // because HttpWebRequest rejects header changes once the request has started.
                httpWebRequest.ContentType = "application/json; charset=utf-8";
                httpWebRequest.Method = "POST";

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    string nokp = tb_keputusan_ic.Text;

                    // The body is built by string concatenation. For example, entry "A1" with
                    // category "9" gives { "nokp" : "A1" , "kategori" : "9" , "versi" : "2.0" }.
                    string json = "{ \"nokp\" : \"" + nokp + "\" , \"kategori\" : \"" + category_id + "\" , \"versi\" : \"2.0\" }";

                    streamWriter.Write(json);
                    // The using block disposes the writer, which closes the request stream. This
                    // must happen before GetResponse sends the request.
                    streamWriter.Flush();
                }

                // GetResponse blocks until the reply arrives. A non-success HTTP status throws a
                // WebException, which lands in the catch below.
                var httpResponse = httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    responseText = streamReader.ReadToEnd();
                }
            
                // NullValueHandling.Ignore skips JSON nulls, so the matching properties keep their
                // default values instead of being assigned null.
                keputusanujian ic = Newtonsoft.Json.JsonConvert.DeserializeObject<keputusanujian>(responseText,
                    new Newtonsoft.Json.JsonSerializerSettings
                    {
                        NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                    });

                // A missing lesenP list throws here and is reported as "no record". An empty list
                // adds no rows and shows no message, so the tab simply stays blank.
                for (int i = 0; i < ic.lesenP.Count; i++)
                {
                    UpdateUI(ic.lesenP[i]);

                }
            }
            catch
            {
                lbl_errormsg.IsVisible = true;
                if(Models.value.choosen_language == "English")
                {
                    lbl_errormsg.Text = "No Record found";
                }
                else
                {
                    lbl_errormsg.Text = "Rekod Tidak Wujud";
                }
            }
        }

        /// <summary>
        /// Same request flow as CheckKeputusanUjian, against a different endpoint, filling the
        /// second tab through UpdateUITarikhLuput.
        /// </summary>
        void CheckTarikhLuputLesen(object sender, EventArgs args)
        {
            lbl_errormsg.IsVisible = false;
            lbl_errormsg2.IsVisible = false;
            lbl_errormsg3.IsVisible = false;

            if (stack1 != null) main_stack1.Children.Remove(stack1);
            if (stack2 != null) main_stack2.Children.Remove(stack2);
            if (stack3 != null) main_stack3.Children.Remove(stack3);

            // Only stack2 is recreated here; stack1 and stack3 were detached above and keep their
            // old children until their own checks replace them.
            stack2 = new StackLayout();

            try
            {
                var httpWebRequest = WebRequest.Create(@"https://egate.jpj.gov.my/saman_api/apps/semakstatuslesen");
                httpWebRequest.ContentType = "application/json; charset=utf-8";
                httpWebRequest.Method = "POST";

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    string nokp = tb_tarikhluput_ic.Text;

                    string json = "{ \"nokp\" : \"" + nokp + "\" , \"kategori\" : \"" + category_id + "\" , \"versi\" : \"2.0\" }";

                    streamWriter.Write(json);
                    streamWriter.Flush();
                }

                var httpResponse = httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    responseText = streamReader.ReadToEnd();
                }
 
                tarikhluputlesen ic = Newtonsoft.Json.JsonConvert.DeserializeObject<tarikhluputlesen>(responseText,
                    new Newtonsoft.Json.JsonSerializerSettings
                    {
                        NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                    });

                // A missing lesen list throws and shows the "no record" text on the second tab. An
                // empty list leaves the tab blank without a message.
                for (int i = 0; i < ic.lesen.Count; i++)
                {
                    UpdateUITarikhLuput(ic.lesen[i]);
                }
            }
            catch
            {
                lbl_errormsg2.IsVisible = true;
                if (Models.value.choosen_language == "English")
                {
                    lbl_errormsg2.Text = "No Record found";
                }
                else
                {
                    lbl_errormsg2.Text = "Rekod Tidak Wujud";
                }
            }
        }

        /// <summary>
        /// Same request flow against a third endpoint. Instead of rows, it writes a single status
        /// line into lbl_errormsg3.
        /// </summary>
        void CheckSenaraiHitam(object sender, EventArgs args)
        {
            lbl_errormsg.IsVisible = false;
            lbl_errormsg2.IsVisible = false;
            lbl_errormsg3.IsVisible = false;

            if (stack1 != null) main_stack1.Children.Remove(stack1);
            if (stack2 != null) main_stack2.Children.Remove(stack2);
            if (stack3 != null) main_stack3.Children.Remove(stack3);

            stack3 = new StackLayout();

            try
            {
                var httpWebRequest = WebRequest.Create(@"https://egate.jpj.gov.my/saman_api/apps/semaksenaraihitam");
                httpWebRequest.ContentType = "application/json; charset=utf-8";
                httpWebRequest.Method = "POST";

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    string nokp = tb_senaraihitam_ic.Text;

                    string json = "{ \"nokp\" : \"" + nokp + "\" , \"kategori\" : \"" + category_id + "\" , \"versi\" : \"2.0\" }";

                    streamWriter.Write(json);
                    streamWriter.Flush();
                }

                var httpResponse = httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    responseText = streamReader.ReadToEnd();
                }

                // The deserialized object is read only for whether its blacklist member is
                // present.
                _blacklist ic = Newtonsoft.Json.JsonConvert.DeserializeObject<_blacklist>(responseText,
                    new Newtonsoft.Json.JsonSerializerSettings
                    {
                        NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                    });

                string blacklist = "";


                // Because nulls are ignored during deserialization, a blacklist field that is
                // absent or explicitly null both leave the member null and produce "No". Any
                // non-null value produces "Yes".
                if (ic.blacklist == null)
                {
                    blacklist = "No";
                }
                else
                {
                    blacklist = "Yes";
                }

                lbl_errormsg3.IsVisible = true;
                // The same label is used for the status on success and for the "no record" text on
                // failure. The "Status :" prefix is not localized.
                lbl_errormsg3.Text = string.Format("Status :{0}", blacklist);
            }
            catch
            {
                lbl_errormsg3.IsVisible = true;
                if (Models.value.choosen_language == "English")
                {
                    lbl_errormsg3.Text = "No Record found";
                }
                else
                {
                    lbl_errormsg3.Text = "Rekod Tidak Wujud";
                }
            }
        }

        /// <summary>
        /// Works for whichever picker raised the event, because it reads the selection from sender.
        /// </summary>
        void OnPickerSelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;

            // SelectedIndex is -1 when nothing is selected, so a cleared picker leaves
            // category_num and category_id unchanged.
            if (picker.SelectedIndex != -1)
            {
                // The display name is kept in category_num so ChangeTab can reselect it in the
                // other pickers.
                category_num = picker.Items[picker.SelectedIndex];
                DefineCategoryID(category_num);
            }
        }

        /// <summary>
        /// Maps a display name to its category code. The English and Malay branches give the same
        /// code for the same position in the list: positions 0 to 5 map to "1", "0", "2", "3", "9"
        /// and "S". For example, "Police" and "Polis" both give "2".
        /// </summary>
        void DefineCategoryID(string category_name)
        {
            // The branch is chosen by the language at call time, and the names must come from the
            // list built for that same language in the constructor.
            if(Models.value.choosen_language == "English")
            {
                switch (category_name)
                {
                    case "Citizen of Malaysia":
                        category_id = "1";
                        break;
                    case "Permanent Resident of Malaysia":
                        category_id = "0";
                        break;
                    case "Police":
                        category_id = "2";
                        break;
                    case "Army":
                        category_id = "3";
                        break;
                    case "Non Malaysian Resident":
                        category_id = "9";
                        break;
                    case "Temporary Identification Receipt":
                        category_id = "S";
                        break;
                }
            }
            else
            {
                // A name that matches no case leaves category_id at its previous value.
                switch (category_name)
                {
                    case "Warganegara Malaysia":
                        category_id = "1";
                        break;
                    case "Penduduk Tetap (PR)":
                        category_id = "0";
                        break;
                    case "Polis":
                        category_id = "2";
                        break;
                    case "Tentera":
                        category_id = "3";
                        break;
                    case "Bukan Warganegara Malaysia":
                        category_id = "9";
                        break;
                    case "Pemastautin Sementara":
                        category_id = "S";
                        break;
                }
            }
            
        }

        /// <summary>
        /// Clears messages and results whenever the tab changes, and carries the last picked
        /// category across tabs. Setting SelectedItem on a picker raises its SelectedIndexChanged
        /// when the index changes, which runs DefineCategoryID again.
        /// </summary>
        void ChangeTab(object sender, EventArgs args)
        {
            lbl_errormsg.IsVisible = false;
            lbl_errormsg2.IsVisible = false;
            lbl_errormsg3.IsVisible = false;

            // The stack fields are never null after construction, so all three pickers are
            // reselected on every tab change.
            if (stack1!=null)
            {
                main_stack1.Children.Remove(stack1);
                picker_category.SelectedItem = category_num;
            } 

            if (stack2!=null)
            {
                main_stack2.Children.Remove(stack2);
                picker_category2.SelectedItem = category_num;
            }

            if (stack3!=null)
            {
                main_stack3.Children.Remove(stack3);
                picker_category3.SelectedItem = category_num;
            }
            
        }

        /// <summary>
        /// The last picked display name, shared by all three pickers. It starts as an empty string
        /// until the first selection.
        /// </summary>
        string category_num = "";

        /// <summary>
        /// Builds a four-by-four grid for one record. Columns 0 and 2 hold captions, columns 1 and
        /// 3 hold values, and the star-width column 1 takes the space left over. The grid and a
        /// separator line are then added to stack1, which is attached to the first tab's
        /// main_stack1.
        /// </summary>
        void UpdateUI(lesenP dr)
        {

            Grid grid = new Grid
            {
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                    {

                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                    },
                ColumnDefinitions = 
                    {
                        new ColumnDefinition{ Width = GridLength.Auto},
                        new ColumnDefinition{ Width = GridLength.Star },
                        new ColumnDefinition{ Width = GridLength.Auto},
                        new ColumnDefinition{ Width = GridLength.Auto},
                    }
            };

            var session_label = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            // Caption labels get their text through a binding path resolved against the binding
            // context they inherit from their parent layouts. Value labels get literal text
            // prefixed with ": ".
            session_label.SetBinding(Label.TextProperty, "Session");

            var bil = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            bil.Text = ": " + dr.bil;

            var Exam_Date = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            Exam_Date.SetBinding(Label.TextProperty, "Exam_Date");

            var tarikhujian = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            tarikhujian.Text = ": " + dr.tarikhujian;

            var Location = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            Location.SetBinding(Label.TextProperty, "Location");

            var loklesen = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            loklesen.Text = ": " + dr.lokasiUjian;

            var Exam_Type = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            Exam_Type.SetBinding(Label.TextProperty, "Exam_Type");

            var jenUjian = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            jenUjian.Text = ": " + dr.jenisUjian;

            var License = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            License.SetBinding(Label.TextProperty, "License");

            var Lesen = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            Lesen.Text = ": " + dr.jenisLesen;

            var Class = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            Class.SetBinding(Label.TextProperty, "Class");

            var lesenClass = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            lesenClass.Text = ": " + dr.kelaslesen;

            var Result = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            Result.SetBinding(Label.TextProperty, "Result");

            var keputusanUjian = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            keputusanUjian.Text = ": " + dr.Keputusan;


            // Row 0 places the first caption and its value in columns 0 and 1, and the second
            // caption and its value in columns 2 and 3. Rows 2 and 3 follow the same pattern.
            grid.Children.Add(session_label, 0, 0);
            grid.Children.Add(bil, 1, 0);
            grid.Children.Add(Exam_Date, 2, 0);
            grid.Children.Add(tarikhujian, 3, 0);

            grid.Children.Add(Location, 0, 1);
            grid.Children.Add(loklesen, 1, 1);
            // The location value spans columns 1 to 3 because its row has only one caption/value
            // pair.
            Grid.SetColumnSpan(loklesen, 3);

            grid.Children.Add(Exam_Type, 0, 2);
            grid.Children.Add(jenUjian,1, 2);
            grid.Children.Add(License, 2, 2);
            grid.Children.Add(Lesen, 3, 2);

            grid.Children.Add(Class, 0, 3);
            grid.Children.Add(lesenClass, 1, 3);
            grid.Children.Add(Result, 2, 3);
            grid.Children.Add(keputusanUjian, 3, 3);




            // A one-unit-high white BoxView acts as the separator drawn under each record's grid.
            BoxView boxView = new BoxView
            {
                Color = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 1,
            };



            stack1.Children.Add(grid);
            stack1.Children.Add(boxView);
            main_stack1.Children.Add(stack1);
        }

        /// <summary>
        /// Builds one grid row for a record: a bound caption and value on the left, and an
        /// end-aligned bound caption and value on the right. The grid is appended to stack2, which
        /// is attached to the second tab's main_stack2. Unlike UpdateUI, it adds no separator line.
        /// </summary>
        void UpdateUITarikhLuput(lesen dr)
        {

            Grid grid = new Grid
            {
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                    {

                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },

                    },
                ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = GridLength.Auto},
                        new ColumnDefinition{ Width = GridLength.Star },
                        new ColumnDefinition{ Width = GridLength.Auto},
                        new ColumnDefinition{ Width = GridLength.Auto},
                    }
            };

            var expired_label = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            expired_label.SetBinding(Label.TextProperty, "License_Type");

            var bil = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.Start };
            bil.Text = ": " + dr.jenis_lesen;

            var Exam_Date = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.End };
            Exam_Date.SetBinding(Label.TextProperty, "Expired_Date");

            var tarikhujian = new Label { TextColor = Color.White, FontSize = 12, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, HorizontalOptions = LayoutOptions.End };
            tarikhujian.Text = ": " + dr.tempoh_tamat;


            // Only row 0 is filled; the grid's second row definition holds no children.
            grid.Children.Add(expired_label, 0, 0);
            grid.Children.Add(bil, 1, 0);
            grid.Children.Add(Exam_Date, 2, 0);
            grid.Children.Add(tarikhujian, 3, 0);

            stack2.Children.Add(grid);
            main_stack2.Children.Add(stack2);

        }

       
    }
}
