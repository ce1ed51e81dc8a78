using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
namespace WpfApplication3
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
	}
}
