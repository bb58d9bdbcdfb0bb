// Stand-in for .NET for Android (Mono.Android): the result code an activity returns to its caller.

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }
}
