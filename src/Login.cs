/*
 * Builds a small fixed dialog in code that asks for the service password and records the outcome
 * in Module1.LoginSuccess, which the caller reads after the dialog closes. OK checks the text and
 * always closes the dialog. Cancel or Escape closes it without touching LoginSuccess.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDP1000
{
    /// <summary>
    /// Service login: the right password sets Module1.LoginSuccess, anything else leaves it 0.
    /// </summary>
    public class Login : Form
    {
        private const string ServicePassword = "idp1000service";

        private Label PasswordLabel;
        private TextBox PasswordTextBox;
        private Button OKButton;
        private Button CancelLoginButton;

        public Login()
        {
            PasswordLabel = new Label();
            PasswordTextBox = new TextBox();
            OKButton = new Button();
            CancelLoginButton = new Button();

            PasswordLabel.Location = new Point(12, 15);
            PasswordLabel.Size = new Size(260, 20);
            PasswordLabel.Text = "Service password / Service-Passwort:";

            PasswordTextBox.Location = new Point(12, 40);
            PasswordTextBox.Name = "PasswordTextBox";
            PasswordTextBox.Size = new Size(260, 24);
            PasswordTextBox.UseSystemPasswordChar = true;

            OKButton.Location = new Point(12, 75);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(125, 30);
            OKButton.Text = "OK";
            OKButton.Click += new EventHandler(OKButton_Click);

            // Cancel has a DialogResult and is set as CancelButton, so Escape closes the dialog.
            // AcceptButton below makes Enter run OKButton_Click.
            CancelLoginButton.DialogResult = DialogResult.Cancel;
            CancelLoginButton.Location = new Point(147, 75);
            CancelLoginButton.Name = "CancelLoginButton";
            CancelLoginButton.Size = new Size(125, 30);
            CancelLoginButton.Text = "Cancel";

            AcceptButton = OKButton;
            CancelButton = CancelLoginButton;
            ClientSize = new Size(284, 117);
            Controls.Add(PasswordLabel);
            Controls.Add(PasswordTextBox);
            Controls.Add(OKButton);
            Controls.Add(CancelLoginButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Login";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Login";
        }

        /// <summary>
        /// The comparison is exact and case-sensitive. OK sets no DialogResult, so the caller
        /// learns the outcome only from LoginSuccess. An empty box gets its own message before the
        /// dialog closes.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (string.Equals(PasswordTextBox.Text, ServicePassword))
                Module1.LoginSuccess = 1;
            else
            {
                Module1.LoginSuccess = 0;
                MessageBox.Show(string.IsNullOrEmpty(PasswordTextBox.Text) ? "No password entered." : "Wrong password.", Text);
            }
            Close();
        }
    }
}
