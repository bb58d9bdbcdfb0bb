// Stand-in for MvvmCross.Platforms.Android (not served here): the Android view presenter. The view of a view
// model is the class of the same name without "Model" (XxxViewModel → XxxView) in the view assemblies. An
// activity view is started with an intent that carries the request, whose view model the activity takes; a
// fragment view is added to the activity of its host view model, which is shown first if it is not on top.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MvvmCross.Platforms.Android.Presenters
{
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        #region Fields

        private static readonly ConditionalWeakTable<Intent, MvxViewModelRequest> _requests = new();

        private readonly Dictionary<string, Type> _views = new();

        #endregion

        #region Constructors

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            foreach (Type view in androidViewAssemblies.SelectMany(assembly => assembly.GetTypes()))
            {
                if (!view.IsAbstract && !view.ContainsGenericParameters && (typeof(Activity).IsAssignableFrom(view) || typeof(Fragment).IsAssignableFrom(view)))
                {
                    _views.TryAdd(view.Name, view);
                }
            }
        }

        #endregion

        #region Methods

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            Type view = ViewTypeOf(request.ViewModelType);
            if (view.GetCustomAttribute<MvxFragmentPresentationAttribute>() is { } fragmentAttribute)
            {
                return ShowFragment(view, fragmentAttribute, request);
            }

            return ShowActivity(view, view.GetCustomAttribute<MvxActivityPresentationAttribute>() ?? new MvxActivityPresentationAttribute(), request);
        }

        /// <summary>
        /// Finishes the activity of the view model.
        /// </summary>
        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            Activity? activity = ActivityTask.BackStack.LastOrDefault(a => a is IMvxBindingContextOwner owner && owner.BindingContext.DataContext == viewModel);
            activity?.Finish();
            return Task.FromResult(activity is not null);
        }

        protected virtual Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
        {
            StartActivity(CreateIntentForRequest(request));
            return Task.FromResult(true);
        }

        protected virtual async Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            Type hostViewModelType = attribute.ActivityHostViewModelType!;
            if (!(ActivityTask.Top is IMvxBindingContextOwner top && hostViewModelType.IsInstanceOfType(top.BindingContext.DataContext)))
            {
                IMvxViewModel hostViewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(hostViewModelType);
                hostViewModel.Prepare();
                await hostViewModel.Initialize();
                await Show(new MvxViewModelRequest(hostViewModelType, hostViewModel));
            }

            Fragment fragment = (Fragment)Activator.CreateInstance(view)!;
            ((IMvxBindingContextOwner)fragment).BindingContext.DataContext = request.ViewModelInstance;
            ((FragmentActivity)ActivityTask.Top!).SupportFragmentManager.Add(fragment);
            return true;
        }

        /// <summary>
        /// An intent for the view of the request, carrying the request.
        /// </summary>
        protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            Intent intent = new(Application.Context, ViewTypeOf(request.ViewModelType));
            _requests.AddOrUpdate(intent, request);
            return intent;
        }

        /// <summary>
        /// Starts the intent from the top activity, or from the application in a new task.
        /// </summary>
        protected void StartActivity(Intent intent)
        {
            if (ActivityTask.Top is { } activity)
            {
                activity.StartActivity(intent);
                return;
            }

            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }

        internal static MvxViewModelRequest? RequestOf(Intent? intent)
        {
            return intent is not null && _requests.TryGetValue(intent, out MvxViewModelRequest? request) ? request : null;
        }

        private Type ViewTypeOf(Type viewModelType)
        {
            string name = viewModelType.Name.EndsWith("Model") ? viewModelType.Name[..^"Model".Length] : viewModelType.Name;
            return _views.TryGetValue(name, out Type? view) ? view : throw new KeyNotFoundException($"No view {name} shows {viewModelType.FullName}.");
        }

        #endregion
    }
}
