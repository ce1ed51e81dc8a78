/*
 * A control whose Type is "Four"; MainWindow creates one when a tile reporting "Four" is
 * maximized.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
	public partial class UserControl4 : UserControl, MyInterface
	{
		public string Type {
			get { return "Four";	}
		}
		public UserControl4()
		{
			this.InitializeComponent();
		}
	}
}
