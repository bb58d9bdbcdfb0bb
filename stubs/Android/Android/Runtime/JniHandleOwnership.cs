// Stand-in for .NET for Android (Mono.Android): JniHandleOwnership, whether a handle passed on is taken over
// (a local reference, deleted once read) or left to its owner.

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1
    }
}
