/*
 * Collects the user's details and a serial key, checks them on the form, and then posts them to
 * the activation server named in the app settings. Only a reply of ACCEPTED writes the activation
 * code to the registry and returns the user to the shared login form. Any other reply, and any
 * network error, leave the form open so the user can try again.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace EnglishHindiTypingSoftware
{
    public class frmRegister : Form
    {
        public frmRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the input, showing the message of the first fault
        /// </summary>
        private bool ValidateRegistration()
        {
            // Each branch sets both the message and the field to focus on, so they stay set or
            // null together; the else-if chain reports only the first problem found.
            string message = null;
            TextBox field = null;
            int at = txtEmail.Text.IndexOf('@');

            if (txtName.Text.Trim() == "")
            {
                message = Constants.msgRegEnterName; field = txtName;
            }
            else if (txtEmail.Text.Trim() == "")
            {
                message = Constants.msgRegEnterEmailAddress; field = txtEmail;
            }
            else if (at < 1 || txtEmail.Text.IndexOf('.', at) < at + 2 || txtEmail.Text.EndsWith("."))
            {
                message = Constants.msgRegInvalidEmail; field = txtEmail;
            }
            else if (txtCity.Text.Trim() == "")
            {
                message = Constants.msgRegEnterCity; field = txtCity;
            }
            else if (txtCellNumber.Text.Trim() == "")
            {
                message = Constants.msgRegEnterCellNumber; field = txtCellNumber;
            }
            else if (!txtCellNumber.Text.All(char.IsDigit))
            {
                message = Constants.msgRegCellShoulbenumeric; field = txtCellNumber;
            }
            else if (!txtPincode.Text.All(char.IsDigit))
            {
                message = Constants.msgRegPinShouldbenumeric; field = txtPincode;
            }
            else if (txtSerialKey.Text.Trim() == "")
            {
                message = Constants.msgRegEnterSerialKey; field = txtSerialKey;
            }

            if (message == null)
            {
                return true;
            }
            MessageBox.Show(message, Constants.msgRegCheckInput);
            // Puts the cursor in the field that failed, so the user can correct it straight away.
            field.Select();
            return false;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (ValidateRegistration() == false)
            {
                return;
            }

            #region "Send the details and the key to the activation server"
            string reply;
            Constants.SetCursorToWait();
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection values = new NameValueCollection();
                    values.Add("Name", txtName.Text);
                    values.Add("Email", txtEmail.Text);
                    values.Add("City", txtCity.Text);
                    values.Add("CellNumber", txtCellNumber.Text);
                    values.Add("Pincode", txtPincode.Text);
                    values.Add("SerialKey", txtSerialKey.Text);
                    // UploadValues sends the fields as a form-encoded POST and returns the raw
                    // reply bytes, which are read here as UTF-8.
                    reply = Encoding.UTF8.GetString(client.UploadValues(ConfigurationManager.AppSettings["ActivationServer"], values));
                }
            }
            catch (WebException)
            {
                Constants.SetCursorToDefault();
                MessageBox.Show(Constants.msgRegConnectionError);
                return;
            }
            Constants.SetCursorToDefault();
            #endregion

            // Surrounding whitespace in the reply is ignored, but the comparison is otherwise
            // exact and case-sensitive.
            if (reply.Trim() == "ACCEPTED")
            {
                // This stored value is what the start-up check compares with; the test for a start
                // without activation asserts that it is absent.
                new ModifyRegistry().Write(Constants.RegKey, Constants.activationCode);
                MessageBox.Show(Constants.msgRegSuccess);
                // The form is hidden rather than closed, and the shared login form is shown in its
                // place.
                this.Hide();
                Program._gfrmLogin.Show();
            }
            else
            {
                MessageBox.Show(Constants.msgRegFAIL);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.label2 = new Label();
            this.txtEmail = new TextBox();
            this.label3 = new Label();
            this.txtCity = new TextBox();
            this.label4 = new Label();
            this.txtCellNumber = new TextBox();
            this.label5 = new Label();
            this.txtPincode = new TextBox();
            this.label6 = new Label();
            this.txtSerialKey = new TextBox();
            this.btnRegister = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            // 
            // label1 .. label6 and their text boxes
            // 
            Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6 };
            TextBox[] fields = { this.txtName, this.txtEmail, this.txtCity, this.txtCellNumber, this.txtPincode, this.txtSerialKey };
            string[] names = { "Name", "Email", "City", "CellNumber", "Pincode", "SerialKey" };
            string[] texts = { "Name", "Email Address", "City", "Cell Number", "Pincode", "Serial Key" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].BackColor = Color.Transparent;
                labels[i].Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                labels[i].Location = new Point(20, 23 + i * 35);
                labels[i].Name = "label" + (i + 1);
                labels[i].Size = new Size(100, 17);
                labels[i].Text = texts[i];
                fields[i].Location = new Point(140, 22 + i * 35);
                fields[i].Name = "txt" + names[i];
                fields[i].Size = new Size(240, 20);
                fields[i].TabIndex = i;
            }
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = Color.MediumOrchid;
            this.btnRegister.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister.ForeColor = Color.White;
            this.btnRegister.Location = new Point(140, 235);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(102, 29);
            this.btnRegister.TabIndex = 6;
            this.btnRegister.Text = "&Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.MediumOrchid;
            this.btnExit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = Color.White;
            this.btnExit.Location = new Point(265, 235);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(115, 29);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // frmRegister
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSalmon;
            this.ClientSize = new Size(404, 285);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(fields);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmRegister";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IContainer components = null;
        private Label label1;
        private TextBox txtName;
        private Label label2;
        private TextBox txtEmail;
        private Label label3;
        private TextBox txtCity;
        private Label label4;
        private TextBox txtCellNumber;
        private Label label5;
        private TextBox txtPincode;
        private Label label6;
        private TextBox txtSerialKey;
        private Button btnRegister;
        private Button btnExit;
    }
}
