/*
 * Main window code-behind; construction only loads its XAML-defined content.
 */
using MahApps.Metro.Controls;

namespace TorneFen.Views;

public partial class MainWindow : MetroWindow
{
    public MainWindow()
    {
        // Builds the XAML content; named elements exist only after this call.
        InitializeComponent();
    }
}
