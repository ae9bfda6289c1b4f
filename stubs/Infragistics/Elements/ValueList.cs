// Stand-in for the Infragistics.Win value lists: pairs of a data value and the text shown for it,
// used by grid columns (ValueList) and combo tools; an UltraDropDown is a value list too.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
    // A list that maps data values to display text.
    public interface IValueList
    {
        // The text shown for dataValue, or null when the list has no such value.
        string GetText(object dataValue);

        // The items in the order they are offered.
        IList<ValueListItem> GetItems();
    }

    public class ValueListItem
    {
        private string displayText;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue)
        {
            DataValue = dataValue;
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            this.displayText = displayText;
        }

        public object DataValue { get; set; }

        // The set text, or the data value's text.
        public string DisplayText
        {
            get { return displayText ?? (DataValue != null ? DataValue.ToString() : ""); }
            set { displayText = value; }
        }

        public override string ToString()
        {
            return DisplayText;
        }

        // Equal values, also across numeric types (an int list value against a long cell value).
        public static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b))
                return true;
            return a != null && b != null && a.ToString() == b.ToString();
        }
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items)
                Add(item);
        }
    }

    public class ValueList : IValueList
    {
        private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();

        public ValueList()
        {
        }

        // The designer passes the list's numeric id.
        public ValueList(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }

        public ValueListItemsCollection ValueListItems
        {
            get { return valueListItems; }
        }

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in valueListItems)
            {
                if (ValueListItem.ValuesEqual(item.DataValue, dataValue))
                    return item;
            }
            return null;
        }

        public string GetText(object dataValue)
        {
            ValueListItem item = FindByDataValue(dataValue);
            return item != null ? item.DisplayText : null;
        }

        public IList<ValueListItem> GetItems()
        {
            return valueListItems;
        }
    }
}
