/*
 * Tests that payee, incoming-cheque and address records survive into fresh adapters, datasets and
 * forms. Each test starts from the FormTest base, which clears the data files and settings. It
 * then writes through one path and reads back through another. Dialogs are driven by Answer, which
 * adds rows to the dialog's "table" field and closes it, so the records must be stored when the
 * window closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FenneLor.PayeeListDataSetTableAdapters;
using Xunit;

namespace FenneLor.Tests
{
    public class RecordsTests : FormTest
    {
        [Fact]
        public void StoredRecordsAreReadBackByAFreshAdapter_AndNumberingGoesOn()
        {
            DataTable payees = new PayeeListDataSet().PayeeList;
            // The null fills the first column, ID, so the table assigns it rather than the test.
            payees.Rows.Add(null, "Ali");
            payees.Rows.Add(null, "Bilal");
            new PayeeListTableAdapter().Update(payees);

            DataTable read = new PayeeListDataSet().PayeeList;
            // Fill returns the count of rows read. Two means exactly the stored rows, since the
            // base constructor deleted PayeeList.xml.
            Assert.Equal(2, new PayeeListTableAdapter().Fill(read));
            Assert.Equal(new object[] { "Ali", "Bilal" }, read.Rows.Cast<DataRow>().Select(row => row["Payee"]));
            // Rows.Add returns the new row. An ID of 3 after two read rows shows that numbering
            // goes on from the stored data instead of restarting.
            Assert.Equal(3, read.Rows.Add(null, "Omar")["ID"]);
        }

        [Fact]
        public void PayeeAddedThroughThePayeeListIsOfferedInThePayeeBox()
        {
            MainForm form = Show(new MainForm());
            Answer(() => Get<ToolStripMenuItem>(form, "payeeToolStripMenuItem").PerformClick(), dialog =>
            {
                Get<DataTable>(dialog, "table").Rows.Add(null, "Ali Traders");
                dialog.Close();
            });

            ComboBox payee = Get<ComboBox>(form, "comboBox2");
            // GetItemText compares the shown text, since the items may be data rows rather than
            // strings.
            Assert.Contains("Ali Traders", payee.Items.Cast<object>().Select(payee.GetItemText));
            // And it is there after a restart.
            ComboBox restarted = Get<ComboBox>(Show(new MainForm()), "comboBox2");
            Assert.Contains("Ali Traders", restarted.Items.Cast<object>().Select(restarted.GetItemText));
        }

        [Fact]
        public void IncomingChequesAndAddressesAreStoredWhenTheirWindowCloses()
        {
            MainForm form = Show(new MainForm());
            Answer(() => Get<ToolStripMenuItem>(form, "incomingChequesToolStripMenuItem").PerformClick(), dialog =>
            {
                Get<DataTable>(dialog, "table").Rows.Add(null, null, "Allied Bank Limited.", "55", "Omar", 700m, "");
                // The grid's new-row line may leave a row that holds only the default date.
                Get<DataTable>(dialog, "table").Rows.Add(null, default(DateTime));
                dialog.Close();
            });
            Answer(() => Get<ToolStripMenuItem>(form, "addressBookToolStripMenuItem").PerformClick(), dialog =>
            {
                Get<DataTable>(dialog, "table").Rows.Add(null, "Omar", "House 1", "Street 2", "Lahore", "Pakistan");
                dialog.Close();
            });

            DataTable incoming = new TranscationRecordsDataSet().IncomingChequeRecords;
            new FenneLor.TranscationRecordsDataSetTableAdapters.IncomingChequeRecordsTableAdapter().Fill(incoming);
            // Single shows that the row holding only the default date was not stored.
            Assert.Equal("Omar", Assert.Single(incoming.Rows.Cast<DataRow>())["Payer"]);
            DataTable addresses = new DataSet1().AddressBook;
            new FenneLor.DataSet1TableAdapters.AddressBookTableAdapter().Fill(addresses);
            // LineThree receives the fifth value added, the city.
            Assert.Equal("Lahore", Assert.Single(addresses.Rows.Cast<DataRow>())["LineThree"]);
        }
    }
}
