using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Umweltzonen
{
	public partial class frmAusnahmen : Window
	{
		/// <summary>
		/// The reader shows the document of exemptions that frmausnahmen.xaml gives it.
		/// </summary>
		public frmAusnahmen()
		{
			this.InitializeComponent();
		}
	}
}
