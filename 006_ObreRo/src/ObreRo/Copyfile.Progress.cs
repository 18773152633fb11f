/*
 * Queues a layout update of the given progress view on the dispatcher at background priority,
 * returning before it runs.
 */
using System;
using System.Windows.Threading;

namespace ObreRo
{
    public partial class Copyfile : DispatcherProgress
    {
        private static bool isProgeCAD;
        private string CADInstallationPath;

        private void UpdateProgressLayout(UI_Progress uiprogress)
        {
            dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(uiprogress.UpdateLayout));
        }
    }
}
