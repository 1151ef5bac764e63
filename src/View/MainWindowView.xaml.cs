/*
 * Builds the main window and sets a new MainWindowViewModel, which loads the settings, as the data
 * context for its bindings.
 */
using System.Windows;
using System.Windows.Controls;

namespace TotalControlLiteConfig
{
    /// <summary>
    /// Interaction logic for MainWindowView.xaml
    /// </summary>
    public partial class MainWindowView : Window
    {
        public MainWindowView()
        {
            InitializeComponent();

            this.DataContext = new ViewModel.MainWindowViewModel();
        }
    }
}
