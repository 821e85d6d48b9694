/*
 * Answers jsch's SSH credential prompts: the passphrase given at construction serves as the key
 * passphrase and as the keyboard-interactive reply, while yes/no questions go to a Windows message
 * box.
 */
namespace DorreNia
{
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Tamir.SharpSsh.jsch;

    public class MyUserInfo : UserInfo, UIKeyboardInteractive
    {
        public MyUserInfo(string Passphrase)
        {
            this.passwd = Passphrase;
        }

        public MyUserInfo()
        {
        }

        public string getPassword()
        {
            // No password is ever supplied.
            return null;
        }

        public bool promptYesNo(string str)
        {
            return MessageBox.Show(str, "SSH", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        public string getPassphrase()
        {
            return this.passwd;
        }

        public bool promptPassphrase(string message)
        {
            // Returning true accepts the prompt; the value then comes from getPassphrase.
            return true;
        }

        public bool promptPassword(string message)
        {
            return true;
        }

        public string[] promptKeyboardInteractive(string destination, string name, string instruction, string[] prompt, bool[] echo)
        {
            // A single answer is returned whatever the prompt count. It is null after the
            // parameterless constructor.
            string[] result = new string[]
            {
                this.passwd
            };
            return result;
        }

        public void showMessage(string message)
        {
        }

        private string passwd;
    }
}
