// Stand-in for .NET for Android (Mono.Android): android.view.Menu and MenuItem, an options menu and its items.

using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/Menu", "", "")]
    public interface IMenu : IJavaObject
    {
        IMenuItem? FindItem(int id);

        IMenuItem? GetItem(int index);

        int Size();
    }

    [Register("android/view/MenuItem", "", "")]
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
    }
}
