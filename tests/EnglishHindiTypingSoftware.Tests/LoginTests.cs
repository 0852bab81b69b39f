/*
 * Drives the login and registration flow through the real forms, with helpers from FormTest. The
 * tests find controls by name, type into them, click them, and capture the message box a click
 * raises, with null meaning no box appeared. They then check which form opened, the values in
 * Constants, and the rows in the database. Several tests store the admin account first through
 * SetUpAdmin. The two tests that start the program or exit it run on their own thread, so that the
 * application's message loop and its closing of forms stay apart from the other tests.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EnglishHindiTypingSoftware.Tests
{
    public class LoginTests : FormTest
    {
        [Fact]
        public void StartWithoutActivationOpensTheRegistration()
        {
            // Set by the timer inside the program's message loop, and read only after Main has
            // returned.
            Form shown = null;
            OnOwnThread(() =>
            {
                // The timer ticks inside the message loop that Main starts. It records the only
                // visible form and closes it, which lets Main return.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    timer.Stop();
                    // Single fails the test unless exactly one form is visible at that moment.
                    shown = Application.OpenForms.Cast<Form>().Single(f => f.Visible);
                    shown.Close();
                };
                timer.Start();
                // Main is private and static, so it is reached through reflection; the call blocks
                // until its message loop ends.
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            Assert.IsType<frmRegister>(shown);
            Assert.NotEqual(Constants.activationCode, new ModifyRegistry().Read(Constants.RegKey));
        }

        [Fact]
        public void FirstTimeSetupStoresTheAnswersAndOpensTheMainForm()
        {
            frmLogin login = ShowLogin();
            // A panel at (0,0) means first-time setup is showing; clicking lblBack moves it to
            // (420,0), as the forgot-password test asserts.
            Assert.Equal(new Point(0, 0), Find<Panel>(login, "pnlFirstTimeLogin").Location);

            Assert.Equal("Please Enter Security Answer", ClickForMessage(login, "btnRSTLogin"));
            Enter(login, "txtSecurityAnswer", "Tommy");
            Assert.Equal("Please Enter Password", ClickForMessage(login, "btnRSTLogin"));
            Enter(login, "txtFirstTimePassword", "secret");
            Enter(login, "txtConfirmPassword", "secrets");
            Assert.Equal("Password does not match with Confirm Password", ClickForMessage(login, "btnRSTLogin"));
            Enter(login, "txtConfirmPassword", "secret");
            // Index 2 selects the question text that is asserted as stored below.
            Find<ComboBox>(login, "cmbSecurityQuestion").SelectedIndex = 2;
            Assert.Null(ClickForMessage(login, "btnRSTLogin"));

            Assert.NotNull(OpenForm<frmMainEnglishLayout>());
            Assert.False(login.Visible);
            // ItemArray follows the order of the select list: password, question, answer.
            var admin = Sql("select AdminPassword, SecurityQuestion, SecurityAnswer from Admin").Rows[0].ItemArray;
            // A plain equality check is enough because Encrypt with hashing always gives the same
            // output for the same text.
            Assert.Equal(new object[] { CryptorEngine.Encrypt("secret", true), "What is the name of your favorite childhood friend?", CryptorEngine.Encrypt("Tommy", true) }, admin);

            // Closing the main form logs out; no login type is chosen yet
            OpenForm<frmMainEnglishLayout>().Close();
            Assert.True(login.Visible);
            Assert.Equal("Please Select Login Type", ClickForMessage(login, "btnLogin"));

            // The setup is done: the forgot-password form now checks the answer
            Find<RadioButton>(login, "rdbAdminSelected").Checked = true;
            Click(login, "lblForgotPassword");
            Enter(login, "txtSecurityAnswer", "Rex");
            Enter(login, "txtFirstTimePassword", "other");
            Enter(login, "txtConfirmPassword", "other");
            Assert.Equal("Security Answer is not correct, try again", ClickForMessage(login, "btnRSTLogin"));
        }

        [Fact]
        public void AdminLoginChecksTheStoredPassword()
        {
            SetUpAdmin("secret", "What is your first pet's name?", "Tommy");
            // A non-zero ID left over from a student's session shows that admin login resets it to
            // 0.
            Constants.StudentID = 7; // a student's session before
            frmLogin login = ShowLogin();
            Find<RadioButton>(login, "rdbAdminSelected").Checked = true;

            Enter(login, "txtPassword", "wrong");
            Assert.Equal("Please Enter Correct Login Details", ClickForMessage(login, "btnLogin"));
            Assert.Null(OpenForm<frmMainEnglishLayout>());

            Enter(login, "txtPassword", "secret");
            Assert.Null(ClickForMessage(login, "btnLogin"));
            Assert.NotNull(OpenForm<frmMainEnglishLayout>());
            Assert.Equal("Admin", Constants.LoggedInUserName);
            Assert.Equal(0, Constants.StudentID);
        }

        [Fact]
        public void StudentLoginOpensTheChosenKeyboardForThatStudent()
        {
            SetUpAdmin("secret", "What is your first pet's name?", "Tommy");
            // The student's password is stored encrypted, in the same form the login check
            // compares against.
            Sql("insert into Students values (7, 'Ravi Kumar', 'ravi', ?)", CryptorEngine.Encrypt("ravi123", true));
            frmLogin login = ShowLogin();
            Find<RadioButton>(login, "rdbStudentSelected").Checked = true;
            // Choosing Hindi must open frmMainHindiLayout rather than the English form.
            Find<RadioButton>(login, "rdbHindi").Checked = true;

            Enter(login, "txtLogin", "ravi");
            // Both a wrong password and a wrong login name must give the same message.
            Enter(login, "txtPassword", "ravi12");
            Assert.Equal("Please Enter Correct Login Details", ClickForMessage(login, "btnLogin"));
            Enter(login, "txtLogin", "ravindra");
            Enter(login, "txtPassword", "ravi123");
            Assert.Equal("Please Enter Correct Login Details", ClickForMessage(login, "btnLogin"));

            Enter(login, "txtLogin", "ravi");
            Enter(login, "txtPassword", "ravi123");
            Assert.Null(ClickForMessage(login, "btnLogin"));
            Assert.NotNull(OpenForm<frmMainHindiLayout>());
            Assert.Equal(7, Constants.StudentID);
            Assert.Equal("Ravi Kumar", Constants.LoggedInUserName);
        }

        [Fact]
        public void ForgotPasswordAsksTheStoredQuestionAndSetsTheNewPassword()
        {
            SetUpAdmin("secret", "What is your first pet's name?", "Tommy");
            frmLogin login = ShowLogin();
            Find<RadioButton>(login, "rdbAdminSelected").Checked = true;
            Click(login, "lblForgotPassword");
            Assert.Equal("What is your first pet's name?", Find<TextBox>(login, "txtSecurityQuestion").Text);

            Enter(login, "txtSecurityAnswer", "Rex");
            Enter(login, "txtFirstTimePassword", "newpass");
            Enter(login, "txtConfirmPassword", "newpass");
            Assert.Equal("Security Answer is not correct, try again", ClickForMessage(login, "btnRSTLogin"));
            Click(login, "lblBack");
            Assert.Equal(new Point(420, 0), Find<Panel>(login, "pnlFirstTimeLogin").Location);

            Click(login, "lblForgotPassword");
            Enter(login, "txtSecurityAnswer", "Tommy");
            // The password fields still hold "newpass" from before the back click, so only the
            // answer needs to be entered again.
            Assert.Null(ClickForMessage(login, "btnRSTLogin"));
            Assert.NotNull(OpenForm<frmMainEnglishLayout>());
            Assert.Equal(CryptorEngine.Encrypt("newpass", true), Sql("select AdminPassword from Admin").Rows[0][0]);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            SetUpAdmin("secret", "What is your first pet's name?", "Tommy");
            // Exit ends the whole application, so this check runs on a separate thread where every
            // open form can be closed without affecting the other tests.
            OnOwnThread(() =>
            {
                frmLogin login = ShowLogin();
                Click(login, "btnExit");
                Assert.Empty(Application.OpenForms);
            });
        }
    }
}
