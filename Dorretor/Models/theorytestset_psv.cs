/*
 * Holds one question: jpj_ques_no, the question text and picture, four answer texts and pictures,
 * true_ans, and the two empty_ strings.
 */
namespace Dorretor.Models
{
    public class theorytestset_psv
    {
        public string jpj_ques_no { get; set; }

        public string ques_desc { get; set; }

        public byte[] ques_pic { get; set; }

        public string ans_desc_1 { get; set; }

        public string ans_desc_2 { get; set; }

        public string ans_desc_3 { get; set; }

        public string ans_desc_4 { get; set; }

        public byte[] ans_pic_1 { get; set; }

        public byte[] ans_pic_2 { get; set; }

        public byte[] ans_pic_3 { get; set; }

        public byte[] ans_pic_4 { get; set; }

        public string true_ans { get; set; }

        public string empty_ans_pic4 { get; set; }

        public string empty_ques_pic { get; set; }

        /// <summary>
        /// answered and selected_option record the user's choice on this question, apart from the
        /// question data above.
        /// </summary>
        public bool answered { get; set; }

        public string selected_option { get; set; }
    }
}
