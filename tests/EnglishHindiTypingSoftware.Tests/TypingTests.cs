/*
 * End-to-end tests of typing practice. Practise seeds an admin and a student with ID 7, logs in
 * through the login form with a keyboard choice, opens the practice form and picks a lesson. It
 * then types the lesson text with its second character swapped. The tests check the saved result
 * row, the result grid's column headers, the Hindi font and tables, and the finger hint label. A
 * theory calls the static FingerFor directly, with no form.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EnglishHindiTypingSoftware.Tests
{
    public class TypingTests : FormTest
    {
        /// <summary>
        /// Logs a student in with the chosen keyboard and types the lesson's text with one wrong letter
        /// </summary>
        private static Form Practise(string keyboard, int lesson, out string lessonText)
        {
            SetUpAdmin("secret", "What is your first pet's name?", "Tommy");
            // The password is stored as CryptorEngine.Encrypt output, while the login below types
            // it in plain text.
            Sql("insert into Students values (7, 'Ravi Kumar', 'ravi', ?)", CryptorEngine.Encrypt("ravi123", true));
            frmLogin login = ShowLogin();
            Find<RadioButton>(login, "rdbStudentSelected").Checked = true;
            Find<RadioButton>(login, keyboard).Checked = true;
            Enter(login, "txtLogin", "ravi");
            Enter(login, "txtPassword", "ravi123");
            Click(login, "btnLogin");
            Form practice = OpenForm<frmMainEnglishLayout>();
            Assert.Equal(Constants.LoggedInUserGreeting + "Ravi Kumar", Find<Label>(practice, "lblLoggedInUser").Text);

            // The index is zero-based: index 2 gives the lesson saved as "Lesson 3 - Sentence".
            Find<ComboBox>(practice, "cmbLessons").SelectedIndex = lesson;
            lessonText = Find<TextBox>(practice, "txtLessonText").Text;
            TextBox typing = Find<TextBox>(practice, "txtTyping");
            // Appending one character at a time makes the form react to every keystroke; index 1
            // becomes '#', so "The quick…" is typed as "T#e quick…", which is exactly one mistake
            // at full length.
            for (int i = 0; i < lessonText.Length; i++)
            {
                typing.AppendText(i == 1 ? "#" : lessonText[i].ToString());
            }
            return practice;
        }

        [Fact]
        public void EnglishPracticeSavesItsResultAndShowsIt()
        {
            Form practice = Practise("rdbEnglish", 2, out string lessonText);
            Assert.Equal("The quick brown fox jumps over the lazy dog.", lessonText);

            // Single requires exactly one saved row, and none is saved before all letters are
            // typed.
            DataRow result = Sql("select * from EngResult").Rows.Cast<DataRow>().Single();
            Assert.Equal(7L, result["StudentID"]);
            Assert.Equal("Lesson 3 - Sentence", result["Lesson"]);
            Assert.Equal(Constants.currentDate(), result["ResultDate"]);
            Assert.Equal((long)lessonText.Length, result["Letters"]);
            Assert.Equal(1L, result["Mistakes"]);
            // The percentage is mistakes × 100 / letters, rounded to two places: 1 × 100 / 44
            // letters = 2.2727 → 2.27.
            Assert.Equal(System.Math.Round(100.0 / lessonText.Length, 2), result["MistakePercent"]);

            DataGridView results = Find<DataGridView>(practice, "dgvResults");
            Assert.Equal(1, results.Rows.Count);
            // Headers come from ConstantsEnglishText: column 0 and column 7 are checked.
            Assert.Equal(ConstantsEnglishText.rsltDhada, ((DataTable)results.DataSource).Columns[0].ColumnName);
            Assert.Equal(ConstantsEnglishText.rsltChukichiTakkewari, ((DataTable)results.DataSource).Columns[7].ColumnName);

            practice.Close();
            // Closing the practice form must bring the login form back.
            Assert.True(Program._gfrmLogin.Visible);
        }

        [Fact]
        public void HindiPracticeUsesTheHindiTablesAndTexts()
        {
            Form practice = Practise("rdbHindi", 0, out string lessonText);
            Assert.IsType<frmMainHindiLayout>(practice);
            Assert.Equal("nk;k ;k ck;k vaxwBk", lessonText);
            // OriginalFontName is the name that was asked for, so this passes even where the font
            // is not installed.
            Assert.Equal("Kruti Dev 010", Find<TextBox>(practice, "txtTyping").Font.OriginalFontName);

            DataRow result = Sql("select * from HindiResult").Rows.Cast<DataRow>().Single();
            Assert.Equal("ikB 1", result["Lesson"]);
            Assert.Equal(1L, result["Mistakes"]);
            // Hindi practice must write nothing to the English results table.
            Assert.Empty(Sql("select * from EngResult").Rows);
            Assert.Equal(ConstantsHindiText_KrutiFont.rsltChuka, ((DataTable)Find<DataGridView>(practice, "dgvResults").DataSource).Columns[5].ColumnName);
        }

        [Fact]
        public void TheFingerLabelNamesTheFingerForTheNextLetter()
        {
            // The form is built without logging in, so only the hint label is tested.
            Program._gfrmLogin = new frmLogin();
            frmMainHindiLayout practice = new frmMainHindiLayout();
            practice.Show();
            Find<ComboBox>(practice, "cmbLessons").SelectedIndex = 0;
            Assert.Equal(ConstantsHindiText_KrutiFont.UjavyaHatacheAngathyajavalacheBot, Find<Label>(practice, "lblFinger").Text);
            // After four characters the label names the finger for the fifth character of the
            // lesson, a space, matching the ' ' row of FingerRule.
            Find<TextBox>(practice, "txtTyping").AppendText("nk;k");
            Assert.Equal(ConstantsHindiText_KrutiFont.UjavaKinvaDavaAngatha, Find<Label>(practice, "lblFinger").Text);
        }

        /// <summary>
        /// Rows cover a lowercase letter, a lowercase letter, an uppercase letter, a shifted digit,
        /// an uppercase letter, a shifted punctuation key and the space bar.
        /// </summary>
        [Theory]
        [InlineData('f', "DavyaHatacheAnghathyajavalacheBot")]
        [InlineData('p', "UjaviKarangali")]
        [InlineData('A', "UjaviKarangaliAaniDaviKarangali")]
        [InlineData('%', "UjaviKarangaliAaniDavyaHatacheAngathyajavalacheBot")]
        [InlineData('K', "DaviKarangaliAaniUjavyaHatacheMadhaleBot")]
        [InlineData('"', "DaviKarangaliAaniUjaviKarangali")]
        [InlineData(' ', "UjavaKinvaDavaAngatha")]
        public void FingerRule(char key, string finger)
        {
            Assert.Equal(finger, frmMainEnglishLayout.FingerFor(key));
        }
    }
}
