/*
 * Exercises MainViewModel's tab list, the add and remove commands each TabViewModel carries,
 * Header change notification and WebContext.Current. WithTabs builds tabs the way the page opens
 * them: it sets MyHeader, then calls AddItem with a null sender, which appends. The assertions fix
 * where a new tab goes, the five-tab ceiling, the one-tab floor and which Header assignments raise
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Xunit;

namespace Laboratory.Tests
{
    public class LaboratoryTests
    {
        private static MainViewModel WithTabs(params string[] headers)
        {
            var main = new MainViewModel();
            foreach (var header in headers)
            {
                // As MainPage.AddTab opens a form's tab.
                main.MyHeader = header;
                main.AddItem(null);
            }
            return main;
        }

        [Fact]
        public void AddItemWithNullSenderAppendsATabWithMyHeader()
        {
            var main = WithTabs("Sample", "Other");

            Assert.Equal(new[] { "Sample", "Other" }, main.Tabs.Select(t => t.Header));
        }

        [Fact]
        public void AddItemCommandInsertsRightAfterItsTabAndStopsAtFiveTabs()
        {
            var main = WithTabs("A", "B");
            TabViewModel a = main.Tabs[0], b = main.Tabs[1];

            // The new tab takes MyHeader, which is still "B" from the last WithTabs step, and goes
            // in at index 1 right after A, so the original B shifts to index 2.
            a.AddItemCommand.Execute(null);

            Assert.Equal(3, main.Tabs.Count);
            Assert.Same(a, main.Tabs[0]);
            Assert.Equal("B", main.Tabs[1].Header);
            Assert.Same(b, main.Tabs[2]);
            Assert.True(a.AddItemCommand.CanExecute(null));
            // Two more inserts take the count from 3 to 5, after which adding is refused from
            // every tab, a included.
            b.AddItemCommand.Execute(null);
            b.AddItemCommand.Execute(null);
            Assert.Equal(5, main.Tabs.Count);
            Assert.False(a.AddItemCommand.CanExecute(null));
        }

        [Fact]
        public void RemoveItemCommandRemovesItsTabUntilOneIsLeft()
        {
            var main = WithTabs("A", "B");
            TabViewModel a = main.Tabs[0], b = main.Tabs[1];

            Assert.True(a.RemoveItemCommand.CanExecute(null));
            a.RemoveItemCommand.Execute(null);

            Assert.Equal(new[] { b }, main.Tabs);
            // After A is removed only B is left, and the last remaining tab cannot be removed.
            Assert.False(b.RemoveItemCommand.CanExecute(null));
        }

        [Fact]
        public void HeaderNotifiesChangesButNotBetweenNullAndEmpty()
        {
            var tab = WithTabs((string)null).Tabs[0];
            var changed = new List<string>();
            tab.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Moving from null to the empty string raises nothing, and the second "Sample" is no
            // change either, so only one "Header" entry is recorded.
            tab.Header = "";
            Assert.Empty(changed);
            tab.Header = "Sample";
            tab.Header = "Sample";
            Assert.Equal(new[] { "Header" }, changed);
        }

        [Fact]
        public void CurrentIsTheLastWebContextAndThrowsOnceAnotherBaseIsMade()
        {
            var context = new WebContext();
            Assert.Same(context, WebContext.Current);

            // Making another WebContextBase makes Current throw InvalidCastException, because the
            // newest base is not a WebContext.
            new WebContextBase();
            Assert.Throws<InvalidCastException>(() => WebContext.Current);
        }
    }
}
