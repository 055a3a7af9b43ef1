/*
 * Shows download progress as a bar and status text; its cancel button raises UpdateCancelled,
 * which UpdateManager uses to cancel its download, and then closes the window.
 */
using System;
using System.Windows;

namespace TelraNex
{
    public partial class UpdateProgressWindow : Window
    {
        public event Action UpdateCancelled;

        public UpdateProgressWindow()
        {
            InitializeComponent();
        }

        public void UpdateProgress(double progress, string status)
        {
            ProgressBar.Value = progress;
            StatusTextBlock.Text = status;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateCancelled?.Invoke();
            this.Close();
        }
    }
}
