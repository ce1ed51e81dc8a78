/*
 * A control whose Type is "Two"; MainWindow creates one when a tile reporting "Two" is maximized.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
	public partial class UserControl2 : UserControl, MyInterface
	{
		public string Type {
			get { return "Two";	}
		}
		public UserControl2()
		{
			this.InitializeComponent();
		}
	}
}
