/*
 * Exposes the Java class com/braintreepayments/api/PayPalVaultRequest to .NET as a subclass of
 * PayPalRequest. Every constructor, field read and method call goes through the shared _members
 * lookup. The constructors build the Java peer and bind it to this wrapper. ShouldOfferCredit
 * forwards to the Java getter and setter. The n_ methods route Java calls back to the managed
 * property, and their delegates are created lazily and cached in static fields.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register("com/braintreepayments/api/PayPalVaultRequest", DoNotGenerateAcw = true)]
	public class PayPalVaultRequest : global::Com.Braintreepayments.Api.PayPalRequest
	{
		/// <summary>
		/// One lookup object per Java class; it resolves and caches the JNI method and field IDs
		/// that the rest of this class uses by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/braintreepayments/api/PayPalVaultRequest", typeof(PayPalVaultRequest));

		/// <summary>
		/// Callback delegates are filled on first request by the Get...Handler methods and reused
		/// after that.
		/// </summary>
		static Delegate cb_getShouldOfferCredit;
		static Delegate cb_setShouldOfferCredit_Z;

		[Register("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator
		{
			get
			{
				// The signature string names the static CREATOR field of type Parcelable$Creator.
				var __v = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
				// TransferLocalRef hands the local JNI reference over to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected PayPalVaultRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Obsolete("deprecated")]
		[Register(".ctor", "()V", "")]
		public unsafe PayPalVaultRequest() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// The handle is bound between the start and finish steps, so this wrapper owns the
			// peer before construction completes.
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register(".ctor", "(Z)V", "")]
		public unsafe PayPalVaultRequest(bool hasUserLocationConsent) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This holds the single boolean argument matching the (Z)V constructor signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(hasUserLocationConsent);
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance("(Z)V", GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance("(Z)V", this, __args);
		}

		static Delegate GetGetShouldOfferCreditHandler()
		{
			if (cb_getShouldOfferCredit == null)
				cb_getShouldOfferCredit = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetShouldOfferCredit));
			return cb_getShouldOfferCredit;
		}

		static bool n_GetShouldOfferCredit(IntPtr jnienv, IntPtr native__this)
		{
			// The existing wrapper is looked up without taking ownership of the reference Java
			// passed in.
			var __this = global::Java.Lang.Object.GetObject<PayPalVaultRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a managed override supply the value that Java
			// receives.
			return __this.ShouldOfferCredit;
		}

		static Delegate GetSetShouldOfferCredit_ZHandler()
		{
			if (cb_setShouldOfferCredit_Z == null)
				cb_setShouldOfferCredit_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetShouldOfferCredit_Z));
			return cb_setShouldOfferCredit_Z;
		}

		static void n_SetShouldOfferCredit_Z(IntPtr jnienv, IntPtr native__this, bool shouldOfferCredit)
		{
			var __this = global::Java.Lang.Object.GetObject<PayPalVaultRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldOfferCredit = shouldOfferCredit;
		}

		public virtual unsafe bool ShouldOfferCredit
		{
			[Register("getShouldOfferCredit", "()Z", "GetGetShouldOfferCreditHandler")]
			get
			{
				// This is a virtual dispatch, so the Java getter runs, including any Java-side
				// override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("getShouldOfferCredit.()Z", this, null);
			}
			[Register("setShouldOfferCredit", "(Z)V", "GetSetShouldOfferCredit_ZHandler")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setShouldOfferCredit.(Z)V", this, __args);
			}
		}
	}
}
