/*
 * When a tile is about to become maximized, a fresh control matching the tile's Type is shown in
 * maximizedItemTileView, and the tile is highlighted Azure. prevMaxItem carries the last
 * highlighted tile between calls, so its background is cleared on the next maximize.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using Telerik.Windows.Controls;
namespace WpfApplication3
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		public MainWindow()
		{
			this.InitializeComponent();
		}

		private void RadTileView_PreviewTileStateChanged(object sender, PreviewTileStateChangedEventArgs e)
		{
			RadTileViewItem container = e.OriginalSource as RadTileViewItem;
			if (container == null)
				return;
			if (container.TileState == TileViewItemState.Maximized) {
				// A Type other than these four leaves the current ItemsSource unchanged; each
				// match builds a new control instance.
				switch ((container.Content as MyInterface).Type) {
					case "One":
						maximizedItemTileView.ItemsSource = new List<object> {
							new UserControl1()
						};
						break;
					case "Two":
						maximizedItemTileView.ItemsSource = new List<object> {
							new UserControl2()
						};
						break;
					case "Three":
						maximizedItemTileView.ItemsSource = new List<object> {
							new UserControl3()
						};
						break;
					case "Four":
						maximizedItemTileView.ItemsSource = new List<object> {
							new UserControl4()
						};
						break;
				}
				
				// Clearing the value returns the previous tile to its styled background.
				if (prevMaxItem != null) {
					prevMaxItem.ClearValue(Control.BackgroundProperty);
				}

				// The state is queued on the dispatcher, so it is applied after this handler
				// returns.
				this.Dispatcher.BeginInvoke((Action)delegate {
					container.TileState = e.TileState;
				});
				prevMaxItem = container;
				container.SetValue(Control.BackgroundProperty, Brushes.Azure);
			}
		}

		private RadTileViewItem prevMaxItem = null;
	}
}
