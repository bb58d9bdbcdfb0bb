// Stand-in for MvvmCross (not served here): a binding context, which keeps its bindings until they are cleared.

using System;
using System.Collections.Generic;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<IDisposable> _bindings = new();

        public object? DataContext { get; set; }

        public void RegisterBinding(object target, IDisposable binding)
        {
            lock (_bindings)
            {
                _bindings.Add(binding);
            }
        }

        public void ClearAllBindings()
        {
            lock (_bindings)
            {
                _bindings.ForEach(binding => binding.Dispose());
                _bindings.Clear();
            }
        }
    }
}
