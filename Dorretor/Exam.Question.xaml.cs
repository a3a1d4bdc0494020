/*
 * Copies a saved answer and bookmark record into a working record, and lays out the current exam
 * question on this page. bind_ans_history copies the answer fields q1–q50 and bookmark fields
 * book_q1–book_q50 from the first entry of Models.value.load_local_theory into
 * Models.value.save_local_theory, and also fields 51–70 when the exam category is "both".
 * getanswerFromCurrent and getBookmarkFromCurrent then read that same shared object at the
 * position held in the page's count, so they see loaded values only after the copy has run.
 * bind_img_generate_option_btns uses a separate index, Models.value.clicks, into
 * Models.value.theory_psv, and writes the question number, question text and three option buttons.
 */
using System;
using Dorretor.Models;
using Dorretor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    public partial class Exam : ContentPage
    {
        /// <summary>
        /// Sets each field on the existing save_local_theory object one by one, so the object held
        /// in Models.value.save_local_theory is not replaced. Any field not listed here keeps
        /// whatever value it had before the call. Only the first entry of load_local_theory is
        /// read, so the collection must hold at least one entry or the first access fails. Fields
        /// 1–50 are copied for every exam category, and fields 51–70 only when the category is
        /// "both".
        /// </summary>
        public void bind_ans_history()
        {
            //data passing process-for answer history
            Models.value.save_local_theory.q1 = Models.value.load_local_theory[0].q1;
            Models.value.save_local_theory.q2 = Models.value.load_local_theory[0].q2;
            Models.value.save_local_theory.q3 = Models.value.load_local_theory[0].q3;
            Models.value.save_local_theory.q4 = Models.value.load_local_theory[0].q4;
            Models.value.save_local_theory.q5 = Models.value.load_local_theory[0].q5;
            Models.value.save_local_theory.q6 = Models.value.load_local_theory[0].q6;
            Models.value.save_local_theory.q7 = Models.value.load_local_theory[0].q7;
            Models.value.save_local_theory.q8 = Models.value.load_local_theory[0].q8;
            Models.value.save_local_theory.q9 = Models.value.load_local_theory[0].q9;
            Models.value.save_local_theory.q10 = Models.value.load_local_theory[0].q10;
            Models.value.save_local_theory.q11 = Models.value.load_local_theory[0].q11;
            Models.value.save_local_theory.q12 = Models.value.load_local_theory[0].q12;
            Models.value.save_local_theory.q13 = Models.value.load_local_theory[0].q13;
            Models.value.save_local_theory.q14 = Models.value.load_local_theory[0].q14;
            Models.value.save_local_theory.q15 = Models.value.load_local_theory[0].q15;
            Models.value.save_local_theory.q16 = Models.value.load_local_theory[0].q16;
            Models.value.save_local_theory.q17 = Models.value.load_local_theory[0].q17;
            Models.value.save_local_theory.q18 = Models.value.load_local_theory[0].q18;
            Models.value.save_local_theory.q19 = Models.value.load_local_theory[0].q19;
            Models.value.save_local_theory.q20 = Models.value.load_local_theory[0].q20;
            Models.value.save_local_theory.q21 = Models.value.load_local_theory[0].q21;
            Models.value.save_local_theory.q22 = Models.value.load_local_theory[0].q22;
            Models.value.save_local_theory.q23 = Models.value.load_local_theory[0].q23;
            Models.value.save_local_theory.q24 = Models.value.load_local_theory[0].q24;
            Models.value.save_local_theory.q25 = Models.value.load_local_theory[0].q25;
            Models.value.save_local_theory.q26 = Models.value.load_local_theory[0].q26;
            Models.value.save_local_theory.q27 = Models.value.load_local_theory[0].q27;
            Models.value.save_local_theory.q28 = Models.value.load_local_theory[0].q28;
            Models.value.save_local_theory.q29 = Models.value.load_local_theory[0].q29;
            Models.value.save_local_theory.q30 = Models.value.load_local_theory[0].q30;
            Models.value.save_local_theory.q31 = Models.value.load_local_theory[0].q31;
            Models.value.save_local_theory.q32 = Models.value.load_local_theory[0].q32;
            Models.value.save_local_theory.q33 = Models.value.load_local_theory[0].q33;
            Models.value.save_local_theory.q34 = Models.value.load_local_theory[0].q34;
            Models.value.save_local_theory.q35 = Models.value.load_local_theory[0].q35;
            Models.value.save_local_theory.q36 = Models.value.load_local_theory[0].q36;
            Models.value.save_local_theory.q37 = Models.value.load_local_theory[0].q37;
            Models.value.save_local_theory.q38 = Models.value.load_local_theory[0].q38;
            Models.value.save_local_theory.q39 = Models.value.load_local_theory[0].q39;
            Models.value.save_local_theory.q40 = Models.value.load_local_theory[0].q40;
            Models.value.save_local_theory.q41 = Models.value.load_local_theory[0].q41;
            Models.value.save_local_theory.q42 = Models.value.load_local_theory[0].q42;
            Models.value.save_local_theory.q43 = Models.value.load_local_theory[0].q43;
            Models.value.save_local_theory.q44 = Models.value.load_local_theory[0].q44;
            Models.value.save_local_theory.q45 = Models.value.load_local_theory[0].q45;
            Models.value.save_local_theory.q46 = Models.value.load_local_theory[0].q46;
            Models.value.save_local_theory.q47 = Models.value.load_local_theory[0].q47;
            Models.value.save_local_theory.q48 = Models.value.load_local_theory[0].q48;
            Models.value.save_local_theory.q49 = Models.value.load_local_theory[0].q49;
            // The answer copy stops at q50 whatever the category; answers past 50 are copied only
            // in the "both" block below.
            Models.value.save_local_theory.q50 = Models.value.load_local_theory[0].q50;

            // Bookmark flags use the same numbering as the answers: book_qN belongs to question N,
            // the flag that getBookmarkFromCurrent reads when count is N−1.
            Models.value.save_local_theory.book_q1 = Models.value.load_local_theory[0].book_q1;
            Models.value.save_local_theory.book_q2 = Models.value.load_local_theory[0].book_q2;
            Models.value.save_local_theory.book_q3 = Models.value.load_local_theory[0].book_q3;
            Models.value.save_local_theory.book_q4 = Models.value.load_local_theory[0].book_q4;
            Models.value.save_local_theory.book_q5 = Models.value.load_local_theory[0].book_q5;
            Models.value.save_local_theory.book_q6 = Models.value.load_local_theory[0].book_q6;
            Models.value.save_local_theory.book_q7 = Models.value.load_local_theory[0].book_q7;
            Models.value.save_local_theory.book_q8 = Models.value.load_local_theory[0].book_q8;
            Models.value.save_local_theory.book_q9 = Models.value.load_local_theory[0].book_q9;
            Models.value.save_local_theory.book_q10 = Models.value.load_local_theory[0].book_q10;
            Models.value.save_local_theory.book_q11 = Models.value.load_local_theory[0].book_q11;
            Models.value.save_local_theory.book_q12 = Models.value.load_local_theory[0].book_q12;
            Models.value.save_local_theory.book_q13 = Models.value.load_local_theory[0].book_q13;
            Models.value.save_local_theory.book_q14 = Models.value.load_local_theory[0].book_q14;
            Models.value.save_local_theory.book_q15 = Models.value.load_local_theory[0].book_q15;
            Models.value.save_local_theory.book_q16 = Models.value.load_local_theory[0].book_q16;
            Models.value.save_local_theory.book_q17 = Models.value.load_local_theory[0].book_q17;
            Models.value.save_local_theory.book_q18 = Models.value.load_local_theory[0].book_q18;
            Models.value.save_local_theory.book_q19 = Models.value.load_local_theory[0].book_q19;
            Models.value.save_local_theory.book_q20 = Models.value.load_local_theory[0].book_q20;
            Models.value.save_local_theory.book_q21 = Models.value.load_local_theory[0].book_q21;
            Models.value.save_local_theory.book_q22 = Models.value.load_local_theory[0].book_q22;
            Models.value.save_local_theory.book_q23 = Models.value.load_local_theory[0].book_q23;
            Models.value.save_local_theory.book_q24 = Models.value.load_local_theory[0].book_q24;
            Models.value.save_local_theory.book_q25 = Models.value.load_local_theory[0].book_q25;
            Models.value.save_local_theory.book_q26 = Models.value.load_local_theory[0].book_q26;
            Models.value.save_local_theory.book_q27 = Models.value.load_local_theory[0].book_q27;
            Models.value.save_local_theory.book_q28 = Models.value.load_local_theory[0].book_q28;
            Models.value.save_local_theory.book_q29 = Models.value.load_local_theory[0].book_q29;
            Models.value.save_local_theory.book_q30 = Models.value.load_local_theory[0].book_q30;
            Models.value.save_local_theory.book_q31 = Models.value.load_local_theory[0].book_q31;
            Models.value.save_local_theory.book_q32 = Models.value.load_local_theory[0].book_q32;
            Models.value.save_local_theory.book_q33 = Models.value.load_local_theory[0].book_q33;
            Models.value.save_local_theory.book_q34 = Models.value.load_local_theory[0].book_q34;
            Models.value.save_local_theory.book_q35 = Models.value.load_local_theory[0].book_q35;
            Models.value.save_local_theory.book_q36 = Models.value.load_local_theory[0].book_q36;
            Models.value.save_local_theory.book_q37 = Models.value.load_local_theory[0].book_q37;
            Models.value.save_local_theory.book_q38 = Models.value.load_local_theory[0].book_q38;
            Models.value.save_local_theory.book_q39 = Models.value.load_local_theory[0].book_q39;
            Models.value.save_local_theory.book_q40 = Models.value.load_local_theory[0].book_q40;
            Models.value.save_local_theory.book_q41 = Models.value.load_local_theory[0].book_q41;
            Models.value.save_local_theory.book_q42 = Models.value.load_local_theory[0].book_q42;
            Models.value.save_local_theory.book_q43 = Models.value.load_local_theory[0].book_q43;
            Models.value.save_local_theory.book_q44 = Models.value.load_local_theory[0].book_q44;
            Models.value.save_local_theory.book_q45 = Models.value.load_local_theory[0].book_q45;
            Models.value.save_local_theory.book_q46 = Models.value.load_local_theory[0].book_q46;
            Models.value.save_local_theory.book_q47 = Models.value.load_local_theory[0].book_q47;
            Models.value.save_local_theory.book_q48 = Models.value.load_local_theory[0].book_q48;
            Models.value.save_local_theory.book_q49 = Models.value.load_local_theory[0].book_q49;
            Models.value.save_local_theory.book_q50 = Models.value.load_local_theory[0].book_q50;

            // This is an exact, case-sensitive string match, so a value such as "Both" skips the
            // block and leaves fields 51–70 in save_local_theory as they were before the call.
            if (Models.value.exam_category == "both")
            {
                // Answers 51–70 are copied in groups of five; the grouping is only layout, and
                // each line is an independent field copy.
                Models.value.save_local_theory.q51 = Models.value.load_local_theory[0].q51;
                Models.value.save_local_theory.q52 = Models.value.load_local_theory[0].q52;
                Models.value.save_local_theory.q53 = Models.value.load_local_theory[0].q53;
                Models.value.save_local_theory.q54 = Models.value.load_local_theory[0].q54;
                Models.value.save_local_theory.q55 = Models.value.load_local_theory[0].q55;

                Models.value.save_local_theory.q56 = Models.value.load_local_theory[0].q56;
                Models.value.save_local_theory.q57 = Models.value.load_local_theory[0].q57;
                Models.value.save_local_theory.q58 = Models.value.load_local_theory[0].q58;
                Models.value.save_local_theory.q59 = Models.value.load_local_theory[0].q59;
                Models.value.save_local_theory.q60 = Models.value.load_local_theory[0].q60;

                Models.value.save_local_theory.q61 = Models.value.load_local_theory[0].q61;
                Models.value.save_local_theory.q62 = Models.value.load_local_theory[0].q62;
                Models.value.save_local_theory.q63 = Models.value.load_local_theory[0].q63;
                Models.value.save_local_theory.q64 = Models.value.load_local_theory[0].q64;
                Models.value.save_local_theory.q65 = Models.value.load_local_theory[0].q65;

                Models.value.save_local_theory.q66 = Models.value.load_local_theory[0].q66;
                Models.value.save_local_theory.q67 = Models.value.load_local_theory[0].q67;
                Models.value.save_local_theory.q68 = Models.value.load_local_theory[0].q68;
                Models.value.save_local_theory.q69 = Models.value.load_local_theory[0].q69;
                Models.value.save_local_theory.q70 = Models.value.load_local_theory[0].q70;

                // This block covers book_q50 through book_q70; book_q50 gets the same value the
                // unconditional copy above already gave it, so the new fields here are book_q51 to
                // book_q70.
                Models.value.save_local_theory.book_q50 = Models.value.load_local_theory[0].book_q50;
                Models.value.save_local_theory.book_q51 = Models.value.load_local_theory[0].book_q51;
                Models.value.save_local_theory.book_q52 = Models.value.load_local_theory[0].book_q52;
                Models.value.save_local_theory.book_q53 = Models.value.load_local_theory[0].book_q53;
                Models.value.save_local_theory.book_q54 = Models.value.load_local_theory[0].book_q54;

                Models.value.save_local_theory.book_q55 = Models.value.load_local_theory[0].book_q55;
                Models.value.save_local_theory.book_q56 = Models.value.load_local_theory[0].book_q56;
                Models.value.save_local_theory.book_q57 = Models.value.load_local_theory[0].book_q57;
                Models.value.save_local_theory.book_q58 = Models.value.load_local_theory[0].book_q58;
                Models.value.save_local_theory.book_q59 = Models.value.load_local_theory[0].book_q59;

                Models.value.save_local_theory.book_q60 = Models.value.load_local_theory[0].book_q60;
                Models.value.save_local_theory.book_q61 = Models.value.load_local_theory[0].book_q61;
                Models.value.save_local_theory.book_q62 = Models.value.load_local_theory[0].book_q62;
                Models.value.save_local_theory.book_q63 = Models.value.load_local_theory[0].book_q63;
                Models.value.save_local_theory.book_q64 = Models.value.load_local_theory[0].book_q64;

                Models.value.save_local_theory.book_q65 = Models.value.load_local_theory[0].book_q65;
                Models.value.save_local_theory.book_q66 = Models.value.load_local_theory[0].book_q66;
                Models.value.save_local_theory.book_q67 = Models.value.load_local_theory[0].book_q67;
                Models.value.save_local_theory.book_q68 = Models.value.load_local_theory[0].book_q68;
                Models.value.save_local_theory.book_q69 = Models.value.load_local_theory[0].book_q69;

                // book_q70 is the last field copied; after this, for category "both", q1–q70 and
                // book_q1–book_q70 all match the first loaded record.
                Models.value.save_local_theory.book_q70 = Models.value.load_local_theory[0].book_q70;

            }
        }

        /// <summary>
        /// Sets ans_para to the stored answer for the question at position count. count is
        /// zero-based and the field names are one-based: count 0 reads q1 and count 49 reads q50.
        /// The value comes from save_local_theory, so it reflects the first loaded record once
        /// bind_ans_history has run.
        /// </summary>
        public void getanswerFromCurrent()
        {

            // Only count values 0 to 49 have a case. Any other value matches nothing, including 50
            // to 69, which line up with the fields q51–q70 copied in "both" mode. ans_para then
            // keeps whatever it held before the call.
            switch (count)
            {
                case 0:
                    ans_para = Models.value.save_local_theory.q1;
                    break;

                case 1:
                    ans_para = Models.value.save_local_theory.q2;
                    break;

                case 2:
                    ans_para = Models.value.save_local_theory.q3;
                    break;

                case 3:
                    ans_para = Models.value.save_local_theory.q4;
                    break;

                case 4:
                    ans_para = Models.value.save_local_theory.q5;
                    break;

                case 5:
                    ans_para = Models.value.save_local_theory.q6;
                    break;

                case 6:
                    ans_para = Models.value.save_local_theory.q7;
                    break;

                case 7:
                    ans_para = Models.value.save_local_theory.q8;
                    break;

                case 8:
                    ans_para = Models.value.save_local_theory.q9;
                    break;

                case 9:
                    ans_para = Models.value.save_local_theory.q10;
                    break;

                case 10:
                    ans_para = Models.value.save_local_theory.q11;
                    break;

                case 11:
                    ans_para = Models.value.save_local_theory.q12;
                    break;

                case 12:
                    ans_para = Models.value.save_local_theory.q13;
                    break;

                case 13:
                    ans_para = Models.value.save_local_theory.q14;
                    break;

                case 14:
                    ans_para = Models.value.save_local_theory.q15;
                    break;

                case 15:
                    ans_para = Models.value.save_local_theory.q16;
                    break;

                case 16:
                    ans_para = Models.value.save_local_theory.q17;
                    break;

                case 17:
                    ans_para = Models.value.save_local_theory.q18;
                    break;

                case 18:
                    ans_para = Models.value.save_local_theory.q19;
                    break;

                case 19:
                    ans_para = Models.value.save_local_theory.q20;
                    break;


                case 20:
                    ans_para = Models.value.save_local_theory.q21;
                    break;

                case 21:
                    ans_para = Models.value.save_local_theory.q22;
                    break;

                case 22:
                    ans_para = Models.value.save_local_theory.q23;
                    break;

                case 23:
                    ans_para = Models.value.save_local_theory.q24;
                    break;

                case 24:
                    ans_para = Models.value.save_local_theory.q25;
                    break;

                case 25:
                    ans_para = Models.value.save_local_theory.q26;
                    break;

                case 26:
                    ans_para = Models.value.save_local_theory.q27;
                    break;

                case 27:
                    ans_para = Models.value.save_local_theory.q28;
                    break;

                case 28:
                    ans_para = Models.value.save_local_theory.q29;
                    break;

                case 29:
                    ans_para = Models.value.save_local_theory.q30;
                    break;

                case 30:
                    ans_para = Models.value.save_local_theory.q31;
                    break;

                case 31:
                    ans_para = Models.value.save_local_theory.q32;
                    break;

                case 32:
                    ans_para = Models.value.save_local_theory.q33;
                    break;

                case 33:
                    ans_para = Models.value.save_local_theory.q34;
                    break;

                case 34:
                    ans_para = Models.value.save_local_theory.q35;
                    break;

                case 35:
                    ans_para = Models.value.save_local_theory.q36;
                    break;

                case 36:
                    ans_para = Models.value.save_local_theory.q37;
                    break;

                case 37:
                    ans_para = Models.value.save_local_theory.q38;
                    break;

                case 38:
                    ans_para = Models.value.save_local_theory.q39;
                    break;

                case 39:
                    ans_para = Models.value.save_local_theory.q40;
                    break;


                case 40:
                    ans_para = Models.value.save_local_theory.q41;
                    break;

                case 41:
                    ans_para = Models.value.save_local_theory.q42;
                    break;

                case 42:
                    ans_para = Models.value.save_local_theory.q43;
                    break;

                case 43:
                    ans_para = Models.value.save_local_theory.q44;
                    break;

                case 44:
                    ans_para = Models.value.save_local_theory.q45;
                    break;

                case 45:
                    ans_para = Models.value.save_local_theory.q46;
                    break;

                case 46:
                    ans_para = Models.value.save_local_theory.q47;
                    break;

                case 47:
                    ans_para = Models.value.save_local_theory.q48;
                    break;

                case 48:
                    ans_para = Models.value.save_local_theory.q49;
                    break;

                // count 49 is the fiftieth position and the highest one with a case, so
                // save_local_theory.q50 is the last answer this method can return.
                case 49:
                    ans_para = Models.value.save_local_theory.q50;
                    break;
            }
        }

        /// <summary>
        /// Reads the bookmark flag for position count into check, then sets the icon of btn_flag to
        /// match it, so after the call the icon follows check. The position-to-field mapping is the
        /// same as in getanswerFromCurrent: count N reads book_q(N+1), for example count 0 reads
        /// book_q1.
        /// </summary>
        public void getBookmarkFromCurrent()
        {

            // If count is outside 0–49, no case runs and check keeps its previous value, so the
            // icon below is still set, but from that old value.
            switch (count)
            {
                case 0:
                    check = Models.value.save_local_theory.book_q1;
                    break;

                case 1:
                    check = Models.value.save_local_theory.book_q2;
                    break;

                case 2:
                    check = Models.value.save_local_theory.book_q3;
                    break;

                case 3:
                    check = Models.value.save_local_theory.book_q4;
                    break;

                case 4:
                    check = Models.value.save_local_theory.book_q5;
                    break;

                case 5:
                    check = Models.value.save_local_theory.book_q6;
                    break;

                case 6:
                    check = Models.value.save_local_theory.book_q7;
                    break;

                case 7:
                    check = Models.value.save_local_theory.book_q8;
                    break;

                case 8:
                    check = Models.value.save_local_theory.book_q9;
                    break;

                case 9:
                    check = Models.value.save_local_theory.book_q10;
                    break;

                case 10:
                    check = Models.value.save_local_theory.book_q11;
                    break;

                case 11:
                    check = Models.value.save_local_theory.book_q12;
                    break;

                case 12:
                    check = Models.value.save_local_theory.book_q13;
                    break;

                case 13:
                    check = Models.value.save_local_theory.book_q14;
                    break;

                case 14:
                    check = Models.value.save_local_theory.book_q15;
                    break;

                case 15:
                    check = Models.value.save_local_theory.book_q16;
                    break;

                case 16:
                    check = Models.value.save_local_theory.book_q17;
                    break;

                case 17:
                    check = Models.value.save_local_theory.book_q18;
                    break;

                case 18:
                    check = Models.value.save_local_theory.book_q19;
                    break;

                case 19:
                    check = Models.value.save_local_theory.book_q20;
                    break;

                case 20:
                    check = Models.value.save_local_theory.book_q21;
                    break;

                case 21:
                    check = Models.value.save_local_theory.book_q22;
                    break;

                case 22:
                    check = Models.value.save_local_theory.book_q23;
                    break;

                case 23:
                    check = Models.value.save_local_theory.book_q24;
                    break;

                case 24:
                    check = Models.value.save_local_theory.book_q25;
                    break;

                case 25:
                    check = Models.value.save_local_theory.book_q26;
                    break;

                case 26:
                    check = Models.value.save_local_theory.book_q27;
                    break;

                case 27:
                    check = Models.value.save_local_theory.book_q28;
                    break;

                case 28:
                    check = Models.value.save_local_theory.book_q29;
                    break;

                case 29:
                    check = Models.value.save_local_theory.book_q30;
                    break;

                case 30:
                    check = Models.value.save_local_theory.book_q31;
                    break;

                case 31:
                    check = Models.value.save_local_theory.book_q32;
                    break;

                case 32:
                    check = Models.value.save_local_theory.book_q33;
                    break;

                case 33:
                    check = Models.value.save_local_theory.book_q34;
                    break;

                case 34:
                    check = Models.value.save_local_theory.book_q35;
                    break;

                case 35:
                    check = Models.value.save_local_theory.book_q36;
                    break;

                case 36:
                    check = Models.value.save_local_theory.book_q37;
                    break;

                case 37:
                    check = Models.value.save_local_theory.book_q38;
                    break;

                case 38:
                    check = Models.value.save_local_theory.book_q39;
                    break;

                case 39:
                    check = Models.value.save_local_theory.book_q40;
                    break;


                case 40:
                    check = Models.value.save_local_theory.book_q41;
                    break;

                case 41:
                    check = Models.value.save_local_theory.book_q42;
                    break;

                case 42:
                    check = Models.value.save_local_theory.book_q43;
                    break;

                case 43:
                    check = Models.value.save_local_theory.book_q44;
                    break;

                case 44:
                    check = Models.value.save_local_theory.book_q45;
                    break;

                case 45:
                    check = Models.value.save_local_theory.book_q46;
                    break;

                case 46:
                    check = Models.value.save_local_theory.book_q47;
                    break;

                case 47:
                    check = Models.value.save_local_theory.book_q48;
                    break;

                case 48:
                    check = Models.value.save_local_theory.book_q49;
                    break;

                case 49:
                    check = Models.value.save_local_theory.book_q50;
                    break;
            }

            // A false check selects _bookmark.png and any other value selects _bookmarked.png. For
            // example, count 4 with save_local_theory.book_q5 set to true shows _bookmarked.png.
            if (check == false)
            {
                // btn_flag is converted with as so that the Icon property of ToolbarItem can be
                // assigned.
                ToolbarItem Item = btn_flag as ToolbarItem;
                Item.Icon = "_bookmark.png";
            }
            else {
                // Same conversion as in the false branch; only the icon file name differs.
                ToolbarItem Item = btn_flag as ToolbarItem;
                Item.Icon = "_bookmarked.png";
            }
        }

        /// <summary>
        /// Fills the page for the question at Models.value.clicks in Models.value.theory_psv: a
        /// one-based number label, the stored jpj_ques_no, the cleaned question text and three
        /// cleaned option texts, and then shows or hides the option buttons together. clicks must
        /// be a valid index into theory_psv. The method reads nothing from save_local_theory, so
        /// answer and bookmark state are restored by the two methods above, not here.
        /// </summary>
        public void bind_img_generate_option_btns() 
        {
            //get and bind question and options
            Models.theorytestset_psv get_theory = Models.value.theory_psv[Models.value.clicks];

            // The label word depends on two settings. Tracing all cases: a loaded_language of "BM"
            // always gives "Soalan" and "ENG" always gives "Question". For any other
            // loaded_language the word follows exam_language_pick: "Question" when it is "English"
            // and "Soalan" otherwise.
            if (Models.value.exam_language_pick == "English")
            {
                if (Models.value.loaded_language == "BM")
                {
                    // clicks is zero-based, so adding 1 numbers the first question 1; clicks 0
                    // shows "Soalan 1" here.
                    lbl_question_no.Text = "Soalan " + (Models.value.clicks + 1).ToString();
                }
                else
                {
                    // Reached when the pick is "English" and loaded_language is anything other
                    // than "BM", including "ENG", any other string, or null.
                    lbl_question_no.Text = "Question " + (Models.value.clicks + 1).ToString();
                }
            }
            else if (Models.value.loaded_language == "ENG")
            {
                // Reached when the pick is not "English" but loaded_language is "ENG"; for
                // example, clicks 9 shows "Question 10".
                lbl_question_no.Text = "Question " + (Models.value.clicks + 1).ToString();
            }
            else
            {
                // Every remaining case uses "Soalan", which covers a loaded_language of "BM" or
                // any other value when the pick is not "English".
                lbl_question_no.Text = "Soalan " + (Models.value.clicks + 1).ToString();
            }

            // question_no takes the record's own number jpj_ques_no, which is separate from the
            // on-screen number built from clicks, so the two values need not be equal.
            question_no = get_theory.jpj_ques_no;
            // Cleans the raw text in a fixed sequence: "<br>" becomes Environment.NewLine, and
            // "</br>", "<b>" and "</b>" are removed. Curly single quotes become a straight
            // apostrophe. " <i>" (with its leading space) and "</i>" are removed, while an "<i>"
            // with no space before it stays in the text. Example: "Stop<br>then <i>go</i>" becomes
            // "Stop", a line break, then "thengo".
            lbl_question.Text = get_theory.ques_desc.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "")
                .Replace("‘","'").Replace("’", "'")
                .Replace(" <i>","").Replace("</i>","");

            // The same cleanup chain is repeated for the question and each option, so a change to
            // the tag handling has to be made in all four places to keep them consistent.
            btn_ans1.Text = get_theory.ans_desc_1.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "")
                .Replace("‘", "'").Replace("’", "'")
                .Replace(" <i>", "").Replace("</i>", "");

            // Options map one to one: ans_desc_1 to btn_ans1, ans_desc_2 to btn_ans2, ans_desc_3
            // to btn_ans3.
            btn_ans2.Text = get_theory.ans_desc_2.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "")
                .Replace("‘", "'").Replace("’", "'")
                .Replace(" <i>", "").Replace("</i>", "");

            // The third option gets the identical cleanup; its text is assigned before the
            // visibility test below, whatever that test decides.
            btn_ans3.Text = get_theory.ans_desc_3.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "")
                .Replace("‘", "'").Replace("’", "'")
                .Replace(" <i>", "").Replace("</i>", "");

            // The test checks the raw fields, not the cleaned button text, so an option holding
            // only "<b></b>" counts as present and its button is shown with empty text. If any one
            // raw option equals the empty string, all three buttons are hidden together, and the
            // texts assigned above stay on the hidden buttons.
            if (get_theory.ans_desc_1 == "" || get_theory.ans_desc_2 == "" || get_theory.ans_desc_3 == "")
            {
                // All three buttons are hidden even if only one option is empty, so this method
                // never leaves a partial set of option buttons visible.
                btn_ans1.IsVisible = false;
                btn_ans2.IsVisible = false;
                btn_ans3.IsVisible = false;
            }
            else 
            {
                // The buttons are set visible explicitly because visibility stays on the controls
                // between calls, so a question with three options must undo a hide left by an
                // earlier question.
                btn_ans1.IsVisible = true;
                btn_ans2.IsVisible = true;
                btn_ans3.IsVisible = true;
            }
        }
    }
}
