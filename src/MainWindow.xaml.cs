using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace chatSimplified
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Creates chat1 and chat2 from the XAML. No DataContext or message source is set here.
            InitializeComponent();
        }
    }
}
