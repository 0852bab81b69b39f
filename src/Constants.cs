/*
 * Holds the application-wide values shared by the forms. Fixed values include the exam time,
 * form-selection and typing-mode codes, licence key names, user messages and table names. A few
 * static fields are mutable and carry session state: the current typing mode, student ID, admin
 * flag, logged-in user name and trial-expiry flag. Because these fields are static and
 * unsynchronized, any form that assigns one changes what every other form reads. Small helpers
 * format the current date and switch the mouse cursor.
 */
using System;

namespace EnglishHindiTypingSoftware
{
    internal static class Constants
    {

        /// <summary>
        /// Stored as a string of minutes rather than an int, so callers that need a number must
        /// parse it.
        /// </summary>
        public const string ExamTimeLimit = "7"; //"7" : 7 Minutes

        //Login Form Type
        public const int ShowFirstTimeLoginForm = 1;
        /// <summary>
        /// The form-type codes use the values 1 to 3, the same numbers as the typing-mode codes
        /// below, so code that switches on them must compare against the right group of constants.
        /// </summary>
        public const int ShowLoginForm = 2;
        public const int ShowForgetPasswordForm = 3;

        //Typing Mode
        public const int ModeMarathiTyping = 1;
        public const int ModeEnglishTyping = 2;
        public const int ModeHindiTyping = 3;

        /// <summary>
        /// Defaults to Marathi until some form assigns another mode, and is meant to hold one of
        /// the three Mode constants above.
        /// </summary>
        public static int TypingMode = ModeMarathiTyping;

        //Student ID
        public static int StudentID = 0;

        //Is the User Admin
        public static bool IsAdmin = false;


        // Registration Key 
        public const string RegKey = "YEAR2014STAR"; //Registered Key
        public const string RegKeyName = "SOFTWARE\\REGCRAZYSTAR"; //Registed Key

        //Pass Key 
        public const int activationCode = 101011; //Registered Value of Activation Code - do not change 
        public const int trialPeriodMinutes = 20;

        //Messages 
        public const string msgRegSuccess = "Registration Successful !!";
        public const string msgRegFAIL = "You Have Entered Invalid Key OR Key Is Already Used";
        public const string msgRegCheckInput = "Please Check Your Input";
        public const string msgRegConnectionError = "There Is Some Error Please Try Again \n\n(Tip: Check Your Internet Connection)";
        public const string msgRegTrialPeriodExpired = "Your Trial Period Has Expired";
        public const string msgRegInvalidEmail = "Please Enter Valid Email Address";
        public const string msgRegEnterEmailAddress = "Please Enter The Email Address";
        public const string msgRegEnterSerialKey = "Please Enter The Serial Key";
        public const string msgRegEnterCellNumber = "Please Enter Cell Number";
        public const string msgRegEnterCity = "Please Enter City";
        public const string msgRegEnterName = "Please Enter Your Name";
        public const string msgRegPinShouldbenumeric = "Pincode Number should be numeric";
        public const string msgRegCellShoulbenumeric = "Cell Number should be numeric";
        public const string msgRegCheckNetConn = "Please Check Internate Connection";

        //Table Names for String Buffers
        public const string tblNameMarathiLesson = "Lesson";
        public const string tblNameEnglishLesson = "EnglishLessons";
        public const string tblNameHindiLesson = "HindiLessons";
        public const string tblNameMarathiResult = "Result";
        public const string tblNameEnglishResult = "EngResult";
        public const string tblNameHindiResult = "HindiResult";



        //String Constants Logged in User details
        public static string LoggedInUserName = "";
        /// <summary>
        /// Prefix text for the user greeting, while LoggedInUserName itself starts empty.
        /// </summary>
        public static string LoggedInUserGreeting = "[Logged in User]:- ";

        //Login Messages
        public const string EnterCorrectLoginDetails = "Please Enter Correct Login Details";


        //Static Funtions
        static public string currentDate()
        {
            // Builds day/month/year with no zero padding, so the day and the month can each be one
            // or two digits, and each part reads DateTime.Now separately.
            return DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
        }

        public static bool boolTrialPeriodExpired = false;
        static public void SetCursorToWait()
        {
            // Sets the wait cursor for the UI thread, and callers pair it with SetCursorToDefault
            // once the work finishes.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        static public void SetCursorToDefault()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

    }

}
