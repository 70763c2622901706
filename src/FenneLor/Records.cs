using System;
using System.Data;
using System.IO;

namespace FenneLor
{
    /// <summary>
    /// Stores one table of records as &lt;TableName&gt;.xml in the application folder.
    /// </summary>
    public class XmlTableAdapter
    {
        /// <summary>
        /// Reads the stored rows into the table; with no file the table is left empty.
        /// </summary>
        public int Fill(DataTable table)
        {
            table.Clear();
            string path = PathOf(table);
            if (File.Exists(path))
            {
                table.ReadXml(path);
                table.AcceptChanges();
            }
            return table.Rows.Count;
        }

        /// <summary>
        /// Writes the table, with its schema, over the stored rows.
        /// </summary>
        public int Update(DataTable table)
        {
            table.AcceptChanges();
            table.WriteXml(PathOf(table), XmlWriteMode.WriteSchema);
            return table.Rows.Count;
        }

        private static string PathOf(DataTable table)
        {
            return AppDomain.CurrentDomain.BaseDirectory + table.TableName + ".xml";
        }

        /// <summary>
        /// Adds a table to the data set: an auto-numbered ID, then the named columns. Date
        /// holds a date, Amount a decimal, the others text.
        /// </summary>
        internal static DataTable AddTable(DataSet dataSet, string name, params string[] columns)
        {
            DataTable table = dataSet.Tables.Add(name);
            DataColumn id = table.Columns.Add("ID", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = 1;
            id.ReadOnly = true;
            table.PrimaryKey = new[] { id };
            foreach (string column in columns)
            {
                table.Columns.Add(column, column == "Date" ? typeof(DateTime) : column == "Amount" ? typeof(decimal) : typeof(string));
            }
            return table;
        }
    }

    public class TranscationRecordsDataSet : DataSet
    {
        public TranscationRecordsDataSet()
        {
            DataSetName = "TranscationRecordsDataSet";
            OutgoingChequeRecords = XmlTableAdapter.AddTable(this, "OutgoingChequeRecords", "Date", "Bank", "Account", "ChequeBook", "ChequeNo", "Payee", "Amount", "Remarks");
            IncomingChequeRecords = XmlTableAdapter.AddTable(this, "IncomingChequeRecords", "Date", "Bank", "ChequeNo", "Payer", "Amount", "Remarks");
        }

        public DataTable OutgoingChequeRecords { get; private set; }

        public DataTable IncomingChequeRecords { get; private set; }
    }

    public class PayeeListDataSet : DataSet
    {
        public PayeeListDataSet()
        {
            DataSetName = "PayeeListDataSet";
            PayeeList = XmlTableAdapter.AddTable(this, "PayeeList", "Payee");
        }

        public DataTable PayeeList { get; private set; }
    }

    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            AddressBook = XmlTableAdapter.AddTable(this, "AddressBook", "Name", "LineOne", "LineTwo", "LineThree", "LineFour");
        }

        public DataTable AddressBook { get; private set; }
    }
}

namespace FenneLor.TranscationRecordsDataSetTableAdapters
{
    public class OutgoingChequeRecordsTableAdapter : XmlTableAdapter
    {
    }

    public class IncomingChequeRecordsTableAdapter : XmlTableAdapter
    {
    }
}

namespace FenneLor.PayeeListDataSetTableAdapters
{
    public class PayeeListTableAdapter : XmlTableAdapter
    {
    }
}

namespace FenneLor.DataSet1TableAdapters
{
    public class AddressBookTableAdapter : XmlTableAdapter
    {
    }
}
