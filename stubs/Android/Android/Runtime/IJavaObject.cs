// Stand-in for .NET for Android (Mono.Android): IJavaObject, the mark of a .NET object that is a Java object.

namespace Android.Runtime
{
    public interface IJavaObject
    {
    }
}
