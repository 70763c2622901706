/*
 * Tests MainForm's cheque printing: where the text and the stamp land on the page, the amount in
 * words and figures, the date format, error handling, saving a record and batch printing from a
 * workbook. Pages are rendered through print preview and probed by counting inked pixels inside
 * rectangles. The words, figures, payee and date strings are read from MainForm's public fields
 * once a page has been drawn. The batch tests build a small .xlsx file in the temp folder and
 * answer, in order, each dialog the form opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenneLor.Properties;
using Ionic.Zip;
using Xunit;

namespace FenneLor.Tests
{
    public class PrintingTests : FormTest
    {
        /// <summary>
        /// Answers a file dialog with the given file.
        /// </summary>
        private static Action<Form> Choose(string path)
        {
            return dialog =>
            {
                // The file name box is the one of the file dialog's lists that takes typing.
                All<ComboBox>(dialog).First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // Click("Open") builds a handler that is applied at once to the same dialog.
                Click("Open")(dialog);
            };
        }

        private MainForm Cheque(string bank, string payee, string amount)
        {
            // Sets only the bank, payee and amount; the offsets and other choices come from
            // whatever is in Settings at that moment.
            MainForm form = Show(new MainForm());
            Get<ComboBox>(form, "BankListGroupedComboBox").Text = bank;
            Get<ComboBox>(form, "comboBox2").Text = payee;
            Get<TextBox>(form, "textBox2").Text = amount;
            return form;
        }

        #region Cheque page

        [Fact]
        public void PageHasPayeeAndWordsWhereTheBankPutsThem_AndMovesWithItsOffset()
        {
            // United Bank: base 124, 67; the payee 60, 52 from it and the words 60, 84.
            MainForm form = Cheque("United Bank Limited.", "Muhammad Ali Traders", "12500");
            PrintDocument document = Get<PrintDocument>(form, "printDocument1");

            Bitmap page = PrintPreview(document);
            // The payee probe starts at 124 + 60, 67 + 52 = 184, 119 and the words probe at 124 +
            // 60, 67 + 84 = 184, 151; each covers 150 by 16 pixels.
            Assert.True(Ink(page, 184, 119, 150, 16) > 0);
            Assert.True(Ink(page, 184, 151, 150, 16) > 0);
            // The spot 200 pixels to the right is empty at first, which makes the later shift
            // measurable.
            Assert.Equal(0, Ink(page, 384, 119, 150, 16));

            // UBL_PayeeX of 200 moves only the payee, from 184, 119 to 384, 119; no save is needed
            // for the next preview to use it.
            Settings.Default["UBL_PayeeX"] = 200;
            page = PrintPreview(document);
            Assert.Equal(0, Ink(page, 184, 119, 150, 16));
            Assert.True(Ink(page, 384, 119, 150, 16) > 0);
        }

        [Fact]
        public void CompanyStampIsCopiedAndPrintedWhenTicked()
        {
            // A 20 by 10 all-black image in the temp folder stands for the user's stamp.
            string image = Path.Combine(Path.GetTempPath(), "stamp.png");
            using (Bitmap stamp = new Bitmap(20, 10))
            {
                using (Graphics g = Graphics.FromImage(stamp))
                {
                    g.Clear(Color.Black);
                }
                stamp.Save(image);
            }
            MainForm form = Cheque("United Bank Limited.", "Payee", "10");
            Answer(() => Get<ToolStripMenuItem>(form, "companyStampToolStripMenuItem").PerformClick(), Choose(image));
            // Choosing the file copies it into AppFolder as Stamp.png.
            Assert.True(File.Exists(AppFolder + "Stamp.png"));

            // United Bank: base 124, 67; the stamp 460, 150 from it.
            PrintDocument document = Get<PrintDocument>(form, "printDocument1");
            // The stamp's corner is at 124 + 460, 67 + 150 = 584, 217, and the probed 140 by 60
            // rectangle starts 6, 5 inside it. With the box unticked, none of those pixels is
            // inked.
            Assert.Equal(0, Ink(PrintPreview(document), 590, 222, 140, 60));
            Get<CheckBox>(form, "StampCheckBox").Checked = true;
            // With the box ticked, all 8,400 pixels are inked, so the image is drawn large enough
            // to cover the whole probed area.
            Assert.Equal(140 * 60, Ink(PrintPreview(document), 590, 222, 140, 60));
        }

        /// <summary>
        /// The cases cover units, teens, tens, hundreds with no "and", thousands, millions, and an
        /// amount above int's 2,147,483,647. With paisas, .50 is written as "and Fifty Paisas";
        /// without paisas, 12500.50 rounds to 12501. A whole amount with paisas gets no paisa
        /// words, only .00 in the figures.
        /// </summary>
        [Theory]
        [InlineData("7", false, "Seven Only", "7")]
        [InlineData("15", false, "Fifteen Only", "15")]
        [InlineData("90", false, "Ninety Only", "90")]
        [InlineData("305", false, "Three Hundred Five Only", "305")]
        [InlineData("12500", false, "Twelve Thousand Five Hundred Only", "12,500")]
        [InlineData("1234567", false, "One Million Two Hundred Thirty Four Thousand Five Hundred Sixty Seven Only", "1,234,567")]
        [InlineData("3000000000", false, "Three Billion Only", "3,000,000,000")]
        [InlineData("12500.50", true, "Twelve Thousand Five Hundred and Fifty Paisas Only", "12,500.50")]
        [InlineData("12500.50", false, "Twelve Thousand Five Hundred One Only", "12,501")]
        [InlineData("40", true, "Forty Only", "40.00")]
        public void AmountIsWrittenInWordsAndFigures(string amount, bool paisas, string words, string figures)
        {
            MainForm form = Cheque("Meezan Bank Limited.", "Payee", amount);
            Get<CheckBox>(form, "PaisasCheckBox").Checked = paisas;

            // The words and figures are set while the page is drawn, so a preview runs before they
            // are read.
            PrintPreview(Get<PrintDocument>(form, "printDocument1"));
            Assert.Equal(words, form.FinalWord);
            Assert.Equal(figures, form.figures);
        }

        [Fact]
        public void DateFollowsTheLocale()
        {
            MainForm form = Cheque("Meezan Bank Limited.", "Payee", "1");
            Get<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2026, 3, 9);
            PrintDocument document = Get<PrintDocument>(form, "printDocument1");

            PrintPreview(document);
            // With Locale false the day comes first; with Locale true the month comes first.
            Assert.Equal("09/03/2026", form.date);
            Settings.Default["Locale"] = true;
            PrintPreview(document);
            Assert.Equal("03/09/2026", form.date);
        }

        [Fact]
        public void PrintWithABadAmountShowsTheErrorAndPrintsNothing()
        {
            // An empty amount cannot be turned into a cheque.
            MainForm form = Cheque("Meezan Bank Limited.", "Payee", "");
            PreviewPrintController controller = new PreviewPrintController();
            Get<PrintDocument>(form, "printDocument1").PrintController = controller;

            Answer(() => Get<Button>(form, "print_button1").PerformClick(), dialog => dialog.Close());
            // The error dialog is closed and the preview controller holds no page, so nothing was
            // printed.
            Assert.Empty(controller.GetPreviewPageInfo());
        }

        [Fact]
        public void PreviewLeavesThePrintersControllerOnTheDocument()
        {
            MainForm form = Cheque("Meezan Bank Limited.", "Payee", "1");
            string[][] tabs = { new[] { "printDocument1", "print_preview_button2" }, new[] { "printDocument2", "FlipPrev_Btn" } };
            for (int tab = 0; tab < tabs.Length; tab++)
            {
                Get<TabControl>(form, "tabControl1").SelectedIndex = tab;
                PrintDocument document = Get<PrintDocument>(form, tabs[tab][0]);
                // The controller is remembered so the test can check that the very same object is
                // back on the document after the preview closes.
                PrintController before = document.PrintController;

                Answer(() => Get<Button>(form, tabs[tab][1]).PerformClick(), dialog => dialog.Close());
                Assert.Same(before, document.PrintController);
            }
        }

        #endregion

        #region Saving a record

        [Fact]
        public void PrintWithSaveAlwaysDeductsTheBalanceAndStoresTheRecord()
        {
            // 5000000.25 minus 1200.10 is 4998800.15, which is shown as 4,998,800.15 and written
            // without separators to Balances.txt.
            MainForm form = Cheque("Meezan Bank Limited.", "Muhammad Ali Traders", "1200.10");
            Answer(() => Get<ToolStripMenuItem>(form, "accountsSetupToolStripMenuItem").PerformClick(), Fill("OK", "1001", "5000000.25"));
            Answer(() => Get<ToolStripMenuItem>(form, "chequeBookSetupToolStripMenuItem").PerformClick(), Fill("OK", "Book A", "7", "9"));
            // With SaveAlways ticked, a print also deducts the amount and stores the record, with
            // no separate save.
            Get<CheckBox>(form, "SaveAlwayscheckBox").Checked = true;
            PreviewPrintController controller = new PreviewPrintController();
            Get<PrintDocument>(form, "printDocument1").PrintController = controller;

            Get<Button>(form, "print_button1").PerformClick();

            Assert.Single(controller.GetPreviewPageInfo());
            // Millions with paisas keep every digit.
            Assert.Equal("4,998,800.15", Get<Label>(form, "BalLabel").Text);
            Assert.Contains("4998800.15", File.ReadAllText(AppFolder + "Balances.txt"));
            // The record is read back through a new data set and adapter, so it proves the table
            // was written to OutgoingChequeRecords.xml and not only kept in memory.
            DataTable records = new TranscationRecordsDataSet().OutgoingChequeRecords;
            new FenneLor.TranscationRecordsDataSetTableAdapters.OutgoingChequeRecordsTableAdapter().Fill(records);
            DataRow record = Assert.Single(records.Rows.Cast<DataRow>());
            // The cheque number is the book's first one, 7, and the amount is stored as a decimal.
            Assert.Equal(new object[] { "Meezan Bank Limited.", "1001", "Book A", "7", "Muhammad Ali Traders", 1200.10m },
                new[] { record["Bank"], record["Account"], record["ChequeBook"], record["ChequeNo"], record["Payee"], record["Amount"] });

            // F2's records window lists it.
            using (TransactionRecords window = new TransactionRecords())
            {
                // This grid is read-only and has no new-row line, so RowCount counts only the
                // stored records.
                Assert.Equal(1, Get<DataGridView>(window, "dataGridView1").RowCount);
            }
        }

        [Fact]
        public void SaveWithoutABalanceShowsTheErrorAndSavesNothing()
        {
            // No account was set up, so there is no balance to deduct from.
            MainForm form = Cheque("Meezan Bank Limited.", "Payee", "1200");

            Answer(() => Get<Button>(form, "saveRecordButton").PerformClick(), dialog => dialog.Close());
            // Once the error is closed, no records file exists.
            Assert.False(File.Exists(AppFolder + "OutgoingChequeRecords.xml"));
        }

        #endregion

        #region Batch print

        /// <summary>
        /// A workbook whose first sheet holds the given rows, the first row being the headings.
        /// </summary>
        private static string Workbook(params string[][] rows)
        {
            // Inline strings keep every cell as text, so no shared-strings part is needed; cell
            // references run A, B, C and so on, with rows numbered from 1.
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            // The same file name is used every time, so a workbook left by an earlier run is
            // deleted first.
            string path = Path.Combine(Path.GetTempPath(), "batch.xlsx");
            File.Delete(path);
            using (ZipFile zip = new ZipFile())
            {
                // The package holds the content types, the workbook, the workbook's relationship
                // to sheet1 and the sheet itself; the sheet's r:id rId1 matches that
                // relationship's Id.
                zip.AddEntry("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"/>");
                zip.AddEntry("xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                zip.AddEntry("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                zip.AddEntry("xl/worksheets/sheet1.xml", sheet.Append("</sheetData></worksheet>").ToString());
                zip.Save(path);
            }
            return path;
        }

        [Fact]
        public void SheetIsReadIntoATable()
        {
            string path = Workbook(new[] { "Bank", "Date", "Payee", "Amount" }, new[] { "UBL", "2026-12-14", "Ali", "1500" });

            // Call invokes the form's ConvertExcelToDataTable by name, without showing the form.
            DataTable table = (DataTable)Call(new MainForm(), "ConvertExcelToDataTable", path);

            // The first row becomes the column names, and every value comes back as the text
            // written, the date and amount included.
            Assert.Equal(new[] { "Bank", "Date", "Payee", "Amount" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "UBL", "2026-12-14", "Ali", "1500" }, Assert.Single(table.Rows.Cast<DataRow>()).ItemArray);
        }

        [Fact]
        public void BatchPrintsEachRowAndStopsWhenTheUserSaysNo()
        {
            // UBL and MCB are known bank codes, XYZ is not, and the ABL row comes last.
            string path = Workbook(new[] { "Bank", "Date", "Payee", "Amount" },
                new[] { "UBL", "2026-12-14", "Ali", "1500" }, new[] { "XYZ", "2026-12-14", "Nobody", "5" }, new[] { "MCB", "2026-12-15", "Bilal", "2500" },
                new[] { "ABL", "2026-12-16", "Omar", "10" });
            MainForm form = Show(new MainForm());
            PrintDocument document = Get<PrintDocument>(form, "printDocument1");
            document.PrintController = new PreviewPrintController();
            List<string> printed = new List<string>();
            // Each page records the bank, payee and figures shown at that moment, so the list
            // shows which rows were printed and in what order.
            document.PrintPage += (sender, e) => printed.Add(Get<ComboBox>(form, "BankListGroupedComboBox").Text + " " + form.payee + " " + form.figures);
            // An unknown bank code is warned of, and its row is not printed.
            Answer(() => Get<ToolStripMenuItem>(form, "batchPrintToolStripMenuItem").PerformClick(), Choose(path), Click("Yes"), Click("OK"), Click("No"), dialog => dialog.Close());

            // UBL maps to United Bank and MCB to Muslim Commercial; the ABL row is missing because
            // the No answer ended the batch before it.
            Assert.Equal(new[] { "United Bank Limited. Ali 1,500", "Muslim Commercial Bank. Bilal 2,500" }, printed);
            // After the run, Btn_No is stored as false.
            Assert.False((bool)new Settings()["Btn_No"]);
        }

        #endregion
    }
}
