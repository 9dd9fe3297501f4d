// Stand-in for the third-party control library (Infragistics.Win, .Misc, .UltraWinEditors, .UltraWinTabs),
// built on System.Windows.Forms. Designer-only settings are plain properties that do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Imitates basic library types on Windows Forms: the enums and Appearance are plain values,
    /// KeyedItems is the shared ordered collection found by index or by a case-insensitive key, and
    /// the label, button, editor and group controls are the standard controls with init methods
    /// that do nothing.
    /// </summary>
    public enum DefaultableBoolean
    {
        Default, True, False
    }

    public enum UIElementBorderStyle
    {
        Default, None, Solid, Inset, Raised, Etched, Dashed, Dotted
    }

    public enum AutoCompleteMode
    {
        Default, None, Append, Suggest, SuggestAppend
    }

    /// <summary>Look of a control or item (plain settings).</summary>
    public class Appearance
    {
        public object Image { get; set; }
    }

    /// <summary>The collections: items in order, found by index or by key (any case).</summary>
    public class KeyedItems<T> : IEnumerable<T> where T : class
    {
        private readonly List<T> items = new List<T>();
        private readonly Func<T, string> keyOf;
        private readonly Action<T> onAdd;
        private readonly Action onChange;
        private readonly Func<IEnumerable<T>> source;

        internal KeyedItems(Func<T, string> keyOf, Action<T> onAdd = null, Action onChange = null, Func<IEnumerable<T>> source = null)
        {
            this.keyOf = keyOf;
            this.onAdd = onAdd;
            this.onChange = onChange;
            this.source = source;
        }

        internal List<T> Items => source != null ? source().ToList() : items;
        public int Count => Items.Count;
        public T this[int index] => Items[index];
        public T this[string key] => Find(key) ?? throw new KeyNotFoundException("No item with key '" + key + "'.");
        public bool Exists(string key) => Find(key) != null;
        public int IndexOf(T item) => Items.IndexOf(item);
        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public T Add(T item)
        {
            AddRange(new[] { item });
            return item;
        }

        public void AddRange(T[] range)
        {
            foreach (T item in range)
            {
                onAdd?.Invoke(item);
                items.Add(item);
            }
            onChange?.Invoke();
        }

        public void Remove(T item)
        {
            items.Remove(item);
            onChange?.Invoke();
        }

        internal T Find(string key)
        {
            return Items.FirstOrDefault(x => string.Equals(keyOf(x), key, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public bool UseAppStyling { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public bool UseAppStyling { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraButton : Button, ISupportInitialize
    {
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public bool UseAppStyling { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public bool UseAppStyling { get; set; } = true;

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default, Flat, PropertyPage, Excel, VisualStudio, ListView
    }
}
