// Stand-in for MvvmCross (not served here): the registry of named value converters.

using System.Collections.Concurrent;
using System.Collections.Generic;

namespace MvvmCross.Converters
{
    public class MvxValueConverterRegistry : IMvxValueConverterRegistry, IMvxValueConverterLookup
    {
        private readonly ConcurrentDictionary<string, IMvxValueConverter> _converters = new();

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            _converters[name] = converter;
        }

        public IMvxValueConverter? Find(string name)
        {
            return _converters.GetValueOrDefault(name);
        }
    }
}
