using System.Windows;
using System.Windows.Threading;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
namespace Screenshots {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application {
    }
}
