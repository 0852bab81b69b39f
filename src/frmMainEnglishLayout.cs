/*
 * Runs a timed typing practice and records its results. On load, the form fills the lesson list
 * and shows the current student's past results. Picking a lesson resets the counters and unlocks
 * the typing box. The first keystroke starts a one-second timer. Every text change counts the new
 * characters that don't match the lesson and shows the finger for the next character. The practice
 * ends either when the lesson length is reached or when time runs out, and FinishPractice writes
 * one result row and reloads the grid. The table names, the language text class and
 * LoadKeyboardLayout are the points a derived form can change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace EnglishHindiTypingSoftware
{
    public class frmMainEnglishLayout : Form
    {
        // Declare variables
        ClsConnection conect = new ClsConnection();
        /// <summary>
        /// One connection object is shared by every query; GetTable sets its connection string
        /// again before each command.
        /// </summary>
        OleDbConnection con = new OleDbConnection();
        protected string LessonTable = Constants.tblNameEnglishLesson;
        protected string ResultTable = Constants.tblNameEnglishResult;
        /// <summary>
        /// GetLanguageText reads the finger and column texts by field name from this type, so the
        /// type must have a static string field for every name in the arrays below.
        /// </summary>
        protected Type LanguageText = typeof(ConstantsEnglishText);
        private DataTable _Lessons;
        private string _LessonText = "";
        /// <summary>
        /// Number of typed characters already compared with the lesson, so each TextChanged only
        /// checks what was added since the last check.
        /// </summary>
        private int _CheckedLength = 0;
        /// <summary>
        /// Only ever grows during a practice: deleting a wrong character does not take its mistake
        /// back.
        /// </summary>
        private int _Mistakes = 0;
        private DateTime _StartTime;
        private readonly TimeSpan _TimeLimit = TimeSpan.FromMinutes(Convert.ToDouble(Constants.ExamTimeLimit));

        // Keys of each finger from the left pinky to the right pinky, plain and shifted
        private static readonly string[] FingerKeys = { "`1qaz", "2wsx", "3edc", "45rtfgvb", "67yuhjnm", "8ik,", "9ol.", "0-=p[]\\;'/" };
        /// <summary>
        /// Parallel to FingerKeys and to both finger arrays: index i is the same finger in all
        /// four, so entries must be added or moved together.
        /// </summary>
        private static readonly string[] ShiftedFingerKeys = { "~!QAZ", "@WSX", "#EDC", "$%RTFGVB", "^&YUHJNM", "*IK<", "(OL>", ")_+P{}|:\"?" };
        private static readonly string[] Fingers = { "DaviKarangali", "DavyaHatacheKarangalijavalcheBotTarjani", "DavyaHatacheMadhaleBot", "DavyaHatacheAnghathyajavalacheBot", "UjavyaHatacheAngathyajavalacheBot", "UjavyaHatacheMadhaleBot", "UjavyaHatacheKarangalijavalacheBot", "UjaviKarangali" };
        private static readonly string[] ShiftedFingers = { "UjaviKarangaliAaniDaviKarangali", "UjaviKarangaliAaniDavyaHatacheKarangalijavalacheBot", "UjaviKarangaliAaniDavyaHatacheMadhaleBot", "UjaviKarangaliAaniDavyaHatacheAngathyajavalacheBot", "DaviKarangaliAaniUjavyaHatacheAngathyajavalacheBoth", "DaviKarangaliAaniUjavyaHatacheMadhaleBot", "DaviKarangaliAaniUjavyaHatacheKarangalijavalacheBot", "DaviKarangaliAaniUjaviKarangali" };
        /// <summary>
        /// Column headers for LoadResults, in the same order as the columns in its select
        /// statement.
        /// </summary>
        private static readonly string[] ResultLabels = { "rsltDhada", "rsltShabdaPratiMinit", "rsltDinank", "rsltWel", "rsltMulakshar", "rsltChuka", "rsltChukichaDar", "rsltChukichiTakkewari" };

        public frmMainEnglishLayout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name of the language text member that tells the finger for a character: the space is
        /// the thumb, a shifted character the other hand's pinky with the finger of its key
        /// </summary>
        /// <returns>The member name, otherwise Null</returns>
        internal static string FingerFor(char c)
        {
            // Example: 'g' is found in FingerKeys[3] and gives Fingers[3], while 'G' is found only
            // in ShiftedFingerKeys[3] and gives ShiftedFingers[3]. Characters in neither array,
            // such as a line break, give null.
            if (c == ' ')
            {
                return "UjavaKinvaDavaAngatha";
            }
            for (int i = 0; i < Fingers.Length; i++)
            {
                if (FingerKeys[i].IndexOf(c) >= 0)
                {
                    return Fingers[i];
                }
                if (ShiftedFingerKeys[i].IndexOf(c) >= 0)
                {
                    return ShiftedFingers[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Text of the given member of this form's language text class
        /// </summary>
        private string GetLanguageText(string member)
        {
            // Reflection reads a public static field of LanguageText; a null member, which
            // FingerFor returns for unknown characters, becomes an empty label instead of a failed
            // lookup.
            return member == null ? "" : (string)LanguageText.GetField(member).GetValue(null);
        }

        protected virtual void LoadKeyboardLayout()
        {
            new InputLanguageHelper().LoadEnglishKeyboardLayout();
        }

        /// <summary>
        /// Values bind to the "?" placeholders strictly by position, so their order must match the
        /// command text. It also runs the insert in FinishPractice, where no result set comes back
        /// and null is returned.
        /// </summary>
        private DataTable GetTable(string comStr, params object[] values)
        {
            con.ConnectionString = conect.connection();
            OleDbCommand com = new OleDbCommand(comStr, con);
            foreach (object value in values)
            {
                com.Parameters.AddWithValue("?", value);
            }
            OleDbDataAdapter adp = new OleDbDataAdapter(com);
            DataSet set = new DataSet();
            adp.Fill(set);
            return set.Tables.Count > 0 ? set.Tables[0] : null;
        }

        private void frmMainEnglishLayout_Load(object sender, EventArgs e)
        {
            lblLoggedInUser.Text = Constants.LoggedInUserGreeting + Constants.LoggedInUserName;
            LoadKeyboardLayout();

            // Row order here matches the combo items, so SelectedIndex picks the lesson row
            // directly.
            _Lessons = GetTable("select LessonName, LessonText from " + LessonTable);
            foreach (DataRow row in _Lessons.Rows)
            {
                cmbLessons.Items.Add(row[0].ToString());
            }
            LoadResults();
        }

        private void LoadResults()
        {
            Constants.SetCursorToWait();
            // StudentID is 0 after an admin login, as the tests check, so the admin sees only
            // results saved under that ID.
            DataTable table = GetTable("select Lesson, WordsPerMin, ResultDate, TimeTaken, Letters, Mistakes, MistakeRate, MistakePercent from " + ResultTable + " where StudentID = ?", Constants.StudentID);
            for (int i = 0; i < ResultLabels.Length; i++)
            {
                table.Columns[i].ColumnName = GetLanguageText(ResultLabels[i]);
            }
            dgvResults.DataSource = table;
            Constants.SetCursorToDefault();
        }

        private void cmbLessons_SelectedIndexChanged(object sender, EventArgs e)
        {
            tmrExam.Stop();
            _LessonText = ""; // so that clearing the typing box starts no practice
            txtTyping.Text = "";
            _CheckedLength = 0;
            _Mistakes = 0;
            lblMistakes.Text = "Mistakes: 0";
            lblTimeLeft.Text = "Time Left: " + Constants.ExamTimeLimit + ":00";

            // Set only after the box has been cleared, so that the clear above does not start the
            // timer.
            _LessonText = _Lessons.Rows[cmbLessons.SelectedIndex][1].ToString();
            txtLessonText.Text = _LessonText;
            lblFinger.Text = GetLanguageText(FingerFor(_LessonText[0]));
            txtTyping.ReadOnly = false;
            txtTyping.Select();
        }

        private void txtTyping_TextChanged(object sender, EventArgs e)
        {
            if (_LessonText == "")
            {
                return;
            }
            // The clock starts on the first keystroke, not when the lesson is chosen.
            if (tmrExam.Enabled == false)
            {
                _StartTime = DateTime.Now;
                tmrExam.Start();
            }

            string typed = txtTyping.Text;
            // Example: lesson "cat", typed "cx" gives one mistake; backspace to "c" sets the
            // checked length to 1, and typing "a" then checks only index 1, which matches. Pasted
            // text is checked character by character, and characters past the lesson's end always
            // count as mistakes.
            for (int i = _CheckedLength; i < typed.Length; i++)
            {
                if (i >= _LessonText.Length || typed[i] != _LessonText[i])
                {
                    _Mistakes++;
                }
            }
            _CheckedLength = typed.Length;
            lblMistakes.Text = "Mistakes: " + _Mistakes;

            if (typed.Length >= _LessonText.Length)
            {
                FinishPractice();
            }
            else
            {
                // Shows the finger for the character the user must type next.
                lblFinger.Text = GetLanguageText(FingerFor(_LessonText[typed.Length]));
            }
        }

        private void tmrExam_Tick(object sender, EventArgs e)
        {
            // Measured from the start time rather than by counting ticks, so a late tick cannot
            // drift the clock.
            TimeSpan timeLeft = _TimeLimit - (DateTime.Now - _StartTime);
            if (timeLeft <= TimeSpan.Zero)
            {
                FinishPractice();
            }
            else
            {
                lblTimeLeft.Text = "Time Left: " + timeLeft.ToString(@"m\:ss");
            }
        }

        private void FinishPractice()
        {
            #region "Save the result of the practice"
            tmrExam.Stop();
            txtTyping.ReadOnly = true;
            // Clearing the lesson text makes txtTyping_TextChanged ignore any further change until
            // a lesson is picked again.
            _LessonText = "";
            lblFinger.Text = "";

            TimeSpan timeTaken = DateTime.Now - _StartTime;
            // Capped at the limit, because the final tick can arrive slightly after time is up.
            if (timeTaken > _TimeLimit)
            {
                timeTaken = _TimeLimit;
            }
            lblTimeLeft.Text = "Time Left: " + (_TimeLimit - timeTaken).ToString(@"m\:ss");
            int letters = txtTyping.TextLength;
            double minutes = timeTaken.TotalMinutes;

            Constants.SetCursorToWait();
            // Words per minute treats five letters as one word. Example: 150 letters in 2 minutes
            // gives 150 / 5 / 2 = 15. The mistake rate is mistakes per minute, and the percent is
            // mistakes per 100 letters, which is set to 0 when nothing was typed.
            GetTable("insert into " + ResultTable + " (StudentID, Lesson, WordsPerMin, ResultDate, TimeTaken, Letters, Mistakes, MistakeRate, MistakePercent) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                Constants.StudentID,
                cmbLessons.Text,
                Math.Round(letters / 5.0 / minutes, 2),
                Constants.currentDate(),
                timeTaken.ToString(@"m\:ss"),
                letters,
                _Mistakes,
                Math.Round(_Mistakes / minutes, 2),
                letters == 0 ? 0 : Math.Round(_Mistakes * 100.0 / letters, 2));
            LoadResults();
            #endregion
        }

        private void frmMainEnglishLayout_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form brings the shared login form back instead of ending the program.
            Program._gfrmLogin.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblLoggedInUser = new Label();
            this.label1 = new Label();
            this.cmbLessons = new ComboBox();
            this.lblTimeLeft = new Label();
            this.lblMistakes = new Label();
            this.txtLessonText = new TextBox();
            this.lblFinger = new Label();
            this.txtTyping = new TextBox();
            this.dgvResults = new DataGridView();
            this.tmrExam = new Timer(this.components);
            ((ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoggedInUser
            // 
            this.lblLoggedInUser.AutoSize = true;
            this.lblLoggedInUser.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLoggedInUser.Location = new Point(12, 9);
            this.lblLoggedInUser.Name = "lblLoggedInUser";
            this.lblLoggedInUser.Size = new Size(130, 18);
            this.lblLoggedInUser.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Lesson";
            // 
            // cmbLessons
            // 
            this.cmbLessons.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLessons.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbLessons.Location = new Point(80, 40);
            this.cmbLessons.Name = "cmbLessons";
            this.cmbLessons.Size = new Size(300, 26);
            this.cmbLessons.TabIndex = 2;
            this.cmbLessons.SelectedIndexChanged += new EventHandler(this.cmbLessons_SelectedIndexChanged);
            // 
            // lblTimeLeft
            // 
            this.lblTimeLeft.AutoSize = true;
            this.lblTimeLeft.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeLeft.Location = new Point(420, 43);
            this.lblTimeLeft.Name = "lblTimeLeft";
            this.lblTimeLeft.Size = new Size(120, 18);
            this.lblTimeLeft.TabIndex = 3;
            this.lblTimeLeft.Text = "Time Left: " + Constants.ExamTimeLimit + ":00";
            // 
            // lblMistakes
            // 
            this.lblMistakes.AutoSize = true;
            this.lblMistakes.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMistakes.Location = new Point(600, 43);
            this.lblMistakes.Name = "lblMistakes";
            this.lblMistakes.Size = new Size(100, 18);
            this.lblMistakes.TabIndex = 4;
            this.lblMistakes.Text = "Mistakes: 0";
            // 
            // txtLessonText
            // 
            this.txtLessonText.BackColor = Color.White;
            this.txtLessonText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLessonText.Location = new Point(12, 75);
            this.txtLessonText.Multiline = true;
            this.txtLessonText.Name = "txtLessonText";
            this.txtLessonText.ReadOnly = true;
            this.txtLessonText.Size = new Size(776, 100);
            this.txtLessonText.TabIndex = 5;
            this.txtLessonText.TabStop = false;
            // 
            // lblFinger
            // 
            this.lblFinger.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFinger.ForeColor = Color.MediumBlue;
            this.lblFinger.Location = new Point(12, 182);
            this.lblFinger.Name = "lblFinger";
            this.lblFinger.Size = new Size(776, 28);
            this.lblFinger.TabIndex = 6;
            // 
            // txtTyping
            // 
            this.txtTyping.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTyping.Location = new Point(12, 215);
            this.txtTyping.Multiline = true;
            this.txtTyping.Name = "txtTyping";
            this.txtTyping.ReadOnly = true;
            this.txtTyping.Size = new Size(776, 100);
            this.txtTyping.TabIndex = 7;
            this.txtTyping.TextChanged += new EventHandler(this.txtTyping_TextChanged);
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResults.BackgroundColor = Color.White;
            this.dgvResults.Location = new Point(12, 325);
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            this.dgvResults.Size = new Size(776, 263);
            this.dgvResults.TabIndex = 8;
            // 
            // tmrExam
            // 
            this.tmrExam.Interval = 1000;
            this.tmrExam.Tick += new EventHandler(this.tmrExam_Tick);
            // 
            // frmMainEnglishLayout
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSalmon;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.lblLoggedInUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbLessons);
            this.Controls.Add(this.lblTimeLeft);
            this.Controls.Add(this.lblMistakes);
            this.Controls.Add(this.txtLessonText);
            this.Controls.Add(this.lblFinger);
            this.Controls.Add(this.txtTyping);
            this.Controls.Add(this.dgvResults);
            this.Name = "frmMainEnglishLayout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "English Typing";
            this.FormClosed += new FormClosedEventHandler(this.frmMainEnglishLayout_FormClosed);
            this.Load += new EventHandler(this.frmMainEnglishLayout_Load);
            ((ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IContainer components = null;
        private Label lblLoggedInUser;
        private Label label1;
        protected ComboBox cmbLessons;
        private Label lblTimeLeft;
        private Label lblMistakes;
        protected TextBox txtLessonText;
        protected Label lblFinger;
        protected TextBox txtTyping;
        protected DataGridView dgvResults;
        private Timer tmrExam;
    }
}
