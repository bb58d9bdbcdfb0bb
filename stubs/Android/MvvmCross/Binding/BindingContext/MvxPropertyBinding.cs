// Stand-in for MvvmCross (not served here): a one-way binding that sets the target property to the source
// property's value (through the converter, if any) now and at each PropertyChanged of it, until disposed.

using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using MvvmCross.Converters;

namespace MvvmCross.Binding.BindingContext
{
    internal sealed class MvxPropertyBinding : IDisposable
    {
        #region Fields

        private readonly object _source;
        private readonly PropertyInfo _sourceProperty;
        private readonly object _target;
        private readonly PropertyInfo _targetProperty;
        private readonly IMvxValueConverter? _converter;
        private readonly object? _converterParameter;

        #endregion

        #region Constructors

        public MvxPropertyBinding(object source, PropertyInfo sourceProperty, object target, PropertyInfo targetProperty, IMvxValueConverter? converter, object? converterParameter)
        {
            _source = source;
            _sourceProperty = sourceProperty;
            _target = target;
            _targetProperty = targetProperty;
            _converter = converter;
            _converterParameter = converterParameter;

            Update();
            if (_source is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += OnSourcePropertyChanged;
            }
        }

        #endregion

        #region Methods

        public void Dispose()
        {
            if (_source is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnSourcePropertyChanged;
            }
        }

        private void OnSourcePropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == _sourceProperty.Name)
            {
                Update();
            }
        }

        private void Update()
        {
            object? value = _sourceProperty.GetValue(_source);
            if (_converter is not null)
            {
                value = _converter.Convert(value!, _targetProperty.PropertyType, _converterParameter!, CultureInfo.CurrentUICulture);
            }

            // The target is set on whichever thread raised PropertyChanged, unlike MvvmCross
            // bindings, which pass target updates to the main thread.
            _targetProperty.SetValue(_target, value);
        }

        #endregion
    }
}
