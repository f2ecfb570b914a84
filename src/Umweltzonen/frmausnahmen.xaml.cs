using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Umweltzonen
{
	public partial class frmAusnahmen : Window
	{
		/// <summary>
		/// The reader starts empty. This constructor assigns no document to it.
		/// </summary>
		public frmAusnahmen()
		{
			this.InitializeComponent();
		}
	}
}
