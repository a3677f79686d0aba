/*
 * A JNI binding for the Java class com/galrivel/pay/bean/RequestMsg with four properties. From C#
 * into Java, the class reference and each method ID are looked up on first use and kept in static
 * fields. The call is virtual for an exact RequestMsg and nonvirtual against the bound class for a
 * managed subclass. From Java into C#, the handler names in each Register attribute let the
 * Android runtime route a subclass instance's getter or setter to the n_ methods, which reach the
 * managed property and any override of it.
 */
using System;
using Android.Runtime;

namespace Com.Galrivel.Pay.Bean
{
	/// <summary>
	/// The request the pay kit's order calls take: token id, trade type, app id and money.
	/// </summary>
	[Register ("com/galrivel/pay/bean/RequestMsg", DoNotGenerateAcw = true)]
	public class RequestMsg : Java.Lang.Object, Java.IO.ISerializable
	{
		/// <summary>
		/// JNI descriptors shared by the string getters (no arguments, returns String) and setters
		/// (one String, returns void).
		/// </summary>
		const string StringGetterSignature = "()Ljava/lang/String;";
		const string StringSetterSignature = "(Ljava/lang/String;)V";

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first class_ref read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galrivel/pay/bean/RequestMsg", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RequestMsg); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected RequestMsg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public RequestMsg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor already received a Java object, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own generated Java type, so Java calls on
			// it can reach its overrides.
			if (GetType () != typeof (RequestMsg)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Maps the Java this pointer of a native call back to its managed wrapper; the reference
		/// stays owned by the JNI call.
		/// </summary>
		static RequestMsg FromNative (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RequestMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// methodId is the caller's own static field, filled on the first call. The first TokenId
		/// read looks up getTokenId and stores it in id_getTokenId, and later reads reuse it. On a
		/// subclass the ID is looked up on ThresholdClass at each call and used nonvirtually. That
		/// runs Java's own getter instead of a Java override that would lead back into the managed
		/// property.
		/// </summary>
		string CallStringGetter (ref IntPtr methodId, string name)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, StringGetterSignature);
			IntPtr result = GetType () == ThresholdType
				? JNIEnv.CallObjectMethod (Handle, methodId)
				: JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, StringGetterSignature));
			// TransferLocalRef lets GetString free the returned local reference after copying the
			// characters.
			return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
		}

		unsafe void CallStringSetter (ref IntPtr methodId, string name, string value)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, StringSetterSignature);
			// The Java string is a local reference, freed in finally even when the call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The single argument lives on the stack for the call, which is why the method is
				// unsafe.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, methodId, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, StringSetterSignature), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// TokenId
		static Delegate cb_getTokenId;
		/// <summary>
		/// Each property has the same four statics: cb_ caches the delegate Java uses to reach the
		/// managed property, id_ caches the method ID for calls from C# into Java.
		/// </summary>
		static IntPtr id_getTokenId;
		static Delegate cb_setTokenId_Ljava_lang_String_;
		static IntPtr id_setTokenId_Ljava_lang_String_;

		static Delegate GetGetTokenIdHandler ()
		{
			// Made once and cached; the runtime finds this method by the name in the getter's
			// Register attribute.
			if (cb_getTokenId == null)
				cb_getTokenId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTokenId));
			return cb_getTokenId;
		}

		static IntPtr n_GetTokenId (IntPtr jnienv, IntPtr native__this)
		{
			// Java asks a subclass instance for getTokenId: the managed property is read and
			// returned as a new Java string.
			return JNIEnv.NewString (FromNative (jnienv, native__this).TokenId);
		}

		static Delegate GetSetTokenId_Ljava_lang_String_Handler ()
		{
			if (cb_setTokenId_Ljava_lang_String_ == null)
				cb_setTokenId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTokenId_Ljava_lang_String_));
			return cb_setTokenId_Ljava_lang_String_;
		}

		static void n_SetTokenId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The argument reference belongs to the Java caller, so it is read without being
			// freed.
			FromNative (jnienv, native__this).TokenId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Virtual so a managed subclass can override it; Java reaches the override through the
		/// handlers above.
		/// </summary>
		public virtual string TokenId {
			[Register ("getTokenId", "()Ljava/lang/String;", "GetGetTokenIdHandler")]
			get { return CallStringGetter (ref id_getTokenId, "getTokenId"); }
			[Register ("setTokenId", "(Ljava/lang/String;)V", "GetSetTokenId_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setTokenId_Ljava_lang_String_, "setTokenId", value); }
		}

		// TradeType
		static Delegate cb_getTradeType;
		static IntPtr id_getTradeType;
		static Delegate cb_setTradeType_Ljava_lang_String_;
		static IntPtr id_setTradeType_Ljava_lang_String_;

		static Delegate GetGetTradeTypeHandler ()
		{
			if (cb_getTradeType == null)
				cb_getTradeType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTradeType));
			return cb_getTradeType;
		}

		static IntPtr n_GetTradeType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).TradeType);
		}

		static Delegate GetSetTradeType_Ljava_lang_String_Handler ()
		{
			if (cb_setTradeType_Ljava_lang_String_ == null)
				cb_setTradeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTradeType_Ljava_lang_String_));
			return cb_setTradeType_Ljava_lang_String_;
		}

		static void n_SetTradeType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).TradeType = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string TradeType {
			[Register ("getTradeType", "()Ljava/lang/String;", "GetGetTradeTypeHandler")]
			get { return CallStringGetter (ref id_getTradeType, "getTradeType"); }
			[Register ("setTradeType", "(Ljava/lang/String;)V", "GetSetTradeType_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setTradeType_Ljava_lang_String_, "setTradeType", value); }
		}

		// AppId
		static Delegate cb_getAppId;
		static IntPtr id_getAppId;
		static Delegate cb_setAppId_Ljava_lang_String_;
		static IntPtr id_setAppId_Ljava_lang_String_;

		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAppId));
			return cb_getAppId;
		}

		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).AppId);
		}

		static Delegate GetSetAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppId_Ljava_lang_String_ == null)
				cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAppId_Ljava_lang_String_));
			return cb_setAppId_Ljava_lang_String_;
		}

		static void n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).AppId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string AppId {
			[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get { return CallStringGetter (ref id_getAppId, "getAppId"); }
			[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setAppId_Ljava_lang_String_, "setAppId", value); }
		}

		// Money
		static Delegate cb_getMoney;
		static IntPtr id_getMoney;
		static Delegate cb_setMoney_D;
		static IntPtr id_setMoney_D;

		static Delegate GetGetMoneyHandler ()
		{
			if (cb_getMoney == null)
				cb_getMoney = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, double> (n_GetMoney));
			return cb_getMoney;
		}

		static double n_GetMoney (IntPtr jnienv, IntPtr native__this)
		{
			// A Java double maps straight to a C# double, so there is no conversion and no
			// reference to manage.
			return FromNative (jnienv, native__this).Money;
		}

		static Delegate GetSetMoney_DHandler ()
		{
			if (cb_setMoney_D == null)
				cb_setMoney_D = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, double> (n_SetMoney_D));
			return cb_setMoney_D;
		}

		static void n_SetMoney_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			FromNative (jnienv, native__this).Money = p0;
		}

		/// <summary>
		/// Money is a Java double, passed by value.
		/// </summary>
		public virtual unsafe double Money {
			[Register ("getMoney", "()D", "GetGetMoneyHandler")]
			get {
				// The string helpers don't fit the ()D and (D)V descriptors, so Money does its own
				// calls. The ID caching and the virtual or nonvirtual choice are the same.
				if (id_getMoney == IntPtr.Zero)
					id_getMoney = JNIEnv.GetMethodID (class_ref, "getMoney", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMoney);
				return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMoney", "()D"));
			}
			[Register ("setMoney", "(D)V", "GetSetMoney_DHandler")]
			set {
				if (id_setMoney_D == IntPtr.Zero)
					id_setMoney_D = JNIEnv.GetMethodID (class_ref, "setMoney", "(D)V");
				// No Java object is created for the value, so unlike CallStringSetter there is
				// nothing to free afterwards.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMoney_D, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMoney", "(D)V"), args);
			}
		}
	}
}
