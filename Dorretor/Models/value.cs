/*
 * Holds app-wide state in static properties, so any page can read what another page set. This
 * covers the signed-in student, the chosen languages, the practice or theory test in progress with
 * its questions, results and timing, training material, exam choices, guest mode and vouchers.
 * Nothing here is persisted. Every value lasts only as long as the process and starts at its
 * type's default until some code assigns it.
 */
using System;
using System.Collections.Generic;

namespace Dorretor.Models
{
    public class value
    {
        public static master_student student { get; set; }

        public static string student_name { get; set; }
        public static string student_ic { get; set; }
        public static string choosen_language { get; set; }

        //--Cache Practice Test

        public static string cache_ic { get; set; }

        /// <summary>
        /// Lists here start as null, not empty, so readers must check before iterating.
        /// </summary>
        public static List<cbvtsetbi_new> cbv { get; set; }
        public static int clicks { get; set; }
        public static theorytestresult_cb save_cbv { get; set; }
        public static string loaded_language { get; set; }
        public static string papername_temp { get; set; }

        //--Theory Test

        public static List<theorytestset_psv> theory_psv { get; set; }
        public static bool isNew { get; set; }
        public static theorytestresult save_theory { get; set; }
        public static string bookingid { get; set; }
        public static bool existing_record { get; set; }
        public static List<theorytestresult> load_theory { get; set; }
        public static string loaded_tablename { get; set; }
        public static string result_from_list { get; set; }
        public static string exam_category { get; set; }
        public static List<theorytestset_psv> theory_teksi { get; set; }
        /// <summary>
        /// save_local_theory, load_local_theory and local_student use the local types that
        /// LocalDatabase stores, whereas save_theory and load_theory use theorytestresult.
        /// </summary>
        public static local_theorytestresult save_local_theory { get; set; }
        public static List<local_theorytestresult> load_local_theory { get; set; }
        public static TimeSpan duration { get; set; }
        public static string selected_training_language { get; set; }
        public static local_master_student local_student { get; set; }
        public static bool timer { get; set; }

        // Training Material
        public static string textbook_doc { get; set; }

        // Question Pick for exam
        public static string exam_language_pick { get; set; }

        public static bool guest_mode { get; set; }
        public static string exam_set { get; set; }

        //Voucher Group

        public static List<master_voucher> master_voucher { get; set; }
        public static master_voucher Detail_voucher { set; get; }
        public static local_master_voucher local_voucher { get; set; }

        public static string redeemcode { get; set; }
    }
}
