/*
 * User control that finds the pollutant group for an emission key number and shows one of three
 * coloured images or the lblKeine label. The fuel radio buttons set rad (0 petrol, 1 other, 2
 * diesel, 3 diesel with particle input) and enable just the inputs that case reads. btnCheck_Click
 * then scans the matching table for the first range holding the number and maps group 1 to 4 onto
 * the four display elements, while group 0 means no match and hides all of them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ClientFahrschüler;

namespace Umweltzonen
{
    /// <summary>
    /// Interaktionslogik für conSchadstoffgruppe.xaml
    /// </summary>
    public partial class conSchadstoffgruppe : UserControl
    {
        /// <summary>
        /// Fuel choice written by the radio handlers and read by btnCheck_Click; it starts at 0,
        /// the petrol case.
        /// </summary>
        private int rad;
        static conSchadstoffgruppe()
        {
            Sicherheit.Pruefen();
        }
        public conSchadstoffgruppe()
        {
            Sicherheit.Pruefen();
            rad = 0;
            InitializeComponent();
            // All result elements stay hidden until the first successful check.
            imgGelb.Visibility = Visibility.Hidden;
            imgGrun.Visibility = Visibility.Hidden;
            imgRot.Visibility = Visibility.Hidden;
            lblKeine.Visibility = Visibility.Hidden;
        }
        private void radRest_Click(object sender, RoutedEventArgs e)
        {
            // Other needs no key number, so the number and particle inputs are both disabled.
            lblPartikel.IsEnabled = false;
            txtPartikel.IsEnabled = false;
            label1.IsEnabled = false;
            txtEminr.IsEnabled = false;
            rad = 1;
        }
        private void radBenzin_Click(object sender, RoutedEventArgs e)
        {
            lblPartikel.IsEnabled = false;
            txtPartikel.IsEnabled = false;
            label1.IsEnabled = true;
            txtEminr.IsEnabled = true;
            rad = 0;
        }
        private void radDiesel_Click(object sender, RoutedEventArgs e)
        {
            lblPartikel.IsEnabled = false;
            txtPartikel.IsEnabled = false;
            label1.IsEnabled = true;
            txtEminr.IsEnabled = true;
            rad = 2;
        }
        private void radDieselPartikel_Click(object sender, RoutedEventArgs e)
        {
            // Only this option enables the particle input, which case 3 of btnCheck_Click reads.
            lblPartikel.IsEnabled = true;
            txtPartikel.IsEnabled = true;
            label1.IsEnabled = true;
            txtEminr.IsEnabled = true;
            rad = 3;
        }
        private void GlasButton_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog is modal, so this control waits until the about window closes.
            AboutBox abb = new AboutBox();
            abb.ShowDialog();
        }

        private void btnCheck_Click(object sender, RoutedEventArgs e)
        {
            int nr = 0;
            // Sonstige needs no key number. For the other fuels, text that is not a number stops
            // the whole check. Negative numbers parse but match no range.
            if (int.TryParse(txtEminr.Text, out nr) || rad == 1)
            {
                int Schadstoffgruppe = 0;
                switch (rad)
                { 
                    case 0: // Benzin
                        Benzin ben = new Benzin();
                        // The first range with Von <= nr <= Bis wins; key 5 fails the 0 to 0
                        // entry, matches 3 to 13 and yields group 1.
                        foreach (Emissionsschlüsselnummer Emi in ben)
                        {
                            if (Emi.Von <= nr && Emi.Bis >= nr)
                            {
                                Schadstoffgruppe = Emi.Schadstoffgruppe;
                                break;
                            }
                        }
                        // Group still 0 after the scan means no range held the number; the second
                        // switch then hides every result element.
                        if (Schadstoffgruppe == 0)
                            MessageBox.Show("Nummer nicht gefunden.","Hinweis",MessageBoxButton.OK,MessageBoxImage.Asterisk);
                        break;
                    case 1: // Rest
                        // Any other fuel always gets group 4, whatever text the number box holds.
                        Schadstoffgruppe = 4;
                        break;
                    case 2: // Diesel
                        Diesel die = new Diesel();
                        foreach (Emissionsschlüsselnummer Emi in die)
                        {
                            if (Emi.Von <= nr && Emi.Bis >= nr)
                            {
                                Schadstoffgruppe = Emi.Schadstoffgruppe;
                                break;
                            }
                        }
                        if (Schadstoffgruppe == 0)
                            MessageBox.Show("Nummer nicht gefunden.", "Hinweis", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        break;
                    case 3: // Partikel
                        int pidx = 0;
                        // The particle text must parse as an integer before any lookup; the table
                        // itself is then picked by the particle control's SelectedIndex.
                        if (int.TryParse(txtPartikel.Text, out pidx))
                        {
                            DieselMitPM bp = new DieselMitPM();
                            foreach (Emissionsschlüsselnummer Emi in bp.PMs[txtPartikel.SelectedIndex])
                            {
                                if (Emi.Von <= nr && Emi.Bis >= nr)
                                {
                                    Schadstoffgruppe = Emi.Schadstoffgruppe;
                                    break;
                                }
                            }
                            if (Schadstoffgruppe == 0)
                                MessageBox.Show("Nummer nicht gefunden.", "Hinweis", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Bitte nur Zahlen eingeben.", "Hinweis", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                        break;
                }
                // Group 1 shows only lblKeine, 2 imgRot, 3 imgGelb and 4 imgGrun; group 0 hides
                // all four, clearing any earlier result.
                switch(Schadstoffgruppe)
                { 
                    case 1:
                        imgGelb.Visibility = Visibility.Hidden;
                        imgGrun.Visibility = Visibility.Hidden;
                        imgRot.Visibility = Visibility.Hidden;
                        lblKeine.Visibility = Visibility.Visible;
                        break;
                    case 2:
                        imgGelb.Visibility = Visibility.Hidden;
                        imgGrun.Visibility = Visibility.Hidden;
                        imgRot.Visibility = Visibility.Visible;
                        lblKeine.Visibility = Visibility.Hidden;
                        break;
                    case 3:
                        imgGelb.Visibility = Visibility.Visible;
                        imgGrun.Visibility = Visibility.Hidden;
                        imgRot.Visibility = Visibility.Hidden;
                        lblKeine.Visibility = Visibility.Hidden;
                        break;
                    case 4:
                        imgGelb.Visibility = Visibility.Hidden;
                        imgGrun.Visibility = Visibility.Visible;
                        imgRot.Visibility = Visibility.Hidden;
                        lblKeine.Visibility = Visibility.Hidden;
                        break;
                    case 0:
                        imgGelb.Visibility = Visibility.Hidden;
                        imgGrun.Visibility = Visibility.Hidden;
                        imgRot.Visibility = Visibility.Hidden;
                        lblKeine.Visibility = Visibility.Hidden;
                        break;
                }
            }
            else
            {
                MessageBox.Show("Bitte nur Zahlen eingeben.", "Hinweis", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        private void Label_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Opens the frmAusnahmen window modally; this handler returns only after it closes.
            frmAusnahmen frmausnahmen = new frmAusnahmen();
            frmausnahmen.ShowDialog();
        }
    }
}
