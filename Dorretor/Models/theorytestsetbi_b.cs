/*
 * Holds one question with the same fields as theorytestset_psv: the text and picture, four answers
 * with pictures, true_ans and empty_ flags.
 */
namespace Dorretor.Models
{
    public class theorytestsetbi_b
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
        /// answered and selected_option track whether and how the user answered, and are set apart
        /// from the question content.
        /// </summary>
        public bool answered { get; set; }

        public string selected_option { get; set; }
    }
}
