using System.Drawing;

namespace EnglishHindiTypingSoftware
{
    /// <summary>
    /// The typing practice on the Hindi tables and texts, which are in the Kruti Dev encoding
    /// and so are drawn in the Kruti Dev 010 font
    /// </summary>
    public class frmMainHindiLayout : frmMainEnglishLayout
    {
        public frmMainHindiLayout()
        {
            LessonTable = Constants.tblNameHindiLesson;
            ResultTable = Constants.tblNameHindiResult;
            LanguageText = typeof(ConstantsHindiText_KrutiFont);

            Font krutiFont = new Font("Kruti Dev 010", 16F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbLessons.Font = krutiFont;
            this.txtLessonText.Font = krutiFont;
            this.lblFinger.Font = krutiFont;
            this.txtTyping.Font = krutiFont;
            this.dgvResults.Font = krutiFont;
            this.Text = "Hindi Typing";
        }

        protected override void LoadKeyboardLayout()
        {
            new InputLanguageHelper().LoadHindiKeyboardLayout();
        }
    }
}
