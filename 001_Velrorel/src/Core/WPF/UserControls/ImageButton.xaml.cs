/*
 * Button with an IconSource dependency property holding a Visual, so styles and templates can bind
 * an icon to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Velrorel.Core.WPF.UserControls
{
    public class ImageButton : Button
    {
        public Visual IconSource
        {
            get { return (Visual)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }

        public static readonly DependencyProperty IconSourceProperty = 
            DependencyProperty.Register("IconSource", typeof(Visual), typeof(ImageButton), new PropertyMetadata());

    }
}
