using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenneLor
{
    /// <summary>
    /// A grid of one table of records. Without arguments it lists the outgoing cheque records;
    /// given a table and its adapter it is an editable grid whose edits are stored on closing.
    /// </summary>
    public class TransactionRecords : Form
    {
        private readonly DataTable table;
        private readonly XmlTableAdapter adapter;
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly DataGridView dataGridView1 = new DataGridView();

        public TransactionRecords()
            : this(new TranscationRecordsDataSet().OutgoingChequeRecords, new FenneLor.TranscationRecordsDataSetTableAdapters.OutgoingChequeRecordsTableAdapter())
        {
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
        }

        public TransactionRecords(DataTable table, XmlTableAdapter adapter)
        {
            this.table = table;
            this.adapter = adapter;
            Text = table.TableName;
            ClientSize = new System.Drawing.Size(760, 400);
            StartPosition = FormStartPosition.CenterScreen;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            Controls.Add(dataGridView1);
            adapter.Fill(table);
            bindingSource.DataSource = table;
            dataGridView1.DataSource = bindingSource;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!dataGridView1.ReadOnly)
            {
                dataGridView1.EndEdit();
                bindingSource.EndEdit();
                // A row left empty, such as one the grid adds for its new-row line (it may hold
                // the default date), is not stored.
                foreach (DataRow row in table.Select().Where(row => row.ItemArray.Skip(1).All(value => value == DBNull.Value || "".Equals(value) || default(DateTime).Equals(value))))
                {
                    table.Rows.Remove(row);
                }
                adapter.Update(table);
            }
            base.OnFormClosing(e);
        }
    }
}
