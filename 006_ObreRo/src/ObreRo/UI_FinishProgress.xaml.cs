/*
 * A user control with a header label and an indeterminate progress bar, and no logic beyond
 * construction.
 */
using System.Windows.Controls;
using SecureApp;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UI_FinishProgress.xaml
    /// </summary>
    public partial class UI_FinishProgress : UserControl
    {
        public UI_FinishProgress()
        {
            InitializeComponent();
        }
    }
}
