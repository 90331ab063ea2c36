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
            // Creates chat1 and chat2 from the XAML; each binds to its own list of the view model below.
            InitializeComponent();
            DataContext = new MainViewModel();
            chat1.MessageConverter = new MessageConverter();
            chat2.MessageConverter = new MessageConverter();
        }
    }
}
