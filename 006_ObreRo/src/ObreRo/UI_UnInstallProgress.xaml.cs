/*
 * Code-behind for the uninstall progress page; it only loads its XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using VVSdirektUI;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UI_UnInstallProgress.xaml
    /// </summary>
    public partial class UI_UnInstallProgress : System.Windows.Controls.UserControl
    {
        public UI_UnInstallProgress()
        {
            InitializeComponent();
        }
    }
}
