/*
 * Loads per-question state for a paged exam screen from shared storage and renders the current
 * question. Two lookups turn the zero-based position in count into the matching numbered slot of
 * save_local_theory: one puts the stored answer into ans_para, and the other puts the bookmark
 * flag into check, which also picks the flag button's icon. A third method reads the item at
 * value.clicks from value.theory_psv, strips a fixed set of markup from its question and four
 * answers, and fills the page's labels and buttons. All three work through fields shared with the
 * rest of the partial page class, so count and value.clicks must be set before they are called.
 */
using System;

using Dorretor.Models;
using static Dorretor.Models.value;

using Xamarin.Forms;

namespace Dorretor
{
	public partial class Exam_Teksi : ContentPage
	{
        /// <summary>
        /// Copies the stored answer for the question at position count into ans_para, so the page
        /// can restore an earlier choice. Positions are zero-based and the slots are numbered from
        /// one: count 0 reads q1 and count 59 reads q60. If count is outside 0 to 59, no case
        /// matches and ans_para keeps whatever value it held before the call.
        /// </summary>
        public void getanswerFromCurrent()
        {
            // The cases differ only in the slot they read. Supporting more than sixty positions
            // needs a new case here and a matching one in getBookmarkFromCurrent; without them,
            // those positions silently keep stale values.
            switch (count)
            {
                case 0:
                    ans_para = save_local_theory.q1;
                    break;

                case 1:
                    ans_para = save_local_theory.q2;
                    break;

                case 2:
                    ans_para = save_local_theory.q3;
                    break;

                case 3:
                    ans_para = save_local_theory.q4;
                    break;

                case 4:
                    ans_para = save_local_theory.q5;
                    break;

                case 5:
                    ans_para = save_local_theory.q6;
                    break;

                case 6:
                    ans_para = save_local_theory.q7;
                    break;

                case 7:
                    ans_para = save_local_theory.q8;
                    break;

                case 8:
                    ans_para = save_local_theory.q9;
                    break;

                case 9:
                    ans_para = save_local_theory.q10;
                    break;

                case 10:
                    ans_para = save_local_theory.q11;
                    break;

                case 11:
                    ans_para = save_local_theory.q12;
                    break;

                // Worked example: with count at 12 (the thirteenth question) this case runs and
                // ans_para receives q13.
                case 12:
                    ans_para = save_local_theory.q13;
                    break;

                case 13:
                    ans_para = save_local_theory.q14;
                    break;

                case 14:
                    ans_para = save_local_theory.q15;
                    break;

                case 15:
                    ans_para = save_local_theory.q16;
                    break;

                case 16:
                    ans_para = save_local_theory.q17;
                    break;

                case 17:
                    ans_para = save_local_theory.q18;
                    break;

                case 18:
                    ans_para = save_local_theory.q19;
                    break;

                case 19:
                    ans_para = save_local_theory.q20;
                    break;

                case 20:
                    ans_para = save_local_theory.q21;
                    break;

                case 21:
                    ans_para = save_local_theory.q22;
                    break;

                case 22:
                    ans_para = save_local_theory.q23;
                    break;

                case 23:
                    ans_para = save_local_theory.q24;
                    break;

                case 24:
                    ans_para = save_local_theory.q25;
                    break;

                case 25:
                    ans_para = save_local_theory.q26;
                    break;

                case 26:
                    ans_para = save_local_theory.q27;
                    break;

                case 27:
                    ans_para = save_local_theory.q28;
                    break;

                case 28:
                    ans_para = save_local_theory.q29;
                    break;

                case 29:
                    ans_para = save_local_theory.q30;
                    break;

                case 30:
                    ans_para = save_local_theory.q31;
                    break;

                case 31:
                    ans_para = save_local_theory.q32;
                    break;

                case 32:
                    ans_para = save_local_theory.q33;
                    break;

                case 33:
                    ans_para = save_local_theory.q34;
                    break;

                case 34:
                    ans_para = save_local_theory.q35;
                    break;

                case 35:
                    ans_para = save_local_theory.q36;
                    break;

                case 36:
                    ans_para = save_local_theory.q37;
                    break;

                case 37:
                    ans_para = save_local_theory.q38;
                    break;

                case 38:
                    ans_para = save_local_theory.q39;
                    break;

                case 39:
                    ans_para = save_local_theory.q40;
                    break;

                case 40:
                    ans_para = save_local_theory.q41;
                    break;

                case 41:
                    ans_para = save_local_theory.q42;
                    break;

                case 42:
                    ans_para = save_local_theory.q43;
                    break;

                case 43:
                    ans_para = save_local_theory.q44;
                    break;

                case 44:
                    ans_para = save_local_theory.q45;
                    break;

                case 45:
                    ans_para = save_local_theory.q46;
                    break;

                case 46:
                    ans_para = save_local_theory.q47;
                    break;

                case 47:
                    ans_para = save_local_theory.q48;
                    break;

                case 48:
                    ans_para = save_local_theory.q49;
                    break;

                case 49:
                    ans_para = save_local_theory.q50;
                    break;

                case 50:
                    ans_para = save_local_theory.q51;
                    break;

                case 51:
                    ans_para = save_local_theory.q52;
                    break;

                case 52:
                    ans_para = save_local_theory.q53;
                    break;

                case 53:
                    ans_para = save_local_theory.q54;
                    break;

                case 54:
                    ans_para = save_local_theory.q55;
                    break;

                case 55:
                    ans_para = save_local_theory.q56;
                    break;

                case 56:
                    ans_para = save_local_theory.q57;
                    break;

                case 57:
                    ans_para = save_local_theory.q58;
                    break;

                case 58:
                    ans_para = save_local_theory.q59;
                    break;

                // This is the last handled position; the switch has no default branch.
                case 59:
                    ans_para = save_local_theory.q60;
                    break;
            }
        }

        /// <summary>
        /// Reads the bookmark flag stored for position count into check, then sets the flag
        /// button's icon from it. The index mapping matches getanswerFromCurrent: count 0 reads
        /// book_q1 and count 59 reads book_q60.
        /// </summary>
        public void getBookmarkFromCurrent()
        {
            // If count is out of range, no case matches, so check keeps its previous value and the
            // icon below is still set from that older value.
            switch (count)
            {
                case 0:
                    check = save_local_theory.book_q1;
                    break;

                case 1:
                    check = save_local_theory.book_q2;
                    break;

                case 2:
                    check = save_local_theory.book_q3;
                    break;

                case 3:
                    check = save_local_theory.book_q4;
                    break;

                case 4:
                    check = save_local_theory.book_q5;
                    break;

                case 5:
                    check = save_local_theory.book_q6;
                    break;

                case 6:
                    check = save_local_theory.book_q7;
                    break;

                case 7:
                    check = save_local_theory.book_q8;
                    break;

                case 8:
                    check = save_local_theory.book_q9;
                    break;

                case 9:
                    check = save_local_theory.book_q10;
                    break;

                case 10:
                    check = save_local_theory.book_q11;
                    break;

                case 11:
                    check = save_local_theory.book_q12;
                    break;

                case 12:
                    check = save_local_theory.book_q13;
                    break;

                case 13:
                    check = save_local_theory.book_q14;
                    break;

                case 14:
                    check = save_local_theory.book_q15;
                    break;

                case 15:
                    check = save_local_theory.book_q16;
                    break;

                case 16:
                    check = save_local_theory.book_q17;
                    break;

                case 17:
                    check = save_local_theory.book_q18;
                    break;

                case 18:
                    check = save_local_theory.book_q19;
                    break;

                case 19:
                    check = save_local_theory.book_q20;
                    break;

                case 20:
                    check = save_local_theory.book_q21;
                    break;

                case 21:
                    check = save_local_theory.book_q22;
                    break;

                case 22:
                    check = save_local_theory.book_q23;
                    break;

                case 23:
                    check = save_local_theory.book_q24;
                    break;

                case 24:
                    check = save_local_theory.book_q25;
                    break;

                case 25:
                    check = save_local_theory.book_q26;
                    break;

                case 26:
                    check = save_local_theory.book_q27;
                    break;

                case 27:
                    check = save_local_theory.book_q28;
                    break;

                case 28:
                    check = save_local_theory.book_q29;
                    break;

                case 29:
                    check = save_local_theory.book_q30;
                    break;

                case 30:
                    check = save_local_theory.book_q31;
                    break;

                case 31:
                    check = save_local_theory.book_q32;
                    break;

                case 32:
                    check = save_local_theory.book_q33;
                    break;

                case 33:
                    check = save_local_theory.book_q34;
                    break;

                case 34:
                    check = save_local_theory.book_q35;
                    break;

                case 35:
                    check = save_local_theory.book_q36;
                    break;

                case 36:
                    check = save_local_theory.book_q37;
                    break;

                case 37:
                    check = save_local_theory.book_q38;
                    break;

                case 38:
                    check = save_local_theory.book_q39;
                    break;

                case 39:
                    check = save_local_theory.book_q40;
                    break;

                case 40:
                    check = save_local_theory.book_q41;
                    break;

                case 41:
                    check = save_local_theory.book_q42;
                    break;

                case 42:
                    check = save_local_theory.book_q43;
                    break;

                case 43:
                    check = save_local_theory.book_q44;
                    break;

                case 44:
                    check = save_local_theory.book_q45;
                    break;

                case 45:
                    check = save_local_theory.book_q46;
                    break;

                case 46:
                    check = save_local_theory.book_q47;
                    break;

                case 47:
                    check = save_local_theory.book_q48;
                    break;

                case 48:
                    check = save_local_theory.book_q49;
                    break;

                // With count at 49 the switch lands here and check takes book_q50.
                case 49:
                    check = save_local_theory.book_q50;
                    break;

                case 50:
                    check = save_local_theory.book_q51;
                    break;

                case 51:
                    check = save_local_theory.book_q52;
                    break;

                case 52:
                    check = save_local_theory.book_q53;
                    break;

                case 53:
                    check = save_local_theory.book_q54;
                    break;

                case 54:
                    check = save_local_theory.book_q55;
                    break;

                case 55:
                    check = save_local_theory.book_q56;
                    break;

                case 56:
                    check = save_local_theory.book_q57;
                    break;

                case 57:
                    check = save_local_theory.book_q58;
                    break;

                case 58:
                    check = save_local_theory.book_q59;
                    break;

                case 59:
                    check = save_local_theory.book_q60;
                    break;
            }
            // The icon is refreshed on every call, even when check was not reassigned, so after
            // this method returns the button matches check.
            if (!check)
            {
                // The question is not marked, so the empty bookmark image is shown.
                btn_flag.Icon = "_bookmark.png";
            }
            else
            {
                // The question is marked, so the filled bookmark image is shown.
                btn_flag.Icon = "_bookmarked.png";
            }
        }

        /// <summary>
        /// Renders the question at value.clicks: it fills the heading and question label, records
        /// the item's question number, writes cleaned text onto the four answer buttons, and shows
        /// or hides those buttons as a group. It does not read count, so the two lookups above only
        /// match what is shown if the caller keeps count and value.clicks on the same question.
        /// </summary>
        public void bind_img_generate_option_btns()
        {

            // Indexing value.theory_psv with value.clicks throws if clicks is outside the
            // collection's bounds; nothing here clamps it, so the caller must keep it in range.
            Models.theorytestset_psv item = value.theory_psv[value.clicks];

            // The heading is one-based: clicks 0 shows "Soalan 1" and clicks 9 shows "Soalan 10".
            lbl_question_no.Text = "Soalan " + (value.clicks + 1).ToString();
            // Stores the item's own question number, which is kept apart from the on-screen
            // position in the heading.
            question_no = item.jpj_ques_no;

            // Turns the stored markup into plain label text. A <br> becomes a platform line break,
            // </br> and the bold tags are dropped, curly single quotes become straight
            // apostrophes, and the italic patterns are removed. For example, "Stop<br><b>now</b>"
            // becomes "Stop", a line break, then "now". Replace matches exact text, so a tag in
            // another letter case or with attributes stays in the output. If ques_desc is null,
            // the first Replace call throws.
            lbl_question.Text = item.ques_desc.Replace("<br>", Environment.NewLine)
                .Replace("</br>", "")
                .Replace("<b>", "")
                .Replace("</b>", "")
                .Replace("‘", "'")
                .Replace("’", "'")
                .Replace(" <i>", "")
                .Replace("</i>", "");

            // Each answer button gets the same cleanup chain as the question, so any change to the
            // handled markup has to be made in all five chains to keep them consistent.
            btn_ans1.Text = item.ans_desc_1.Replace("<br>", Environment.NewLine)
                .Replace("</br>", "")
                .Replace("<b>", "")
                .Replace("</b>", "")
                .Replace("‘", "'")
                .Replace("’", "'")
                .Replace(" <i>", "")
                .Replace("</i>", "");
            
            // Second option, with the same cleanup and the same throw on a null answer as the
            // question text.
            btn_ans2.Text = item.ans_desc_2.Replace("<br>", Environment.NewLine)
                .Replace("</br>", "")
                .Replace("<b>", "")
                .Replace("</b>", "")
                .Replace("‘", "'")
                .Replace("’", "'")
                .Replace(" <i>", "")
                .Replace("</i>", "");

            // Third option, cleaned the same way.
            btn_ans3.Text = item.ans_desc_3.Replace("<br>", Environment.NewLine)
                .Replace("</br>", "")
                .Replace("<b>", "")
                .Replace("</b>", "")
                .Replace("‘", "'")
                .Replace("’", "'")
                .Replace(" <i>", "")
                .Replace("</i>", "");

            // Fourth option, cleaned the same way. The text is set even when the buttons end up
            // hidden below.
            btn_ans4.Text = item.ans_desc_4.Replace("<br>", Environment.NewLine)
                .Replace("</br>", "")
                .Replace("<b>", "")
                .Replace("</b>", "")
                .Replace("‘", "'")
                .Replace("’", "'")
                .Replace(" <i>", "")
                .Replace("</i>", "");

            // The test uses the raw answer strings, not the cleaned button text, so an answer
            // holding only markup such as "<b></b>" counts as present and its button shows blank
            // text. One empty answer hides all four buttons, which leaves the question with no
            // clickable options. Because this check runs after the Text assignments, a null answer
            // would already have thrown above.
            if (item.ans_desc_1 == "" || item.ans_desc_2 == "" || item.ans_desc_3 == "" || item.ans_desc_4 == "")
            {
                // The buttons are hidden as a group so this method never leaves a partial set of
                // options visible.
                btn_ans1.IsVisible = false;
                btn_ans2.IsVisible = false;
                btn_ans3.IsVisible = false;
                btn_ans4.IsVisible = false;
            }
            else
            {
                // All four answers are present, so every button is made visible again, which
                // undoes a hide left over from an earlier question.
                btn_ans1.IsVisible = true;
                btn_ans2.IsVisible = true;
                btn_ans3.IsVisible = true;
                btn_ans4.IsVisible = true;
            }


        }

    } // end class Exam_Teksi
} // end namespace Dorretor
