/*
 * Exposes a Java Android activity class to C# through JNI, so managed code can construct it, read
 * and write its loadingDialog field, and call its loading and toast methods. Each Java member is
 * reached through a JNI field or method ID that is looked up on first use and cached in a static
 * field, and the Java class reference is cached the same way. Calls from C# reach Java through the
 * instance Handle. Calls from Java reach managed overrides through the static n_ callbacks, whose
 * delegates the Get...Handler methods named in each Register attribute create lazily. Strings
 * passed to Java become local references that are deleted once the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Galrivel.Pay.Activity {
	[global::Android.Runtime.Register ("com/galrivel/pay/activity/BasePayActivity", DoNotGenerateAcw=true)]
	public class BasePayActivity : global::Android.App.Activity {
		/// <summary>
		/// Cached JNI field ID for loadingDialog; it stays zero until the property is first read or
		/// written.
		/// </summary>
		static IntPtr loadingDialog_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The cache field is passed by ref, so the class lookup result is kept in
				// java_class_handle.
				return JNIEnv.FindClass ("com/galrivel/pay/activity/BasePayActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level where the Java class and this managed
		/// wrapper match. Each method compares GetType() against ThresholdType to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return BasePayActivity.class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (BasePayActivity);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns the handle being adopted.
		/// </summary>
		protected BasePayActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("loadingDialog")]
		protected global::Android.App.ProgressDialog LoadingDialog {
			get {
				if (loadingDialog_jfieldId == IntPtr.Zero)
					loadingDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "loadingDialog", "Landroid/app/ProgressDialog;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// wrapper so the reference is released there instead of piling up.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, loadingDialog_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.App.ProgressDialog> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (loadingDialog_jfieldId == IntPtr.Zero)
					loadingDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "loadingDialog", "Landroid/app/ProgressDialog;");
				// The local reference made for the value lives only for the SetField call, and the
				// finally deletes it even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, loadingDialog_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivel.pay.activity']/class[@name='BasePayActivity']/constructor[@name='BasePayActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BasePayActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is only being wrapped, so
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer type, so the instance is created from
				// GetType() rather than from this class's constructor ID. For example, a subclass
				// MyPay of BasePayActivity gets an instance of MyPay's peer rather than a plain
				// BasePayActivity.
				if (GetType () != typeof (BasePayActivity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For this exact class, the cached no-argument <init> ID is used instead.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_dismissMyLoading;
#pragma warning disable 0169
		/// <summary>
		/// The marshaling delegate is created once and held in a static field, so it stays
		/// reachable for as long as Java may call back through it.
		/// </summary>
		static Delegate GetDismissMyLoadingHandler ()
		{
			if (cb_dismissMyLoading == null)
				cb_dismissMyLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissMyLoading);
			return cb_dismissMyLoading;
		}

		/// <summary>
		/// Java calls to dismissMyLoading enter here. The Java this is wrapped without taking
		/// ownership and the call is dispatched to the virtual DismissMyLoading, so a managed
		/// override runs.
		/// </summary>
		static void n_DismissMyLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galrivel.Pay.Activity.BasePayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Activity.BasePayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissMyLoading ();
		}
#pragma warning restore 0169

		static IntPtr id_dismissMyLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.activity']/class[@name='BasePayActivity']/method[@name='dismissMyLoading' and count(parameter)=0]"
		[Register ("dismissMyLoading", "()V", "GetDismissMyLoadingHandler")]
		public virtual unsafe void DismissMyLoading ()
		{
			if (id_dismissMyLoading == IntPtr.Zero)
				id_dismissMyLoading = JNIEnv.GetMethodID (class_ref, "dismissMyLoading", "()V");
			try {
				// When the runtime type is exactly this class, a virtual call lets Java dispatch
				// normally. For a managed subclass, a non-virtual call to this class's Java method
				// is made instead, so a base call from an override does not loop back into that
				// override through the Java peer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dismissMyLoading);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissMyLoading", "()V"));
			} finally {
			}
		}

		static Delegate cb_showNewLoading_ZLjava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetShowNewLoading_ZLjava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_showNewLoading_ZLjava_lang_String_Landroid_content_Context_ == null)
				cb_showNewLoading_ZLjava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_ShowNewLoading_ZLjava_lang_String_Landroid_content_Context_);
			return cb_showNewLoading_ZLjava_lang_String_Landroid_content_Context_;
		}

		/// <summary>
		/// The Java string and Context are converted without taking ownership, because those
		/// references belong to the Java caller.
		/// </summary>
		static void n_ShowNewLoading_ZLjava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galrivel.Pay.Activity.BasePayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Activity.BasePayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ShowNewLoading (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_showNewLoading_ZLjava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.activity']/class[@name='BasePayActivity']/method[@name='showNewLoading' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[Register ("showNewLoading", "(ZLjava/lang/String;Landroid/content/Context;)V", "GetShowNewLoading_ZLjava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void ShowNewLoading (bool p0, string p1, global::Android.Content.Context p2)
		{
			if (id_showNewLoading_ZLjava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
				id_showNewLoading_ZLjava_lang_String_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "showNewLoading", "(ZLjava/lang/String;Landroid/content/Context;)V");
			// NewString creates a local reference, which the finally deletes after the call
			// whatever its outcome.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are packed in the order of the Java signature: boolean, then String,
				// then Context.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showNewLoading_ZLjava_lang_String_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showNewLoading", "(ZLjava/lang/String;Landroid/content/Context;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_showToastInfo_I;
#pragma warning disable 0169
		static Delegate GetShowToastInfo_IHandler ()
		{
			if (cb_showToastInfo_I == null)
				cb_showToastInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowToastInfo_I);
			return cb_showToastInfo_I;
		}

		static void n_ShowToastInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galrivel.Pay.Activity.BasePayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Activity.BasePayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowToastInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The int and String overloads of showToastInfo keep separate delegate, callback and
		/// method ID fields because their JNI signatures differ.
		/// </summary>
		static IntPtr id_showToastInfo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.activity']/class[@name='BasePayActivity']/method[@name='showToastInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("showToastInfo", "(I)V", "GetShowToastInfo_IHandler")]
		protected virtual unsafe void ShowToastInfo (int p0)
		{
			if (id_showToastInfo_I == IntPtr.Zero)
				id_showToastInfo_I = JNIEnv.GetMethodID (class_ref, "showToastInfo", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is passed by value, so unlike the String overload there is no reference
				// to release afterwards.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showToastInfo_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showToastInfo", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_showToastInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowToastInfo_Ljava_lang_String_Handler ()
		{
			if (cb_showToastInfo_Ljava_lang_String_ == null)
				cb_showToastInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowToastInfo_Ljava_lang_String_);
			return cb_showToastInfo_Ljava_lang_String_;
		}

		static void n_ShowToastInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrivel.Pay.Activity.BasePayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Activity.BasePayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowToastInfo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_showToastInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.activity']/class[@name='BasePayActivity']/method[@name='showToastInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showToastInfo", "(Ljava/lang/String;)V", "GetShowToastInfo_Ljava_lang_String_Handler")]
		protected virtual unsafe void ShowToastInfo (string p0)
		{
			if (id_showToastInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_showToastInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showToastInfo", "(Ljava/lang/String;)V");
			// The managed string becomes a Java string whose local reference must outlive the call
			// but not the method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showToastInfo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showToastInfo", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the reference here keeps repeated toast calls from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
