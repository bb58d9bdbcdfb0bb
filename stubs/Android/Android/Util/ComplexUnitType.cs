// Stand-in for .NET for Android (Mono.Android): the units of a dimension.

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Sp = 2
    }
}
