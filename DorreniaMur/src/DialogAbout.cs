/*
 * Builds the about box entirely in code: two labels and a button at fixed positions in a 260 by
 * 130 client area. The version shown comes from the running program's assembly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DorreNia
{
    /// <summary>Shows the product name and the program's version. OK, Enter or Esc closes it.</summary>
    public class DialogAbout : Form
    {
        public DialogAbout()
        {
            Label name = new Label();
            Label version = new Label();
            Button ok = new Button();
            // Layout is suspended while the controls are set up and resumed once at the end.
            SuspendLayout();

            name.AutoSize = true;
            name.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            name.Location = new Point(20, 20);
            name.Text = "Dorrenia Mur";

            version.AutoSize = true;
            version.Location = new Point(22, 56);
            version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

            // Setting the DialogResult lets the button close a modal dialog without a click
            // handler.
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(165, 90);
            ok.Size = new Size(75, 25);
            ok.Text = "OK";
            ok.UseVisualStyleBackColor = true;

            AcceptButton = ok;
            CancelButton = ok;
            // The positions are for 96 DPI, and Dpi mode scales them by the screen's DPI over 96.
            // At 144 DPI the 260 pixel width becomes 390.
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(260, 130);
            Controls.Add(name);
            Controls.Add(version);
            Controls.Add(ok);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "About Dorrenia Mur";
            // The bold font was made here, so it is disposed with the dialog.
            Disposed += (s, e) => name.Font.Dispose();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
