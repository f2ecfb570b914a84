/*
 * User control that, after the shared Pruefen call, builds an Umweltzonen instance and binds the
 * list control to its Städte collection.
 */
using System.Windows;
using System.Windows.Controls;

namespace Umweltzonen
{
    /// <summary>
    /// Interaktionslogik für conUmweltzonen.xaml
    /// </summary>
    public partial class conUmweltzonen : UserControl
    {
        static conUmweltzonen()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
        }

        public conUmweltzonen()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
            InitializeComponent();
            Umweltzonen umweltzonen = new Umweltzonen();
            lst.ItemsSource = umweltzonen.Städte;
        }
    }
}
