// Stand-in for MvvmCross (not served here): a view with a binding context, whose data context (its view
// model) is the source of the view's bindings.

using System;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public interface IMvxBindingContext
    {
        object? DataContext { get; set; }

        void RegisterBinding(object target, IDisposable binding);

        void ClearAllBindings();
    }
}
