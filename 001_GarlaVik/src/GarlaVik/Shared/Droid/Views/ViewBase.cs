/*
 * Base activity for MvvmCross screens. It initializes MAUI Essentials, optionally loads a layout
 * and an app-compat toolbar chosen through subclass properties, and binds the window title to the
 * view model. Subclasses set LayoutId and ToolbarId before OnCreate runs, supply a menu resource
 * through ShowActionBarMenu, and handle item clicks in HandleActionBarMenu. BackButtonEnabled
 * decides whether the back key closes the view model through the navigation service. Permission
 * results and resume events are forwarded to MAUI Essentials.
 */
using Acr.UserDialogs;
using Android.OS;
using Android.Runtime;
using GarlaVik.Shared.Core.ViewModels;
using GarlaVik.Shared.Droid.ViewCoordination;
using AndroidX.AppCompat.App;
using AppCompatToolbar = AndroidX.AppCompat.Widget.Toolbar;
using AndroidToolbar = Android.Widget.Toolbar;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android;
using Android.Content.PM;
using System;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace GarlaVik.Shared.Droid.Views
{
    public class ViewBase<TViewModel> : MvxActivity<TViewModel>, IBackNavigable where TViewModel : class, IMvxViewModel
    {
        /// <summary>
        /// Defaults to true. When it is false, OnBackPressed does nothing, so the back key neither
        /// closes the view model nor finishes the activity.
        /// </summary>
        public bool BackButtonEnabled { get; set; } = true;

		/// <summary>
		/// Menu resource value meaning that no options menu resource is inflated.
		/// </summary>
		protected const int MENU_NONE = 0;

		/// <summary>
		/// A value of zero or less skips loading both the layout and the toolbar in OnCreate.
		/// </summary>
		protected int LayoutId { get; set; }
        protected int ToolbarId { get; set; }

        #region ViewBase

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

			// Init MAUI Essentials:
			Microsoft.Maui.ApplicationModel.Platform.Init(this, bundle);

            // The toolbar is only looked up after a layout is loaded, because FindViewById
            // searches the content view.
            if (LayoutId > 0)
            {
                InitializeContentView(LayoutId);
                InitializeToolbar();
            }
            

            // Enable Title Binding
            // NOTE:  If there is no setup to bind, this statement causes nothing to be done.
            this.CreateBinding()
                .For(v => v.Title)
                .To<GarlaVik.Shared.Core.ViewModels.ViewModelBase>((vm => vm.Title))
                .Apply();
        }

        public override void OnBackPressed()
        {
            // The base OnBackPressed is never called, so closing goes only through the navigation
            // service's Close for this view model.
            if(BackButtonEnabled)
            {
                Mvx.IoCProvider.Resolve<IMvxNavigationService>()
                    .Close(ViewModel);
            }            
        }
        
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // MAUI receives the results first so its pending permission requests can complete, and
            // then the activity's own handling runs.
            Microsoft.Maui.ApplicationModel.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnResume()
        {
            base.OnResume();

			Microsoft.Maui.ApplicationModel.Platform.OnResume();
        }

        protected virtual void InitializeContentView(int layoutId)
        {
            SetContentView(layoutId);
        }

        protected virtual bool InitializeToolbar()
        {
            return InitializeToolbar(ToolbarId);
        }

        /// <summary>
        /// Returns true only when the ID is positive and a view with that ID is found and set as
        /// the support action bar.
        /// </summary>
        [Obsolete("Set ToolbarId property in constructor of ViewBase descendant.  Eventually, make this method private.")]
        protected bool InitializeToolbar(int toolbarId)
        {
            bool bResult = false;

            if (toolbarId > 0)
            {
                AppCompatToolbar oToolbar = (AppCompatToolbar)FindViewById(toolbarId);

                if (oToolbar != null)
                {
                    SetSupportActionBar(oToolbar);
                    bResult = true;
                }
            }

            return bResult;
        }

        #endregion ViewBase

        #region Action Bar Menu

        //  https://developer.android.com/guide/topics/ui/menus.html#xml
        //  https://developer.xamarin.com/guides/xamarin-forms/user-interface/menu/set-android/
        //  https://developer.android.com/guide/topics/ui/menus.html#context-menu

		public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Subclasses return a menu resource ID; MENU_NONE inflates nothing, leaving the menu
            // to the base class.
            int iMenu = ShowActionBarMenu();

            if (iMenu != MENU_NONE)
                this.MenuInflater.Inflate(iMenu, menu);

			return base.OnCreateOptionsMenu(menu);
		}

		protected virtual int ShowActionBarMenu()
        {
            return MENU_NONE;
        }

        protected virtual bool HandleActionBarMenu(int itemId)
        {
            return false;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // A subclass returns true to consume the click; otherwise the base activity handles
            // the item.
            bool bHandled = HandleActionBarMenu(item.ItemId);

            if (!bHandled)
                return base.OnOptionsItemSelected(item);
            else
                return bHandled;
        }

        #endregion Action Bar Menu
    }
}
