/*
 * Hosts a tab control whose items come from a MainViewModel set as the data context.
 * Double-clicking a tree item adds a tab titled with that item's header and fills it with a new
 * vForm.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace Laboratory
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            this.DataContext = new MainViewModel();
        }

        private void AddTab(object obj, string Header)
        {
            ((MainViewModel)this.DataContext).MyHeader = Header;
            ((MainViewModel)this.DataContext).AddItem(null);
            var tb = new RadTabItem();
            // The last item is taken because AddItem(null) appends the new tab at the end of Tabs.
            tb = (RadTabItem)tabControl[tabControl.Items.Count - 1];
            tb.Content = obj;
            tabControl.SelectedIndex = tabControl.Items.Count - 1;
        }

        private void DailyInformation_ItemDoubleClick(object sender, RadRoutedEventArgs e)
        {
            try
            {
                var item = (RadTreeViewItem)e.OriginalSource;
                AddTab(new vForm(), item.Header.ToString());
            }
            catch (Exception ex)
            {
            }
        }
    }
}
