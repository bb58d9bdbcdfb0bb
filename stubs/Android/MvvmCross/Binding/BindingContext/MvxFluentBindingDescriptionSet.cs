// Stand-in for MvvmCross (not served here): a set of fluent bindings of a view to its view model (of type
// TSource), applied together.

using System;
using System.Collections.Generic;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> where TOwningTarget : class, IMvxBindingContextOwner
    {
        #region Fields

        private readonly TOwningTarget _owner;
        private readonly List<Action> _bindings = new();

        #endregion

        #region Constructors

        public MvxFluentBindingDescriptionSet(TOwningTarget owner)
        {
            _owner = owner;
        }

        #endregion

        #region Methods

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
        {
            MvxFluentBindingDescription<TChildTarget, TSource> binding = new(_owner, childTarget);
            _bindings.Add(binding.Apply);
            return binding;
        }

        public void Apply()
        {
            _bindings.ForEach(apply => apply());
        }

        #endregion
    }
}
