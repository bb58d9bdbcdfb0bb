// Stand-in for MvvmCross (not served here): the named value converters, which the setup fills and bindings look up.

namespace MvvmCross.Converters
{
    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }

    public interface IMvxValueConverterLookup
    {
        IMvxValueConverter? Find(string name);
    }
}
