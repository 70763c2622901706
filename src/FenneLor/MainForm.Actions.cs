/*
 * Handles the main form's events for printing cheques. Picking a bank lists its accounts, picking
 * an account lists its cheque books, and picking a book lists its cheques. The setup dialogs
 * append entries to JSON lists in the application folder. For printing, Fill_Cheque_Fields copies
 * the payee, amount, date and words from the form into fields, and printDocument1_PrintPage draws
 * those fields, so the fill must come first; BeginPrint and the preview button both run it. Each
 * position adds the bank's base point from settings, the Cheque_Layout offset and the user's own
 * offset. Saving a record calls Deduct_Balance first and writes the row only if the save flag is
 * still set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ExcelDataReader;
using FenneLor.Properties;
using GroupedDropDownList;
using Newtonsoft.Json;

namespace FenneLor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Where each field of a cheque lands, in hundredths of an inch from the bank's base
        /// position (P_X, P_Y), in the order of Settings.Fields. The user's offsets are added.
        /// </summary>
        private static readonly Point[] Cheque_Layout =
        {
            new Point(60, 52), new Point(60, 84), new Point(520, 0), new Point(540, 96), new Point(590, 66),
            new Point(-90, 40), new Point(300, 0), new Point(460, 150), new Point(460, 190)
        };

        /// <summary>
        /// Words for 0 to 19, indexed by value; Amount_In_Words also uses them for the hundreds
        /// digit.
        /// </summary>
        private static readonly string[] Units =
        {
            "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve",
            "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen"
        };

        /// <summary>
        /// Indexed by the tens digit; the first two entries are empty because 0 to 19 come from
        /// Units.
        /// </summary>
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// Names for each power of 1000, up to Billion. Larger numbers stay in billions:
        /// 5,000,000,000,000 reads as "Five Thousand Billion".
        /// </summary>
        private static readonly string[] Scales = { "", " Thousand", " Million", " Billion" };

        private void MainForm_Load(object sender, EventArgs e)
        {
            keys_thread();
            data_fill_thread();
            this.payeeListTableAdapter.Fill(this.payeeListDataSet.PayeeList);
            // A background thread does not keep the process alive after the form closes.
            Thread update = new Thread(startup_update_thread);
            update.IsBackground = true;
            update.Start();
        }

        public void Display_Accounts()
        {
            // The list is cleared first, so a bank with no accounts leaves the box empty.
            AccountsComboBox2.Items.Clear();
            try
            {
                String Path = AppDomain.CurrentDomain.BaseDirectory;
                // A missing file is caught below and leaves the list empty; other read or JSON
                // errors are not caught here.
                var filetext = File.ReadAllText(Path + "Accounts.txt");
                var list2 = JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(filetext);
                if (list2 != null)
                {
                    // Accounts are keyed by the bank's display text.
                    foreach (KeyValuePair<string, string> item in list2)
                    {
                        // Only entries whose key equals the current bank text exactly are listed,
                        // in file order.
                        if (item.Key == BankListGroupedComboBox.Text)
                        {
                            AccountsComboBox2.Items.Add(item.Value);
                        }
                    }
                }
                if (AccountsComboBox2.Items.Count > 0)
                {
                    // After Clear the index is -1, so selecting 0 raises
                    // AccountsComboBox2_SelectedIndexChanged, which fills the cheque books and
                    // balances.
                    AccountsComboBox2.SelectedIndex = 0;
                }
            }
            catch (FileNotFoundException)
            {
            }
        }

        #region Selections
        private void BankListGroupedComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default["sT"] = BankListGroupedComboBox.Text;
            Settings.Default.Save();
            Display_Accounts();
            Display_Balances();
        }

        private void AccountsComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Display_Chequebooks();
            Display_Balances();
        }

        private void ChequeBookscomboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Display_GeneratedCheques();
        }

        private void SaveAlwayscheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default["saveCheckBoxChecked"] = SaveAlwayscheckBox.Checked;
            Settings.Default.Save();
        }

        private void PaisasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default["PaisasCheckBoxChecked"] = PaisasCheckBox.Checked;
            Settings.Default.Save();
        }

        private void localeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches Fill_Cheque_Fields between month-first and day-first dates; the stored
            // value must be a bool or the cast throws.
            Settings.Default["Locale"] = !(bool)Settings.Default["Locale"];
            Settings.Default.Save();
            PerformRefresh();
        }
        #endregion

        #region Accounts and Cheque Books Setup
        private void accountsSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] values = Ask_Values("Accounts Setup: " + BankListGroupedComboBox.Text, "Account Number:", "Opening Balance:");
            if (values == null)
            {
                return;
            }
            try
            {
                // The balance is parsed in the current culture before anything is written, so a
                // bad balance adds neither the account nor its balance.
                decimal balance = decimal.Parse(values[1]);
                // Without replaceKey a bank keeps several accounts, and adding the same pair again
                // replaces it instead of repeating it.
                Add_Entries("Accounts.txt", false, new KeyValuePair<string, string>(BankListGroupedComboBox.Text, values[0]));
                // The balance is keyed by bank plus account, the key Deduct_Balance looks up.
                Add_Entries("Balances.txt", true, new KeyValuePair<string, decimal>(BankListGroupedComboBox.Text + values[0], balance));
                // Reloading the list and then selecting the new number raises the account handler
                // for it.
                Display_Accounts();
                AccountsComboBox2.SelectedItem = values[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + " at " + GetLineNumber(ex), "Exception Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chequeBookSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] values = Ask_Values("Cheque Book Setup: " + AccountsComboBox2.Text, "Cheque Book Name:", "First Cheque No:", "Last Cheque No:");
            if (values == null)
            {
                return;
            }
            long first, last;
            // An empty, non-numeric or reversed range stops here before anything is saved; 1001 to
            // 1050 generates 50 cheque entries.
            if (!long.TryParse(values[1], out first) || !long.TryParse(values[2], out last) || first > last)
            {
                MessageBox.Show("Please enter the first and the last cheque number, the first not above the last.", "Cheque Book Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<KeyValuePair<string, string>> cheques = new List<KeyValuePair<string, string>>();
            for (long number = first; number <= last; number++)
            {
                // Cheques are keyed by the book name alone, so a number already listed under that
                // name is replaced rather than repeated.
                cheques.Add(new KeyValuePair<string, string>(values[0], number.ToString()));
            }
            Add_Entries("Chequebooks.txt", false, new KeyValuePair<string, string>(AccountsComboBox2.Text, values[0]));
            Add_Entries("GeneratedCheques.txt", false, cheques.ToArray());
            Display_Chequebooks();
            ChequeBookscomboBox3.SelectedItem = values[0];
        }

        /// <summary>
        /// Adds entries to one of the JSON lists in the application folder. An equal entry is
        /// replaced; with replaceKey, any entry of the same key is.
        /// </summary>
        private static void Add_Entries<T>(string file, bool replaceKey, params KeyValuePair<string, T>[] entries)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + file;
            // A missing file, or one holding JSON null, starts an empty list; text that is not a
            // list of pairs throws.
            List<KeyValuePair<string, T>> list = File.Exists(path) ? JsonConvert.DeserializeObject<List<KeyValuePair<string, T>>>(File.ReadAllText(path)) : null;
            list = list ?? new List<KeyValuePair<string, T>>();
            foreach (KeyValuePair<string, T> entry in entries)
            {
                // For example, adding (BankA, 123) without replaceKey removes only an existing
                // (BankA, 123); with replaceKey it removes every BankA entry, so each key keeps
                // one value. The new entry is then appended at the end.
                list.RemoveAll(item => item.Key == entry.Key && (replaceKey || Equals(item.Value, entry.Value)));
                list.Add(entry);
            }
            // The whole list is rewritten on each call.
            File.WriteAllText(path, JsonConvert.SerializeObject(list));
        }

        /// <summary>
        /// A small dialog with one text box for each label; null when it is cancelled.
        /// </summary>
        private static string[] Ask_Values(string title, params string[] labels)
        {
            using (Form dialog = new Form())
            {
                dialog.Text = title;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                // Each label adds 30 pixels and the buttons take 50, so two labels give a height
                // of 110.
                dialog.ClientSize = new Size(340, 30 * labels.Length + 50);
                TextBox[] boxes = new TextBox[labels.Length];
                for (int i = 0; i < labels.Length; i++)
                {
                    dialog.Controls.Add(new Label { Text = labels[i], Location = new Point(10, 13 + 30 * i), AutoSize = true });
                    boxes[i] = new TextBox { Location = new Point(130, 10 + 30 * i), Width = 200 };
                    dialog.Controls.Add(boxes[i]);
                }
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(170, 30 * labels.Length + 15) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(255, 30 * labels.Length + 15) };
                dialog.Controls.Add(ok);
                dialog.Controls.Add(cancel);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                // Cancel, Esc or the title-bar close button all return null.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                // The values come back trimmed, in label order.
                return Array.ConvertAll(boxes, box => box.Text.Trim());
            }
        }
        #endregion

        #region Printing
        private void print_button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Print raises BeginPrint, which fills the fields before the page is drawn, so an
                // invalid amount throws from here and is reported below.
                printDocument1.Print();
                if (SaveAlwayscheckBox.Checked)
                {
                    // The record is saved only after Print returns without an exception.
                    button4_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                int line = GetLineNumber(ex);
                MessageBox.Show(ex.Message.ToString() + " at " + line, "Exception Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void print_preview_button2_Click(object sender, EventArgs e)
        {
            try
            {
                // The fields are filled first, so that a bad amount is reported here and not
                // while the preview is drawn.
                Fill_Cheque_Fields();
                // Mono's preview dialog leaves its own controller on the document: put the printer's back.
                PrintController controller = printDocument1.PrintController;
                printPreviewDialog1.ShowDialog();
                printDocument1.PrintController = controller;
            }
            catch (Exception ex)
            {
                int line = GetLineNumber(ex);
                MessageBox.Show(ex.Message.ToString() + " at " + line, "Exception Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FlipPrint_Btn_Click(object sender, EventArgs e)
        {
            printDocument2.Print();
        }

        private void FlipPrev_Btn_Click(object sender, EventArgs e)
        {
            PrintController controller = printDocument2.PrintController;
            printPreviewDialog2.ShowDialog();
            printDocument2.PrintController = controller;
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Runs on each print, so every preview or print draws the current form values.
            Fill_Cheque_Fields();
        }

        /// <summary>
        /// Reads the cheque's fields from the form. An empty or non-numeric amount throws.
        /// </summary>
        private void Fill_Cheque_Fields()
        {
            payee = comboBox2.Text;
            // Parsed in the current culture; an empty or non-numeric amount throws
            // FormatException.
            amount = decimal.Parse(textBox2.Text);
            bool locale = (bool)Settings.Default["Locale"];
            // The invariant culture keeps '/' as the separator whatever the system culture is.
            date = dateTimePicker1.Value.ToString(locale ? "MM/dd/yyyy" : "dd/MM/yyyy", CultureInfo.InvariantCulture);
            decimal_words = "";
            if (PaisasCheckBox.Checked)
            {
                // For example, 1234.5 gives "1,234.50" and "One Thousand Two Hundred Thirty Four".
                figures = String.Format("{0:#,0.00}", amount);
                words = Amount_In_Words((long)Math.Truncate(amount));
                // The fraction becomes whole paisas: for 1234.5, 0.5 × 100 gives 50, so " and
                // Fifty Paisas" is added; a zero fraction adds nothing.
                long paisas = (long)Math.Round((amount - Math.Truncate(amount)) * 100);
                if (paisas != 0)
                {
                    decimal_words = " and " + Amount_In_Words(paisas) + " Paisas";
                }
            }
            else
            {
                // Without paisas the amount is rounded, as the figures are.
                figures = String.Format("{0:#,0}", amount);
                // AwayFromZero turns 1234.5 into 1235, which matches the figures text "1,235".
                words = Amount_In_Words((long)Math.Round(amount, MidpointRounding.AwayFromZero));
            }
            // The whole-number words, any paisa words and the closing word held in only are joined
            // with spaces.
            FinalWord = words + decimal_words + " " + only;
        }

        /// <summary>
        /// A whole number in words on the international scale: 12500 gives "Twelve Thousand Five
        /// Hundred".
        /// </summary>
        private static string Amount_In_Words(long number)
        {
            if (number < 20)
            {
                return Units[number];
            }
            if (number < 100)
            {
                // 45 gives "Forty Five", and 40 gives just "Forty".
                return Tens[number / 10] + (number % 10 > 0 ? " " + Units[number % 10] : "");
            }
            if (number < 1000)
            {
                // 305 gives "Three Hundred Five", with no "and".
                return Units[number / 100] + " Hundred" + (number % 100 > 0 ? " " + Amount_In_Words(number % 100) : "");
            }
            int scale = 1;
            long unit = 1000;
            // Finds the largest power of 1000 whose quotient stays below 1000. For 1,000,000 the
            // loop moves unit from 1000 to 1,000,000 and stops at quotient 1, giving "One
            // Million".
            while (scale < Scales.Length - 1 && number / unit >= 1000)
            {
                unit *= 1000;
                scale++;
            }
            // The quotient and the remainder are spelled out recursively, and a zero remainder
            // adds nothing.
            return Amount_In_Words(number / unit) + Scales[scale] + (number % unit > 0 ? " " + Amount_In_Words(number % unit) : "");
        }

        /// <summary>
        /// Draws the cheque of the bank shown in the bank list: each field at the bank's base
        /// position plus the layout offset plus the user's offset, in the bank's font.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A bank text that matches no row of the bank list draws nothing, so the page prints
            // blank.
            int bank = Bank_Index(BankListGroupedComboBox.Text);
            if (bank < 0)
            {
                return;
            }
            // BankPrefixes is indexed by the row of clsBanksList, so both must list the banks in
            // the same order.
            string prefix = Settings.BankPrefixes[bank];
            // The font setting uses the prefix in upper case, while the position settings use it
            // as stored.
            Font font = (Font)Settings.Default[prefix.ToUpperInvariant() + "_Font"];
            Graphics g = e.Graphics;
            // For example, a base X of 100, a layout X of 520 and a user X offset of 5 give X =
            // 625.
            Func<int, PointF> at = field => new PointF(
                (int)Settings.Default[prefix + "_X"] + Cheque_Layout[field].X + (int)Settings.Default[prefix + "_" + Settings.Fields[field] + "X"],
                (int)Settings.Default[prefix + "_Y"] + Cheque_Layout[field].Y + (int)Settings.Default[prefix + "_" + Settings.Fields[field] + "Y"]);

            Draw_Text(g, payee, font, at(0), 0, 0);
            // The words wrap inside a box 520 wide, so a long amount runs onto a further line.
            Draw_Text(g, FinalWord, font, at(1), 0, 520);
            Draw_Text(g, date, font, at(2), 0, 0);
            Draw_Text(g, figures, font, at(3), 0, 0);
            if (BearersCrossCheckBox.Checked)
            {
                // Strikes the words "or bearer" printed on the cheque.
                PointF cross = at(4);
                // An 80-unit horizontal line starting at field 4's point.
                g.DrawLine(Pens.Black, cross.X, cross.Y, cross.X + 80, cross.Y);
            }
            if (ACPayeeCheckBox.Checked)
            {
                // A bank's rotate setting turns the stamp 45 degrees counter-clockwise around its
                // point.
                Draw_Text(g, "A/C Payee Only", font, at(5), (bool)Settings.Default[prefix + "_ACPayee_Rotate"] ? -45 : 0, 0);
            }
            // Cash and Clearing share field 6's point; Cash wins when both boxes are ticked.
            if (CashOnlyCheckBox.Checked)
            {
                Draw_Text(g, "Cash", font, at(6), 0, 0);
            }
            else if (ClearingCheckBox.Checked)
            {
                Draw_Text(g, "Clearing", font, at(6), 0, 0);
            }
            Draw_Image(g, StampCheckBox.Checked, "Stamp.png", at(7));
            Draw_Image(g, SignCheckBox.Checked, "Sign.png", at(8));
        }

        /// <summary>
        /// Draws a text at a point of the page, turned by angle degrees, wrapped at width when
        /// width is not 0. It is drawn at the origin of a moved transform, because Mono's
        /// libgdiplus places a text given at a point in device units instead of page units.
        /// </summary>
        private static void Draw_Text(Graphics g, string text, Font font, PointF where, float angle, float width)
        {
            // The saved state is restored at the end, so one field's translation and rotation do
            // not carry into the next.
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(where.X, where.Y);
            g.RotateTransform(angle);
            if (width > 0)
            {
                g.DrawString(text, font, Brushes.Black, new RectangleF(0, 0, width, 60));
            }
            else
            {
                g.DrawString(text, font, Brushes.Black, 0, 0);
            }
            g.Restore(state);
        }

        private static void Draw_Image(Graphics g, bool use, string file, PointF where)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + file;
            if (use && File.Exists(path))
            {
                // Disposing releases the file lock that Image.FromFile holds, so Copy_Image can
                // overwrite the file later.
                using (Image image = Image.FromFile(path))
                {
                    // The width is fixed at 150 and the height keeps the aspect ratio: a 300 × 100
                    // image draws as 150 × 50.
                    g.DrawImage(image, where.X, where.Y, 150, 150f * image.Height / image.Width);
                }
            }
        }

        /// <summary>
        /// The row of the bank in clsBanksList, -1 for a text that is no bank.
        /// </summary>
        private static int Bank_Index(string bank)
        {
            // The table is fetched on every call, and the match on its "myValue" column is exact
            // and case-sensitive.
            DataTable banks = clsBanksList.mGenBanksList();
            for (int i = 0; i < banks.Rows.Count; i++)
            {
                if ((string)banks.Rows[i]["myValue"] == bank)
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        #region Records
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // Deduct_Balance runs first, and the row is written only if save is still true
                // afterwards.
                save = true;
                Deduct_Balance();
                if (save)
                {
                    DataTable records = transcationRecordsDataSet.OutgoingChequeRecords;
                    records.Rows.Add(null, dateTimePicker1.Value.Date, BankListGroupedComboBox.Text, AccountsComboBox2.Text, ChequeBookscomboBox3.Text,
                        GeneratedChequesCombo.Text, comboBox2.Text, decimal.Parse(textBox2.Text), textBox3.Text);
                    // Update writes the newly added row to the database.
                    outgoingChequeRecordsTableAdapter.Update(records);
                }
            }
            catch (Exception ex)
            {
                int line = GetLineNumber(ex);
                MessageBox.Show(ex.Message.ToString() + " at " + line, "Exception Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void outgoingChequesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TransactionRecords records = new TransactionRecords())
            {
                records.ShowDialog();
            }
        }

        private void incomingChequesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each opening gets a new data set and adapter for the incoming records.
            using (TransactionRecords records = new TransactionRecords(new TranscationRecordsDataSet().IncomingChequeRecords, new FenneLor.TranscationRecordsDataSetTableAdapters.IncomingChequeRecordsTableAdapter()))
            {
                records.ShowDialog();
            }
        }

        private void payeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The payee box is bound to this table, so it lists the edited payees at once.
            using (TransactionRecords records = new TransactionRecords(payeeListDataSet.PayeeList, payeeListTableAdapter))
            {
                records.ShowDialog();
            }
        }

        private void addressBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (TransactionRecords records = new TransactionRecords(new DataSet1().AddressBook, new FenneLor.DataSet1TableAdapters.AddressBookTableAdapter()))
            {
                records.ShowDialog();
            }
        }
        #endregion

        #region Tools
        private void printerAdjustmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new PrinterAdjustment().ShowDialog();
        }

        private void companyStampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Copy_Image("Stamp.png");
        }

        private void signatureSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Copy_Image("Sign.png");
        }

        /// <summary>
        /// Lets the user choose an image and copies it into the application folder.
        /// </summary>
        private static void Copy_Image(string file)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Overwriting replaces an earlier stamp or signature, and Draw_Image uses the
                    // new file on the next page drawn.
                    File.Copy(dialog.FileName, AppDomain.CurrentDomain.BaseDirectory + file, true);
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The line of the exception's top frame, 0 when it is not known.
        /// </summary>
        public int GetLineNumber(Exception ex)
        {
            // GetFileLineNumber also returns 0 when no debug symbols are loaded.
            StackFrame frame = new StackTrace(ex, true).GetFrame(0);
            return frame == null ? 0 : frame.GetFileLineNumber();
        }

        /// <summary>
        /// True when the file cannot be opened exclusively, for example while Excel has it open.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            try
            {
                // Opening with FileShare.None fails while another process has the file open.
                // FileNotFoundException is also an IOException, so a missing file counts as
                // locked.
                using (file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the first sheet of a workbook: its first row names the columns, each further row
        /// becomes a DataRow.
        /// </summary>
        private DataTable ConvertExcelToDataTable(string path)
        {
            DataTable table = new DataTable();
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                if (!reader.Read())
                {
                    return table;
                }
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Convert.ToString turns an empty header cell into "", and Columns.Add then
                    // gives the column a default name; a repeated header name throws.
                    table.Columns.Add(Convert.ToString(reader.GetValue(i)));
                }
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    // Cells beyond the header's width are dropped, and cells missing from a short
                    // row stay DBNull.
                    for (int i = 0; i < reader.FieldCount && i < table.Columns.Count; i++)
                    {
                        // Empty cells read as null and are stored as DBNull.
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }
        #endregion
    }
}
