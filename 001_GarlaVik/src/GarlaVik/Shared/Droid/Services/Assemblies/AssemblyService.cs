/*
 * Reports the assemblies of the Android app, split into the app's own and the platform's, each
 * wrapped with its simple name and a short label. Each assembly is found through a type it
 * defines.
 */
using System.Collections.Generic;
using System.Reflection;
using GarlaVik.Shared.Core.Services.Assemblies;

namespace GarlaVik.Shared.Droid.Services.Assemblies
{
    internal sealed class AssemblyService : AssemblyServiceBase
    {
        #region IAssemblyService Implementation

        public override List<INamedAssembly> GetAppAssemblies()
        {
            // The app's assembly is located from the runtime type of the application context
            // rather than from a compile-time type.
            return new List<INamedAssembly>
            {
                Named(Android.App.Application.Context.GetType().Assembly, "App"),
                Named(typeof(AssemblyServiceBase).Assembly, "Shared core"),
                Named(typeof(Com.Braintreepayments.Api.BraintreeClient).Assembly, "Braintree binding")
            };
        }

        public override List<INamedAssembly> GetPlatformAssemblies()
        {
            return new List<INamedAssembly>
            {
                Named(typeof(global::MvvmCross.ViewModels.MvxApplication).Assembly, "MvvmCross"),
                Named(typeof(Android.App.Activity).Assembly, "Android")
            };
        }

        private static INamedAssembly Named(Assembly assembly, string description)
        {
            // GetName().Name gives the simple name, without version or culture.
            return new NamedAssembly { Name = assembly.GetName().Name, Assembly = assembly, Description = description };
        }

        #endregion IAssemblyService Implementation
    }
}
