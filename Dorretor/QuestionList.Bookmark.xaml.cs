/*
 * Pairs each stored bookmark value for the theory questions with the control that has the same
 * number, and hands each pair to ChangeBookmarkColor. The work is split between two parameterless
 * methods of this partial page class. The first covers questions 1 through 50 and the second
 * covers 51 through 60. Both read the book_q members of save_local_theory and the btn_q fields of
 * the page. Neither method returns anything or keeps state of its own.
 */
using Dorretor.CustomClass;
using static Dorretor.Models.value;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    public partial class QuestionList : ContentPage
    {
        /// <summary>
        /// Covers questions 1 through 50 in ascending order. Each call takes the book_q value and
        /// the btn_q control with the same number, so any added or renumbered question must keep
        /// both suffixes equal, or one control would reflect another question's bookmark.
        /// </summary>
        private void BindColortoBookmark()
        {
            // For example, book_q1 is paired with btn_q1, and the same pattern runs unchanged down
            // to book_q50 with btn_q50.
            ChangeBookmarkColor(save_local_theory.book_q1, btn_q1);
            ChangeBookmarkColor(save_local_theory.book_q2, btn_q2);
            ChangeBookmarkColor(save_local_theory.book_q3, btn_q3);
            ChangeBookmarkColor(save_local_theory.book_q4, btn_q4);
            ChangeBookmarkColor(save_local_theory.book_q5, btn_q5);
            ChangeBookmarkColor(save_local_theory.book_q6, btn_q6);
            ChangeBookmarkColor(save_local_theory.book_q7, btn_q7);
            ChangeBookmarkColor(save_local_theory.book_q8, btn_q8);
            ChangeBookmarkColor(save_local_theory.book_q9, btn_q9);
            ChangeBookmarkColor(save_local_theory.book_q10, btn_q10);
            ChangeBookmarkColor(save_local_theory.book_q11, btn_q11);
            ChangeBookmarkColor(save_local_theory.book_q12, btn_q12);
            ChangeBookmarkColor(save_local_theory.book_q13, btn_q13);
            ChangeBookmarkColor(save_local_theory.book_q14, btn_q14);
            ChangeBookmarkColor(save_local_theory.book_q15, btn_q15);
            ChangeBookmarkColor(save_local_theory.book_q16, btn_q16);
            ChangeBookmarkColor(save_local_theory.book_q17, btn_q17);
            ChangeBookmarkColor(save_local_theory.book_q18, btn_q18);
            ChangeBookmarkColor(save_local_theory.book_q19, btn_q19);
            ChangeBookmarkColor(save_local_theory.book_q20, btn_q20);
            ChangeBookmarkColor(save_local_theory.book_q21, btn_q21);
            ChangeBookmarkColor(save_local_theory.book_q22, btn_q22);
            ChangeBookmarkColor(save_local_theory.book_q23, btn_q23);
            ChangeBookmarkColor(save_local_theory.book_q24, btn_q24);
            ChangeBookmarkColor(save_local_theory.book_q25, btn_q25);
            ChangeBookmarkColor(save_local_theory.book_q26, btn_q26);
            ChangeBookmarkColor(save_local_theory.book_q27, btn_q27);
            ChangeBookmarkColor(save_local_theory.book_q28, btn_q28);
            ChangeBookmarkColor(save_local_theory.book_q29, btn_q29);
            ChangeBookmarkColor(save_local_theory.book_q30, btn_q30);
            ChangeBookmarkColor(save_local_theory.book_q31, btn_q31);
            ChangeBookmarkColor(save_local_theory.book_q32, btn_q32);
            ChangeBookmarkColor(save_local_theory.book_q33, btn_q33);
            ChangeBookmarkColor(save_local_theory.book_q34, btn_q34);
            ChangeBookmarkColor(save_local_theory.book_q35, btn_q35);
            ChangeBookmarkColor(save_local_theory.book_q36, btn_q36);
            ChangeBookmarkColor(save_local_theory.book_q37, btn_q37);
            ChangeBookmarkColor(save_local_theory.book_q38, btn_q38);
            ChangeBookmarkColor(save_local_theory.book_q39, btn_q39);
            ChangeBookmarkColor(save_local_theory.book_q40, btn_q40);
            ChangeBookmarkColor(save_local_theory.book_q41, btn_q41);
            ChangeBookmarkColor(save_local_theory.book_q42, btn_q42);
            ChangeBookmarkColor(save_local_theory.book_q43, btn_q43);
            ChangeBookmarkColor(save_local_theory.book_q44, btn_q44);
            ChangeBookmarkColor(save_local_theory.book_q45, btn_q45);
            ChangeBookmarkColor(save_local_theory.book_q46, btn_q46);
            ChangeBookmarkColor(save_local_theory.book_q47, btn_q47);
            ChangeBookmarkColor(save_local_theory.book_q48, btn_q48);
            ChangeBookmarkColor(save_local_theory.book_q49, btn_q49);
            ChangeBookmarkColor(save_local_theory.book_q50, btn_q50);
        }
        /// <summary>
        /// Covers the remaining questions, 51 through 60, with the same pairing rule. Neither
        /// method calls the other, so reflecting all sixty bookmarks needs calls to both this
        /// method and BindColortoBookmark.
        /// </summary>
        private void BindColortoBookmarkExtra()
        {
            ChangeBookmarkColor(save_local_theory.book_q51, btn_q51);
            ChangeBookmarkColor(save_local_theory.book_q52, btn_q52);
            ChangeBookmarkColor(save_local_theory.book_q53, btn_q53);
            ChangeBookmarkColor(save_local_theory.book_q54, btn_q54);
            ChangeBookmarkColor(save_local_theory.book_q55, btn_q55);
            ChangeBookmarkColor(save_local_theory.book_q56, btn_q56);
            ChangeBookmarkColor(save_local_theory.book_q57, btn_q57);
            ChangeBookmarkColor(save_local_theory.book_q58, btn_q58);
            ChangeBookmarkColor(save_local_theory.book_q59, btn_q59);
            // Question 60 is the last pair handled here, so no question numbered above 60 is
            // passed to ChangeBookmarkColor by either method.
            ChangeBookmarkColor(save_local_theory.book_q60, btn_q60);
        }
    }
}
