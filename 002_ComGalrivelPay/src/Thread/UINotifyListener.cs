/*
 * A JNI binding that lets Java call back into C#. For a managed subclass, the constructor creates
 * an instance of the subclass's own generated Java type. When Java calls onSucceed on it, the
 * handler named in the Register attribute leads to n_OnSucceed, which wraps this and the argument
 * and calls the virtual OnSucceed. Calling OnSucceed from C# goes the other way and runs the Java
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Galrivel.Pay.Thread
{
	/// <summary>
	/// The listener the pay kit's order calls answer through. Subclass it and override OnSucceed:
	/// the kit calls onSucceed on the Java side, which reaches the override through the connector.
	/// </summary>
	[Register ("com/galrivel/pay/thread/UINotifyListener", DoNotGenerateAcw=true)]
	public class UINotifyListener : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrivel/pay/thread/UINotifyListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UINotifyListener); }
		}

		protected UINotifyListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe UINotifyListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the wrapping constructor means a Java object exists, so
			// nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (UINotifyListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onSucceed_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is made once and cached; the runtime finds this method by the name in
		/// OnSucceed's Register attribute.
		/// </summary>
		static Delegate GetOnSucceed_Ljava_lang_Object_Handler ()
		{
			if (cb_onSucceed_Ljava_lang_Object_ == null)
				cb_onSucceed_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSucceed_Ljava_lang_Object_);
			return cb_onSucceed_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both references belong to the JNI call, hence DoNotTransfer.
		/// </summary>
		static void n_OnSucceed_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galrivel.Pay.Thread.UINotifyListener __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSucceed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSucceed_Ljava_lang_Object_;
		[Register ("onSucceed", "(Ljava/lang/Object;)V", "GetOnSucceed_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnSucceed (global::Java.Lang.Object p0)
		{
			if (id_onSucceed_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSucceed_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSucceed", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a subclass the call is nonvirtual on the bound class. A virtual call would
				// reach the subclass's Java override and come back into the managed override, so
				// base.OnSucceed would recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSucceed_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSucceed", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}
	}
}
