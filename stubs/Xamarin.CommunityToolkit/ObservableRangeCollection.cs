// Stand-in for Xamarin.CommunityToolkit's ObservableRangeCollection: an ObservableCollection that adds many items with one notification.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        /// <summary>Adds the items, then raises one Reset.</summary>
        public void AddRange(IEnumerable<T> collection)
        {
            CheckReentrancy();
            var count = Count;
            foreach (var item in collection)
            {
                Items.Add(item);
            }
            if (Count == count)
            {
                return;
            }
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
