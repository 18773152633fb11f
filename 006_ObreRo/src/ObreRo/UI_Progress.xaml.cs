/*
 * Hosts the install progress page; its view model supplies the page title and always reports the
 * page as valid.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UI_Progress.xaml
    /// </summary>
    public partial class UI_Progress : System.Windows.Controls.UserControl
    {
        public UI_Progress()
        {
            InitializeComponent();
        }
    }
    public class UI_ProgressViewModel : PageViewModelBase
    {
        public override string DisplayName
        {
            get { return "Installera IxdeRo VVS"; }
        }

        /// <summary>
        /// Returns true unconditionally, so this page never fails the wizard's validity check.
        /// </summary>
        internal override bool IsValid()
        {
            return true;
        }
    }
}
