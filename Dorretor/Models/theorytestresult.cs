/*
 * Holds one theory test's answers as fifty string properties, q1 to q50, one per question slot.
 * The count is fixed by the class itself. A paper with fewer questions leaves the remaining
 * properties null, since string properties start out null. A paper with more than fifty questions
 * has nowhere to put the extra answers unless properties are added.
 */
namespace Dorretor.Models
{
    public class theorytestresult
    {
        /// <summary>
        /// The number in each name is the question's position on the paper, counting from 1, so q1
        /// is the first question.
        /// </summary>
        public string q1 { get; set; }
        public string q2 { get; set; }
        public string q3 { get; set; }
        public string q4 { get; set; }
        public string q5 { get; set; }
        public string q6 { get; set; }
        public string q7 { get; set; }
        public string q8 { get; set; }
        public string q9 { get; set; }
        public string q10 { get; set; }
        public string q11 { get; set; }
        public string q12 { get; set; }
        public string q13 { get; set; }
        public string q14 { get; set; }
        public string q15 { get; set; }
        public string q16 { get; set; }
        public string q17 { get; set; }
        public string q18 { get; set; }
        public string q19 { get; set; }
        public string q20 { get; set; }
        public string q21 { get; set; }
        public string q22 { get; set; }
        public string q23 { get; set; }
        public string q24 { get; set; }
        public string q25 { get; set; }
        public string q26 { get; set; }
        public string q27 { get; set; }
        public string q28 { get; set; }
        public string q29 { get; set; }
        public string q30 { get; set; }
        public string q31 { get; set; }
        public string q32 { get; set; }
        public string q33 { get; set; }
        public string q34 { get; set; }
        public string q35 { get; set; }
        public string q36 { get; set; }
        public string q37 { get; set; }
        public string q38 { get; set; }
        public string q39 { get; set; }
        public string q40 { get; set; }
        public string q41 { get; set; }
        public string q42 { get; set; }
        public string q43 { get; set; }
        public string q44 { get; set; }
        public string q45 { get; set; }
        public string q46 { get; set; }
        public string q47 { get; set; }
        public string q48 { get; set; }
        public string q49 { get; set; }
        /// <summary>
        /// q50 is the last slot, so any answer past the fiftieth has no property to hold it.
        /// </summary>
        public string q50 { get; set; }
    }
}
