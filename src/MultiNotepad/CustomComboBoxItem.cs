using System;

namespace MultiNotepad
{
    //ComboBox item contain custom item value
    public class CustomComboBoxItem : IComparable
    {
        public int Id { get; private set;} // This is the item's value, basically a hidden item ID
        public string Name { get; private set; } // This is a custom item property

        public CustomComboBoxItem(int id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        public int CompareTo(object obj)
        {
            // A null argument sorts before every item, as IComparable requires.
            if (obj == null)
            {
                return 1;
            }

            else
            {
                CustomComboBoxItem item = obj as CustomComboBoxItem;

                if (item != null)
                {
                    // String CompareTo is culture-sensitive, so the list order follows the current
                    // culture's alphabetical rules.
                    return this.Name.CompareTo(item.Name);
                }
                else
                {
                    // Mixed item types in one sorted list throw here.
                    throw new ArgumentException("Object is not a CustomComboBoxItem");
                }
            }
        }

        //This will set the list item's text in the dropdown
        public override string ToString()
        {
            return this.Name;
        }
    }
}
