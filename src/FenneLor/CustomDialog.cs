/*
 * Builds a fixed-size Yes/No dialog in code that asks whether to print the next cheque. Clicking
 * No raises No_Click, which sets the flag before the form closes. OnFormClosed then records the
 * tick box and saves, whichever way the form closed. Nothing here sets either flag back to false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenneLor.Properties;

namespace FenneLor
{
    /// <summary>
    /// Asks during batch print whether to go on with the next cheque. No sets "Btn_No"; the
    /// "do not ask again" box sets "DoNotAsk". Both are saved.
    /// </summary>
    public class CustomDialog : Form
    {
        private readonly CheckBox doNotAskCheckBox = new CheckBox();

        public CustomDialog()
        {
            Text = "Batch Print";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 110);
            Controls.Add(new Label { Text = "Print the next cheque?", Location = new Point(12, 15), AutoSize = true });
            doNotAskCheckBox.Text = "Do not ask again";
            doNotAskCheckBox.Location = new Point(12, 40);
            doNotAskCheckBox.AutoSize = true;
            Controls.Add(doNotAskCheckBox);
            Button yes = new Button { Text = "Yes", DialogResult = DialogResult.Yes, Location = new Point(140, 75) };
            Button no = new Button { Text = "No", DialogResult = DialogResult.No, Location = new Point(225, 75) };
            // The No button's DialogResult closes the form, and its Click handler still runs
            // before OnFormClosed saves.
            no.Click += new EventHandler(No_Click);
            Controls.Add(yes);
            Controls.Add(no);
            // Enter chooses Yes; no CancelButton is set, and closing from the title bar leaves
            // Btn_No unchanged.
            AcceptButton = yes;
        }

        private void No_Click(object sender, EventArgs e)
        {
            Settings.Default["Btn_No"] = true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (doNotAskCheckBox.Checked)
            {
                Settings.Default["DoNotAsk"] = true;
            }
            // Saving on every close also persists the Btn_No flag set by the click, even when the
            // box is unticked.
            Settings.Default.Save();
            base.OnFormClosed(e);
        }
    }
}
