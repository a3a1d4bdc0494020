/*
 * Toggles the bookmark on the exam question at the current position and records the new state. The
 * handler flips the shared check flag and swaps the btn_flag toolbar icon to match. It then writes
 * the flag into one of fifty boolean fields on save_local_theory, chosen by the shared count.
 * Neither check nor count is declared in this method, so both must already hold the shown
 * question's state and position before the handler runs.
 */
using static Dorretor.Models.value;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    public partial class Exam : ContentPage
    {
        /// <summary>
        /// The handler has the (sender, EventArgs) shape, so it can be wired to a button click. It
        /// reads neither argument, so every sender gets the same behavior.
        /// </summary>
        void bookmark_question(object sender, System.EventArgs e)
        {
            // The new state is computed from check alone, not from the stored book_q field. If
            // check does not match the shown question, the tap flips that mismatched value, and
            // the field receives the result.
            if (check==false)
            {
                check = true;
                // The icon file name is the only visible sign of the state. Each branch must keep
                // the icon and the flag in step: the bookmarked image goes with true and the plain
                // image with false.
                btn_flag.Icon = "_bookmarked.png";

            }
            else
            {
                // A second tap on the same question lands here and clears the bookmark. Tapping
                // twice therefore returns both the icon and the stored field to their unbookmarked
                // values.
                check = false;
                btn_flag.Icon = "_bookmark.png";
            }
            // count is zero-based, while the fields are numbered from one, so the field written is
            // book_q(count+1). For example, count 0 writes book_q1 and count 12 writes book_q13.
            switch (count)
            {
                // Each case only assigns and then breaks, with no fall-through, so exactly one
                // field changes per tap.
                case 0:
                    save_local_theory.book_q1 = check;
                    break;
                case 1:
                    save_local_theory.book_q2 = check;
                    break;
                case 2:
                    save_local_theory.book_q3 = check;
                    break;
                case 3:
                    save_local_theory.book_q4 = check;
                    break;
                case 4:
                    save_local_theory.book_q5 = check;
                    break;
                case 5:
                    save_local_theory.book_q6 = check;
                    break;
                case 6:
                    save_local_theory.book_q7 = check;
                    break;
                case 7:
                    save_local_theory.book_q8 = check;
                    break;
                case 8:
                    save_local_theory.book_q9 = check;
                    break;
                case 9:
                    save_local_theory.book_q10 = check;
                    break;
                case 10:
                    save_local_theory.book_q11 = check;
                    break;
                case 11:
                    save_local_theory.book_q12 = check;
                    break;
                case 12:
                    save_local_theory.book_q13 = check;
                    break;
                case 13:
                    save_local_theory.book_q14 = check;
                    break;
                case 14:
                    save_local_theory.book_q15 = check;
                    break;
                case 15:
                    save_local_theory.book_q16 = check;
                    break;
                case 16:
                    save_local_theory.book_q17 = check;
                    break;
                case 17:
                    save_local_theory.book_q18 = check;
                    break;
                case 18:
                    save_local_theory.book_q19 = check;
                    break;
                case 19:
                    save_local_theory.book_q20 = check;
                    break;
                case 20:
                    save_local_theory.book_q21 = check;
                    break;
                case 21:
                    save_local_theory.book_q22 = check;
                    break;
                case 22:
                    save_local_theory.book_q23 = check;
                    break;
                case 23:
                    save_local_theory.book_q24 = check;
                    break;
                case 24:
                    save_local_theory.book_q25 = check;
                    break;
                case 25:
                    save_local_theory.book_q26 = check;
                    break;
                case 26:
                    save_local_theory.book_q27 = check;
                    break;
                case 27:
                    save_local_theory.book_q28 = check;
                    break;
                case 28:
                    save_local_theory.book_q29 = check;
                    break;
                case 29:
                    save_local_theory.book_q30 = check;
                    break;
                case 30:
                    save_local_theory.book_q31 = check;
                    break;
                case 31:
                    save_local_theory.book_q32 = check;
                    break;
                case 32:
                    save_local_theory.book_q33 = check;
                    break;
                case 33:
                    save_local_theory.book_q34 = check;
                    break;
                case 34:
                    save_local_theory.book_q35 = check;
                    break;
                case 35:
                    save_local_theory.book_q36 = check;
                    break;
                case 36:
                    save_local_theory.book_q37 = check;
                    break;
                case 37:
                    save_local_theory.book_q38 = check;
                    break;
                case 38:
                    save_local_theory.book_q39 = check;
                    break;
                case 39:
                    save_local_theory.book_q40 = check;
                    break;
                case 40:
                    save_local_theory.book_q41 = check;
                    break;
                case 41:
                    save_local_theory.book_q42 = check;
                    break;
                case 42:
                    save_local_theory.book_q43 = check;
                    break;
                case 43:
                    save_local_theory.book_q44 = check;
                    break;
                case 44:
                    save_local_theory.book_q45 = check;
                    break;
                case 45:
                    save_local_theory.book_q46 = check;
                    break;
                case 46:
                    save_local_theory.book_q47 = check;
                    break;
                case 47:
                    save_local_theory.book_q48 = check;
                    break;
                case 48:
                    save_local_theory.book_q49 = check;
                    break;
                // Position 49, stored in book_q50, is the last one mapped. If count is below 0 or
                // above 49, no case matches: the flag and icon still toggle, but no field on
                // save_local_theory is updated.
                case 49:
                    save_local_theory.book_q50 = check;
                    break;

            }
        }        
    }   
}
