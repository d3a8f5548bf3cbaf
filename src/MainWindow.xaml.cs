using PracticeProject.Views;
using System.Windows;

namespace PracticeProject
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Creates the MainView declared in XAML, which loads the film data.
            InitializeComponent();
        }
    }
}
