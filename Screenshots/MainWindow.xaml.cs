/*
 * Code-behind of the Screenshots window; the constructor only loads the content defined in XAML.
 */
using System.Windows;

namespace Screenshots
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
