/*
 * Hosts the preferences screen as a portrait activity for PreferenceViewModel and only inflates
 * preferences_view. PreferenceFragmentView's presentation attribute names this view model as its
 * host and main_fragment_content as its frame.
 */
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.Content.PM;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Preferences;

namespace Views.Preferences
{
    [Activity(
        Label = "@string/app_name", 
        Theme = "@style/Theme.Preferences",
        ScreenOrientation = ScreenOrientation.Portrait
        )]
    public class PreferenceView : MvxActivity<PreferenceViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.preferences_view);
        }
    }
}
