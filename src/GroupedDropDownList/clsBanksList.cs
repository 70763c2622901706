/*
 * Builds a new in-memory table of fixed entries for a grouped drop-down list. Every row carries
 * the same group heading, repeats the same text as both identifier and display value, and leaves
 * the tooltip empty. Each call creates and fills a fresh table, so callers may change the result
 * without affecting later calls.
 */
using System.Collections.Generic;
using System.Data;

namespace GroupedDropDownList
{
    public class clsBanksList
    {
        #region FUNCTIONS
        /// <summary>
        /// Static and stateless, so every call repeats the same column and row setup.
        /// </summary>
        public static DataTable mGenBanksList()
        {
            // The table has no primary key or constraints, so a repeated row would be kept rather
            // than rejected.
            DataTable dt = new DataTable();
            // Columns added by name only are string-typed, and their order matters because each
            // row array below is matched to them by position.
            dt.Columns.Add("Group");
            dt.Columns.Add("myID");
            dt.Columns.Add("myValue");
            dt.Columns.Add("ToolTip");

            // Array order is group, id, value, tooltip; moving a column above would shift every
            // value into the wrong field.
            dt.Rows.Add(new object[] { "Banks List", "Meezan Bank Limited.", "Meezan Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Bank Al-Habib Limited.", "Bank Al-Habib Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Habib Metropolitan Bank Limited.", "Habib Metropolitan Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Askari Bank Limited.", "Askari Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "United Bank Limited.", "United Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Faysal Bank Limited (Islamic).", "Faysal Bank Limited (Islamic).", "" });
            dt.Rows.Add(new object[] { "Banks List", "Habib Bank Limited (Islamic).", "Habib Bank Limited (Islamic).", "" });
            dt.Rows.Add(new object[] { "Banks List", "Standard Chartered Bank (Saadiq).", "Standard Chartered Bank (Saadiq).", "" });
            dt.Rows.Add(new object[] { "Banks List", "Muslim Commercial Bank.", "Muslim Commercial Bank.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Summit Bank Limited.", "Summit Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Soneri Bank Limited.", "Soneri Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Bank Islami Pakistan Limited.", "Bank Islami Pakistan Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Faysal Bank Limited (Solitaire).", "Faysal Bank Limited (Solitaire).", "" });
            dt.Rows.Add(new object[] { "Banks List", "Bank Alfalah Limited.", "Bank Alfalah Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Dubai Islamic Bank Limited.", "Dubai Islamic Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "HBL Freedom.", "HBL Freedom.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Allied Bank Limited.", "Allied Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "JS Bank Limited.", "JS Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Silk Bank Limited.", "Silk Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Bank of Punjab Limited.", "Bank of Punjab Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Sindh Bank Limited.", "Sindh Bank Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "National Bank of Pakistan.", "National Bank of Pakistan.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Al-Baraka Bank Pakistan Limited.", "Al-Baraka Bank Pakistan Limited.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Telenor Microfinance Bank.", "Telenor Microfinance Bank.", "" });
            dt.Rows.Add(new object[] { "Banks List", "Sample Traders Limited.", "Sample Traders Limited.", "" });


            // Rows stay in the order they were inserted; nothing here sorts them.
            return dt;
        }

        #endregion
    }
}
