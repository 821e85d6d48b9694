using System;

namespace DorreNia
{
    // Mono's Windows Forms lacks these members of .NET Framework 4.7 and later. Declared in this
    // namespace, these classes are what the forms here get for "Form" and "TextBox".

    public class Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// The forms here scale by DPI, so CurrentAutoScaleDimensions is the screen's DPI: 8 gives
        /// 12 at 144 DPI.
        /// </summary>
        protected int LogicalToDeviceUnits(int value)
        {
            return (int)Math.Round(value * CurrentAutoScaleDimensions.Width / 96f);
        }

        /// <summary>
        /// Mono ignores Close while the form is disabled, which .NET does not. If the close is
        /// cancelled, the form is disabled again.
        /// </summary>
        public new void Close()
        {
            bool enabled = Enabled;
            Enabled = true;
            base.Close();
            if (!IsDisposed)
                Enabled = enabled;
        }

        /// <summary>Mono never raises it.</summary>
        protected virtual void OnDpiChanged(DpiChangedEventArgs e)
        {
        }
    }

    public class DpiChangedEventArgs : EventArgs
    {
    }

    /// <summary>Mono does not draw the placeholder; the property only holds it.</summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        public string PlaceholderText { get; set; }
    }
}
