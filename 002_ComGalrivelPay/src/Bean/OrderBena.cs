/*
 * Exposes a Java payment-order bean to managed code as a Java.Lang.Object peer, with one property
 * or method pair for each Java accessor. Managed reads and writes go through small helpers. Each
 * helper resolves a JNI method ID once into a static field, then invokes the Java getter or setter
 * on Handle. Calls in the other direction arrive through static n_ callbacks, which the runtime
 * binds through the handler names in each Register attribute. These callbacks map the Java
 * receiver back to its managed peer with FromNative and invoke the virtual member, so a managed
 * override also sees calls made from Java. The class reference, every method ID and every callback
 * delegate are static and shared by all instances, and each is filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Galrivel.Pay.Bean
{
	/// <summary>
	/// Binds the managed type to the Java class path given here. DoNotGenerateAcw keeps the build
	/// from emitting a Java wrapper for it, so the Java class must already exist at run time for
	/// FindClass and the constructor to succeed. Implementing Java.IO.ISerializable declares the
	/// peer as a java.io.Serializable, which has no methods to bind.
	/// </summary>
	[Register ("com/galrivel/pay/bean/OrderBena", DoNotGenerateAcw = true)]
	public class OrderBena : Java.Lang.Object, Java.IO.ISerializable
	{
		/// <summary>
		/// JNI descriptors shared by the string helpers. "()Ljava/lang/String;" takes nothing and
		/// returns a String, and "(Ljava/lang/String;)V" takes one String and returns void.
		/// GetMethodID only finds a method whose declaration matches the descriptor exactly.
		/// </summary>
		const string StringGetterSignature = "()Ljava/lang/String;";
		const string StringSetterSignature = "(Ljava/lang/String;)V";
		/// <summary>
		/// Boolean counterparts used by the is/set pairs: "()Z" returns a Java boolean and "(Z)V"
		/// takes one and returns void.
		/// </summary>
		const string BooleanGetterSignature = "()Z";
		const string BooleanSetterSignature = "(Z)V";

		/// <summary>
		/// Class reference filled by JNIEnv.FindClass through its ref argument. It stays
		/// IntPtr.Zero until class_ref is first read, and every instance and method-ID lookup then
		/// reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the Java no-argument constructor. It is resolved the first time an exact
		/// OrderBena is constructed and reused for every later one.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Every method-ID lookup and the direct constructor path read this property. The first
		/// caller pays for the class lookup, and later callers get the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galrivel/pay/bean/OrderBena", ref java_class_handle); }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to tell an exact OrderBena from a
		/// managed subclass. The helpers below compare GetType() against ThresholdType to choose
		/// between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OrderBena); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as one passed into a
		/// callback. The transfer argument says whether the peer takes over the incoming JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected OrderBena (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Backs a managed new OrderBena(). The base constructor receives IntPtr.Zero, so no Java
		/// object exists yet when this body starts.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public OrderBena () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the runtime has already attached a Java instance, for example
			// when Java created the object and activated this peer, so the body stops here rather
			// than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from GetType(), so it is an
			// instance of the subclass's own Java type and its overrides stay reachable from Java.
			// TransferLocalRef hands the new local reference to the peer.
			if (GetType () != typeof (OrderBena)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: "<init>" with "()V" is resolved once, then the object is allocated
			// and constructed on the registered class. Allocation and construction run as separate
			// steps, so the peer already holds its handle when the Java constructor body runs.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Maps the receiver pointer of a Java-to-managed callback to its managed peer.
		/// DoNotTransfer is used because that reference belongs to the JNI call frame, so the peer
		/// must not release it.
		/// </summary>
		static OrderBena FromNative (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<OrderBena> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Read path shared by the String accessors. methodId is a ref to the caller's own static
		/// field, so the first call stores the resolved ID there and later calls skip GetMethodID.
		/// For example, the first read of AppId finds id_getAppId at zero, resolves "getAppId" with
		/// "()Ljava/lang/String;" and stores the result; the second read goes straight to the call.
		/// </summary>
		string CallStringGetter (ref IntPtr methodId, string name)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, StringGetterSignature);
			// On an exact OrderBena a virtual call is right. On a subclass, a virtual call would
			// reach the subclass's Java override, which calls back into the managed override; when
			// that override is itself calling base, this would loop. The nonvirtual call targets
			// the OrderBena implementation instead, and its method ID is looked up on each such
			// call rather than cached.
			IntPtr result = GetType () == ThresholdType
				? JNIEnv.CallObjectMethod (Handle, methodId)
				: JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, StringGetterSignature));
			// GetString turns the returned jstring into a managed string. TransferLocalRef tells
			// it to release that local reference afterwards, so repeated reads do not pile up
			// references.
			return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Write path shared by the String accessors. It converts value to a new Java string local
		/// reference, passes it as the single argument, and frees that reference in finally, so it
		/// is released even when the Java setter throws.
		/// </summary>
		unsafe void CallStringSetter (ref IntPtr methodId, string name, string value)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, StringSetterSignature);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One slot matches the single parameter in "(Ljava/lang/String;)V". stackalloc
				// keeps the argument array on the stack for the duration of the call, which is why
				// the method is marked unsafe.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_value);
				// Same choice between virtual and nonvirtual dispatch as in CallStringGetter, for
				// the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, methodId, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, StringSetterSignature), args);
			} finally {
				// Deleting the local reference does not affect a string the Java setter stored in
				// a field. It only releases this frame's handle, so many set calls in one native
				// frame do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Read path for the boolean accessors. A Java boolean needs no reference handling, so the
		/// value comes straight back from the call.
		/// </summary>
		bool CallBooleanGetter (ref IntPtr methodId, string name)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, BooleanGetterSignature);
			// Subclass instances take the nonvirtual branch, so a managed override that calls base
			// reaches the Java isX method and not itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, methodId);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, BooleanGetterSignature));
		}

		/// <summary>
		/// Write path for the boolean accessors. JValue wraps the bool directly, so unlike
		/// CallStringSetter there is no local reference to delete and no try/finally.
		/// </summary>
		unsafe void CallBooleanSetter (ref IntPtr methodId, string name, bool value)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, BooleanSetterSignature);
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, methodId, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, BooleanSetterSignature), args);
		}

		// AppId
		static Delegate cb_getAppId;
		/// <summary>
		/// ID of getAppId, filled by CallStringGetter on the first read. The cb_ field above holds
		/// the callback delegate once GetGetAppIdHandler has run.
		/// </summary>
		static IntPtr id_getAppId;
		static Delegate cb_setAppId_Ljava_lang_String_;
		static IntPtr id_setAppId_Ljava_lang_String_;

		/// <summary>
		/// Named as the third argument of the getter's Register attribute, which is how the runtime
		/// finds it when registering native methods for a subclass's Java type. Caching the
		/// delegate in cb_getAppId creates it only once and keeps it reachable through the static
		/// field.
		/// </summary>
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAppId));
			return cb_getAppId;
		}

		/// <summary>
		/// Runs when Java calls getAppId on an object whose managed peer overrides AppId. The peer
		/// comes from FromNative, AppId is read through virtual dispatch, and the managed string is
		/// returned to Java as a new local reference.
		/// </summary>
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

		/// <summary>
		/// Java passes the new value as native_p0. It is read with DoNotTransfer because that
		/// reference belongs to the Java caller. The assignment goes through the virtual setter, so
		/// a managed override runs.
		/// </summary>
		static void n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).AppId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Virtual so that subclasses can override it. Because GetType() differs from ThresholdType
		/// for a subclass, a base.AppId call inside an override reaches Java getAppId without
		/// re-entering n_GetAppId.
		/// </summary>
		public virtual string AppId {
			[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get { return CallStringGetter (ref id_getAppId, "getAppId"); }
			[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setAppId_Ljava_lang_String_, "setAppId", value); }
		}

		// BankType
		static Delegate cb_getBankType;
		/// <summary>
		/// Unlike the string accessors, getBankType returns a boxed java.lang.Integer object. No
		/// shared helper covers that type, so the property below does its JNI work inline.
		/// </summary>
		static IntPtr id_getBankType;
		static Delegate cb_setBankType_Ljava_lang_Integer_;
		static IntPtr id_setBankType_Ljava_lang_Integer_;

		static Delegate GetGetBankTypeHandler ()
		{
			if (cb_getBankType == null)
				cb_getBankType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetBankType));
			return cb_getBankType;
		}

		static IntPtr n_GetBankType (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a local reference to the Integer held by the managed
			// peer, which becomes the return value of the Java-side getBankType.
			return JNIEnv.ToLocalJniHandle (FromNative (jnienv, native__this).BankType);
		}

		static Delegate GetSetBankType_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBankType_Ljava_lang_Integer_ == null)
				cb_setBankType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetBankType_Ljava_lang_Integer_));
			return cb_setBankType_Ljava_lang_Integer_;
		}

		static void n_SetBankType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetObject wraps the incoming Integer reference as a managed Java.Lang.Integer. It
			// does not take ownership, since the Java caller still owns that reference.
			FromNative (jnienv, native__this).BankType = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Marked unsafe because the setter stackallocs its one-element argument array.
		/// </summary>
		public virtual unsafe Java.Lang.Integer BankType {
			[Register ("getBankType", "()Ljava/lang/Integer;", "GetGetBankTypeHandler")]
			get {
				// Follows the same lazy caching and the same choice between virtual and nonvirtual
				// calls as CallStringGetter. The result is wrapped with TransferLocalRef, so the
				// Integer wrapper takes over the returned local reference.
				const string signature = "()Ljava/lang/Integer;";
				if (id_getBankType == IntPtr.Zero)
					id_getBankType = JNIEnv.GetMethodID (class_ref, "getBankType", signature);
				IntPtr result = GetType () == ThresholdType
					? JNIEnv.CallObjectMethod (Handle, id_getBankType)
					: JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBankType", signature));
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (result, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBankType", "(Ljava/lang/Integer;)V", "GetSetBankType_Ljava_lang_Integer_Handler")]
			set {
				// The argument is a JValue built from the Integer peer's own handle. No new local
				// reference is created, so unlike CallStringSetter nothing has to be deleted
				// afterwards.
				const string signature = "(Ljava/lang/Integer;)V";
				if (id_setBankType_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setBankType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setBankType", signature);
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBankType_Ljava_lang_Integer_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBankType", signature), args);
			}
		}

		// Body
		static Delegate cb_getBody;
		/// <summary>
		/// getBody and setBody follow the AppId pattern: the id_ fields are filled lazily by the
		/// shared string helpers, and the cb_ fields by the handler methods below.
		/// </summary>
		static IntPtr id_getBody;
		static Delegate cb_setBody_Ljava_lang_String_;
		static IntPtr id_setBody_Ljava_lang_String_;

		static Delegate GetGetBodyHandler ()
		{
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetBody));
			return cb_getBody;
		}

		/// <summary>
		/// Reads Body through virtual dispatch, so a subclass override supplies the value Java
		/// receives.
		/// </summary>
		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Body);
		}

		static Delegate GetSetBody_Ljava_lang_String_Handler ()
		{
			if (cb_setBody_Ljava_lang_String_ == null)
				cb_setBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetBody_Ljava_lang_String_));
			return cb_setBody_Ljava_lang_String_;
		}

		static void n_SetBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Body = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Body {
			[Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler")]
			get { return CallStringGetter (ref id_getBody, "getBody"); }
			[Register ("setBody", "(Ljava/lang/String;)V", "GetSetBody_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setBody_Ljava_lang_String_, "setBody", value); }
		}

		// CashierName
		static Delegate cb_getCashierName;
		/// <summary>
		/// IDs for getCashierName and setCashierName, resolved on first use with the shared string
		/// descriptors.
		/// </summary>
		static IntPtr id_getCashierName;
		static Delegate cb_setCashierName_Ljava_lang_String_;
		static IntPtr id_setCashierName_Ljava_lang_String_;

		static Delegate GetGetCashierNameHandler ()
		{
			if (cb_getCashierName == null)
				cb_getCashierName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCashierName));
			return cb_getCashierName;
		}

		static IntPtr n_GetCashierName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).CashierName);
		}

		static Delegate GetSetCashierName_Ljava_lang_String_Handler ()
		{
			if (cb_setCashierName_Ljava_lang_String_ == null)
				cb_setCashierName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCashierName_Ljava_lang_String_));
			return cb_setCashierName_Ljava_lang_String_;
		}

		static void n_SetCashierName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java argument is converted without taking ownership, then assigned through the
			// virtual CashierName setter.
			FromNative (jnienv, native__this).CashierName = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string CashierName {
			[Register ("getCashierName", "()Ljava/lang/String;", "GetGetCashierNameHandler")]
			get { return CallStringGetter (ref id_getCashierName, "getCashierName"); }
			[Register ("setCashierName", "(Ljava/lang/String;)V", "GetSetCashierName_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setCashierName_Ljava_lang_String_, "setCashierName", value); }
		}

		// Mark
		static Delegate cb_isMark;
		/// <summary>
		/// Boolean pair whose Java getter is isMark, not getMark. The Register name and
		/// GetIsMarkHandler follow that spelling, and the IDs are resolved with "()Z" and "(Z)V".
		/// </summary>
		static IntPtr id_isMark;
		static Delegate cb_setMark_Z;
		static IntPtr id_setMark_Z;

		static Delegate GetIsMarkHandler ()
		{
			if (cb_isMark == null)
				cb_isMark = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsMark));
			return cb_isMark;
		}

		static bool n_IsMark (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed bool straight to Java; no conversion or reference is needed for
			// a primitive.
			return FromNative (jnienv, native__this).Mark;
		}

		static Delegate GetSetMark_ZHandler ()
		{
			if (cb_setMark_Z == null)
				cb_setMark_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetMark_Z));
			return cb_setMark_Z;
		}

		static void n_SetMark_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// p0 arrives as a plain bool and is assigned through the virtual Mark setter.
			FromNative (jnienv, native__this).Mark = p0;
		}

		public virtual bool Mark {
			[Register ("isMark", "()Z", "GetIsMarkHandler")]
			get { return CallBooleanGetter (ref id_isMark, "isMark"); }
			[Register ("setMark", "(Z)V", "GetSetMark_ZHandler")]
			set { CallBooleanSetter (ref id_setMark_Z, "setMark", value); }
		}

		// MchId
		static Delegate cb_getMchId;
		/// <summary>
		/// IDs for getMchId and setMchId, filled on the first read or write.
		/// </summary>
		static IntPtr id_getMchId;
		static Delegate cb_setMchId_Ljava_lang_String_;
		static IntPtr id_setMchId_Ljava_lang_String_;

		static Delegate GetGetMchIdHandler ()
		{
			if (cb_getMchId == null)
				cb_getMchId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMchId));
			return cb_getMchId;
		}

		static IntPtr n_GetMchId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).MchId);
		}

		static Delegate GetSetMchId_Ljava_lang_String_Handler ()
		{
			if (cb_setMchId_Ljava_lang_String_ == null)
				cb_setMchId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMchId_Ljava_lang_String_));
			return cb_setMchId_Ljava_lang_String_;
		}

		static void n_SetMchId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same inbound conversion as the other string setters, with DoNotTransfer on the
			// caller's reference.
			FromNative (jnienv, native__this).MchId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string MchId {
			[Register ("getMchId", "()Ljava/lang/String;", "GetGetMchIdHandler")]
			get { return CallStringGetter (ref id_getMchId, "getMchId"); }
			[Register ("setMchId", "(Ljava/lang/String;)V", "GetSetMchId_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setMchId_Ljava_lang_String_, "setMchId", value); }
		}

		// MchName
		static Delegate cb_getMchName;
		/// <summary>
		/// IDs for getMchName and setMchName. The Java names must match these strings and
		/// descriptors exactly for GetMethodID to succeed.
		/// </summary>
		static IntPtr id_getMchName;
		static Delegate cb_setMchName_Ljava_lang_String_;
		static IntPtr id_setMchName_Ljava_lang_String_;

		static Delegate GetGetMchNameHandler ()
		{
			if (cb_getMchName == null)
				cb_getMchName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMchName));
			return cb_getMchName;
		}

		static IntPtr n_GetMchName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).MchName);
		}

		static Delegate GetSetMchName_Ljava_lang_String_Handler ()
		{
			if (cb_setMchName_Ljava_lang_String_ == null)
				cb_setMchName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMchName_Ljava_lang_String_));
			return cb_setMchName_Ljava_lang_String_;
		}

		static void n_SetMchName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).MchName = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string MchName {
			[Register ("getMchName", "()Ljava/lang/String;", "GetGetMchNameHandler")]
			get { return CallStringGetter (ref id_getMchName, "getMchName"); }
			[Register ("setMchName", "(Ljava/lang/String;)V", "GetSetMchName_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setMchName_Ljava_lang_String_, "setMchName", value); }
		}

		// MchOrderNo
		static Delegate cb_getMchOrderNo;
		/// <summary>
		/// IDs for getMchOrderNo and setMchOrderNo, cached in these fields by the shared helpers.
		/// </summary>
		static IntPtr id_getMchOrderNo;
		static Delegate cb_setMchOrderNo_Ljava_lang_String_;
		static IntPtr id_setMchOrderNo_Ljava_lang_String_;

		static Delegate GetGetMchOrderNoHandler ()
		{
			if (cb_getMchOrderNo == null)
				cb_getMchOrderNo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMchOrderNo));
			return cb_getMchOrderNo;
		}

		static IntPtr n_GetMchOrderNo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).MchOrderNo);
		}

		static Delegate GetSetMchOrderNo_Ljava_lang_String_Handler ()
		{
			if (cb_setMchOrderNo_Ljava_lang_String_ == null)
				cb_setMchOrderNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMchOrderNo_Ljava_lang_String_));
			return cb_setMchOrderNo_Ljava_lang_String_;
		}

		static void n_SetMchOrderNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).MchOrderNo = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Reads and writes go to the Java object through the cached IDs; the peer keeps no managed
		/// copy of the value.
		/// </summary>
		public virtual string MchOrderNo {
			[Register ("getMchOrderNo", "()Ljava/lang/String;", "GetGetMchOrderNoHandler")]
			get { return CallStringGetter (ref id_getMchOrderNo, "getMchOrderNo"); }
			[Register ("setMchOrderNo", "(Ljava/lang/String;)V", "GetSetMchOrderNo_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setMchOrderNo_Ljava_lang_String_, "setMchOrderNo", value); }
		}

		// Message
		static Delegate cb_getMessage;
		/// <summary>
		/// IDs for getMessage and setMessage. They are independent of the Java.Lang.Object base,
		/// which has no member with this name.
		/// </summary>
		static IntPtr id_getMessage;
		static Delegate cb_setMessage_Ljava_lang_String_;
		static IntPtr id_setMessage_Ljava_lang_String_;

		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMessage));
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Message);
		}

		static Delegate GetSetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setMessage_Ljava_lang_String_ == null)
				cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMessage_Ljava_lang_String_));
			return cb_setMessage_Ljava_lang_String_;
		}

		static void n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Message = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get { return CallStringGetter (ref id_getMessage, "getMessage"); }
			[Register ("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setMessage_Ljava_lang_String_, "setMessage", value); }
		}

		// Moeny
		static Delegate cb_getMoeny;
		/// <summary>
		/// The spelling Moeny is used in the managed property, in the Java getMoeny/setMoeny names
		/// and in the handler names. Renaming one side alone would leave GetMethodID or the
		/// registration without a match.
		/// </summary>
		static IntPtr id_getMoeny;
		static Delegate cb_setMoeny_Ljava_lang_String_;
		static IntPtr id_setMoeny_Ljava_lang_String_;

		static Delegate GetGetMoenyHandler ()
		{
			if (cb_getMoeny == null)
				cb_getMoeny = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMoeny));
			return cb_getMoeny;
		}

		static IntPtr n_GetMoeny (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed Moeny string into a new Java string for the Java caller; the
			// value is passed through as text with no numeric handling here.
			return JNIEnv.NewString (FromNative (jnienv, native__this).Moeny);
		}

		static Delegate GetSetMoeny_Ljava_lang_String_Handler ()
		{
			if (cb_setMoeny_Ljava_lang_String_ == null)
				cb_setMoeny_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMoeny_Ljava_lang_String_));
			return cb_setMoeny_Ljava_lang_String_;
		}

		static void n_SetMoeny_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Moeny = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Moeny {
			[Register ("getMoeny", "()Ljava/lang/String;", "GetGetMoenyHandler")]
			get { return CallStringGetter (ref id_getMoeny, "getMoeny"); }
			[Register ("setMoeny", "(Ljava/lang/String;)V", "GetSetMoeny_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setMoeny_Ljava_lang_String_, "setMoeny", value); }
		}

		// NonceStr
		static Delegate cb_getNonceStr;
		/// <summary>
		/// IDs for getNonceStr and setNonceStr, resolved lazily with the string descriptors.
		/// </summary>
		static IntPtr id_getNonceStr;
		static Delegate cb_setNonceStr_Ljava_lang_String_;
		static IntPtr id_setNonceStr_Ljava_lang_String_;

		static Delegate GetGetNonceStrHandler ()
		{
			if (cb_getNonceStr == null)
				cb_getNonceStr = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetNonceStr));
			return cb_getNonceStr;
		}

		static IntPtr n_GetNonceStr (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).NonceStr);
		}

		static Delegate GetSetNonceStr_Ljava_lang_String_Handler ()
		{
			if (cb_setNonceStr_Ljava_lang_String_ == null)
				cb_setNonceStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetNonceStr_Ljava_lang_String_));
			return cb_setNonceStr_Ljava_lang_String_;
		}

		static void n_SetNonceStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).NonceStr = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string NonceStr {
			[Register ("getNonceStr", "()Ljava/lang/String;", "GetGetNonceStrHandler")]
			get { return CallStringGetter (ref id_getNonceStr, "getNonceStr"); }
			[Register ("setNonceStr", "(Ljava/lang/String;)V", "GetSetNonceStr_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setNonceStr_Ljava_lang_String_, "setNonceStr", value); }
		}

		// OpenID
		static Delegate cb_getOpenID;
		/// <summary>
		/// Case matters in the Java names: getOpenID and setOpenID are looked up exactly as
		/// written.
		/// </summary>
		static IntPtr id_getOpenID;
		static Delegate cb_setOpenID_Ljava_lang_String_;
		static IntPtr id_setOpenID_Ljava_lang_String_;

		static Delegate GetGetOpenIDHandler ()
		{
			if (cb_getOpenID == null)
				cb_getOpenID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOpenID));
			return cb_getOpenID;
		}

		static IntPtr n_GetOpenID (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).OpenID);
		}

		static Delegate GetSetOpenID_Ljava_lang_String_Handler ()
		{
			if (cb_setOpenID_Ljava_lang_String_ == null)
				cb_setOpenID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOpenID_Ljava_lang_String_));
			return cb_setOpenID_Ljava_lang_String_;
		}

		static void n_SetOpenID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).OpenID = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string OpenID {
			[Register ("getOpenID", "()Ljava/lang/String;", "GetGetOpenIDHandler")]
			get { return CallStringGetter (ref id_getOpenID, "getOpenID"); }
			[Register ("setOpenID", "(Ljava/lang/String;)V", "GetSetOpenID_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setOpenID_Ljava_lang_String_, "setOpenID", value); }
		}

		// OutTradeNo
		static Delegate cb_getOutTradeNo;
		/// <summary>
		/// IDs for getOutTradeNo and setOutTradeNo, filled on first use and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getOutTradeNo;
		static Delegate cb_setOutTradeNo_Ljava_lang_String_;
		static IntPtr id_setOutTradeNo_Ljava_lang_String_;

		static Delegate GetGetOutTradeNoHandler ()
		{
			if (cb_getOutTradeNo == null)
				cb_getOutTradeNo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOutTradeNo));
			return cb_getOutTradeNo;
		}

		static IntPtr n_GetOutTradeNo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).OutTradeNo);
		}

		static Delegate GetSetOutTradeNo_Ljava_lang_String_Handler ()
		{
			if (cb_setOutTradeNo_Ljava_lang_String_ == null)
				cb_setOutTradeNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOutTradeNo_Ljava_lang_String_));
			return cb_setOutTradeNo_Ljava_lang_String_;
		}

		static void n_SetOutTradeNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).OutTradeNo = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string OutTradeNo {
			[Register ("getOutTradeNo", "()Ljava/lang/String;", "GetGetOutTradeNoHandler")]
			get { return CallStringGetter (ref id_getOutTradeNo, "getOutTradeNo"); }
			[Register ("setOutTradeNo", "(Ljava/lang/String;)V", "GetSetOutTradeNo_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setOutTradeNo_Ljava_lang_String_, "setOutTradeNo", value); }
		}

		// Partner
		static Delegate cb_getPartner;
		/// <summary>
		/// IDs for getPartner and setPartner, cached by the shared string helpers.
		/// </summary>
		static IntPtr id_getPartner;
		static Delegate cb_setPartner_Ljava_lang_String_;
		static IntPtr id_setPartner_Ljava_lang_String_;

		static Delegate GetGetPartnerHandler ()
		{
			if (cb_getPartner == null)
				cb_getPartner = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPartner));
			return cb_getPartner;
		}

		static IntPtr n_GetPartner (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Partner);
		}

		static Delegate GetSetPartner_Ljava_lang_String_Handler ()
		{
			if (cb_setPartner_Ljava_lang_String_ == null)
				cb_setPartner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetPartner_Ljava_lang_String_));
			return cb_setPartner_Ljava_lang_String_;
		}

		static void n_SetPartner_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Partner = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Partner {
			[Register ("getPartner", "()Ljava/lang/String;", "GetGetPartnerHandler")]
			get { return CallStringGetter (ref id_getPartner, "getPartner"); }
			[Register ("setPartner", "(Ljava/lang/String;)V", "GetSetPartner_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setPartner_Ljava_lang_String_, "setPartner", value); }
		}

		// Pay_logo
		static Delegate cb_getPay_logo;
		/// <summary>
		/// The underscore is part of the Java names getPay_logo and setPay_logo, so the managed
		/// property keeps it too.
		/// </summary>
		static IntPtr id_getPay_logo;
		static Delegate cb_setPay_logo_Ljava_lang_String_;
		static IntPtr id_setPay_logo_Ljava_lang_String_;

		static Delegate GetGetPay_logoHandler ()
		{
			if (cb_getPay_logo == null)
				cb_getPay_logo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPay_logo));
			return cb_getPay_logo;
		}

		static IntPtr n_GetPay_logo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Pay_logo);
		}

		static Delegate GetSetPay_logo_Ljava_lang_String_Handler ()
		{
			if (cb_setPay_logo_Ljava_lang_String_ == null)
				cb_setPay_logo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetPay_logo_Ljava_lang_String_));
			return cb_setPay_logo_Ljava_lang_String_;
		}

		static void n_SetPay_logo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Pay_logo = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Pay_logo {
			[Register ("getPay_logo", "()Ljava/lang/String;", "GetGetPay_logoHandler")]
			get { return CallStringGetter (ref id_getPay_logo, "getPay_logo"); }
			[Register ("setPay_logo", "(Ljava/lang/String;)V", "GetSetPay_logo_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setPay_logo_Ljava_lang_String_, "setPay_logo", value); }
		}

		// Prepayid
		static Delegate cb_getPrepayid;
		/// <summary>
		/// IDs for getPrepayid and setPrepayid; the lowercase "id" matches the Java names exactly.
		/// </summary>
		static IntPtr id_getPrepayid;
		static Delegate cb_setPrepayid_Ljava_lang_String_;
		static IntPtr id_setPrepayid_Ljava_lang_String_;

		static Delegate GetGetPrepayidHandler ()
		{
			if (cb_getPrepayid == null)
				cb_getPrepayid = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPrepayid));
			return cb_getPrepayid;
		}

		static IntPtr n_GetPrepayid (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Prepayid);
		}

		static Delegate GetSetPrepayid_Ljava_lang_String_Handler ()
		{
			if (cb_setPrepayid_Ljava_lang_String_ == null)
				cb_setPrepayid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetPrepayid_Ljava_lang_String_));
			return cb_setPrepayid_Ljava_lang_String_;
		}

		static void n_SetPrepayid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Prepayid = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Prepayid {
			[Register ("getPrepayid", "()Ljava/lang/String;", "GetGetPrepayidHandler")]
			get { return CallStringGetter (ref id_getPrepayid, "getPrepayid"); }
			[Register ("setPrepayid", "(Ljava/lang/String;)V", "GetSetPrepayid_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setPrepayid_Ljava_lang_String_, "setPrepayid", value); }
		}

		// Qpay
		static Delegate cb_isQpay;
		/// <summary>
		/// Second boolean pair, built like Mark: the Java getter is isQpay, and the IDs use the
		/// "()Z" and "(Z)V" descriptors.
		/// </summary>
		static IntPtr id_isQpay;
		static Delegate cb_setQpay_Z;
		static IntPtr id_setQpay_Z;

		static Delegate GetIsQpayHandler ()
		{
			if (cb_isQpay == null)
				cb_isQpay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsQpay));
			return cb_isQpay;
		}

		static bool n_IsQpay (IntPtr jnienv, IntPtr native__this)
		{
			// Reads Qpay through virtual dispatch and returns the bool to Java unchanged.
			return FromNative (jnienv, native__this).Qpay;
		}

		static Delegate GetSetQpay_ZHandler ()
		{
			if (cb_setQpay_Z == null)
				cb_setQpay_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetQpay_Z));
			return cb_setQpay_Z;
		}

		static void n_SetQpay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			FromNative (jnienv, native__this).Qpay = p0;
		}

		public virtual bool Qpay {
			[Register ("isQpay", "()Z", "GetIsQpayHandler")]
			get { return CallBooleanGetter (ref id_isQpay, "isQpay"); }
			[Register ("setQpay", "(Z)V", "GetSetQpay_ZHandler")]
			set { CallBooleanSetter (ref id_setQpay_Z, "setQpay", value); }
		}

		// RedPack
		static Delegate cb_getRedPack;
		/// <summary>
		/// IDs for getRedPack and setRedPack. The value is a String in both directions.
		/// </summary>
		static IntPtr id_getRedPack;
		static Delegate cb_setRedPack_Ljava_lang_String_;
		static IntPtr id_setRedPack_Ljava_lang_String_;

		static Delegate GetGetRedPackHandler ()
		{
			if (cb_getRedPack == null)
				cb_getRedPack = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRedPack));
			return cb_getRedPack;
		}

		static IntPtr n_GetRedPack (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).RedPack);
		}

		static Delegate GetSetRedPack_Ljava_lang_String_Handler ()
		{
			if (cb_setRedPack_Ljava_lang_String_ == null)
				cb_setRedPack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRedPack_Ljava_lang_String_));
			return cb_setRedPack_Ljava_lang_String_;
		}

		static void n_SetRedPack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).RedPack = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string RedPack {
			[Register ("getRedPack", "()Ljava/lang/String;", "GetGetRedPackHandler")]
			get { return CallStringGetter (ref id_getRedPack, "getRedPack"); }
			[Register ("setRedPack", "(Ljava/lang/String;)V", "GetSetRedPack_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setRedPack_Ljava_lang_String_, "setRedPack", value); }
		}

		// ResCode
		static Delegate cb_getResCode;
		/// <summary>
		/// IDs for getResCode and setResCode, resolved once and reused.
		/// </summary>
		static IntPtr id_getResCode;
		static Delegate cb_setResCode_Ljava_lang_String_;
		static IntPtr id_setResCode_Ljava_lang_String_;

		static Delegate GetGetResCodeHandler ()
		{
			if (cb_getResCode == null)
				cb_getResCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetResCode));
			return cb_getResCode;
		}

		static IntPtr n_GetResCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).ResCode);
		}

		static Delegate GetSetResCode_Ljava_lang_String_Handler ()
		{
			if (cb_setResCode_Ljava_lang_String_ == null)
				cb_setResCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetResCode_Ljava_lang_String_));
			return cb_setResCode_Ljava_lang_String_;
		}

		static void n_SetResCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).ResCode = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string ResCode {
			[Register ("getResCode", "()Ljava/lang/String;", "GetGetResCodeHandler")]
			get { return CallStringGetter (ref id_getResCode, "getResCode"); }
			[Register ("setResCode", "(Ljava/lang/String;)V", "GetSetResCode_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setResCode_Ljava_lang_String_, "setResCode", value); }
		}

		// Service
		static Delegate cb_getService;
		/// <summary>
		/// IDs for getService and setService, filled lazily by the shared helpers.
		/// </summary>
		static IntPtr id_getService;
		static Delegate cb_setService_Ljava_lang_String_;
		static IntPtr id_setService_Ljava_lang_String_;

		static Delegate GetGetServiceHandler ()
		{
			if (cb_getService == null)
				cb_getService = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetService));
			return cb_getService;
		}

		static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Service);
		}

		static Delegate GetSetService_Ljava_lang_String_Handler ()
		{
			if (cb_setService_Ljava_lang_String_ == null)
				cb_setService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetService_Ljava_lang_String_));
			return cb_setService_Ljava_lang_String_;
		}

		static void n_SetService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Service = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Service {
			[Register ("getService", "()Ljava/lang/String;", "GetGetServiceHandler")]
			get { return CallStringGetter (ref id_getService, "getService"); }
			[Register ("setService", "(Ljava/lang/String;)V", "GetSetService_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setService_Ljava_lang_String_, "setService", value); }
		}

		// Sign
		static Delegate cb_getSign;
		/// <summary>
		/// IDs for getSign and setSign. The value passes through as a plain String, with no
		/// processing in this class.
		/// </summary>
		static IntPtr id_getSign;
		static Delegate cb_setSign_Ljava_lang_String_;
		static IntPtr id_setSign_Ljava_lang_String_;

		static Delegate GetGetSignHandler ()
		{
			if (cb_getSign == null)
				cb_getSign = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSign));
			return cb_getSign;
		}

		static IntPtr n_GetSign (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Sign);
		}

		static Delegate GetSetSign_Ljava_lang_String_Handler ()
		{
			if (cb_setSign_Ljava_lang_String_ == null)
				cb_setSign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSign_Ljava_lang_String_));
			return cb_setSign_Ljava_lang_String_;
		}

		static void n_SetSign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Sign = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Sign {
			[Register ("getSign", "()Ljava/lang/String;", "GetGetSignHandler")]
			get { return CallStringGetter (ref id_getSign, "getSign"); }
			[Register ("setSign", "(Ljava/lang/String;)V", "GetSetSign_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setSign_Ljava_lang_String_, "setSign", value); }
		}

		// Status
		static Delegate cb_getStatus;
		/// <summary>
		/// IDs for getStatus and setStatus, cached on first use.
		/// </summary>
		static IntPtr id_getStatus;
		static Delegate cb_setStatus_Ljava_lang_String_;
		static IntPtr id_setStatus_Ljava_lang_String_;

		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetStatus));
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).Status);
		}

		static Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ == null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStatus_Ljava_lang_String_));
			return cb_setStatus_Ljava_lang_String_;
		}

		static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).Status = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string Status {
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get { return CallStringGetter (ref id_getStatus, "getStatus"); }
			[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setStatus_Ljava_lang_String_, "setStatus", value); }
		}

		// TimeStamp
		static Delegate cb_getTimeStamp;
		/// <summary>
		/// getTimeStamp and setTimeStamp are String-typed, so the value crosses as text and this
		/// class does no date conversion.
		/// </summary>
		static IntPtr id_getTimeStamp;
		static Delegate cb_setTimeStamp_Ljava_lang_String_;
		static IntPtr id_setTimeStamp_Ljava_lang_String_;

		static Delegate GetGetTimeStampHandler ()
		{
			if (cb_getTimeStamp == null)
				cb_getTimeStamp = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTimeStamp));
			return cb_getTimeStamp;
		}

		static IntPtr n_GetTimeStamp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).TimeStamp);
		}

		static Delegate GetSetTimeStamp_Ljava_lang_String_Handler ()
		{
			if (cb_setTimeStamp_Ljava_lang_String_ == null)
				cb_setTimeStamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTimeStamp_Ljava_lang_String_));
			return cb_setTimeStamp_Ljava_lang_String_;
		}

		static void n_SetTimeStamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).TimeStamp = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string TimeStamp {
			[Register ("getTimeStamp", "()Ljava/lang/String;", "GetGetTimeStampHandler")]
			get { return CallStringGetter (ref id_getTimeStamp, "getTimeStamp"); }
			[Register ("setTimeStamp", "(Ljava/lang/String;)V", "GetSetTimeStamp_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setTimeStamp_Ljava_lang_String_, "setTimeStamp", value); }
		}

		// TokenId
		static Delegate cb_getTokenId;
		/// <summary>
		/// IDs for getTokenId and setTokenId, resolved with the shared string descriptors.
		/// </summary>
		static IntPtr id_getTokenId;
		static Delegate cb_setTokenId_Ljava_lang_String_;
		static IntPtr id_setTokenId_Ljava_lang_String_;

		static Delegate GetGetTokenIdHandler ()
		{
			if (cb_getTokenId == null)
				cb_getTokenId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTokenId));
			return cb_getTokenId;
		}

		static IntPtr n_GetTokenId (IntPtr jnienv, IntPtr native__this)
		{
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
			FromNative (jnienv, native__this).TokenId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string TokenId {
			[Register ("getTokenId", "()Ljava/lang/String;", "GetGetTokenIdHandler")]
			get { return CallStringGetter (ref id_getTokenId, "getTokenId"); }
			[Register ("setTokenId", "(Ljava/lang/String;)V", "GetSetTokenId_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setTokenId_Ljava_lang_String_, "setTokenId", value); }
		}

		// TradeName
		static Delegate cb_getTradeName;
		/// <summary>
		/// IDs for getTradeName and setTradeName, filled on the first read or write.
		/// </summary>
		static IntPtr id_getTradeName;
		static Delegate cb_setTradeName_Ljava_lang_String_;
		static IntPtr id_setTradeName_Ljava_lang_String_;

		static Delegate GetGetTradeNameHandler ()
		{
			if (cb_getTradeName == null)
				cb_getTradeName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTradeName));
			return cb_getTradeName;
		}

		static IntPtr n_GetTradeName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).TradeName);
		}

		static Delegate GetSetTradeName_Ljava_lang_String_Handler ()
		{
			if (cb_setTradeName_Ljava_lang_String_ == null)
				cb_setTradeName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTradeName_Ljava_lang_String_));
			return cb_setTradeName_Ljava_lang_String_;
		}

		static void n_SetTradeName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).TradeName = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string TradeName {
			[Register ("getTradeName", "()Ljava/lang/String;", "GetGetTradeNameHandler")]
			get { return CallStringGetter (ref id_getTradeName, "getTradeName"); }
			[Register ("setTradeName", "(Ljava/lang/String;)V", "GetSetTradeName_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setTradeName_Ljava_lang_String_, "setTradeName", value); }
		}

		// TradeTime
		static Delegate cb_getTradeTime;
		/// <summary>
		/// TradeTime is String-typed like TimeStamp, so no parsing or formatting happens on either
		/// side of the bridge.
		/// </summary>
		static IntPtr id_getTradeTime;
		static Delegate cb_setTradeTime_Ljava_lang_String_;
		static IntPtr id_setTradeTime_Ljava_lang_String_;

		static Delegate GetGetTradeTimeHandler ()
		{
			if (cb_getTradeTime == null)
				cb_getTradeTime = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTradeTime));
			return cb_getTradeTime;
		}

		static IntPtr n_GetTradeTime (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).TradeTime);
		}

		static Delegate GetSetTradeTime_Ljava_lang_String_Handler ()
		{
			if (cb_setTradeTime_Ljava_lang_String_ == null)
				cb_setTradeTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTradeTime_Ljava_lang_String_));
			return cb_setTradeTime_Ljava_lang_String_;
		}

		static void n_SetTradeTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).TradeTime = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string TradeTime {
			[Register ("getTradeTime", "()Ljava/lang/String;", "GetGetTradeTimeHandler")]
			get { return CallStringGetter (ref id_getTradeTime, "getTradeTime"); }
			[Register ("setTradeTime", "(Ljava/lang/String;)V", "GetSetTradeTime_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setTradeTime_Ljava_lang_String_, "setTradeTime", value); }
		}

		// TransactionId
		static Delegate cb_getTransactionId;
		/// <summary>
		/// IDs for getTransactionId and setTransactionId, cached in these static fields.
		/// </summary>
		static IntPtr id_getTransactionId;
		static Delegate cb_setTransactionId_Ljava_lang_String_;
		static IntPtr id_setTransactionId_Ljava_lang_String_;

		static Delegate GetGetTransactionIdHandler ()
		{
			if (cb_getTransactionId == null)
				cb_getTransactionId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTransactionId));
			return cb_getTransactionId;
		}

		static IntPtr n_GetTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).TransactionId);
		}

		static Delegate GetSetTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionId_Ljava_lang_String_ == null)
				cb_setTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTransactionId_Ljava_lang_String_));
			return cb_setTransactionId_Ljava_lang_String_;
		}

		static void n_SetTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).TransactionId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string TransactionId {
			[Register ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler")]
			get { return CallStringGetter (ref id_getTransactionId, "getTransactionId"); }
			[Register ("setTransactionId", "(Ljava/lang/String;)V", "GetSetTransactionId_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setTransactionId_Ljava_lang_String_, "setTransactionId", value); }
		}

		// UserAgent
		static Delegate cb_getUserAgent;
		/// <summary>
		/// IDs for getUserAgent and setUserAgent, resolved lazily.
		/// </summary>
		static IntPtr id_getUserAgent;
		static Delegate cb_setUserAgent_Ljava_lang_String_;
		static IntPtr id_setUserAgent_Ljava_lang_String_;

		static Delegate GetGetUserAgentHandler ()
		{
			if (cb_getUserAgent == null)
				cb_getUserAgent = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUserAgent));
			return cb_getUserAgent;
		}

		static IntPtr n_GetUserAgent (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).UserAgent);
		}

		static Delegate GetSetUserAgent_Ljava_lang_String_Handler ()
		{
			if (cb_setUserAgent_Ljava_lang_String_ == null)
				cb_setUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetUserAgent_Ljava_lang_String_));
			return cb_setUserAgent_Ljava_lang_String_;
		}

		static void n_SetUserAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).UserAgent = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string UserAgent {
			[Register ("getUserAgent", "()Ljava/lang/String;", "GetGetUserAgentHandler")]
			get { return CallStringGetter (ref id_getUserAgent, "getUserAgent"); }
			[Register ("setUserAgent", "(Ljava/lang/String;)V", "GetSetUserAgent_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setUserAgent_Ljava_lang_String_, "setUserAgent", value); }
		}

		// UuId
		static Delegate cb_getUuId;
		/// <summary>
		/// IDs for getUuId and setUuId. The mixed case is part of the Java names.
		/// </summary>
		static IntPtr id_getUuId;
		static Delegate cb_setUuId_Ljava_lang_String_;
		static IntPtr id_setUuId_Ljava_lang_String_;

		static Delegate GetGetUuIdHandler ()
		{
			if (cb_getUuId == null)
				cb_getUuId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUuId));
			return cb_getUuId;
		}

		static IntPtr n_GetUuId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (FromNative (jnienv, native__this).UuId);
		}

		static Delegate GetSetUuId_Ljava_lang_String_Handler ()
		{
			if (cb_setUuId_Ljava_lang_String_ == null)
				cb_setUuId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetUuId_Ljava_lang_String_));
			return cb_setUuId_Ljava_lang_String_;
		}

		static void n_SetUuId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FromNative (jnienv, native__this).UuId = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual string UuId {
			[Register ("getUuId", "()Ljava/lang/String;", "GetGetUuIdHandler")]
			get { return CallStringGetter (ref id_getUuId, "getUuId"); }
			[Register ("setUuId", "(Ljava/lang/String;)V", "GetSetUuId_Ljava_lang_String_Handler")]
			set { CallStringSetter (ref id_setUuId_Ljava_lang_String_, "setUuId", value); }
		}

		// _input_charset
		static Delegate cb_get_input_charset;
		/// <summary>
		/// The Java accessors get_input_charset and set_input_charset are bound as ordinary
		/// methods, not as a property. Their callbacks therefore call Get_input_charset() and
		/// Set_input_charset(string) rather than a getter or setter.
		/// </summary>
		static IntPtr id_get_input_charset;
		static Delegate cb_set_input_charset_Ljava_lang_String_;
		static IntPtr id_set_input_charset_Ljava_lang_String_;

		static Delegate GetGet_input_charsetHandler ()
		{
			if (cb_get_input_charset == null)
				cb_get_input_charset = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Get_input_charset));
			return cb_get_input_charset;
		}

		static IntPtr n_Get_input_charset (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the virtual Get_input_charset method, so a subclass override supplies the
			// value Java receives.
			return JNIEnv.NewString (FromNative (jnienv, native__this).Get_input_charset ());
		}

		/// <summary>
		/// The Java name already contains "get_", so the managed method name keeps it as
		/// Get_input_charset. It reads through the same cached-ID helper as the properties.
		/// </summary>
		[Register ("get_input_charset", "()Ljava/lang/String;", "GetGet_input_charsetHandler")]
		public virtual string Get_input_charset ()
		{
			return CallStringGetter (ref id_get_input_charset, "get_input_charset");
		}

		static Delegate GetSet_input_charset_Ljava_lang_String_Handler ()
		{
			if (cb_set_input_charset_Ljava_lang_String_ == null)
				cb_set_input_charset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Set_input_charset_Ljava_lang_String_));
			return cb_set_input_charset_Ljava_lang_String_;
		}

		static void n_Set_input_charset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Converts the Java argument without taking ownership, then passes it to the virtual
			// Set_input_charset method.
			FromNative (jnienv, native__this).Set_input_charset (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("set_input_charset", "(Ljava/lang/String;)V", "GetSet_input_charset_Ljava_lang_String_Handler")]
		public virtual void Set_input_charset (string p0)
		{
			// Writes through CallStringSetter, which frees the temporary Java string even if the
			// Java setter throws.
			CallStringSetter (ref id_set_input_charset_Ljava_lang_String_, "set_input_charset", p0);
		}
	}
}
