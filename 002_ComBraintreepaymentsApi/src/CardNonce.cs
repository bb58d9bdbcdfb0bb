/*
 * Gives managed code read access to the card data held by a Java nonce object. That data is the
 * bin, card type, holder name, expiry month and year, last four and last two digits, and linked
 * insight, BinData and ThreeDSecureInfo objects. Each getter calls the matching Java getter and
 * turns the returned local reference into a managed string or wrapper, taking ownership so the
 * reference is freed. Each property is virtual and paired with a cached delegate and an n_ entry
 * point. When Java reads a property from a managed subclass, the override's value goes back as a
 * new local reference. Instances wrap an existing Java object or are built from a Parcel, and the
 * static Creator exposes the Java class's parcel factory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/CardNonce", DoNotGenerateAcw=true)]
	public class CardNonce : global::Com.Braintreepayments.Api.PaymentMethodNonce
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// The field key joins the static field name with its JNI type. GetObjectValue
				// returns a local reference that GetObject then takes over and frees.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CardNonce's own JNI binding, kept separate from the PaymentMethodNonce base class's
		/// members. The getters here therefore resolve methods against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/CardNonce", typeof (CardNonce));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {  return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java nonce as a CardNonce without creating a new Java
		/// object.
		/// </summary>
		protected CardNonce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/constructor[@name='CardNonce' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CardNonce (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was already made, for example through
			// Java-side construction of a managed subclass, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parcel handle is passed to the Java constructor, and a null parcel becomes a
				// Java null. How the parcel's data is read is decided entirely on the Java side.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java constructor has returned.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's getAuthenticationInsight so it is created once and never
		/// collected while registered.
		/// </summary>
		static Delegate? cb_getAuthenticationInsight;
#pragma warning disable 0169
		static Delegate GetGetAuthenticationInsightHandler ()
		{
			if (cb_getAuthenticationInsight == null)
				cb_getAuthenticationInsight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticationInsight);
			return cb_getAuthenticationInsight;
		}

		static IntPtr n_GetAuthenticationInsight (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's value to Java. ToLocalJniHandle makes a new local reference
			// for Java to own, and a null value gives IntPtr.Zero, a Java null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AuthenticationInsight);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Braintreepayments.Api.AuthenticationInsight? AuthenticationInsight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getAuthenticationInsight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAuthenticationInsight", "()Lcom/braintreepayments/api/AuthenticationInsight;", "GetGetAuthenticationInsightHandler")]
			get {
				// Calls the Java getter virtually. The local reference it returns is handed to
				// GetObject with TransferLocalRef, so the reference is released after wrapping and
				// a Java null yields null.
				const string __id = "getAuthenticationInsight.()Lcom/braintreepayments/api/AuthenticationInsight;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.AuthenticationInsight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBin;
#pragma warning disable 0169
		static Delegate GetGetBinHandler ()
		{
			if (cb_getBin == null)
				cb_getBin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBin);
			return cb_getBin;
		}

		/// <summary>
		/// For string-valued getters, NewString builds a new Java string from the managed result
		/// and returns its local reference to the Java caller.
		/// </summary>
		static IntPtr n_GetBin (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bin);
		}
#pragma warning restore 0169

		public virtual unsafe string? Bin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getBin' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBin", "()Ljava/lang/String;", "GetGetBinHandler")]
			get {
				const string __id = "getBin.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and frees the local
				// reference. For example, a Java null return has handle zero and yields null
				// instead of an empty string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBinData;
#pragma warning disable 0169
		static Delegate GetGetBinDataHandler ()
		{
			if (cb_getBinData == null)
				cb_getBinData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBinData);
			return cb_getBinData;
		}

		static IntPtr n_GetBinData (IntPtr jnienv, IntPtr native__this)
		{
			// The BinData object from a managed override goes back to Java as a new local
			// reference to its Java peer.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BinData);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Braintreepayments.Api.BinData? BinData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getBinData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBinData", "()Lcom/braintreepayments/api/BinData;", "GetGetBinDataHandler")]
			get {
				const string __id = "getBinData.()Lcom/braintreepayments/api/BinData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a BinData peer and the local reference is taken over. A
				// missing BinData comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BinData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCardType;
#pragma warning disable 0169
		static Delegate GetGetCardTypeHandler ()
		{
			if (cb_getCardType == null)
				cb_getCardType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardType);
			return cb_getCardType;
		}

		/// <summary>
		/// The card type comes from the virtual CardType, so a subclass override decides what Java
		/// sees.
		/// </summary>
		static IntPtr n_GetCardType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CardType);
		}
#pragma warning restore 0169

		public virtual unsafe string? CardType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getCardType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCardType", "()Ljava/lang/String;", "GetGetCardTypeHandler")]
			get {
				const string __id = "getCardType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The card type arrives as a free-form string, not an enum, so callers compare
				// text values.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCardholderName;
#pragma warning disable 0169
		static Delegate GetGetCardholderNameHandler ()
		{
			if (cb_getCardholderName == null)
				cb_getCardholderName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardholderName);
			return cb_getCardholderName;
		}

		static IntPtr n_GetCardholderName (IntPtr jnienv, IntPtr native__this)
		{
			// The holder name is converted the same way as the other strings. A null name from an
			// override reaches Java as a null string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CardholderName);
		}
#pragma warning restore 0169

		public virtual unsafe string? CardholderName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getCardholderName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCardholderName", "()Ljava/lang/String;", "GetGetCardholderNameHandler")]
			get {
				const string __id = "getCardholderName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the holder name through the Java getter each time it is called. No value
				// is cached on the managed side.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExpirationMonth;
#pragma warning disable 0169
		static Delegate GetGetExpirationMonthHandler ()
		{
			if (cb_getExpirationMonth == null)
				cb_getExpirationMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationMonth);
			return cb_getExpirationMonth;
		}

		static IntPtr n_GetExpirationMonth (IntPtr jnienv, IntPtr native__this)
		{
			// The expiry month is handled as a string in both directions, so no numeric conversion
			// or range check happens here.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpirationMonth);
		}
#pragma warning restore 0169

		public virtual unsafe string? ExpirationMonth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getExpirationMonth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpirationMonth", "()Ljava/lang/String;", "GetGetExpirationMonthHandler")]
			get {
				const string __id = "getExpirationMonth.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the month text exactly as Java gives it. Any parsing to a number is left
				// to the caller.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExpirationYear;
#pragma warning disable 0169
		static Delegate GetGetExpirationYearHandler ()
		{
			if (cb_getExpirationYear == null)
				cb_getExpirationYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationYear);
			return cb_getExpirationYear;
		}

		static IntPtr n_GetExpirationYear (IntPtr jnienv, IntPtr native__this)
		{
			// The expiry year, like the month, is passed back to Java as a string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpirationYear);
		}
#pragma warning restore 0169

		public virtual unsafe string? ExpirationYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getExpirationYear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpirationYear", "()Ljava/lang/String;", "GetGetExpirationYearHandler")]
			get {
				const string __id = "getExpirationYear.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the year text from Java without validation. Null means the Java getter
				// returned null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLastFour;
#pragma warning disable 0169
		static Delegate GetGetLastFourHandler ()
		{
			if (cb_getLastFour == null)
				cb_getLastFour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastFour);
			return cb_getLastFour;
		}

		static IntPtr n_GetLastFour (IntPtr jnienv, IntPtr native__this)
		{
			// Sends the last-four value from the managed property to Java as a new string
			// reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastFour);
		}
#pragma warning restore 0169

		public virtual unsafe string? LastFour {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getLastFour' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastFour", "()Ljava/lang/String;", "GetGetLastFourHandler")]
			get {
				const string __id = "getLastFour.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The last four digits are read as a string, so leading zeros are kept. For
				// example, "0042" stays "0042" rather than becoming 42.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLastTwo;
#pragma warning disable 0169
		static Delegate GetGetLastTwoHandler ()
		{
			if (cb_getLastTwo == null)
				cb_getLastTwo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastTwo);
			return cb_getLastTwo;
		}

		static IntPtr n_GetLastTwo (IntPtr jnienv, IntPtr native__this)
		{
			// The last-two value takes the same string route as the last four.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastTwo);
		}
#pragma warning restore 0169

		public virtual unsafe string? LastTwo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getLastTwo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastTwo", "()Ljava/lang/String;", "GetGetLastTwoHandler")]
			get {
				const string __id = "getLastTwo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the last two digits as text, which keeps a leading zero such as "07".
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThreeDSecureInfo;
#pragma warning disable 0169
		static Delegate GetGetThreeDSecureInfoHandler ()
		{
			if (cb_getThreeDSecureInfo == null)
				cb_getThreeDSecureInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreeDSecureInfo);
			return cb_getThreeDSecureInfo;
		}

		static IntPtr n_GetThreeDSecureInfo (IntPtr jnienv, IntPtr native__this)
		{
			// The 3-D Secure info from a managed override is handed to Java as a new local
			// reference. A null value gives a Java null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ThreeDSecureInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Braintreepayments.Api.ThreeDSecureInfo? ThreeDSecureInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getThreeDSecureInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getThreeDSecureInfo", "()Lcom/braintreepayments/api/ThreeDSecureInfo;", "GetGetThreeDSecureInfoHandler")]
			get {
				const string __id = "getThreeDSecureInfo.()Lcom/braintreepayments/api/ThreeDSecureInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned ThreeDSecureInfo and takes ownership of its local reference.
				// Each read performs a new Java call.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
