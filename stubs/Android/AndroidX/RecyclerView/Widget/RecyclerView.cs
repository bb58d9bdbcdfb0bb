// Stand-in for AndroidX RecyclerView: androidx.recyclerview.widget.RecyclerView and its item decorations
// (which only draw: the list does not keep them).

using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : View
    {
        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract class ItemDecoration : Java.Lang.Object
        {
        }
    }

    [Register("androidx/recyclerview/widget/DividerItemDecoration", DoNotGenerateAcw = true)]
    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public const int Vertical = 1;

        /// <summary>
        /// The orientation is ignored, whereas AndroidX rejects any value other than horizontal or
        /// vertical.
        /// </summary>
        public DividerItemDecoration(Context? context, int orientation)
        {
        }
    }
}
