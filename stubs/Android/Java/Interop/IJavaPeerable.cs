// Stand-in for .NET for Android (Java.Interop): IJavaPeerable, the mark of a managed peer of a Java object.

namespace Java.Interop
{
    public interface IJavaPeerable
    {
    }
}
