/*
 * Starts the Windows Forms application and chooses the first form from a stored activation value.
 * The integer read under the name YEAR2014STAR decides between the login form and the registration
 * form. Both forms are created up front and kept in static fields, so other code can reach the
 * same instances. InputLanguageHelper looks up installed input languages once and switches the
 * current input language to Hindi or English. When the wanted language is not installed, it falls
 * back to the system default.
 */
using System;
using System.Windows.Forms;

namespace EnglishHindiTypingSoftware
{
    internal class InputLanguageHelper
    {
        /// <summary>
        /// The InputLanguage for Arabic
        /// </summary>
        private InputLanguage _arabicInput;
        /// <summary>
        /// The InputLanguage for Hindi
        /// </summary>
        private InputLanguage _hindiInput;
        /// <summary>
        /// The InputLanguage for Marathi
        /// </summary>
        private InputLanguage _marathiInput;
        /// <summary>
        /// The InputLanguage for English
        /// </summary>
        private InputLanguage _englishInput;
        /// <summary>
        /// Finds and store input languages for faster processing at runtime
        /// </summary>
        public InputLanguageHelper()
        {
            // Each lookup runs once here, so later layout switches only assign a cached object,
            // and any of these fields may be null when that language is not installed.
            _arabicInput = GetInputLanguageByName("arabic");
            _hindiInput = GetInputLanguageByName("hindi");
            _marathiInput = GetInputLanguageByName("marathi");
            _englishInput = GetInputLanguageByName("english");
        }
        /// <summary>
        /// Finds desired input language object
        /// </summary>
        /// <param name="inputName">Input name of desired language</param>
        /// <returns>Input language object on success otherwise Null</returns>
        private InputLanguage GetInputLanguageByName(string inputName)
        {
            foreach (InputLanguage input in InputLanguage.InstalledInputLanguages)
            {
                // Matches on a prefix of the lower-cased English culture name, so "hindi" matches
                // a name such as "Hindi (India)", and for "english" the first installed English
                // variant in enumeration order wins.
                if (input.Culture.EnglishName.ToLower().StartsWith(inputName))
                {
                    return input;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets input language to Hindi, otherwise to the default input language
        /// </summary>
        public void LoadHindiKeyboardLayout()
        {
            if (_hindiInput != null)
            {
                InputLanguage.CurrentInputLanguage = _hindiInput;
            }
            else
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
            }
        }

        /// <summary>
        /// Sets input language to English, otherwise to the default input language
        /// </summary>
        public void LoadEnglishKeyboardLayout()
        {
            if (_englishInput != null)
            {
                InputLanguage.CurrentInputLanguage = _englishInput;
            }
            else
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
            }
        }
    }

    internal static class Program
    {
        public static frmLogin _gfrmLogin;
        public static frmRegister _gfrmRegister;


        [STAThread]
        static void Main()
        {
            ModifyRegistry reg = new ModifyRegistry();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // Both forms are built before Application.Run, so the static fields are set whichever
            // form is shown first.
            _gfrmRegister = new frmRegister();
            _gfrmLogin = new frmLogin();

            int num;
            // Uses the same name as Constants.RegKey, and the integer returned decides the
            // start-up form.
            num = reg.Read("YEAR2014STAR");

            if (num == 0)
            {
                reg.Write("YEAR2014STAR", 0);  //writing registry zero       
            }

            // Only the exact value 101011, equal to Constants.activationCode, opens the login
            // form, while any other value, including the 0 handled above, runs the registration
            // form instead.
            if (num == 101011) //activated
            {
                Application.Run(_gfrmLogin);
            }
            else
            {
                Application.Run(_gfrmRegister);
            }

        }
    }


}
