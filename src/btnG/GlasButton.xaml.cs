/*
 * Glass-style button control that raises its own Click event when the inner button is clicked and
 * animates the template's LastStop gradient colour on hover, on leave and on click. Its own
 * IsEnabled property hides the inherited one, so disabling only greys the text and makes the click
 * handler skip both the pulse and the event. The hover and leave fades run for one second each and
 * start from whatever colour the stop currently shows.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace btnG
{
    /// <summary>
    /// Interaktionslogik für GlasButton.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Backing flag for the IsEnabled property declared below; starts true so a new button
        /// raises Click.
        /// </summary>
        private bool isEnabled;
        public event RoutedEventHandler Click;
        static UserControl1()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
        }
        public UserControl1()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
            isEnabled = true;
            InitializeComponent();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber the click does nothing at all, not even the colour pulse.
            if (Click != null)
            {
                if (this.IsEnabled)
                {
                    // Pulses the lower gradient stop to orange and back, two seconds in total.
                    // SnapshotAndReplace starts from the current colour and replaces a running hover fade.
                    ColorAnimation ca = new ColorAnimation(System.Windows.Media.Colors.Orange, new Duration(TimeSpan.FromSeconds(1)));
                    ca.AutoReverse = true;
                    (btnMain.Template.FindName("LastStop", btnMain) as GradientStop).BeginAnimation(GradientStop.ColorProperty, ca, HandoffBehavior.SnapshotAndReplace);
                    Click(sender, e);
                }
            }
        }

        private void LayoutRoot_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void Grid_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover fades the lower stop to white over one second.
            ColorAnimation ca = new ColorAnimation(System.Windows.Media.Colors.White, new Duration(TimeSpan.FromSeconds(1)));
            (btnMain.Template.FindName("LastStop", btnMain) as GradientStop).BeginAnimation(GradientStop.ColorProperty, ca, HandoffBehavior.SnapshotAndReplace);
        }

        private void LayoutRoot_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving fades the stop back to the opaque colour RGB 255, 250, 119 over one second.
            ColorAnimation ca = new ColorAnimation(System.Windows.Media.Color.FromArgb(255,255,250,119), new Duration(TimeSpan.FromSeconds(1)));
            (btnMain.Template.FindName("LastStop", btnMain) as GradientStop).BeginAnimation(GradientStop.ColorProperty, ca, HandoffBehavior.SnapshotAndReplace);
        }

        private void LayoutRoot_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void LayoutRoot_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void LayoutRoot_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void LayoutRoot_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
        public string Text
        {
            get { return btnMain.Content.ToString(); }
            set { btnMain.Content = value; }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set 
            {
                // Only the text colour changes here; Button_Click reads the stored flag to decide
                // whether to pulse and raise Click.
                if (value)
                    btnMain.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
                else
                    btnMain.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Gray);
                isEnabled = value;
            }
        }
    }

}
