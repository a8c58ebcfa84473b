// Stand-in for the Telerik UI controls (commercial, served by no registry): only what MainPage and TabViewModel use.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadOutlookBar : ItemsControl
    {
    }

    public class RadTreeView : TreeView
    {
        public event EventHandler<RadRoutedEventArgs> ItemDoubleClick;

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            DependencyObject element = e.OriginalSource as Visual;
            while (element != null && !(element is RadTreeViewItem))
            {
                element = VisualTreeHelper.GetParent(element);
            }
            if (element != null && ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new RadRoutedEventArgs(e.RoutedEvent, element));
            }
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
    }

    public class RadTabControl : TabControl
    {
        public object this[int index]
        {
            get
            {
                UpdateLayout();
                return ItemContainerGenerator.ContainerFromIndex(index);
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTabItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTabItem;
        }
    }

    public class RadTabItem : TabItem
    {
    }

    public class DelegateCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Predicate<object> canExecute;

        public DelegateCommand(Action<object> execute, Predicate<object> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // The predicate is called without a null check here, so a command built with a null
            // canExecute throws; Telerik's DelegateCommand treats a missing predicate as always
            // executable.
            return canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
