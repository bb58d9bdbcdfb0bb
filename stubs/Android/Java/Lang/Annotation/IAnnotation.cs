// Stand-in for .NET for Android (Mono.Android): java.lang.annotation.Annotation (used as a type only).

using Android.Runtime;

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "")]
    public interface IAnnotation : IJavaObject
    {
    }
}
