/*
 * Checks that GroupedComboBox orders its items by each group's priority and then its heading,
 * while rows inside one group keep their data-source order. It also checks that setting Text
 * selects the matching bank, and how PriorityComparer ranks groups and plain strings. The combo
 * tests bind a DataTable or the bank list through DataSource, DisplayMember and GroupMember, then
 * read the items back as the combo shows them.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DropDownControls;
using GroupedDropDownList;
using Xunit;

namespace FenneLor.Tests
{
    public class GroupedComboBoxTests
    {
        #region GroupedComboBox

        [Fact]
        public void ItemsAreOrderedByGroupPriorityKeepingSourceOrder()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Group", typeof(object));
            table.Columns.Add("Name");
            // The Low rows come first in the table, so the High rows can only lead the list if the
            // combo reorders by priority, 1 before 2.
            table.Rows.Add(new PriorityGroup("Low", 2), "Low 1");
            table.Rows.Add(new PriorityGroup("Low", 2), "Low 2");
            table.Rows.Add(new PriorityGroup("High", 1), "High 1");
            table.Rows.Add(new PriorityGroup("High", 1), "High 2");

            using (GroupedComboBox combo = new GroupedComboBox())
            {
                // A combo not placed on a form has no BindingContext of its own, and WinForms data
                // binding through DataSource needs one.
                combo.BindingContext = new BindingContext();
                combo.DataSource = table;
                combo.DisplayMember = "Name";
                combo.GroupMember = "Group";

                Assert.Equal(
                    new[] { "High 1", "High 2", "Low 1", "Low 2" },
                    combo.Items.Cast<object>().Select(combo.GetItemText));
            }
        }

        [Fact]
        public void SettingTextSelectsThatBank()
        {
            using (Form form = new Form())
            {
                GroupedComboBox combo = new GroupedComboBox();
                // Here the form supplies the BindingContext the binding needs.
                form.Controls.Add(combo);
                combo.DataSource = clsBanksList.mGenBanksList();
                combo.DisplayMember = "myValue";
                combo.ValueMember = "myID";
                combo.GroupMember = "Group";

                combo.Text = "Askari Bank Limited.";

                // SelectedValue equals the display text, so in this bank list the myID of that
                // entry holds the same string as its myValue.
                Assert.Equal(3, combo.SelectedIndex);
                Assert.Equal("Askari Bank Limited.", combo.SelectedValue);
            }
        }

        #endregion

        #region PriorityComparer

        [Fact]
        public void PriorityComparerOrdersByPriorityThenHeading()
        {
            PriorityComparer comparer = new PriorityComparer();

            // Priority decides first, so heading B with priority 1 precedes heading A with
            // priority 2. A plain string sorts ahead of a priority-2 group even with a later
            // heading, and it ties with a priority-1 group of the same heading.
            Assert.True(comparer.Compare(new PriorityGroup("B", 1), new PriorityGroup("A", 2)) < 0);
            Assert.True(comparer.Compare(new PriorityGroup("A", 1), new PriorityGroup("B", 1)) < 0);
            Assert.True(comparer.Compare("Z", new PriorityGroup("A", 2)) < 0);
            Assert.Equal(0, comparer.Compare("B", new PriorityGroup("B", 1)));

            // A heading comparer, here a reversing one for strings only, orders the headings alone.
            comparer = new PriorityComparer(Comparer<string>.Create((x, y) => string.CompareOrdinal(y, x)));
            // Priority still wins over the reversed heading order; only between equal priorities
            // does the reversal put B ahead of A.
            Assert.True(comparer.Compare(new PriorityGroup("A", 1), new PriorityGroup("B", 2)) < 0);
            Assert.True(comparer.Compare(new PriorityGroup("A", 1), new PriorityGroup("B", 1)) > 0);
        }

        #endregion
    }
}
