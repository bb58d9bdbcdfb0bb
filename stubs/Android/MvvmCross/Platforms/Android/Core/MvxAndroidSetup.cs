// Stand-in for MvvmCross.Platforms.Android (not served here): the set-up of an MvvmCross Android app, run by
// its MvxAndroidApplication. It registers what MvvmCross provides (the current top activity, the navigation
// service, the view presenter, the named value converters: every converter class of the setup's and the app's
// assemblies, named without a ValueConverter or Converter suffix, then FillValueConverters), lets the app's
// setup register its own services (InitializeFirstChance, InitializeLastChance), creates and initializes the
// app, and starts it.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup<TApplication> where TApplication : class, IMvxApplication, new()
    {
        #region Methods

        protected virtual IEnumerable<Assembly> GetViewAssemblies()
        {
            return new[] { GetType().Assembly };
        }

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter(GetViewAssemblies());
        }

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
        }

        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
        }

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
        }

        /// <summary>
        /// Sets up MvvmCross and the app, and starts the app: the task ends once its first view is shown.
        /// </summary>
        internal Task InitializeAndStart()
        {
            IMvxIoCProvider iocProvider = Mvx.IoCProvider;
            iocProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(new MvxAndroidCurrentTopActivity());
            iocProvider.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            InitializeFirstChance(iocProvider);

            IMvxAndroidViewPresenter presenter = CreateViewPresenter();
            iocProvider.RegisterSingleton(presenter);
            iocProvider.RegisterSingleton<IMvxViewPresenter>(presenter);

            MvxValueConverterRegistry converters = new();
            foreach (Type converter in new[] { GetType().Assembly, typeof(TApplication).Assembly }.Distinct().SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(IMvxValueConverter).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) is not null))
            {
                converters.AddOrOverwrite(ConverterName(converter), (IMvxValueConverter)Activator.CreateInstance(converter)!);
            }

            FillValueConverters(converters);
            iocProvider.RegisterSingleton<IMvxValueConverterLookup>(converters);

            TApplication application = new();
            iocProvider.RegisterSingleton<IMvxApplication>(application);
            application.Initialize();
            InitializeLastChance(iocProvider);

            return iocProvider.Resolve<IMvxAppStart>().StartAsync();
        }

        private static string ConverterName(Type converter)
        {
            foreach (string suffix in new[] { "ValueConverter", "Converter" })
            {
                if (converter.Name.EndsWith(suffix))
                {
                    return converter.Name[..^suffix.Length];
                }
            }

            return converter.Name;
        }

        #endregion
    }
}
