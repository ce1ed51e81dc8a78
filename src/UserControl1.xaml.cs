/*
 * A control whose Type is "One"; MainWindow creates one when a tile reporting "One" is maximized.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
	public partial class UserControl1 : UserControl, MyInterface
	{
		public string Type {
			get { return "One";	}
		}
		public UserControl1()
		{
			this.InitializeComponent();
		}
	}
}
