// Stand-in for MvvmCross (not served here): creating fluent bindings of a view.

namespace MvvmCross.Binding.BindingContext
{
    /// <summary>
    /// Starts fluent bindings whose owner is the view itself.
    /// </summary>
    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>(this TTarget target) where TTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TTarget, TSource>(target);
        }

        public static MvxFluentBindingDescription<TTarget> CreateBinding<TTarget>(this TTarget target) where TTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescription<TTarget>(target, target);
        }
    }
}
