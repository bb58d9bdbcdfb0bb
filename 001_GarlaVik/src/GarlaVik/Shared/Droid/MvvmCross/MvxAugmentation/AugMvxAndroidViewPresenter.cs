/*
 * Changes how two custom presentation attributes start their activity: each gets a fixed set of
 * intent flags, and the intent is started here. Every other attribute falls through to the base
 * presenter unchanged.
 */
using System.Reflection;
using Android.Content;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation
{
    /// <summary>
    /// The Android view presenter that honours the Aug* presentation attributes through the flags of the intent
    /// that starts the activity.
    /// </summary>
    public class AugMvxAndroidViewPresenter : MvxAndroidViewPresenter
    {
        #region Constructors

        public AugMvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }

        #endregion Constructors

        #region Activity Presentation

        protected override Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
        {
            // Root: ClearTask with NewTask empties the current task, so the new activity becomes
            // its only entry. Singleton: ClearTop with SingleTop reuses an instance already in the
            // task, closing the activities above it, instead of stacking a new one.
            ActivityFlags? flags = attribute switch
            {
                AugMvxActivityRootPresentationAttribute => ActivityFlags.ClearTask | ActivityFlags.NewTask,
                AugMvxActivitySingletonPresentationAttribute => ActivityFlags.ClearTop | ActivityFlags.SingleTop,
                _ => null
            };
            if (flags is null)
            {
                return base.ShowActivity(view, attribute, request);
            }

            Intent intent = CreateIntentForRequest(request);
            intent.AddFlags(flags.Value);
            StartActivity(intent);
            // The result is true as soon as the intent is sent; the activity's start is not
            // awaited.
            return Task.FromResult(true);
        }

        #endregion Activity Presentation
    }
}
