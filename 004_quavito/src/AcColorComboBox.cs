/*
 * Turns CAD colour indexes into display names and back, and keeps those names as the items of a
 * fixed drop-down list. ColorIndex writes by naming the index and reads by parsing the selected
 * name.
 */
using System;
using System.Windows.Forms;

namespace quavito
{
    // A ComboBox of CAD colour indexes: 0 ByBlock, 1-7 the named colours, 8-255 by number, 256 ByLayer.
    public class AcColorComboBox : ComboBox
    {
        private static readonly string[] names = { "ByBlock", "Red", "Yellow", "Green", "Cyan", "Blue", "Magenta", "White" };

        public AcColorComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // ByLayer is added first, so SelectedIndex 0 starts on it.
            Items.Add(ColorNameOf(256));
            Items.AddRange(names);
            SelectedIndex = 0;
        }

        public short ColorIndex
        {
            get { return IndexOf(SelectedItem as string); }
            set
            {
                string name = ColorNameOf(value);
                // An index like 42 has no fixed entry, so "42" is appended once and then reused.
                if (!Items.Contains(name))
                    Items.Add(name);
                SelectedItem = name;
            }
        }

        public static string ColorNameOf(short index)
        {
            if (index == 256)
                return "ByLayer";
            if (index >= 0 && index < names.Length)
                return names[index];
            return index.ToString();
        }

        // a colour name or number; anything else is ByLayer
        public static short IndexOf(string name)
        {
            // Case is ignored, so "red" gives 1; "ByLayer" neither matches nor parses and falls
            // through to 256.
            int i = Array.FindIndex(names, n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (i >= 0)
                return (short)i;
            short index;
            if (short.TryParse(name, out index) && index >= 0 && index <= 256)
                return index;
            return 256;
        }
    }
}
