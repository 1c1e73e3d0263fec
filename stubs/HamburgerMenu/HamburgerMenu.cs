// Stand-in for the HamburgerMenu control package, which no registry here serves. The menu holds
// its entries; a toggle button opens and closes it, the entries show only while it is open, and
// choosing an entry closes it.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace HamburgerMenu
{
    public class HamburgerMenu : ItemsControl
    {
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register("IsOpen", typeof(bool), typeof(HamburgerMenu),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        static HamburgerMenu()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HamburgerMenu), new FrameworkPropertyMetadata(typeof(HamburgerMenu)));
        }

        public HamburgerMenu()
        {
            AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnEntryClick));
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        private void OnEntryClick(object sender, RoutedEventArgs e)
        {
            if (Items.Contains(e.OriginalSource))
            {
                IsOpen = false;
            }
        }
    }
}
