/*
 * Has the same fields as theorytestsetbm_d: jpj_ques_no, four answer texts and true_ans, with no
 * question text or images.
 */
namespace Dorretor.Models
{
    public class theorytestsetbm_db
    {
        public string jpj_ques_no { get; set; }

        public string ans_desc_1 { get; set; }

        public string ans_desc_2 { get; set; }

        public string ans_desc_3 { get; set; }

        public string ans_desc_4 { get; set; }

        public string true_ans { get; set; }
    }
}
