using System.Windows;
using MahApps.Metro.Controls;

namespace TorneFen.Views;

public partial class ElevationDialog : MetroWindow
{
    /// <summary>
    /// True if the user clicked Restart and wants the app relaunched
    /// elevated. False if they clicked Cancel or dismissed the dialog.
    /// </summary>
    public bool WantsElevation { get; private set; }

    /// <summary>
    /// Shown as a modal dialog, the caller reads WantsElevation after it closes; it stays false
    /// unless Restart was clicked, so closing via the title bar counts as declining.
    /// </summary>
    public ElevationDialog()
    {
        InitializeComponent();
    }

    private void ElevateButton_Click(object sender, RoutedEventArgs e)
    {
        // Set before Close so the value is in place when the caller resumes.
        WantsElevation = true;
        Close();
    }

    private void ContinueButton_Click(object sender, RoutedEventArgs e)
    {
        WantsElevation = false;
        Close();
    }

    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
        base.OnClosing(e);
    }
}
