/*
 * Code-behind for the main window: loads the XAML-defined controls and opens a web address when
 * the image is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Umweltzonen
{
	public partial class frmUmweltzonen : Window
	{
		public frmUmweltzonen()
		{
			this.InitializeComponent();
		}

        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Any exception from starting the process is swallowed, so the click just does
                // nothing.
                System.Diagnostics.Process.Start("http://www.anbieter-portal.example/");
            }
            catch
            { }
        }
    }
}
