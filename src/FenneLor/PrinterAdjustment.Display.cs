using System;
using System.Data;
using System.Windows.Forms;
using FenneLor.Properties;
using GroupedDropDownList;

namespace FenneLor
{
    public partial class PrinterAdjustment : Form
    {
        private bool Rotate;

        public PrinterAdjustment()
        {
            InitializeComponent();
            // The banks in the order of clsBanksList, which is the order of the index chains.
            foreach (DataRow bank in clsBanksList.mGenBanksList().Rows)
            {
                comboBox1.Items.Add(bank["myValue"]);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplaySettings();
        }

        /// <summary>
        /// Shows the chosen bank's eighteen offsets and its A/C Payee rotation.
        /// </summary>
        private void DisplaySettings()
        {
            if (comboBox1.SelectedIndex < 0)
            {
                return;
            }
            string prefix = Settings.BankPrefixes[comboBox1.SelectedIndex];
            for (int i = 0; i < Offset_Boxes.Length; i++)
            {
                Offset_Boxes[i].Text = Settings.Default[prefix + "_" + Settings.Fields[i / 2] + (i % 2 == 0 ? "X" : "Y")].ToString();
            }
            Rotate = (bool)Settings.Default[prefix + "_ACPayee_Rotate"];
            Rotate_ChkBox.Checked = Rotate;
        }
    }
}
