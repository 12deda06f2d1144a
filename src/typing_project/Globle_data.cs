using System;
using System.Linq;

namespace typing_project
{
    /// <summary>
    /// Shared state for one student's practice session, read and written across forms. Values stay
    /// until overwritten, so each field still holds the previous session's value until reset.
    /// </summary>
    public static class Globle_data
    {

        /// <summary>
        /// Both counters start at zero and are never reset here.
        /// </summary>
        public static int main_character=0;  //for characters typted by user
        public static int ans_character=0;  //for characters in answer file
        public static string student_user_name;  //user_name of students from data base
        public static string chapter;      // chapter selected by student in practice
        public static string student_name;      //name of student from data base
        public static string logintime;    //stores login time of students
        public static string logouttime;    //stores logout time  of student
        public static string practicetime;    //stores practice time  of student
        public static string speed;            //stores student's speed word per minute
        public static string language;          //stores the languge student is practicing i.e Hindi or English
        public static string error;                 //shows erroneous words
         public static DateTime date;           //shows date of practice
         public static string error_rate;        //shows error rate
         public static string duration;            //shows duration of practice
         public static string student_full_name;
         /// <summary>
         /// Whole seconds; a zero value leaves nothing to divide a speed by.
         /// </summary>
         public static int duration_in_second;        // shows the duration in seconds used to calculate speed in frm mode 1 practice
         public static int currect_char;            //gives the number of currect character typed by user 
        public static string student_selected_option;      //shows the option selected by student i.e practice mode , exam mode, or speed building mode
        public static string student_selected_language;      //gives the languge selected by student practice


    }
}
