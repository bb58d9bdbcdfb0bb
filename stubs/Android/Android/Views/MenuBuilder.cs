// Stand-in for Android's com.android.internal.view.menu.MenuBuilder and MenuItemImpl: the menu that
// MenuInflater fills and the device shows.

using System.Collections.Generic;
using System.Linq;

namespace Android.Views
{
    /// <summary>
    /// Holds items in the order they were added; FindItem gives the first item with the id, or null
    /// when none matches.
    /// </summary>
    internal sealed class MenuBuilder : Java.Lang.Object, IMenu
    {
        private readonly List<IMenuItem> _items = new();

        public IMenuItem? FindItem(int id)
        {
            return _items.FirstOrDefault(item => item.ItemId == id);
        }

        public IMenuItem? GetItem(int index)
        {
            return _items[index];
        }

        public int Size()
        {
            return _items.Count;
        }

        internal void Add(int itemId)
        {
            _items.Add(new MenuItemImpl(itemId));
        }

        private sealed class MenuItemImpl : Java.Lang.Object, IMenuItem
        {
            public MenuItemImpl(int itemId)
            {
                ItemId = itemId;
            }

            public int ItemId { get; }
        }
    }
}
