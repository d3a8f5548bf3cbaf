/*
 * Creates the movie view and sets a new ViewModelClass as its data context; that view model loads
 * the embedded list while it is constructed.
 */
using PracticeProject.ViewModels;
using System.Windows.Controls;

namespace PracticeProject.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : UserControl
    {
        public MainView()
        {
            InitializeComponent();
            DataContext = new ViewModelClass();
        }
    }
}
