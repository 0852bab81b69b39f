/*
 * Tests for the registration form, all built through ShowRegister, which puts a new login form in
 * Program._gfrmLogin and then fills the six text boxes. One test starts a local activation stub
 * with python3 and waits for its first line of output. It then checks that a refused key gives the
 * failure message, leaves the registry value unequal to Constants.activationCode and keeps the
 * form open. A theory checks that each empty or malformed field gives its own message.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace EnglishHindiTypingSoftware.Tests
{
    public class RegisterTests : FormTest
    {
        private static frmRegister ShowRegister(string name, string email, string city, string cellNumber, string pincode, string serialKey)
        {
            // A new login form is stored here on every call, so no test reuses one left by an
            // earlier test.
            Program._gfrmLogin = new frmLogin();
            frmRegister register = new frmRegister();
            register.Show();
            Enter(register, "txtName", name);
            Enter(register, "txtEmail", email);
            Enter(register, "txtCity", city);
            Enter(register, "txtCellNumber", cellNumber);
            Enter(register, "txtPincode", pincode);
            Enter(register, "txtSerialKey", serialKey);
            return register;
        }

        [Fact]
        public void RefusedKeyShowsFailureAndLeavesNoActivation()
        {
            // Walks up from the test binary folder until a parent holds a "stubs" folder; at the
            // filesystem root GetDirectoryName returns null and Path.Combine throws instead of
            // looping.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", Path.Combine(root, "stubs", "activation_server.py")) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process server = Process.Start(start))
            {
                // Blocks until the script prints its first line, so the button is not clicked
                // before the stub is running; the line itself is discarded.
                server.StandardOutput.ReadLine();
                try
                {
                    frmRegister register = ShowRegister("Asha Patil", "asha@example.in", "Pune", "9876543210", "411001", "KEY-1234-5678");
                    Assert.Equal(Constants.msgRegFAIL, ClickForMessage(register, "btnRegister"));
                    Assert.NotEqual(Constants.activationCode, new ModifyRegistry().Read(Constants.RegKey));
                    Assert.True(register.Visible);
                }
                finally
                {
                    // Runs in finally so the python process ends even when an assertion fails.
                    server.Kill();
                }
            }
        }

        /// <summary>
        /// Each row breaks one field, and the expected message belongs to the first check that
        /// fails: in the last row the empty pincode passes but the empty key fails, so an empty
        /// pincode is accepted while "41 001" is not.
        /// </summary>
        [Theory]
        [InlineData("", "asha@example.in", "Pune", "9876543210", "411001", "KEY", Constants.msgRegEnterName)]
        [InlineData("Asha", "", "Pune", "9876543210", "411001", "KEY", Constants.msgRegEnterEmailAddress)]
        [InlineData("Asha", "asha.example.in", "Pune", "9876543210", "411001", "KEY", Constants.msgRegInvalidEmail)]
        [InlineData("Asha", "asha@example", "Pune", "9876543210", "411001", "KEY", Constants.msgRegInvalidEmail)]
        [InlineData("Asha", "asha@example.in", "", "9876543210", "411001", "KEY", Constants.msgRegEnterCity)]
        [InlineData("Asha", "asha@example.in", "Pune", "", "411001", "KEY", Constants.msgRegEnterCellNumber)]
        [InlineData("Asha", "asha@example.in", "Pune", "98765x", "411001", "KEY", Constants.msgRegCellShoulbenumeric)]
        [InlineData("Asha", "asha@example.in", "Pune", "9876543210", "41 001", "KEY", Constants.msgRegPinShouldbenumeric)]
        [InlineData("Asha", "asha@example.in", "Pune", "9876543210", "", "", Constants.msgRegEnterSerialKey)]
        public void InputIsCheckedBeforeAnythingIsSent(string name, string email, string city, string cellNumber, string pincode, string serialKey, string message)
        {
            frmRegister register = ShowRegister(name, email, city, cellNumber, pincode, serialKey);
            // No stub server runs here, so each message must come from field checks alone.
            Assert.Equal(message, ClickForMessage(register, "btnRegister"));
        }
    }
}
