/*
 * Builds the page's layout in code: a star-sized grid of 15 rows by eight columns holding sixty
 * numbered label and button pairs, four per row, plus a hidden activity indicator, all inside a
 * stack layout filling an absolute layout within a scroll view. The two helpers place each pair by
 * its number, so the grid must exist before they run.
 */
using System.Linq;

using Dorretor.CustomClass;

using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    public partial class QuestionList : ContentPage
    {
        /// <summary>
        /// Each question takes two columns, label then button, so the grid has twice this many
        /// columns.
        /// </summary>
        private const int QuestionsPerRow = 4;

        private Grid grid_history;
        private ActivityIndicator activity_indicator;
        private Label lbl_q1, lbl_q2, lbl_q3, lbl_q4, lbl_q5, lbl_q6, lbl_q7, lbl_q8, lbl_q9, lbl_q10, lbl_q11, lbl_q12, lbl_q13, lbl_q14, lbl_q15, lbl_q16, lbl_q17, lbl_q18, lbl_q19, lbl_q20, lbl_q21, lbl_q22, lbl_q23, lbl_q24, lbl_q25, lbl_q26, lbl_q27, lbl_q28, lbl_q29, lbl_q30, lbl_q31, lbl_q32, lbl_q33, lbl_q34, lbl_q35, lbl_q36, lbl_q37, lbl_q38, lbl_q39, lbl_q40, lbl_q41, lbl_q42, lbl_q43, lbl_q44, lbl_q45, lbl_q46, lbl_q47, lbl_q48, lbl_q49, lbl_q50, lbl_q51, lbl_q52, lbl_q53, lbl_q54, lbl_q55, lbl_q56, lbl_q57, lbl_q58, lbl_q59, lbl_q60;
        private CustomButton btn_q1, btn_q2, btn_q3, btn_q4, btn_q5, btn_q6, btn_q7, btn_q8, btn_q9, btn_q10, btn_q11, btn_q12, btn_q13, btn_q14, btn_q15, btn_q16, btn_q17, btn_q18, btn_q19, btn_q20, btn_q21, btn_q22, btn_q23, btn_q24, btn_q25, btn_q26, btn_q27, btn_q28, btn_q29, btn_q30, btn_q31, btn_q32, btn_q33, btn_q34, btn_q35, btn_q36, btn_q37, btn_q38, btn_q39, btn_q40, btn_q41, btn_q42, btn_q43, btn_q44, btn_q45, btn_q46, btn_q47, btn_q48, btn_q49, btn_q50, btn_q51, btn_q52, btn_q53, btn_q54, btn_q55, btn_q56, btn_q57, btn_q58, btn_q59, btn_q60;

        /// <summary>
        /// The 15 rows fit 60 questions at four per row; changing QuestionsPerRow alters the
        /// columns but not this count.
        /// </summary>
        private void InitializeComponent()
        {
            grid_history = new Grid();
            for (int row = 0; row < 15; row++)
            {
                grid_history.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            }
            for (int column = 0; column < QuestionsPerRow * 2; column++)
            {
                grid_history.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            }

            lbl_q1 = AddQuestionLabel(1);
            btn_q1 = AddQuestionButton(1);
            lbl_q2 = AddQuestionLabel(2);
            btn_q2 = AddQuestionButton(2);
            lbl_q3 = AddQuestionLabel(3);
            btn_q3 = AddQuestionButton(3);
            lbl_q4 = AddQuestionLabel(4);
            btn_q4 = AddQuestionButton(4);
            lbl_q5 = AddQuestionLabel(5);
            btn_q5 = AddQuestionButton(5);
            lbl_q6 = AddQuestionLabel(6);
            btn_q6 = AddQuestionButton(6);
            lbl_q7 = AddQuestionLabel(7);
            btn_q7 = AddQuestionButton(7);
            lbl_q8 = AddQuestionLabel(8);
            btn_q8 = AddQuestionButton(8);
            lbl_q9 = AddQuestionLabel(9);
            btn_q9 = AddQuestionButton(9);
            lbl_q10 = AddQuestionLabel(10);
            btn_q10 = AddQuestionButton(10);
            lbl_q11 = AddQuestionLabel(11);
            btn_q11 = AddQuestionButton(11);
            lbl_q12 = AddQuestionLabel(12);
            btn_q12 = AddQuestionButton(12);
            lbl_q13 = AddQuestionLabel(13);
            btn_q13 = AddQuestionButton(13);
            lbl_q14 = AddQuestionLabel(14);
            btn_q14 = AddQuestionButton(14);
            lbl_q15 = AddQuestionLabel(15);
            btn_q15 = AddQuestionButton(15);
            lbl_q16 = AddQuestionLabel(16);
            btn_q16 = AddQuestionButton(16);
            lbl_q17 = AddQuestionLabel(17);
            btn_q17 = AddQuestionButton(17);
            lbl_q18 = AddQuestionLabel(18);
            btn_q18 = AddQuestionButton(18);
            lbl_q19 = AddQuestionLabel(19);
            btn_q19 = AddQuestionButton(19);
            lbl_q20 = AddQuestionLabel(20);
            btn_q20 = AddQuestionButton(20);
            lbl_q21 = AddQuestionLabel(21);
            btn_q21 = AddQuestionButton(21);
            lbl_q22 = AddQuestionLabel(22);
            btn_q22 = AddQuestionButton(22);
            lbl_q23 = AddQuestionLabel(23);
            btn_q23 = AddQuestionButton(23);
            lbl_q24 = AddQuestionLabel(24);
            btn_q24 = AddQuestionButton(24);
            lbl_q25 = AddQuestionLabel(25);
            btn_q25 = AddQuestionButton(25);
            lbl_q26 = AddQuestionLabel(26);
            btn_q26 = AddQuestionButton(26);
            lbl_q27 = AddQuestionLabel(27);
            btn_q27 = AddQuestionButton(27);
            lbl_q28 = AddQuestionLabel(28);
            btn_q28 = AddQuestionButton(28);
            lbl_q29 = AddQuestionLabel(29);
            btn_q29 = AddQuestionButton(29);
            lbl_q30 = AddQuestionLabel(30);
            btn_q30 = AddQuestionButton(30);
            lbl_q31 = AddQuestionLabel(31);
            btn_q31 = AddQuestionButton(31);
            lbl_q32 = AddQuestionLabel(32);
            btn_q32 = AddQuestionButton(32);
            lbl_q33 = AddQuestionLabel(33);
            btn_q33 = AddQuestionButton(33);
            lbl_q34 = AddQuestionLabel(34);
            btn_q34 = AddQuestionButton(34);
            lbl_q35 = AddQuestionLabel(35);
            btn_q35 = AddQuestionButton(35);
            lbl_q36 = AddQuestionLabel(36);
            btn_q36 = AddQuestionButton(36);
            lbl_q37 = AddQuestionLabel(37);
            btn_q37 = AddQuestionButton(37);
            lbl_q38 = AddQuestionLabel(38);
            btn_q38 = AddQuestionButton(38);
            lbl_q39 = AddQuestionLabel(39);
            btn_q39 = AddQuestionButton(39);
            lbl_q40 = AddQuestionLabel(40);
            btn_q40 = AddQuestionButton(40);
            lbl_q41 = AddQuestionLabel(41);
            btn_q41 = AddQuestionButton(41);
            lbl_q42 = AddQuestionLabel(42);
            btn_q42 = AddQuestionButton(42);
            lbl_q43 = AddQuestionLabel(43);
            btn_q43 = AddQuestionButton(43);
            lbl_q44 = AddQuestionLabel(44);
            btn_q44 = AddQuestionButton(44);
            lbl_q45 = AddQuestionLabel(45);
            btn_q45 = AddQuestionButton(45);
            lbl_q46 = AddQuestionLabel(46);
            btn_q46 = AddQuestionButton(46);
            lbl_q47 = AddQuestionLabel(47);
            btn_q47 = AddQuestionButton(47);
            lbl_q48 = AddQuestionLabel(48);
            btn_q48 = AddQuestionButton(48);
            lbl_q49 = AddQuestionLabel(49);
            btn_q49 = AddQuestionButton(49);
            lbl_q50 = AddQuestionLabel(50);
            btn_q50 = AddQuestionButton(50);
            lbl_q51 = AddQuestionLabel(51);
            btn_q51 = AddQuestionButton(51);
            lbl_q52 = AddQuestionLabel(52);
            btn_q52 = AddQuestionButton(52);
            lbl_q53 = AddQuestionLabel(53);
            btn_q53 = AddQuestionButton(53);
            lbl_q54 = AddQuestionLabel(54);
            btn_q54 = AddQuestionButton(54);
            lbl_q55 = AddQuestionLabel(55);
            btn_q55 = AddQuestionButton(55);
            lbl_q56 = AddQuestionLabel(56);
            btn_q56 = AddQuestionButton(56);
            lbl_q57 = AddQuestionLabel(57);
            btn_q57 = AddQuestionButton(57);
            lbl_q58 = AddQuestionLabel(58);
            btn_q58 = AddQuestionButton(58);
            lbl_q59 = AddQuestionLabel(59);
            btn_q59 = AddQuestionButton(59);
            lbl_q60 = AddQuestionLabel(60);
            btn_q60 = AddQuestionButton(60);

            activity_indicator = new ActivityIndicator
            {
                Color = Color.Maroon,
                IsVisible = false,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            grid_history.Children.Add(activity_indicator);

            var stackLayout = new StackLayout();
            AbsoluteLayout.SetLayoutBounds(stackLayout, new Rectangle(0d, 0d, 1d, 1d));
            AbsoluteLayout.SetLayoutFlags(stackLayout, AbsoluteLayoutFlags.All);
            stackLayout.Children.Add(grid_history);

            var absoluteLayout = new AbsoluteLayout();
            absoluteLayout.Children.Add(stackLayout);

            Content = new ScrollView { Content = absoluteLayout };
        }

        private Label AddQuestionLabel(int number)
        {
            var label = new Label
            {
                Text = number + ")",
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End
            };
            // Question 6 gives column (5 % 4) * 2 = 2 and row 5 / 4 = 1.
            Grid.SetColumn(label, (number - 1) % QuestionsPerRow * 2);
            Grid.SetRow(label, (number - 1) / QuestionsPerRow);
            grid_history.Children.Add(label);
            return label;
        }

        private CustomButton AddQuestionButton(int number)
        {
            var button = new CustomButton { ClassId = "btn_q" + number };
            // The button sits right of its label, so question 6 lands in column 3, row 1.
            Grid.SetColumn(button, (number - 1) % QuestionsPerRow * 2 + 1);
            Grid.SetRow(button, (number - 1) / QuestionsPerRow);
            grid_history.Children.Add(button);
            return button;
        }
    }
}
