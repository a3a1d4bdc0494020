/*
 * Holds only a question number, four answer texts and true_ans, with no question text or pictures.
 */
namespace Dorretor.Models
{
    public class theorytestsetbm_d
    {
        public string jpj_ques_no { get; set; }

        public string ans_desc_1 { get; set; }

        public string ans_desc_2 { get; set; }

        public string ans_desc_3 { get; set; }

        public string ans_desc_4 { get; set; }

        public string true_ans { get; set; }
    }
}
