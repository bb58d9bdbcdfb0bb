// Stand-in for MvvmCross.Platforms.Android (not served here): how a view is presented: as an activity (the
// default), or as a fragment in a container of the activity of its host view model.

using System;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxActivityPresentationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxFragmentPresentationAttribute : Attribute
    {
        public MvxFragmentPresentationAttribute(Type? activityHostViewModelType = null, int fragmentContentId = 16908290, bool addToBackStack = false)
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = fragmentContentId;
            AddToBackStack = addToBackStack;
        }

        public Type? ActivityHostViewModelType { get; }

        public int FragmentContentId { get; }

        public bool AddToBackStack { get; }
    }
}
