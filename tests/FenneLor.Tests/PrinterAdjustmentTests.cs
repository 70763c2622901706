/*
 * Tests the PrinterAdjustment form, which keeps per-bank print offsets in Settings under keys
 * built from a bank prefix and a field name, such as Sindh_PayeeX. Open shows the form and picks a
 * bank by its index in comboBox1. Saving with button1 and resetting with button2 are answered
 * through their message boxes, and the stored values are read back through a new Settings
 * instance. The last test prints the flip-side page for each bank in turn, so that a bank with a
 * missing key would show a message.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using FenneLor.Properties;
using Xunit;

namespace FenneLor.Tests
{
    public class PrinterAdjustmentTests : FormTest
    {
        private PrinterAdjustment Open(int bank)
        {
            PrinterAdjustment form = Show(new PrinterAdjustment());
            // Choosing a bank loads that bank's values into the text boxes, so the bank is picked
            // before a test types new values.
            Get<ComboBox>(form, "comboBox1").SelectedIndex = bank;
            return form;
        }

        [Fact]
        public void MenuOpensItWithTheBanksOfTheBankList()
        {
            MainForm main = Show(new MainForm());
            int banks = 0;
            Answer(() => Get<ToolStripMenuItem>(main, "printerAdjustmentToolStripMenuItem").PerformClick(), dialog =>
            {
                ComboBox list = Get<ComboBox>(dialog, "comboBox1");
                banks = list.Items.Count;
                // Index 12 is the Faysal Solitaire entry, which the reset test below opens by that
                // index.
                Assert.Equal("Faysal Bank Limited (Solitaire).", list.Items[12]);
                dialog.Close();
            });
            // The list has 25 banks, the same count as the flip-side pages printed below.
            Assert.Equal(25, banks);
        }

        [Fact]
        public void SavedOffsetsGoUnderThatBanksKeysAndAreShownBack()
        {
            // Index 20 stores its values under the Sindh_ prefix.
            PrinterAdjustment form = Open(20);
            Get<TextBox>(form, "PayeeX").Text = "15";
            Get<TextBox>(form, "SignY").Text = "-7";
            Get<CheckBox>(form, "Rotate_ChkBox").Checked = false;

            Answer(() => Get<Button>(form, "button1").PerformClick(), dialog => dialog.Close());

            Settings saved = new Settings();
            Assert.Equal(15, saved["Sindh_PayeeX"]);
            Assert.Equal(-7, saved["Sindh_SignY"]);
            Assert.False((bool)saved["Sindh_ACPayee_Rotate"]);
            // Another bank's key keeps its default of 0, so the save touched only the chosen bank.
            Assert.Equal(0, saved["NBP_PayeeX"]);

            // Switching away and back reloads the boxes from settings: bank 0 shows 0, and bank 20
            // shows the values just saved.
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 0;
            Assert.Equal("0", Get<TextBox>(form, "PayeeX").Text);
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 20;
            Assert.Equal("15", Get<TextBox>(form, "PayeeX").Text);
            Assert.Equal("-7", Get<TextBox>(form, "SignY").Text);
            Assert.False(Get<CheckBox>(form, "Rotate_ChkBox").Checked);
        }

        [Fact]
        public void BadNumberIsRefusedAndChangesNothing()
        {
            // Index 4 stores its values under the UBL_ prefix.
            PrinterAdjustment form = Open(4);
            Get<TextBox>(form, "PayeeX").Text = "12";
            Get<TextBox>(form, "WordsX").Text = "abc";

            // The refusal is a message, which the test closes.
            Answer(() => Get<Button>(form, "button1").PerformClick(), dialog => dialog.Close());
            // PayeeX held a valid 12, yet neither the in-memory value nor the saved one changed:
            // one bad field stops the whole save.
            Assert.Equal(0, Settings.Default["UBL_PayeeX"]);
            Assert.Equal(0, new Settings()["UBL_PayeeX"]);
        }

        [Fact]
        public void SolitaireResetLeavesFaysalIslamicAlone_MuslimCommercialResetsItsBase()
        {
            foreach (string prefix in new[] { "FBL", "FBLSOL", "MCB" })
            {
                // All three prefixes start with non-default values, so any key the reset touches
                // shows up. FBL is also the leading part of FBLSOL, and its keys must stay as they
                // are.
                Settings.Default[prefix + "_X"] = 1;
                Settings.Default[prefix + "_SignX"] = 9;
                Settings.Default[prefix + "_StampY"] = 9;
                Settings.Default[prefix + "_ACPayee_Rotate"] = false;
            }
            Settings.Default.Save();
            PrinterAdjustment form = Open(12);

            // The reset asks for confirmation, which is answered Yes.
            Answer(() => Get<Button>(form, "button2").PerformClick(), Click("Yes"));

            Settings saved = new Settings();
            // The Solitaire reset gives X 124, SignX and StampY 0, and rotation on; the open
            // form's SignX box shows the reset value as well.
            Assert.Equal(new object[] { 124, 0, 0, true }, new[] { saved["FBLSOL_X"], saved["FBLSOL_SignX"], saved["FBLSOL_StampY"], saved["FBLSOL_ACPayee_Rotate"] });
            Assert.Equal(new object[] { 1, 9, 9, false }, new[] { saved["FBL_X"], saved["FBL_SignX"], saved["FBL_StampY"], saved["FBL_ACPayee_Rotate"] });
            Assert.Equal("0", Get<TextBox>(form, "SignX").Text);

            // Index 8 is Muslim Commercial, whose keys use the MCB prefix.
            Get<ComboBox>(form, "comboBox1").SelectedIndex = 8;
            Answer(() => Get<Button>(form, "button2").PerformClick(), Click("Yes"));
            Assert.Equal(new object[] { 124, 0 }, new[] { new Settings()["MCB_X"], new Settings()["MCB_SignX"] });
        }

        [Fact]
        public void FlipSidePrintsAPageForEveryBankWithItsOwnOffsets()
        {
            // Mono's libgdiplus draws no text into the millimetre layout rectangles of this page,
            // so the test counts the pages.
            MainForm form = Show(new MainForm());
            // The flip-side page belongs to the second tab, so that tab is selected first.
            Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            PrintDocument document = Get<PrintDocument>(form, "printDocument2");
            // The preview controller keeps pages in memory, so no printer is needed.
            document.PrintController = new PreviewPrintController();
            int pages = 0;
            document.PrintPage += (sender, e) => pages++;
            ComboBox banks = Get<ComboBox>(form, "flipComboBox");

            // No dialog may show: a missing settings key shows a message.
            Answer(() =>
            {
                for (int i = 0; i < banks.Items.Count; i++)
                {
                    banks.SelectedIndex = i;
                    Get<Button>(form, "FlipPrint_Btn").PerformClick();
                }
            });

            // One page for each of the 25 banks in the list.
            Assert.Equal(25, pages);
        }
    }
}
