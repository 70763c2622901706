/*
 * Pairs a display heading with an integer priority and orders such items by priority first, then
 * by heading. Equality and hashing both use heading and priority, so two groups with the same text
 * but different priorities are distinct. PriorityComparer accepts any objects: values that are not
 * groups are treated as having priority 1 and are compared as they are. The group's own
 * IComparable implementation forwards to the same static comparison using Comparer.Default, so
 * sorting groups with or without an explicit comparer gives the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DropDownControls
{
    /// <summary>
    ///  A given heading and its priority.
    /// </summary>
    public class PriorityGroup : IEquatable<PriorityGroup>, IComparable
    {
        #region Properties/Operators

        /// <summary>
        /// Equal to any group built with a null heading and the default priority, because the
        /// constructor turns null into this same empty heading.
        /// </summary>
        public static readonly PriorityGroup Empty = new PriorityGroup("", 1);

        public string Heading { get; private set; }

        public int Priority { get; private set; }
        #endregion

        #region Constructors

        public PriorityGroup(string heading, int priority = 1)
        {
            // Replacing null here is what lets GetHashCode, Equals and ToString use Heading
            // without a null check.
            Heading = heading ?? "";
            Priority = priority;
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            // Equal groups share both fields, so they always get equal hashes, as hash-based
            // collections require.
            return Priority.GetHashCode() ^ Heading.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            PriorityGroup that = obj as PriorityGroup;

            // A non-group argument goes to reference equality, which cannot match this instance,
            // so the result is false.
            if (that != null)
                return Equals(that);
            else
                return base.Equals(obj);
        }

        public bool Equals(PriorityGroup that)
        {
            return
                that != null &&
                Priority == that.Priority &&
                Heading.Equals(that.Heading);
        }

        public override string ToString()
        {
            return Heading;
        }

        #endregion

        #region Explicit IComparable Implementation

        /// <summary>
        /// Explicit, so it is reached only through an IComparable reference, as default sorting
        /// does.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            return PriorityComparer.Compare(this, obj, Comparer.Default);
        }

        #endregion
    }

    /// <summary>
    ///  Comparer that orders items by priority first and then by heading,
    ///  treating plain values as having the default priority.
    /// </summary>
    public class PriorityComparer : IComparer
    {
        #region Fields

        /// <summary>
        /// Used only when the two priorities tie, to compare the headings or the raw values.
        /// </summary>
        private IComparer _fallback;

        #endregion

        #region Constructors

        public PriorityComparer()
        {
            _fallback = Comparer.Default;
        }

        /// <summary>
        ///  Comparer to use to compare the header strings
        /// </summary>
        public PriorityComparer(IComparer fallback)
        {
            if (fallback == null)
                throw new ArgumentNullException("fallback");

            _fallback = fallback;
        }

        #endregion

        #region Methods (original with fallback)

        public int Compare(object x, object y)
        {
            return Compare(x, y, _fallback);
        }

        /// <summary>
        ///  Compares the priorities of the given items and then
        ///  their headings.
        /// </summary>
        internal static int Compare(object x, object y, IComparer fallback)
        {
            // Defaults for plain values: the value itself is compared and its priority counts as
            // 1.
            object xString = x;
            object yString = y;

            int xPriority = 1;
            int yPriority = 1;

            PriorityGroup xGroup = x as PriorityGroup;

            if (xGroup != null)
            {
                xString = xGroup.Heading;
                xPriority = xGroup.Priority;
            }

            PriorityGroup yGroup = y as PriorityGroup;

            if (yGroup != null)
            {
                yString = yGroup.Heading;
                yPriority = yGroup.Priority;
            }

            // A lower number sorts first: group ("B", 1) comes before group ("A", 2) because
            // 1.CompareTo(2) is -1, and the headings are never looked at.
            int result = xPriority.CompareTo(yPriority);

            // With tied priorities, a plain "Z" against group ("A", 1) becomes
            // fallback.Compare("Z", "A").
            if (result == 0)
                return fallback.Compare(xString, yString);
            else
                return result;
        }

        #endregion
    }

}
