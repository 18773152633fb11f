/*
 * Properties is loaded once and then read from two places: directly for the console lines, and by
 * key for the form. The key for each control is built from the control's own Name, so renaming a
 * control changes which setting it receives. The form is filled and read back only after it is on
 * screen. A timer then closes it, so a run needs no user input.
 */
using System;
using System.IO;
using System.Windows.Forms;
using quavito;

namespace QuavitoSettings
{
    // Loads a settings file through Properties/PropertyBag, puts the values on a form,
    // reads them back through DataConverter and prints the text heights.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument the file is settings.xml in GblVal.AppPath; a first argument
            // replaces that whole path, not only the file name.
            string file = args.Length > 0 ? args[0] : Path.Combine(GblVal.AppPath, "settings.xml");
            Properties.Load(file);
            Console.WriteLine("Loaded " + file);
            Console.WriteLine("  TEXTHOJDVALUE    = " + Properties.TEXTHOJDVALUE);
            Console.WriteLine("  COLTXTVALUE      = " + Properties.COLTXTVALUE);
            Console.WriteLine("  LayDetD581ENV    = " + Properties.LayDetD581ENV + " (knx.xml)");
            Console.WriteLine("  SysColC1ENV      = " + Properties.SysColC1ENV + " (syscolc.xml)");
            Console.WriteLine("  vdialogrutaVALUE = " + Properties.vdialogrutaVALUE);

            var form = new Form { Text = "quavito settings", Width = 320, Height = 200 };
            form.Controls.Add(new ComboBox { Name = "TEXTHOJD", Left = 10, Top = 10, Width = 280 });
            form.Controls.Add(new AcColorComboBox { Name = "COLTXT", Left = 10, Top = 40, Width = 280 });
            form.Controls.Add(new CheckBox { Name = "vdialogruta", Text = "vdialogruta", Left = 10, Top = 70, Width = 280 });

            // The fill and read-back run in Shown, so they act on controls of a form that is
            // already displayed rather than on controls built but not yet shown.
            form.Shown += (s, e) =>
            {
                var dm = new DataMap();
                // A control's Name is both its key in the DataMap and the stem of the setting it
                // asks for: the combo box named TEXTHOJD is given Properties.Get("TEXTHOJDVALUE").
                foreach (Control c in form.Controls)
                    dm[c.Name] = Properties.Get(c.Name + "VALUE");
                DataConverter.DataMapToCtls(dm, form.Controls);
                // Handles the window messages queued while the controls were filled, before
                // CtlsToDataMap reads their values back.
                Application.DoEvents();

                Console.WriteLine("Read back from the form:");
                DataMap back = DataConverter.CtlsToDataMap(form.Controls);
                foreach (string key in back.Keys)
                    Console.WriteLine("  " + key + " = " + back.GetStrParam(key));

                Console.WriteLine("Text heights:");
                foreach (HeightItem h in DLLWraper.currentHeightList)
                    Console.WriteLine("  " + h.DisplayMember + " = " + h.ValueMember + (h.IsCustom ? " (custom)" : ""));

                // The timer is made inside Shown, so the two seconds count from when the form
                // appears; Close then ends Application.Run and Main returns.
                var timer = new Timer { Interval = 2000 };
                timer.Tick += (ts, te) => form.Close();
                timer.Start();
            };
            Application.Run(form);
        }
    }
}
