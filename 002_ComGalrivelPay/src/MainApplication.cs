/*
 * Exposes a Java application class to managed code by mirroring its static string fields, a static
 * field that holds an instance of the class, a no-argument constructor, a static context getter
 * and a static network check. Every member reaches Java through JNI. The class handle comes from
 * class_ref, which keeps it in java_class_handle, and each member looks up its own field or method
 * ID the first time it is used and keeps it in a static IntPtr. Getters and setters read and write
 * the Java statics directly, so no managed copy of any value is kept and each read builds a fresh
 * result. Every local JNI reference created for a call is released, either by handing ownership to
 * the conversion helper or in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Galrivel.Pay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']"
	[global::Android.Runtime.Register ("com/galrivel/pay/MainApplication", DoNotGenerateAcw=true)]
	public class MainApplication : global::Android.App.Application {
		/// <summary>
		/// Holds the JNI field ID of the Java static APP_ID, with IntPtr.Zero meaning it has not
		/// been looked up yet. The getter and setter share it, so whichever runs first does the
		/// lookup and the other reuses the stored ID.
		/// </summary>
		static IntPtr APP_ID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='APP_ID']"
		[Register ("APP_ID")]
		public static string AppId {
			get {
				// The descriptor must match the Java field's declared type exactly. If the Java
				// type changes, the lookup fails here on first use rather than at load time.
				if (APP_ID_jfieldId == IntPtr.Zero)
					APP_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_ID", "Ljava/lang/String;");
				// The returned handle is a JNI local reference owned by this call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_ID_jfieldId);
				// TransferLocalRef hands that reference to GetString, which copies the characters
				// into a new managed string and releases the reference, so repeated reads do not
				// pile up local references.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APP_ID_jfieldId == IntPtr.Zero)
					APP_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_ID", "Ljava/lang/String;");
				// NewString builds a new Java string from the managed value, and the resulting
				// local reference is owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once stored, the Java field holds its own reference to the string, so the
					// local one is no longer needed.
					JNIEnv.SetStaticField (class_ref, APP_ID_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even when SetStaticField
					// throws. Otherwise it would stay live until the current JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lookup-once cache for BASE_URL. Nothing ever resets it, so it stays in use for as
		/// long as the process runs.
		/// </summary>
		static IntPtr BASE_URL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='BASE_URL']"
		[Register ("BASE_URL")]
		public static string BaseUrl {
			get {
				if (BASE_URL_jfieldId == IntPtr.Zero)
					BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASE_URL", "Ljava/lang/String;");
				// Each read crosses JNI and allocates a new managed string, so a caller that needs
				// the value many times can keep the result instead of re-reading it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BASE_URL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BASE_URL_jfieldId == IntPtr.Zero)
					BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASE_URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The write goes into the Java static itself, so Java code reading BASE_URL
					// sees the new value immediately.
					JNIEnv.SetStaticField (class_ref, BASE_URL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for PAY_GATEWAY. The check and the assignment are not locked, so
		/// concurrent first calls may each perform the lookup, and both store the same ID.
		/// </summary>
		static IntPtr PAY_GATEWAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_GATEWAY']"
		[Register ("PAY_GATEWAY")]
		public static string PayGateway {
			get {
				if (PAY_GATEWAY_jfieldId == IntPtr.Zero)
					PAY_GATEWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_GATEWAY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_GATEWAY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_GATEWAY_jfieldId == IntPtr.Zero)
					PAY_GATEWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_GATEWAY", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_GATEWAY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_NEW_ZFB_WAP. The managed property name is only a renamed form; the
		/// lookup always uses the Java name in the string literal, which the Register attribute
		/// also records.
		/// </summary>
		static IntPtr PAY_NEW_ZFB_WAP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_NEW_ZFB_WAP']"
		[Register ("PAY_NEW_ZFB_WAP")]
		public static string PayNewZfbWap {
			get {
				if (PAY_NEW_ZFB_WAP_jfieldId == IntPtr.Zero)
					PAY_NEW_ZFB_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_NEW_ZFB_WAP", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_NEW_ZFB_WAP_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_NEW_ZFB_WAP_jfieldId == IntPtr.Zero)
					PAY_NEW_ZFB_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_NEW_ZFB_WAP", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_NEW_ZFB_WAP_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_QQ_MICROPAY. As with the other string fields here, the property type is
		/// string because the descriptor declares java.lang.String.
		/// </summary>
		static IntPtr PAY_QQ_MICROPAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_QQ_MICROPAY']"
		[Register ("PAY_QQ_MICROPAY")]
		public static string PayQqMicropay {
			get {
				if (PAY_QQ_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_QQ_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QQ_MICROPAY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_QQ_MICROPAY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_QQ_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_QQ_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QQ_MICROPAY", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_QQ_MICROPAY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_QQ_PROXY_MICROPAY, a Java field separate from PAY_QQ_MICROPAY with its
		/// own cached ID.
		/// </summary>
		static IntPtr PAY_QQ_PROXY_MICROPAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_QQ_PROXY_MICROPAY']"
		[Register ("PAY_QQ_PROXY_MICROPAY")]
		public static string PayQqProxyMicropay {
			get {
				if (PAY_QQ_PROXY_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_QQ_PROXY_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QQ_PROXY_MICROPAY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_QQ_PROXY_MICROPAY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_QQ_PROXY_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_QQ_PROXY_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QQ_PROXY_MICROPAY", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_QQ_PROXY_MICROPAY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_QQ_WAP, resolved against the same class handle as all other members.
		/// </summary>
		static IntPtr PAY_QQ_WAP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_QQ_WAP']"
		[Register ("PAY_QQ_WAP")]
		public static string PayQqWap {
			get {
				if (PAY_QQ_WAP_jfieldId == IntPtr.Zero)
					PAY_QQ_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QQ_WAP", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_QQ_WAP_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_QQ_WAP_jfieldId == IntPtr.Zero)
					PAY_QQ_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QQ_WAP", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_QQ_WAP_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_QUERY_STAUTS. The Java name is used verbatim in the lookup, so the
		/// literal must stay spelled exactly as the Java field is named.
		/// </summary>
		static IntPtr PAY_QUERY_STAUTS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_QUERY_STAUTS']"
		[Register ("PAY_QUERY_STAUTS")]
		public static string PayQueryStauts {
			get {
				if (PAY_QUERY_STAUTS_jfieldId == IntPtr.Zero)
					PAY_QUERY_STAUTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QUERY_STAUTS", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_QUERY_STAUTS_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_QUERY_STAUTS_jfieldId == IntPtr.Zero)
					PAY_QUERY_STAUTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_QUERY_STAUTS", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_QUERY_STAUTS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_UNIDFIED_MICRO, likewise looked up by its exact Java spelling.
		/// </summary>
		static IntPtr PAY_UNIDFIED_MICRO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_UNIDFIED_MICRO']"
		[Register ("PAY_UNIDFIED_MICRO")]
		public static string PayUnidfiedMicro {
			get {
				if (PAY_UNIDFIED_MICRO_jfieldId == IntPtr.Zero)
					PAY_UNIDFIED_MICRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_UNIDFIED_MICRO", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_UNIDFIED_MICRO_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_UNIDFIED_MICRO_jfieldId == IntPtr.Zero)
					PAY_UNIDFIED_MICRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_UNIDFIED_MICRO", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_UNIDFIED_MICRO_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_WX_MICROPAY. The getter and setter each check it before use, so either
		/// may be called first.
		/// </summary>
		static IntPtr PAY_WX_MICROPAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_WX_MICROPAY']"
		[Register ("PAY_WX_MICROPAY")]
		public static string PayWxMicropay {
			get {
				if (PAY_WX_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_WX_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_WX_MICROPAY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_WX_MICROPAY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_WX_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_WX_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_WX_MICROPAY", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_WX_MICROPAY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_WX_WAP. Setting the property replaces the Java value for every reader
		/// in the process, because the field is static.
		/// </summary>
		static IntPtr PAY_WX_WAP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_WX_WAP']"
		[Register ("PAY_WX_WAP")]
		public static string PayWxWap {
			get {
				if (PAY_WX_WAP_jfieldId == IntPtr.Zero)
					PAY_WX_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_WX_WAP", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_WX_WAP_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_WX_WAP_jfieldId == IntPtr.Zero)
					PAY_WX_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_WX_WAP", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_WX_WAP_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_ZFB_MICROPAY, filled on the first get or set of the property.
		/// </summary>
		static IntPtr PAY_ZFB_MICROPAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_ZFB_MICROPAY']"
		[Register ("PAY_ZFB_MICROPAY")]
		public static string PayZfbMicropay {
			get {
				if (PAY_ZFB_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_ZFB_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_ZFB_MICROPAY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_ZFB_MICROPAY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_ZFB_MICROPAY_jfieldId == IntPtr.Zero)
					PAY_ZFB_MICROPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_ZFB_MICROPAY", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_ZFB_MICROPAY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PAY_ZFB_WAP, a separate Java field from PAY_NEW_ZFB_WAP above.
		/// </summary>
		static IntPtr PAY_ZFB_WAP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PAY_ZFB_WAP']"
		[Register ("PAY_ZFB_WAP")]
		public static string PayZfbWap {
			get {
				if (PAY_ZFB_WAP_jfieldId == IntPtr.Zero)
					PAY_ZFB_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_ZFB_WAP", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAY_ZFB_WAP_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAY_ZFB_WAP_jfieldId == IntPtr.Zero)
					PAY_ZFB_WAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY_ZFB_WAP", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PAY_ZFB_WAP_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for PUBLIC_KEY. The value is passed across as plain text in both directions,
		/// with no parsing or checking on this side.
		/// </summary>
		static IntPtr PUBLIC_KEY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='PUBLIC_KEY']"
		[Register ("PUBLIC_KEY")]
		public static string PublicKey {
			get {
				if (PUBLIC_KEY_jfieldId == IntPtr.Zero)
					PUBLIC_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUBLIC_KEY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUBLIC_KEY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PUBLIC_KEY_jfieldId == IntPtr.Zero)
					PUBLIC_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUBLIC_KEY", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, PUBLIC_KEY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for QQ_SACN_TYPE, looked up by its exact Java spelling.
		/// </summary>
		static IntPtr QQ_SACN_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='QQ_SACN_TYPE']"
		[Register ("QQ_SACN_TYPE")]
		public static string QqSacnType {
			get {
				if (QQ_SACN_TYPE_jfieldId == IntPtr.Zero)
					QQ_SACN_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QQ_SACN_TYPE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QQ_SACN_TYPE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (QQ_SACN_TYPE_jfieldId == IntPtr.Zero)
					QQ_SACN_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QQ_SACN_TYPE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, QQ_SACN_TYPE_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for QUER_STUTA, a different Java field from PAY_QUERY_STAUTS despite the
		/// similar role its name suggests.
		/// </summary>
		static IntPtr QUER_STUTA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='QUER_STUTA']"
		[Register ("QUER_STUTA")]
		public static string QuerStuta {
			get {
				if (QUER_STUTA_jfieldId == IntPtr.Zero)
					QUER_STUTA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUER_STUTA", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUER_STUTA_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (QUER_STUTA_jfieldId == IntPtr.Zero)
					QUER_STUTA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUER_STUTA", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, QUER_STUTA_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for SEDPACKURL. The managed name Sedpackurl maps to it only through the string
		/// literal and the Register attribute.
		/// </summary>
		static IntPtr SEDPACKURL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='SEDPACKURL']"
		[Register ("SEDPACKURL")]
		public static string Sedpackurl {
			get {
				if (SEDPACKURL_jfieldId == IntPtr.Zero)
					SEDPACKURL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEDPACKURL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEDPACKURL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SEDPACKURL_jfieldId == IntPtr.Zero)
					SEDPACKURL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEDPACKURL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, SEDPACKURL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for SQ_UUID. The value is carried as a plain string, and no format check is
		/// made here.
		/// </summary>
		static IntPtr SQ_UUID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='SQ_UUID']"
		[Register ("SQ_UUID")]
		public static string SqUuid {
			get {
				if (SQ_UUID_jfieldId == IntPtr.Zero)
					SQ_UUID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SQ_UUID", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SQ_UUID_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SQ_UUID_jfieldId == IntPtr.Zero)
					SQ_UUID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SQ_UUID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, SQ_UUID_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for WX_APP_TYPE, one of the per-channel type strings read and written
		/// independently of each other.
		/// </summary>
		static IntPtr WX_APP_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='WX_APP_TYPE']"
		[Register ("WX_APP_TYPE")]
		public static string WxAppType {
			get {
				if (WX_APP_TYPE_jfieldId == IntPtr.Zero)
					WX_APP_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WX_APP_TYPE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WX_APP_TYPE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (WX_APP_TYPE_jfieldId == IntPtr.Zero)
					WX_APP_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WX_APP_TYPE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, WX_APP_TYPE_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for WX_SACN_TYPE, cached separately from WX_APP_TYPE.
		/// </summary>
		static IntPtr WX_SACN_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='WX_SACN_TYPE']"
		[Register ("WX_SACN_TYPE")]
		public static string WxSacnType {
			get {
				if (WX_SACN_TYPE_jfieldId == IntPtr.Zero)
					WX_SACN_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WX_SACN_TYPE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WX_SACN_TYPE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (WX_SACN_TYPE_jfieldId == IntPtr.Zero)
					WX_SACN_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WX_SACN_TYPE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, WX_SACN_TYPE_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for ZFB_APP_TYPE.
		/// </summary>
		static IntPtr ZFB_APP_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='ZFB_APP_TYPE']"
		[Register ("ZFB_APP_TYPE")]
		public static string ZfbAppType {
			get {
				if (ZFB_APP_TYPE_jfieldId == IntPtr.Zero)
					ZFB_APP_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZFB_APP_TYPE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZFB_APP_TYPE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ZFB_APP_TYPE_jfieldId == IntPtr.Zero)
					ZFB_APP_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZFB_APP_TYPE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, ZFB_APP_TYPE_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for ZFB_SCAN_TYPE.
		/// </summary>
		static IntPtr ZFB_SCAN_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='ZFB_SCAN_TYPE']"
		[Register ("ZFB_SCAN_TYPE")]
		public static string ZfbScanType {
			get {
				if (ZFB_SCAN_TYPE_jfieldId == IntPtr.Zero)
					ZFB_SCAN_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZFB_SCAN_TYPE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZFB_SCAN_TYPE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ZFB_SCAN_TYPE_jfieldId == IntPtr.Zero)
					ZFB_SCAN_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZFB_SCAN_TYPE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, ZFB_SCAN_TYPE_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ZFB_SCAN_TYPE2 is its own Java field with its own ID. It shares nothing with
		/// ZFB_SCAN_TYPE besides the class handle.
		/// </summary>
		static IntPtr ZFB_SCAN_TYPE2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='ZFB_SCAN_TYPE2']"
		[Register ("ZFB_SCAN_TYPE2")]
		public static string ZfbScanType2 {
			get {
				if (ZFB_SCAN_TYPE2_jfieldId == IntPtr.Zero)
					ZFB_SCAN_TYPE2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZFB_SCAN_TYPE2", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZFB_SCAN_TYPE2_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ZFB_SCAN_TYPE2_jfieldId == IntPtr.Zero)
					ZFB_SCAN_TYPE2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZFB_SCAN_TYPE2", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, ZFB_SCAN_TYPE2_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the ID of the static field instance, whose type is this class rather than String.
		/// The property is protected, so only subclasses can reach it from managed code.
		/// </summary>
		static IntPtr instance_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='instance']"
		[Register ("instance")]
		protected static MainApplication Instance {
			get {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instance", "Lcom/galrivel/pay/MainApplication;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, instance_jfieldId);
				// GetObject maps the Java object to its managed peer, reusing a registered peer
				// when one exists or else wrapping it through the (IntPtr, JniHandleOwnership)
				// constructor, and it takes over the local reference.
				return Java.Lang.Object.GetObject<Com.Galrivel.Pay.MainApplication> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instance", "Lcom/galrivel/pay/MainApplication;");
				// ToLocalJniHandle makes a new local reference to value's Java object. This leaves
				// the peer's own handle untouched, and the temporary reference is deleted in
				// finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, instance_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the lowercase Java static mchId. Like all names here, the lookup is
		/// case-sensitive.
		/// </summary>
		static IntPtr mchId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='mchId']"
		[Register ("mchId")]
		public static string MchId {
			get {
				if (mchId_jfieldId == IntPtr.Zero)
					mchId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mchId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mchId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mchId_jfieldId == IntPtr.Zero)
					mchId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mchId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, mchId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the Java static sign, read and written as text only.
		/// </summary>
		static IntPtr sign_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='sign']"
		[Register ("sign")]
		public static string Sign {
			get {
				if (sign_jfieldId == IntPtr.Zero)
					sign_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sign", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sign_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sign_jfieldId == IntPtr.Zero)
					sign_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sign", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, sign_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the Java static tokenId. A value set here is visible to all Java code
		/// through that static.
		/// </summary>
		static IntPtr tokenId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/field[@name='tokenId']"
		[Register ("tokenId")]
		public static string TokenId {
			get {
				if (tokenId_jfieldId == IntPtr.Zero)
					tokenId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tokenId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, tokenId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenId_jfieldId == IntPtr.Zero)
					tokenId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tokenId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, tokenId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FindClass resolves the class by its slash-separated JNI name and, on the first call,
		/// stores a global reference in java_class_handle. Later calls return the stored handle,
		/// and every member in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galrivel/pay/MainApplication", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// base peer type, so it can tell calls on this exact type apart from calls on managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MainApplication); }
		}

		/// <summary>
		/// Holds the class reference filled in by FindClass. It stays zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java object already exists and a managed wrapper is needed, such as by
		/// GetObject above. The transfer argument says whether the wrapper takes over the passed
		/// reference.
		/// </summary>
		protected MainApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, used only when exactly this type
		/// is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/constructor[@name='MainApplication' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MainApplication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer. Creating another
			// would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java counterpart class, so the instance is
				// created from the runtime type with signature "()V" instead of from class_ref.
				// Using class_ref would make a plain base Java object that does not reach the
				// subclass's overrides.
				if (GetType () != typeof (MainApplication)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once with the special name <init> and the void
				// no-argument signature.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor call are split. SetHandle binds the new local
				// reference to this peer, taking ownership, before FinishCreateInstance runs the
				// Java constructor on that handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getContext;
		/// <summary>
		/// Each read calls the Java static getContext again; the managed side caches no result.
		/// </summary>
		public static unsafe global::Com.Galrivel.Pay.MainApplication Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Lcom/galrivel/pay/MainApplication;", "GetGetContextHandler")]
			get {
				// The static method ID is resolved by name and by a descriptor that returns this
				// class, so a changed Java signature makes this lookup fail.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetStaticMethodID (class_ref, "getContext", "()Lcom/galrivel/pay/MainApplication;");
				try {
					// The returned local reference is handed to GetObject, which maps it to the
					// managed peer and releases the reference.
					return Java.Lang.Object.GetObject<Com.Galrivel.Pay.MainApplication> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getContext), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID for isNetworkOK. The descriptor takes a Context and returns
		/// boolean (Z).
		/// </summary>
		static IntPtr id_isNetworkOK_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivel.pay']/class[@name='MainApplication']/method[@name='isNetworkOK' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isNetworkOK", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsNetworkOK (Android.Content.Context p0)
		{
			// Looked up once and reused by later calls, following the same pattern as the field
			// IDs.
			if (id_isNetworkOK_Landroid_content_Context_ == IntPtr.Zero)
				id_isNetworkOK_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isNetworkOK", "(Landroid/content/Context;)Z");
			try {

				// Reserves one argument slot on the stack. Stackalloc needs the unsafe modifier,
				// and the memory is released when the method returns.
				JValue* __args = stackalloc JValue [1];
				// JValue carries p0's existing JNI handle. No new reference is created, so there
				// is nothing to delete afterwards.
				__args [0] = new JValue (p0);
				// The Java boolean result arrives already converted to a managed bool and is
				// returned as is.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNetworkOK_Landroid_content_Context_, __args);
				return __ret;
			} finally {
			}
		}

	}
}
