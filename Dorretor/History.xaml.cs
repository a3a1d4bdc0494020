/*
 * Shows the locally stored theory test attempts and reopens a chosen one in an exam page.
 * GetHistoryLocalDataAsync reads every record from App.Database into local_dt and builds matching
 * display rows in Items. Tapping a row copies that record's details into shared fields on value
 * and sets exam_category from its table name. It then asks, in the chosen language, whether to
 * continue or check the result, and opens Exam_Teksi for the teksi category or Exam otherwise.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dorretor.CustomClass;
using Dorretor.Models;
using Xamarin.Forms;
using Plugin.Connectivity;
using System.Data.SqlTypes;

namespace Dorretor
{
    public partial class History : ContentPage
    {
        /// <summary>
        /// Database records in load order; Items is built from this list in the same order, so an
        /// index into Items picks the same record here.
        /// </summary>
        List<local_theorytestresult> local_dt = new List<local_theorytestresult>();

        /// <summary>
        /// Display rows bound to MyListView, replaced with a new collection on every load.
        /// </summary>
        public ObservableCollection<HistoryRecords> Items { get; set; }

        public History()
        {
            this.Title = value.papername_temp;
            InitializeComponent();

            local_dt = new List<local_theorytestresult>();
            // Not awaited, so the constructor returns before the records arrive and the list fills
            // in afterwards.
            GetHistoryLocalDataAsync();
            // Resets the shared duration to one hour (1 h, 0 min, 0 s) each time this page is
            // built.
            value.duration = new TimeSpan(1, 0, 0);
        }

        async void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as HistoryRecords;

            // don't do anything if we just de-selected the row.
            if (e.Item == null) return;

            // Relies on Items and local_dt sharing indexes, so the selected row's position selects
            // its record.
            int selected = Items.IndexOf((sender as ListView).SelectedItem as HistoryRecords);

            // The exam page reads these shared fields to load the stored attempt instead of
            // starting a new one.
            value.load_local_theory = local_dt;
            value.loaded_language = local_dt[selected].version;
            value.result_from_list = local_dt[selected].result;
            value.existing_record = true;
            value.papername_temp = local_dt[selected].papername;

            value.exam_set = local_dt[selected].exam_set;
            // Table name decides the category, with theorytestset_ehailing mapping to teksi; an
            // unmatched name leaves exam_category at its previous value.
            if(local_dt[selected].tablename == "theorytestset_psv")
            {
                value.exam_category = "psv";
            }
            if(local_dt[selected].tablename == "theorytestset_konduktor")
            {
                value.exam_category = "konduktor";
            }
            if (local_dt[selected].tablename == "theorytestset_ehailing")
            {
                value.exam_category = "teksi";
            }
            if(local_dt[selected].tablename == "theorytestset_gdl")
            {
                value.exam_category = "gdl";
            }
            value.save_local_theory = local_dt[selected];

            // Matches both display forms of an unfinished attempt, since GetHistoryLocalDataAsync
            // shows it as "Sedang Diuji" for BM records.
            if (item.Result == "IN PROGRESS" || item.Result == "Sedang Diuji")
            {

                value.theory_psv = null;
                value.theory_teksi = null;
                // Timer on because the attempt resumes as a running exam.
                value.timer = true;

                // Only the exact value "English" gets English prompts; any other language gets the
                // Malay ones.
                if (value.choosen_language == "English")
                {
                    bool answer = await DisplayAlert(item.PaperName, "Continue?", "Ok", "Cancel");
                    if (answer == true)
                    {
                        // Checking exam category
                        if(value.exam_category == "teksi")
                        {
                            // Only the teksi category uses Exam_Teksi; psv, konduktor and gdl all
                            // open Exam.
                            await Navigation.PushAsync(new Exam_Teksi());
                        }
                        else
                        {
                            await Navigation.PushAsync(new Exam());
                        }
                        
                    }
                }
                else
                {
                    bool answer = await DisplayAlert(item.PaperName, "Sambungkan?", "Okey", "Batal");
                    if (answer == true)
                    {
                        // Checking exam category
                        if (value.exam_category == "teksi")
                        {
                            await Navigation.PushAsync(new Exam_Teksi());
                        }
                        else
                        {
                            await Navigation.PushAsync(new Exam());
                        }

                    }
                }
            }
            else
            {

                value.theory_psv = null;
                value.theory_teksi = null;
                // Timer off because a finished attempt opens only to review its result.
                value.timer = false;

                if (value.choosen_language == "English")
                {
                    bool answer = await DisplayAlert(item.PaperName, "Check Result?", "Ok", "Cancel");
                    if (answer == true)
                    {
                        // Checking exam category
                        if (value.exam_category == "teksi")
                        {
                            await Navigation.PushAsync(new Exam_Teksi());
                        }
                        else
                        {
                            await Navigation.PushAsync(new Exam());
                        }

                    }
                }
                else
                {
                    bool answer = await DisplayAlert(item.PaperName, "Semak Keputusan?", "Okey", "Batal");
                    if (answer == true)
                    {
                        // Checking exam category
                        if (value.exam_category == "teksi")
                        {
                            await Navigation.PushAsync(new Exam_Teksi());
                        }
                        else
                        {
                            await Navigation.PushAsync(new Exam());
                        }

                    }
                }
            }

            ((ListView)sender).SelectedItem = null;
        }

        async void GetHistoryLocalDataAsync()
        {
                // Records must be loaded before the loop below maps them into display rows.
                local_dt = await App.Database.Get_All_History();

                MyListView.IsPullToRefreshEnabled = true;
                Items = new ObservableCollection<HistoryRecords>();
                MyListView.ItemsSource = Items;

                for (int i = 0; i < local_dt.Count; i++)
                {
                    string result = "";
                    result = local_dt[i].result;
                    // Example: result "IN PROGRESS" with version "BM" shows "Sedang Diuji", while
                    // the same result with "ENG" stays "IN PROGRESS"; any other result is shown
                    // unchanged.
                    if(local_dt[i].result == "IN PROGRESS" && local_dt[i].version == "BM")
                    {
                        result = "Sedang Diuji";
                    }
                    if (local_dt[i].result == "IN PROGRESS" && local_dt[i].version == "ENG")
                    {
                        result = "IN PROGRESS";
                    }

                    // Start time is shown as day-month-year with a four-digit year.
                    Items.Add(new HistoryRecords { PaperName = local_dt[i].papername, Date = local_dt[i].start_time.ToString("dd-MM-yyyy"), Result = result });
                }

        }

    }
}
