// Stand-in for Mono.Android's Java.Lang.Object, Java.Lang.Integer, Java.IO.ISerializable and the Android classes
// 002_ComGalrivelPay derives from (Application, Activity, ProgressDialog, Context): managed peers of the objects
// in the in-memory JavaVM.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        static readonly Dictionary<string, Type> bound = new Dictionary<string, Type>();

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");

        protected virtual Type ThresholdType => typeof(Object);

        /// <summary>The peer keeps a reference of its own; a local one handed over is released.</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            var target = (JavaObject)JavaVM.Deref(value);
            Handle = JavaVM.NewRef(target);
            if (target.Peer == null)
                target.Peer = this;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(value);
        }

        /// <summary>The Java object behind this peer.</summary>
        public JavaObject JavaObject => (JavaObject)JavaVM.Deref(Handle);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>The managed peer of the Java object, or a new one of the bound type its Java class is registered under.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = (JavaObject)JavaVM.Deref(handle);
            if (target.Peer == null)
            {
                var type = BoundType(target.Class, typeof(T));
                target.Peer = (Object)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            }
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(handle);
            return (T)(object)target.Peer;
        }

        static Type BoundType(JavaClass c, Type wanted)
        {
            lock (bound)
            {
                if (bound.Count == 0)
                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        Type[] types;
                        try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                        foreach (var t in types)
                            if (t.IsClass && typeof(Object).IsAssignableFrom(t) && t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                                bound[r.Name] = t;
                    }
                for (; c != null; c = c.Super)
                    if (bound.TryGetValue(c.Name, out var t) && wanted.IsAssignableFrom(t))
                        return t;
            }
            return wanted;
        }

        /// <summary>
        /// Dispose does nothing here, unlike Mono.Android, where disposing a Java.Lang.Object
        /// releases the JNI reference the peer holds; in this stub the handle stays in the
        /// reference table.
        /// </summary>
        public void Dispose() { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public unsafe Integer(int value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var c = JNIEnv.FindClass("java/lang/Integer");
            var ctor = JNIEnv.GetMethodID(c, "<init>", "(I)V");
            var args = stackalloc JValue[1];
            args[0] = new JValue(value);
            SetHandle(JNIEnv.StartCreateInstance(c, ctor, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, c, ctor, args);
        }

        public int IntValue() => (int)JavaObject.Value;
    }
}

namespace Java.IO
{
    [Register("java/io/Serializable", DoNotGenerateAcw = true)]
    public interface ISerializable : IJavaObject
    {
    }
}

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Android.Content.Context
    {
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
    public class ProgressDialog : Java.Lang.Object
    {
        protected ProgressDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>What the dialog says, and whether it is on screen.</summary>
        public string Message => (string)JavaObject["message"];

        public bool IsShowing => (bool)(JavaObject["showing"] ?? false);
    }
}
