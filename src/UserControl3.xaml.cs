/*
 * A control whose Type is "Three"; MainWindow creates one when a tile reporting "Three" is
 * maximized.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
	public partial class UserControl3 : UserControl, MyInterface
	{
		public string Type {
			get { return "Three";	}
		}
		public UserControl3()
		{
			this.InitializeComponent();
		}
	}
}
