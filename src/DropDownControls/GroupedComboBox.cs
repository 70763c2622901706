/*
 * Wraps whatever is assigned to DataSource in a copy sorted by a chosen group property, and draws
 * a bold heading above the first item of each group. Setting DataSource or GroupMember reruns
 * SyncDataSource, which finds the group property, orders the items and binds the base ComboBox to
 * a GroupedList. GroupedList reports the source's item properties, so DisplayMember and
 * ValueMember still resolve against the original items. The owner-drawn variable mode lets
 * OnMeasureItem double the height of each group-start item, and OnDrawItem splits that height into
 * a heading half and an item half. IsGroupStart compares each item with the one before it, so it
 * depends on the sorted order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DropDownControls
{
    /// <summary>
    ///  A ComboBox that shows the items of its data source under group headings.
    /// </summary>
    public class GroupedComboBox : ComboBox
    {
        #region Fields

        /// <summary>
        /// Left margin in pixels for item text in the drop-down, which sets items to the right of
        /// their heading; the edit portion is not indented.
        /// </summary>
        private const int Indent = 10;

        /// <summary>
        /// The object as assigned, returned by the DataSource getter; the base control is bound to
        /// the sorted copy instead.
        /// </summary>
        private object _dataSource;
        private string _groupMember = "";
        /// <summary>
        /// Found again on each sync; it is null when no member is set, the member is not found or
        /// there is no list, and then no item has a group.
        /// </summary>
        private PropertyDescriptor _groupProperty;
        /// <summary>
        /// The sort and IsGroupStart share this comparer, so group boundaries are judged by the
        /// same order the items were sorted in.
        /// </summary>
        private readonly PriorityComparer _comparer = new PriorityComparer();

        #endregion

        #region Properties

        /// <summary>
        ///  The data source; its items are shown sorted by group.
        /// </summary>
        [DefaultValue(null)]
        [AttributeProvider(typeof(IListSource))]
        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                // Each change rebuilds the bound list, so DataSource and GroupMember can be set in
                // either order.
                _dataSource = value;
                SyncDataSource();
            }
        }

        /// <summary>
        ///  The property or column holding the group of each item.
        /// </summary>
        [DefaultValue("")]
        [Category("Data")]
        public string GroupMember
        {
            get { return _groupMember; }
            set
            {
                // Null is stored as empty, so the Length check in SyncDataSource cannot throw.
                _groupMember = value ?? "";
                SyncDataSource();
            }
        }

        /// <summary>
        ///  Setting the text selects the item showing that text.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // The base text is set even when no item matches; SelectedIndex is changed only
                // when a different item matches.
                base.Text = value;

                int index = IndexOfText(value);
                if (index != -1 && index != SelectedIndex)
                    SelectedIndex = index;
            }
        }

        #endregion

        #region Constructors

        public GroupedComboBox()
        {
            // OwnerDrawVariable makes the control raise MeasureItem for each item, which is how
            // group-start items get their doubled height.
            base.DrawMode = DrawMode.OwnerDrawVariable;
        }

        #endregion

        #region Methods

        /// <summary>
        ///  Binds the base ComboBox to the source items, stably sorted by group.
        /// </summary>
        private void SyncDataSource()
        {
            // GetList turns an IListSource such as a DataTable into its list; a source that yields
            // no IList unbinds the control.
            IList list = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList;
            if (list == null)
            {
                _groupProperty = null;
                base.DataSource = null;
                return;
            }

            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
            // The second argument makes the lookup ignore case; an unknown member gives null, and
            // then every item falls into the null group.
            _groupProperty = _groupMember.Length == 0 ? null : properties.Find(_groupMember, true);

            // OrderBy is a stable sort: items keep their source order inside a group.
            IComparer<object> comparer = Comparer<object>.Create(_comparer.Compare);
            // The copy carries the original item properties, so members bound by name keep
            // working.
            GroupedList sorted = new GroupedList(properties);
            // Cast lets LINQ sort the non-generic list. For example, if the comparer puts g1
            // before g2, items A(g2), B(g1), C(g2) are bound as B, A, C.
            sorted.AddRange(list.Cast<object>().OrderBy(GetGroup, comparer).ToList());

            base.DataSource = sorted;
        }

        private object GetGroup(object item)
        {
            // DBNull from a data row column is mapped to null, so rows without a group behave like
            // items without one.
            object group = _groupProperty == null || item == null ? null : _groupProperty.GetValue(item);
            return group == DBNull.Value ? null : group;
        }

        private bool IsGroupStart(int index)
        {
            object group = GetGroup(Items[index]);
            // Items with no group, or with a group whose text is empty, never get a heading.
            if (group == null || group.ToString().Length == 0)
                return false;

            // The first grouped item always starts a group; a later item starts one unless the
            // comparer finds its group equal to the previous item's.
            return index == 0 || _comparer.Compare(group, GetGroup(Items[index - 1])) != 0;
        }

        private int IndexOfText(string text)
        {
            if (text == null)
                return -1;

            for (int i = 0; i < Items.Count; i++)
            {
                // The match is made against the displayed text from GetItemText and is exact and
                // case-sensitive; the first match wins.
                if (GetItemText(Items[i]) == text)
                    return i;
            }

            return -1;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);

            // The range check skips indexes outside the list. For example, a base height of 15
            // becomes 30: 15 for the heading and 15 for the item.
            if (e.Index >= 0 && e.Index < Items.Count && IsGroupStart(e.Index))
                e.ItemHeight *= 2;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            if (e.Index < 0 || e.Index >= Items.Count)
                return;

            Rectangle bounds = e.Bounds;
            // The edit portion of the closed box shows only the item, with no heading and no
            // indent.
            bool edit = (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;

            if (!edit && IsGroupStart(e.Index))
            {
                // For a height of 30 the heading takes 15 rows, and its Bottom becomes the top of
                // the item half.
                Rectangle heading = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height / 2);
                // The heading uses the control's BackColor and not the state colour, so a selected
                // group-start item highlights only its item half.
                using (SolidBrush back = new SolidBrush(BackColor))
                    e.Graphics.FillRectangle(back, heading);
                using (Font bold = new Font(Font, FontStyle.Bold))
                    TextRenderer.DrawText(e.Graphics, GetGroup(Items[e.Index]).ToString(), bold, heading, ForeColor, flags);

                bounds = new Rectangle(bounds.X, heading.Bottom, bounds.Width, bounds.Height - heading.Height);
            }

            // e.BackColor follows the selection state, so only this part shows the highlight.
            using (SolidBrush back = new SolidBrush(e.BackColor))
                e.Graphics.FillRectangle(back, bounds);

            Rectangle textBounds = edit ? bounds : new Rectangle(bounds.X + Indent, bounds.Y, bounds.Width - Indent, bounds.Height);
            // Falls back to the control's Font when e.Font is null.
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, textBounds, e.ForeColor, flags);

            // The focus rectangle frames only the item half, and is skipped when the state asks
            // for no focus rectangle.
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus && (e.State & DrawItemState.NoFocusRect) != DrawItemState.NoFocusRect)
                ControlPaint.DrawFocusRectangle(e.Graphics, bounds, e.ForeColor, e.BackColor);
        }

        #endregion

        #region Nested Types

        /// <summary>
        ///  The sorted items, exposing the item properties of the original source.
        /// </summary>
        private sealed class GroupedList : ArrayList, ITypedList
        {
            /// <summary>
            /// ArrayList supplies the IList that binding needs; this collection is returned for
            /// every request, whatever the listAccessors are.
            /// </summary>
            private readonly PropertyDescriptorCollection _properties;

            public GroupedList(PropertyDescriptorCollection properties)
            {
                _properties = properties;
            }

            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
            {
                return _properties;
            }

            public string GetListName(PropertyDescriptor[] listAccessors)
            {
                return "";
            }
        }

        #endregion
    }
}
