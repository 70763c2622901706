/*
 * Drives MainForm through its menus and controls, answering the dialogs they open. The tests check
 * the status bar, the bank and account lists, the cheque-book numbers, the balance colours and how
 * the amount box is formatted. Several tests read settings back through a new Settings instance,
 * which sees only saved values, to prove that a change was persisted and not just held in memory.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenneLor.Properties;
using Xunit;

namespace FenneLor.Tests
{
    public class MainFormTests : FormTest
    {
        private MainForm Start()
        {
            // Each test gets a freshly built form, so its start-up reads the settings saved at
            // that moment.
            return Show(new MainForm());
        }

        /// <summary>
        /// Sets up an account for the bank on the form, and a cheque book of numbers first to last.
        /// </summary>
        private static void SetUp(MainForm form, string account, string balance, string book = null, string first = null, string last = null)
        {
            // The account dialog is answered with the account number and opening balance, then OK;
            // the account is set up under the bank currently chosen on the form.
            Answer(() => Get<ToolStripMenuItem>(form, "accountsSetupToolStripMenuItem").PerformClick(), Fill("OK", account, balance));
            if (book != null)
            {
                // Given a book name, the cheque book dialog is answered with that name and the
                // first and last cheque numbers.
                Answer(() => Get<ToolStripMenuItem>(form, "chequeBookSetupToolStripMenuItem").PerformClick(), Fill("OK", book, first, last));
            }
        }

        #region Start and settings

        [Fact]
        public void StartShowsPrinterSavedBankAndLocale_LocaleMenuFlipsIt()
        {
            // The keys are set and saved before the form is built, because the form reads them
            // while starting.
            Settings.Default["sT"] = "Askari Bank Limited.";
            Settings.Default["Locale"] = true;
            Settings.Default.Save();

            MainForm form = Start();

            Assert.Equal("Your Printer: " + new PrinterSettings().PrinterName, Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            Assert.Equal("Askari Bank Limited.", Get<ComboBox>(form, "BankListGroupedComboBox").Text);
            // A Locale value of true is shown as US.
            Assert.Equal("Locale Style: US", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);

            Get<ToolStripMenuItem>(form, "localeToolStripMenuItem").PerformClick();
            Assert.Equal("Locale Style: UK", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
            // The menu both flips the status text and saves the new value, which a fresh Settings
            // instance reads back as false.
            Assert.False((bool)new Settings()["Locale"]);
        }

        [Fact]
        public void ChosenBankIsSavedForTheNextStart()
        {
            // There is no explicit save here: changing the bank on one form is enough for a second
            // form to start with it.
            Get<ComboBox>(Start(), "BankListGroupedComboBox").Text = "HBL Freedom.";

            Assert.Equal("HBL Freedom.", Get<ComboBox>(Start(), "BankListGroupedComboBox").Text);
        }

        [Fact]
        public void SettingsAreSavedAndReadBackByANewInstance()
        {
            Settings.Default["SINDH_Font"] = new Font("Courier New", 12f);
            Settings.Default["Sindh_PayeeX"] = 7;
            Settings.Default.Save();

            Settings settings = new Settings();
            // A Font and an int survive saving with their types, so the values read back can be
            // cast and compared directly.
            Assert.Equal(12f, ((Font)settings["SINDH_Font"]).Size);
            Assert.Equal(7, settings["Sindh_PayeeX"]);
        }

        #endregion

        #region Accounts and cheque books

        [Fact]
        public void SetUpAccountShowsItsBalanceInColour()
        {
            MainForm form = Start();
            Label balance = Get<Label>(form, "BalLabel");

            SetUp(form, "1001", "5000");
            Assert.Equal("1001", Get<ComboBox>(form, "AccountsComboBox2").Text);
            // 5000 is shown with a thousands separator and two decimals, and in green because it
            // is positive; -20 below is shown in red.
            Assert.Equal("5,000.00", balance.Text);
            Assert.Equal(Color.Green, balance.ForeColor);

            SetUp(form, "1002", "-20");
            Assert.Equal("-20.00", balance.Text);
            Assert.Equal(Color.Red, balance.ForeColor);

            // Millions with paisas keep every digit.
            SetUp(form, "1003", "1234567.89");
            Assert.Equal("1,234,567.89", balance.Text);

            // The accounts belong to the bank they were set up for.
            Get<ComboBox>(form, "BankListGroupedComboBox").Text = "Allied Bank Limited.";
            // Allied Bank has no accounts here, so the empty list shows that accounts are kept per
            // bank and not shared.
            Assert.Empty(Get<ComboBox>(form, "AccountsComboBox2").Items);
        }

        [Fact]
        public void ChequeBookListsItsNumbersInNumericOrder()
        {
            MainForm form = Start();
            SetUp(form, "1001", "5000", "Book A", "1", "12");

            Assert.Equal("Book A", Get<ComboBox>(form, "ChequeBookscomboBox3").Text);
            ComboBox cheques = Get<ComboBox>(form, "GeneratedChequesCombo");
            // 1 to 12 must come back as 1, 2, … 10, 11, 12; ordering them as text would give 1,
            // 10, 11, 12, 2 and fail.
            Assert.Equal(Enumerable.Range(1, 12).Select(n => n.ToString()), cheques.Items.Cast<object>().Select(cheques.GetItemText));
        }

        [Fact]
        public void ReversedOrNonNumericChequeRangeIsRefused()
        {
            MainForm form = Start();
            SetUp(form, "1001", "5000");

            // Each range is answered with a message, which the test closes.
            foreach (string[] range in new[] { new[] { "9", "3" }, new[] { "1", "x" } })
            {
                Answer(() => Get<ToolStripMenuItem>(form, "chequeBookSetupToolStripMenuItem").PerformClick(),
                    Fill("OK", "Book B", range[0], range[1]), dialog => dialog.Close());
            }

            // Neither refused range leaves a generated-cheques file behind.
            Assert.False(File.Exists(AppFolder + "GeneratedCheques.txt"));
        }

        #endregion

        #region Amount box

        [Fact]
        public void AmountIsFormattedOnEnterWithAndWithoutPaisas()
        {
            MainForm form = Start();
            TextBox amount = Get<TextBox>(form, "textBox2");
            // OnKeyPress is protected on Control, so reflection is used to feed the Enter key
            // ('\r') straight to the box.
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);

            amount.Text = "1234.5";
            keyPress.Invoke(amount, new object[] { new KeyPressEventArgs('\r') });
            // Without paisas the amount is rounded to a whole number: 1234.5 becomes 1,235.
            Assert.Equal("1,235", amount.Text);

            Get<CheckBox>(form, "PaisasCheckBox").Checked = true;
            amount.Text = "1234.5";
            keyPress.Invoke(amount, new object[] { new KeyPressEventArgs('\r') });
            // With paisas two decimals are kept, and the ticked box is saved as
            // PaisasCheckBoxChecked.
            Assert.Equal("1,234.50", amount.Text);
            Assert.True((bool)new Settings()["PaisasCheckBoxChecked"]);

            // An empty amount is left as it is.
            amount.Text = "";
            keyPress.Invoke(amount, new object[] { new KeyPressEventArgs('\r') });
            Assert.Equal("", amount.Text);
        }

        #endregion
    }
}
