using System.Windows;

namespace TorneFen.Views
{
    public partial class SplashWindow : Window
    {
        public SplashWindow()
        {
            // Loads the window's XAML markup; named elements exist only afterward.
            InitializeComponent();
        }
    }
}
