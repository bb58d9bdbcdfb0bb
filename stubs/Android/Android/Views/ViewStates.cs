// Stand-in for .NET for Android (Mono.Android): the visibility of a view.

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }
}
