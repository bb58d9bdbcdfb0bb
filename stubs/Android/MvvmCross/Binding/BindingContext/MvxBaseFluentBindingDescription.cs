// Stand-in for MvvmCross (not served here): a fluent binding of one target property to one property of the
// binding context's data context. Apply binds it; when the data context has no such property (it is not of
// the source type), nothing is bound.

using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using MvvmCross.Converters;

namespace MvvmCross.Binding.BindingContext
{
    public abstract class MvxBaseFluentBindingDescription<TTarget> where TTarget : class
    {
        #region Fields

        private readonly IMvxBindingContextOwner _owner;
        private readonly TTarget _target;
        private PropertyInfo? _targetProperty;
        private PropertyInfo? _sourceProperty;
        private string? _converterName;
        private object? _converterParameter;

        #endregion

        #region Constructors

        protected MvxBaseFluentBindingDescription(IMvxBindingContextOwner owner, TTarget target)
        {
            _owner = owner;
            _target = target;
        }

        #endregion

        #region Methods

        public void Apply()
        {
            // Binds only the data context present now; unlike MvvmCross, a later DataContext
            // change does not rebind.
            object? source = _owner.BindingContext.DataContext;
            if (_sourceProperty is null || !_sourceProperty.DeclaringType!.IsInstanceOfType(source))
            {
                return;
            }

            IMvxValueConverter? converter = _converterName is null
                ? null
                : Mvx.IoCProvider.Resolve<IMvxValueConverterLookup>().Find(_converterName) ?? throw new KeyNotFoundException($"No value converter is named {_converterName}.");
            _owner.BindingContext.RegisterBinding(_target, new MvxPropertyBinding(source!, _sourceProperty, _target, _targetProperty!, converter, _converterParameter));
        }

        protected void SetTargetProperty(LambdaExpression targetPropertyPath)
        {
            _targetProperty = PropertyOf(targetPropertyPath);
        }

        protected void SetSourceProperty(LambdaExpression sourcePropertyPath)
        {
            _sourceProperty = PropertyOf(sourcePropertyPath);
        }

        protected void SetConverter(string converterName, object? converterParameter)
        {
            _converterName = converterName;
            _converterParameter = converterParameter;
        }

        /// <summary>
        /// The property of a path such as v => v.Text (boxed to object or not).
        /// </summary>
        private static PropertyInfo PropertyOf(LambdaExpression path)
        {
            Expression body = path.Body is UnaryExpression { NodeType: ExpressionType.Convert } convert ? convert.Operand : path.Body;
            return (PropertyInfo)((MemberExpression)body).Member;
        }

        #endregion
    }
}
