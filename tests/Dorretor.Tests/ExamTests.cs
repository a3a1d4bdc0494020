/*
 * Exam tests sit a paper as a student or a guest and check its grading. StartPaper opens the exam
 * popup and a paper. Server.Answers reads each question's right option from the server's seed
 * data. Answer taps through the questions with as many right answers as the test chooses, so the
 * result lands just above or just below the pass mark. Attempts that were finished or left are
 * then checked on the History page, where LastRow finds the newest row.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Dorretor.Tests
{
    public class ExamTests : PhoneTest
    {
        /// <summary>
        /// Waits for question 1's label, so the paper has been fetched before any answer is tapped.
        /// </summary>
        void StartPaper(string button)
        {
            phone.Tap("btn_exam");
            phone.Tap(button);
            phone.WaitFor("label lbl_question_no: Soalan 1");
        }

        /// <summary>Answers every question from the current one on, the first `right` of them rightly, then goes past the last.</summary>
        void Answer(int[] answers, int right, int options = 3)
        {
            for (int i = 0; i < answers.Length; i++)
            {
                // A wrong answer is the next option round the ring. With three options, right
                // answer 3 gives 3 % 3 + 1 = 1 and right answer 1 gives 2, so it never equals the
                // right one.
                phone.Tap("btn_ans" + (i < right ? answers[i] : answers[i] % options + 1));
                // Tapping next on the last question ends the paper and brings up the result alert
                // that callers wait for.
                phone.Tap("btn_next");
            }
        }

        /// <summary>
        /// History rows print as two spaces, a number and a colon, and the highest number is taken
        /// as the attempt just made; with no rows, Max throws.
        /// </summary>
        int LastRow(string screen) => Regex.Matches(screen, @"^  (\d+): ", RegexOptions.Multiline).Cast<Match>().Max(m => int.Parse(m.Groups[1].Value));

        [Fact]
        public void Psv_bus_paper_is_answered_moved_through_bookmarked_listed_and_graded_for_one_credit()
        {
            Login("940404045555", "ujian1");
            StartPaper("btn_examPSV_new");
            var answers = Server.Answers("psv/new");
            // The timer label confirms that the paper is running before question 1 is checked.
            var screen = phone.WaitFor("label lbl_timer: 59:");
            Assert.Contains("label lbl_question: 1. ", screen);
            phone.Tap("btn_ans" + answers[0]);
            // The chosen option's frame takes the colour #FFF4FFAC, and that colour must still
            // mark it after moving to question 2 and back.
            Assert.Contains($"frame frame{answers[0]} #FFF4FFAC", phone.Show());
            phone.Tap("btn_flag");
            Assert.Contains("toolbar btn_flag: _bookmarked.png", phone.Show());
            phone.Tap("btn_next");
            Assert.Contains("label lbl_question: 2. ", phone.Show());
            phone.Tap("btn_back");
            screen = phone.Show();
            Assert.Contains("label lbl_question: 1. ", screen);
            Assert.Contains($"frame frame{answers[0]} #FFF4FFAC", screen);
            phone.Tap("MenuItem1");
            screen = phone.WaitFor("(QuestionList)");
            // The question list shows an option as a letter: right option 2 gives "ABC"[1], which
            // is B, and an unanswered question shows a dash.
            Assert.Contains("button btn_q1 #FFF4FFAC: " + "ABC"[answers[0] - 1], screen);
            Assert.Contains("button btn_q2: -", screen);
            phone.Tap("btn_q2");
            phone.WaitFor("label lbl_question: 2. ");
            // Question 1 is already answered rightly, so 49 more right answers make 50.
            Answer(answers.Skip(1).ToArray(), 49);
            Assert.Contains("Keputusan: Lulus", phone.WaitFor("alert Kenyataan"));
            phone.Answer(false);
            phone.WaitFor("(MainMenu)");
            // After a new start and login the credit reads 0 and the exam tile asks for a top-up
            // again, which shows the graded paper used up the student's credit.
            FormsHost.Phone.Start();
            Assert.Contains("Jumlah Kredit: 0", Login("940404045555", "ujian1"));
            phone.Tap("btn_exam");
            Assert.Contains("Sila Tambah Kredit Dulu", phone.Dialog);
        }

        [Theory]
        [InlineData("btn_examKonduktor_A", "konduktor/konduktor_A", "UJIAN PSV (KONDUKTOR)")]
        [InlineData("btn_examKonduktor_B", "konduktor/konduktor_B", "UJIAN PSV (KONDUKTOR)")]
        [InlineData("btn_examGDL_new", "gdl/new", "UJIAN GDL")]
        public void Each_paper_of_the_exam_popup_is_fetched_and_graded_on_the_server(string button, string paper, string title)
        {
            Login("950505055556", "ujian2");
            StartPaper(button);
            // The page header carries the paper's title followed by the page name.
            Assert.Contains($"== {title} (Exam)", phone.Show());
            // 42 right answers must pass each of these papers.
            Answer(Server.Answers(paper), 42);
            Assert.Contains("Keputusan: Lulus", phone.WaitFor("alert Kenyataan"));
        }

        [Fact]
        public void A_paper_one_right_answer_short_of_the_pass_mark_fails()
        {
            Login("970707075555", "ujian4");
            StartPaper("btn_examGDL_new");
            // 41 right answers, one short of the 42 that pass the other papers, give the fail
            // result.
            Answer(Server.Answers("gdl/new"), 41);
            Assert.Contains("Keputusan: Gagal", phone.WaitFor("alert Kenyataan"));
        }

        [Fact]
        public void E_hailing_paper_has_sixty_questions_of_four_options_and_passes_at_the_same_share()
        {
            Login("960606065555", "ujian3");
            StartPaper("btn_examTeksi");
            Assert.Contains("button btn_ans4: ", phone.WaitFor("(Exam_Teksi)"));
            // With four options the wrong answer wraps at 4. 51 of 60 right is 85%, against 42 of
            // 50, or 84%, for the three-option papers.
            Answer(Server.Answers("teksi"), 51, 4);
            Assert.Contains("Keputusan: Lulus", phone.WaitFor("alert Kenyataan"));
        }

        [Fact]
        public void History_resumes_an_attempt_in_progress_with_its_answers()
        {
            Login("970707075555", "ujian4");
            StartPaper("btn_examKonduktor_A");
            // Options 3 and 1 are chosen, and the question list must later show them as C and A.
            phone.Tap("btn_ans3");
            phone.Tap("btn_next");
            phone.Tap("btn_ans1");
            phone.Tap("btn_next");
            // Back leaves the paper unfinished, so its history row is still in progress.
            phone.Back();
            phone.WaitFor("(MainMenu)");
            phone.Tap("btn_history");
            var screen = phone.WaitFor("(History)");
            int row = LastRow(screen);
            Assert.Contains($"  {row}: UJIAN PSV (KONDUKTOR) | ", screen);
            Assert.Contains("| Sedang Diuji", screen.Split('\n').First(l => l.StartsWith($"  {row}: ")));
            phone.Tap("MyListView", row);
            // Confirming the prompt on the in-progress row resumes the paper at question 1 with
            // its saved answer.
            phone.Answer(true);
            screen = phone.WaitFor("label lbl_question: 1. ");
            Assert.Contains("frame frame3 #FFF4FFAC", screen);
            phone.Tap("MenuItem1");
            screen = phone.WaitFor("(QuestionList)");
            Assert.Contains("button btn_q1: C", screen);
            Assert.Contains("button btn_q2: A", screen);
        }

        [Fact]
        public void History_opens_a_finished_attempt_for_review_and_keeps_its_result()
        {
            Login("970707075555", "ujian4");
            StartPaper("btn_examPSV_new");
            // The wrong option is derived the same way as in Answer.
            int right = Server.Answers("psv/new")[0], wrong = right % 3 + 1;
            phone.Tap("btn_ans" + wrong);
            phone.Tap("btn_next");
            // MenuItem2 hands the paper in early, with one wrong answer and the rest blank, so it
            // fails.
            phone.Tap("MenuItem2");
            Assert.Contains("Keputusan: Gagal", phone.WaitFor("alert Kenyataan"));
            phone.Answer(false);
            phone.Tap("btn_history");
            var screen = phone.WaitFor("(History)");
            int row = LastRow(screen);
            Assert.Contains($"  {row}: UJIAN PSV (BAS) | ", screen);
            phone.Tap("MyListView", row);
            Assert.Contains("Semak Keputusan?", phone.Dialog);
            phone.Answer(true);
            screen = phone.WaitFor("label lbl_question: 1. ");
            // The review marks the right option with a tick and the chosen wrong one with a cross.
            Assert.Contains($"label lbl_btn_ans{right}: ✓", screen);
            Assert.Contains($"label lbl_btn_ans{wrong}: ❌", screen);
            phone.Back();
            phone.Back();
            phone.Tap("btn_history");
            screen = phone.WaitFor("(History)");
            // After two Backs and reopening History, the same row now ends in FAIL.
            Assert.EndsWith("| FAIL", screen.Split('\n').First(l => l.StartsWith($"  {row}: ")).Trim());
        }

        [Theory]
        [InlineData(42, "Lulus")]
        [InlineData(41, "Gagal")]
        public void Guest_practice_is_graded_on_the_device_at_42_of_50(int right, string result)
        {
            // The guest button needs no login and opens the offline paper, which is graded on the
            // device.
            phone.Tap("btn_guest");
            phone.WaitFor("== UJIAN GDL (OfflineExam)");
            Answer(Server.Answers("gdl/training"), right);
            Assert.Contains("alert Keputusan: " + result, phone.WaitFor("alert Keputusan"));
        }
    }
}
