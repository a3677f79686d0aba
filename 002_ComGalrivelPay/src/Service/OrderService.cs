/*
 * Exposes a Java payment-order service object to C# through JNI so that managed code can call its
 * methods and managed subclasses can override them. Each bound method lazily looks up and caches a
 * static JNI method ID, turns any string arguments into temporary Java local references, packs its
 * arguments into a stack-allocated JValue array in signature order, and calls into Java. None of
 * the bound methods returns a value; each passes a UINotifyListener as its last argument. The
 * other direction runs through the Get…Handler methods named in each Register attribute: each
 * builds and caches a delegate to an n_ method, and that method wraps the raw JNI handles and
 * calls the matching virtual method on the managed instance. The Instance property reaches the
 * object through the Java class's static getInstance method, and the public constructor creates a
 * new Java object.
 */
using System;
using Android.Runtime;

namespace Com.Galrivel.Pay.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']"
	[Register ("com/galrivel/pay/service/OrderService", DoNotGenerateAcw=true)]
	public class OrderService : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the JNI class reference; FindClass fills it on first use through the ref
		/// parameter and then returns it without searching again.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;

		/// <summary>
		/// Shared by every method ID lookup and static call below, so all of them resolve against
		/// the same Java class.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/galrivel/pay/service/OrderService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides whether an instance method is dispatched
		/// virtually or forced onto this Java class's own implementation.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type in each bound method; the two are equal only when the
		/// object is exactly OrderService and not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OrderService); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of the given JNI reference. The runtime uses this constructor when it has to
		/// produce a managed peer for an object that came from Java.
		/// </summary>
		protected OrderService (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor; zero means it has not been looked up
		/// yet. It is used only on the path for the exact OrderService type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/constructor[@name='OrderService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OrderService () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so the
			// constructor stops here and does not create a second one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// For a managed subclass the object has to be created from the Java class
				// registered for that subclass rather than from this class, so the runtime is
				// given the managed type and the "()V" constructor signature. For example, a
				// subclass MyService gets a Java object of its own registered class, not a plain
				// com/galrivel/pay/service/OrderService.
				if (GetType () != typeof (OrderService)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The handle is bound before this step, which runs the Java constructor, so
					// any calls from Java back into managed code during construction can find this
					// instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once per process and then reused by every later
				// construction of the exact OrderService type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives this wrapper ownership of the new local reference, so the
				// caller has nothing to release.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI ID of the Java static getInstance method; zero until the property is read for
		/// the first time.
		/// </summary>
		static IntPtr id_getInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Galrivel.Pay.Service.OrderService Instance {
			// The third Register argument names a handler that this class does not declare. The
			// getter belongs to a static property and so cannot be overridden from managed code.
			[Register ("getInstance", "()Lcom/galrivel/pay/service/OrderService;", "GetGetInstanceHandler")]
			get {
				// The lookup uses GetStaticMethodID because getInstance is static; an
				// instance-method lookup for the same name and signature would not find it.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/galrivel/pay/service/OrderService;");
				try {

					// The static call returns a local reference, which GetObject takes over
					// (TransferLocalRef) and wraps as an OrderService. The property reports
					// whatever object Java returns on each read; it keeps no managed copy of its
					// own.
					return global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate that Java uses to call a managed override of createNativeOrder; it
		/// stays null until the handler below is first asked for it.
		/// </summary>
		static Delegate cb_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CreateNativeOrder. The delegate is built once and
		/// kept in the static field, so repeated requests get the same object and that object stays
		/// referenced for as long as native code may call it.
		/// </summary>
		static Delegate GetCreateNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Entry point from Java when createNativeOrder is called on the Java peer of a managed
		/// subclass. jnienv and native__this identify the calling thread's environment and the
		/// receiving Java object; native_p0 to native_p2 are the three arguments in signature
		/// order.
		/// </summary>
		static void n_CreateNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer is used for every argument here because the references belong to the
			// calling Java frame; the wrappers must not release them.
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, so p1 no longer depends on the
			// native reference after this line.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so it reaches the subclass's override. If that override calls
			// base.CreateNativeOrder, control goes back into Java through the nonvirtual branch
			// below and does not loop back here.
			__this.CreateNativeOrder (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the exact OrderService type; the subclass branch does not use it.
		/// </summary>
		static IntPtr id_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='createNativeOrder' and count(parameter)=3 and parameter[1][@type='com.galrivel.pay.bean.RequestMsg'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("createNativeOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetCreateNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void CreateNativeOrder (global::Com.Galrivel.Pay.Bean.RequestMsg p0, string p1, global::Com.Galrivel.Pay.Thread.UINotifyListener p2)
		{
			// Lazy lookup: the first call on any instance resolves the ID, and later calls skip
			// GetMethodID.
			if (id_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "createNativeOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// The managed string becomes a new Java local reference, which is created before the
			// try so that the finally block can release it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, one per parameter, in the order of the JNI signature (RequestMsg,
				// String, UINotifyListener); putting them in another order would hand Java values
				// of the wrong types.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
			// Worked case: for a plain OrderService, GetType() equals ThresholdType and the call
			// dispatches virtually in Java. For a subclass MyService the types differ, so
			// CallNonvirtualVoidMethod runs the Java implementation of OrderService directly; a
			// virtual call there would reach MyService's override again through
			// n_CreateNativeOrder and repeat without end.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createNativeOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNativeOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Frees the temporary string reference whether the Java call returned or threw, so
				// repeated calls do not fill the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of createWxAppOrder, filled lazily by the
		/// handler below.
		/// </summary>
		static Delegate cb_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type has four IntPtr parameters: the environment, the receiver and two
		/// arguments, matching the two-parameter Java signature.
		/// </summary>
		static Delegate GetCreateWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Wraps the RequestMsg and listener handles without taking ownership and passes them to
		/// the virtual CreateWxAppOrder, so a managed override receives them as ordinary objects.
		/// </summary>
		static void n_CreateWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateWxAppOrder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createWxAppOrder on this class, resolved the first time the method is
		/// called.
		/// </summary>
		static IntPtr id_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='createWxAppOrder' and count(parameter)=2 and parameter[1][@type='com.galrivel.pay.bean.RequestMsg'] and parameter[2][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("createWxAppOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetCreateWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void CreateWxAppOrder (global::Com.Galrivel.Pay.Bean.RequestMsg p0, global::Com.Galrivel.Pay.Thread.UINotifyListener p1)
		{
			// The ID is looked up with this class's full JNI signature; if the name or signature
			// string differs from the Java method, GetMethodID fails to find it.
			if (id_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "createWxAppOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// No string parameter means no temporary local reference is created, which is why the
			// finally block below has nothing to free.
			try {
				// Two slots in signature order: RequestMsg first, then the listener.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
			// The same threshold test as the other bound methods: equal types take the virtual
			// call, and a subclass's call into base goes nonvirtual so that it does not re-enter
			// its own override.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createWxAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createWxAppOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for managed overrides of createzfbAppOrder, which has the same
		/// three-parameter shape as createNativeOrder.
		/// </summary>
		static Delegate cb_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreatezfbAppOrder refers to this method by name, so renaming
		/// it breaks the link between Java and the managed override.
		/// </summary>
		static Delegate GetCreatezfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatezfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Converts the receiver, the RequestMsg, the string and the listener from borrowed JNI
		/// handles, then calls the virtual method so that a subclass override runs.
		/// </summary>
		static void n_CreatezfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string argument is copied out right away, because the native handle is valid
			// only during this callback.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreatezfbAppOrder (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache for the createzfbAppOrder method ID, shared by every instance.
		/// </summary>
		static IntPtr id_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='createzfbAppOrder' and count(parameter)=3 and parameter[1][@type='com.galrivel.pay.bean.RequestMsg'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("createzfbAppOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetCreatezfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void CreatezfbAppOrder (global::Com.Galrivel.Pay.Bean.RequestMsg p0, string p1, global::Com.Galrivel.Pay.Thread.UINotifyListener p2)
		{
			// Resolved against class_ref, so the cached ID always refers to the method as declared
			// on OrderService.
			if (id_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "createzfbAppOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// A temporary Java string for p1, which the finally block deletes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slot order mirrors the parameter list: request, string, listener.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
			// For a subclass, the nonvirtual branch looks up the method ID on ThresholdClass at
			// each call rather than reading the cached field.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createzfbAppOrder_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createzfbAppOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Deleted in finally, so the string reference is released even if the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of qqWapPay into a managed override.
		/// </summary>
		static Delegate cb_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built at most once; after that, the cached delegate is returned unchanged.
		/// </summary>
		static Delegate GetQqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Same unpacking as the other three-argument callbacks: a RequestMsg, a string copied to
		/// managed memory, and a listener, all borrowed rather than owned.
		/// </summary>
		static void n_QqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so that a subclass's QqWapPay override receives the call.
			__this.QqWapPay (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for qqWapPay, filled on first use and zero before that.
		/// </summary>
		static IntPtr id_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='qqWapPay' and count(parameter)=3 and parameter[1][@type='com.galrivel.pay.bean.RequestMsg'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("qqWapPay", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetQqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void QqWapPay (global::Com.Galrivel.Pay.Bean.RequestMsg p0, string p1, global::Com.Galrivel.Pay.Thread.UINotifyListener p2)
		{
			// Each bound method keeps its own cache, so resolving qqWapPay does not resolve any
			// other method.
			if (id_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "qqWapPay", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// Local reference for the string argument, created before the try so that it is always
			// paired with the DeleteLocalRef in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The three JValue slots exist only in this stack frame, and the Java call
				// finishes before the method returns.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
			// If this test were removed and a subclass always called virtually, base.QqWapPay
			// would call back into that subclass's override.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_qqWapPay_Lcom_galrivel_pay_bean_RequestMsg_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "qqWapPay", "(Lcom/galrivel/pay/bean/RequestMsg;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Releases the string reference after the Java call, including when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for managed overrides of queryByMchId, whose parameters are a string and
		/// a listener, with no RequestMsg.
		/// </summary>
		static Delegate cb_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Referred to by name from the Register attribute on QueryByMchId; the runtime asks it for
		/// the delegate to register.
		/// </summary>
		static Delegate GetQueryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Here native_p0 is the string and native_p1 the listener, the reverse of the RequestMsg
		/// methods where the string comes second.
		/// </summary>
		static void n_QueryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without releasing the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.QueryByMchId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for queryByMchId, resolved with its two-parameter signature.
		/// </summary>
		static IntPtr id_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='queryByMchId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("queryByMchId", "(Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetQueryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void QueryByMchId (string p0, global::Com.Galrivel.Pay.Thread.UINotifyListener p1)
		{
			// Looked up the first time QueryByMchId is called, then reused.
			if (id_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "queryByMchId", "(Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// The only temporary reference in this method, for the string in slot 0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slot 0 holds the string reference and slot 1 the listener; this order matches
				// "(Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
			// The virtual call for the exact type, or the nonvirtual call for a subclass, as in
			// the other bound methods.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryByMchId_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryByMchId", "(Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Frees the string reference created above once the Java call has ended.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for queryOrder, which takes two strings and a listener.
		/// </summary>
		static Delegate cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the five-IntPtr delegate once: environment, receiver and three arguments.
		/// </summary>
		static Delegate GetQueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Both strings arrive as borrowed handles and are copied into managed strings before the
		/// virtual QueryOrder call.
		/// </summary>
		static void n_QueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p2 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed QueryOrder may be overridden; this call reaches that override.
			__this.QueryOrder (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for queryOrder on this class.
		/// </summary>
		static IntPtr id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='queryOrder' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("queryOrder", "(Ljava/lang/String;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetQueryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void QueryOrder (string p0, string p1, global::Com.Galrivel.Pay.Thread.UINotifyListener p2)
		{
			// Resolved once with the two-string signature and shared by all instances.
			if (id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "queryOrder", "(Ljava/lang/String;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// Two temporary string references are needed, one per string parameter, and both are
			// created before the try.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Order matters: slot 0 gets the reference for p0 and slot 1 the reference for p1,
				// so swapping them would swap the two strings that Java sees.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
			// Subclass calls go nonvirtual so that an override calling base.QueryOrder reaches the
			// Java implementation of OrderService.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryOrder_Ljava_lang_String_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryOrder", "(Ljava/lang/String;Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Both references are released in finally, first p0 and then p1, after the Java
				// call has returned or thrown.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for unfiedQueryOrder; the misspelled name has to match the Java method
		/// name exactly, because the Register attribute and GetMethodID use it as text.
		/// </summary>
		static Delegate cb_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first request.
		/// </summary>
		static Delegate GetUnfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Unpacks a borrowed RequestMsg and listener and calls the virtual UnfiedQueryOrder.
		/// </summary>
		static void n_UnfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnfiedQueryOrder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for "unfiedQueryOrder" as spelled in the Java class.
		/// </summary>
		static IntPtr id_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='unfiedQueryOrder' and count(parameter)=2 and parameter[1][@type='com.galrivel.pay.bean.RequestMsg'] and parameter[2][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("unfiedQueryOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetUnfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void UnfiedQueryOrder (global::Com.Galrivel.Pay.Bean.RequestMsg p0, global::Com.Galrivel.Pay.Thread.UINotifyListener p1)
		{
			// Lazy lookup under that exact spelling; correcting the spelling in this string alone
			// would make GetMethodID fail.
			if (id_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "unfiedQueryOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// Both arguments are already Java-backed objects, so there is no temporary reference
			// to release in finally.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
			// The same exact-type test decides between virtual and nonvirtual dispatch.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unfiedQueryOrder_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unfiedQueryOrder", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for managed overrides of unifiedMicroPay.
		/// </summary>
		static Delegate cb_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in UnifiedMicroPay's Register attribute; it produces the four-IntPtr callback
		/// delegate once and then reuses it.
		/// </summary>
		static Delegate GetUnifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Wraps the borrowed RequestMsg and listener handles, then calls the virtual
		/// UnifiedMicroPay so that an override runs.
		/// </summary>
		static void n_UnifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnifiedMicroPay (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache for the unifiedMicroPay method ID.
		/// </summary>
		static IntPtr id_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='unifiedMicroPay' and count(parameter)=2 and parameter[1][@type='com.galrivel.pay.bean.RequestMsg'] and parameter[2][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("unifiedMicroPay", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetUnifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void UnifiedMicroPay (global::Com.Galrivel.Pay.Bean.RequestMsg p0, global::Com.Galrivel.Pay.Thread.UINotifyListener p1)
		{
			// Resolved on the first call against class_ref.
			if (id_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "unifiedMicroPay", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			try {
				// Two slots: RequestMsg, then listener.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
			// Exact OrderService instances dispatch virtually; subclass instances run this class's
			// Java implementation directly.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unifiedMicroPay_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unifiedMicroPay", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for managed overrides of unifiedReverse.
		/// </summary>
		static Delegate cb_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and kept in the static field for reuse.
		/// </summary>
		static Delegate GetUnifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// Converts the borrowed RequestMsg and listener handles and passes them to the virtual
		/// UnifiedReverse.
		/// </summary>
		static void n_UnifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Bean.RequestMsg p0 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Bean.RequestMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnifiedReverse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unifiedReverse, zero until first use.
		/// </summary>
		static IntPtr id_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='unifiedReverse' and count(parameter)=2 and parameter[1][@type='com.galrivel.pay.bean.RequestMsg'] and parameter[2][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("unifiedReverse", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetUnifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void UnifiedReverse (global::Com.Galrivel.Pay.Bean.RequestMsg p0, global::Com.Galrivel.Pay.Thread.UINotifyListener p1)
		{
			// Looked up once and then reused by every instance.
			if (id_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "unifiedReverse", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			try {
				// Argument slots in signature order, with no temporary string references to free
				// afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
			// The threshold test keeps a subclass's base call from re-entering its own override
			// through n_UnifiedReverse.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unifiedReverse_Lcom_galrivel_pay_bean_RequestMsg_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unifiedReverse", "(Lcom/galrivel/pay/bean/RequestMsg;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for wxRedpack, which takes a string and a listener.
		/// </summary>
		static Delegate cb_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
#pragma warning disable 0169
		/// <summary>
		/// The handler the runtime asks for when it registers the managed override of wxRedpack.
		/// </summary>
		static Delegate GetWxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler ()
		{
			if (cb_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == null)
				cb_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_);
			return cb_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		}

		/// <summary>
		/// The string argument comes first here; it is copied into a managed string before the
		/// virtual WxRedpack call.
		/// </summary>
		static void n_WxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galrivel.Pay.Service.OrderService __this = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Service.OrderService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galrivel.Pay.Thread.UINotifyListener p1 = global::Java.Lang.Object.GetObject<global::Com.Galrivel.Pay.Thread.UINotifyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WxRedpack (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for wxRedpack on this class.
		/// </summary>
		static IntPtr id_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay.service']/class[@name='OrderService']/method[@name='wxRedpack' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galrivel.pay.thread.UINotifyListener']]"
		[Register ("wxRedpack", "(Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V", "GetWxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_Handler")]
		public virtual unsafe void WxRedpack (string p0, global::Com.Galrivel.Pay.Thread.UINotifyListener p1)
		{
			// Resolved once against class_ref with the string-and-listener signature.
			if (id_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ == IntPtr.Zero)
				id_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_ = JNIEnv.GetMethodID (class_ref, "wxRedpack", "(Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V");
			// A temporary Java string for p0, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slot 0 holds the string reference and slot 1 the listener, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
			// Virtual call for the exact type; a subclass calling base goes through the nonvirtual
			// path.
			if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_wxRedpack_Ljava_lang_String_Lcom_galrivel_pay_thread_UINotifyListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wxRedpack", "(Ljava/lang/String;Lcom/galrivel/pay/thread/UINotifyListener;)V"), __args);
			} finally {
				// Frees the string's local reference whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
