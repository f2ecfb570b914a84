/*
 * About window whose handlers pass mail, web and EULA targets to Process.Start, each in an empty
 * catch so a failed launch is silently ignored. The static and instance constructors both call
 * Sicherheit.Pruefen before InitializeComponent, so the check has been requested before any
 * control of the window exists.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Diagnostics;

namespace ClientFahrschüler
{
    /// <summary>
    /// Interaktionslogik für AboutBox.xaml
    /// </summary>
    public partial class AboutBox : Window
    {
        static AboutBox()
        {
            Sicherheit.Pruefen();
        }

        public AboutBox()
        {
            Sicherheit.Pruefen();
            InitializeComponent();
        }

        private void GlasButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void label11_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Process.Start hands the mailto URI to the shell's registered handler; the empty
                // catch keeps a missing handler from crashing the dialog.
                Process.Start("MailTo:kontakt@entwickler.example");
            }
            catch
            {}
        }
        private void label12_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start("http://www.entwickler.example");
            }
            catch
            {}
        }

        private void label9_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start("MailTo:info@partner.example");
            }
            catch
            { }
        }
        private void label10_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start("http://www.partner.example");
            }
            catch
            { }
        }

        private void GlasButton_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // The EULA path is built from the WinForms startup directory, the folder of the
                // executable, so EULA.rtf must sit beside the program for this to open anything.
                Process.Start(System.Windows.Forms.Application.StartupPath + @"\EULA.rtf");
            }
            catch
            {}
        }
    }
}
