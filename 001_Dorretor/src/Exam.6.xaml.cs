using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Timers;
using Dorretor.CustomClass;
using SQLite;
using System.Linq;
using Dorretor.Service;
using System.Runtime.CompilerServices;
using FFImageLoading.Forms;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using Dorretor.Shared_Class;

namespace Dorretor
{
    public partial class Exam : ContentPage
    {
        ToolbarItem btn_flag;
        ToolbarItem MenuItem1;
        ToolbarItem MenuItem2;
        Label lbl_question_no;
        Label lbl_result;
        Label lbl_question;
        Frame frame1;
        Label lbl_btn_ans1;
        Grid grid_ans1;
        Button btn_ans1;
        Frame frame2;
        Label lbl_btn_ans2;
        Grid grid_ans2;
        Button btn_ans2;
        Frame frame3;
        Label lbl_btn_ans3;
        Grid grid_ans3;
        Button btn_ans3;
        Frame frame_indicator;
        ActivityIndicator activity_indicator;
        CustomButton btn_back;
        Label lbl_timer;
        CustomButton btn_next;

        DataAccess data_access = new DataAccess();
        List<QuestionResult> results = new List<QuestionResult>();
        DataAccessService <EXCERISE> data_access_svc = new DataAccessService<EXCERISE>();
        DataAccessService<USER_REMARK> data_access_svc_remark = new DataAccessService<USER_REMARK>();
        DataAccessService<questionCurrentSearch> data_acc_question_all_search = new DataAccessService<questionCurrentSearch>();
        bool result_recorded;
        int exe_no;
        int hide_btn_mode = 0;
        int score = 0;
        bool bookmarked;
        bool revised;
        bool answer_viewed;
        DateTime today;
        Timer timer;
        EXCERISE exeData;
        List<ANSWER_LIST> ans_list;
        List<USER_REMARK> remarks;
        public Exam(EXCERISE data)
        {
            InitializeComponent();
            this.Title = data.SECTION_ID;
            exeData = data;
            today = DateTime.Today;
            result_recorded = false;
            bookmarked = false;
            revised = false;
            timer = new Timer();
            timer.Elapsed += new ElapsedEventHandler(timer_gap);
            NavigationPage.SetHasBackButton(this, false);
            int gap = Convert.ToInt32(data_access_svc.GetSetting("gap"));
            // The setting is in minutes. For example, gap 2 gives 2 * 60 * 1000 = 120000 ms. A gap
            // of 0 gives an interval of 0, which System.Timers.Timer rejects.
            timer.Interval = gap * 60 * 1000;
            System.Threading.Thread.Sleep(100);
            // Bookmark state is loaded once, for the question this page opened with. It is not
            // reloaded when moving to another question.
            LoadRemark();
            Reload();
        }
        private void InitializeComponent()
        {
            string font_family = Device.RuntimePlatform == Device.Android ? "chinese.msyh.ttf#chinese.msyh" : null;
            Color text_color = Color.FromRgb(125, 125, 125);

            btn_flag = new ToolbarItem
            {
                IconImageSource = "_bookmark.png",
                Priority = 1,
                Order = ToolbarItemOrder.Primary
            };
            btn_flag.Clicked += bookmark_question;
            ToolbarItems.Add(btn_flag);

            MenuItem1 = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                IconImageSource = "_searching.png",
                Priority = 1
            };
            MenuItem1.Clicked += GetAllQuestionPage;
            ToolbarItems.Add(MenuItem1);

            MenuItem2 = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                IconImageSource = "_home2.png",
                Priority = 1
            };
            MenuItem2.Clicked += BackToHome;
            ToolbarItems.Add(MenuItem2);

            lbl_question_no = new Label
            {
                Text = "Question ",
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = text_color,
                FontSize = 20,
                FontFamily = font_family
            };
            Grid.SetColumn(lbl_question_no, 0);
            Grid.SetRow(lbl_question_no, 0);

            lbl_result = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = text_color,
                FontSize = 20,
                FontFamily = font_family
            };
            Grid.SetColumn(lbl_result, 1);
            Grid.SetRow(lbl_result, 0);

            Grid header_grid = new Grid
            {
                Margin = new Thickness(10, 0, 10, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            header_grid.Children.Add(lbl_question_no);
            header_grid.Children.Add(lbl_result);

            StackLayout header_layout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(header_layout, 0);
            header_layout.Children.Add(header_grid);

            lbl_question = new Label
            {
                Text = "What is the color xxx",
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = text_color,
                FontSize = 16,
                Margin = new Thickness(10, 0, 10, 0),
                FontFamily = font_family
            };
            Grid.SetColumn(lbl_question, 0);
            Grid.SetRow(lbl_question, 1);

            frame1 = CreateAnswerFrame(2, "Answer1", btn_option1_click, font_family, text_color, out lbl_btn_ans1, out grid_ans1, out btn_ans1);
            frame2 = CreateAnswerFrame(3, "Answer2", btn_option2_click, font_family, text_color, out lbl_btn_ans2, out grid_ans2, out btn_ans2);
            frame3 = CreateAnswerFrame(4, "Answer3", btn_option3_click, font_family, text_color, out lbl_btn_ans3, out grid_ans3, out btn_ans3);

            activity_indicator = new ActivityIndicator
            {
                Color = Color.Maroon,
                IsVisible = false,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            frame_indicator = new Frame
            {
                IsVisible = false,
                BackgroundColor = Color.Transparent,
                BorderColor = Color.Transparent,
                Content = activity_indicator
            };
            Grid.SetRowSpan(frame_indicator, 5);
            Grid.SetColumn(frame_indicator, 0);
            Grid.SetRow(frame_indicator, 0);

            Grid question_grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            question_grid.Children.Add(header_layout);
            question_grid.Children.Add(lbl_question);
            question_grid.Children.Add(frame1);
            question_grid.Children.Add(frame2);
            question_grid.Children.Add(frame3);
            question_grid.Children.Add(frame_indicator);

            StackLayout question_layout = new StackLayout { Margin = new Thickness(2, 2, 2, 10) };
            question_layout.Children.Add(question_grid);

            ScrollView scroll_view = new ScrollView { Content = question_layout };
            AbsoluteLayout.SetLayoutBounds(scroll_view, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(scroll_view, AbsoluteLayoutFlags.All);

            AbsoluteLayout absolute_layout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            absolute_layout.Children.Add(scroll_view);

            Frame main_frame = new Frame
            {
                CornerRadius = 10,
                BorderColor = Color.FromRgb(175, 175, 176),
                Padding = new Thickness(0),
                Margin = new Thickness(2, 2, 2, 2),
                BackgroundColor = Color.FromRgb(244, 175, 65),
                Content = absolute_layout
            };
            Grid.SetColumn(main_frame, 0);
            Grid.SetRow(main_frame, 0);

            btn_back = new CustomButton
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                IsVisible = true,
                BackgroundColor = Color.Transparent,
                ImageSource = "_back.png"
            };
            btn_back.Clicked += previous_question;
            Grid.SetColumn(btn_back, 0);
            Grid.SetRow(btn_back, 0);

            lbl_timer = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = text_color,
                FontSize = 18
            };
            Grid.SetColumn(lbl_timer, 1);
            Grid.SetRow(lbl_timer, 0);

            btn_next = new CustomButton
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                IsVisible = true,
                BackgroundColor = Color.Transparent,
                ImageSource = "_next.png"
            };
            btn_next.Clicked += next_question;
            Grid.SetColumn(btn_next, 2);
            Grid.SetRow(btn_next, 0);

            Grid navigation_grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            navigation_grid.Children.Add(btn_back);
            navigation_grid.Children.Add(lbl_timer);
            navigation_grid.Children.Add(btn_next);

            StackLayout navigation_layout = new StackLayout { VerticalOptions = LayoutOptions.End };
            Grid.SetColumn(navigation_layout, 0);
            Grid.SetRow(navigation_layout, 1);
            navigation_layout.Children.Add(navigation_grid);

            Grid page_grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            page_grid.Children.Add(main_frame);
            page_grid.Children.Add(navigation_layout);

            Content = page_grid;
        }
        /// <summary>
        /// Builds one answer row: a hidden label beside a grid that holds the button. An image can
        /// later be added to the grid over the button. The returned frame is placed in the given
        /// row of the question grid.
        /// </summary>
        Frame CreateAnswerFrame(int row, string answer_text, EventHandler clicked, string font_family, Color text_color, out Label answer_label, out Grid answer_grid, out Button answer_button)
        {
            answer_label = new Label
            {
                IsVisible = false,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(5, 0, 0, 0)
            };

            answer_button = new Button
            {
                BackgroundColor = Color.Transparent,
                TextColor = text_color,
                Text = answer_text,
                HeightRequest = 110,
                FontFamily = font_family
            };
            answer_button.Clicked += clicked;

            answer_grid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0, 0, 10, 0)
            };
            answer_grid.Children.Add(answer_button);

            StackLayout answer_row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            answer_row.Children.Add(answer_label);
            answer_row.Children.Add(answer_grid);

            StackLayout answer_layout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            answer_layout.Children.Add(answer_row);

            Frame answer_frame = new Frame
            {
                CornerRadius = 10,
                BorderColor = Color.White,
                Padding = new Thickness(0),
                Margin = new Thickness(2, 2, 2, 2),
                Content = answer_layout
            };
            Grid.SetRow(answer_frame, row);
            return answer_frame;
        }
        public void Reload()
        {
            // Reset must come before Refresh, because Refresh reads the hide_btn_mode that Reset
            // and WhichOptionToHide set.
            timer.Start();
            this.Reset();
            this.Refresh();
        }
        public void GetAllQuestionPage(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new GetAllQuestionPage(String.Concat(exeData.SECTION_ID,"|exercise|"), this));
        }
        public void timer_gap(object source, ElapsedEventArgs e)
        {
       
        }
        void LoadRemark()
        {
            try
            {                
                Byte is_fav = data_access_svc_remark.GetQuestionRemark("is_favourite", exeData.EXE_NO, "exercise");
                Byte is_revised = data_access_svc_remark.GetQuestionRemark("is_revised", exeData.EXE_NO, "exercise");
                Byte is_answer_viewed = data_access_svc_remark.GetQuestionRemark("is_answer_viewed", exeData.EXE_NO, "exercise");
                if (is_fav == 1)
                    MenuItem1.IconImageSource = ImageSource.FromUri(new Uri(ConfigClass.API + "Cytaren/DownloadImage?img_name=_bookmarked.png"));
                else
                    MenuItem1.IconImageSource = ImageSource.FromUri(new Uri(ConfigClass.API + "Cytaren/DownloadImage?img_name=_bookmark.png"));
                bookmarked = is_fav == 1 ? true : false;
                revised = is_revised == 1 ? true : false;
                answer_viewed = is_answer_viewed == 1 ? true : false;
            }
            catch
            {

            }
        }
        public void Reset()
        {
            hide_btn_mode = 0;
            exe_no = exeData.EXE_NO;
            DocsUtility doc = new DocsUtility();
            string read_path = ConfigClass.DOCSPATH;
            lbl_question_no.Text = ""+ exe_no;
            // The label shows (answers given / score). The count includes repeated answers to the
            // same question.
            lbl_result.Text = "( " + results.Count + " / " + score + " )";
            btn_ans1.Text = "";
            btn_ans2.Text="";
            btn_ans3.Text="";
            lbl_btn_ans1.IsVisible = false;
            lbl_btn_ans2.IsVisible = false;
            lbl_btn_ans3.IsVisible = false;
            frame1.IsVisible = false;
            frame2.IsVisible = false;
            frame3.IsVisible = false;
            // When there is a question image, read_path is built from it. The label still shows
            // QUES_TEXT.
            if (!String.IsNullOrEmpty(exeData.QUES_IMG))
            {
                try
                {
                    read_path = ConfigClass.DOCSPATH + "/excercises/"+exeData.SUBJECT+"/"+exeData.QUES_IMG;
                    lbl_question.Text = exeData.QUES_TEXT;
                }
                catch
                {
                    read_path = ConfigClass.DOCSPATH + "/excercises/" + exeData.SUBJECT + "/" + exeData.QUES_IMG;
                    lbl_question.Text = exeData.QUES_TEXT;
                }
            }
            else if (!String.IsNullOrEmpty(exeData.QUES_TEXT))
            {
                read_path = ConfigClass.DOCSPATH + "/excercises/" + exeData.SUBJECT + "/" + exeData.QUES_TEXT;
                lbl_question.Text = exeData.QUES_TEXT;
            }
            else
            {
                // With neither an image nor text, the question label is hidden. Nothing in this
                // method makes it visible again.
                lbl_question.Text = "";
                lbl_question.IsVisible = false;
            }   

            if (!String.IsNullOrEmpty(exeData.REMARK))
            {
                // Remarks are only replaced when REMARK has content. Otherwise the list from the
                // previous question is kept.
                remarks = JsonConvert.DeserializeObject<List<USER_REMARK>>(exeData.REMARK);
                btn_flag.Text = "Edit Remark";
            }
            else
            {
                btn_flag.Text = "Add Remark";
            }
            // At least three answers are needed for this question, because indexes 0 to 2 are read
            // below.
            ans_list = data_access_svc.GetAnsList(exe_no);
            if (String.IsNullOrEmpty(ans_list[0].ANSWER_TEXT))
            {
                // An answer with no text shows its image instead. The image view goes into cell
                // 0,0 of the same grid, on top of the empty-text button.
                grid_ans1.Children.Add(doc.GetImageView(doc.CreateLocalDoc(ConfigClass.DOCSPATH + "/excercises/"+exeData.SUBJECT+"/" + ans_list[0].ANSWER_IMG), 90), 0, 0);
            }
            else
            {
                btn_ans1.Text = ans_list[0].ANSWER_TEXT;
            }
            if (String.IsNullOrEmpty(ans_list[1].ANSWER_TEXT))
            {
                grid_ans2.Children.Add(doc.GetImageView(doc.CreateLocalDoc(ConfigClass.DOCSPATH + "/excercises/"+exeData.SUBJECT+"/"+ans_list[1].ANSWER_IMG), 90), 0, 0);
            }
            else
            {
                btn_ans2.Text= ans_list[1].ANSWER_TEXT;
            }
            if (String.IsNullOrEmpty(ans_list[2].ANSWER_TEXT))
            {
                grid_ans3.Children.Add(doc.GetImageView(doc.CreateLocalDoc(ConfigClass.DOCSPATH + "/excercises/"+exeData.SUBJECT+"/"+ans_list[2].ANSWER_IMG), 90), 0, 0);
            }
            else
            {
                btn_ans3.Text= ans_list[2].ANSWER_TEXT;
            }
            this.WhichOptionToHide();
        }
        /// <summary>
        /// Reset sets hide_btn_mode to 0 first, so this only ever raises it to 1. The mode is 1
        /// when any recorded result belongs to the current question.
        /// </summary>
        void WhichOptionToHide()
        {
            results.ForEach(result => 
            {
                if (result.Question.EXE_NO == exe_no)
                {
                    hide_btn_mode = 1;
                    // This return only ends the current lambda call; ForEach still visits the
                    // remaining results.
                    return;
                }
            });
        }
        /// <summary>
        /// Stops the timer that Reload starts. In answered mode the grey and coloured marks are
        /// applied; otherwise frames left in the highlight colour go back to white.
        /// </summary>
        public void Refresh(){     timer.Stop();
            if (hide_btn_mode == 1)
            {
                HideOptionMode();
            }
            else
            {
                if (frame1.BackgroundColor == Color.FromRgb(0xA5, 0x2C, 0x47)) { frame1.BackgroundColor = Color.White; }
                if (frame2.BackgroundColor == Color.FromRgb(0xA5, 0x2C, 0x47)) { frame2.BackgroundColor = Color.White; }
                if (frame3.BackgroundColor == Color.FromRgb(0xA5, 0x2C, 0x47)) { frame3.BackgroundColor = Color.White; }
            }
        }
        void HideOptionMode()
        {
            frame1.BackgroundColor = Color.Gray;
            frame2.BackgroundColor = Color.Gray;
            frame3.BackgroundColor = Color.Gray;
            var ans = data_access_svc.GetUserAns(exe_no).ANSWER_TEXT;
            // The stored answer is folded to "Yes" or "No" before the compare. When CORRECT_ANS
            // matches that value, all three buttons turn green and the per-answer marking below is
            // skipped.
            if (exeData.CORRECT_ANS.Equals(ans=="Yes"?"Yes":"No"))
            {
                btn_ans1.BackgroundColor = Color.FromRgb(025, 159, 103);
                btn_ans2.BackgroundColor = Color.FromRgb(025, 159, 103);
                btn_ans3.BackgroundColor = Color.FromRgb(025, 159, 103);
                return;
            }
            // The chosen answer is painted red first. The correct answer is painted green
            // afterwards, so a correct choice ends up green.
            if (btn_ans1.Text.Equals(ans)) { btn_ans1.BackgroundColor = Color.FromRgb(0xff, 0x40, 0x40); };
            if (btn_ans2.Text.Equals(ans)) { btn_ans2.BackgroundColor = Color.FromRgb(0xff, 0x40, 0x40); };
            if (btn_ans3.Text.Equals(ans)) { btn_ans3.BackgroundColor = Color.FromRgb(0xff, 0x40, 0x40); };
            if (ans_list[0].IS_CORRECT == 1) { btn_ans1.BackgroundColor = Color.FromRgb(025, 159, 103); }
            if (ans_list[1].IS_CORRECT == 1) { btn_ans2.BackgroundColor = Color.FromRgb(025, 159, 103); }
            if (ans_list[2].IS_CORRECT == 1) { btn_ans3.BackgroundColor = Color.FromRgb(025, 159, 103); }
        }
        public void RecordResult(String studentAns)
        {
            results.Add(new QuestionResult()
            {
                Question = exeData,
                StudentAns = studentAns
            });
            Score();

            // The flag is set on the first answer and never cleared on this page. The first answer
            // inserts a row; every later answer, including one on another question reached by next
            // or back, updates the row that GetCurrentResult returns for the current exe_no.
            if (!result_recorded)
            {
                data_access.InsertRecord(new EXCERISE_RESULT()
                {
                    EXE_ID = data_access_svc.GetLatestEXEID(),
                    EXE_HIST_NO = data_access_svc.GetLatestHISTNO(),
                    EXE_NO = exe_no,
                    ANSWER_HIST = studentAns,
                    CREATE_DATE = today.ToString(),
                    UPDATE_DATE = today.ToString()
                });
                result_recorded = true;
                lbl_result.Text = "( " + results.Count + " / " + score + " )";
            }
            else
            {
                EXCERISE_RESULT curResult = data_access_svc.GetCurrentResult(exe_no);
                curResult.ANSWER_HIST = studentAns;
                curResult.UPDATE_DATE = today.ToString();
                data_access.UpdateRecord(curResult);
                lbl_result.Text = "( " + results.Count + " / " + score + " )";
            }
            WhichOptionToHide();
            Refresh();
        }
        /// <summary>
        /// Counts each question once, by the first answer recorded for it, so answering again never
        /// changes the score. The grouping key is EXE_NO, so lowestRecord always equals that key.
        /// Example: question 3 answered wrong and then right, plus question 5 answered right, gives
        /// 3 results and a score of 1.
        /// </summary>
        void Score()
        {
            score = 0;
            var groupedData = results
                .GroupBy(r => r.Question.EXE_NO)
                .Select(r => new { exe_no = r.Key, lowestRecord = r.Min(g => g.Question.EXE_NO) })
                .ToList();
            foreach (var data in groupedData)
            {
                // FirstOrDefault cannot be null here, because every group key comes from an entry
                // in results.
                if (results.Where(r => r.Question.EXE_NO == data.lowestRecord).FirstOrDefault().StudentAns.Equals(results.Where(r => r.Question.EXE_NO == data.lowestRecord).FirstOrDefault().Question.CORRECT_ANS))
                    score++;
            }
        }
        void btn_option1_click(object sender, EventArgs e)
        {
            // A click compares the button text with CORRECT_ANS. RecordResult then calls Refresh,
            // which can repaint this colour in answered mode.
            if (btn_ans1.Text.Equals(exeData.CORRECT_ANS))
            {
                btn_ans1.BackgroundColor = Color.FromRgb(025, 159, 103);
                this.RecordResult(btn_ans1.Text);
            }
            else
            {
                var clicked_button = btn_ans1;
                clicked_button.BackgroundColor = Color.FromRgb(0xff, 0x40, 0x40);
                this.RecordResult(btn_ans1.Text);
            }
        }

        void btn_option2_click(object sender, EventArgs e)
        {
            if (btn_ans2.Text.Equals(exeData.CORRECT_ANS))
            {
                btn_ans2.BackgroundColor = Color.FromRgb(025, 159, 103);
                this.RecordResult(btn_ans2.Text);
            }
            else
            {
                var clicked_button = btn_ans2;
                clicked_button.BackgroundColor = Color.FromRgb(0xff, 0x40, 0x40);
                this.RecordResult(btn_ans2.Text);
            }
        }

        void btn_option3_click(object sender, EventArgs e)
        {
            if (btn_ans3.Text.Equals(exeData.CORRECT_ANS))
            {
                btn_ans3.BackgroundColor = Color.FromRgb(025, 159, 103);
                this.RecordResult(btn_ans3.Text);
            }
            else
            {
                var clicked_button = btn_ans3;
                clicked_button.BackgroundColor = Color.FromRgb(0xff, 0x40, 0x40);
                this.RecordResult(btn_ans3.Text);
            }
        }

        void next_question(object sender, EventArgs e)
        {
            exe_no += 1;
            // The exam time is saved when the step lands on TOTAL_ROW. This check runs before the
            // wrap-around.
            if (exe_no == exeData.TOTAL_ROW)
            {
                data_access.SaveExamTime(today.ToString(), timer_calculation());
            }
            // Stepping past the last question wraps around to question 1.
            if (exe_no > data_access_svc.GetQuestionLength(exeData))
            {
                exe_no = 1;
            }
            Shared_Exeception_Helper.HandleClickAsync(
            async () => await GetQuestionDataOfSpecificNumber(exe_no), EventsArgs: e, sender: sender,
            st_indicator: activity_indicator, frame_indicator: frame_indicator);
        }

        void previous_question(object sender, EventArgs e)
        {
            exe_no -= 1;
            // Stepping back from question 1 wraps around to the last question.
            if (exe_no == 0)
            {
                exe_no = data_access_svc.GetQuestionLength(exeData);
            }
            Shared_Exeception_Helper.HandleClickAsync(
            async () => await GetQuestionDataOfSpecificNumber(exe_no), EventsArgs: e, sender: sender,
            st_indicator: activity_indicator, frame_indicator: frame_indicator);
        }

        void BackToHome(object sender, System.EventArgs e)
        {
            // The exam time is only saved when leaving from the question numbered TOTAL_ROW.
            if (exe_no == exeData.TOTAL_ROW)
            {
                data_access.SaveExamTime(today.ToString(), timer_calculation());
            }
            Navigation.PushModalAsync(new WelcomePage());
        }

        void bookmark_question(object sender, System.EventArgs e)
        {
            // The bookmark state is toggled before saving, so the saved IS_FAV is the new state.
            bookmarked = !bookmarked;
            Question_Bookmark(bookmarked);
        }
        async void Question_Bookmark(bool is_fav)
        {
            // The icon changes before the save is awaited, so it shows the new state even if the
            // update later fails.
            MenuItem1.IconImageSource = ImageSource.FromUri(new Uri(ConfigClass.API + (is_fav==true?"Cytaren/DownloadImage?img_name=_bookmarked.png": "Cytaren/DownloadImage?img_name=_bookmark.png")));
            await data_access_svc_remark.Update_RemarkAsync(new USER_REMARK() { EXE_NO = exe_no, QUES_TYPE = "exercise", IS_FAV = bookmarked==true ? (byte)1 : (byte)0});
        }

        private async void btn_flag_click(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Question_Remark(exeData, remarks ?? new List<USER_REMARK>(), "exercise"));
        }
        private async Task<bool> GetQuestionDataOfSpecificNumber(int question_number)
        {
            // exeData is replaced before Reset and Refresh run, so both read the newly fetched
            // question.
            exeData = await data_acc_question_all_search.GetQuestionDataOfSpecificNumber(question_number, "exercise", exeData.SUBJECT);

            this.Reset();
            this.Refresh();

            // The result is true only when a question came back for that number.
            return await Task.Run(() => { return exeData != null ? true : false; });
        }
    }
}
