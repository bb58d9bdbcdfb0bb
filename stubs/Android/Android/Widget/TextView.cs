// Stand-in for .NET for Android (Mono.Android): android.widget.TextView; Text is the TextFormatted
// character sequence as a string. The device's density is 1: a size in sp is its size in pixels.

using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        #region Properties

        public ICharSequence? TextFormatted { get; set; }

        public string? Text
        {
            get => TextFormatted?.ToString();
            set => TextFormatted = value is null ? null : new String(value);
        }

        public float TextSize { get; private set; }

        #endregion

        #region Methods

        public void SetTextSize([GeneratedEnum] ComplexUnitType unit, float size)
        {
            TextSize = size;
        }

        #endregion
    }
}
