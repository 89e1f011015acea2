/*
 * Gives every button one shared Style whose trigger collapses it while its Content is null. On
 * Loaded, it moves the window's content into a DockPanel with the button row docked at the bottom.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelviVia.AutoUpdater.UI
{
    /// <summary>
    /// 窗体基类：窗体内容下方的是/否按钮，设置了内容的按钮才显示
    /// </summary>
    public class WindowBase : Window
    {
        public Button YesButton { get; } = new Button();
        public Button NoButton { get; } = new Button();

        public WindowBase()
        {
            var buttonStyle = new Style(typeof(Button));
            // Only a null Content matches, so an empty string still shows the button.
            var noContent = new Trigger { Property = ContentControl.ContentProperty, Value = null };
            noContent.Setters.Add(new Setter(VisibilityProperty, Visibility.Collapsed));
            buttonStyle.Triggers.Add(noContent);

            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            foreach (var button in new[] { YesButton, NoButton })
            {
                button.Style = buttonStyle;
                buttons.Children.Add(button);
            }
            DockPanel.SetDock(buttons, Dock.Bottom);

            // Waiting for Loaded lets the derived constructor or XAML set Content first. The row
            // is added before the content because a DockPanel's last child fills the remaining
            // space.
            this.Loaded += (sender, e) =>
            {
                var content = (UIElement)this.Content;
                var root = new DockPanel();
                this.Content = root;
                root.Children.Add(buttons);
                root.Children.Add(content);
            };
        }
    }
}
