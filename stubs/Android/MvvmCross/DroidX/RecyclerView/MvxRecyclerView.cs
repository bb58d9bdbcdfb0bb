// Stand-in for MvvmCross.DroidX.RecyclerView: MvxRecyclerView, a list view whose item layouts its template selector picks.

using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using AndroidXRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MvvmCross.DroidX.RecyclerView
{
    public class MvxRecyclerView : AndroidXRecyclerView
    {
        public IMvxTemplateSelector? ItemTemplateSelector { get; set; }
    }
}
