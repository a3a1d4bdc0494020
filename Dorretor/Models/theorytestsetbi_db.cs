/*
 * Has the same fields as theorytestsetbi_d: question number, text, picture, four answer texts and
 * pictures, true_ans and two empty_ strings, with no answer tracking.
 */
namespace Dorretor.Models
{
    public class theorytestsetbi_db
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
    }
}
