using System.Windows;
using System.Windows.Controls;

namespace AquariumBrowser
{
    /// <summary>
    /// Attached drag state of a ListViewItem, set by ListViewDragDropManager so that the item's
    /// style can show the rows being dragged and the row under the drag cursor.
    /// </summary>
    public static class ListViewItemDragState
    {
        public static readonly DependencyProperty IsBeingDraggedProperty =
            DependencyProperty.RegisterAttached("IsBeingDragged", typeof(bool), typeof(ListViewItemDragState), new UIPropertyMetadata(false));

        public static readonly DependencyProperty IsUnderDragCursorProperty =
            DependencyProperty.RegisterAttached("IsUnderDragCursor", typeof(bool), typeof(ListViewItemDragState), new UIPropertyMetadata(false));

        /// <summary>True while the item is one of those being dragged.</summary>
        public static bool GetIsBeingDragged(ListViewItem item)
        {
            return (bool)item.GetValue(IsBeingDraggedProperty);
        }

        public static void SetIsBeingDragged(ListViewItem item, bool value)
        {
            item.SetValue(IsBeingDraggedProperty, value);
        }

        /// <summary>True while the drag cursor is over the item.</summary>
        public static bool GetIsUnderDragCursor(ListViewItem item)
        {
            return (bool)item.GetValue(IsUnderDragCursorProperty);
        }

        public static void SetIsUnderDragCursor(ListViewItem item, bool value)
        {
            item.SetValue(IsUnderDragCursorProperty, value);
        }
    }
}
