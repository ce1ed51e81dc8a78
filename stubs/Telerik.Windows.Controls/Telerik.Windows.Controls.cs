// Stand-in for the tile view of Telerik UI for WPF, which no registry serves: only the members
// that WpfApplication3 uses. The real Telerik assemblies replace this project.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
namespace Telerik.Windows.Controls
{
	/// <summary>
	/// Telerik's TileViewItemState also has a Minimized member, which this stub leaves out.
	/// </summary>
	public enum TileViewItemState
	{
		Restored,
		Maximized
	}

	public class PreviewTileStateChangedEventArgs : RoutedEventArgs
	{
		public PreviewTileStateChangedEventArgs(TileViewItemState tileState)
			: base(RadTileView.PreviewTileStateChangedEvent)
		{
			this.TileState = tileState;
		}

		/// <summary>The state the tile had before the change.</summary>
		public TileViewItemState TileState { get; }
	}

	public class RadTileViewItem : HeaderedContentControl
	{
		public static readonly DependencyProperty TileStateProperty = DependencyProperty.Register("TileState",
			typeof(TileViewItemState), typeof(RadTileViewItem), new PropertyMetadata(TileViewItemState.Restored, OnTileStateChanged));

		/// <summary>The Header above the Content, over the Background.</summary>
		private static readonly ControlTemplate TileTemplate = CreateTileTemplate();

		public RadTileViewItem()
		{
			this.Template = TileTemplate;
		}

		public TileViewItemState TileState {
			get { return (TileViewItemState)this.GetValue(TileStateProperty); }
			set { this.SetValue(TileStateProperty, value); }
		}

		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			// The state is set before PreviewTileStateChanged is raised, so marking the event
			// handled cannot cancel the change, unlike Telerik, where handling the preview event
			// keeps the old state.
			this.TileState = this.TileState == TileViewItemState.Maximized ? TileViewItemState.Restored : TileViewItemState.Maximized;
		}

		private static ControlTemplate CreateTileTemplate()
		{
			var border = new FrameworkElementFactory(typeof(Border));
			border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
			var dock = new FrameworkElementFactory(typeof(DockPanel));
			dock.SetValue(Panel.BackgroundProperty, Brushes.Transparent); // the whole tile takes the double-click
			var header = new FrameworkElementFactory(typeof(ContentPresenter));
			header.SetValue(ContentPresenter.ContentSourceProperty, "Header");
			header.SetValue(DockPanel.DockProperty, Dock.Top);
			dock.AppendChild(header);
			dock.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
			border.AppendChild(dock);
			return new ControlTemplate(typeof(RadTileViewItem)) { VisualTree = border };
		}

		/// <summary>Raised from the tile after the change, with the state it had before.</summary>
		private static void OnTileStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RadTileViewItem)d).RaiseEvent(new PreviewTileStateChangedEventArgs((TileViewItemState)e.OldValue));
		}
	}

	/// <summary>
	/// This stub uses the plain ItemsControl layout and never minimizes other tiles when one is
	/// maximized, unlike Telerik's RadTileView.
	/// </summary>
	public class RadTileView : ItemsControl
	{
		public static readonly RoutedEvent PreviewTileStateChangedEvent = EventManager.RegisterRoutedEvent("PreviewTileStateChanged",
			RoutingStrategy.Bubble, typeof(EventHandler<PreviewTileStateChangedEventArgs>), typeof(RadTileView));

		public event EventHandler<PreviewTileStateChangedEventArgs> PreviewTileStateChanged {
			add { this.AddHandler(PreviewTileStateChangedEvent, value); }
			remove { this.RemoveHandler(PreviewTileStateChangedEvent, value); }
		}

		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			return item is RadTileViewItem;
		}

		protected override DependencyObject GetContainerForItemOverride()
		{
			return new RadTileViewItem();
		}
	}
}
