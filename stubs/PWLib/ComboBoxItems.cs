// Stands in for the outside PWLib library: combo box entries shown by name.
namespace PWLib.ComboBoxItems
{
    public class ComboBoxItem<T>
    {
        public ComboBoxItem(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class ComboBoxItem : ComboBoxItem<double>
    {
        public ComboBoxItem(string name)
            : base(name)
        {
        }
    }
}
