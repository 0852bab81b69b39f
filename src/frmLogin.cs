/*
 * Runs the login window for admins and students, checks them against an OLE DB database and then
 * opens the English or Hindi typing form. On load it reads the first Admin row. If that row's
 * security answer is empty, a second panel slides over the login panel so the admin can set a
 * security question, an answer and a password; otherwise the normal login panel is shown. The same
 * panel doubles as the forgot-password screen, and the _FirstTimeLoginMode flag tells its Submit
 * handler which job to do. A successful login or reset writes the static Constants fields
 * (IsAdmin, StudentID, LoggedInUserName, TypingMode) before OpenMainForm hides this form.
 */
using EnglishHindiTypingSoftware.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EnglishHindiTypingSoftware
{
    public class frmLogin : Form
    {
        // Declare variables
        ClsConnection conect = new ClsConnection();
        /// <summary>
        /// Every query reuses this one connection, and each handler assigns ConnectionString from
        /// conect.connection() first. OleDbDataAdapter.Fill opens a closed connection and closes it
        /// again, so the connection is never left open between calls.
        /// </summary>
        OleDbConnection con = new OleDbConnection();
        public string flag = "";
        private bool _dragging = false;
        /// <summary>
        /// Where the mouse grabbed panel2, in panel2 coordinates; the drag keeps this point under
        /// the cursor.
        /// </summary>
        private Point _start_point = new Point(0, 0);
        private string _LoginName = "";
        private string _PasswordText = "";
        /// <summary>
        /// Holds the stored password, decrypted if it is non-empty, for comparison with
        /// _PasswordText.
        /// </summary>
        private string _PasswordTextFromDB = "";
        private string _SecurityQuestion = "";
        private string _SecurityAnswer = "";
        /// <summary>
        /// Set by either login-type radio; btnLogin_Click refuses to run until one has been chosen.
        /// </summary>
        private bool LoginTypeSelected = false;
        /// <summary>
        /// Chooses the Submit branch: true saves first-time credentials, false checks the security
        /// answer and resets the password.
        /// </summary>
        private bool _FirstTimeLoginMode = false;

        /// <summary>
        /// The designer client area is 836 wide and holds both 413-wide panels side by side.
        /// Shrinking the form to 413x308 leaves only panel1 visible, with pnlFirstTimeLogin at
        /// x=420 just outside.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
            this.Width = 413;
            this.Height = 308;
            this.StartPosition = FormStartPosition.CenterScreen;
        }


        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            _dragging = true;
            _start_point = new Point(e.X, e.Y);
        }


        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }


        /// <summary>
        /// The form has no border, so this strip is the only way to move it. Example: grabbed at
        /// (50,5), then the mouse moves 10 px right to (60,5); the new location is the old one plus
        /// (10,0), because PointToScreen adds the form's current origin.
        /// </summary>
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Point p = PointToScreen(e.Location);
                this.Location = new Point(p.X - this._start_point.X, p.Y - this._start_point.Y);
            }
        }


        /// <summary>
        /// The admin query takes the first Admin row, with the password at index 2. The student
        /// query matches by login name and reads ID (0), display name (1) and password (3). A
        /// stored non-empty password is decrypted, then compared with the typed text by exact,
        /// case-sensitive string equality. On a match, the secret fields are cleared and the main
        /// form opens. A missing row and a wrong password show the same message.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (LoginTypeSelected == false)
            {
                MessageBox.Show("Please Select Login Type", "Form Validation");
                return;
            }

            _LoginName = txtLogin.Text;
            _PasswordText = txtPassword.Text;
            #region "Admin Login Condition"

            con.ConnectionString = conect.connection();
            string comStr = "";
            if (Constants.IsAdmin == true)
            {
                comStr = "select * from Admin ";
            }
            else
            {
                comStr = "select * from Students where StudentLoginName= ?";
            }
            OleDbCommand com = new OleDbCommand(comStr, con);
            if (Constants.IsAdmin == false)
            {
                // OLE DB binds "?" markers by position, so this parameter's name is ignored and
                // only its order counts.
                com.Parameters.AddWithValue("@StudentLoginName", txtLogin.Text);
            }
            OleDbDataAdapter adp = new OleDbDataAdapter(com);
            DataSet set = new DataSet();
            adp.Fill(set);
            if (set.Tables[0].Rows.Count > 0)
            {
                if (Constants.IsAdmin)
                {
                    Constants.LoggedInUserName = "Admin";
                    _PasswordTextFromDB = set.Tables[0].Rows[0].ItemArray[2].ToString();
                }
                else
                {
                    _PasswordTextFromDB = set.Tables[0].Rows[0].ItemArray[3].ToString();
                    // Convert.ToInt32 throws if the first column does not hold an integer in text
                    // form.
                    Constants.StudentID = (Convert.ToInt32(set.Tables[0].Rows[0].ItemArray[0].ToString()));
                    Constants.LoggedInUserName = set.Tables[0].Rows[0].ItemArray[1].ToString();
                }


                // An empty stored value skips Decrypt and stays empty, so only an empty typed
                // password matches it.
                if (_PasswordTextFromDB != "")
                {
                    _PasswordTextFromDB = CryptorEngine.Decrypt(_PasswordTextFromDB, true);
                }

                if (_PasswordText == _PasswordTextFromDB)
                {
                    BlankFields();
                    this.AcceptButton = btnLogin;
                    OpenMainForm();

                }
                else
                {
                    MessageBox.Show(Constants.EnterCorrectLoginDetails);
                }



            }
            else
            {
                MessageBox.Show(Constants.EnterCorrectLoginDetails);
            }

            #endregion
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Admin login fixes the name to "Admin" and locks the box. It shows the forgot-password
        /// link, which only admins get, and clears StudentID so nothing from an earlier student
        /// login carries over. The keyboard panel is disabled, but the checked layout radio still
        /// decides which form opens.
        /// </summary>
        private void rdbAdminSelected_CheckedChanged(object sender, EventArgs e)
        {
            LoginTypeSelected = true;
            Constants.IsAdmin = true;
            Constants.StudentID = 0;
            txtLogin.Text = "Admin";
            txtLogin.ReadOnly = true;
            lblForgotPassword.Visible = true;
            pnlKeyboardSelection.Enabled = false;
            txtPassword.Text = "";

            txtPassword.Focus();
        }

        private void rdbStudentSelected_CheckedChanged(object sender, EventArgs e)
        {
            LoginTypeSelected = true;
            pnlKeyboardSelection.Enabled = true;
            Constants.IsAdmin = false;
            // Clears only the "Admin" filler placed by the admin radio, so a student name typed
            // earlier survives the switch.
            if (txtLogin.Text == "Admin")
            {
                txtLogin.Text = "";
            }
            txtPassword.Text = "";
            lblForgotPassword.Visible = false;
            txtLogin.ReadOnly = false;

            txtLogin.Focus();
        }

        /// <summary>
        /// Reads the first Admin row and caches its question (column 3) and answer (column 4). An
        /// empty answer means no credentials have been set yet, so it returns true. When there is
        /// no Admin row at all, it shows an error and still returns true, so the set-up panel
        /// appears.
        /// </summary>
        private bool IsFirstTimeLogin()
        {
            con.ConnectionString = conect.connection();
            string comStr = "";
            comStr = "select * from Admin ";

            OleDbCommand com = new OleDbCommand(comStr, con);
            OleDbDataAdapter adp = new OleDbDataAdapter(com);
            DataSet set = new DataSet();
            adp.Fill(set);
            if (set.Tables[0].Rows.Count > 0)
            {

                _SecurityQuestion = set.Tables[0].Rows[0].ItemArray[3].ToString();
                _SecurityAnswer = set.Tables[0].Rows[0].ItemArray[4].ToString();
                if (_SecurityAnswer == "")
                {
                    _FirstTimeLoginMode = true;
                    return true;
                }
                else
                {
                    _FirstTimeLoginMode = false;
                    return false;
                }
            }
            else
            {
                MessageBox.Show("There is system error, try again if problem persists then contact software vendor");
                _FirstTimeLoginMode = true;
                return true;
            }
        }

        /// <summary>
        /// Switches between screens by moving pnlFirstTimeLogin. At pA (0,0) it covers panel1,
        /// because it sits above panel1 in z-order. At pB (420,0) it lies beyond the 413-px visible
        /// width. Each state also resets the tab order and the AcceptButton, so Enter triggers the
        /// button that belongs to the visible panel.
        /// </summary>
        private void LoginFormState(int mode)
        {
            Point pA = new Point(0, 0);
            Point pB = new Point(420, 0);

            switch (mode)
            {
                case Constants.ShowFirstTimeLoginForm:
                    {
                        #region "First Time Login Form State"
                        pnlFirstTimeLogin.Location = pA;
                        // Hiding Back keeps the admin on the set-up panel until credentials are
                        // saved.
                        lblBack.Visible = false;
                        this.AcceptButton = btnRSTLogin;

                        // The list is rebuilt and index 0 is selected, so SelectedIndex is never
                        // -1 when btnRSTLogin_Click reads the chosen question.
                        cmbSecurityQuestion.Items.Clear();
                        cmbSecurityQuestion.Items.Add("What is your first pet's name?");
                        cmbSecurityQuestion.Items.Add("What was your childhood nickname");
                        cmbSecurityQuestion.Items.Add("What is the name of your favorite childhood friend?");
                        cmbSecurityQuestion.Items.Add("What school did you attend for 4th grade?");
                        cmbSecurityQuestion.Items.Add("In what city or town was your first job?");
                        cmbSecurityQuestion.Items.Add("What is the name of your favorite school teacher?");
                        cmbSecurityQuestion.SelectedIndex = 0;

                        cmbSecurityQuestion.TabIndex = 0;
                        txtSecurityAnswer.TabIndex = 1;
                        txtFirstTimePassword.TabIndex = 2;
                        txtConfirmPassword.TabIndex = 3;
                        btnRSTLogin.TabIndex = 4;
                        btnRSTExit.TabIndex = 5;

                        this.Refresh();
                        break;
                        #endregion
                    }

                case Constants.ShowLoginForm:
                    {
                        #region "Second Time Login Form State"
                        pnlFirstTimeLogin.Location = pB;

                        txtLogin.TabIndex = 0;
                        txtPassword.TabIndex = 1;
                        btnLogin.TabIndex = 3;
                        btnExit.TabIndex = 4;
                        lblForgotPassword.TabIndex = 5;
                        this.Refresh();
                        this.AcceptButton = btnLogin;
                        this.Refresh();
                        break;
                        #endregion
                    }

                case Constants.ShowForgetPasswordForm:
                    {
                        #region "Forgot Password Form State"
                        // Both question controls share TabIndex 0 and the same position;
                        // lblForgotPassword_Click shows only the text box here.
                        txtSecurityQuestion.TabIndex = 0;
                        cmbSecurityQuestion.TabIndex = 0;
                        txtSecurityAnswer.TabIndex = 1;
                        txtFirstTimePassword.TabIndex = 2;
                        txtConfirmPassword.TabIndex = 3;
                        btnRSTLogin.TabIndex = 4;
                        btnRSTExit.TabIndex = 5;

                        this.Refresh();
                        this.AcceptButton = btnRSTLogin;
                        pnlFirstTimeLogin.Location = pA;

                        lblBack.Visible = true;
                        break;
                        #endregion
                    }
            }
        }

        /// <summary>
        /// IsFirstTimeLogin also fills _FirstTimeLoginMode, which later steers btnRSTLogin_Click.
        /// The final Select leaves the focus in the login-name box.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            this.Width = 413;
            this.Height = 308;

            if (IsFirstTimeLogin())
            {
                LoginFormState(Constants.ShowFirstTimeLoginForm);
            }
            else
            {
                LoginFormState(Constants.ShowLoginForm);
                rdbStudentSelected.Select();
                txtLogin.Select();
            }
        }

        /// <summary>
        /// Only acts in admin mode. It shows the reset panel, then replaces the question combo with
        /// a read-only box holding the stored question. _FirstTimeLoginMode is still false from
        /// load, so Submit runs the reset branch.
        /// </summary>
        private void lblForgotPassword_Click(object sender, EventArgs e)
        {
            if (Constants.IsAdmin == true)
            {
                LoginFormState(Constants.ShowForgetPasswordForm);

                con.ConnectionString = conect.connection();
                string comStr = "";
                comStr = "select * from Admin ";

                OleDbCommand com = new OleDbCommand(comStr, con);
                OleDbDataAdapter adp = new OleDbDataAdapter(com);
                DataSet set = new DataSet();
                adp.Fill(set);
                if (set.Tables[0].Rows.Count > 0)
                {

                    _SecurityQuestion = set.Tables[0].Rows[0].ItemArray[3].ToString();
                    _SecurityAnswer = set.Tables[0].Rows[0].ItemArray[4].ToString();
                    if (_SecurityQuestion == "")
                    {
                        MessageBox.Show("There is system error, try again if problem persists then contact software vendor");
                    }
                    else
                    {
                        txtSecurityQuestion.Visible = true;
                        cmbSecurityQuestion.Visible = false;
                        txtSecurityQuestion.Text = _SecurityQuestion;
                    }
                }
                else
                {
                    MessageBox.Show("There is system error, try again if problem persists then contact software vendor");
                }
            }
        }

        private void rdbEnglish_CheckedChanged(object sender, EventArgs e)
        {
            Constants.TypingMode = Constants.ModeEnglishTyping;
        }

        private void rdbHindi_CheckedChanged(object sender, EventArgs e)
        {
            Constants.TypingMode = Constants.ModeHindiTyping;
        }

        private void btnRSTExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both Exit buttons close this form and end up here.
        /// </summary>
        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit closes this form again: under Mono that would call it without end
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            LoginFormState(Constants.ShowLoginForm);
        }

        /// <summary>
        /// Shared by the first-time and reset branches. Each failing check moves the focus to the
        /// box at fault. Only an exactly empty answer is rejected, so whitespace passes. An empty
        /// confirm box with a filled password fails through the mismatch check, for example "abc"
        /// against "".
        /// </summary>
        private bool ValidateFirstTimeLogin()
        {
            if (txtSecurityAnswer.Text == "")
            {
                MessageBox.Show("Please Enter Security Answer");
                txtSecurityAnswer.Select();
                return false;
            }

            if (txtFirstTimePassword.TextLength == 0)
            {
                MessageBox.Show("Please Enter Password");
                txtFirstTimePassword.Select();
                return false;
            }

            if (txtFirstTimePassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("Password does not match with Confirm Password");
                txtConfirmPassword.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears every password and answer box before the form is hidden. The login name is kept.
        /// </summary>
        private void BlankFields()
        {
            txtFirstTimePassword.Text = "";
            txtConfirmPassword.Text = "";
            txtPassword.Text = "";
            txtSecurityAnswer.Text = "";
            txtSecurityQuestion.Text = "";
        }

        /// <summary>
        /// Resets to the login panel first, so the form looks right if it is shown again.
        /// TypingMode is set here because rdbEnglish gets Checked=true before its CheckedChanged
        /// handler is attached, so that handler never runs for the default choice. The form is
        /// hidden, not closed, since closing it would trigger Application.Exit in
        /// frmLogin_FormClosing.
        /// </summary>
        private void OpenMainForm()
        {
            #region "Open Main Form"
            LoginFormState(Constants.ShowLoginForm);

            if (rdbEnglish.Checked == true)
            {
                Constants.TypingMode = Constants.ModeEnglishTyping;
                frmMainEnglishLayout objfrmMainEnglishLayout = new frmMainEnglishLayout();

                objfrmMainEnglishLayout.Show();
            }
            else if (rdbHindi.Checked == true)
            {
                Constants.TypingMode = Constants.ModeHindiTyping;
                frmMainHindiLayout objfrmMainHindiLayout = new frmMainHindiLayout();

                objfrmMainHindiLayout.Show();
            }

            this.Hide();
            #endregion
        }

        /// <summary>
        /// First-time mode writes the chosen question with the encrypted answer and password into
        /// the Admin table, then logs in as admin. Reset mode looks for an Admin row whose stored
        /// answer equals the encryption of the typed one. That only matches if Encrypt returns the
        /// same text for the same input as when the answer was saved. If a row matches, only the
        /// password is rewritten. Both updates run through Fill, which executes the command without
        /// returning a table.
        /// </summary>
        private void btnRSTLogin_Click(object sender, EventArgs e)
        {
            #region "First Time mode submit"
            if (_FirstTimeLoginMode == true)
            {
                #region "First Time Mode, so it will create final login details"
                if (ValidateFirstTimeLogin() == true)
                {
                    con.ConnectionString = conect.connection();
                    string comStr = "";
                    string SQuestion = cmbSecurityQuestion.Items[cmbSecurityQuestion.SelectedIndex].ToString();
                    // The values must be added in the same order as the three "?" markers.
                    comStr = "update admin set SecurityQuestion= ?, SecurityAnswer= ?, AdminPassword= ?";
                    OleDbCommand com = new OleDbCommand(comStr, con);
                    com.Parameters.AddWithValue("@SecurityQuestion", SQuestion);
                    com.Parameters.AddWithValue("@SecurityAnswer", CryptorEngine.Encrypt(txtSecurityAnswer.Text, true));
                    com.Parameters.AddWithValue("@AdminPassword", CryptorEngine.Encrypt(txtFirstTimePassword.Text, true));
                    OleDbDataAdapter adp = new OleDbDataAdapter(com);
                    DataSet set = new DataSet();
                    adp.Fill(set);
                    _FirstTimeLoginMode = false;

                    BlankFields();
                    this.AcceptButton = btnLogin;
                    Constants.IsAdmin = true;
                    Constants.LoggedInUserName = "Admin";
                    OpenMainForm();
                }
                #endregion
            }

            #endregion

            else
            {
                #region "Forgot Password Mode, so it will create new password"

                if (ValidateFirstTimeLogin() == true)
                {
                    string comStr = "";
                    comStr = "select * from Admin where SecurityAnswer = ?";
                    // con already holds a connection string, set by IsFirstTimeLogin at load and
                    // again by lblForgotPassword_Click before this panel can show.
                    OleDbCommand com = new OleDbCommand(comStr, con);
                    com.Parameters.AddWithValue("@SecurityAnswer", CryptorEngine.Encrypt(txtSecurityAnswer.Text, true));
                    OleDbDataAdapter adp = new OleDbDataAdapter(com);
                    DataSet set = new DataSet();

                    adp.Fill(set);
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        #region "Entered Security answer found in database, so now update password"

                        string comStr2 = "";
                        con.ConnectionString = conect.connection();

                        comStr2 = "update admin set AdminPassword= ?";
                        OleDbCommand com2 = new OleDbCommand(comStr2, con);
                        com2.Parameters.AddWithValue("@AdminPassword", CryptorEngine.Encrypt(txtFirstTimePassword.Text, true));
                        OleDbDataAdapter adp2 = new OleDbDataAdapter(com2);
                        DataSet set2 = new DataSet();
                        adp2.Fill(set2);

                        pnlFirstTimeLogin.Location = new Point(420, 0);

                        BlankFields();
                        this.AcceptButton = btnLogin;
                        Constants.IsAdmin = true;
                        Constants.LoggedInUserName = "Admin";
                        OpenMainForm();
                        #endregion
                }
                else
                {
                    MessageBox.Show("Security Answer is not correct, try again");
                }
                }
                #endregion
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds both panels and the drag strip. Controls added earlier sit higher in z-order, so
        /// panel2 stays above everything and pnlFirstTimeLogin covers panel1 when it is moved to
        /// (0,0).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLogin));
            this.fontDialog1 = new FontDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel2 = new Panel();
            this.btnExit = new Button();
            this.btnLogin = new Button();
            this.txtLogin = new TextBox();
            this.txtPassword = new TextBox();
            this.label9 = new Label();
            this.grpLoginType = new Panel();
            this.rdbStudentSelected = new RadioButton();
            this.rdbAdminSelected = new RadioButton();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label4 = new Label();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.lblForgotPassword = new Label();
            this.pictureBox1 = new PictureBox();
            this.pnlKeyboardSelection = new Panel();
            this.rdbHindi = new RadioButton();
            this.rdbEnglish = new RadioButton();
            this.pnlFirstTimeLogin = new Panel();
            this.lblBack = new Label();
            this.btnRSTExit = new Button();
            this.cmbSecurityQuestion = new ComboBox();
            this.txtSecurityQuestion = new TextBox();
            this.label10 = new Label();
            this.txtSecurityAnswer = new TextBox();
            this.label8 = new Label();
            this.btnRSTLogin = new Button();
            this.label7 = new Label();
            this.txtConfirmPassword = new TextBox();
            this.label6 = new Label();
            this.txtFirstTimePassword = new TextBox();
            this.label5 = new Label();
            this.panel3 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.grpLoginType.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlKeyboardSelection.SuspendLayout();
            this.pnlFirstTimeLogin.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // fontDialog1
            // 
            this.fontDialog1.Color = SystemColors.ControlText;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(192, 192, 255);
            this.panel2.Cursor = Cursors.Default;
            this.panel2.Location = new Point(0, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(413, 13);
            this.panel2.TabIndex = 6;
            this.panel2.MouseDown += new MouseEventHandler(this.panel2_MouseDown);
            this.panel2.MouseMove += new MouseEventHandler(this.panel2_MouseMove);
            this.panel2.MouseUp += new MouseEventHandler(this.panel2_MouseUp);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.MediumOrchid;
            this.btnExit.FlatAppearance.BorderColor = Color.FromArgb(255, 192, 192);
            this.btnExit.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 224, 192);
            this.btnExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
            this.btnExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnExit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = Color.White;
            this.btnExit.Location = new Point(200, 261);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(115, 29);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = Color.MediumOrchid;
            this.btnLogin.FlatAppearance.BorderColor = Color.FromArgb(255, 192, 192);
            this.btnLogin.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 224, 192);
            this.btnLogin.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
            this.btnLogin.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnLogin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ForeColor = Color.White;
            this.btnLogin.Location = new Point(83, 261);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(102, 29);
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Text = "&Login";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new Point(215, 109);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new Size(143, 20);
            this.txtLogin.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(215, 158);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(143, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(212, 85);
            this.label9.Name = "label9";
            this.label9.Size = new Size(88, 18);
            this.label9.TabIndex = 9;
            this.label9.Text = "Login Name";
            // 
            // grpLoginType
            // 
            this.grpLoginType.BackColor = Color.Transparent;
            this.grpLoginType.Controls.Add(this.rdbStudentSelected);
            this.grpLoginType.Controls.Add(this.rdbAdminSelected);
            this.grpLoginType.Location = new Point(16, 109);
            this.grpLoginType.Name = "grpLoginType";
            this.grpLoginType.Size = new Size(150, 69);
            this.grpLoginType.TabIndex = 10;
            // 
            // rdbStudentSelected
            // 
            this.rdbStudentSelected.AutoSize = true;
            this.rdbStudentSelected.BackColor = Color.Transparent;
            this.rdbStudentSelected.BackgroundImageLayout = ImageLayout.Stretch;
            this.rdbStudentSelected.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbStudentSelected.Location = new Point(6, 32);
            this.rdbStudentSelected.Name = "rdbStudentSelected";
            this.rdbStudentSelected.Size = new Size(127, 24);
            this.rdbStudentSelected.TabIndex = 8;
            this.rdbStudentSelected.Text = "&Student Login";
            this.rdbStudentSelected.UseVisualStyleBackColor = false;
            this.rdbStudentSelected.CheckedChanged += new EventHandler(this.rdbStudentSelected_CheckedChanged);
            // 
            // rdbAdminSelected
            // 
            this.rdbAdminSelected.AutoSize = true;
            this.rdbAdminSelected.BackColor = Color.Transparent;
            this.rdbAdminSelected.BackgroundImageLayout = ImageLayout.Stretch;
            this.rdbAdminSelected.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbAdminSelected.Location = new Point(6, 2);
            this.rdbAdminSelected.Name = "rdbAdminSelected";
            this.rdbAdminSelected.Size = new Size(115, 24);
            this.rdbAdminSelected.TabIndex = 7;
            this.rdbAdminSelected.Text = "&Admin Login";
            this.rdbAdminSelected.UseVisualStyleBackColor = false;
            this.rdbAdminSelected.CheckedChanged += new EventHandler(this.rdbAdminSelected_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(21, 85);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "Login Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(212, 137);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "Password";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(159, 201);
            this.label4.Name = "label4";
            this.label4.Size = new Size(186, 18);
            this.label4.TabIndex = 16;
            this.label4.Text = "Select Keyboard Layout";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = Resources.Main_BG_Image;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblForgotPassword);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Controls.Add(this.txtLogin);
            this.panel1.Controls.Add(this.grpLoginType);
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.pnlKeyboardSelection);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(413, 308);
            this.panel1.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(21, 205);
            this.label3.Name = "label3";
            this.label3.Size = new Size(231, 18);
            this.label3.TabIndex = 15;
            this.label3.Text = "Keyboard Language Selection";
            // 
            // lblForgotPassword
            // 
            this.lblForgotPassword.AutoSize = true;
            this.lblForgotPassword.BackColor = Color.Transparent;
            this.lblForgotPassword.Cursor = Cursors.Hand;
            this.lblForgotPassword.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblForgotPassword.ForeColor = Color.MediumBlue;
            this.lblForgotPassword.Location = new Point(214, 185);
            this.lblForgotPassword.Name = "lblForgotPassword";
            this.lblForgotPassword.Size = new Size(143, 17);
            this.lblForgotPassword.TabIndex = 4;
            this.lblForgotPassword.Text = "Forgot Password ?";
            this.lblForgotPassword.Visible = false;
            this.lblForgotPassword.Click += new EventHandler(this.lblForgotPassword_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.FromArgb(64, 0, 64);
            this.pictureBox1.BackgroundImage = Resources.Header;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox1.Location = new Point(0, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(413, 64);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // pnlKeyboardSelection
            // 
            this.pnlKeyboardSelection.BackColor = Color.Transparent;
            this.pnlKeyboardSelection.Controls.Add(this.rdbHindi);
            this.pnlKeyboardSelection.Controls.Add(this.rdbEnglish);
            this.pnlKeyboardSelection.Location = new Point(19, 228);
            this.pnlKeyboardSelection.Name = "pnlKeyboardSelection";
            this.pnlKeyboardSelection.Size = new Size(188, 31);
            this.pnlKeyboardSelection.TabIndex = 11;
            // 
            // rdbHindi
            // 
            this.rdbHindi.AutoSize = true;
            this.rdbHindi.BackColor = Color.Transparent;
            this.rdbHindi.BackgroundImageLayout = ImageLayout.Stretch;
            this.rdbHindi.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbHindi.Location = new Point(101, 3);
            this.rdbHindi.Name = "rdbHindi";
            this.rdbHindi.Size = new Size(57, 20);
            this.rdbHindi.TabIndex = 4;
            this.rdbHindi.Text = "&Hindi";
            this.rdbHindi.UseVisualStyleBackColor = false;
            this.rdbHindi.CheckedChanged += new EventHandler(this.rdbHindi_CheckedChanged);
            // 
            // rdbEnglish
            // 
            this.rdbEnglish.AutoSize = true;
            this.rdbEnglish.BackColor = Color.Transparent;
            this.rdbEnglish.BackgroundImageLayout = ImageLayout.Stretch;
            this.rdbEnglish.Checked = true;
            this.rdbEnglish.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbEnglish.Location = new Point(4, 3);
            this.rdbEnglish.Name = "rdbEnglish";
            this.rdbEnglish.Size = new Size(70, 20);
            this.rdbEnglish.TabIndex = 3;
            this.rdbEnglish.TabStop = true;
            this.rdbEnglish.Text = "&English";
            this.rdbEnglish.UseVisualStyleBackColor = false;
            this.rdbEnglish.CheckedChanged += new EventHandler(this.rdbEnglish_CheckedChanged);
            // 
            // pnlFirstTimeLogin
            // 
            this.pnlFirstTimeLogin.BackColor = Color.Transparent;
            this.pnlFirstTimeLogin.BackgroundImage = Resources.Main_BG_Image;
            this.pnlFirstTimeLogin.Controls.Add(this.lblBack);
            this.pnlFirstTimeLogin.Controls.Add(this.btnRSTExit);
            this.pnlFirstTimeLogin.Controls.Add(this.cmbSecurityQuestion);
            this.pnlFirstTimeLogin.Controls.Add(this.txtSecurityQuestion);
            this.pnlFirstTimeLogin.Controls.Add(this.label10);
            this.pnlFirstTimeLogin.Controls.Add(this.txtSecurityAnswer);
            this.pnlFirstTimeLogin.Controls.Add(this.label8);
            this.pnlFirstTimeLogin.Controls.Add(this.btnRSTLogin);
            this.pnlFirstTimeLogin.Controls.Add(this.label7);
            this.pnlFirstTimeLogin.Controls.Add(this.txtConfirmPassword);
            this.pnlFirstTimeLogin.Controls.Add(this.label6);
            this.pnlFirstTimeLogin.Controls.Add(this.txtFirstTimePassword);
            this.pnlFirstTimeLogin.Controls.Add(this.label5);
            this.pnlFirstTimeLogin.Controls.Add(this.panel3);
            this.pnlFirstTimeLogin.Controls.Add(this.pictureBox2);
            this.pnlFirstTimeLogin.Location = new Point(420, 0);
            this.pnlFirstTimeLogin.Name = "pnlFirstTimeLogin";
            this.pnlFirstTimeLogin.Size = new Size(413, 308);
            this.pnlFirstTimeLogin.TabIndex = 19;
            // 
            // lblBack
            // 
            this.lblBack.AutoSize = true;
            this.lblBack.BackColor = Color.Transparent;
            this.lblBack.Cursor = Cursors.Hand;
            this.lblBack.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblBack.ForeColor = Color.MediumBlue;
            this.lblBack.Location = new Point(11, 273);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new Size(43, 17);
            this.lblBack.TabIndex = 15;
            this.lblBack.Text = "Back";
            this.lblBack.Click += new EventHandler(this.lblBack_Click);
            // 
            // btnRSTExit
            // 
            this.btnRSTExit.BackColor = Color.MediumOrchid;
            this.btnRSTExit.FlatAppearance.BorderColor = Color.FromArgb(255, 192, 192);
            this.btnRSTExit.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 224, 192);
            this.btnRSTExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
            this.btnRSTExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnRSTExit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRSTExit.ForeColor = Color.White;
            this.btnRSTExit.Location = new Point(219, 261);
            this.btnRSTExit.Name = "btnRSTExit";
            this.btnRSTExit.Size = new Size(115, 29);
            this.btnRSTExit.TabIndex = 14;
            this.btnRSTExit.Text = "E&xit";
            this.btnRSTExit.UseVisualStyleBackColor = false;
            this.btnRSTExit.Click += new EventHandler(this.btnRSTExit_Click);
            // 
            // cmbSecurityQuestion
            // 
            this.cmbSecurityQuestion.BackColor = Color.White;
            this.cmbSecurityQuestion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSecurityQuestion.FlatStyle = FlatStyle.Flat;
            this.cmbSecurityQuestion.FormattingEnabled = true;
            this.cmbSecurityQuestion.Location = new Point(142, 121);
            this.cmbSecurityQuestion.Name = "cmbSecurityQuestion";
            this.cmbSecurityQuestion.Size = new Size(262, 21);
            this.cmbSecurityQuestion.TabIndex = 9;
            // 
            // txtSecurityQuestion
            // 
            this.txtSecurityQuestion.Location = new Point(142, 121);
            this.txtSecurityQuestion.Name = "txtSecurityQuestion";
            this.txtSecurityQuestion.ReadOnly = true;
            this.txtSecurityQuestion.Size = new Size(262, 20);
            this.txtSecurityQuestion.TabIndex = 31;
            this.txtSecurityQuestion.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(23, 156);
            this.label10.Name = "label10";
            this.label10.Size = new Size(109, 17);
            this.label10.TabIndex = 30;
            this.label10.Text = "Security Answer";
            // 
            // txtSecurityAnswer
            // 
            this.txtSecurityAnswer.Location = new Point(142, 155);
            this.txtSecurityAnswer.Name = "txtSecurityAnswer";
            this.txtSecurityAnswer.Size = new Size(262, 20);
            this.txtSecurityAnswer.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(12, 122);
            this.label8.Name = "label8";
            this.label8.Size = new Size(120, 17);
            this.label8.TabIndex = 29;
            this.label8.Text = "Security Question";
            // 
            // btnRSTLogin
            // 
            this.btnRSTLogin.BackColor = Color.MediumOrchid;
            this.btnRSTLogin.FlatAppearance.BorderColor = Color.FromArgb(255, 192, 192);
            this.btnRSTLogin.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 224, 192);
            this.btnRSTLogin.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
            this.btnRSTLogin.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnRSTLogin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRSTLogin.ForeColor = Color.White;
            this.btnRSTLogin.Location = new Point(92, 261);
            this.btnRSTLogin.Name = "btnRSTLogin";
            this.btnRSTLogin.Size = new Size(102, 29);
            this.btnRSTLogin.TabIndex = 13;
            this.btnRSTLogin.Text = "&Submit";
            this.btnRSTLogin.UseVisualStyleBackColor = false;
            this.btnRSTLogin.Click += new EventHandler(this.btnRSTLogin_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(11, 219);
            this.label7.Name = "label7";
            this.label7.Size = new Size(121, 17);
            this.label7.TabIndex = 23;
            this.label7.Text = "Confirm Password";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new Point(142, 218);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new Size(262, 20);
            this.txtConfirmPassword.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(63, 188);
            this.label6.Name = "label6";
            this.label6.Size = new Size(69, 17);
            this.label6.TabIndex = 21;
            this.label6.Text = "Password";
            // 
            // txtFirstTimePassword
            // 
            this.txtFirstTimePassword.Location = new Point(142, 187);
            this.txtFirstTimePassword.Name = "txtFirstTimePassword";
            this.txtFirstTimePassword.PasswordChar = '*';
            this.txtFirstTimePassword.Size = new Size(262, 20);
            this.txtFirstTimePassword.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(28, 80);
            this.label5.Name = "label5";
            this.label5.Size = new Size(341, 18);
            this.label5.TabIndex = 20;
            this.label5.Text = "-  Make sure that you are an Administrator  -";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(192, 192, 255);
            this.panel3.Cursor = Cursors.Default;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(413, 13);
            this.panel3.TabIndex = 7;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.FromArgb(64, 0, 64);
            this.pictureBox2.BackgroundImage = Resources.Header;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox2.Location = new Point(0, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(413, 64);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSalmon;
            this.ClientSize = new Size(836, 308);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlFirstTimeLogin);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogin";
            this.Text = "My Marathi Typing Software - Main Form";
            this.FormClosing += new FormClosingEventHandler(this.frmLogin_FormClosing);
            this.Load += new EventHandler(this.frmLogin_Load);
            this.grpLoginType.ResumeLayout(false);
            this.grpLoginType.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlKeyboardSelection.ResumeLayout(false);
            this.pnlKeyboardSelection.PerformLayout();
            this.pnlFirstTimeLogin.ResumeLayout(false);
            this.pnlFirstTimeLogin.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IContainer components = null;
        private FontDialog fontDialog1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// The thin strip at the top used to drag the borderless window.
        /// </summary>
        private Panel panel2;
        private Button btnExit;
        private Button btnLogin;
        private TextBox txtLogin;
        private TextBox txtPassword;
        private Label label9;
        private Panel grpLoginType;
        private RadioButton rdbStudentSelected;
        private RadioButton rdbAdminSelected;
        private Label label1;
        private Label label2;
        private Label label4;
        private Panel panel1;
        private Label lblForgotPassword;
        private Panel pnlFirstTimeLogin;
        /// <summary>
        /// Occupies the same spot as cmbSecurityQuestion; the reset screen shows this box and the
        /// set-up screen shows the combo.
        /// </summary>
        private TextBox txtSecurityQuestion;
        private Label label10;
        private TextBox txtSecurityAnswer;
        private Label label8;
        private ComboBox cmbSecurityQuestion;
        private Button btnRSTLogin;
        private Label label7;
        private TextBox txtConfirmPassword;
        private Label label6;
        private TextBox txtFirstTimePassword;
        private Label label5;
        private Panel panel3;
        private PictureBox pictureBox2;
        private Button btnRSTExit;
        private Label lblBack;
        private PictureBox pictureBox1;
        /// <summary>
        /// Disabled for admin login, but its radios still choose the form that OpenMainForm opens.
        /// </summary>
        private Panel pnlKeyboardSelection;
        private RadioButton rdbHindi;
        private RadioButton rdbEnglish;
        private Label label3;
    }
}
