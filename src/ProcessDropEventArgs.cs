using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace AquariumBrowser
{
    /// <summary>
    /// Event arguments of ListViewDragDropManager's ProcessDrop: the dropped item, where it was and
    /// where it was dropped in the list's collection. The handler sets Effects to the drop's result.
    /// </summary>
    public class ProcessDropEventArgs<ItemType> : EventArgs where ItemType : class
    {
        public ProcessDropEventArgs(ObservableCollection<ItemType> itemsSource, ItemType dataItem, int oldIndex, int newIndex, DragDropEffects allowedEffects)
        {
            this.ItemsSource = itemsSource;
            this.Data = dataItem;
            this.OldIndex = oldIndex;
            this.NewIndex = newIndex;
            this.AllowedEffects = allowedEffects;
            this.Effects = DragDropEffects.None;
        }

        /// <summary>The collection the item is dropped into.</summary>
        public ObservableCollection<ItemType> ItemsSource { get; private set; }

        /// <summary>The dropped item.</summary>
        public ItemType Data { get; private set; }

        /// <summary>The item's index in the collection before the drop; -1 when it came from elsewhere.</summary>
        public int OldIndex { get; private set; }

        /// <summary>The index where the item is dropped.</summary>
        public int NewIndex { get; private set; }

        /// <summary>The effects the drag source allows.</summary>
        public DragDropEffects AllowedEffects { get; private set; }

        /// <summary>The effect of the drop, as the handler sets it; None until set.</summary>
        public DragDropEffects Effects { get; set; }
    }
}
