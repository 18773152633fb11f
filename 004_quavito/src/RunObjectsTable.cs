/*
 * Walks the COM running object table and groups the live objects whose moniker display names
 * contain a filter text. The two ole32 imports supply the table and the bind context that
 * GetDisplayName needs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace LanlazaDotNetLoader
{
    // Finds the COM objects that the CAD program registers in the running object table.
    public static class RunObjectsTable
    {
        [DllImport("ole32.dll")]
        private static extern int GetRunningObjectTable(int reserved, out IRunningObjectTable prot);

        [DllImport("ole32.dll")]
        private static extern int CreateBindCtx(int reserved, out IBindCtx ppbc);

        // Objects whose display name contains filter, grouped by display name; null where there is no running object table.
        public static Dictionary<string, List<object>> GetActiveObjectsList(string filter)
        {
            IRunningObjectTable rot;
            IBindCtx ctx;
            try
            {
                // A nonzero HRESULT from either call, or ole32 failing to load, gives null rather
                // than an empty dictionary.
                if (GetRunningObjectTable(0, out rot) != 0 || CreateBindCtx(0, out ctx) != 0)
                    return null;
            }
            catch (DllNotFoundException)
            {
                return null;
            }

            var result = new Dictionary<string, List<object>>();
            IEnumMoniker monikers;
            rot.EnumRunning(out monikers);
            var moniker = new IMoniker[1];
            // Next fills the one-slot array and returns 0 while a moniker was delivered, so the
            // loop ends at the end of the table.
            while (monikers.Next(1, moniker, IntPtr.Zero) == 0)
            {
                string name;
                moniker[0].GetDisplayName(ctx, null, out name);
                // Matching ignores case and accepts the filter anywhere in the display name.
                if (name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) < 0)
                    continue;
                object o;
                rot.GetObject(moniker[0], out o);
                List<object> list;
                if (!result.TryGetValue(name, out list))
                    result[name] = list = new List<object>();
                list.Add(o);
            }
            return result;
        }
    }
}
