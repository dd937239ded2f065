/*
 * Builds the window and fills both list boxes with the same hundred numbered text items.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TalleNia.ScrollViewerUI
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Must run before the loop, because it loads the XAML that sets ListBox1 and ListBox2.
            InitializeComponent();
            // Labels run from "This is item 0" to "This is item 99".
            for (int x = 0; x < 100; x++)
            {
                this.ListBox1.Items.Add(new ListBoxItem() {Content = String.Format("This is item {0}",x)});
                this.ListBox2.Items.Add(new ListBoxItem() {Content = String.Format("This is item {0}", x) });
            }
        }
    }
}
