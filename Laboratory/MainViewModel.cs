/*
 * Keeps the list of tab view models for the main page's tab control. A caller sets MyHeader first
 * and then calls AddItem, which reads that header when it builds the tab. Each TabViewModel keeps
 * a reference back to the MainViewModel, so its add and remove commands act on the shared Tabs
 * collection. The property setters raise change notifications through the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Laboratory
{
    public class MainViewModel : vmBase
    {
        public MainViewModel()
        {
            Tabs = new ObservableCollection<TabViewModel>();
        }

        ObservableCollection<TabViewModel> m_Tabs;
        public ObservableCollection<TabViewModel> Tabs
        {
            get
            {
                return m_Tabs;
            }
            set
            {
                m_Tabs = value;
                OnPropertyChanged("Tabs");
            }
        }

        TabViewModel m_SelectedTab;
        public TabViewModel SelectedTab
        {
            get
            {
                return m_SelectedTab;
            }
            set
            {
                m_SelectedTab = value;
                OnPropertyChanged("SelectedTab");
            }
        }

        /// <summary>
        /// Creates a selected tab titled with the current MyHeader. With a sender, the tab goes
        /// right after that tab; without one, it is appended. Example: Tabs holds A and B, and
        /// sender is A, so IndexOf gives 0 and the new tab goes to index 1, before B.
        /// </summary>
        public void AddItem(TabViewModel sender)
        {
            TabViewModel newTab = new TabViewModel(this);
            newTab.Header = MyHeader;
            newTab.IsSelected = true;
            if (sender != null)
            {
                // If sender is not in Tabs, IndexOf returns -1 and the new tab goes to index 0.
                int index = Tabs.IndexOf(sender) + 1;
                Tabs.Insert(index, newTab);
            }
            else
            {
                Tabs.Add(newTab);
            }
        }

        /// <summary>
        /// Title for the next tab that AddItem creates, so it must be set before AddItem is called.
        /// </summary>
        public string MyHeader { get; set; }

        public void RemoveItem(TabViewModel tabItem)
        {
            Tabs.Remove(tabItem);
        }
    }

    public class TabViewModel : vmBase
    {
        MainViewModel mainViewModel;
        public TabViewModel(MainViewModel mainViewModel)
        {
            this.mainViewModel = mainViewModel;

            // Add inserts after this tab and is enabled only while fewer than five tabs exist.
            AddItemCommand = new Telerik.Windows.Controls.DelegateCommand(new Action<object>((sender) => mainViewModel.AddItem(this)), new Predicate<object>((sender) => mainViewModel.Tabs.Count < 5));
            // Remove is enabled only while more than one tab exists, so the command cannot close
            // the last tab.
            RemoveItemCommand = new Telerik.Windows.Controls.DelegateCommand(new Action<object>((sender) => mainViewModel.RemoveItem(this)), new Predicate<object>((sender) => mainViewModel.Tabs.Count > 1));
        }

        private void Tabs_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }

        string m_Header;
        public string Header
        {
            get
            {
                return m_Header;
            }
            set
            {
                // Null and empty count as equal, so switching between them raises no notification.
                if ((m_Header ?? "") != (value ?? ""))
                {
                    m_Header = value;
                    OnPropertyChanged("Header");
                }
            }
        }

        bool m_isSelected;
        public bool IsSelected
        {
            get
            {
                return m_isSelected;
            }
            set
            {
                if (m_isSelected != value)
                {
                    m_isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        ICommand m_AddItemCommand;
        public ICommand AddItemCommand
        {
            get
            {
                return m_AddItemCommand;
            }
            private set
            {
                m_AddItemCommand = value;
            }
        }

        ICommand m_RemoveItemCommand;
        public ICommand RemoveItemCommand
        {
            get
            {
                return m_RemoveItemCommand;
            }
            private set
            {
                m_RemoveItemCommand = value;
            }
        }
    }
}
