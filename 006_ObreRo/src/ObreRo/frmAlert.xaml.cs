/*
 * A Yes/No WPF dialog that stores the clicked answer in Result, then hides itself so the caller
 * can still read the answer.
 */
using System.Windows;
using SecureApp;

namespace ObreRo
{
  /// <summary>
  /// Interaction logic for frmAlertWPF.xaml
  /// </summary>
  public partial class frmAlertWPF : Window
  {
    public frmAlertWPF()
    {
      InitializeComponent();
    }

    public BDialogResult Result { get; set; }


    private void btnYes_Click(object sender, RoutedEventArgs e)
    {
      Result = BDialogResult.Yes;
      Hide();
    }

    private void btnNo_Click(object sender, RoutedEventArgs e)
    {
      Result = BDialogResult.No;
      Hide();
    }
  }
}
